#region Using directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;

using LanviTec.CustomComponents.Scorebook;

using DevExpress.Xpo;
using StatChampDataLayer.StatChampDataObjects;
using StatChampDataLayer.StatChampDataObjects.CommonEnumerations;
using DevExpress.XtraEditors;
using LanviTec.Forms.GameEntry;
using LanviTec.CustomComponents;

#endregion

namespace LanviTec.Forms.GameEntry.Scorebook
{
  public partial class ClassicGameEditor : DevExpress.XtraBars.Ribbon.RibbonForm
  {
    /// <summary>
    /// Restores the docking layout saved beside the executable, when that file exists, and then
    /// syncs the tear-away toggle buttons with the restored panels. Any exception is swallowed, so
    /// a layout file that cannot be read leaves the form running with its default panels.
    /// </summary>
    void SetUpTearablePanels()
    {
      try
      {
        if (System.IO.File.Exists(Application.StartupPath +
            "\\gameEditorDockLayout.xml"))
        {
          dockManager1.RestoreLayoutFromXml(Application.StartupPath +
              "\\gameEditorDockLayout.xml");
        }

        // Titles are set after the restore so that they override any text stored in the layout
        // file.
        this.fieldingPanel.Text = "Player Statistics";
        this.selectedAtBatDockPanel.Text = "Selected Plate Appearance";
        this.pitchDispersionDockPanel.Text = "Pitch Dispersion";

      #region Update Tear-Away button states
        // A panel counts as shown when it is visible or auto-hidden. Only a hidden panel leaves
        // its button up.
        showFieldingStatsButton.Down =
          fieldingPanel.Visibility == DockVisibility.AutoHide ||
          fieldingPanel.Visibility == DockVisibility.Visible;
        showPitchDispersionButton.Down =
          pitchDispersionDockPanel.Visibility == DockVisibility.Visible ||
          pitchDispersionDockPanel.Visibility == DockVisibility.AutoHide;
        showEditableABButton.Down =
          selectedAtBatDockPanel.Visibility == DockVisibility.Visible ||
          selectedAtBatDockPanel.Visibility == DockVisibility.AutoHide;
      #endregion
      }
      catch (Exception)
      {
      }
    }

    /// <summary>
    /// A complete update redraws the whole scorebook for the half-inning given by topOfInning.
    /// Otherwise only the undo/redo buttons and the lineup-error state are refreshed.
    /// </summary>
    void EditableAtBatUndoEventHandler(bool topOfInning, bool completeUpdate)
    {
      if(completeUpdate)
        CompleteScorebookRefresh(topOfInning);
      else
      {
        RefreshUndoRedoButtons();
        ToggleLineupErrors();
      }
    }

    /// <summary>
    /// The caption reads "Away vs. Home", and both names are looked up by Oid in the default XPO
    /// session.
    /// </summary>
    void UpdateApplicationText()
    {
      this.ribbon.ApplicationDocumentCaption = ((Team)DevExpress.Xpo.Session.DefaultSession.GetObjectByKey
        (typeof(Team), ScorebookGlobals.CurrentGame.AwayTeamOid)).Name +
        " vs. " + ((Team)DevExpress.Xpo.Session.DefaultSession.GetObjectByKey
        (typeof(Team), ScorebookGlobals.CurrentGame.HomeTeamOid)).Name;
    }

    /// <summary>
    /// Any new undo/redo entry marks the game as unsaved. Clear Hit Location starts disabled and is
    /// enabled only when the current plate appearance has an outcome whose in-play location is not
    /// Point.Empty.
    /// </summary>
    void AddedUndoRedoEvent()
    {
      this.savedGame = false;
      RefreshUndoRedoButtonsHandler();

      inGameStatisticsEditor1.RefreshStatistics();
      clearHitLocationButton.Enabled = false;
      if (editableAtbatControl1.CurrentAtBat != null &&
        editableAtbatControl1.CurrentAtBat.Outcome != null)
      {
        clearHitLocationButton.Enabled =
          editableAtbatControl1.CurrentAtBat.Outcome.InPlayLocation != Point.Empty;
      }
    }

    #region Event Handlers
    /// <summary>
    /// Lists every validator error, numbered from 1, in one message box. With no errors, only the
    /// header line is shown.
    /// </summary>
    private void lineupErrorsButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      string errorMessage = "Errors found in lineup:\r\n\r\n";
      int Count = 1;
      foreach(LineupError le in ScorebookValidator.Errors)
      {
        errorMessage += Count + ") " + le.Description + "\r\n";
        Count++;
      }
      XtraMessageBox.Show(errorMessage, "Lineup Errors", MessageBoxButtons.OK,
        MessageBoxIcon.Information);
    }
    private void reachedByBuntButton_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }
    private void reachedByDoubleButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // When no in-play pitch exists yet, the scorer is prompted to add one before the hit is
      // stored. The first two arguments are the balls and strikes still left before the limits:
      // with a ball limit of 4 and 1 ball recorded, 3 balls remain; with a strike limit of 3 and 2
      // strikes, 1 strike remains.
      if (!HasInplayPitch(editableAtbatControl1.CurrentAtBat))
      {
        //Check for a pitch entry
        PromptForPitchIncrement
          (ScorebookGlobals.CurrentGame.BallLimit - editableAtbatControl1.
          CurrentAtBat.Outcome.PitchCount.BallCount, ScorebookGlobals.
          CurrentGame.StrikeLimit - editableAtbatControl1.CurrentAtBat.
          Outcome.PitchCount.StrikeCount, 0, 1, AutoIncrementPromptType.Inplay);
      }
      // This runs after the prompt, so any pitch the scorer adds is already on the plate
      // appearance when the reached-by reason is set.
      editableAtbatControl1.SetReachedBy(AdvancementReasons.Hit, HitTypes.Double);
      // The drop-down shows the caption of the menu item that was clicked, so the caption and the
      // stored reason come from the same click.
      reachedByDropDown.Text = e.Item.Caption;
    }
    private void reachedByErrorButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      if (!HasInplayPitch(editableAtbatControl1.CurrentAtBat))
      {
        //Check for a pitch entry
        PromptForPitchIncrement
          (ScorebookGlobals.CurrentGame.BallLimit - editableAtbatControl1.
          CurrentAtBat.Outcome.PitchCount.BallCount, ScorebookGlobals.
          CurrentGame.StrikeLimit - editableAtbatControl1.CurrentAtBat.
          Outcome.PitchCount.StrikeCount, 0, 1, AutoIncrementPromptType.Inplay);
      }
      //Arrive safe on error
      editableAtbatControl1.SetReachedBy(AdvancementReasons.ErrorOther);
      reachedByDropDown.Text = e.Item.Caption;
    }
    private void reachedByFieldersChoiceButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      if (!HasInplayPitch(editableAtbatControl1.CurrentAtBat))
      {
        //Check for a pitch entry
        PromptForPitchIncrement
          (ScorebookGlobals.CurrentGame.BallLimit - editableAtbatControl1.
          CurrentAtBat.Outcome.PitchCount.BallCount, ScorebookGlobals.
          CurrentGame.StrikeLimit - editableAtbatControl1.CurrentAtBat.Outcome.
          PitchCount.StrikeCount, 0, 1, AutoIncrementPromptType.Inplay);
      }
      //Arrive safe on FC
      editableAtbatControl1.SetReachedBy(AdvancementReasons.FieldersChoice);
      reachedByDropDown.Text = e.Item.Caption;
    }
    private void reachedByGRDoubleButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      if (!HasInplayPitch(editableAtbatControl1.CurrentAtBat))
      {
        //Check for a pitch entry
        PromptForPitchIncrement
          (ScorebookGlobals.CurrentGame.BallLimit - editableAtbatControl1.
          CurrentAtBat.Outcome.PitchCount.BallCount, ScorebookGlobals.
          CurrentGame.StrikeLimit - editableAtbatControl1.CurrentAtBat.
          Outcome.PitchCount.StrikeCount, 0, 1, AutoIncrementPromptType.Inplay);
      }
      editableAtbatControl1.SetReachedBy(AdvancementReasons.Hit, HitTypes.GroundRuleDouble);
      reachedByDropDown.Text = e.Item.Caption;
    }
    private void reachedByHomeRunButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      if (!HasInplayPitch(editableAtbatControl1.CurrentAtBat))
      {
        //Check for a pitch entry
        PromptForPitchIncrement
          (ScorebookGlobals.CurrentGame.BallLimit - editableAtbatControl1.
          CurrentAtBat.Outcome.PitchCount.BallCount, ScorebookGlobals.
          CurrentGame.StrikeLimit - editableAtbatControl1.CurrentAtBat.
          Outcome.PitchCount.StrikeCount, 0, 1, AutoIncrementPromptType.Inplay);
      }
      editableAtbatControl1.SetReachedBy(AdvancementReasons.Hit, HitTypes.HomeRun);
      reachedByDropDown.Text = e.Item.Caption;
    }
    private void reachedBySingleButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      if (!HasInplayPitch(editableAtbatControl1.CurrentAtBat))
      {
        //Check for a pitch entry
        PromptForPitchIncrement
          (ScorebookGlobals.CurrentGame.BallLimit - editableAtbatControl1.
          CurrentAtBat.Outcome.PitchCount.BallCount, ScorebookGlobals.
          CurrentGame.StrikeLimit - editableAtbatControl1.CurrentAtBat.
          Outcome.PitchCount.StrikeCount, 0, 1, AutoIncrementPromptType.Inplay);
      }
      editableAtbatControl1.SetReachedBy(AdvancementReasons.Hit, HitTypes.Single);
      reachedByDropDown.Text = e.Item.Caption;
    }
    private void reachedByTripleButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      if (!HasInplayPitch(editableAtbatControl1.CurrentAtBat))
      {
        //Check for a pitch entry
        PromptForPitchIncrement
          (ScorebookGlobals.CurrentGame.BallLimit - editableAtbatControl1.
          CurrentAtBat.Outcome.PitchCount.BallCount, ScorebookGlobals.
          CurrentGame.StrikeLimit - editableAtbatControl1.CurrentAtBat.
          Outcome.PitchCount.StrikeCount, 0, 1, AutoIncrementPromptType.Inplay);
      }
      editableAtbatControl1.SetReachedBy(AdvancementReasons.Hit, HitTypes.Triple);
      reachedByDropDown.Text = e.Item.Caption;
    }
    private void reachedByWalkButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Walks check the pitch count chain before use, because the remaining-ball arithmetic below
      // reads BallCount and StrikeCount directly. If any link is null, nothing is recorded and the
      // drop-down text stays as it was.
      if (editableAtbatControl1.CurrentAtBat != null &&
        editableAtbatControl1.CurrentAtBat.Outcome != null &&
        editableAtbatControl1.CurrentAtBat.Outcome.PitchCount != null)
      {
        // The prompt is only offered when the ball limit has not already been reached. A walk with
        // a full ball count needs no extra pitch.
        if (!editableAtbatControl1.BBBallLimitReached())
        {
          //Check for pitch entry
          PromptForPitchIncrement(ScorebookGlobals.CurrentGame.BallLimit -
            editableAtbatControl1.CurrentAtBat.Outcome.PitchCount.BallCount,
            ScorebookGlobals.CurrentGame.StrikeLimit - editableAtbatControl1.
            CurrentAtBat.Outcome.PitchCount.StrikeCount, 0, 1, AutoIncrementPromptType.Walk);
        }
        editableAtbatControl1.SetReachedBy(AdvancementReasons.Walk);
        reachedByDropDown.Text = e.Item.Caption;
      }
    }
    private void reachedByDropped3rdStrike_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      if (!HasInplayPitch(editableAtbatControl1.CurrentAtBat))
      {
        //Check for a pitch entry
        PromptForPitchIncrement
          (ScorebookGlobals.CurrentGame.BallLimit - editableAtbatControl1.
          CurrentAtBat.Outcome.PitchCount.BallCount, ScorebookGlobals.
          CurrentGame.StrikeLimit - editableAtbatControl1.CurrentAtBat.
          Outcome.PitchCount.StrikeCount, 0, 1, AutoIncrementPromptType.Inplay);
      }
      editableAtbatControl1.SetReachedBy(AdvancementReasons.StruckOut);
      reachedByDropDown.Text = e.Item.Caption;
    }
    private void reachedByInterference_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      if (!HasInplayPitch(editableAtbatControl1.CurrentAtBat))
      {
        //Check for a pitch entry
        PromptForPitchIncrement
          (ScorebookGlobals.CurrentGame.BallLimit - editableAtbatControl1.
          CurrentAtBat.Outcome.PitchCount.BallCount, ScorebookGlobals.
          CurrentGame.StrikeLimit - editableAtbatControl1.CurrentAtBat.
          Outcome.PitchCount.StrikeCount, 0, 1, AutoIncrementPromptType.Inplay);
      }
      editableAtbatControl1.SetReachedBy(AdvancementReasons.CInterference);
      reachedByDropDown.Text = e.Item.Caption;
    }
    private void reachedByIntentionalWalkButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      if (editableAtbatControl1.CurrentAtBat != null &&
        editableAtbatControl1.CurrentAtBat.Outcome != null &&
        editableAtbatControl1.CurrentAtBat.Outcome.PitchCount != null)
      {
        // An intentional walk follows the same ball-limit check and Walk prompt as an ordinary
        // walk, and differs only in the reason it stores.
        if (!editableAtbatControl1.BBBallLimitReached())
        {
          //Check for pitch entry
          PromptForPitchIncrement(ScorebookGlobals.CurrentGame.BallLimit -
            editableAtbatControl1.CurrentAtBat.Outcome.PitchCount.BallCount,
            ScorebookGlobals.CurrentGame.StrikeLimit - editableAtbatControl1.
            CurrentAtBat.Outcome.PitchCount.StrikeCount, 0, 1, AutoIncrementPromptType.Walk);
        }
        editableAtbatControl1.SetReachedBy(AdvancementReasons.IBB);
        reachedByDropDown.Text = e.Item.Caption;
      }
    }
    private void reachedByHitByPitch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      if (!HasInplayPitch(editableAtbatControl1.CurrentAtBat))
      {
        //Check for a pitch entry
        PromptForPitchIncrement
          (ScorebookGlobals.CurrentGame.BallLimit - editableAtbatControl1.
          CurrentAtBat.Outcome.PitchCount.BallCount, ScorebookGlobals.
          CurrentGame.StrikeLimit - editableAtbatControl1.CurrentAtBat.
          Outcome.PitchCount.StrikeCount, 0, 1, AutoIncrementPromptType.Inplay);
      }
      editableAtbatControl1.SetReachedBy(AdvancementReasons.HitByPitch, HitTypes.Double);
      reachedByDropDown.Text = e.Item.Caption;
    }
    private void reachedByDropped3rdStrikeWP_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      if (!HasInplayPitch(editableAtbatControl1.CurrentAtBat))
      {
        //Check for a pitch entry
        PromptForPitchIncrement
          (ScorebookGlobals.CurrentGame.BallLimit - editableAtbatControl1.
          CurrentAtBat.Outcome.PitchCount.BallCount, ScorebookGlobals.
          CurrentGame.StrikeLimit - editableAtbatControl1.CurrentAtBat.
          Outcome.PitchCount.StrikeCount, 0, 1, AutoIncrementPromptType.Inplay);
      }
      editableAtbatControl1.SetReachedBy(AdvancementReasons.CWildThrow);
      reachedByDropDown.Text = e.Item.Caption;
    }
    private void fliedOutButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // For outs, SetOutBy runs first and its result gates everything else. When it returns false,
      // no pitch is prompted and the drop-down caption is left unchanged.
      if (editableAtbatControl1.SetOutBy(OutTypes.FlyBall))
      {
        // The in-play pitch prompt comes after the out is stored, which is the reverse of the
        // reached-by handlers.
        if (!HasInplayPitch(editableAtbatControl1.CurrentAtBat))
        {
          PromptForPitchIncrement
            (ScorebookGlobals.CurrentGame.BallLimit - editableAtbatControl1.
            CurrentAtBat.Outcome.PitchCount.BallCount, ScorebookGlobals.
            CurrentGame.StrikeLimit - editableAtbatControl1.CurrentAtBat.
            Outcome.PitchCount.StrikeCount, 0, 1, AutoIncrementPromptType.Inplay);
        }
        outByDropDown.Text = e.Item.Caption;
      }
    }
    private void forcedOutButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // A force out sets no pitch prompt, so the pitch count stays as entered.
      if (editableAtbatControl1.SetOutBy(OutTypes.ForceOut))
      {
        outByDropDown.Text = e.Item.Caption;
      }
    }
    private void poppedOutButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      if (editableAtbatControl1.SetOutBy(OutTypes.PopOut))
      {
        //Check for pitch entry
        if (!HasInplayPitch(editableAtbatControl1.CurrentAtBat))
        {
          PromptForPitchIncrement
            (ScorebookGlobals.CurrentGame.BallLimit - editableAtbatControl1.
            CurrentAtBat.Outcome.PitchCount.BallCount, ScorebookGlobals.
            CurrentGame.StrikeLimit - editableAtbatControl1.CurrentAtBat.
            Outcome.PitchCount.StrikeCount, 0, 1, AutoIncrementPromptType.Inplay);
        }
        outByDropDown.Text = e.Item.Caption;
      }
    }
    private void struckOutLookingButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // SetOutBy sits last in the condition. Because && short-circuits, the out is only stored
      // once the pitch count chain is known to be non-null, and the strike arithmetic below can
      // read it.
      if (editableAtbatControl1.CurrentAtBat != null &&
        editableAtbatControl1.CurrentAtBat.Outcome != null &&
        editableAtbatControl1.CurrentAtBat.Outcome.PitchCount != null &&
        editableAtbatControl1.SetOutBy(OutTypes.KLooking))
      {
        // The strike prompt is only offered when the strike limit has not been reached yet. It
        // uses the Strikeout prompt type rather than Inplay.
        if (!editableAtbatControl1.KStrikeLimitReached())
        {
          PromptForPitchIncrement(ScorebookGlobals.CurrentGame.BallLimit -
            editableAtbatControl1.CurrentAtBat.Outcome.PitchCount.BallCount,
            ScorebookGlobals.CurrentGame.StrikeLimit - editableAtbatControl1.
            CurrentAtBat.Outcome.PitchCount.StrikeCount, 0, 1, AutoIncrementPromptType.Strikeout);
        }
        outByDropDown.Text = e.Item.Caption;
      }
    }
    private void struckOutSwingingButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      if (editableAtbatControl1.CurrentAtBat != null &&
        editableAtbatControl1.CurrentAtBat.Outcome != null &&
        editableAtbatControl1.CurrentAtBat.Outcome.PitchCount != null &&
        editableAtbatControl1.SetOutBy(OutTypes.KSwinging))
      {
        // Same rule as called strikeouts: prompt for a strike only while the strike limit is
        // unmet.
        if (!editableAtbatControl1.KStrikeLimitReached())
        {
          PromptForPitchIncrement(ScorebookGlobals.CurrentGame.BallLimit -
            editableAtbatControl1.CurrentAtBat.Outcome.PitchCount.BallCount,
            ScorebookGlobals.CurrentGame.StrikeLimit - editableAtbatControl1.
            CurrentAtBat.Outcome.PitchCount.StrikeCount, 0, 1, AutoIncrementPromptType.Strikeout);
        }
        outByDropDown.Text = e.Item.Caption;
      }
    }
    private void taggedOutButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // A tag out asks for no pitch entry.
      if (editableAtbatControl1.SetOutBy(OutTypes.Tagged))
      {
        outByDropDown.Text = e.Item.Caption;
      }
    }
    private void groundedOutButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      if (editableAtbatControl1.SetOutBy(OutTypes.Grounder))
      {
        //Check for pitch entry
        if (!HasInplayPitch(editableAtbatControl1.CurrentAtBat))
        {
          PromptForPitchIncrement
            (ScorebookGlobals.CurrentGame.BallLimit - editableAtbatControl1.
            CurrentAtBat.Outcome.PitchCount.BallCount, ScorebookGlobals.
            CurrentGame.StrikeLimit - editableAtbatControl1.CurrentAtBat.
            Outcome.PitchCount.StrikeCount, 0, 1, AutoIncrementPromptType.Inplay);
        }
        outByDropDown.Text = e.Item.Caption;
      }
    }
    private void groundedDoublePlayButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      if (editableAtbatControl1.SetOutBy(OutTypes.GroundDoublePlay))
      {
        //Check for pitch entry
        if (!HasInplayPitch(editableAtbatControl1.CurrentAtBat))
        {
          PromptForPitchIncrement
            (ScorebookGlobals.CurrentGame.BallLimit - editableAtbatControl1.
            CurrentAtBat.Outcome.PitchCount.BallCount, ScorebookGlobals.
            CurrentGame.StrikeLimit - editableAtbatControl1.CurrentAtBat.
            Outcome.PitchCount.StrikeCount, 0, 1, AutoIncrementPromptType.Inplay);
        }
        outByDropDown.Text = e.Item.Caption;
      }
    }
    private void interferedButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Interference outs ask for no pitch entry.
      if (editableAtbatControl1.SetOutBy(OutTypes.Interfered))
      {
        outByDropDown.Text = e.Item.Caption;
      }
    }
    private void sacrificeFlyButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      if (editableAtbatControl1.SetOutBy(OutTypes.SacrificeFly))
      {
        //Check for pitch entry
        if (!HasInplayPitch(editableAtbatControl1.CurrentAtBat))
        {
          PromptForPitchIncrement
            (ScorebookGlobals.CurrentGame.BallLimit - editableAtbatControl1.
            CurrentAtBat.Outcome.PitchCount.BallCount, ScorebookGlobals.
            CurrentGame.StrikeLimit - editableAtbatControl1.CurrentAtBat.
            Outcome.PitchCount.StrikeCount, 0, 1, AutoIncrementPromptType.Inplay);
        }
        outByDropDown.Text = e.Item.Caption;
      }
    }
    private void sacrificeBuntButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      if (editableAtbatControl1.SetOutBy(OutTypes.SacrificeBunt))
      {
        //Check for pitch entry
        if (!HasInplayPitch(editableAtbatControl1.CurrentAtBat))
        {
          PromptForPitchIncrement
            (ScorebookGlobals.CurrentGame.BallLimit - editableAtbatControl1.
            CurrentAtBat.Outcome.PitchCount.BallCount, ScorebookGlobals.
            CurrentGame.StrikeLimit - editableAtbatControl1.CurrentAtBat.
            Outcome.PitchCount.StrikeCount, 0, 1, AutoIncrementPromptType.Inplay);
        }
        outByDropDown.Text = e.Item.Caption;
      }
    }
    private void pickedOffByPitcherButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      if (editableAtbatControl1.SetOutBy(OutTypes.CaughtStealingPitcher))
      {
        //Check for pitch entry
        if (!HasInplayPitch(editableAtbatControl1.CurrentAtBat))
        {
          PromptForPitchIncrement
            (ScorebookGlobals.CurrentGame.BallLimit - editableAtbatControl1.
            CurrentAtBat.Outcome.PitchCount.BallCount, ScorebookGlobals.
            CurrentGame.StrikeLimit - editableAtbatControl1.CurrentAtBat.
            Outcome.PitchCount.StrikeCount, 0, 1, AutoIncrementPromptType.Inplay);
        }
        outByDropDown.Text = e.Item.Caption;
      }
    }
    private void pickedOffByCatcherButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      if (editableAtbatControl1.SetOutBy(OutTypes.CaughtStealingCatcher))
      {
        //Check for pitch entry
        if (!HasInplayPitch(editableAtbatControl1.CurrentAtBat))
        {
          PromptForPitchIncrement
            (ScorebookGlobals.CurrentGame.BallLimit - editableAtbatControl1.
            CurrentAtBat.Outcome.PitchCount.BallCount, ScorebookGlobals.
            CurrentGame.StrikeLimit - editableAtbatControl1.CurrentAtBat.
            Outcome.PitchCount.StrikeCount, 0, 1, AutoIncrementPromptType.Inplay);
        }
        outByDropDown.Text = e.Item.Caption;
      }
    }
    private void hitByBallButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      if (editableAtbatControl1.SetOutBy(OutTypes.HitInPlay))
      {
        //Check for pitch entry
        if (!HasInplayPitch(editableAtbatControl1.CurrentAtBat))
        {
          PromptForPitchIncrement
            (ScorebookGlobals.CurrentGame.BallLimit - editableAtbatControl1.
            CurrentAtBat.Outcome.PitchCount.BallCount, ScorebookGlobals.
            CurrentGame.StrikeLimit - editableAtbatControl1.CurrentAtBat.
            Outcome.PitchCount.StrikeCount, 0, 1, AutoIncrementPromptType.Inplay);
        }
        outByDropDown.Text = e.Item.Caption;
      }
    }
    /// <summary>
    /// Switching to the away scorecard sets TopOfInning to true, because the away team bats in the
    /// top half. Both at-bat views are cleared before the refresh so they do not keep showing a
    /// plate appearance from the other team.
    /// </summary>
    private void awayScorecardButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      ScorebookGlobals.CurrentGame.TopOfInning = true;
      editableAtbatControl1.CurrentAtBat = null;
      pitchDispersionControl1.CurrentAtBat = null;
      // The refresh runs after TopOfInning is set, so it draws the newly chosen team.
      CompleteScorebookRefresh(ScorebookGlobals.CurrentGame.TopOfInning);
      UpdateStatusBarLabels();
      inGameStatisticsEditor1.homeTeamCheckEdit.Checked = true;
    }
    private void homeScorecardButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // The home scorecard is the bottom half, so TopOfInning is set to false before the refresh.
      ScorebookGlobals.CurrentGame.TopOfInning = false;
      editableAtbatControl1.CurrentAtBat = null;
      pitchDispersionControl1.CurrentAtBat = null;
      CompleteScorebookRefresh(ScorebookGlobals.CurrentGame.TopOfInning);
      UpdateStatusBarLabels();
      inGameStatisticsEditor1.awayTeamCheckEdit.Checked = true;
    }
    /// <summary>
    /// The ribbon button and the menu item both extend the selected inning through the same method.
    /// </summary>
    private void extendInningButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      ExtendSelectedInning();
    }
    private void extendSelectedInning_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      ExtendSelectedInning();
    }
    #endregion //Event Handlers
  }
}
