/*
 * Edits one plate appearance of the current game in place. Each public entry point changes the
 * AtBatEX held in currentAtBat: its outcome, pitch count, out descriptor or base advancements. It
 * then goes through AddUndoStep, which records ScorebookGlobals.CurrentGame with the undo manager,
 * repaints this editor and the scorecard cell, and raises UndoEventAdded and GameScoreChanged. The
 * caller sets CurrentAtBat, CurrentAtBatControl and UndoManager before editing; with no plate
 * appearance most operations return without a change, and with no undo manager a change is still
 * repainted and announced but not recorded. Reaching, outs and runner moves keep BaseReached,
 * OutNumber, the advancement slots and the RBI counts in step, and runs batted in land on other
 * plate appearances of the same half-inning. OnPaint draws the field sketch, OnMouseDown stores
 * hit-location clicks relative to it, and earlier locations come from the game or the database.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using LanviTec.GameProcessing.Classic;
using StatChampDataLayer.StatChampDataObjects;
using StatChampDataLayer.StatChampDataObjects.GameChildren;

namespace LanviTec.CustomComponents.Scorebook
{
    /// <summary>
    /// The selected plate appearance, large and editable: how the batter reached base or got out,
    /// bunt and infield hit, hitting side, the ball and strike counts, the hit location chosen by
    /// clicking on the field (with the batter's earlier hit locations as a heat map or as lines),
    /// the putout and assist of an out, clearing and deleting it, marking the last one of the
    /// inning, and moving its runner on base by base. Every change is an undo step (UndoEventAdded)
    /// and the score is kept (GameScoreChanged).
    /// </summary>
    public class EditableAtbatControl : XtraUserControl
    {
        /// <summary>
        /// Which earlier hit locations the maps show; the order is that of the editor's filter box.
        /// </summary>
        public enum HitDataTypes { Career, Season, Versus, Game }

        /// <summary>
        /// topOfInning carries the game's TopOfInning at the moment of the change; completeUpdate
        /// is true only when a plate appearance was deleted, so listeners can rebuild the whole
        /// scorecard instead of one cell.
        /// </summary>
        public delegate void UndoEventAddedEventHandler(bool topOfInning, bool completeUpdate);
        public delegate void GameScoreChangedEventHandler();

        internal SpinEdit ballsNumericBox;
        internal SpinEdit strikesNumericBox;
        private Label ballsLabel;
        private Label strikesLabel;

        /// <summary>
        /// The field sketch area in this control's coordinates; hit locations are stored relative
        /// to its top-left corner, so they use the sketch's own coordinate space rather than the
        /// control's.
        /// </summary>
        private Rectangle fieldRectangle = new Rectangle(20, 2, AtbatControl.FieldSketchSize.Width, AtbatControl.FieldSketchSize.Height);
        private AtBatEX currentAtBat;
        private AtbatControl currentAtBatControl;
        private UndoManager undoManager;
        /// <summary>
        /// choosingHitLocation is the mode in which clicks are taken; choseHitLocation records that
        /// a click was actually taken in it. ClearHitLocation and ResetControl clear the second
        /// one.
        /// </summary>
        private bool choosingHitLocation = false;
        private bool choseHitLocation = false;
        private bool showHeatMap = false;
        private bool showLineMap = false;
        private HitDataTypes hitDataType = HitDataTypes.Game;
        /// <summary>
        /// Set while UpdatePitchCount writes into the count boxes, so that CountBoxChanged does not
        /// treat those writes as a scorer's edit and record undo steps for them.
        /// </summary>
        private bool loading = false;

        public EditableAtbatControl()
        {
            // The ball and strike boxes sit at y 170, below the field sketch (which starts at y
            // 2); the outcome line is painted below them at y 206.
            this.ballsNumericBox = new SpinEdit();
            this.strikesNumericBox = new SpinEdit();
            this.ballsLabel = new Label();
            this.strikesLabel = new Label();

            this.ballsLabel.Text = "Balls:";
            this.ballsLabel.Location = new Point(20, 172);
            this.ballsLabel.Size = new Size(40, 20);
            this.ballsNumericBox.Location = new Point(62, 170);
            this.ballsNumericBox.Size = new Size(50, 20);
            this.strikesLabel.Text = "Strikes:";
            this.strikesLabel.Location = new Point(122, 172);
            this.strikesLabel.Size = new Size(48, 20);
            this.strikesNumericBox.Location = new Point(170, 170);
            this.strikesNumericBox.Size = new Size(50, 20);
            // Both boxes share one handler, which writes both counts together and records a single
            // undo step when either one differs.
            this.ballsNumericBox.EditValueChanged += new EventHandler(this.CountBoxChanged);
            this.strikesNumericBox.EditValueChanged += new EventHandler(this.CountBoxChanged);

            this.Controls.AddRange(new Control[] { this.ballsLabel, this.ballsNumericBox, this.strikesLabel, this.strikesNumericBox });
            this.Size = new Size(240, 240);
            // Double buffering keeps the field, heat map and lines from flickering while they
            // repaint after each change.
            this.DoubleBuffered = true;
            this.BackColor = Color.White;
        }

        public event UndoEventAddedEventHandler UndoEventAdded;
        public event GameScoreChangedEventHandler GameScoreChanged;

        #region Properties

        public AtBatEX CurrentAtBat
        {
            get { return this.currentAtBat; }
            set
            {
                // Setting a new plate appearance refreshes the count boxes, and through
                // UpdatePitchCount this also repaints the editor and the cell.
                this.currentAtBat = value;
                this.UpdatePitchCount();
            }
        }

        public AtbatControl CurrentAtBatControl
        {
            get { return this.currentAtBatControl; }
            set { this.currentAtBatControl = value; }
        }

        public UndoManager UndoManager
        {
            get { return this.undoManager; }
            set { this.undoManager = value; }
        }

        /// <summary>
        /// While true a click on the field sets the hit location of the plate appearance.
        /// </summary>
        public bool ChoosingHitLocation
        {
            get { return this.choosingHitLocation; }
            set
            {
                // The cross cursor shows the scorer that the next click on the field will be taken
                // as the hit location.
                this.choosingHitLocation = value;
                this.Cursor = value ? Cursors.Cross : Cursors.Default;
            }
        }

        public bool ChoseHitLocation
        {
            get { return this.choseHitLocation; }
            set { this.choseHitLocation = value; }
        }

        public bool ShowHeatMap
        {
            get { return this.showHeatMap; }
            set
            {
                // Changing a map setting only repaints; the locations are gathered again on every
                // paint by GetHitLocations.
                this.showHeatMap = value;
                this.Invalidate();
            }
        }

        public bool ShowLineMap
        {
            get { return this.showLineMap; }
            set
            {
                this.showLineMap = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// The season of the Season map; the current game's when not set.
        /// </summary>
        public int SeasonOid { get; set; } = -1;

        public HitDataTypes HitDataType
        {
            get { return this.hitDataType; }
            set
            {
                // Switching the source also only repaints; a non-Game source reads the database
                // again on the next paint.
                this.hitDataType = value;
                this.Invalidate();
            }
        }

        #endregion

        #region Outcome entry

        public void SetReachedBy(CommonEnumerations.AdvancementReasons reason)
        {
            // No hit type, so only the advancement reason and first base are set.
            this.SetReachedBy(reason, CommonEnumerations.HitTypes.Undefined);
        }

        /// <summary>
        /// The batter reached base for the reason given, on a hit of the type given (Undefined for
        /// none); any out recorded for the batter is dropped. A home run scores the batter.
        /// </summary>
        public void SetReachedBy(CommonEnumerations.AdvancementReasons reason, CommonEnumerations.HitTypes hitType)
        {
            if (this.currentAtBat == null)
            {
                return;
            }

            // The out is dropped before the reach, so reaching base always replaces an out
            // recorded earlier. ClearBatterReached also takes back any runner moves, together with
            // the runs batted in that they credited.
            AtBatOutcomeEX outcome = this.currentAtBat.Outcome;
            ClearOut(outcome);
            this.ClearBatterReached(outcome);

            // An Undefined reason records no home-to-first advancement, yet a hit type given with
            // it still sets BaseReached below.
            if (reason != CommonEnumerations.AdvancementReasons.Undefined)
            {
                outcome.HomeToFirstAdvancement = new BaseAdvancementEX();
                outcome.HomeToFirstAdvancement.BatterOid = this.currentAtBat.PlayerOid;
                outcome.HomeToFirstAdvancement.AdvancementReason = reason;
                outcome.BaseReached = CommonEnumerations.BaseTypes.First;
            }

            // The hit type overrides the base set above: Double and GroundRuleDouble go to second,
            // Triple to third, Homerun home, and any other type to first.
            if (hitType != CommonEnumerations.HitTypes.Undefined)
            {
                outcome.HitDescriptor = new HitEX();
                outcome.HitDescriptor.HitType = hitType;
                outcome.InPlay = true;
                switch (hitType)
                {
                    case CommonEnumerations.HitTypes.Double:
                    case CommonEnumerations.HitTypes.GroundRuleDouble:
                        outcome.BaseReached = CommonEnumerations.BaseTypes.Second;
                        break;
                    case CommonEnumerations.HitTypes.Triple:
                        outcome.BaseReached = CommonEnumerations.BaseTypes.Third;
                        break;
                    case CommonEnumerations.HitTypes.Homerun:
                        outcome.BaseReached = CommonEnumerations.BaseTypes.Home;
                        outcome.PlayerScored = true;
                        // The batter drove in his own run.
                        outcome.RBICredited++;
                        break;
                    default:
                        outcome.BaseReached = CommonEnumerations.BaseTypes.First;
                        break;
                }
            }

            // The description names the reason, and adds the hit type in parentheses only when one
            // was given.
            this.AddUndoStep("Reached Base", this.BatterName() + " reached by " + CommonEnumerations.GetAdvancementDescription(reason)
                + (hitType == CommonEnumerations.HitTypes.Undefined ? "" : " (" + CommonEnumerations.GetHitTypeDescription(hitType, false) + ")"), false);
        }

        /// <summary>
        /// The batter made the next out of the half-inning by the out type given. False (and no
        /// change) when there is no plate appearance or the half-inning already has three outs.
        /// </summary>
        public bool SetOutBy(CommonEnumerations.OutTypes outType)
        {
            if (this.currentAtBat == null)
            {
                return false;
            }

            AtBatOutcomeEX outcome = this.currentAtBat.Outcome;
            // Outs of the other plate appearances only, so re-entering the out type of a batter
            // already out does not count him twice.
            int outs = this.OutsInHalfInning();
            // A batter who already holds an out number may change his out type even when the
            // half-inning has three outs; only a new out is refused.
            if (outs >= 3 && outcome.OutNumber <= 0)
            {
                XtraMessageBox.Show("This half-inning already has three outs.", "Out", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            // A batter already out keeps his number; otherwise he takes the next one. For example,
            // with two other outs in the half-inning he gets 3, and CausedThirdOut becomes true.
            int outNumber = outcome.OutNumber > 0 ? outcome.OutNumber : outs + 1;
            // The reach is dropped but the previous out descriptor is replaced outright, so an
            // earlier putout and assist assignment is lost.
            this.ClearBatterReached(outcome);
            outcome.OutDescriptor = new OutEX();
            outcome.OutDescriptor.OutType = outType;
            outcome.OutDescriptor.OutNumber = outNumber;
            outcome.OutNumber = outNumber;
            outcome.PlayerGotOut = true;
            outcome.CausedThirdOut = outNumber == 3;
            outcome.GroundedIntoDoublePlay = outType == CommonEnumerations.OutTypes.GroundedDoublePlay;
            // Strikeouts, pickoffs, caught stealing, interference and Undefined do not put the
            // ball in play; every other out type does, and only those can open the putout window.
            outcome.InPlay = IsInPlayOut(outType);

            this.AddUndoStep("Out", this.BatterName() + " out (" + CommonEnumerations.GetOutTypeDescription(outType) + ")", false);

            // The putout and assist window opens only after the undo step, so assigning fielders
            // becomes a second, separate undo step.
            if (outcome.InPlay && ScorebookGlobals.CurrentGame.AutoShowOutAssistWindow)
            {
                this.BeginAssignOutAssist();
            }
            return true;
        }

        private static bool IsInPlayOut(CommonEnumerations.OutTypes outType)
        {
            // Any out type not listed falls through to true, so new out types count as in play
            // unless they are added here.
            switch (outType)
            {
                case CommonEnumerations.OutTypes.Undefined:
                case CommonEnumerations.OutTypes.StrikeoutLooking:
                case CommonEnumerations.OutTypes.StrikeoutSwinging:
                case CommonEnumerations.OutTypes.PickedOffByCatcher:
                case CommonEnumerations.OutTypes.PickedOffByPitcher:
                case CommonEnumerations.OutTypes.CaughtStealing:
                case CommonEnumerations.OutTypes.Interference:
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Out-making plate appearances of the same half-inning, not counting this one.
        /// </summary>
        private int OutsInHalfInning()
        {
            int outs = 0;
            // The inning comes from the scorecard cell when one is set, and otherwise is looked up
            // in the game; the half is chosen by matching TopOfInning with the selected plate
            // appearance.
            InningEX inning = this.currentAtBatControl != null ? this.currentAtBatControl.Inning : ScorebookGlobals.CurrentGame.GetAtbatInning(this.currentAtBat);
            if (inning != null)
            {
                foreach (AtBatEX atbat in inning.AtBats)
                {
                    // Any plate appearance with an OutNumber above zero counts as one out,
                    // whatever its number.
                    if (atbat != this.currentAtBat && atbat.TopOfInning == this.currentAtBat.TopOfInning && atbat.Outcome != null && atbat.Outcome.OutNumber > 0)
                    {
                        outs++;
                    }
                }
            }
            return outs;
        }

        /// <summary>
        /// Drops how the batter reached and every later move of his on the bases, with the runs
        /// batted in they credited (a home run's own run among them).
        /// </summary>
        private void ClearBatterReached(AtBatOutcomeEX outcome)
        {
            // Removes advancements from the highest base downward until the runner stands where
            // his own play left him. For example, a runner scored from first takes back home, then
            // third, then second, and stops at first, which has no slot.
            while (this.TakeBackMove(outcome))
            {
            }
            // The home run's own RBI is taken off before HitDescriptor is cleared below, because
            // IsHomerun reads that descriptor.
            if (IsHomerun(outcome) && outcome.RBICredited > 0)
            {
                outcome.RBICredited--;
            }
            outcome.HomeToFirstAdvancement = null;
            outcome.HitDescriptor = null;
            outcome.BaseReached = CommonEnumerations.BaseTypes.Undefined;
            outcome.PlayerScored = false;
        }

        private static bool IsHomerun(AtBatOutcomeEX outcome)
        {
            return outcome.HitDescriptor != null && outcome.HitDescriptor.HitType == CommonEnumerations.HitTypes.Homerun;
        }

        private static void ClearOut(AtBatOutcomeEX outcome)
        {
            // Only the out fields are cleared; how the batter reached and his runner moves stay as
            // they are.
            outcome.OutDescriptor = null;
            outcome.OutNumber = 0;
            outcome.PlayerGotOut = false;
            outcome.CausedThirdOut = false;
            outcome.GroundedIntoDoublePlay = false;
        }

        /// <summary>
        /// True once the ball count reaches or passes the game's ball limit; false with no plate
        /// appearance or no pitch count.
        /// </summary>
        public bool BBBallLimitReached()
        {
            return this.currentAtBat != null && this.currentAtBat.Outcome.PitchCount != null
                && this.currentAtBat.Outcome.PitchCount.BallCount >= ScorebookGlobals.CurrentGame.BallLimit;
        }

        /// <summary>
        /// Works like BBBallLimitReached, for strikes against the game's strike limit.
        /// </summary>
        public bool KStrikeLimitReached()
        {
            return this.currentAtBat != null && this.currentAtBat.Outcome.PitchCount != null
                && this.currentAtBat.Outcome.PitchCount.StrikeCount >= ScorebookGlobals.CurrentGame.StrikeLimit;
        }

        public void SetBatterNotOut()
        {
            if (this.currentAtBat != null)
            {
                // Only the out is dropped; the plate appearance keeps its reach, if any.
                ClearOut(this.currentAtBat.Outcome);
                this.AddUndoStep("Not Out", this.BatterName() + " did not get out", false);
            }
        }

        public void SetBatterNotReached()
        {
            if (this.currentAtBat != null)
            {
                // Clears the reach, the hit and every runner move, with the RBIs they credited,
                // but leaves any out in place.
                this.ClearBatterReached(this.currentAtBat.Outcome);
                this.AddUndoStep("Did Not Reach", this.BatterName() + " did not reach base", false);
            }
        }

        public void ClearHitType()
        {
            if (this.currentAtBat != null && this.currentAtBat.Outcome.HitDescriptor != null)
            {
                // The home run's own RBI goes with the hit; BaseReached and PlayerScored are left
                // as they stand.
                if (IsHomerun(this.currentAtBat.Outcome) && this.currentAtBat.Outcome.RBICredited > 0)
                {
                    this.currentAtBat.Outcome.RBICredited--;
                }
                this.currentAtBat.Outcome.HitDescriptor = null;
                this.AddUndoStep("Cleared Hit", "Cleared the hit of " + this.BatterName(), false);
            }
        }

        public void ClearOutType()
        {
            if (this.currentAtBat != null && this.currentAtBat.Outcome.OutDescriptor != null)
            {
                // The out keeps its number and its place in the half-inning; only its type becomes
                // Undefined.
                this.currentAtBat.Outcome.OutDescriptor.OutType = CommonEnumerations.OutTypes.Undefined;
                this.AddUndoStep("Cleared Out Type", "Cleared the out type of " + this.BatterName(), false);
            }
        }

        /// <summary>
        /// Empties the plate appearance (outcome and pitches) but keeps it in its inning.
        /// </summary>
        public void ClearAtBat()
        {
            if (this.currentAtBat != null)
            {
                // A fresh outcome with an empty pitch count replaces the old one, so the count
                // boxes stay enabled after clearing.
                this.currentAtBat.Outcome = new AtBatOutcomeEX();
                this.currentAtBat.Outcome.PitchCount = new PitchCountEX();
                this.currentAtBat.Pitches.Clear();
                this.currentAtBat.LastAtBat = false;
                this.UpdatePitchCount();
                this.AddUndoStep("Cleared Plate Appearance", "Cleared the plate appearance of " + this.BatterName(), false);
            }
        }

        /// <summary>
        /// Removes the plate appearance from its inning; the scorecard is rebuilt.
        /// </summary>
        public void DeleteAtbat()
        {
            if (this.currentAtBat == null)
            {
                return;
            }

            // The name is read before currentAtBat is set to null, because BatterName returns an
            // empty string without a plate appearance.
            string name = this.BatterName();
            // Removed from every inning of the game, because the control does not keep track of
            // which inning holds it.
            foreach (InningEX inning in ScorebookGlobals.CurrentGame.Innings)
            {
                inning.AtBats.Remove(this.currentAtBat);
            }
            this.currentAtBat = null;
            if (this.currentAtBatControl != null)
            {
                // The cell stops showing the deleted plate appearance before the full rebuild
                // asked for through completeUpdate.
                this.currentAtBatControl.AtBatObject = null;
            }
            this.AddUndoStep("Deleted Plate Appearance", "Deleted the plate appearance of " + name, true);
            // After the undo step the editor is emptied, and it lets go of both the plate
            // appearance and the cell.
            this.ResetControl();
        }

        public void ClearHitLocation()
        {
            if (this.currentAtBat != null)
            {
                // Point.Empty is what OnPaint and GetHitLocations read as no location; InPlay is
                // left as it was.
                this.currentAtBat.Outcome.InPlayLocation = Point.Empty;
                this.choseHitLocation = false;
                this.AddUndoStep("Cleared Hit Location", "Cleared the hit location of " + this.BatterName(), false);
            }
        }

        public void ToggleChecked(bool lastAtbat)
        {
            if (this.currentAtBat != null)
            {
                // Independent of CausedThirdOut; OnPaint shows "(last)" when either one is set.
                this.currentAtBat.LastAtBat = lastAtbat;
                this.AddUndoStep("Last Plate Appearance", this.BatterName() + (lastAtbat ? " marked" : " unmarked") + " as the last plate appearance of the inning", false);
            }
        }

        public void ToggleBunt(bool bunt)
        {
            // Bunt and infield hit describe a hit, so without a hit descriptor these calls do
            // nothing and record no undo step.
            if (this.currentAtBat != null && this.currentAtBat.Outcome.HitDescriptor != null)
            {
                this.currentAtBat.Outcome.HitDescriptor.Bunt = bunt;
                this.AddUndoStep("Bunt", this.BatterName() + (bunt ? " bunted" : " did not bunt"), false);
            }
        }

        public void ToggleInfieldHit(bool infieldHit)
        {
            if (this.currentAtBat != null && this.currentAtBat.Outcome.HitDescriptor != null)
            {
                this.currentAtBat.Outcome.HitDescriptor.InfieldHit = infieldHit;
                this.AddUndoStep("Infield Hit", this.BatterName() + (infieldHit ? " hit in the infield" : " hit past the infield"), false);
            }
        }

        public void ToggleHittingSide(CommonEnumerations.HittingSides side)
        {
            if (this.currentAtBat != null)
            {
                this.currentAtBat.HittingSide = side;
                // The side's enum name is lowercased for the undo description.
                this.AddUndoStep("Hitting Side", this.BatterName() + " hit from the " + side.ToString().ToLower() + " side", false);
            }
        }

        #endregion

        #region Runners

        /// <summary>
        /// The runner of the selected plate appearance moves on from the base he holds to the base
        /// given (Second, Third or Home) for the reason asked through baseAdvancementReasonForm.
        /// Each base passed gets its advancement, naming the batter at the plate. Reaching home
        /// scores the run and, when the reason is the batter's play, credits that batter's plate
        /// appearance with a run batted in. False (and no change) when the runner is not on base,
        /// is already there or the scorer cancels.
        /// </summary>
        public bool AdvanceRunner(CommonEnumerations.BaseTypes toBase)
        {
            if (this.currentAtBat == null)
            {
                return false;
            }

            AtBatOutcomeEX outcome = this.currentAtBat.Outcome;
            // An out, a batter with no reach, or a run already scored means there is no runner to
            // move on.
            if (outcome.OutNumber > 0 || outcome.BaseReached == CommonEnumerations.BaseTypes.Undefined || outcome.BaseReached == CommonEnumerations.BaseTypes.Home)
            {
                XtraMessageBox.Show(this.BatterName() + " is not on base.", "Advance Runner", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            // Bases compare and step by the BaseTypes values, so the enum must list the bases in
            // order from first to home.
            if (toBase <= outcome.BaseReached)
            {
                XtraMessageBox.Show(this.BatterName() + " is already on " + outcome.BaseReached.ToString().ToLower() + ".", "Advance Runner", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            CommonEnumerations.AdvancementReasons reason;
            // The scorer picks one reason, which applies to every base passed in this move;
            // cancelling the dialog changes nothing.
            using (LanviTec.Forms.GameEntry.Scorebook.baseAdvancementReasonForm form = new LanviTec.Forms.GameEntry.Scorebook.baseAdvancementReasonForm())
            {
                if (form.ShowDialog(this) != DialogResult.OK)
                {
                    return false;
                }
                reason = form.Advancement;
            }

            // Taken once, before the loop, so all the bases passed name the same batter.
            AtBatEX batter = this.BatterAtThePlate();
            // One advancement is made for each base passed. For example, a runner on first sent
            // home gets the second, third and home slots filled.
            for (CommonEnumerations.BaseTypes reached = outcome.BaseReached + 1; reached <= toBase; reached++)
            {
                BaseAdvancementEX advancement = new BaseAdvancementEX();
                advancement.BatterOid = batter == null ? -1 : batter.PlayerOid;
                advancement.AdvancementReason = reason;
                advancement.DestinationBase = reached;
                SetAdvancement(outcome, reached, advancement);
            }
            outcome.BaseReached = toBase;

            if (toBase == CommonEnumerations.BaseTypes.Home)
            {
                outcome.PlayerScored = true;
                // The RBI goes on the batter at the plate's outcome, not on the runner's own. It
                // is kept there so that TakeBackMove can find it again.
                if (batter != null && CreditsRunBattedIn(reason))
                {
                    batter.Outcome.RBICredited++;
                }
            }

            // The whole scorecard is repainted, because the RBI may have changed another batter's
            // cell.
            this.RedrawScorecard();
            this.AddUndoStep("Runner Advanced", this.BatterName() + " advanced to " + toBase.ToString().ToLower() + " (" + CommonEnumerations.GetAdvancementDescription(reason) + ")", false);
            return true;
        }

        /// <summary>
        /// Takes back the runner's last base gained after his own plate appearance; a run taken
        /// back takes back the run batted in it credited. False when he made no such move.
        /// </summary>
        public bool TakeBackAdvance()
        {
            if (this.currentAtBat == null || !this.TakeBackMove(this.currentAtBat.Outcome))
            {
                return false;
            }

            this.RedrawScorecard();
            // The description reads BaseReached after the step back, so it names the base the
            // runner returned to.
            this.AddUndoStep("Advance Taken Back", this.BatterName() + " back to " + this.currentAtBat.Outcome.BaseReached.ToString().ToLower(), false);
            return true;
        }

        private bool TakeBackMove(AtBatOutcomeEX outcome)
        {
            // Only the slot of the base the runner now holds is looked at, so moves are taken back
            // one base at a time, latest first. A runner on first, or a home run, has no such
            // slot, and so false is returned.
            BaseAdvancementEX advancement = GetAdvancement(outcome, outcome.BaseReached);
            if (advancement == null)
            {
                return false;
            }

            if (outcome.BaseReached == CommonEnumerations.BaseTypes.Home)
            {
                outcome.PlayerScored = false;
                AtBatEX batter = null;
                // Takes the latest plate appearance in the half-inning by the batter the
                // advancement names that still holds an RBI; the RBI is removed only when the
                // stored reason is one that credits it.
                foreach (AtBatEX atbat in this.HalfInningAtBats())
                {
                    if (atbat.PlayerOid == advancement.BatterOid && atbat.Outcome.RBICredited > 0)
                    {
                        batter = atbat;
                    }
                }
                if (batter != null && CreditsRunBattedIn(advancement.AdvancementReason))
                {
                    batter.Outcome.RBICredited--;
                }
            }

            SetAdvancement(outcome, outcome.BaseReached, null);
            // One base back, by the BaseTypes order also used by AdvanceRunner.
            outcome.BaseReached--;
            return true;
        }

        /// <summary>
        /// A run scored for one of these reasons is batted in by the batter; one scored on a stolen
        /// base, a wild pitch, a passed ball, a balk, an error, a throw or a dropped third strike
        /// is not.
        /// </summary>
        private static bool CreditsRunBattedIn(CommonEnumerations.AdvancementReasons reason)
        {
            // Reasons not listed fall through to false, so a new reason credits no RBI unless it
            // is added here.
            switch (reason)
            {
                case CommonEnumerations.AdvancementReasons.BatterGotHit:
                case CommonEnumerations.AdvancementReasons.BatterWalked:
                case CommonEnumerations.AdvancementReasons.IntentionalWalk:
                case CommonEnumerations.AdvancementReasons.HitByPitch:
                case CommonEnumerations.AdvancementReasons.FieldersChoice:
                case CommonEnumerations.AdvancementReasons.BatterSacrificed:
                case CommonEnumerations.AdvancementReasons.BatterGroundedOut:
                case CommonEnumerations.AdvancementReasons.Interference:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// The advancement that brought the runner to the base given (Second, Third or Home).
        /// </summary>
        private static BaseAdvancementEX GetAdvancement(AtBatOutcomeEX outcome, CommonEnumerations.BaseTypes reached)
        {
            // Reaching first is not an advancement slot here: how the batter reached first is kept
            // in HomeToFirstAdvancement instead, and any other base gives null.
            switch (reached)
            {
                case CommonEnumerations.BaseTypes.Second:
                    return outcome.FirstToSecondAdvancement;
                case CommonEnumerations.BaseTypes.Third:
                    return outcome.SecondToThirdAdvancement;
                case CommonEnumerations.BaseTypes.Home:
                    return outcome.ThirdToHomeAdvancement;
            }
            return null;
        }

        private static void SetAdvancement(AtBatOutcomeEX outcome, CommonEnumerations.BaseTypes reached, BaseAdvancementEX advancement)
        {
            // Any base other than Second, Third or Home is ignored, matching GetAdvancement.
            switch (reached)
            {
                case CommonEnumerations.BaseTypes.Second:
                    outcome.FirstToSecondAdvancement = advancement;
                    break;
                case CommonEnumerations.BaseTypes.Third:
                    outcome.SecondToThirdAdvancement = advancement;
                    break;
                case CommonEnumerations.BaseTypes.Home:
                    outcome.ThirdToHomeAdvancement = advancement;
                    break;
            }
        }

        /// <summary>
        /// The batter whose play moves the runners: the latest plate appearance of the half-inning
        /// with a result (on base or out); null when there is none.
        /// </summary>
        private AtBatEX BatterAtThePlate()
        {
            AtBatEX batter = null;
            foreach (AtBatEX atbat in this.HalfInningAtBats())
            {
                // The last match in half-inning order wins. It can be the selected plate
                // appearance itself, since a runner on base has a BaseReached of its own.
                if (atbat.Outcome.BaseReached != CommonEnumerations.BaseTypes.Undefined || atbat.Outcome.OutNumber > 0)
                {
                    batter = atbat;
                }
            }
            return batter;
        }

        /// <summary>
        /// The plate appearances (with an outcome) of the selected one's half-inning, in the order
        /// they were made.
        /// </summary>
        private List<AtBatEX> HalfInningAtBats()
        {
            List<AtBatEX> atbats = new List<AtBatEX>();
            // Same inning lookup as OutsInHalfInning, but the selected plate appearance is kept in
            // the list.
            InningEX inning = this.currentAtBatControl != null ? this.currentAtBatControl.Inning : ScorebookGlobals.CurrentGame.GetAtbatInning(this.currentAtBat);
            if (inning != null)
            {
                foreach (AtBatEX atbat in inning.AtBats)
                {
                    if (atbat.TopOfInning == this.currentAtBat.TopOfInning && atbat.Outcome != null)
                    {
                        atbats.Add(atbat);
                    }
                }
            }
            return atbats;
        }

        /// <summary>
        /// Repaints every cell of the scorecard, since a run can credit another batter's cell.
        /// </summary>
        private void RedrawScorecard()
        {
            if (this.currentAtBatControl != null && this.currentAtBatControl.Parent != null)
            {
                // Invalidate(true) also repaints the parent's child controls, which are the other
                // cells.
                this.currentAtBatControl.Parent.Invalidate(true);
            }
        }

        #endregion

        #region Pitch counts

        /// <summary>
        /// Shows the plate appearance's ball and strike counts in the boxes.
        /// </summary>
        public void UpdatePitchCount()
        {
            // Guards the box writes below from CountBoxChanged.
            this.loading = true;
            PitchCountEX count = this.currentAtBat == null ? null : this.currentAtBat.Outcome.PitchCount;
            this.ballsNumericBox.EditValue = count == null ? 0 : count.BallCount;
            this.strikesNumericBox.EditValue = count == null ? 0 : count.StrikeCount;
            // Without a pitch count, such as with no plate appearance, the boxes show 0 and are
            // disabled.
            this.ballsNumericBox.Enabled = count != null;
            this.strikesNumericBox.Enabled = count != null;
            this.loading = false;
            this.RedrawAtbatControl(0, 0);
        }

        private void CountBoxChanged(object sender, EventArgs e)
        {
            // Ignores the writes made by UpdatePitchCount, and any edit when there is no pitch
            // count to store it in.
            if (this.loading || this.currentAtBat == null || this.currentAtBat.Outcome.PitchCount == null)
            {
                return;
            }

            PitchCountEX count = this.currentAtBat.Outcome.PitchCount;
            int balls = Convert.ToInt32(this.ballsNumericBox.EditValue);
            int strikes = Convert.ToInt32(this.strikesNumericBox.EditValue);
            // Records a step only when a count actually changed, so setting the same value again
            // adds nothing to the undo list.
            if (balls != count.BallCount || strikes != count.StrikeCount)
            {
                count.BallCount = balls;
                count.StrikeCount = strikes;
                this.AddUndoStep("Pitch Count", "Count of " + this.BatterName() + " set to " + balls.ToString() + "-" + strikes.ToString(), false);
            }
        }

        #endregion

        #region Putouts and assists

        /// <summary>
        /// Asks which fielder made the putout of the batter's out and which (if any) assisted,
        /// from the fielding team's players at that moment.
        /// </summary>
        public void BeginAssignOutAssist()
        {
            if (this.currentAtBat == null || this.currentAtBat.Outcome.OutDescriptor == null)
            {
                return;
            }

            OutEX outDescriptor = this.currentAtBat.Outcome.OutDescriptor;
            // The inning number comes from the scorecard cell when one is set, and otherwise from
            // the game.
            int inningNumber = this.currentAtBatControl != null ? this.currentAtBatControl.Inning.InningNumber : this.currentAtBat.GetInningNumber(ScorebookGlobals.CurrentGame);
            int outsBefore = ClassicGameHelpers.GetOutsBeforeAtbat(this.currentAtBat);

            List<FielderItem> fielders = new List<FielderItem>();
            // "(none)" is always the first entry, with oid -1, so either choice can be left empty.
            fielders.Add(new FielderItem(-1, "(none)"));
            // Every fielding position from Pitcher through ShortFielder, in enum order, is asked
            // who played it at this out. Positions that give no positive oid are left out of the
            // list.
            for (CommonEnumerations.FieldingPositions position = CommonEnumerations.FieldingPositions.Pitcher; position <= CommonEnumerations.FieldingPositions.ShortFielder; position++)
            {
                int oid = ClassicGameHelpers.GetInstantaneousFielder(this.currentAtBat, position, inningNumber, outsBefore + 1, true);
                if (oid > 0)
                {
                    // The entry shows the position abbreviation with the player's name, or with
                    // the oid when no Player with that key is found.
                    Player player = Session.DefaultSession.GetObjectByKey<Player>(oid);
                    fielders.Add(new FielderItem(oid, Player.GetFieldingPositionAbbreviation(position) + " - " + (player == null ? oid.ToString() : player.Name)));
                }
            }

            using (XtraForm form = new XtraForm())
            {
                ComboBox putoutBox = new ComboBox();
                ComboBox assistBox = new ComboBox();
                Button okButton = new Button();
                Label putoutLabel = new Label();
                Label assistLabel = new Label();
                putoutLabel.Text = "Putout by:";
                putoutLabel.SetBounds(10, 14, 70, 20);
                putoutBox.SetBounds(80, 10, 200, 21);
                assistLabel.Text = "Assist by:";
                assistLabel.SetBounds(10, 44, 70, 20);
                assistBox.SetBounds(80, 40, 200, 21);
                okButton.Text = "OK";
                okButton.DialogResult = DialogResult.OK;
                okButton.SetBounds(205, 72, 75, 23);
                foreach (ComboBox box in new ComboBox[] { putoutBox, assistBox })
                {
                    box.DropDownStyle = ComboBoxStyle.DropDownList;
                    box.Items.AddRange(fielders.ToArray());
                    box.SelectedIndex = 0;
                }
                // A stored fielder is preselected only when he is in the current list. An assist
                // is preselected only when Assisted is set, so a stale AssistedPlayerOid is not
                // shown.
                foreach (FielderItem item in fielders)
                {
                    if (item.Oid == outDescriptor.FielderOid && item.Oid > 0)
                    {
                        putoutBox.SelectedItem = item;
                    }
                    if (item.Oid == outDescriptor.AssistedPlayerOid && item.Oid > 0 && outDescriptor.Assisted)
                    {
                        assistBox.SelectedItem = item;
                    }
                }
                form.Text = "Assign Putout and Assist";
                form.ClientSize = new Size(290, 105);
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterParent;
                form.AcceptButton = okButton;
                form.Controls.AddRange(new Control[] { putoutLabel, putoutBox, assistLabel, assistBox, okButton });

                // Only OK stores the choice; closing the window any other way leaves the out as it
                // was and records no undo step.
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    outDescriptor.FielderOid = ((FielderItem)putoutBox.SelectedItem).Oid;
                    outDescriptor.AssistedPlayerOid = ((FielderItem)assistBox.SelectedItem).Oid;
                    // Assisted follows the choice: "(none)" stores -1 and clears it.
                    outDescriptor.Assisted = outDescriptor.AssistedPlayerOid > 0;
                    this.AddUndoStep("Putout and Assist", "Assigned the putout and assist of " + this.BatterName() + "'s out", false);
                }
            }
        }

        /// <summary>
        /// A combo box entry; ToString gives the text the box shows, and Oid is what gets stored.
        /// </summary>
        private class FielderItem
        {
            public readonly int Oid;
            private readonly string text;

            public FielderItem(int oid, string text)
            {
                this.Oid = oid;
                this.text = text;
            }

            public override string ToString()
            {
                return this.text;
            }
        }

        #endregion

        #region Drawing and hit location

        public void ResetControl()
        {
            this.currentAtBat = null;
            this.currentAtBatControl = null;
            this.choseHitLocation = false;
            // Goes through the property so that the cursor is also set back to the default.
            this.ChoosingHitLocation = false;
            // With no plate appearance, this empties and disables the count boxes and repaints.
            this.UpdatePitchCount();
            this.Invalidate();
        }

        /// <summary>
        /// Repaints this editor and the scorecard cell of the plate appearance.
        /// </summary>
        public void RedrawAtbatControl(int x, int y)
        {
            this.Invalidate();
            if (this.currentAtBatControl != null)
            {
                this.currentAtBatControl.Invalidate();
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            // Only clicks inside the field rectangle, and only while choosing, set a location; the
            // mode stays on after a click, so a later click replaces it.
            if (this.choosingHitLocation && this.currentAtBat != null && this.fieldRectangle.Contains(e.Location))
            {
                // Stored relative to the field; for example, with the field at (20, 2), a click at
                // (120, 80) is stored as (100, 78).
                this.currentAtBat.Outcome.InPlayLocation = new Point(e.X - this.fieldRectangle.X, e.Y - this.fieldRectangle.Y);
                // A chosen location marks the ball as put in play, even when no hit or in-play out
                // was entered.
                this.currentAtBat.Outcome.InPlay = true;
                this.choseHitLocation = true;
                this.AddUndoStep("Hit Location", "Chose the hit location of " + this.BatterName(), false);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle f = this.fieldRectangle;
            // Home plate sits at the bottom centre of the field, 4 pixels above its lower edge.
            Point home = new Point(f.X + f.Width / 2, f.Bottom - 4);

            using (SolidBrush grass = new SolidBrush(Color.FromArgb(200, 228, 190)))
            using (SolidBrush dirt = new SolidBrush(Color.FromArgb(226, 200, 160)))
            using (Pen line = new Pen(Color.White, 2f))
            {
                // The pie's ellipse is centred on home plate, since its horizontal centre is f.X +
                // f.Width / 2 and its vertical centre is f.Y + f.Height − 4. The 90-degree sweep
                // from 225 degrees gives the fair-territory wedge opening upward.
                g.FillPie(grass, f.X - 40, f.Y, f.Width + 80, (f.Height - 4) * 2, 225, 90);
                // Diamond corners in order: home, first (45 right, 45 up), second (90 up), third
                // (45 left, 45 up). DrawBasesReached walks them in this order.
                Point[] infield = new Point[] { home, new Point(home.X + 45, home.Y - 45), new Point(home.X, home.Y - 90), new Point(home.X - 45, home.Y - 45) };
                g.FillPolygon(dirt, infield);
                // The foul lines run at 45 degrees to each side of home, 110 pixels along each
                // axis.
                g.DrawLine(line, home, new Point(home.X + 110, home.Y - 110));
                g.DrawLine(line, home, new Point(home.X - 110, home.Y - 110));

                if (this.currentAtBat != null)
                {
                    this.DrawBasesReached(g, infield);
                }
            }

            // The locations are read only when a map is shown, because a non-Game source queries
            // the database on every paint.
            List<Point> locations = this.showHeatMap || this.showLineMap ? this.GetHitLocations() : new List<Point>();
            if (this.showHeatMap)
            {
                foreach (Point p in locations)
                {
                    using (GraphicsPath path = new GraphicsPath())
                    {
                        // Each location becomes a 28-pixel circle fading from red to transparent,
                        // so places with many hits build up a stronger colour where the circles
                        // overlap.
                        path.AddEllipse(f.X + p.X - 14, f.Y + p.Y - 14, 28, 28);
                        using (PathGradientBrush heat = new PathGradientBrush(path))
                        {
                            heat.CenterColor = Color.FromArgb(150, Color.Red);
                            heat.SurroundColors = new Color[] { Color.FromArgb(0, Color.Yellow) };
                            g.FillPath(heat, path);
                        }
                    }
                }
            }
            if (this.showLineMap)
            {
                using (Pen pen = new Pen(AtbatControlLayout.HitLocationLineColor))
                {
                    foreach (Point p in locations)
                    {
                        // Locations are turned back into control coordinates by adding the field's
                        // offset.
                        g.DrawLine(pen, home, new Point(f.X + p.X, f.Y + p.Y));
                    }
                }
            }

            if (this.currentAtBat == null)
            {
                return;
            }

            AtBatOutcomeEX outcome = this.currentAtBat.Outcome;
            // Point.Empty means no hit location was chosen.
            if (outcome.InPlayLocation != Point.Empty)
            {
                Point p = new Point(f.X + outcome.InPlayLocation.X, f.Y + outcome.InPlayLocation.Y);
                using (Pen pen = new Pen(AtbatControlLayout.HitLocationLineColor, 2f))
                {
                    pen.DashStyle = DashStyle.Dash;
                    g.DrawLine(pen, home, p);
                    g.DrawEllipse(pen, p.X - 4, p.Y - 4, 8, 8);
                }
            }

            using (Font font = new Font(FontFamily.GenericSansSerif, 9f, FontStyle.Bold))
            using (SolidBrush text = new SolidBrush(AtbatControlLayout.OutcomeTextColor))
            {
                // The outcome text comes from AtbatControl, so it matches what the scorecard cell
                // shows.
                string line = this.BatterName() + "  " + AtbatControl.GetOutcomeText(outcome);
                if (outcome.OutNumber > 0)
                {
                    line += "  Out " + outcome.OutNumber.ToString();
                }
                if (this.currentAtBat.LastAtBat || outcome.CausedThirdOut)
                {
                    line += "  (last)";
                }
                g.DrawString(line, font, text, 20, 206);
            }
        }

        private void DrawBasesReached(Graphics g, Point[] infield)
        {
            AtBatOutcomeEX outcome = this.currentAtBat.Outcome;
            // A batter who did not reach has no base path to draw.
            if (outcome.BaseReached == CommonEnumerations.BaseTypes.Undefined)
            {
                return;
            }
            // The diamond is closed back to home, so the path runs home, first, second, third,
            // home; the number of segments drawn follows the numeric value of BaseReached.
            Point[] path = new Point[] { infield[0], infield[1], infield[2], infield[3], infield[0] };
            using (Pen pen = new Pen(AtbatControlLayout.baseColor, 3f))
            {
                for (int i = 0; i <= (int)outcome.BaseReached; i++)
                {
                    g.DrawLine(pen, path[i], path[i + 1]);
                }
            }
        }

        /// <summary>
        /// The batter's hit locations for the maps: of this game, or from the database over his
        /// career, this season, or against this plate appearance's pitcher.
        /// </summary>
        private List<Point> GetHitLocations()
        {
            List<Point> locations = new List<Point>();
            if (this.currentAtBat == null)
            {
                return locations;
            }

            // Game locations come from the in-memory game, which includes unsaved edits and this
            // plate appearance's own location; the other sources read saved AtBat records.
            if (this.hitDataType == HitDataTypes.Game)
            {
                foreach (InningEX inning in ScorebookGlobals.CurrentGame.Innings)
                {
                    foreach (AtBatEX atbat in inning.AtBats)
                    {
                        if (atbat.PlayerOid == this.currentAtBat.PlayerOid && atbat.Outcome != null && atbat.Outcome.InPlayLocation != Point.Empty)
                        {
                            locations.Add(atbat.Outcome.InPlayLocation);
                        }
                    }
                }
                return locations;
            }

            // Every AtBat in the default session is loaded and filtered here in memory: by batter
            // and a set location first, then by season or pitcher.
            using (XPCollection<AtBat> atbats = new XPCollection<AtBat>(Session.DefaultSession))
            {
                foreach (AtBat atbat in atbats)
                {
                    if (atbat.PlayerOid != this.currentAtBat.PlayerOid || atbat.Outcome == null || atbat.Outcome.InPlayLocation == Point.Empty)
                    {
                        continue;
                    }
                    // Season uses SeasonOid when it is above zero and the game's season otherwise;
                    // Versus matches this plate appearance's pitcher; Career applies no filter
                    // beyond the batter.
                    if ((this.hitDataType == HitDataTypes.Season && atbat.SeasonOid != (this.SeasonOid > 0 ? this.SeasonOid : ScorebookGlobals.CurrentGame.SeasonOid))
                        || (this.hitDataType == HitDataTypes.Versus && atbat.PitcherOid != this.currentAtBat.PitcherOid))
                    {
                        continue;
                    }
                    locations.Add(atbat.Outcome.InPlayLocation);
                }
            }
            return locations;
        }

        #endregion

        private string BatterName()
        {
            // An empty string with no plate appearance keeps undo descriptions and the outcome
            // line from failing.
            return this.currentAtBat == null ? "" : this.currentAtBat.GetPlayerName.Trim();
        }

        /// <summary>
        /// Records the game as it now stands as an undo step, repaints, and tells the editor (and,
        /// through GameScoreChanged, the score).
        /// </summary>
        private void AddUndoStep(string caption, string description, bool completeUpdate)
        {
            if (this.undoManager != null)
            {
                // The step records the game after the change, so every caller changes the game
                // first and calls this last.
                this.undoManager.AddUndoStep(Action.ActionTypes.Undoable, caption, description, ScorebookGlobals.CurrentGame);
            }
            this.RedrawAtbatControl(0, 0);
            if (this.UndoEventAdded != null)
            {
                // Raised after the repaint, so listeners see the cell already redrawn;
                // completeUpdate is passed through as the caller gave it.
                this.UndoEventAdded(ScorebookGlobals.CurrentGame.TopOfInning, completeUpdate);
            }
            if (this.GameScoreChanged != null)
            {
                // Raised on every step, even when the change does not affect the score.
                this.GameScoreChanged();
            }
        }
    }
}
