using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraReports;
using DevExpress.XtraPrinting;
using DevExpress.XtraLayout.Utils;
using DevExpress.Utils;
using DevExpress.XtraLayout;
using DevExpress.XtraBars;
using DevExpress.Xpo;
using LanviTec.Printing;
using LanviTec.Forms.GameEntry.Common;
using RendaLinDataLayer.RendaLinDataObjects.GameChildren;
using RendaLinDataLayer.RendaLinDataObjects.Charting;
using RendaLinDataLayer.RendaLinDataObjects.PlayerStatistics;
using LanviTec.Forms.GameEntry;
using RendaLinDataLayer.BusinessObjectLayer;
using RendaLinDataLayer;
using RendaLinDataLayer.RendaLinDataObjects;
using LanviTec.CustomComponents.Scorebook;
using ScorebookCustomEditors;
using RendaLinDataLayer.RendaLinDataObjects.CommonEnumerations;
using RendaLinDataLayer.RendaLinDataObjects.CommonCollections;
using RendaLinDataLayer.DataInitializationLayer;
using RendaLinDataLayer.StatisticsCalculatorLayer.Hitting;
using LanviTec.Structures;
using RendaLinDataLayer.RendaLinStructures;

namespace LanviTec.Forms.GameEntry.Scorebook
{
  public partial class ClassicGameEditor :
      DevExpress.XtraBars.Ribbon.RibbonForm
  {
    private enum AutoIncrementPromptType
    {
      Strikeout,
      Walk,
      Inplay
    }

    /// <summary>
    /// Brings a finished plate appearance's pitch count up to the game's limits. It acts only when
    /// the game prompts on pitch counts or adjusts them itself. With AutoAdjustPitches on, no
    /// dialog is shown and the change is applied directly. The balls and strikes arguments are the
    /// shortfall shown in the prompt. For example, with a BallLimit of 4 and 1 recorded ball, the
    /// caller passes 3.
    /// </summary>
    private void PromptForPitchIncrement(int balls,
        int strikes,
        int fouls,
        int inplays,
        AutoIncrementPromptType promptType)
    {
      if (ScorebookGlobals.CurrentGame.AlertPitchCounts ||
          ScorebookGlobals.CurrentGame.AutoAdjustPitches)
      {
        IncrementPitchCountForm ipcf = new IncrementPitchCountForm();

        switch (promptType)
        {
          case AutoIncrementPromptType.Inplay:
            if (!ScorebookGlobals.CurrentGame.AutoAdjustPitches)
            {
              ipcf.messageLabel.Text = "The outcome of this plate appearance suggests " +
                  "that at least one pitch should have been thrown during the plate " +
                  "appearance. Would you like RendaLin to automatically add 1 in-play" +
                  " pitch to the total pitch count?";

              // Declining keeps the dialog's auto-update choice and changes no pitch data.
              if (ipcf.ShowDialog() == DialogResult.No)
              {
                autoAdjustPitchCountsBox.EditValue = ipcf.AutoUpdatePitches;
                return;
              }
              else UpdatePitchCountPromptingSettings(ipcf);
            }

            // The in-play pitch is only recorded when an opposing pitcher is set, so a positive
            // pitcher id is required before the statistics are refreshed.
            if (ScorebookGlobals.OpposingPitcher > 0)
            {
              editableAtbatControl1.CurrentAtBat.Outcome.PitchCount.HasInplayPitch = true;
              inGameStatisticsEditor1.RefreshStatistics();
            }

            break;

          case AutoIncrementPromptType.Strikeout:
            if (!ScorebookGlobals.CurrentGame.AutoAdjustPitches)
            {
              ipcf.messageLabel.Text = "Based on your settings, strikeouts require " +
                  "at least " + ScorebookGlobals.CurrentGame.StrikeLimit + " strikes. Would you like RendaLin " +
                  "to automatically add " + strikes + " more strike(s)?";

              // Both answers store the dialog's settings; only a Yes goes on to change the count.
              if (ipcf.ShowDialog() == DialogResult.No)
              {
                UpdatePitchCountPromptingSettings(ipcf);
                return;
              }
              else UpdatePitchCountPromptingSettings(ipcf);
            }

            // This sets the count to the limit itself rather than adding the shortfall, so the box
            // ends at exactly StrikeLimit.
            editableAtbatControl1.strikesNumericBox.EditValue = ScorebookGlobals.CurrentGame.StrikeLimit;
            break;

          case AutoIncrementPromptType.Walk:
            if (!ScorebookGlobals.CurrentGame.AutoAdjustPitches)
            {
              ipcf.messageLabel.Text = "Based on your settings, walks require " +
                  "at least " + ScorebookGlobals.CurrentGame.BallLimit + " balls. Would you like RendaLin " +
                  "to automatically add " + balls + " more ball(s)?";

              if (ipcf.ShowDialog() == DialogResult.No)
              {
                UpdatePitchCountPromptingSettings(ipcf);
                return;
              }
              else UpdatePitchCountPromptingSettings(ipcf);
            }

            // This sets the count to the limit itself rather than adding the shortfall, so the box
            // ends at exactly BallLimit.
            editableAtbatControl1.ballsNumericBox.EditValue = ScorebookGlobals.CurrentGame.BallLimit;
            break;
        }
      }
    }

    /// <summary>
    /// Null-tolerant check along the whole chain; a missing at-bat, outcome or pitch count counts
    /// as no in-play pitch.
    /// </summary>
    private bool HasInplayPitch(AtBatEX atbat)
    {
      return (atbat != null &&
          atbat.Outcome != null &&
          atbat.Outcome.PitchCount != null &&
          atbat.Outcome.PitchCount.HasInplayPitch);
    }


    #region Button Methods

    private void UncheckAllHitTypeButtons()
    {

    }

    private void clearHitTypeButton_Click(object sender, EventArgs e)
    {
      UncheckAllHitTypeButtons();
      editableAtbatControl1.ClearHitType();
    }

    private void UncheckAllOutTypeButtons()
    {

    }

    private void clearOutTypeButton_Click(object sender, EventArgs e)
    {
      UncheckAllOutTypeButtons();
      editableAtbatControl1.ClearOutType();
    }

    private void didNotGetOutButton_ItemClick(object sender, ItemClickEventArgs e)
    {
      editableAtbatControl1.SetBatterNotOut();
      outByDropDown.Text = e.Item.Caption;
    }

    private void didNotReachButton_ItemClick(object sender, ItemClickEventArgs e)
    {
      editableAtbatControl1.SetBatterNotReached();
      reachedByDropDown.Text = e.Item.Caption;
    }

    private void clearAtBatButton_ItemClick(object sender, ItemClickEventArgs e)
    {
      editableAtbatControl1.ClearAtBat();

      if (editableAtbatControl1.CurrentAtBat.Pitches != null)
      {
        editableAtbatControl1.CurrentAtBat.Pitches.Clear();
        pitchDispersionControl1.Invalidate();
      }
      inGameStatisticsEditor1.RefreshStatistics();

      reachedByDropDown.Text = "Not Specified";
      outByDropDown.Text = "Not Specified";
    }

    private void caused3rdOutCheckItem_ItemClick(object sender, ItemClickEventArgs e)
    {
      // Only one at-bat per inning number may hold the third-out flag, so every flag in the
      // matching inning is cleared before this one is set. The match is on inning number alone.
      int inning = editableAtbatControl1.CurrentAtBat.GetInningNumber(ScorebookGlobals.CurrentGame);

      foreach (InningEX inningObj in ScorebookGlobals.CurrentGame.Innings)
      {
        if (inningObj.InningNumber == inning)
        {
          foreach (AtBatEX atbat in inningObj.AtBats)
          {
            if (atbat.Outcome != null && atbat.Outcome.CausedThirdOut)
              atbat.Outcome.CausedThirdOut = false;
          }
        }
      }

      // A third out implies the ball was put in play, so the user is offered an in-play pitch when
      // none is recorded. The shortfalls use the same limit-minus-count arithmetic as the walk and
      // strikeout prompts.
      if (!HasInplayPitch(editableAtbatControl1.CurrentAtBat))
      {
        PromptForPitchIncrement(
            ScorebookGlobals.CurrentGame.BallLimit - editableAtbatControl1.CurrentAtBat.Outcome.PitchCount.BallCount,
            ScorebookGlobals.CurrentGame.StrikeLimit - editableAtbatControl1.CurrentAtBat.Outcome.PitchCount.StrikeCount,
            0,
            1,
            AutoIncrementPromptType.Inplay);
      }

      // The flag is set whatever the user answered in the prompt.
      editableAtbatControl1.CurrentAtBat.Outcome.CausedThirdOut = true;
    }

    private void clearHitLocationButton_ItemClick(object sender, ItemClickEventArgs e)
    {
      editableAtbatControl1.ClearHitLocation();
    }

    private void deleteAtBatButton_ItemClick(object sender, ItemClickEventArgs e)
    {
      editableAtbatControl1.DeleteAtbat();

      reachedByDropDown.Text = "Not Specified";
      outByDropDown.Text = "Not Specified";
    }

    private void lastAtbatButton_ItemClick(object sender, ItemClickEventArgs e)
    {
      if (canUpdateLastAtbatStatus)
      {
        BarCheckItem checkButtonSender = (BarCheckItem)sender;
        editableAtbatControl1.ToggleChecked(checkButtonSender.Checked);
      }
    }


    /// <summary>
    /// Syncs the popup's check items with the selected at-bat before it opens. If the hitting side
    /// is neither Left nor Right, both items keep their previous state.
    /// </summary>
    private void atbatPopupMenu_BeforePopup(object sender, CancelEventArgs e)
    {
      if (editableAtbatControl1.CurrentAtBat != null)
      {
        if (editableAtbatControl1.CurrentAtBat.HittingSide == HittingSides.Left)
        {
          hittingRightCheckItem.Checked = false;
          hittingLeftCheckItem.Checked = true;
        }
        else if (editableAtbatControl1.CurrentAtBat.HittingSide == HittingSides.Right)
        {
          hittingRightCheckItem.Checked = true;
          hittingLeftCheckItem.Checked = false;
        }

        caused3rdOutCheckItem.Checked = false;
        if (editableAtbatControl1.CurrentAtBat.Outcome != null &&
            editableAtbatControl1.CurrentAtBat.Outcome.CausedThirdOut)
        {
          caused3rdOutCheckItem.Checked = true;
        }

        FillAtbatRunnerMenu(assignRunningStatsSubMenu);
      }
    }


    /// <summary>
    /// Rebuilds the running-statistics submenu from scratch on every popup. Runners come from
    /// Advanced or PinchRan changes in the same half and inning whose first player is the batter.
    /// Each runner appears once, because duplicates are filtered by PlayerTwoOid.
    /// </summary>
    private void FillAtbatRunnerMenu(BarSubItem runnerMenu)
    {
      AtBatEX ab = editableAtbatControl1.CurrentAtBat;
      runnerMenu.ItemLinks.Clear();

      if (ab != null)
      {
        System.Collections.ObjectModel.Collection<int> onBaseList = new System.Collections.ObjectModel.Collection<int>();
        int inning = ab.GetInningNumber(ScorebookGlobals.CurrentGame);

        foreach (PlayerChangeEX change in ScorebookGlobals.CurrentGame.PlayerChanges)
        {
          if (change.TopOfInning == ab.TopOfInning)
          {
            if (change.ChangeType == PlayerChangeTypes.Advanced ||
                change.ChangeType == PlayerChangeTypes.PinchRan)
            {
              if (change.InningNumber == inning &&
                  change.PlayerOneOid == ab.PlayerOid && !onBaseList.Contains(change.PlayerTwoOid))
              {
                onBaseList.Add(change.PlayerTwoOid);
              }
            }
          }
        }

        // All player lookups for the menu share one unit of work, which is disposed once the menu
        // is built.
        using (UnitOfWork uow = new UnitOfWork(XpoDefault.DataLayer))
        {
          BarCheckItem toAddCheck = null;

          foreach (int playerOid in onBaseList)
          {
            toAddCheck = AddRunnerToRunnerStatsMenu(runnerMenu,
                uow,
                playerOid,
                -1);

            if (ab.RunnerOid == playerOid)
              toAddCheck.Checked = true;
            else
              toAddCheck.Checked = false;
          }

          // The batter is inserted at position 0 so it always heads the menu above any runners. A
          // RunnerOid of -1 means the batter's own running is credited.
          toAddCheck = AddRunnerToRunnerStatsMenu(runnerMenu,
              uow,
              ab.PlayerOid,
              0);

          if (ab.RunnerOid == -1)
            toAddCheck.Checked = true;
          else
            toAddCheck.Checked = false;
        }
      }
    }

    /// <summary>
    /// Returns a new item even when no player exists for the id. In that case the item has no
    /// caption or handler and is not added to the menu. An insertPosition of -1 appends the item;
    /// any other value inserts it at that index.
    /// </summary>
    private BarCheckItem AddRunnerToRunnerStatsMenu(BarSubItem runnerMenu, UnitOfWork uow, int playerOid, int insertPosition)
    {
      RendaLinDataLayer.RendaLinDataObjects.Player pitcher;
      BarCheckItem toAdd = new BarCheckItem();

      pitcher = uow.GetObjectByKey<RendaLinDataLayer.RendaLinDataObjects.Player>(playerOid);

      if (pitcher != null)
      {
        toAdd.Caption = pitcher.Name;
        toAdd.Tag = playerOid;
        toAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(assignRunnerStatsClicked);

        if (insertPosition == -1)
          runnerMenu.ItemLinks.Add(toAdd);
        else
          runnerMenu.ItemLinks.Insert(insertPosition, toAdd);
      }

      return toAdd;
    }

    private void assignRunnerStatsClicked(object sender, ItemClickEventArgs e)
    {
      if (editableAtbatControl1.CurrentAtBat != null)
      {
        int playerOid = Convert.ToInt32(e.Item.Tag);

        // Choosing the batter stores -1 rather than the batter's id, matching the check logic in
        // FillAtbatRunnerMenu.
        if (playerOid != editableAtbatControl1.CurrentAtBat.PlayerOid)
          editableAtbatControl1.CurrentAtBat.RunnerOid = playerOid;
        else
          editableAtbatControl1.CurrentAtBat.RunnerOid = -1;
      }
    }


    /// <summary>
    /// Skipped while an at-bat is loading, so filling the buttons from stored data does not write
    /// back into the at-bat.
    /// </summary>
    private void buntHitCheckButton_CheckedChanged(object sender, EventArgs e)
    {
      if (!loadingAtbat)
        editableAtbatControl1.ToggleBunt(buntHitCheckButton.Checked);
    }


    private void infieldHitCheckButton_CheckedChanged(object sender, EventArgs e)
    {
      if (!loadingAtbat)
        editableAtbatControl1.ToggleInfieldHit(infieldHitCheckButton.Checked);
    }

    private void ballButton_CheckedChanged(object sender, EventArgs e)
    {
      pitchDispersionControl1.PitchType = PitchTypes.Ball;
    }

    private void strikeButton_CheckedChanged(object sender, EventArgs e)
    {
      pitchDispersionControl1.PitchType = PitchTypes.Strike;
    }

    private void foulButton_CheckedChanged(object sender, EventArgs e)
    {
      pitchDispersionControl1.PitchType = PitchTypes.Foul;
    }

    private void inPlayButton_CheckedChanged(object sender, EventArgs e)
    {
      pitchDispersionControl1.PitchType = PitchTypes.InPlay;
    }

    #endregion

    private void outByNotSpecified_ItemClick(object sender, ItemClickEventArgs e)
    {
      if (editableAtbatControl1.SetOutBy(OutTypes.NotSpecified))
        outByDropDown.Text = e.Item.Caption;
    }
    private void reachedByNotSpecifiedButton_ItemClick(object sender, ItemClickEventArgs e)
    {
      editableAtbatControl1.SetReachedBy(AdvancementReasons.NotSpecified, HitTypes.NotSpecified);
      reachedByDropDown.Text = e.Item.Caption;
    }

    private void saveAndCloseButton_ItemClick(object sender, ItemClickEventArgs e)
    {
      if (SaveGame())
      {
        this.Close();
      }
    }

    /// <summary>
    /// Copies the in-memory game onto its persistent Game record and saves it. Any exception yields
    /// false, and the save-and-close handler then keeps the form open. The cursor is restored on
    /// both paths.
    /// </summary>
    private bool SaveGame()
    {
      Cursor = Cursors.WaitCursor;

      try
      {
        Game game = Session.DefaultSession.GetObjectByKey<Game>(editOid);
        ScorebookGlobals.CurrentGame.TransferGameEXToGame(ref game);

        game.Save();
        savedGame = true;
        Cursor = Cursors.Default;
        return true;
      }
      catch (Exception)
      {
      }

      Cursor = Cursors.Default;
      return false;
    }

    private void saveGameApplicationButton_ItemClick(object sender, ItemClickEventArgs e)
    {
      SaveGame();
    }

    /// <summary>
    /// The two heat-map options are mutually exclusive. canChangeHeatOptions stops the partner
    /// handler from clearing this box again when it is unchecked programmatically. The flag is then
    /// re-enabled for the next user click.
    /// </summary>
    private void showPitchHeatMapBox_CheckedChanged(object sender, EventArgs e)
    {
      pitchDispersionControl1.ShowHeatMap = showPitchHeatMapBox.Checked;

      if (canChangeHeatOptions)
      {
        canChangeHeatOptions = false;

        if (showHeatmapForPitcherBox.Checked)
          showHeatmapForPitcherBox.Checked = false;
      }

      canChangeHeatOptions = true;
    }
    private void showPitchesBox_CheckedChanged(object sender, EventArgs e)
    {
      pitchDispersionControl1.ShowPitches = showPitchesBox.Checked;
    }
    /// <summary>
    /// Mirror of showPitchHeatMapBox_CheckedChanged, with the same reentrancy guard.
    /// </summary>
    private void showHeatmapForPitcherBox_CheckedChanged(object sender, EventArgs e)
    {
      pitchDispersionControl1.ShowHeatMapForPitcher = showHeatmapForPitcherBox.Checked;

      if (canChangeHeatOptions)
      {
        canChangeHeatOptions = false;

        if (showPitchHeatMapBox.Checked)
          showPitchHeatMapBox.Checked = false;
      }

      canChangeHeatOptions = true;
    }

    private void closeButton_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.Close();
    }

    private void caughtStealingButton_ItemClick(object sender, ItemClickEventArgs e)
    {
      if (editableAtbatControl1.SetOutBy(OutTypes.RunnerCaught))
        outByDropDown.Text = e.Item.Caption;
    }

    private void showEditableABButton_ItemClick(object sender, ItemClickEventArgs e)
    {
      if (showEditableABButton.Down)
      {
        selectedAtBatDockPanel.Show();
        selectedAtBatDockPanel.Text = "Selected Plate Appearance";
      }
      else
        selectedAtBatDockPanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
    }

    private void showPitchDispersionButton_ItemClick(object sender, ItemClickEventArgs e)
    {
      if (showPitchDispersionButton.Down)
        pitchDispersionDockPanel.Show();
      else
        pitchDispersionDockPanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
    }

    private void showFieldingStatsButton_ItemClick(object sender, ItemClickEventArgs e)
    {
      if (showFieldingStatsButton.Down)
      {
        fieldingPanel.Restore();
        fieldingPanel.Text = "Player Statistics";
      }
      else
        fieldingPanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
    }

    private void showHitLocationHeatMapButton_CheckedChanged(object sender, EventArgs e)
    {
      editableAtbatControl1.ShowHeatMap = showHitLocationHeatMapButton.Checked;
      editableAtbatControl1.RedrawAtbatControl(0, 0);
    }

    private void showLineHitLocationsButton_CheckedChanged(object sender, EventArgs e)
    {
      editableAtbatControl1.ShowLineMap = showLineHitLocationsButton.Checked;
      editableAtbatControl1.RedrawAtbatControl(0, 0);
    }

    private void hitDataFilterBox_SelectedIndexChanged(object sender, EventArgs e)
    {
      // The selected index is cast straight to HitDataTypes, so the list order must match the enum
      // order.
      editableAtbatControl1.HitDataType = (EditableAtbatControl.HitDataTypes)hitDataFilterBox.SelectedIndex;
      editableAtbatControl1.RedrawAtbatControl(0, 0);
    }

    private void selectedAtBatDockPanel_ClosedPanel(object sender, DevExpress.XtraBars.Docking.DockPanelEventArgs e)
    {
      showEditableABButton.Down = false;
    }

    private void manualStatsDockPanel_ClosedPanel(object sender, DevExpress.XtraBars.Docking.DockPanelEventArgs e)
    {
      showFieldingStatsButton.Down = false;
    }

    private void fieldingPanel_ClosingPanel(object sender, DevExpress.XtraBars.Docking.DockPanelCancelEventArgs e)
    {
      showFieldingStatsButton.Down = false;
    }

    private void pitchDispersionDockPanel_ClosingPanel(object sender, DevExpress.XtraBars.Docking.DockPanelCancelEventArgs e)
    {
      showPitchDispersionButton.Down = false;
    }

    private void commentsBox_EditValueChanged(object sender, EventArgs e)
    {
      ScorebookGlobals.CurrentGame.Comments = Convert.ToString(commentsBox.EditValue);
    }

    private void currentPitcherButton_ItemClick(object sender, ItemClickEventArgs e)
    {
      string location = "";

      // In the top of an inning the home team is fielding, so the current pitcher belongs to the
      // home lineup.
      if (ScorebookGlobals.CurrentGame.TopOfInning)
        location = "home";
      else
        location = "away";

      DevExpress.XtraEditors.XtraMessageBox.Show("To change the current pitcher, switch to the " + location + " lineup\r\nand make a substitution for the current pitcher.",
          "Current Pitcher Change",
          MessageBoxButtons.OK,
          MessageBoxIcon.Asterisk);
    }

    /// <summary>
    /// Builds the score-sheet preview. The single-team options print one sheet. The both-teams
    /// option prints the away sheet, then a break link, then the home sheet. All of them share one
    /// printing system.
    /// </summary>
    private void printGameApplicationButton_ItemClick(object sender, ItemClickEventArgs e)
    {
      try
      {
        PrintingSystem printingSystem = new PrintingSystem();
        LanviTec.Printing.Games.GameLink linka = new LanviTec.Printing.Games.GameLink();
        cLink = new LanviTec.Printing.Games.GameCLink(printingSystem);
        cLink.Landscape = true;
        cLink.Links.Add(linka);

        linka.NonPersistentGame = ScorebookGlobals.CurrentGame;

        LanviTec.Reporting.Games.ScoresheetReportOptions sro =
            new LanviTec.Reporting.Games.ScoresheetReportOptions();

        if (sro.ShowDialog() == DialogResult.OK)
        {
          if (sro.printAwaySheetBox.Checked)
          {
            linka.TeamType = LanviTec.Printing.Games.GameLink.TeamTypes.Away;
            linka.PrintBothTeams = false;
          }
          else if (sro.printHomeSheetBox.Checked)
          {
            linka.TeamType = LanviTec.Printing.Games.GameLink.TeamTypes.Home;
            linka.PrintBothTeams = false;
          }
          else if (sro.printBothSheetsBox.Checked)
          {
            // The second link reuses the first link's printing system so both sheets land in one
            // document.
            LanviTec.Printing.Games.GameLink linkb = new LanviTec.Printing.Games.GameLink(linka.PrintingSystem);
            Link breakLink = new Link();

            breakLink.CreateDetailArea += new CreateAreaEventHandler(breakLink_CreateDetailArea);

            linkb.NonPersistentGame = linka.NonPersistentGame;
            linkb.TeamType = LanviTec.Printing.Games.GameLink.TeamTypes.Home;
            linka.TeamType = LanviTec.Printing.Games.GameLink.TeamTypes.Away;

            cLink.Links.Add(breakLink);
            cLink.Links.Add(linkb);
          }

          cLink.ShowPreview();
        }
      }
      catch (Exception)
      {

      }
    }

    /// <summary>
    /// Runs between the two sheets. It forces a new page so the home sheet starts on a fresh page.
    /// </summary>
    void breakLink_CreateDetailArea(object sender, CreateAreaEventArgs e)
    {
      cLink.TeamType = LanviTec.Printing.Games.GameLink.TeamTypes.Home;
      e.Graph.PrintingSystem.InsertPageBreak((float)1.0);
    }

    private void hittingRightMenuItem_ItemClick(object sender, ItemClickEventArgs e)
    {
    }

    private void hittingLeftMenuItem_ItemClick(object sender, ItemClickEventArgs e)
    {
    }

    /// <summary>
    /// The side check is there so that unchecking the opposite box, which raises its own event,
    /// does not loop back. Unchecking a box alone never changes the hitting side.
    /// </summary>
    private void hittingRightSideCheckBox_CheckedChanged(object sender, EventArgs e)
    {
      if (editableAtbatControl1.CurrentAtBat != null)
      {
        if (hittingRightSideCheckBox.Checked &&
            editableAtbatControl1.CurrentAtBat.HittingSide != HittingSides.Right)
        {
          editableAtbatControl1.CurrentAtBat.HittingSide = HittingSides.Right;
          hittingLeftSideCheckBox.Checked = false;
        }
      }
    }

    private void hittingLeftSideCheckBox_CheckedChanged(object sender, EventArgs e)
    {
      if (editableAtbatControl1.CurrentAtBat != null)
      {
        if (hittingLeftSideCheckBox.Checked &&
            editableAtbatControl1.CurrentAtBat.HittingSide != HittingSides.Left)
        {
          editableAtbatControl1.CurrentAtBat.HittingSide = HittingSides.Left;
          hittingRightSideCheckBox.Checked = false;
        }
      }
    }
    /// <summary>
    /// Updates the at-bat first, then syncs both panel checkboxes so they match the menu choice.
    /// </summary>
    private void hittingRightCheckItem_ItemClick(object sender, ItemClickEventArgs e)
    {
      editableAtbatControl1.ToggleHittingSide(HittingSides.Right);
      hittingLeftSideCheckBox.Checked = false;
      hittingRightSideCheckBox.Checked = true;
    }

    private void hittingLeftCheckItem_ItemClick(object sender, ItemClickEventArgs e)
    {
      editableAtbatControl1.ToggleHittingSide(HittingSides.Left);
      hittingLeftSideCheckBox.Checked = true;
      hittingRightSideCheckBox.Checked = false;
    }

    /// <summary>
    /// Prompting and automatic adjustment exclude each other; turning one on switches the other
    /// off.
    /// </summary>
    private void promptPitchCountsBox_EditValueChanged(object sender, EventArgs e)
    {
      ScorebookGlobals.CurrentGame.AlertPitchCounts = Convert.ToBoolean(promptPitchCountsBox.EditValue);

      if (ScorebookGlobals.CurrentGame.AlertPitchCounts)
      {
        autoAdjustPitchCountsBox.EditValue = false;
        autoAdjustPitchCountsBox.Refresh();
      }
    }
    /// <summary>
    /// Counterpart of promptPitchCountsBox_EditValueChanged, enforcing the same exclusion from the
    /// other side.
    /// </summary>
    private void autoAdjustPitchCountsBox_EditValueChanged(object sender, EventArgs e)
    {
      ScorebookGlobals.CurrentGame.AutoAdjustPitches = Convert.ToBoolean(autoAdjustPitchCountsBox.EditValue);

      if (ScorebookGlobals.CurrentGame.AutoAdjustPitches)
      {
        promptPitchCountsBox.EditValue = false;
        promptPitchCountsBox.Refresh();
      }
    }

    private void autoShowOutAssistWindow_EditValueChanged(object sender, EventArgs e)
    {
      ScorebookGlobals.CurrentGame.AutoShowOutAssistWindow = Convert.ToBoolean(autoShowOutAssistWindow.EditValue);
    }


    private void promptAtbatCreationBox_EditValueChanged(object sender, EventArgs e)
    {
      ScorebookGlobals.CurrentGame.AlertAtbatCreation = Convert.ToBoolean(promptAtbatCreationBox.EditValue);
    }

    /// <summary>
    /// The game is saved only when the finalize dialog is confirmed with OK.
    /// </summary>
    private void finalizeGameButton_ItemClick(object sender, ItemClickEventArgs e)
    {
      FinalizeGameForm fgf = new FinalizeGameForm();

      if (fgf.ShowDialog() == DialogResult.OK)
      {
        SaveGame();
      }
    }

    private void videoTutorial_ItemClick(object sender, ItemClickEventArgs e)
    {
      System.Diagnostics.Process.Start("http://www.scorebook-help.example/tutorials/scorebook_intro/screencast.html");
    }

    private void assignOutAssistButton_Click(object sender, EventArgs e)
    {
      editableAtbatControl1.BeginAssignOutAssist();
    }

    private void exitGameEditorApplicationButton_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.Close();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
