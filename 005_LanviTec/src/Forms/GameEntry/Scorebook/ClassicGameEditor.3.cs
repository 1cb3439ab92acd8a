using System;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars;

using LanviTec.DataAccess;
using LanviTec.CustomComponents;
using LanviTec.CustomComponents.Scorebook;

using LanviTec.Forms.GameEntry.Common;

using StatChampDataLayer.StatChampDataObjects;
using StatChampDataLayer.StatChampDataObjects.GameChildren;

using DevExpress.Xpo;
using DevExpress.Xpo.Helpers;

namespace LanviTec.Forms.GameEntry.Scorebook
{
    public partial class ClassicGameEditor : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private void createNewInningButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.CreateNewInning();
        }

        private void UndoItemClicked(object sender, DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs e)
        {
            // The tag on each gallery item holds the Guid of the undo action it stands for;
            // UndoSpecific looks the action up by that id.
            Guid oid = (Guid) e.Item.Tag;

            // -1 means no plate appearance was selected. The cell is found again after the refresh
            // only when inning and extension are both 0 or more.
            int inning = -1, ext = -1, index = -1;

            // Inning, extension and row are copied out before the undo, because the refresh below
            // rebuilds the grid. The selection is then found again by position, not by control
            // reference.
            if (this.editableAtbatControl1.CurrentAtBatControl != null)
            {
                inning = this.editableAtbatControl1.CurrentAtBatControl.Inning.InningNumber;
                ext = this.editableAtbatControl1.CurrentAtBatControl.InningExtension;
                index = this.editableAtbatControl1.CurrentAtBatControl.RowIndex;
            }

            this.undoManager.UndoSpecific(oid);

            // The refresh switches to the scorecard for the game's current half, which can differ
            // from the half shown before the undo.
            this.CompleteScorebookRefresh(ScorebookGlobals.CurrentGame.TopOfInning);

            if (inning >= 0 && ext >= 0)
            {
                AtbatControl ac1 = null;

                // Cells are matched on inning number, extension and row together. A cell in an
                // extended inning shares its inning number with the base column, so it differs
                // only by extension.
                foreach (Control ac in classicScoreBookGrid1.Controls)
                {
                    if (ac is AtbatControl)
                    {
                        ac1 = (AtbatControl)ac;

                        if (ac1.Inning.InningNumber == inning && ac1.InningExtension == ext && ac1.RowIndex == index)
                        {
                            ac1.Checked = true;

                            break;
                        }
                    }
                }
            }
        }

        private void RedoItemClicked(object sender, DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs e)
        {
            // Same steps as UndoItemClicked, with the chosen action redone instead of undone.
            Guid oid = (Guid)e.Item.Tag;

            int inning = -1, ext = -1, index = -1;

            // The selection is captured before the redo so the same cell can be checked again
            // after the grid rebuilds.
            if (this.editableAtbatControl1.CurrentAtBatControl != null)
            {
                inning = this.editableAtbatControl1.CurrentAtBatControl.Inning.InningNumber;
                ext = this.editableAtbatControl1.CurrentAtBatControl.InningExtension;
                index = this.editableAtbatControl1.CurrentAtBatControl.RowIndex;
            }

            this.undoManager.RedoSpecific(oid);

            this.CompleteScorebookRefresh(ScorebookGlobals.CurrentGame.TopOfInning);

            if (inning >= 0 && ext >= 0)
            {
                AtbatControl ac1 = null;

                foreach (Control ac in classicScoreBookGrid1.Controls)
                {
                    if (ac is AtbatControl)
                    {
                        ac1 = (AtbatControl)ac;

                        if (ac1.Inning.InningNumber == inning && ac1.InningExtension == ext && ac1.RowIndex == index)
                        {
                            ac1.Checked = true;

                            break;
                        }
                    }
                }
            }
        }

        private void helpButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Help.ShowHelp(this, this.primaryHelpProvider.HelpNamespace, System.Windows.Forms.HelpNavigator.Topic, "Scorebook_Editor_Overview.html");
        }

        private void selectHitLocationButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The handler below does the same thing, so the editor follows the button's Down state
            // from either event.
            this.editableAtbatControl1.ChoosingHitLocation = this.selectHitLocationButton.Down;
        }

        private void selectHitLocationButton_DownChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.editableAtbatControl1.ChoosingHitLocation = this.selectHitLocationButton.Down;
        }

        private void SelectedAtBatChanged(AtbatControl abc)
        {
            // Stays true while the ribbon controls are filled from the selected record. It is
            // cleared at the end even when AtBatObject is null.
            this.loadingAtbat = true;

            if (abc.AtBatObject != null)
            {
                // Each newly selected plate appearance starts outside hit-location mode.
                this.selectHitLocationButton.Down = false;

                this.UpdateStatusBarLabels();

                Player p = DevExpress.Xpo.Session.DefaultSession.GetObjectByKey<Player>(abc.AtBatObject.PlayerOid);

                // Hit and out buttons are cleared first so nothing left from the last plate
                // appearance shows. SelectReachedByOutType then sets only what this record holds.
                this.UncheckAllHitTypeButtons();
                this.UncheckAllOutTypeButtons();

                this.buntHitCheckButton.Checked = false;
                this.infieldHitCheckButton.Checked = false;

                this.SelectReachedByOutType(abc.AtBatObject);

                this.editableAtbatControl1.CurrentAtBat = abc.AtBatObject;
                this.editableAtbatControl1.CurrentAtBatControl = abc;

                this.pitchDispersionControl1.CurrentAtBat = abc.AtBatObject;

                this.selectedBatterStatusBarButton.Caption = "";


                // The flag is cleared while lastAtBatButton is set from the record and set again
                // right after. The other lines of this method never read it.
                this.canUpdateLastAtbatStatus = false;
                this.lastAtBatButton.Checked = abc.AtBatObject.LastAtBat;
                this.canUpdateLastAtbatStatus = true;

                this.hittingLeftSideCheckBox.Checked = (abc.AtBatObject.HittingSide == CommonEnumerations.HittingSides.Left);
                this.hittingRightSideCheckBox.Checked = (abc.AtBatObject.HittingSide == CommonEnumerations.HittingSides.Right);

                if (p != null)
                {
                    this.selectedBatterStatusBarButton.Caption = "Plate appearance for " + p.Name.Trim() + " selected";

                    // The batter and the opposing pitcher are both passed on. Which of them is
                    // selected depends on whether the statistics editor shows the same half as the
                    // game.
                    this.inGameStatisticsEditor1.SelectedAtbatFielder = ScorebookGlobals.OpposingPitcher;
                    this.inGameStatisticsEditor1.SelectedAtbatBatter = p.Oid;

                    if (ScorebookGlobals.CurrentGame.TopOfInning)
                    {
                        // The halves differ, so the editor is on the fielding side and the
                        // opposing pitcher is selected. A pitcher key of 0 or less means none is
                        // set, and the selection is left as it is.
                        if (!this.inGameStatisticsEditor1.TopOfInning)
                        {
                            if (ScorebookGlobals.OpposingPitcher > 0)
                            {
                                this.inGameStatisticsEditor1.SelectPlayer(ScorebookGlobals.OpposingPitcher);
                            }
                        }
                        else
                        {
                            this.inGameStatisticsEditor1.SelectPlayer(p.Oid);
                        }
                    }
                    else
                    {
                        if (this.inGameStatisticsEditor1.TopOfInning)
                        {
                            if (ScorebookGlobals.OpposingPitcher > 0)
                            {
                                this.inGameStatisticsEditor1.SelectPlayer(ScorebookGlobals.OpposingPitcher);
                            }
                        }
                        else
                        {
                            this.inGameStatisticsEditor1.SelectPlayer(p.Oid);
                        }
                    }
                }

                // These inputs are turned off by disableEditableAtBat and turned on again only
                // here, once a record is loaded.
                this.reachedByDropDown.Enabled = true;
                this.outByDropDown.Enabled = true;
                this.buntHitCheckButton.Enabled = true;
                this.infieldHitCheckButton.Enabled = true;
                this.assignOutAssistButton.Enabled = true;

                this.editableAtbatControl1.RedrawAtbatControl(-1, -1);
                this.pitchDispersionControl1.Invalidate();

                // Clearing a hit location is allowed only when the outcome has one; Point.Empty
                // counts as no location.
                this.clearHitLocationButton.Enabled = false;

                if (abc.AtBatObject.Outcome != null) 
                {
                    if (abc.AtBatObject.Outcome.InPlayLocation != Point.Empty)
                    {
                        this.clearHitLocationButton.Enabled = true;
                    }
                }
            }

            this.loadingAtbat = false;
        }

        private void pitchDispersionControl1_PitchesUpdated()
        {
            // With no plate appearance loaded, pitch changes do not touch the counts or
            // statistics.
            if (this.editableAtbatControl1.CurrentAtBat != null)
            {
                this.editableAtbatControl1.UpdatePitchCount();
                this.inGameStatisticsEditor1.RefreshStatistics();
            }
        }

        private void SelectReachedByOutType(AtBatEX atBatObject)
        {
            // These defaults stay when the record has no outcome.
            string reachedByDescriptor = "Did not reach base";
            string outByDescriptor = "Did not get out";

            if (atBatObject.Outcome != null)
            {
                if (atBatObject.Outcome.OutDescriptor != null)
                {
                    // Types with no button of their own, plus None and any value not listed, show
                    // "Not Specified".
                    switch (atBatObject.Outcome.OutDescriptor.OutType)
                    {
                        case CommonEnumerations.OutTypes.Caught: outByDescriptor = this.fliedOutButton.Caption;
                            break;
                        case CommonEnumerations.OutTypes.Forced: outByDescriptor = this.forcedOutButton.Caption;
                            break;
                        case CommonEnumerations.OutTypes.Interfered: outByDescriptor = "Not Specified";
                            break;
                        case CommonEnumerations.OutTypes.GroundedDoublePlay: outByDescriptor = this.groundedDoublePlayButton.Caption;
                            break;
                        case CommonEnumerations.OutTypes.Grounded: outByDescriptor = this.groundedOutButton.Caption;
                            break;
                        case CommonEnumerations.OutTypes.HitByBall: outByDescriptor = this.hitByBallButton.Caption;
                            break;
                        case CommonEnumerations.OutTypes.Infield: outByDescriptor = "Not Specified";
                            break;
                        case CommonEnumerations.OutTypes.Interference: outByDescriptor = this.interferedButton.Caption;
                            break;
                        case CommonEnumerations.OutTypes.None: outByDescriptor = "Not Specified";
                            break;
                        case CommonEnumerations.OutTypes.Pop: outByDescriptor = this.poppedOutButton.Caption;
                            break;
                        case CommonEnumerations.OutTypes.SacrificeBunt: outByDescriptor = this.sacrificeBuntButton.Caption;
                            break;
                        case CommonEnumerations.OutTypes.SacrificeFly: outByDescriptor = this.sacrificeFlyButton.Caption;
                            break;
                        case CommonEnumerations.OutTypes.StrikeoutLooking: outByDescriptor = this.struckOutLookingButton.Caption;
                            break;
                        case CommonEnumerations.OutTypes.StrikeoutSwinging: outByDescriptor = this.struckOutSwingingButton.Caption;
                            break;
                        case CommonEnumerations.OutTypes.Tagged: outByDescriptor = this.taggedOutButton.Caption;
                            break;
                        case CommonEnumerations.OutTypes.PickoffCS: outByDescriptor = this.pickedOffByCatcherButton.Caption;
                            break;
                        case CommonEnumerations.OutTypes.PickoffPitcher: outByDescriptor = this.pickedOffByPitcherButton.Caption;
                            break;
                        default: outByDescriptor = "Not Specified";
                            break;
                    }
                }

                // A hit descriptor takes precedence. HomeToFirstAdvancement is read only when
                // there is no hit, and an advancement is never shown together with a hit.
                if (atBatObject.Outcome.HitDescriptor != null)
                {
                    // The bunt and infield-hit toggles are set only from a hit descriptor;
                    // SelectedAtBatChanged has already cleared them.
                    this.infieldHitCheckButton.Checked = atBatObject.Outcome.HitDescriptor.InfieldHit;
                    this.buntHitCheckButton.Checked = atBatObject.Outcome.HitDescriptor.Bunt;

                    switch(atBatObject.Outcome.HitDescriptor.HitType)
                    {
                        case CommonEnumerations.HitTypes.Single: reachedByDescriptor = this.reachedBySingleButton.Caption;
                            break;
                        case CommonEnumerations.HitTypes.Double: reachedByDescriptor = this.reachedByDoubleButton.Caption;
                            break;
                        case CommonEnumerations.HitTypes.GroundRuleDouble: reachedByDescriptor = this.reachedByGRDoubleButton.Caption;
                            break;
                        case CommonEnumerations.HitTypes.Triple: reachedByDescriptor = this.reachedByTripleButton.Caption;
                            break;
                        case CommonEnumerations.HitTypes.HomeRun: reachedByDescriptor = this.reachedByHomeRunButton.Caption;
                            break;  
                        default: reachedByDescriptor = "Not Specified";
                            break;
                    }
                }
                else if (atBatObject.Outcome.HomeToFirstAdvancement != null)
                {
                    switch (atBatObject.Outcome.HomeToFirstAdvancement.AdvancementReason)
                    {
                        // Reasons with no matching button, and any value not listed, show "N/A".
                        case CommonEnumerations.AdvancementReasons.CatcherInterference: reachedByDescriptor = "N/A";
                            break;
                        case CommonEnumerations.AdvancementReasons.DefensiveIndifference: reachedByDescriptor = "N/A";
                            break;
                        case CommonEnumerations.AdvancementReasons.Sacrifice: reachedByDescriptor = this.sacrificeBuntButton.Caption;
                            break;
                        case CommonEnumerations.AdvancementReasons.StruckOut: reachedByDescriptor = this.reachedByWalkButton.Caption;
                            break;
                        case CommonEnumerations.AdvancementReasons.Walk: reachedByDescriptor = this.reachedByFieldersChoiceButton.Caption;
                            break;
                        case CommonEnumerations.AdvancementReasons.Error: reachedByDescriptor = this.reachedByErrorButton.Caption;
                            break;
                        case CommonEnumerations.AdvancementReasons.FairInterference: reachedByDescriptor = "N/A";
                            break;
                        case CommonEnumerations.AdvancementReasons.Wild: reachedByDescriptor = this.reachedByDropped3rdStrike.Caption;
                            break;
                        case CommonEnumerations.AdvancementReasons.UnfairInterference: reachedByDescriptor = this.reachedByInterference.Caption;
                            break;
                        case CommonEnumerations.AdvancementReasons.IntentionalWalk: reachedByDescriptor = this.reachedByIntentionalWalkButton.Caption;
                            break;
                        default: reachedByDescriptor = "N/A";
                            break;
                    }
                }
            }

            this.outByDropDown.Text = outByDescriptor;
            this.reachedByDropDown.Text = reachedByDescriptor;
        }

        private void UpdateTitleText()
        {
            // GetObjectByKey is used for both teams without a null check, so both team keys of the
            // current game must resolve.
            string awayTeamName = DevExpress.Xpo.Session.DefaultSession.GetObjectByKey<StatChampDataLayer.StatChampDataObjects.Team>(ScorebookGlobals.CurrentGame.AwayTeamOid).Name; 
            string homeTeamName = DevExpress.Xpo.Session.DefaultSession.GetObjectByKey<StatChampDataLayer.StatChampDataObjects.Team>(ScorebookGlobals.CurrentGame.HomeTeamOid).Name;
            Ribbon.ApplicationDocumentCaption = awayTeamName + " vs. " + homeTeamName;
        }

        private void UpdateStatusBarLabels()
        {
            string awayTeamName = DevExpress.Xpo.Session.DefaultSession.GetObjectByKey<StatChampDataLayer.StatChampDataObjects.Team>(ScorebookGlobals.CurrentGame.AwayTeamOid).Name;
            string homeTeamName = DevExpress.Xpo.Session.DefaultSession.GetObjectByKey<StatChampDataLayer.StatChampDataObjects.Team>(ScorebookGlobals.CurrentGame.HomeTeamOid).Name;

            try
            {
                // The caption is cleared first. It stays empty when no plate appearance is
                // selected, when the pitcher key is 0 or less, or when the lookup throws.
                this.currentPitcherButton.Caption = "";

                if (this.editableAtbatControl1.CurrentAtBat != null)
                {
                    if (this.editableAtbatControl1.CurrentAtBat.PitcherOid > 0)
                    {
                        // The pitcher is read through its own Session on the default data layer,
                        // not through DefaultSession.
                        Session ses = new Session(XpoDefault.DataLayer);
                        Player p = ses.GetObjectByKey<Player>(this.editableAtbatControl1.CurrentAtBat.PitcherOid);

                        if (p != null)
                        {
                            this.currentPitcherButton.Caption = "Current Pitcher: " + p.Name;
                        }
                        else
                        {
                            this.currentPitcherButton.Caption = "Current Pitcher Undtermined";
                        }
                    }
                }
            }
            catch
            {
            }

            // The label follows the scorecard the grid is showing, not the game's TopOfInning.
            if (this.classicScoreBookGrid1.ShowingTopOfInning)
            {
                this.currentlySelectedScorecardStatusBarLabel.Caption = "Viewing Away Team (" + awayTeamName + ")";
            }
            else
            {
                this.currentlySelectedScorecardStatusBarLabel.Caption = "Viewing Home Team (" + homeTeamName + ")";
            }
        }

        private void RefreshUndoRedoButtons()
        {
            this.undoCountTextItem.Caption = "";

            // Index 0 is the oldest entry, so undo stays off there. With 3 actions: index 2 allows
            // undo only, index 0 allows redo only.
            if (this.undoManager.CurrentActionIndex > 0)
            {
                this.undoButton.Enabled = true;
            }
            else
            {
                this.undoButton.Enabled = false;
            }

            // Redo needs a later action to step to. An empty list gives -1 here, so redo is off.
            if (this.undoManager.CurrentActionIndex < (this.undoManager.Actions.Count - 1))
            {
                this.redoButton.Enabled = true;
            }
            else
            {
                this.redoButton.Enabled = false;
            }
        }

        private void RefreshUndoRedoButtonsHandler()
        {
            // Undo manager changes also recheck the lineup, because they can change it.
            this.RefreshUndoRedoButtons();

            this.ToggleLineupErrors();
        }

        private void RefreshInningButtons()
        {
             
        }

        private void UpdateBoxScoreData()
        {       
            string boxscore = "", selectedInning = "";

            // The score reads away first, then home; GetRuns(true) is the away side.
            boxscore = ScorebookGlobals.CurrentGame.AwayTeamName + " " +
                ScorebookGlobals.CurrentGame.GetRuns(true).ToString() +
                ", " +
                ScorebookGlobals.CurrentGame.HomeTeamName + " " +
                ScorebookGlobals.CurrentGame.GetRuns(false).ToString();

            this.currentScoreLabel.Caption = boxscore;

            // A selected plate appearance takes precedence over a selected column header for the
            // inning label.
            if (this.editableAtbatControl1.CurrentAtBat != null)
            {
                foreach (InningEX i in ScorebookGlobals.CurrentGame.Innings)
                {
                    foreach (AtBatEX ae in i.AtBats)
                    {
                        if (ae == this.editableAtbatControl1.CurrentAtBat)
                        {
                            selectedInning = "Selected Inning: ";
                            
                            if (ScorebookGlobals.CurrentGame.TopOfInning)
                            {
                                selectedInning += "Top";
                            }
                            else
                            {
                                selectedInning += "Bot.";
                            }

                            selectedInning += " " + i.InningNumber.ToString();
                            // Outs are counted for the game's current half, the same half named in
                            // the label.
                            selectedInning += (", " + i.GetInningOuts(ScorebookGlobals.CurrentGame.TopOfInning).ToString() + " outs");
                            
                            break;
                        }
                    }

                    // The inner break leaves only the at-bat loop, so this check is needed to stop
                    // the inning loop too.
                    if (!string.IsNullOrEmpty(selectedInning))
                    {
                        break;
                    }
                }
            }
            else if(this.classicScoreBookGrid1.SelectedColumn != null)
            {
                // A column with inning 0 or less gives no label, and the caption is cleared.
                if (this.classicScoreBookGrid1.SelectedColumn.Inning > 0)
                {
                    selectedInning = "Selected Inning: ";

                    if (ScorebookGlobals.CurrentGame.TopOfInning)
                    {
                        selectedInning += "Top";
                    }
                    else
                    {
                        selectedInning += "Bot.";
                    }

                    selectedInning += " " + this.classicScoreBookGrid1.SelectedColumn.Inning.ToString();

                    foreach (InningEX i in ScorebookGlobals.CurrentGame.Innings)
                    {
                        // If no inning has this number, the label is shown without an outs count.
                        if (i.InningNumber == this.classicScoreBookGrid1.SelectedColumn.Inning)
                        {
                            selectedInning += (", " + i.GetInningOuts(ScorebookGlobals.CurrentGame.TopOfInning).ToString() + " outs");
                        }
                    }
                }
            }

            this.selectedInningLabel.Caption = selectedInning;

            this.boxScoreImageEditItem.EditValue = this.bsControl.CreateBoxScoreImage();

            // The item is made as wide as the box score image. When no image is made it falls back
            // to a fixed 350.
            if (this.boxScoreImageEditItem.EditValue != null)
            {
                this.boxScoreImageEditItem.Width = (this.boxScoreImageEditItem.EditValue as Image).Width;
            }
            else
            {
                this.boxScoreImageEditItem.Width = 350;
            }

            this.inGameStatisticsEditor1.RefreshStatistics();
        }

        private void undoButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // This needs at least two actions and an index of 1 or more, the same rule that
            // enables undoButton.
            if (this.undoManager.Actions.Count > 1)
            {
                if (this.undoManager.CurrentActionIndex >= 1)
                {
                    int inning = -1, ext = -1, index = -1;

                    if (this.editableAtbatControl1.CurrentAtBatControl != null)
                    {
                        inning = this.editableAtbatControl1.CurrentAtBatControl.Inning.InningNumber;
                        ext = this.editableAtbatControl1.CurrentAtBatControl.InningExtension;
                        index = this.editableAtbatControl1.CurrentAtBatControl.RowIndex;
                    }

                    // After UndoLast the grid is switched to the game's current half, which the
                    // undo may have changed.
                    this.undoManager.UndoLast();


                    if (ScorebookGlobals.CurrentGame.TopOfInning)
                    {
                        this.classicScoreBookGrid1.SwitchToAwayScorecard();
                    }
                    else
                    {
                        this.classicScoreBookGrid1.SwitchToHomeScorecard();
                    }

                    this.RefreshUndoRedoButtons();

                    if (inning >= 0 && ext >= 0)
                    {
                        AtbatControl ac1 = null;

                        foreach (Control ac in classicScoreBookGrid1.Controls)
                        {
                            if (ac is AtbatControl)
                            {
                                ac1 = (AtbatControl)ac;

                                if (ac1.Inning.InningNumber == inning && ac1.InningExtension == ext && ac1.RowIndex == index)
                                {
                                    // The undo may have removed the record behind this cell. In
                                    // that case the editor is reset and both drop-downs show "Not
                                    // Specified" instead of checking an empty cell.
                                    if (ac1.AtBatObject != null)
                                    {
                                        ac1.Checked = true;
                                    }
                                    else
                                    {
                                        this.editableAtbatControl1.ResetControl();

                                        this.reachedByDropDown.Text = "Not Specified";
                                        this.outByDropDown.Text = "Not Specified";
                                    }

                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }

        private void redoButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.undoManager.Actions.Count > 1)
            {
                // Redo needs a later action to exist, the same rule that enables redoButton.
                if (this.undoManager.CurrentActionIndex < (this.undoManager.Actions.Count - 1))
                {
                    int inning = -1, ext = -1, index = -1;

                    if (this.editableAtbatControl1.CurrentAtBatControl != null)
                    {
                        inning = this.editableAtbatControl1.CurrentAtBatControl.Inning.InningNumber;
                        ext = this.editableAtbatControl1.CurrentAtBatControl.InningExtension;
                        index = this.editableAtbatControl1.CurrentAtBatControl.RowIndex;
                    }
                    
                        
                    // RedoPrevious steps forward by one action. The buttons are refreshed last,
                    // after the selection is restored.
                    this.undoManager.RedoPrevious();

                    if (ScorebookGlobals.CurrentGame.TopOfInning)
                    {
                        this.classicScoreBookGrid1.SwitchToAwayScorecard();
                    }
                    else
                    {
                        this.classicScoreBookGrid1.SwitchToHomeScorecard();
                    }

                    if (inning >= 0 && ext >= 0)
                    {
                        AtbatControl ac1 = null;

                        foreach (Control ac in classicScoreBookGrid1.Controls)
                        {
                            if (ac is AtbatControl)
                            {
                                ac1 = (AtbatControl)ac;

                                 if (ac1.Inning.InningNumber == inning && ac1.InningExtension == ext && ac1.RowIndex == index)
                                {
                                    ac1.Checked = true;

                                    break;
                                }
                            }
                        }
                    }

                    this.RefreshUndoRedoButtons();
                }
            }
        }

        private void CreateNewInning()
        {
            this.Cursor = Cursors.AppStarting;

            // New innings are numbered one past the current count. A game with 9 innings gets
            // inning 10, and the same number goes into the undo description.
            int i = ScorebookGlobals.CurrentGame.Innings.Count + 1;

            InningEX ix = new InningEX ();

            ix.InningNumber = ScorebookGlobals.CurrentGame.Innings.Count + 1;

            // The inning is added to the game before the undo step is recorded, so the step is
            // taken with the new inning already in the game.
            ScorebookGlobals.CurrentGame.Innings.Add(ix);

            this.undoManager.AddUndoStep(LanviTec.CustomComponents.Scorebook.Action.ActionTypes.Undoable, "New Inning", "Created inning " + i.ToString(), ScorebookGlobals.CurrentGame);

            this.CompleteScorebookRefresh(ScorebookGlobals.CurrentGame.TopOfInning);

            this.Cursor = Cursors.Default;
        }

        private void CompleteScorebookRefresh(bool loadAwayLineup)
        {
            // True loads the away scorecard and false the home one. Callers pass the game's
            // TopOfInning.
            if (loadAwayLineup)
            {
                this.classicScoreBookGrid1.SwitchToAwayScorecard();
            }
            else
            {
                this.classicScoreBookGrid1.SwitchToHomeScorecard();
            }

            // The grid is switched first so that the buttons, lineup check and box score all work
            // from the rebuilt scorecard.
            this.RefreshUndoRedoButtons();            
            this.ToggleLineupErrors();
            this.UpdateBoxScoreData();
        }

        private void ToggleLineupErrors()
        {            
            ScorebookValidator.ValidateCurrentLineup();

            // The errors button shows only while validation reports at least one lineup error.
            if (ScorebookValidator.Errors.Count == 0)
            {
                this.lineupErrorsButton.Visibility = BarItemVisibility.Never;                
            }
            else
            {
                this.lineupErrorsButton.Visibility = BarItemVisibility.Always;
            }
        }

        private void ExtendSelectedInning()
        {
            this.Cursor = Cursors.AppStarting;

            InningEX giVal = this.classicScoreBookGrid1.GetSelectedInning();

            // With no inning selected, nothing changes and no undo step is added, but the buttons
            // are still refreshed.
            if (giVal != null)
            {
                // Only the half the grid shows is extended; the other half's count does not
                // change.
                if (this.classicScoreBookGrid1.ShowingTopOfInning)
                {
                    giVal.TopExtensions += 1;
                }
                else
                {
                    giVal.BottomExtensions += 1;
                }

                // The step is recorded after the extension count changes, and the grid is rebuilt
                // so the new column shows.
                this.undoManager.AddUndoStep(LanviTec.CustomComponents.Scorebook.Action.ActionTypes.Undoable, "Extended Inning", "Extended inning " + giVal.InningNumber.ToString(), ScorebookGlobals.CurrentGame);

                this.classicScoreBookGrid1.ResetScorebookGrid();
            }

            this.RefreshUndoRedoButtons();

            this.Cursor = Cursors.Default;            
        }

        public bool IsEditing
        {
            get
            {
                // Any EditOid of 0 or more counts as editing. Negative values mean a new game.
                return this.EditOid >= 0;
            }
        }        

        public void ResetForm()
        {
            // A new UndoManager drops all undo history, so the buttons are refreshed right after
            // to turn off.
            this.undoManager = new UndoManager();
            this.RefreshUndoRedoButtons();
            this.UpdateTitleText();
            this.UpdateStatusBarLabels();
        }

        private void disableEditableAtBat()
        {
            // This turns off the inputs that SelectedAtBatChanged turns on once a record is
            // loaded.
            this.editableAtbatControl1.ResetControl();

            this.reachedByDropDown.Enabled = false;
            this.outByDropDown.Enabled = false;
            this.buntHitCheckButton.Enabled = false;
            this.infieldHitCheckButton.Enabled = false;
            this.assignOutAssistButton.Enabled = false;
        }

        private void UpdatePitchCountPromptingSettings(IncrementPitchCountForm incForm)
        {
            this.autoAdjustPitchCountsBox.EditValue = incForm.AutoUpdatePitches;

            // The prompt setting is copied only when automatic updating is off. When it is on,
            // promptPitchCountsBox keeps its current value.
            if (!incForm.AutoUpdatePitches)
            {
                this.promptPitchCountsBox.EditValue = !incForm.DoNotShow;
            }
        }
    }
}
