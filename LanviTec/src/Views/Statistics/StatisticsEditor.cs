/*
 * Shows one statistics group in a set of numeric spin boxes and writes each edited box back into
 * that group, one property at a time. A caller assigns EditingStatistics and then calls
 * LoadStatistics. LoadStatistics turns off write-back, sets every spin box in the control tree to
 * zero, copies the group's values into the boxes in five category batches, and then turns
 * write-back on again. After that, each call to StatisticChanged uses its sender to find the
 * matching box, converts the box's value to an integer, stores it in the matching property and
 * raises StatisticsChanged. The CanUpdateStatistics flag is the shared state that stops the load
 * from being echoed back into the group.
 */
namespace LanviTec.Views.Statistics
{
    #region Using Directives

    using DevExpress.XtraEditors;
    using System;
    using System.Windows.Forms;
    using StatChampDataLayer.StatChampDataObjects.PlayerChildren;
    using DevExpress.XtraGrid.Columns;
    using SelsaLio;
    using StatChampDataLayer;
    #endregion

    /// <summary>
    /// A user control for editing player statistics.
    /// </summary>
    public partial class StatisticsEditor : DevExpress.XtraEditors.XtraUserControl, IStatisticsEditor
    {
        #region Constants

        /// <summary>
        /// Value the reset pass stores in every spin box. Boxes show 0 when no group is assigned,
        /// and they hold 0 until a load step overwrites them. It is stored into EditValue as a
        /// boxed int.
        /// </summary>
        private const int DefaultSpinEditorValue = 0;
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="StatisticsEditor"/> class.
        /// </summary>
        public StatisticsEditor()
        {
            // Creates the boxes and layout items declared below. Every field that the load and
            // process methods touch is null until this runs, so neither may be called before
            // construction finishes.
            InitializeComponent();
        }
        #endregion

        #region Designer Fields

        /// <summary>
        /// Holds designer-created components and is released in Dispose only when disposing is true
        /// and the container exists.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// Each SpinEdit field below is tied to one property of the statistics group in two places:
        /// a line in a load method and a branch in the matching process method. A new box needs
        /// both. Without the load line it only shows the reset zero, and without the branch its
        /// edits are never stored.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit assistsBox;
        private DevExpress.XtraEditors.SpinEdit unassistedPutoutsBox;
        private DevExpress.XtraEditors.SpinEdit totalPutoutsBox;
        private DevExpress.XtraEditors.SpinEdit interferenceBox;
        private DevExpress.XtraEditors.SpinEdit errorsBox;
        private DevExpress.XtraEditors.SpinEdit fullInningsPlayedBox;
        private DevExpress.XtraEditors.SpinEdit thirdsPlayedBox;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup defensiveStatisticsGroup;
        private DevExpress.XtraLayout.LayoutControlGroup offensiveStatisticsTab;
        private DevExpress.XtraLayout.LayoutControlItem totalPutoutsLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem unassistedPutoutsLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem assistsLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem errorsLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem interferenceLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem fullInningsPlayedLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem inningThirdsPlayedLayoutItem;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.SpinEdit pitchingHitsGivenUpBox;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem pitchingHitsGivenUpLayoutItem;
        private DevExpress.XtraEditors.SpinEdit pitchingStrikeoutsBox;
        private DevExpress.XtraLayout.LayoutControlItem pitchingStrikeoutsLayoutItem;
        private DevExpress.XtraEditors.SpinEdit pitchingWalksBox;
        private DevExpress.XtraLayout.LayoutControlItem pitchingWalksLayoutItem;
        private DevExpress.XtraEditors.SpinEdit pitchingIntentionalWalksBox;
        private DevExpress.XtraLayout.LayoutControlItem pitchingIntentionalWalksLayoutItem;
        private DevExpress.XtraEditors.SpinEdit pitchingHitBatterBox;
        private DevExpress.XtraLayout.LayoutControlItem pitchingHitBatterLayoutItem;
        private DevExpress.XtraEditors.SpinEdit pitchingBallsBox;
        private DevExpress.XtraLayout.LayoutControlItem pitcherBallsLayoutItem;
        private DevExpress.XtraEditors.SpinEdit pitchingStrikesBox;
        private DevExpress.XtraEditors.SpinEdit pitchingFoulsBox;
        private DevExpress.XtraLayout.LayoutControlItem pitcherFoulsLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem pitcherStrikesLayoutItem;
        private DevExpress.XtraEditors.SpinEdit pitchingInningsPitchedBox;
        private DevExpress.XtraEditors.SpinEdit pitchingTotalPitchesBox;
        private DevExpress.XtraEditors.SpinEdit pitchingInPlayPitchesBox;
        private DevExpress.XtraLayout.LayoutControlItem pitchingInPlayPitchesLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem pitchingTotalPitchesLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem pitcherInningsPitchedLayoutItem;
        private DevExpress.XtraEditors.SpinEdit pitchingThirdsPitchedBox;
        private DevExpress.XtraLayout.LayoutControlItem pitchingThirdsPitchedLayoutItem;
        private DevExpress.XtraEditors.SpinEdit pitchingPickoffsBox;
        private DevExpress.XtraEditors.SpinEdit pitchingBalksBox;
        private DevExpress.XtraEditors.SpinEdit pitchingWildPitchesBox;
        private DevExpress.XtraEditors.SpinEdit pitchingEarnedRunsBox;
        private DevExpress.XtraLayout.LayoutControlItem pitchingEarnedRunsLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem pitchingWildPitchesLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem pitchingBalksLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem pitchingPickoffsLayoutItem;
        private DevExpress.XtraEditors.SpinEdit catchingCaughtStealingBox;
        private DevExpress.XtraLayout.LayoutControlItem catchingCaughtStealingLayoutItem;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraEditors.SpinEdit catchingPickoffsBox;
        private DevExpress.XtraEditors.SpinEdit catchingMissedThirdStrikeBox;
        private DevExpress.XtraEditors.SpinEdit catchingPassedBallsBox;
        private DevExpress.XtraEditors.SpinEdit catchingStolenOnBox;
        private DevExpress.XtraLayout.LayoutControlItem catchingStolenOnLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem catchingPassedBallsLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem catchingMissedThirdStrikeLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem catchingPickoffsLayoutItem;
        private DevExpress.XtraEditors.SpinEdit battingStrikeoutsBox;
        private DevExpress.XtraEditors.SpinEdit battingHomerunsBox;
        private DevExpress.XtraEditors.SpinEdit battingTriplesBox;
        private DevExpress.XtraEditors.SpinEdit battingDoublesBox;
        private DevExpress.XtraEditors.SpinEdit battingSinglesBox;
        private DevExpress.XtraEditors.SpinEdit battingTotalBasesBox;
        private DevExpress.XtraLayout.LayoutControlGroup battingStatisticsGroup;
        private DevExpress.XtraLayout.LayoutControlItem battingSinglesLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem battingTotalBasesLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem battingDoublesLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem battingTriplesLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem battingHomerunsLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem battingStrikeoutsLayoutItem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SpinEdit battingHitByPitchBox;
        private DevExpress.XtraEditors.SpinEdit battingInterferenceBox;
        private DevExpress.XtraLayout.LayoutControlItem battingInterferenceLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem battingHitbyPitchLayoutItem;
        private DevExpress.XtraEditors.SpinEdit battingIntentionalWalksBox;
        private DevExpress.XtraEditors.SpinEdit battingWalksBox;
        private DevExpress.XtraLayout.LayoutControlItem battingWalksLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem battingIntentionalWalksLayoutItem;
        private DevExpress.XtraEditors.SpinEdit battingRunnersLOBBox;
        private DevExpress.XtraEditors.SpinEdit battingRunsScoredBox;
        private DevExpress.XtraEditors.SpinEdit battingRBIsBox;
        private DevExpress.XtraEditors.SpinEdit battingSacrificeBuntsBox;
        private DevExpress.XtraEditors.SpinEdit battingSacrificeFliesBox;
        private DevExpress.XtraEditors.SpinEdit battingGroundedDPBox;
        private DevExpress.XtraEditors.SpinEdit battingOutsMadeBox;
        private DevExpress.XtraLayout.LayoutControlItem battingTotalOutsmadeLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem battingGroundedDPLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem battingSacrificeFliesLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem battingSacrificeBuntsLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem battingRBIsLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem battingRunnersLOBLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem battingRunsScoredLayoutItem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.SpinEdit runningStolenBasesBox;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem runningStolenBasesLayoutItem;
        private DevExpress.XtraEditors.SpinEdit runningPickedOffBox;
        private DevExpress.XtraEditors.SpinEdit runningTotalStolenBaseAttemptsBox;
        private DevExpress.XtraEditors.SpinEdit runningCaughtStealingBox;
        private DevExpress.XtraLayout.LayoutControlItem runningCaughtStealingLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem runningTotalAttemptsLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem runningPickedOffLayoutItem;
        private DevExpress.XtraEditors.SpinEdit battingTotalAtbatsBox;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem battingTotalAtbatsLayoutItem;
        private DevExpress.XtraEditors.SpinEdit gamesPlayedBox;
        private DevExpress.XtraLayout.LayoutControlItem gamesPlayedLayoutItem;
        #endregion

        #region Backing Fields

        /// <summary>
        /// Group being edited. When it is null, loading leaves every box at zero and edits are not
        /// stored anywhere. The general defensive load reads this field directly, while the other
        /// loads go through the property, which returns the same reference.
        /// </summary>
        private StatisticsGroup editingStatistics;
        /// <summary>
        /// Gate for both write-back and raising StatisticsChanged. As a bool field it starts false,
        /// so StatisticChanged does nothing until ResumeStatisticsUpdating or LoadStatistics has
        /// run at least once.
        /// </summary>
        private bool CanUpdateStatistics;
        private EventHandler updateHandler;
        /// <summary>
        /// The StatisticsChanged subscribers.
        /// </summary>
        private EventHandler h;
        #endregion 

        #region Editing

        /// <summary>
        /// Setting this only stores the reference; the boxes keep showing the previous group's
        /// values until LoadStatistics runs. If write-back is on in between, editing a box stores
        /// that box's old displayed value into the newly assigned group.
        /// </summary>
        public StatChampDataLayer.StatChampDataObjects.PlayerChildren.StatisticsGroup EditingStatistics
        {
            get => editingStatistics;
            set
            {
                editingStatistics = value;
            }
        }

        /// <summary>
        /// Subscriptions are kept in the private delegate h. StatisticChanged invokes it with this
        /// control as sender, after the edited value has been stored.
        /// </summary>
        public event EventHandler StatisticsChanged
        {
            add
            {
                // Combining onto a null delegate yields the handler itself. Adding the same
                // handler twice makes it run twice for each change.
                h += value;
            }
            remove
            {
                // Removing a handler that was never added leaves the list unchanged. Removing the
                // last one sets h back to null, which StatisticChanged checks before invoking.
                h -= value;
            }
        }

        /// <summary>
        /// A plain flag, not a counter: two suspends followed by one resume turn write-back on
        /// again.
        /// </summary>
        public void SuspendStatisticsUpdating()
        {
            CanUpdateStatistics = false;
        }

        /// <summary>
        /// Turns write-back on regardless of who suspended it. LoadStatistics ends with this call,
        /// so a caller that suspended before loading finds updating enabled afterward.
        /// </summary>
        public void ResumeStatisticsUpdating()
        {
            CanUpdateStatistics = true;
        }


        public void LoadStatistics()
        {
            // Suspending must come first, because setting EditValue during reset and load can
            // raise change notifications. With the flag false, those calls to StatisticChanged
            // neither overwrite the group with zeros nor raise StatisticsChanged.
            SuspendStatisticsUpdating();

            // Zeroing happens before the null check so that a null group shows all zeros instead
            // of the previous group's values. Any box without a load line also keeps this zero.
            ResetStatistics();

            // Each of the five load steps sets its own boxes and reads only from the group, so
            // their order does not change what is shown.
            if (EditingStatistics != null)
            {
                LoadGeneralDefensiveStatistics();

                LoadPitchingDefensiveStatistics();

                LoadCatchingDefensiveStatistics();

                LoadBattingOffensiveStatistics();

                LoadRunningOffensiveStatistics();
            }

            // Runs whether or not a group was assigned, so write-back is on after every load that
            // completes.
            ResumeStatisticsUpdating();
        }


        /// <summary>
        /// Starts the walk at this control's own child collection, so every spin box nested
        /// anywhere below it is reached.
        /// </summary>
        private void ResetStatistics()
        {
            ResetSpinEditors(Controls);
        }

        /// <summary>
        /// The sender is compared by reference against each spin box field. A sender that matches
        /// no box stores nothing, but StatisticsChanged is still raised while updating is on. While
        /// updating is suspended, the call is ignored entirely and nothing reaches the subscribers.
        /// </summary>
        public void StatisticChanged(object sender, EventArgs e)
        {
            if (CanUpdateStatistics)
            {
                // The value is stored before the event is raised, so subscribers that read
                // EditingStatistics already see the new number.
                ProcessStatisticValueChanged(sender);

                if (h != null)
                {
                    // A fresh EventArgs is passed on each call and carries no information about
                    // which statistic changed. Subscribers that need the values must read them
                    // from the group.
                    h(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Depth-first walk over a control collection that sets every SpinEdit found, at any
        /// nesting depth, to the default value. It does not depend on the field list, so boxes that
        /// no load method sets are zeroed too.
        /// </summary>
        private void ResetSpinEditors(Control.ControlCollection controlsToClear)
        {
            foreach (Control controlToClear in controlsToClear)
            {
                // A type test rather than a list of fields, so every SpinEdit in the tree is
                // reset.
                if (controlToClear is DevExpress.XtraEditors.SpinEdit)
                {
                    ((DevExpress.XtraEditors.SpinEdit)controlToClear).EditValue = DefaultSpinEditorValue;
                }

                // The recursion is what reaches boxes placed inside container controls such as the
                // layout control. Checking only the top-level collection would leave those boxes
                // holding the previous group's values.
                if (controlToClear.Controls.Count > 0)
                {
                    ResetSpinEditors(controlToClear.Controls);
                }
            }
        }

        /// <summary>
        /// Copies the general defensive counts, including games played and innings, into their
        /// boxes. It is called only from LoadStatistics after the null check; with a null group
        /// every line here would throw.
        /// </summary>
        private void LoadGeneralDefensiveStatistics()
        {
            gamesPlayedBox.EditValue = editingStatistics.GamesPlayed;
            totalPutoutsBox.EditValue = editingStatistics.TotalPutouts;
            unassistedPutoutsBox.EditValue = editingStatistics.UnassistedPutouts;
            assistsBox.EditValue = editingStatistics.Assists;
            errorsBox.EditValue = editingStatistics.Errors;
            interferenceBox.EditValue = editingStatistics.Interference;
            // Full innings and thirds of an inning are shown in two separate boxes, each taken
            // from its own property without conversion between them.
            fullInningsPlayedBox.EditValue = editingStatistics.InningsPlayed;
            thirdsPlayedBox.EditValue = editingStatistics.ThirdsPlayed;
        }

        /// <summary>
        /// Copies the pitching counts into their boxes. Like every load method, this runs while
        /// write-back is suspended, so the change notifications it triggers are ignored.
        /// </summary>
        private void LoadPitchingDefensiveStatistics()
        {
            pitchingHitsGivenUpBox.EditValue = EditingStatistics.PitchingHitsGivenUp;
            pitchingEarnedRunsBox.EditValue = EditingStatistics.PitchingEarnedRuns;
            pitchingStrikeoutsBox.EditValue = EditingStatistics.PitchingStrikeouts;
            pitchingPickoffsBox.EditValue = EditingStatistics.PitchingPickoffs;
            pitchingWalksBox.EditValue = EditingStatistics.PitchingWalks;
            pitchingIntentionalWalksBox.EditValue = EditingStatistics.PitchingIntentionalWalks;
            pitchingHitBatterBox.EditValue = EditingStatistics.PitchingHitBatter;
            pitchingBalksBox.EditValue = EditingStatistics.PitchingBalks;
            pitchingBallsBox.EditValue = EditingStatistics.PitchingBalls;
            pitchingStrikesBox.EditValue = EditingStatistics.PitchingStrikes;
            pitchingFoulsBox.EditValue = EditingStatistics.PitchingFouls;
            pitchingInPlayPitchesBox.EditValue = EditingStatistics.PitchingInPlayPitches;
            pitchingWildPitchesBox.EditValue = EditingStatistics.PitchingWildPitches;
            pitchingTotalPitchesBox.EditValue = EditingStatistics.PitchingTotalPitches;
            // Innings pitched and thirds pitched come from two separate properties. A group
            // holding 5 and 2 shows 5 in one box and 2 in the other; nothing combines them into a
            // single figure.
            pitchingInningsPitchedBox.EditValue = EditingStatistics.PitchingInningsPitched;
            pitchingThirdsPitchedBox.EditValue = EditingStatistics.PitchingThirdsPitched;
        }

        /// <summary>
        /// Copies the catching counts into their boxes. It runs only after the null check in
        /// LoadStatistics.
        /// </summary>
        private void LoadCatchingDefensiveStatistics()
        {
            catchingCaughtStealingBox.EditValue = EditingStatistics.CatchingCaughtStealing;
            catchingStolenOnBox.EditValue = EditingStatistics.CatchingStolenOn;
            catchingPassedBallsBox.EditValue = EditingStatistics.CatchingPassedBalls;
            catchingPickoffsBox.EditValue = EditingStatistics.CatchingPickoffs;
            catchingMissedThirdStrikeBox.EditValue = EditingStatistics.CatchingMissedThirdStrike;
        }

        /// <summary>
        /// Copies the batting counts into their boxes. Totals such as at-bats and total bases are
        /// loaded as stored, not recomputed from the singles, doubles, triples and home runs shown
        /// beside them.
        /// </summary>
        private void LoadBattingOffensiveStatistics()
        {
            battingTotalAtbatsBox.EditValue = EditingStatistics.BattingTotalAtbats;
            battingTotalBasesBox.EditValue = EditingStatistics.BattingTotalBases;
            battingSinglesBox.EditValue = EditingStatistics.BattingSingles;
            battingDoublesBox.EditValue = EditingStatistics.BattingDoubles;
            battingTriplesBox.EditValue = EditingStatistics.BattingTriples;
            battingHomerunsBox.EditValue = EditingStatistics.BattingHomeruns;
            battingInterferenceBox.EditValue = EditingStatistics.BattingHomeruns;
            battingInterferenceBox.EditValue = EditingStatistics.BattingInterference;
            battingHitByPitchBox.EditValue = EditingStatistics.BattingHitByPitch;
            battingWalksBox.EditValue = EditingStatistics.BattingWalks;
            battingIntentionalWalksBox.EditValue = EditingStatistics.BattingIntentionalWalks;
            battingStrikeoutsBox.EditValue = EditingStatistics.BattingStrikeouts;
            battingOutsMadeBox.EditValue = EditingStatistics.BattingOutsMade;
            battingGroundedDPBox.EditValue = EditingStatistics.BattingGroundedDP;
            battingSacrificeFliesBox.EditValue = EditingStatistics.BattingSacrificeFlies;
            battingSacrificeBuntsBox.EditValue = EditingStatistics.BattingSacrificeBunts;
            battingRBIsBox.EditValue = EditingStatistics.BattingRBIs;
            battingRunsScoredBox.EditValue = EditingStatistics.BattingRunsScored;
            battingRunnersLOBBox.EditValue = EditingStatistics.BattingRunnersLOB;
        }

        /// <summary>
        /// Copies the base-running counts into their boxes. Total stolen base attempts is loaded as
        /// stored and is not derived from stolen bases plus caught stealing.
        /// </summary>
        private void LoadRunningOffensiveStatistics()
        {
            runningStolenBasesBox.EditValue = EditingStatistics.RunningStolenBases;
            runningCaughtStealingBox.EditValue = EditingStatistics.RunningCaughtStealing;
            runningTotalStolenBaseAttemptsBox.EditValue = EditingStatistics.RunningTotalStolenBaseAttempts;
            runningPickedOffBox.EditValue = EditingStatistics.RunningPickedOff;
        }

        /// <summary>
        /// Passes the sender to all five category methods. Each box belongs to exactly one chain,
        /// and each chain stops at its first match, so at most one property is written per call.
        /// The null check keeps the chains from dereferencing a missing group.
        /// </summary>
        private void ProcessStatisticValueChanged(object sender)
        {
            if (EditingStatistics != null)
            {
                ProcessGeneralDefensiveStatisticValueChanged(sender);

                ProcessPitchingDefensiveStatisticValueChanged(sender);

                ProcessCatchingDefensiveStatisticValueChanged(sender);

                ProcessBattingOffensiveStatisticValueChanged(sender);

                ProcessRunningOffensiveStatisticValueChanged(sender);
            }
        }

        /// <summary>
        /// Matches the sender against the general defensive boxes by reference and writes only the
        /// matching property. A sender that is not one of these boxes falls through every branch
        /// and changes nothing.
        /// </summary>
        private void ProcessGeneralDefensiveStatisticValueChanged(object sender)
        {

            if (sender == gamesPlayedBox)
            {
                // Convert.ToInt32 on a decimal value rounds to the nearest integer, with ties
                // going to the even number: 2.5 becomes 2 and 3.5 becomes 4. A null value becomes
                // 0, and a value outside the int range throws OverflowException. The same
                // conversion is used in every branch below.
                EditingStatistics.GamesPlayed = Convert.ToInt32(gamesPlayedBox.EditValue);
            }
            else if (sender == totalPutoutsBox)
            {
                EditingStatistics.TotalPutouts = Convert.ToInt32(totalPutoutsBox.EditValue);
            }
            else if (sender == unassistedPutoutsBox)
            {
                EditingStatistics.UnassistedPutouts = Convert.ToInt32(unassistedPutoutsBox.EditValue);
            }
            else if (sender == assistsBox)
            {
                EditingStatistics.Assists = Convert.ToInt32(assistsBox.EditValue);
            }
            else if (sender == errorsBox)
            {
                EditingStatistics.Errors = Convert.ToInt32(errorsBox.EditValue);
            }
            else if (sender == interferenceBox)
            {
                EditingStatistics.Interference = Convert.ToInt32(interferenceBox.EditValue);
            }
            else if (sender == fullInningsPlayedBox)
            {
                // Each box writes only its own property. Entering 4 in the thirds box stores 4 in
                // ThirdsPlayed and leaves InningsPlayed unchanged; no carry into full innings
                // happens here.
                EditingStatistics.InningsPlayed = Convert.ToInt32(fullInningsPlayedBox.EditValue);
            }
            else if (sender == thirdsPlayedBox)
            {
                EditingStatistics.ThirdsPlayed = Convert.ToInt32(thirdsPlayedBox.EditValue);
            }
        }

        /// <summary>
        /// Matches the sender against the pitching boxes and stores the converted value in the one
        /// matching property. Related totals such as total pitches are not updated when balls,
        /// strikes or fouls change, so each box is an independent number.
        /// </summary>
        private void ProcessPitchingDefensiveStatisticValueChanged(object sender)
        {
            if (sender == pitchingHitsGivenUpBox)
            {
                EditingStatistics.PitchingHitsGivenUp = Convert.ToInt32(pitchingHitsGivenUpBox.EditValue);
            }
            else if (sender == pitchingEarnedRunsBox)
            {
                EditingStatistics.PitchingEarnedRuns = Convert.ToInt32(pitchingEarnedRunsBox.EditValue);
            }
            else if (sender == pitchingStrikeoutsBox)
            {
                EditingStatistics.PitchingStrikeouts = Convert.ToInt32(pitchingStrikeoutsBox.EditValue);
            }
            else if (sender == pitchingPickoffsBox)
            {
                EditingStatistics.PitchingPickoffs = Convert.ToInt32(pitchingPickoffsBox.EditValue);
            }
            else if (sender == pitchingWalksBox)
            {
                EditingStatistics.PitchingWalks = Convert.ToInt32(pitchingWalksBox.EditValue);
            }
            else if (sender == pitchingIntentionalWalksBox)
            {
                EditingStatistics.PitchingIntentionalWalks = Convert.ToInt32(pitchingIntentionalWalksBox.EditValue);
            }
            else if (sender == pitchingHitBatterBox)
            {
                EditingStatistics.PitchingHitBatter = Convert.ToInt32(pitchingHitBatterBox.EditValue);
            }
            else if (sender == pitchingBalksBox)
            {
                EditingStatistics.PitchingBalks = Convert.ToInt32(pitchingBalksBox.EditValue);
            }
            else if (sender == pitchingBallsBox)
            {
                EditingStatistics.PitchingBalls = Convert.ToInt32(pitchingBallsBox.EditValue);
            }
            else if (sender == pitchingStrikesBox)
            {
                EditingStatistics.PitchingStrikes = Convert.ToInt32(pitchingStrikesBox.EditValue);
            }
            else if (sender == pitchingFoulsBox)
            {
                EditingStatistics.PitchingFouls = Convert.ToInt32(pitchingFoulsBox.EditValue);
            }
            else if (sender == pitchingInPlayPitchesBox)
            {
                EditingStatistics.PitchingInPlayPitches = Convert.ToInt32(pitchingInPlayPitchesBox.EditValue);
            }
            else if (sender == pitchingWildPitchesBox)
            {
                EditingStatistics.PitchingWildPitches = Convert.ToInt32(pitchingWildPitchesBox.EditValue);
            }
            else if (sender == pitchingTotalPitchesBox)
            {
                EditingStatistics.PitchingTotalPitches = Convert.ToInt32(pitchingTotalPitchesBox.EditValue);
            }
            else if (sender == pitchingInningsPitchedBox)
            {
                // Innings pitched and thirds pitched are written independently, so entering 3
                // thirds stores 3 as is rather than adding an inning.
                EditingStatistics.PitchingInningsPitched = Convert.ToInt32(pitchingInningsPitchedBox.EditValue);
            }
            else if (sender == pitchingThirdsPitchedBox)
            {
                EditingStatistics.PitchingThirdsPitched = Convert.ToInt32(pitchingThirdsPitchedBox.EditValue);
            }
        }

        /// <summary>
        /// Matches the sender against the catching boxes and writes the matching property. Other
        /// senders leave the catching values untouched.
        /// </summary>
        private void ProcessCatchingDefensiveStatisticValueChanged(object sender)
        {
            if (sender == catchingCaughtStealingBox)
            {
                EditingStatistics.CatchingCaughtStealing = Convert.ToInt32(catchingCaughtStealingBox.EditValue);
            }
            else if (sender == catchingStolenOnBox)
            {
                EditingStatistics.CatchingStolenOn = Convert.ToInt32(catchingStolenOnBox.EditValue);
            }
            else if (sender == catchingPassedBallsBox)
            {
                EditingStatistics.CatchingPassedBalls = Convert.ToInt32(catchingPassedBallsBox.EditValue);
            }
            else if (sender == catchingPickoffsBox)
            {
                EditingStatistics.CatchingPickoffs = Convert.ToInt32(catchingPickoffsBox.EditValue);
            }
            else if (sender == catchingMissedThirdStrikeBox)
            {
                EditingStatistics.CatchingMissedThirdStrike = Convert.ToInt32(catchingMissedThirdStrikeBox.EditValue);
            }
        }

        /// <summary>
        /// Matches the sender against the batting boxes and writes the matching property. Changing
        /// singles or doubles does not update total bases or at-bats; each value is stored exactly
        /// as entered.
        /// </summary>
        private void ProcessBattingOffensiveStatisticValueChanged(object sender)
        {
            if (sender == battingTotalAtbatsBox)
            {
                EditingStatistics.BattingTotalAtbats = Convert.ToInt32(battingTotalAtbatsBox.EditValue);
            }
            else if (sender == battingTotalBasesBox)
            {
                EditingStatistics.BattingTotalBases = Convert.ToInt32(battingTotalBasesBox.EditValue);
            }
            else if (sender == battingSinglesBox)
            {
                EditingStatistics.BattingSingles = Convert.ToInt32(battingSinglesBox.EditValue);
            }
            else if (sender == battingDoublesBox)
            {
                EditingStatistics.BattingDoubles = Convert.ToInt32(battingDoublesBox.EditValue);
            }
            else if (sender == battingTriplesBox)
            {
                EditingStatistics.BattingTriples = Convert.ToInt32(battingTriplesBox.EditValue);
            }
            else if (sender == battingHomerunsBox)
            {
                EditingStatistics.BattingHomeruns = Convert.ToInt32(battingHomerunsBox.EditValue);
            }
            else if (sender == battingInterferenceBox)
            {
                EditingStatistics.BattingInterference = Convert.ToInt32(battingInterferenceBox.EditValue);
            }
            else if (sender == battingHitByPitchBox)
            {
                EditingStatistics.BattingHitByPitch = Convert.ToInt32(battingHitByPitchBox.EditValue);
            }
            else if (sender == battingWalksBox)
            {
                EditingStatistics.BattingWalks = Convert.ToInt32(battingWalksBox.EditValue);
            }
            else if (sender == battingIntentionalWalksBox)
            {
                EditingStatistics.BattingIntentionalWalks = Convert.ToInt32(battingIntentionalWalksBox.EditValue);
            }
            else if (sender == battingStrikeoutsBox)
            {
                EditingStatistics.BattingStrikeouts = Convert.ToInt32(battingStrikeoutsBox.EditValue);
            }
            else if (sender == battingOutsMadeBox)
            {
                EditingStatistics.BattingOutsMade = Convert.ToInt32(battingOutsMadeBox.EditValue);
            }
            else if (sender == battingGroundedDPBox)
            {
                EditingStatistics.BattingGroundedDP = Convert.ToInt32(battingGroundedDPBox.EditValue);
            }
            else if (sender == battingSacrificeFliesBox)
            {
                EditingStatistics.BattingSacrificeFlies = Convert.ToInt32(battingSacrificeFliesBox.EditValue);
            }
            else if (sender == battingSacrificeBuntsBox)
            {
                EditingStatistics.BattingSacrificeBunts = Convert.ToInt32(battingSacrificeBuntsBox.EditValue);
            }
            else if (sender == battingRBIsBox)
            {
                EditingStatistics.BattingRBIs = Convert.ToInt32(battingRBIsBox.EditValue);
            }
            else if (sender == battingRunsScoredBox)
            {
                EditingStatistics.BattingRunsScored = Convert.ToInt32(battingRunsScoredBox.EditValue);
            }
            else if (sender == battingRunnersLOBBox)
            {
                EditingStatistics.BattingRunnersLOB = Convert.ToInt32(battingRunnersLOBBox.EditValue);
            }
        }

        /// <summary>
        /// Matches the sender against the base-running boxes and writes the matching property.
        /// Editing stolen bases or caught stealing does not change the stored total of attempts.
        /// </summary>
        private void ProcessRunningOffensiveStatisticValueChanged(object sender)
        {
            if (sender == runningStolenBasesBox)
            {
                EditingStatistics.RunningStolenBases = Convert.ToInt32(runningStolenBasesBox.EditValue);
            }
            else if (sender == runningCaughtStealingBox)
            {
                EditingStatistics.RunningCaughtStealing = Convert.ToInt32(runningCaughtStealingBox.EditValue);
            }
            else if (sender == runningTotalStolenBaseAttemptsBox)
            {
                EditingStatistics.RunningTotalStolenBaseAttempts = Convert.ToInt32(runningTotalStolenBaseAttemptsBox.EditValue);
            }
            else if (sender == runningPickedOffBox)
            {
                EditingStatistics.RunningPickedOff = Convert.ToInt32(runningPickedOffBox.EditValue);
            }
        }
        #endregion

        #region Protected Overrides

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not from a finalizer
            // path, and only if the container was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs in every case, so the control's own resources are released even
            // when there is no component container.
            base.Dispose(disposing);
        }
        #endregion
    }
}
