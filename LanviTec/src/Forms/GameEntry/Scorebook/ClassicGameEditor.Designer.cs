namespace LanviTec.Forms.GameEntry.Scorebook
{
    partial class ClassicGameEditor
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClassicGameEditor));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip18 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem17 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem21 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem23 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip20 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem24 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem16 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem25 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem17 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup1 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup2 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.Utils.SuperToolTip superToolTip24 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem19 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem18 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip25 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem20 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem19 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip23 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem22 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem20 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip21 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem26 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem21 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip22 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem27 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem22 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip28 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem28 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem23 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip27 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem29 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem24 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip29 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem31 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem25 = new DevExpress.Utils.ToolTipItem();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.applicationMenu1 = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
            this.newGameApplicationButton = new DevExpress.XtraBars.BarButtonItem();
            this.openGameApplicationButton = new DevExpress.XtraBars.BarButtonItem();
            this.saveGameApplicationButton = new DevExpress.XtraBars.BarButtonItem();
            this.printGameApplicationButton = new DevExpress.XtraBars.BarButtonItem();
            this.exitGameEditorApplicationButton = new DevExpress.XtraBars.BarButtonItem();
            this.saveAndCloseButton = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.closeButton = new DevExpress.XtraBars.BarButtonItem();
            this.awayScorecardButton = new DevExpress.XtraBars.BarButtonItem();
            this.homeScorecardButton = new DevExpress.XtraBars.BarButtonItem();
            this.inningDropdownMenu = new DevExpress.XtraBars.BarSubItem();
            this.createNewInningButton = new DevExpress.XtraBars.BarButtonItem();
            this.extendInningButton = new DevExpress.XtraBars.BarButtonItem();
            this.barLinkContainerItem1 = new DevExpress.XtraBars.BarLinkContainerItem();
            this.reachedBaseDropdownMenu = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.clearAtBatButton = new DevExpress.XtraBars.BarButtonItem();
            this.selectHitLocationButton = new DevExpress.XtraBars.BarButtonItem();
            this.clearHitLocationButton = new DevExpress.XtraBars.BarButtonItem();
            this.helpButton = new DevExpress.XtraBars.BarButtonItem();
            this.undoButton = new DevExpress.XtraBars.BarButtonItem();
            this.redoButton = new DevExpress.XtraBars.BarButtonItem();
            this.showSelectedAtBatWindowButton = new DevExpress.XtraBars.BarButtonItem();
            this.showLineupsWindowButton = new DevExpress.XtraBars.BarButtonItem();
            this.showGameInfoWindowButton = new DevExpress.XtraBars.BarButtonItem();
            this.extendSelectedInning = new DevExpress.XtraBars.BarButtonItem();
            this.currentlySelectedScorecardStatusBarLabel = new DevExpress.XtraBars.BarStaticItem();
            this.selectedBatterStatusBarButton = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barLinkContainerItem2 = new DevExpress.XtraBars.BarLinkContainerItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.undoItemCountLabel = new DevExpress.XtraBars.BarStaticItem();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.undoCountStaticTextLabel = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.undoItemCountButton = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.redoItemCountButton = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.redoItemCountLabel = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.undoCountTextItem = new DevExpress.XtraBars.BarStaticItem();
            this.lineupErrorsButton = new DevExpress.XtraBars.BarButtonItem();
            this.reachedByWalkButton = new DevExpress.XtraBars.BarButtonItem();
            this.reachedBySingleButton = new DevExpress.XtraBars.BarButtonItem();
            this.reachedByDoubleButton = new DevExpress.XtraBars.BarButtonItem();
            this.reachedByGRDoubleButton = new DevExpress.XtraBars.BarButtonItem();
            this.reachedByTripleButton = new DevExpress.XtraBars.BarButtonItem();
            this.reachedByHomeRunButton = new DevExpress.XtraBars.BarButtonItem();
            this.reachedByHitByPitch = new DevExpress.XtraBars.BarButtonItem();
            this.reachedByErrorButton = new DevExpress.XtraBars.BarButtonItem();
            this.reachedByFieldersChoiceButton = new DevExpress.XtraBars.BarButtonItem();
            this.groundedOutButton = new DevExpress.XtraBars.BarButtonItem();
            this.fliedOutButton = new DevExpress.XtraBars.BarButtonItem();
            this.poppedOutButton = new DevExpress.XtraBars.BarButtonItem();
            this.taggedOutButton = new DevExpress.XtraBars.BarButtonItem();
            this.interferedButton = new DevExpress.XtraBars.BarButtonItem();
            this.struckOutSwingingButton = new DevExpress.XtraBars.BarButtonItem();
            this.struckOutLookingButton = new DevExpress.XtraBars.BarButtonItem();
            this.hitByBallButton = new DevExpress.XtraBars.BarButtonItem();
            this.forcedOutButton = new DevExpress.XtraBars.BarButtonItem();
            this.groundedDoublePlayButton = new DevExpress.XtraBars.BarButtonItem();
            this.deleteAtBatButton = new DevExpress.XtraBars.BarButtonItem();
            this.lastAtBatButton = new DevExpress.XtraBars.BarCheckItem();
            this.assignAtbatButton = new DevExpress.XtraBars.BarButtonItem();
            this.assignAtbatToButton = new DevExpress.XtraBars.BarSubItem();
            this.gameIDBox = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.scheduledInningsBox = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.startTimeBox = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.locationBox = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.weatherConditionsBox = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.seasonBox = new DevExpress.XtraBars.BarEditItem();
            this.seasonRepositoryComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.strikeLimitBox = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.ballLimitBox = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemSpinEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.neutralFieldBox = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.showEditableABButton = new DevExpress.XtraBars.BarButtonItem();
            this.showPitchDispersionButton = new DevExpress.XtraBars.BarButtonItem();
            this.showFieldingStatsButton = new DevExpress.XtraBars.BarButtonItem();
            this.currentScoreLabel = new DevExpress.XtraBars.BarStaticItem();
            this.selectedInningLabel = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.commentsBox = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.currentPitcherButton = new DevExpress.XtraBars.BarButtonItem();
            this.boxScoreImageEditItem = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.assistedPutoutAssignmentItem = new DevExpress.XtraBars.BarSubItem();
            this.unassistedPutoutAssignmentItem = new DevExpress.XtraBars.BarSubItem();
            this.hittingSideMenuItem = new DevExpress.XtraBars.BarSubItem();
            this.hittingRightCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.hittingLeftCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.hittingRightMenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.hittingLeftMenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItem2 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.barEditItem3 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.promptPitchCountsBox = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.promptAtbatCreationBox = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.autoAdjustPitchCountsBox = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCheckEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.finalizeGameButton = new DevExpress.XtraBars.BarButtonItem();
            this.causedThirdOutButton = new DevExpress.XtraBars.BarButtonItem();
            this.caused3rdOutCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.assignRunningStatsSubMenu = new DevExpress.XtraBars.BarSubItem();
            this.advanceRunnerSubMenu = new DevExpress.XtraBars.BarSubItem();
            this.advanceRunnerToSecondButton = new DevExpress.XtraBars.BarButtonItem();
            this.advanceRunnerToThirdButton = new DevExpress.XtraBars.BarButtonItem();
            this.advanceRunnerHomeButton = new DevExpress.XtraBars.BarButtonItem();
            this.takeBackAdvanceButton = new DevExpress.XtraBars.BarButtonItem();
            this.videoTutorial = new DevExpress.XtraBars.BarButtonItem();
            this.autoShowOutAssistWindow = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCheckEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.commonRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.actionsGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.scoreCardsGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.newBoxScoreGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.viewRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.undoItemCountTextBox = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemCheckEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.undoGalleryDropdown = new DevExpress.XtraBars.Ribbon.GalleryDropDown(this.components);
            this.redoGalleryDropdown = new DevExpress.XtraBars.Ribbon.GalleryDropDown(this.components);
            this.undoPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.clientPanel = new DevExpress.XtraEditors.PanelControl();
            this.classicScoreBookGrid1 = new LanviTec.CustomComponents.Scorebook.ClassicScoreBookGrid();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.hideContainerRight = new DevExpress.XtraBars.Docking.AutoHideContainer();
            this.fieldingPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer4 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.inGameStatisticsEditor1 = new LanviTec.Forms.GameEntry.Scorebook.InGameStatisticsEditor();
            this.panelContainer1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.selectedAtBatDockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.atBatScrollableArea = new DevExpress.XtraEditors.XtraScrollableControl();
            this.assignOutAssistButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.hittingLeftSideCheckBox = new DevExpress.XtraEditors.CheckEdit();
            this.hittingRightSideCheckBox = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.reachedByDropDown = new DevExpress.XtraEditors.DropDownButton();
            this.reachedByPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.didNotReachButton = new DevExpress.XtraBars.BarButtonItem();
            this.reachedByNotSpecifiedButton = new DevExpress.XtraBars.BarButtonItem();
            this.reachedByIntentionalWalkButton = new DevExpress.XtraBars.BarButtonItem();
            this.reachedByDropped3rdStrike = new DevExpress.XtraBars.BarButtonItem();
            this.reachedByDropped3rdStrikeWP = new DevExpress.XtraBars.BarButtonItem();
            this.reachedByInterference = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.sacrificeBuntButton = new DevExpress.XtraBars.BarButtonItem();
            this.sacrificeFlyButton = new DevExpress.XtraBars.BarButtonItem();
            this.outByNotSpecified = new DevExpress.XtraBars.BarButtonItem();
            this.didNotGetOutButton = new DevExpress.XtraBars.BarButtonItem();
            this.pickedOffByCatcherButton = new DevExpress.XtraBars.BarButtonItem();
            this.pickedOffByPitcherButton = new DevExpress.XtraBars.BarButtonItem();
            this.caughtStealingButton = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.hitDataFilterBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.showLineHitLocationsButton = new DevExpress.XtraEditors.CheckEdit();
            this.showHitLocationHeatMapButton = new DevExpress.XtraEditors.CheckEdit();
            this.infieldHitCheckButton = new DevExpress.XtraEditors.CheckEdit();
            this.buntHitCheckButton = new DevExpress.XtraEditors.CheckEdit();
            this.outByDropDown = new DevExpress.XtraEditors.DropDownButton();
            this.outTypePopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.editableAtbatControl1 = new LanviTec.CustomComponents.Scorebook.EditableAtbatControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pitchDispersionDockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer2 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.inPlayButton = new DevExpress.XtraEditors.CheckButton();
            this.showHeatmapForPitcherBox = new DevExpress.XtraEditors.CheckEdit();
            this.showPitchesBox = new DevExpress.XtraEditors.CheckEdit();
            this.showPitchHeatMapBox = new DevExpress.XtraEditors.CheckEdit();
            this.foulButton = new DevExpress.XtraEditors.CheckButton();
            this.pitchDispersionControl1 = new LanviTec.CustomComponents.Scorebook.PitchDispersionControl();
            this.strikeButton = new DevExpress.XtraEditors.CheckButton();
            this.ballButton = new DevExpress.XtraEditors.CheckButton();
            this.inningHeaderPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.atbatPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.redoPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.primaryHelpProvider = new System.Windows.Forms.HelpProvider();
            this.putoutPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seasonRepositoryComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.undoItemCountTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.undoGalleryDropdown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.redoGalleryDropdown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.undoPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).BeginInit();
            this.clientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.hideContainerRight.SuspendLayout();
            this.fieldingPanel.SuspendLayout();
            this.controlContainer4.SuspendLayout();
            this.panelContainer1.SuspendLayout();
            this.selectedAtBatDockPanel.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.atBatScrollableArea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hittingLeftSideCheckBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hittingRightSideCheckBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reachedByPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hitDataFilterBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.showLineHitLocationsButton.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.showHitLocationHeatMapButton.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infieldHitCheckButton.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buntHitCheckButton.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.outTypePopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.pitchDispersionDockPanel.SuspendLayout();
            this.controlContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.showHeatmapForPitcherBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.showPitchesBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.showPitchHeatMapBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inningHeaderPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atbatPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.redoPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.putoutPopupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonDropDownControl = this.applicationMenu1;
            this.ribbon.ApplicationButtonKeyTip = "";
            this.ribbon.ApplicationCaption = "Scorebook Editor";
            this.ribbon.ApplicationIcon = ((System.Drawing.Bitmap)(resources.GetObject("ribbon.ApplicationIcon")));
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.saveAndCloseButton,
            this.barButtonItem1,
            this.barButtonItem2,
            this.closeButton,
            this.awayScorecardButton,
            this.homeScorecardButton,
            this.inningDropdownMenu,
            this.createNewInningButton,
            this.extendInningButton,
            this.newGameApplicationButton,
            this.openGameApplicationButton,
            this.saveGameApplicationButton,
            this.barLinkContainerItem1,
            this.printGameApplicationButton,
            this.exitGameEditorApplicationButton,
            this.reachedBaseDropdownMenu,
            this.barSubItem1,
            this.clearAtBatButton,
            this.selectHitLocationButton,
            this.clearHitLocationButton,
            this.helpButton,
            this.undoButton,
            this.redoButton,
            this.showSelectedAtBatWindowButton,
            this.showLineupsWindowButton,
            this.showGameInfoWindowButton,
            this.extendSelectedInning,
            this.currentlySelectedScorecardStatusBarLabel,
            this.selectedBatterStatusBarButton,
            this.barButtonItem4,
            this.barLinkContainerItem2,
            this.barStaticItem1,
            this.undoItemCountLabel,
            this.barEditItem1,
            this.undoCountStaticTextLabel,
            this.barButtonItem5,
            this.undoItemCountButton,
            this.barStaticItem2,
            this.redoItemCountButton,
            this.barStaticItem3,
            this.redoItemCountLabel,
            this.barButtonItem6,
            this.undoCountTextItem,
            this.lineupErrorsButton,
            this.reachedByWalkButton,
            this.reachedBySingleButton,
            this.reachedByDoubleButton,
            this.reachedByGRDoubleButton,
            this.reachedByTripleButton,
            this.reachedByHomeRunButton,
            this.reachedByHitByPitch,
            this.reachedByErrorButton,
            this.reachedByFieldersChoiceButton,
            this.groundedOutButton,
            this.fliedOutButton,
            this.poppedOutButton,
            this.taggedOutButton,
            this.interferedButton,
            this.struckOutSwingingButton,
            this.struckOutLookingButton,
            this.hitByBallButton,
            this.forcedOutButton,
            this.groundedDoublePlayButton,
            this.deleteAtBatButton,
            this.lastAtBatButton,
            this.assignAtbatButton,
            this.assignAtbatToButton,
            this.gameIDBox,
            this.scheduledInningsBox,
            this.startTimeBox,
            this.locationBox,
            this.weatherConditionsBox,
            this.seasonBox,
            this.strikeLimitBox,
            this.ballLimitBox,
            this.neutralFieldBox,
            this.showEditableABButton,
            this.showPitchDispersionButton,
            this.showFieldingStatsButton,
            this.currentScoreLabel,
            this.selectedInningLabel,
            this.barButtonItem7,
            this.commentsBox,
            this.currentPitcherButton,
            this.boxScoreImageEditItem,
            this.barButtonItem3,
            this.assistedPutoutAssignmentItem,
            this.unassistedPutoutAssignmentItem,
            this.hittingSideMenuItem,
            this.hittingRightMenuItem,
            this.hittingLeftMenuItem,
            this.hittingRightCheckItem,
            this.hittingLeftCheckItem,
            this.barEditItem2,
            this.barEditItem3,
            this.promptPitchCountsBox,
            this.promptAtbatCreationBox,
            this.autoAdjustPitchCountsBox,
            this.finalizeGameButton,
            this.causedThirdOutButton,
            this.caused3rdOutCheckItem,
            this.assignRunningStatsSubMenu,
            this.advanceRunnerSubMenu,
            this.advanceRunnerToSecondButton,
            this.advanceRunnerToThirdButton,
            this.advanceRunnerHomeButton,
            this.takeBackAdvanceButton,
            this.videoTutorial,
            this.autoShowOutAssistWindow});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 140;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.commonRibbonPage,
            this.viewRibbonPage,
            this.ribbonPage1});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.undoItemCountTextBox,
            this.repositoryItemTextEdit2,
            this.repositoryItemSpinEdit1,
            this.repositoryItemDateEdit1,
            this.repositoryItemTextEdit3,
            this.repositoryItemTextEdit4,
            this.repositoryItemTextEdit5,
            this.seasonRepositoryComboBox,
            this.repositoryItemSpinEdit2,
            this.repositoryItemSpinEdit3,
            this.repositoryItemCheckEdit1,
            this.repositoryItemTextEdit6,
            this.repositoryItemMemoEdit1,
            this.repositoryItemPictureEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3,
            this.repositoryItemCheckEdit4,
            this.repositoryItemCheckEdit5,
            this.repositoryItemCheckEdit6,
            this.repositoryItemCheckEdit7,
            this.repositoryItemCheckEdit8});
            this.ribbon.SelectedPage = this.commonRibbonPage;
            this.ribbon.Size = new System.Drawing.Size(991, 149);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ItemLinks.Add(this.saveGameApplicationButton);
            this.ribbon.Toolbar.ItemLinks.Add(this.undoButton, true);
            this.ribbon.Toolbar.ItemLinks.Add(this.redoButton);
            this.ribbon.Toolbar.ItemLinks.Add(this.printGameApplicationButton, true);
            this.ribbon.Toolbar.ItemLinks.Add(this.videoTutorial, true);
            this.ribbon.Toolbar.ItemLinks.Add(this.helpButton);
            this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Above;
            this.ribbon.TransparentEditors = true;
            // 
            // applicationMenu1
            // 
            this.applicationMenu1.BottomPaneControlContainer = null;
            this.applicationMenu1.ItemLinks.Add(this.newGameApplicationButton);
            this.applicationMenu1.ItemLinks.Add(this.openGameApplicationButton);
            this.applicationMenu1.ItemLinks.Add(this.saveGameApplicationButton);
            this.applicationMenu1.ItemLinks.Add(this.printGameApplicationButton, true);
            this.applicationMenu1.ItemLinks.Add(this.exitGameEditorApplicationButton, true);
            this.applicationMenu1.Name = "applicationMenu1";
            this.applicationMenu1.Ribbon = this.ribbon;
            this.applicationMenu1.RightPaneControlContainer = null;
            this.applicationMenu1.RightPaneWidth = 240;
            // 
            // newGameApplicationButton
            // 
            this.newGameApplicationButton.Caption = "New Game";
            this.newGameApplicationButton.Description = "Setup and edit a new game.";
            this.newGameApplicationButton.Glyph = ((System.Drawing.Image)(resources.GetObject("newGameApplicationButton.Glyph")));
            this.newGameApplicationButton.Id = 13;
            this.newGameApplicationButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("newGameApplicationButton.LargeGlyph")));
            this.newGameApplicationButton.Name = "newGameApplicationButton";
            // 
            // openGameApplicationButton
            // 
            this.openGameApplicationButton.Caption = "Open";
            this.openGameApplicationButton.Description = "Open an existing game.";
            this.openGameApplicationButton.Glyph = ((System.Drawing.Image)(resources.GetObject("openGameApplicationButton.Glyph")));
            this.openGameApplicationButton.Id = 14;
            this.openGameApplicationButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("openGameApplicationButton.LargeGlyph")));
            this.openGameApplicationButton.Name = "openGameApplicationButton";
            // 
            // saveGameApplicationButton
            // 
            this.saveGameApplicationButton.Caption = "Save";
            this.saveGameApplicationButton.Description = "Save this game and continue editing it.";
            this.saveGameApplicationButton.Glyph = ((System.Drawing.Image)(resources.GetObject("saveGameApplicationButton.Glyph")));
            this.saveGameApplicationButton.Id = 15;
            this.saveGameApplicationButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("saveGameApplicationButton.LargeGlyph")));
            this.saveGameApplicationButton.Name = "saveGameApplicationButton";
            toolTipTitleItem1.Text = "Save";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.saveGameApplicationButton.SuperTip = superToolTip1;
            this.saveGameApplicationButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.saveGameApplicationButton_ItemClick);
            // 
            // printGameApplicationButton
            // 
            this.printGameApplicationButton.Caption = "Print";
            this.printGameApplicationButton.Description = "Print the score cards, box score, hitting charts, and/or statistics from this gam" +
                "e.";
            this.printGameApplicationButton.Glyph = ((System.Drawing.Image)(resources.GetObject("printGameApplicationButton.Glyph")));
            this.printGameApplicationButton.Id = 17;
            this.printGameApplicationButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("printGameApplicationButton.LargeGlyph")));
            this.printGameApplicationButton.Name = "printGameApplicationButton";
            this.printGameApplicationButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printGameApplicationButton_ItemClick);
            // 
            // exitGameEditorApplicationButton
            // 
            this.exitGameEditorApplicationButton.Caption = "Exit";
            this.exitGameEditorApplicationButton.Description = "Close the scorebook editor.";
            this.exitGameEditorApplicationButton.Glyph = ((System.Drawing.Image)(resources.GetObject("exitGameEditorApplicationButton.Glyph")));
            this.exitGameEditorApplicationButton.Id = 18;
            this.exitGameEditorApplicationButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("exitGameEditorApplicationButton.LargeGlyph")));
            this.exitGameEditorApplicationButton.Name = "exitGameEditorApplicationButton";
            this.exitGameEditorApplicationButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exitGameEditorApplicationButton_ItemClick);
            // 
            // saveAndCloseButton
            // 
            this.saveAndCloseButton.Caption = "Save && Close";
            this.saveAndCloseButton.Description = "Save the game and close the game editor";
            this.saveAndCloseButton.Glyph = ((System.Drawing.Image)(resources.GetObject("saveAndCloseButton.Glyph")));
            this.saveAndCloseButton.Id = 0;
            this.saveAndCloseButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("saveAndCloseButton.LargeGlyph")));
            this.saveAndCloseButton.Name = "saveAndCloseButton";
            toolTipTitleItem2.Text = "Save && Close";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Save the game and close the scorebook editor.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem1);
            this.saveAndCloseButton.SuperTip = superToolTip2;
            this.saveAndCloseButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.saveAndCloseButton_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 2;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "barButtonItem2";
            this.barButtonItem2.Id = 3;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // closeButton
            // 
            this.closeButton.Caption = "Close";
            this.closeButton.Description = "Close the game editor";
            this.closeButton.Glyph = ((System.Drawing.Image)(resources.GetObject("closeButton.Glyph")));
            this.closeButton.Id = 5;
            this.closeButton.Name = "closeButton";
            toolTipTitleItem4.Text = "Close";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Close the scorebook editor.";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem2);
            this.closeButton.SuperTip = superToolTip4;
            this.closeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeButton_ItemClick);
            // 
            // awayScorecardButton
            // 
            this.awayScorecardButton.Caption = "Away Score Card";
            this.awayScorecardButton.Glyph = ((System.Drawing.Image)(resources.GetObject("awayScorecardButton.Glyph")));
            this.awayScorecardButton.Id = 6;
            this.awayScorecardButton.Name = "awayScorecardButton";
            toolTipTitleItem5.Text = "Away Score Card";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Switch to the away team\'s score card.";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem3);
            this.awayScorecardButton.SuperTip = superToolTip5;
            this.awayScorecardButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.awayScorecardButton_ItemClick);
            // 
            // homeScorecardButton
            // 
            this.homeScorecardButton.Caption = "Home Score Card";
            this.homeScorecardButton.Glyph = ((System.Drawing.Image)(resources.GetObject("homeScorecardButton.Glyph")));
            this.homeScorecardButton.Id = 7;
            this.homeScorecardButton.Name = "homeScorecardButton";
            toolTipTitleItem7.Text = "Home Score Card";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Switch to the home team\'s score card.";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipItem4);
            this.homeScorecardButton.SuperTip = superToolTip7;
            this.homeScorecardButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.homeScorecardButton_ItemClick);
            // 
            // inningDropdownMenu
            // 
            this.inningDropdownMenu.Caption = "Innings";
            this.inningDropdownMenu.Glyph = ((System.Drawing.Image)(resources.GetObject("inningDropdownMenu.Glyph")));
            this.inningDropdownMenu.Id = 9;
            this.inningDropdownMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.createNewInningButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.extendInningButton)});
            this.inningDropdownMenu.Name = "inningDropdownMenu";
            toolTipTitleItem8.Text = "Innings Dropdown Menu";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Create a new inning and add it to the right side of the score cards or extend an" +
                " existing inning if the team has batted around in an inning.";
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipItem5);
            this.inningDropdownMenu.SuperTip = superToolTip8;
            // 
            // createNewInningButton
            // 
            this.createNewInningButton.Caption = "Create a New Inning";
            this.createNewInningButton.Glyph = ((System.Drawing.Image)(resources.GetObject("createNewInningButton.Glyph")));
            this.createNewInningButton.Id = 10;
            this.createNewInningButton.Name = "createNewInningButton";
            toolTipTitleItem9.Text = "Create a New Inning";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Add a new inning to the right side of the score cards.";
            superToolTip9.Items.Add(toolTipTitleItem9);
            superToolTip9.Items.Add(toolTipItem6);
            this.createNewInningButton.SuperTip = superToolTip9;
            this.createNewInningButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.createNewInningButton_ItemClick);
            // 
            // extendInningButton
            // 
            this.extendInningButton.Caption = "Extend an Inning";
            this.extendInningButton.Glyph = ((System.Drawing.Image)(resources.GetObject("extendInningButton.Glyph")));
            this.extendInningButton.Id = 11;
            this.extendInningButton.Name = "extendInningButton";
            toolTipTitleItem10.Text = "Extend an Inning";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "This adds an additional scoring column for an existing inning. This is helpful wh" +
                "en a team bats around in a single inning.";
            superToolTip10.Items.Add(toolTipTitleItem10);
            superToolTip10.Items.Add(toolTipItem7);
            this.extendInningButton.SuperTip = superToolTip10;
            this.extendInningButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.extendInningButton_ItemClick);
            // 
            // barLinkContainerItem1
            // 
            this.barLinkContainerItem1.Caption = "barLinkContainerItem1";
            this.barLinkContainerItem1.Id = 16;
            this.barLinkContainerItem1.Name = "barLinkContainerItem1";
            // 
            // reachedBaseDropdownMenu
            // 
            this.reachedBaseDropdownMenu.Caption = "Reached Base";
            this.reachedBaseDropdownMenu.Glyph = ((System.Drawing.Image)(resources.GetObject("reachedBaseDropdownMenu.Glyph")));
            this.reachedBaseDropdownMenu.Id = 23;
            this.reachedBaseDropdownMenu.Name = "reachedBaseDropdownMenu";
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "Got Out";
            this.barSubItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("barSubItem1.Glyph")));
            this.barSubItem1.Id = 24;
            this.barSubItem1.Name = "barSubItem1";
            // 
            // clearAtBatButton
            // 
            this.clearAtBatButton.Caption = "Clear Plate Appearance";
            this.clearAtBatButton.Glyph = ((System.Drawing.Image)(resources.GetObject("clearAtBatButton.Glyph")));
            this.clearAtBatButton.Id = 25;
            this.clearAtBatButton.Name = "clearAtBatButton";
            toolTipTitleItem12.Text = "Clear Plate Appearance";
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "Clearing a plate appearance removes all the changes you\'ve made to it such as th" +
                "e pitch count, hit location, out number, etc.  This *does not remove* the plate" +
                " appearance from the inning.";
            superToolTip12.Items.Add(toolTipTitleItem12);
            superToolTip12.Items.Add(toolTipItem8);
            this.clearAtBatButton.SuperTip = superToolTip12;
            this.clearAtBatButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.clearAtBatButton_ItemClick);
            // 
            // selectHitLocationButton
            // 
            this.selectHitLocationButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.selectHitLocationButton.Caption = "Select Hit Location";
            this.selectHitLocationButton.Glyph = ((System.Drawing.Image)(resources.GetObject("selectHitLocationButton.Glyph")));
            this.selectHitLocationButton.Id = 26;
            this.selectHitLocationButton.Name = "selectHitLocationButton";
            this.selectHitLocationButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.selectHitLocationButton_ItemClick);
            this.selectHitLocationButton.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.selectHitLocationButton_DownChanged);
            // 
            // clearHitLocationButton
            // 
            this.clearHitLocationButton.Caption = "Clear Hit Location";
            this.clearHitLocationButton.Glyph = ((System.Drawing.Image)(resources.GetObject("clearHitLocationButton.Glyph")));
            this.clearHitLocationButton.Id = 27;
            this.clearHitLocationButton.Name = "clearHitLocationButton";
            toolTipTitleItem13.Text = "Clear Hit Location";
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "If you have chosen a hit location, this will remove that from this plate appeara" +
                "nce.";
            superToolTip13.Items.Add(toolTipTitleItem13);
            superToolTip13.Items.Add(toolTipItem9);
            this.clearHitLocationButton.SuperTip = superToolTip13;
            this.clearHitLocationButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.clearHitLocationButton_ItemClick);
            // 
            // helpButton
            // 
            this.helpButton.Caption = "Help";
            this.helpButton.Description = "Open StatChamp\'s help system.";
            this.helpButton.Glyph = ((System.Drawing.Image)(resources.GetObject("helpButton.Glyph")));
            this.helpButton.Id = 31;
            this.helpButton.Name = "helpButton";
            this.helpButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.helpButton_ItemClick);
            // 
            // undoButton
            // 
            this.undoButton.Caption = "Undo Last Action";
            this.undoButton.Glyph = ((System.Drawing.Image)(resources.GetObject("undoButton.Glyph")));
            this.undoButton.Id = 32;
            this.undoButton.Name = "undoButton";
            toolTipTitleItem16.Text = "Undo";
            superToolTip17.Items.Add(toolTipTitleItem16);
            this.undoButton.SuperTip = superToolTip17;
            this.undoButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.undoButton_ItemClick);
            // 
            // redoButton
            // 
            this.redoButton.Caption = "Redo Last Action";
            this.redoButton.Glyph = ((System.Drawing.Image)(resources.GetObject("redoButton.Glyph")));
            this.redoButton.Id = 33;
            this.redoButton.Name = "redoButton";
            toolTipTitleItem17.Text = "Redo";
            superToolTip18.Items.Add(toolTipTitleItem17);
            this.redoButton.SuperTip = superToolTip18;
            this.redoButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.redoButton_ItemClick);
            // 
            // showSelectedAtBatWindowButton
            // 
            this.showSelectedAtBatWindowButton.Caption = "Show Selected Plate Appearance";
            this.showSelectedAtBatWindowButton.Id = 34;
            this.showSelectedAtBatWindowButton.Name = "showSelectedAtBatWindowButton";
            // 
            // showLineupsWindowButton
            // 
            this.showLineupsWindowButton.Caption = "Show Lineups";
            this.showLineupsWindowButton.Id = 35;
            this.showLineupsWindowButton.Name = "showLineupsWindowButton";
            // 
            // showGameInfoWindowButton
            // 
            this.showGameInfoWindowButton.Caption = "Show Game Info && Statistics";
            this.showGameInfoWindowButton.Id = 36;
            this.showGameInfoWindowButton.Name = "showGameInfoWindowButton";
            // 
            // extendSelectedInning
            // 
            this.extendSelectedInning.Caption = "Extend this Inning";
            this.extendSelectedInning.Id = 37;
            this.extendSelectedInning.Name = "extendSelectedInning";
            this.extendSelectedInning.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.extendSelectedInning_ItemClick);
            // 
            // currentlySelectedScorecardStatusBarLabel
            // 
            this.currentlySelectedScorecardStatusBarLabel.Caption = "Viewing Scorecard for ";
            this.currentlySelectedScorecardStatusBarLabel.Id = 38;
            this.currentlySelectedScorecardStatusBarLabel.Name = "currentlySelectedScorecardStatusBarLabel";
            this.currentlySelectedScorecardStatusBarLabel.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // selectedBatterStatusBarButton
            // 
            this.selectedBatterStatusBarButton.Id = 39;
            this.selectedBatterStatusBarButton.Name = "selectedBatterStatusBarButton";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "Undo Step 1";
            this.barButtonItem4.Id = 40;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // barLinkContainerItem2
            // 
            this.barLinkContainerItem2.Caption = "barLinkContainerItem2";
            this.barLinkContainerItem2.Id = 42;
            this.barLinkContainerItem2.Name = "barLinkContainerItem2";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Undo 15 Actions";
            this.barStaticItem1.Glyph = global::LanviTec.Properties.Resources.undoIcon;
            this.barStaticItem1.Id = 43;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // undoItemCountLabel
            // 
            this.undoItemCountLabel.Id = 44;
            this.undoItemCountLabel.Name = "undoItemCountLabel";
            this.undoItemCountLabel.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "barEditItem1";
            this.barEditItem1.Edit = this.repositoryItemTextEdit1;
            this.barEditItem1.Id = 45;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // undoCountStaticTextLabel
            // 
            this.undoCountStaticTextLabel.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.undoCountStaticTextLabel.Caption = "Undo 15 Actions";
            this.undoCountStaticTextLabel.Id = 46;
            this.undoCountStaticTextLabel.Name = "undoCountStaticTextLabel";
            this.undoCountStaticTextLabel.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "Test";
            this.barButtonItem5.Id = 47;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // undoItemCountButton
            // 
            this.undoItemCountButton.Id = 48;
            this.undoItemCountButton.Name = "undoItemCountButton";
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = "Test";
            this.barStaticItem2.Id = 49;
            this.barStaticItem2.Name = "barStaticItem2";
            this.barStaticItem2.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // redoItemCountButton
            // 
            this.redoItemCountButton.Id = 50;
            this.redoItemCountButton.Name = "redoItemCountButton";
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Id = 51;
            this.barStaticItem3.Name = "barStaticItem3";
            this.barStaticItem3.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // redoItemCountLabel
            // 
            this.redoItemCountLabel.Id = 52;
            this.redoItemCountLabel.Name = "redoItemCountLabel";
            this.redoItemCountLabel.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "barButtonItem6";
            this.barButtonItem6.Id = 53;
            this.barButtonItem6.Name = "barButtonItem6";
            // 
            // undoCountTextItem
            // 
            this.undoCountTextItem.Caption = "Undo x Items";
            this.undoCountTextItem.Id = 54;
            this.undoCountTextItem.Name = "undoCountTextItem";
            this.undoCountTextItem.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // lineupErrorsButton
            // 
            this.lineupErrorsButton.Caption = "Lineup errors found";
            this.lineupErrorsButton.Glyph = ((System.Drawing.Image)(resources.GetObject("lineupErrorsButton.Glyph")));
            this.lineupErrorsButton.Id = 55;
            this.lineupErrorsButton.Name = "lineupErrorsButton";
            this.lineupErrorsButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.lineupErrorsButton_ItemClick);
            // 
            // reachedByWalkButton
            // 
            this.reachedByWalkButton.Caption = "Walked (BB)";
            this.reachedByWalkButton.Id = 57;
            this.reachedByWalkButton.Name = "reachedByWalkButton";
            this.reachedByWalkButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.reachedByWalkButton_ItemClick);
            // 
            // reachedBySingleButton
            // 
            this.reachedBySingleButton.Caption = "Hit Single (1B)";
            this.reachedBySingleButton.Id = 58;
            this.reachedBySingleButton.Name = "reachedBySingleButton";
            this.reachedBySingleButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.reachedBySingleButton_ItemClick);
            // 
            // reachedByDoubleButton
            // 
            this.reachedByDoubleButton.Caption = "Hit Double (2B)";
            this.reachedByDoubleButton.Id = 59;
            this.reachedByDoubleButton.Name = "reachedByDoubleButton";
            this.reachedByDoubleButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.reachedByDoubleButton_ItemClick);
            // 
            // reachedByGRDoubleButton
            // 
            this.reachedByGRDoubleButton.Caption = "Hit GR Double (GR)";
            this.reachedByGRDoubleButton.Id = 60;
            this.reachedByGRDoubleButton.Name = "reachedByGRDoubleButton";
            this.reachedByGRDoubleButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.reachedByGRDoubleButton_ItemClick);
            // 
            // reachedByTripleButton
            // 
            this.reachedByTripleButton.Caption = "Hit Triple (3B)";
            this.reachedByTripleButton.Id = 61;
            this.reachedByTripleButton.Name = "reachedByTripleButton";
            this.reachedByTripleButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.reachedByTripleButton_ItemClick);
            // 
            // reachedByHomeRunButton
            // 
            this.reachedByHomeRunButton.Caption = "Hit Home Run (HR)";
            this.reachedByHomeRunButton.Id = 62;
            this.reachedByHomeRunButton.Name = "reachedByHomeRunButton";
            this.reachedByHomeRunButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.reachedByHomeRunButton_ItemClick);
            // 
            // reachedByHitByPitch
            // 
            this.reachedByHitByPitch.Caption = "Hit By Pitch (HP)";
            this.reachedByHitByPitch.Id = 63;
            this.reachedByHitByPitch.Name = "reachedByHitByPitch";
            this.reachedByHitByPitch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.reachedByHitByPitch_ItemClick);
            // 
            // reachedByErrorButton
            // 
            this.reachedByErrorButton.Caption = "Fielding Error (FE)";
            this.reachedByErrorButton.Id = 64;
            this.reachedByErrorButton.Name = "reachedByErrorButton";
            this.reachedByErrorButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.reachedByErrorButton_ItemClick);
            // 
            // reachedByFieldersChoiceButton
            // 
            this.reachedByFieldersChoiceButton.Caption = "Fielder\'s Choice (FC)";
            this.reachedByFieldersChoiceButton.Id = 65;
            this.reachedByFieldersChoiceButton.Name = "reachedByFieldersChoiceButton";
            this.reachedByFieldersChoiceButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.reachedByFieldersChoiceButton_ItemClick);
            // 
            // groundedOutButton
            // 
            this.groundedOutButton.Caption = "Grounded Out (GO)";
            this.groundedOutButton.Id = 66;
            this.groundedOutButton.Name = "groundedOutButton";
            this.groundedOutButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.groundedOutButton_ItemClick);
            // 
            // fliedOutButton
            // 
            this.fliedOutButton.Caption = "Flied Out (FO)";
            this.fliedOutButton.Id = 67;
            this.fliedOutButton.Name = "fliedOutButton";
            this.fliedOutButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.fliedOutButton_ItemClick);
            // 
            // poppedOutButton
            // 
            this.poppedOutButton.Caption = "Popped Out (PO)";
            this.poppedOutButton.Id = 68;
            this.poppedOutButton.Name = "poppedOutButton";
            this.poppedOutButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.poppedOutButton_ItemClick);
            // 
            // taggedOutButton
            // 
            this.taggedOutButton.Caption = "Tagged Out (TO)";
            this.taggedOutButton.Id = 69;
            this.taggedOutButton.Name = "taggedOutButton";
            this.taggedOutButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.taggedOutButton_ItemClick);
            // 
            // interferedButton
            // 
            this.interferedButton.Caption = "Interference (INT)";
            this.interferedButton.Id = 70;
            this.interferedButton.Name = "interferedButton";
            this.interferedButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.interferedButton_ItemClick);
            // 
            // struckOutSwingingButton
            // 
            this.struckOutSwingingButton.Caption = "Struck Out Swinging (KS)";
            this.struckOutSwingingButton.Id = 71;
            this.struckOutSwingingButton.Name = "struckOutSwingingButton";
            this.struckOutSwingingButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.struckOutSwingingButton_ItemClick);
            // 
            // struckOutLookingButton
            // 
            this.struckOutLookingButton.Caption = "Struck Out Looking (KC)";
            this.struckOutLookingButton.Id = 72;
            this.struckOutLookingButton.Name = "struckOutLookingButton";
            this.struckOutLookingButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.struckOutLookingButton_ItemClick);
            // 
            // hitByBallButton
            // 
            this.hitByBallButton.Caption = "Hit by Ball (HB)";
            this.hitByBallButton.Id = 73;
            this.hitByBallButton.Name = "hitByBallButton";
            this.hitByBallButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.hitByBallButton_ItemClick);
            // 
            // forcedOutButton
            // 
            this.forcedOutButton.Caption = "Forced Out (F)";
            this.forcedOutButton.Id = 74;
            this.forcedOutButton.Name = "forcedOutButton";
            this.forcedOutButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.forcedOutButton_ItemClick);
            // 
            // groundedDoublePlayButton
            // 
            this.groundedDoublePlayButton.Caption = "Grounded Into Double Play (DP)";
            this.groundedDoublePlayButton.Id = 75;
            this.groundedDoublePlayButton.Name = "groundedDoublePlayButton";
            this.groundedDoublePlayButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.groundedDoublePlayButton_ItemClick);
            // 
            // deleteAtBatButton
            // 
            this.deleteAtBatButton.Caption = "Delete Plate Appearance";
            this.deleteAtBatButton.Glyph = ((System.Drawing.Image)(resources.GetObject("deleteAtBatButton.Glyph")));
            this.deleteAtBatButton.Id = 77;
            this.deleteAtBatButton.Name = "deleteAtBatButton";
            toolTipTitleItem21.Text = "Delete Plate Appearance";
            toolTipItem14.LeftIndent = 6;
            toolTipItem14.Text = "Deleting a plate appearance removes the plate appearance from the inning.";
            superToolTip3.Items.Add(toolTipTitleItem21);
            superToolTip3.Items.Add(toolTipItem14);
            this.deleteAtBatButton.SuperTip = superToolTip3;
            this.deleteAtBatButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteAtBatButton_ItemClick);
            // 
            // lastAtBatButton
            // 
            this.lastAtBatButton.Caption = "Last Plate Appearance in Inning";
            this.lastAtBatButton.Id = 78;
            this.lastAtBatButton.Name = "lastAtBatButton";
            this.lastAtBatButton.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.lastAtbatButton_ItemClick);
            // 
            // assignAtbatButton
            // 
            this.assignAtbatButton.Caption = "Assign Plate Appearance to...";
            this.assignAtbatButton.Id = 79;
            this.assignAtbatButton.Name = "assignAtbatButton";
            // 
            // assignAtbatToButton
            // 
            this.assignAtbatToButton.Caption = "Assign Plate Appearance to...";
            this.assignAtbatToButton.Id = 80;
            this.assignAtbatToButton.Name = "assignAtbatToButton";
            // 
            // gameIDBox
            // 
            this.gameIDBox.Caption = "Game ID";
            this.gameIDBox.Edit = this.repositoryItemTextEdit2;
            this.gameIDBox.Id = 84;
            this.gameIDBox.Name = "gameIDBox";
            this.gameIDBox.Width = 96;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            this.repositoryItemTextEdit2.UseParentBackground = true;
            // 
            // scheduledInningsBox
            // 
            this.scheduledInningsBox.Caption = "Scheduled Innings";
            this.scheduledInningsBox.Edit = this.repositoryItemSpinEdit1;
            this.scheduledInningsBox.Id = 85;
            this.scheduledInningsBox.Name = "scheduledInningsBox";
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            this.repositoryItemSpinEdit1.UseParentBackground = true;
            // 
            // startTimeBox
            // 
            this.startTimeBox.Caption = "Start Time";
            this.startTimeBox.Edit = this.repositoryItemDateEdit1;
            this.startTimeBox.Id = 87;
            this.startTimeBox.Name = "startTimeBox";
            this.startTimeBox.Width = 130;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.DisplayFormat.FormatString = "g";
            this.repositoryItemDateEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit1.EditFormat.FormatString = "g";
            this.repositoryItemDateEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit1.Mask.EditMask = "g";
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.UseParentBackground = true;
            this.repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // locationBox
            // 
            this.locationBox.Caption = "Location";
            this.locationBox.Edit = this.repositoryItemTextEdit3;
            this.locationBox.Id = 88;
            this.locationBox.Name = "locationBox";
            this.locationBox.Width = 205;
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            this.repositoryItemTextEdit3.UseParentBackground = true;
            // 
            // weatherConditionsBox
            // 
            this.weatherConditionsBox.Caption = "Weather Conditions";
            this.weatherConditionsBox.Edit = this.repositoryItemTextEdit4;
            this.weatherConditionsBox.Id = 89;
            this.weatherConditionsBox.Name = "weatherConditionsBox";
            this.weatherConditionsBox.Width = 150;
            // 
            // repositoryItemTextEdit4
            // 
            this.repositoryItemTextEdit4.AutoHeight = false;
            this.repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
            this.repositoryItemTextEdit4.UseParentBackground = true;
            // 
            // seasonBox
            // 
            this.seasonBox.Caption = "Season";
            this.seasonBox.Edit = this.seasonRepositoryComboBox;
            this.seasonBox.Id = 91;
            this.seasonBox.Name = "seasonBox";
            this.seasonBox.Width = 210;
            // 
            // seasonRepositoryComboBox
            // 
            this.seasonRepositoryComboBox.AutoHeight = false;
            this.seasonRepositoryComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seasonRepositoryComboBox.Name = "seasonRepositoryComboBox";
            this.seasonRepositoryComboBox.UseParentBackground = true;
            // 
            // strikeLimitBox
            // 
            this.strikeLimitBox.Caption = "Strike Limit";
            this.strikeLimitBox.Edit = this.repositoryItemSpinEdit2;
            this.strikeLimitBox.Id = 93;
            this.strikeLimitBox.Name = "strikeLimitBox";
            // 
            // repositoryItemSpinEdit2
            // 
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            this.repositoryItemSpinEdit2.UseParentBackground = true;
            // 
            // ballLimitBox
            // 
            this.ballLimitBox.Caption = "Ball Limit";
            this.ballLimitBox.Edit = this.repositoryItemSpinEdit3;
            this.ballLimitBox.Id = 94;
            this.ballLimitBox.Name = "ballLimitBox";
            this.ballLimitBox.Width = 61;
            // 
            // repositoryItemSpinEdit3
            // 
            this.repositoryItemSpinEdit3.AutoHeight = false;
            this.repositoryItemSpinEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit3.Name = "repositoryItemSpinEdit3";
            this.repositoryItemSpinEdit3.UseParentBackground = true;
            // 
            // neutralFieldBox
            // 
            this.neutralFieldBox.Edit = this.repositoryItemCheckEdit1;
            this.neutralFieldBox.Id = 96;
            this.neutralFieldBox.Name = "neutralFieldBox";
            this.neutralFieldBox.Width = 80;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.AutoWidth = true;
            this.repositoryItemCheckEdit1.Caption = "Neutral Field";
            this.repositoryItemCheckEdit1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.UseParentBackground = true;
            // 
            // showEditableABButton
            // 
            this.showEditableABButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.showEditableABButton.Caption = "Show Selected Plate Appearance Editor";
            this.showEditableABButton.Down = true;
            this.showEditableABButton.Id = 97;
            this.showEditableABButton.Name = "showEditableABButton";
            this.showEditableABButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.showEditableABButton_ItemClick);
            // 
            // showPitchDispersionButton
            // 
            this.showPitchDispersionButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.showPitchDispersionButton.Caption = "Show Pitch Dispersion Window";
            this.showPitchDispersionButton.Down = true;
            this.showPitchDispersionButton.Id = 98;
            this.showPitchDispersionButton.Name = "showPitchDispersionButton";
            this.showPitchDispersionButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.showPitchDispersionButton_ItemClick);
            // 
            // showFieldingStatsButton
            // 
            this.showFieldingStatsButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.showFieldingStatsButton.Caption = "Show Player Statistics Window";
            this.showFieldingStatsButton.Down = true;
            this.showFieldingStatsButton.Id = 99;
            this.showFieldingStatsButton.Name = "showFieldingStatsButton";
            this.showFieldingStatsButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.showFieldingStatsButton_ItemClick);
            // 
            // currentScoreLabel
            // 
            this.currentScoreLabel.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.currentScoreLabel.Caption = "Score: ";
            this.currentScoreLabel.Id = 100;
            this.currentScoreLabel.Name = "currentScoreLabel";
            toolTipTitleItem23.Text = "Current Score";
            superToolTip19.Items.Add(toolTipTitleItem23);
            this.currentScoreLabel.SuperTip = superToolTip19;
            this.currentScoreLabel.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // selectedInningLabel
            // 
            this.selectedInningLabel.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.selectedInningLabel.Caption = "Selected Inning:";
            this.selectedInningLabel.Id = 101;
            this.selectedInningLabel.Name = "selectedInningLabel";
            this.selectedInningLabel.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "Test";
            this.barButtonItem7.Id = 107;
            this.barButtonItem7.Name = "barButtonItem7";
            // 
            // commentsBox
            // 
            this.commentsBox.AutoHideEdit = false;
            this.commentsBox.Edit = this.repositoryItemMemoEdit1;
            this.commentsBox.EditHeight = 65;
            this.commentsBox.Id = 108;
            this.commentsBox.Name = "commentsBox";
            this.commentsBox.Width = 180;
            this.commentsBox.EditValueChanged += new System.EventHandler(this.commentsBox_EditValueChanged);
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.HideSelection = false;
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            this.repositoryItemMemoEdit1.UseParentBackground = true;
            // 
            // currentPitcherButton
            // 
            this.currentPitcherButton.Caption = "Current Pitcher";
            this.currentPitcherButton.Id = 109;
            this.currentPitcherButton.Name = "currentPitcherButton";
            this.currentPitcherButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.currentPitcherButton_ItemClick);
            // 
            // boxScoreImageEditItem
            // 
            this.boxScoreImageEditItem.Edit = this.repositoryItemPictureEdit1;
            this.boxScoreImageEditItem.EditHeight = 60;
            this.boxScoreImageEditItem.Id = 111;
            this.boxScoreImageEditItem.Name = "boxScoreImageEditItem";
            this.boxScoreImageEditItem.Width = 350;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.UseParentBackground = true;
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Assisted Putout";
            this.barButtonItem3.Id = 112;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // assistedPutoutAssignmentItem
            // 
            this.assistedPutoutAssignmentItem.Caption = "Assisted Putout";
            this.assistedPutoutAssignmentItem.Id = 113;
            this.assistedPutoutAssignmentItem.Name = "assistedPutoutAssignmentItem";
            // 
            // unassistedPutoutAssignmentItem
            // 
            this.unassistedPutoutAssignmentItem.Caption = "Unassisted Putout";
            this.unassistedPutoutAssignmentItem.Id = 114;
            this.unassistedPutoutAssignmentItem.Name = "unassistedPutoutAssignmentItem";
            // 
            // hittingSideMenuItem
            // 
            this.hittingSideMenuItem.Caption = "Hitting Side";
            this.hittingSideMenuItem.Id = 115;
            this.hittingSideMenuItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.hittingRightCheckItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.hittingLeftCheckItem)});
            this.hittingSideMenuItem.Name = "hittingSideMenuItem";
            // 
            // hittingRightCheckItem
            // 
            this.hittingRightCheckItem.Caption = "Right";
            this.hittingRightCheckItem.Id = 118;
            this.hittingRightCheckItem.Name = "hittingRightCheckItem";
            this.hittingRightCheckItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.hittingRightCheckItem_ItemClick);
            // 
            // hittingLeftCheckItem
            // 
            this.hittingLeftCheckItem.Caption = "Left";
            this.hittingLeftCheckItem.Id = 119;
            this.hittingLeftCheckItem.Name = "hittingLeftCheckItem";
            this.hittingLeftCheckItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.hittingLeftCheckItem_ItemClick);
            // 
            // hittingRightMenuItem
            // 
            this.hittingRightMenuItem.Caption = "Right";
            this.hittingRightMenuItem.Id = 116;
            this.hittingRightMenuItem.Name = "hittingRightMenuItem";
            this.hittingRightMenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.hittingRightMenuItem_ItemClick);
            // 
            // hittingLeftMenuItem
            // 
            this.hittingLeftMenuItem.Caption = "Left";
            this.hittingLeftMenuItem.Id = 117;
            this.hittingLeftMenuItem.Name = "hittingLeftMenuItem";
            this.hittingLeftMenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.hittingLeftMenuItem_ItemClick);
            // 
            // barEditItem2
            // 
            this.barEditItem2.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barEditItem2.Caption = "Prompt For Automatic Pitch Incrementing";
            this.barEditItem2.Edit = this.repositoryItemCheckEdit2;
            this.barEditItem2.Id = 122;
            this.barEditItem2.Name = "barEditItem2";
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // barEditItem3
            // 
            this.barEditItem3.Caption = "Prompt When Creating Atbats Without Closing Inning";
            this.barEditItem3.Edit = this.repositoryItemCheckEdit3;
            this.barEditItem3.Id = 123;
            this.barEditItem3.Name = "barEditItem3";
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            // 
            // promptPitchCountsBox
            // 
            this.promptPitchCountsBox.Edit = this.repositoryItemCheckEdit4;
            this.promptPitchCountsBox.EditValue = true;
            this.promptPitchCountsBox.Id = 124;
            this.promptPitchCountsBox.Name = "promptPitchCountsBox";
            this.promptPitchCountsBox.Width = 200;
            this.promptPitchCountsBox.EditValueChanged += new System.EventHandler(this.promptPitchCountsBox_EditValueChanged);
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.Caption = "Prompt me about pitch counts";
            this.repositoryItemCheckEdit4.GlyphAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            this.repositoryItemCheckEdit4.UseParentBackground = true;
            // 
            // promptAtbatCreationBox
            // 
            this.promptAtbatCreationBox.Edit = this.repositoryItemCheckEdit5;
            this.promptAtbatCreationBox.EditValue = true;
            this.promptAtbatCreationBox.Id = 125;
            this.promptAtbatCreationBox.Name = "promptAtbatCreationBox";
            this.promptAtbatCreationBox.Width = 295;
            this.promptAtbatCreationBox.EditValueChanged += new System.EventHandler(this.promptAtbatCreationBox_EditValueChanged);
            // 
            // repositoryItemCheckEdit5
            // 
            this.repositoryItemCheckEdit5.AutoHeight = false;
            this.repositoryItemCheckEdit5.Caption = "Prompt me about problematic plate appearance creation";
            this.repositoryItemCheckEdit5.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
            this.repositoryItemCheckEdit5.UseParentBackground = true;
            // 
            // autoAdjustPitchCountsBox
            // 
            this.autoAdjustPitchCountsBox.Edit = this.repositoryItemCheckEdit6;
            this.autoAdjustPitchCountsBox.EditValue = false;
            this.autoAdjustPitchCountsBox.Id = 126;
            this.autoAdjustPitchCountsBox.Name = "autoAdjustPitchCountsBox";
            this.autoAdjustPitchCountsBox.Width = 270;
            this.autoAdjustPitchCountsBox.EditValueChanged += new System.EventHandler(this.autoAdjustPitchCountsBox_EditValueChanged);
            // 
            // repositoryItemCheckEdit6
            // 
            this.repositoryItemCheckEdit6.AutoHeight = false;
            this.repositoryItemCheckEdit6.Caption = "Automatically adjust pitch counts without prompting";
            this.repositoryItemCheckEdit6.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.repositoryItemCheckEdit6.Name = "repositoryItemCheckEdit6";
            this.repositoryItemCheckEdit6.UseParentBackground = true;
            // 
            // finalizeGameButton
            // 
            this.finalizeGameButton.Caption = "Finalize Game";
            this.finalizeGameButton.Glyph = ((System.Drawing.Image)(resources.GetObject("finalizeGameButton.Glyph")));
            this.finalizeGameButton.Id = 127;
            this.finalizeGameButton.Name = "finalizeGameButton";
            toolTipTitleItem24.Text = "Finalize Game";
            toolTipItem16.LeftIndent = 6;
            toolTipItem16.Text = "Used when the game is complete to specify the winning and losing team as well as" +
                " the winning and losing pitchers. You can also award a save to a pitcher.";
            superToolTip20.Items.Add(toolTipTitleItem24);
            superToolTip20.Items.Add(toolTipItem16);
            this.finalizeGameButton.SuperTip = superToolTip20;
            this.finalizeGameButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.finalizeGameButton_ItemClick);
            // 
            // causedThirdOutButton
            // 
            this.causedThirdOutButton.Caption = "Caused 3rd Out";
            this.causedThirdOutButton.Id = 128;
            this.causedThirdOutButton.Name = "causedThirdOutButton";
            // 
            // caused3rdOutCheckItem
            // 
            this.caused3rdOutCheckItem.Caption = "Caused 3rd Out";
            this.caused3rdOutCheckItem.Id = 129;
            this.caused3rdOutCheckItem.Name = "caused3rdOutCheckItem";
            this.caused3rdOutCheckItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.caused3rdOutCheckItem_ItemClick);
            // 
            // assignRunningStatsSubMenu
            // 
            this.assignRunningStatsSubMenu.Caption = "Assign Running Statistics to...";
            this.assignRunningStatsSubMenu.Id = 130;
            this.assignRunningStatsSubMenu.Name = "assignRunningStatsSubMenu";
            // 
            // advanceRunnerSubMenu
            // 
            this.advanceRunnerSubMenu.Caption = "Advance Runner to";
            this.advanceRunnerSubMenu.Id = 135;
            this.advanceRunnerSubMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.advanceRunnerToSecondButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.advanceRunnerToThirdButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.advanceRunnerHomeButton)});
            this.advanceRunnerSubMenu.Name = "advanceRunnerSubMenu";
            // 
            // advanceRunnerToSecondButton
            // 
            this.advanceRunnerToSecondButton.Caption = "Second";
            this.advanceRunnerToSecondButton.Id = 136;
            this.advanceRunnerToSecondButton.Name = "advanceRunnerToSecondButton";
            this.advanceRunnerToSecondButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.advanceRunnerToSecondButton_ItemClick);
            // 
            // advanceRunnerToThirdButton
            // 
            this.advanceRunnerToThirdButton.Caption = "Third";
            this.advanceRunnerToThirdButton.Id = 137;
            this.advanceRunnerToThirdButton.Name = "advanceRunnerToThirdButton";
            this.advanceRunnerToThirdButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.advanceRunnerToThirdButton_ItemClick);
            // 
            // advanceRunnerHomeButton
            // 
            this.advanceRunnerHomeButton.Caption = "Home";
            this.advanceRunnerHomeButton.Id = 138;
            this.advanceRunnerHomeButton.Name = "advanceRunnerHomeButton";
            this.advanceRunnerHomeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.advanceRunnerHomeButton_ItemClick);
            // 
            // takeBackAdvanceButton
            // 
            this.takeBackAdvanceButton.Caption = "Take Back Runner's Advance";
            this.takeBackAdvanceButton.Id = 139;
            this.takeBackAdvanceButton.Name = "takeBackAdvanceButton";
            this.takeBackAdvanceButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.takeBackAdvanceButton_ItemClick);
            // 
            // videoTutorial
            // 
            this.videoTutorial.Caption = "Online Video Tutorial";
            this.videoTutorial.Glyph = ((System.Drawing.Image)(resources.GetObject("videoTutorial.Glyph")));
            this.videoTutorial.Id = 131;
            this.videoTutorial.Name = "videoTutorial";
            toolTipTitleItem25.Text = "Online Video Tutorial";
            toolTipItem17.LeftIndent = 6;
            toolTipItem17.Text = "Click this button to view a video tutorial in your web browser on how to use the" +
                " scorebook editor.";
            superToolTip16.Items.Add(toolTipTitleItem25);
            superToolTip16.Items.Add(toolTipItem17);
            this.videoTutorial.SuperTip = superToolTip16;
            this.videoTutorial.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.videoTutorial_ItemClick);
            // 
            // autoShowOutAssistWindow
            // 
            this.autoShowOutAssistWindow.Edit = this.repositoryItemCheckEdit8;
            this.autoShowOutAssistWindow.EditValue = true;
            this.autoShowOutAssistWindow.Id = 134;
            this.autoShowOutAssistWindow.Name = "autoShowOutAssistWindow";
            this.autoShowOutAssistWindow.Width = 280;
            this.autoShowOutAssistWindow.EditValueChanged += new System.EventHandler(this.autoShowOutAssistWindow_EditValueChanged);
            // 
            // repositoryItemCheckEdit8
            // 
            this.repositoryItemCheckEdit8.AutoHeight = false;
            this.repositoryItemCheckEdit8.Caption = "Automatically Display the Credit Out/Assist Window";
            this.repositoryItemCheckEdit8.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.repositoryItemCheckEdit8.Name = "repositoryItemCheckEdit8";
            this.repositoryItemCheckEdit8.UseParentBackground = true;
            // 
            // commonRibbonPage
            // 
            this.commonRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.actionsGroup,
            this.scoreCardsGroup,
            this.newBoxScoreGroup,
            this.ribbonPageGroup3,
            this.ribbonPageGroup1});
            this.commonRibbonPage.KeyTip = "";
            this.commonRibbonPage.Name = "commonRibbonPage";
            this.commonRibbonPage.Text = "Common";
            // 
            // actionsGroup
            // 
            this.actionsGroup.ItemLinks.Add(this.saveAndCloseButton);
            this.actionsGroup.ItemLinks.Add(this.finalizeGameButton, true);
            this.actionsGroup.ItemLinks.Add(this.closeButton);
            this.actionsGroup.KeyTip = "";
            this.actionsGroup.Name = "actionsGroup";
            this.actionsGroup.ShowCaptionButton = false;
            this.actionsGroup.Text = "Actions";
            // 
            // scoreCardsGroup
            // 
            this.scoreCardsGroup.ItemLinks.Add(this.awayScorecardButton);
            this.scoreCardsGroup.ItemLinks.Add(this.homeScorecardButton);
            this.scoreCardsGroup.ItemLinks.Add(this.inningDropdownMenu);
            this.scoreCardsGroup.KeyTip = "";
            this.scoreCardsGroup.Name = "scoreCardsGroup";
            this.scoreCardsGroup.ShowCaptionButton = false;
            this.scoreCardsGroup.Text = "Scorecards";
            // 
            // newBoxScoreGroup
            // 
            this.newBoxScoreGroup.ItemLinks.Add(this.boxScoreImageEditItem);
            this.newBoxScoreGroup.KeyTip = "";
            this.newBoxScoreGroup.Name = "newBoxScoreGroup";
            this.newBoxScoreGroup.ShowCaptionButton = false;
            this.newBoxScoreGroup.Text = "Box Score";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.showEditableABButton);
            this.ribbonPageGroup3.ItemLinks.Add(this.showPitchDispersionButton);
            this.ribbonPageGroup3.ItemLinks.Add(this.showFieldingStatsButton);
            this.ribbonPageGroup3.KeyTip = "";
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.ShowCaptionButton = false;
            this.ribbonPageGroup3.Text = "Dockable Windows";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.selectHitLocationButton, true);
            this.ribbonPageGroup1.ItemLinks.Add(this.clearHitLocationButton);
            this.ribbonPageGroup1.ItemLinks.Add(this.clearAtBatButton);
            this.ribbonPageGroup1.ItemLinks.Add(this.advanceRunnerSubMenu, true);
            this.ribbonPageGroup1.ItemLinks.Add(this.takeBackAdvanceButton);
            this.ribbonPageGroup1.KeyTip = "";
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "Selected Plate Appearance";
            // 
            // viewRibbonPage
            // 
            this.viewRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2,
            this.ribbonPageGroup4});
            this.viewRibbonPage.KeyTip = "";
            this.viewRibbonPage.Name = "viewRibbonPage";
            this.viewRibbonPage.Text = "Game Properties";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.gameIDBox);
            this.ribbonPageGroup2.ItemLinks.Add(this.scheduledInningsBox);
            this.ribbonPageGroup2.ItemLinks.Add(this.startTimeBox);
            this.ribbonPageGroup2.ItemLinks.Add(this.seasonBox, true);
            this.ribbonPageGroup2.ItemLinks.Add(this.locationBox);
            this.ribbonPageGroup2.ItemLinks.Add(this.weatherConditionsBox);
            this.ribbonPageGroup2.ItemLinks.Add(this.neutralFieldBox, true);
            this.ribbonPageGroup2.ItemLinks.Add(this.ballLimitBox);
            this.ribbonPageGroup2.ItemLinks.Add(this.strikeLimitBox);
            this.ribbonPageGroup2.KeyTip = "";
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Settings";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.commentsBox);
            this.ribbonPageGroup4.KeyTip = "";
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "Comments";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup5});
            this.ribbonPage1.KeyTip = "";
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Options";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.promptPitchCountsBox);
            this.ribbonPageGroup5.ItemLinks.Add(this.autoAdjustPitchCountsBox);
            this.ribbonPageGroup5.ItemLinks.Add(this.promptAtbatCreationBox);
            this.ribbonPageGroup5.ItemLinks.Add(this.autoShowOutAssistWindow, true);
            this.ribbonPageGroup5.KeyTip = "";
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.ShowCaptionButton = false;
            this.ribbonPageGroup5.Text = "Scorebook Behavior";
            // 
            // undoItemCountTextBox
            // 
            this.undoItemCountTextBox.AutoHeight = false;
            this.undoItemCountTextBox.Name = "undoItemCountTextBox";
            this.undoItemCountTextBox.ReadOnly = true;
            // 
            // repositoryItemTextEdit5
            // 
            this.repositoryItemTextEdit5.AutoHeight = false;
            this.repositoryItemTextEdit5.Name = "repositoryItemTextEdit5";
            // 
            // repositoryItemTextEdit6
            // 
            this.repositoryItemTextEdit6.AutoHeight = false;
            this.repositoryItemTextEdit6.Name = "repositoryItemTextEdit6";
            // 
            // repositoryItemCheckEdit7
            // 
            this.repositoryItemCheckEdit7.AutoHeight = false;
            this.repositoryItemCheckEdit7.Name = "repositoryItemCheckEdit7";
            this.repositoryItemCheckEdit7.UseParentBackground = true;
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.currentlySelectedScorecardStatusBarLabel);
            this.ribbonStatusBar.ItemLinks.Add(this.selectedBatterStatusBarButton, true);
            this.ribbonStatusBar.ItemLinks.Add(this.currentPitcherButton, true);
            this.ribbonStatusBar.ItemLinks.Add(this.lineupErrorsButton, true);
            this.ribbonStatusBar.ItemLinks.Add(this.selectedInningLabel);
            this.ribbonStatusBar.ItemLinks.Add(this.currentScoreLabel, true);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 715);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(991, 23);
            // 
            // undoGalleryDropdown
            // 
            this.undoGalleryDropdown.Gallery.Appearance.ItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.undoGalleryDropdown.Gallery.Appearance.ItemCaption.Options.UseFont = true;
            this.undoGalleryDropdown.Gallery.Appearance.ItemCaption.Options.UseTextOptions = true;
            this.undoGalleryDropdown.Gallery.Appearance.ItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.undoGalleryDropdown.Gallery.Appearance.ItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.undoGalleryDropdown.Gallery.Appearance.ItemDescription.Options.UseFont = true;
            this.undoGalleryDropdown.Gallery.Appearance.ItemDescription.Options.UseTextOptions = true;
            this.undoGalleryDropdown.Gallery.Appearance.ItemDescription.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.undoGalleryDropdown.Gallery.Appearance.ItemDescription.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.undoGalleryDropdown.Gallery.ColumnCount = 1;
            this.undoGalleryDropdown.Gallery.FixedHoverImageSize = false;
            this.undoGalleryDropdown.Gallery.FixedImageSize = false;
            galleryItemGroup1.Caption = "Actions You Can Undo";
            this.undoGalleryDropdown.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup1});
            this.undoGalleryDropdown.Gallery.RowCount = 10;
            this.undoGalleryDropdown.Gallery.ShowItemText = true;
            this.undoGalleryDropdown.Gallery.SizeMode = DevExpress.XtraBars.Ribbon.GallerySizeMode.Both;
            this.undoGalleryDropdown.Name = "undoGalleryDropdown";
            this.undoGalleryDropdown.Ribbon = this.ribbon;
            this.undoGalleryDropdown.ShowCaption = true;
            // 
            // redoGalleryDropdown
            // 
            this.redoGalleryDropdown.Gallery.Appearance.ItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.redoGalleryDropdown.Gallery.Appearance.ItemCaption.Options.UseFont = true;
            this.redoGalleryDropdown.Gallery.Appearance.ItemCaption.Options.UseTextOptions = true;
            this.redoGalleryDropdown.Gallery.Appearance.ItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.redoGalleryDropdown.Gallery.Appearance.ItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.redoGalleryDropdown.Gallery.Appearance.ItemDescription.Options.UseTextOptions = true;
            this.redoGalleryDropdown.Gallery.Appearance.ItemDescription.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.redoGalleryDropdown.Gallery.Appearance.ItemDescription.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.redoGalleryDropdown.Gallery.ColumnCount = 1;
            this.redoGalleryDropdown.Gallery.FixedHoverImageSize = false;
            this.redoGalleryDropdown.Gallery.FixedImageSize = false;
            galleryItemGroup2.Caption = "Actions You Can Redo";
            this.redoGalleryDropdown.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup2});
            this.redoGalleryDropdown.Gallery.RowCount = 10;
            this.redoGalleryDropdown.Gallery.ShowItemText = true;
            this.redoGalleryDropdown.Gallery.SizeMode = DevExpress.XtraBars.Ribbon.GallerySizeMode.Both;
            this.redoGalleryDropdown.Name = "redoGalleryDropdown";
            this.redoGalleryDropdown.Ribbon = this.ribbon;
            this.redoGalleryDropdown.ShowCaption = true;
            // 
            // undoPopupMenu
            // 
            this.undoPopupMenu.ItemLinks.Add(this.undoCountTextItem, true);
            this.undoPopupMenu.Name = "undoPopupMenu";
            this.undoPopupMenu.Ribbon = this.ribbon;
            // 
            // clientPanel
            // 
            this.clientPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.clientPanel.Controls.Add(this.classicScoreBookGrid1);
            this.clientPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clientPanel.Location = new System.Drawing.Point(0, 149);
            this.clientPanel.Name = "clientPanel";
            this.clientPanel.Size = new System.Drawing.Size(710, 566);
            this.clientPanel.TabIndex = 2;
            // 
            // classicScoreBookGrid1
            // 
            this.classicScoreBookGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.classicScoreBookGrid1.Location = new System.Drawing.Point(0, 0);
            this.classicScoreBookGrid1.Name = "classicScoreBookGrid1";
            this.classicScoreBookGrid1.SelectedColumn = null;
            this.classicScoreBookGrid1.ShowingTopOfInning = true;
            this.classicScoreBookGrid1.Size = new System.Drawing.Size(710, 566);
            this.classicScoreBookGrid1.TabIndex = 0;
            // 
            // dockManager1
            // 
            this.dockManager1.AutoHideContainers.AddRange(new DevExpress.XtraBars.Docking.AutoHideContainer[] {
            this.hideContainerRight});
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.panelContainer1});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // hideContainerRight
            // 
            this.hideContainerRight.Controls.Add(this.fieldingPanel);
            this.hideContainerRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.hideContainerRight.Location = new System.Drawing.Point(972, 149);
            this.hideContainerRight.Name = "hideContainerRight";
            this.hideContainerRight.Size = new System.Drawing.Size(19, 566);
            // 
            // fieldingPanel
            // 
            this.fieldingPanel.Controls.Add(this.controlContainer4);
            this.fieldingPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.fieldingPanel.FloatSize = new System.Drawing.Size(325, 276);
            this.fieldingPanel.FloatVertical = true;
            this.fieldingPanel.ID = new System.Guid("8ffb91ea-670b-4819-9da4-77c65d226d4e");
            this.fieldingPanel.Location = new System.Drawing.Point(0, 0);
            this.fieldingPanel.Margin = new System.Windows.Forms.Padding(0);
            this.fieldingPanel.Name = "fieldingPanel";
            this.fieldingPanel.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.fieldingPanel.SavedIndex = 0;
            this.fieldingPanel.Size = new System.Drawing.Size(380, 570);
            this.fieldingPanel.Text = "Player Statistics Editor";
            this.fieldingPanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            this.fieldingPanel.ClosingPanel += new DevExpress.XtraBars.Docking.DockPanelCancelEventHandler(this.fieldingPanel_ClosingPanel);
            // 
            // controlContainer4
            // 
            this.controlContainer4.Controls.Add(this.inGameStatisticsEditor1);
            this.controlContainer4.Location = new System.Drawing.Point(3, 25);
            this.controlContainer4.Name = "controlContainer4";
            this.controlContainer4.Size = new System.Drawing.Size(374, 542);
            this.controlContainer4.TabIndex = 0;
            // 
            // inGameStatisticsEditor1
            // 
            this.inGameStatisticsEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.inGameStatisticsEditor1.Location = new System.Drawing.Point(0, 0);
            this.inGameStatisticsEditor1.Name = "inGameStatisticsEditor1";
            this.inGameStatisticsEditor1.SelectedAtbatBatter = -1;
            this.inGameStatisticsEditor1.SelectedAtbatFielder = -1;
            this.inGameStatisticsEditor1.Size = new System.Drawing.Size(374, 542);
            this.inGameStatisticsEditor1.TabIndex = 1;
            // 
            // panelContainer1
            // 
            this.panelContainer1.ActiveChild = this.selectedAtBatDockPanel;
            this.panelContainer1.Controls.Add(this.selectedAtBatDockPanel);
            this.panelContainer1.Controls.Add(this.pitchDispersionDockPanel);
            this.panelContainer1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.panelContainer1.FloatVertical = true;
            this.panelContainer1.ID = new System.Guid("ccbb58c9-7967-42a8-9267-6378d9aa43bc");
            this.panelContainer1.Location = new System.Drawing.Point(710, 149);
            this.panelContainer1.Name = "panelContainer1";
            this.panelContainer1.Size = new System.Drawing.Size(262, 566);
            this.panelContainer1.Tabbed = true;
            this.panelContainer1.Text = "panelContainer1";
            // 
            // selectedAtBatDockPanel
            // 
            this.selectedAtBatDockPanel.Controls.Add(this.dockPanel1_Container);
            this.selectedAtBatDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.selectedAtBatDockPanel.FloatVertical = true;
            this.selectedAtBatDockPanel.ID = new System.Guid("da0b7bfc-4b20-4889-8add-71a60b18ede7");
            this.selectedAtBatDockPanel.Location = new System.Drawing.Point(3, 24);
            this.selectedAtBatDockPanel.Name = "selectedAtBatDockPanel";
            this.selectedAtBatDockPanel.Size = new System.Drawing.Size(256, 518);
            this.selectedAtBatDockPanel.Text = "Selected Plate Appearance";
            this.selectedAtBatDockPanel.ClosedPanel += new DevExpress.XtraBars.Docking.DockPanelEventHandler(this.selectedAtBatDockPanel_ClosedPanel);
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.layoutControl1);
            this.dockPanel1_Container.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(256, 518);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.atBatScrollableArea);
            this.layoutControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(256, 518);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // atBatScrollableArea
            // 
            this.atBatScrollableArea.Controls.Add(this.assignOutAssistButton);
            this.atBatScrollableArea.Controls.Add(this.labelControl6);
            this.atBatScrollableArea.Controls.Add(this.hittingLeftSideCheckBox);
            this.atBatScrollableArea.Controls.Add(this.hittingRightSideCheckBox);
            this.atBatScrollableArea.Controls.Add(this.labelControl5);
            this.atBatScrollableArea.Controls.Add(this.reachedByDropDown);
            this.atBatScrollableArea.Controls.Add(this.labelControl4);
            this.atBatScrollableArea.Controls.Add(this.hitDataFilterBox);
            this.atBatScrollableArea.Controls.Add(this.labelControl3);
            this.atBatScrollableArea.Controls.Add(this.showLineHitLocationsButton);
            this.atBatScrollableArea.Controls.Add(this.showHitLocationHeatMapButton);
            this.atBatScrollableArea.Controls.Add(this.infieldHitCheckButton);
            this.atBatScrollableArea.Controls.Add(this.buntHitCheckButton);
            this.atBatScrollableArea.Controls.Add(this.outByDropDown);
            this.atBatScrollableArea.Controls.Add(this.labelControl2);
            this.atBatScrollableArea.Controls.Add(this.labelControl1);
            this.atBatScrollableArea.Controls.Add(this.editableAtbatControl1);
            this.atBatScrollableArea.Location = new System.Drawing.Point(7, 7);
            this.atBatScrollableArea.Margin = new System.Windows.Forms.Padding(0);
            this.atBatScrollableArea.Name = "atBatScrollableArea";
            this.atBatScrollableArea.Size = new System.Drawing.Size(243, 505);
            this.atBatScrollableArea.TabIndex = 0;
            // 
            // assignOutAssistButton
            // 
            this.assignOutAssistButton.Location = new System.Drawing.Point(76, 332);
            this.assignOutAssistButton.Name = "assignOutAssistButton";
            this.assignOutAssistButton.Size = new System.Drawing.Size(165, 23);
            this.assignOutAssistButton.TabIndex = 33;
            this.assignOutAssistButton.Text = "Assign Out / Assist";
            this.assignOutAssistButton.Click += new System.EventHandler(this.assignOutAssistButton_Click);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(7, 450);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(58, 13);
            this.labelControl6.TabIndex = 32;
            this.labelControl6.Text = "Hitting Side:";
            // 
            // hittingLeftSideCheckBox
            // 
            this.hittingLeftSideCheckBox.Location = new System.Drawing.Point(129, 448);
            this.hittingLeftSideCheckBox.Name = "hittingLeftSideCheckBox";
            this.hittingLeftSideCheckBox.Properties.Caption = "Left";
            this.hittingLeftSideCheckBox.Size = new System.Drawing.Size(45, 18);
            toolTipTitleItem19.Text = "Hitting Side";
            toolTipItem18.LeftIndent = 6;
            toolTipItem18.Text = "Use this to indicate which side of the plate the batter is hitting from.";
            superToolTip24.Items.Add(toolTipTitleItem19);
            superToolTip24.Items.Add(toolTipItem18);
            this.hittingLeftSideCheckBox.SuperTip = superToolTip24;
            this.hittingLeftSideCheckBox.TabIndex = 31;
            this.hittingLeftSideCheckBox.CheckedChanged += new System.EventHandler(this.hittingLeftSideCheckBox_CheckedChanged);
            // 
            // hittingRightSideCheckBox
            // 
            this.hittingRightSideCheckBox.Location = new System.Drawing.Point(71, 448);
            this.hittingRightSideCheckBox.Name = "hittingRightSideCheckBox";
            this.hittingRightSideCheckBox.Properties.Caption = "Right";
            this.hittingRightSideCheckBox.Size = new System.Drawing.Size(60, 18);
            toolTipTitleItem20.Text = "Hitting Side";
            toolTipItem19.LeftIndent = 6;
            toolTipItem19.Text = "Use this to indicate which side of the plate the batter is hitting from.";
            superToolTip25.Items.Add(toolTipTitleItem20);
            superToolTip25.Items.Add(toolTipItem19);
            this.hittingRightSideCheckBox.SuperTip = superToolTip25;
            this.hittingRightSideCheckBox.TabIndex = 30;
            this.hittingRightSideCheckBox.CheckedChanged += new System.EventHandler(this.hittingRightSideCheckBox_CheckedChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl5.LineVisible = true;
            this.labelControl5.Location = new System.Drawing.Point(3, 431);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(240, 13);
            this.labelControl5.TabIndex = 29;
            this.labelControl5.Text = "Batter Options";
            // 
            // reachedByDropDown
            // 
            this.reachedByDropDown.DropDownControl = this.reachedByPopupMenu;
            this.reachedByDropDown.Location = new System.Drawing.Point(76, 246);
            this.reachedByDropDown.MenuManager = this.barManager1;
            this.reachedByDropDown.Name = "reachedByDropDown";
            this.reachedByDropDown.Size = new System.Drawing.Size(165, 22);
            toolTipTitleItem22.Text = "Reached By";
            toolTipItem20.LeftIndent = 6;
            toolTipItem20.Text = "Click the arrow to select how the batter reached base.";
            superToolTip23.Items.Add(toolTipTitleItem22);
            superToolTip23.Items.Add(toolTipItem20);
            this.reachedByDropDown.SuperTip = superToolTip23;
            this.reachedByDropDown.TabIndex = 20;
            this.reachedByDropDown.Text = "Reached By";
            // 
            // reachedByPopupMenu
            // 
            this.reachedByPopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.didNotReachButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.reachedByNotSpecifiedButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.reachedByWalkButton, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.reachedByIntentionalWalkButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.reachedByHitByPitch),
            new DevExpress.XtraBars.LinkPersistInfo(this.reachedBySingleButton, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.reachedByDoubleButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.reachedByGRDoubleButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.reachedByTripleButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.reachedByHomeRunButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.reachedByErrorButton, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.reachedByFieldersChoiceButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.reachedByDropped3rdStrike, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.reachedByDropped3rdStrikeWP),
            new DevExpress.XtraBars.LinkPersistInfo(this.reachedByInterference)});
            this.reachedByPopupMenu.Manager = this.barManager1;
            this.reachedByPopupMenu.Name = "reachedByPopupMenu";
            // 
            // didNotReachButton
            // 
            this.didNotReachButton.Caption = "Did Not Reach Base";
            this.didNotReachButton.Id = 5;
            this.didNotReachButton.Name = "didNotReachButton";
            this.didNotReachButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.didNotReachButton_ItemClick);
            // 
            // reachedByNotSpecifiedButton
            // 
            this.reachedByNotSpecifiedButton.Caption = "Not Specified";
            this.reachedByNotSpecifiedButton.Id = 2;
            this.reachedByNotSpecifiedButton.Name = "reachedByNotSpecifiedButton";
            this.reachedByNotSpecifiedButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.reachedByNotSpecifiedButton_ItemClick);
            // 
            // reachedByIntentionalWalkButton
            // 
            this.reachedByIntentionalWalkButton.Caption = "Intentional Walk (IBB)";
            this.reachedByIntentionalWalkButton.Id = 12;
            this.reachedByIntentionalWalkButton.Name = "reachedByIntentionalWalkButton";
            this.reachedByIntentionalWalkButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.reachedByIntentionalWalkButton_ItemClick);
            // 
            // reachedByDropped3rdStrike
            // 
            this.reachedByDropped3rdStrike.Caption = "Missed 3rd Strike (KPB)";
            this.reachedByDropped3rdStrike.Id = 9;
            this.reachedByDropped3rdStrike.Name = "reachedByDropped3rdStrike";
            this.reachedByDropped3rdStrike.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.reachedByDropped3rdStrike_ItemClick);
            // 
            // reachedByDropped3rdStrikeWP
            // 
            this.reachedByDropped3rdStrikeWP.Caption = "Missed 3rd Strike (KWP)";
            this.reachedByDropped3rdStrikeWP.Id = 13;
            this.reachedByDropped3rdStrikeWP.Name = "reachedByDropped3rdStrikeWP";
            this.reachedByDropped3rdStrikeWP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.reachedByDropped3rdStrikeWP_ItemClick);
            // 
            // reachedByInterference
            // 
            this.reachedByInterference.Caption = "Interference (INT)";
            this.reachedByInterference.Id = 10;
            this.reachedByInterference.Name = "reachedByInterference";
            this.reachedByInterference.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.reachedByInterference_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockManager = this.dockManager1;
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.sacrificeBuntButton,
            this.sacrificeFlyButton,
            this.reachedByNotSpecifiedButton,
            this.outByNotSpecified,
            this.didNotGetOutButton,
            this.didNotReachButton,
            this.pickedOffByCatcherButton,
            this.pickedOffByPitcherButton,
            this.caughtStealingButton,
            this.reachedByDropped3rdStrike,
            this.reachedByInterference,
            this.barButtonItem8,
            this.reachedByIntentionalWalkButton,
            this.reachedByDropped3rdStrikeWP});
            this.barManager1.MaxItemId = 14;
            // 
            // sacrificeBuntButton
            // 
            this.sacrificeBuntButton.Caption = "Sacrifice Bunt (SCB)";
            this.sacrificeBuntButton.Id = 0;
            this.sacrificeBuntButton.Name = "sacrificeBuntButton";
            this.sacrificeBuntButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.sacrificeBuntButton_ItemClick);
            // 
            // sacrificeFlyButton
            // 
            this.sacrificeFlyButton.Caption = "Sacrified Fly (SAC)";
            this.sacrificeFlyButton.Id = 1;
            this.sacrificeFlyButton.Name = "sacrificeFlyButton";
            this.sacrificeFlyButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.sacrificeFlyButton_ItemClick);
            // 
            // outByNotSpecified
            // 
            this.outByNotSpecified.Caption = "Not Specified";
            this.outByNotSpecified.Id = 3;
            this.outByNotSpecified.Name = "outByNotSpecified";
            this.outByNotSpecified.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.outByNotSpecified_ItemClick);
            // 
            // didNotGetOutButton
            // 
            this.didNotGetOutButton.Caption = "Did not Get Out";
            this.didNotGetOutButton.Id = 4;
            this.didNotGetOutButton.Name = "didNotGetOutButton";
            this.didNotGetOutButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.didNotGetOutButton_ItemClick);
            // 
            // pickedOffByCatcherButton
            // 
            this.pickedOffByCatcherButton.Caption = "Picked Off by Catcher (POC)";
            this.pickedOffByCatcherButton.Id = 6;
            this.pickedOffByCatcherButton.Name = "pickedOffByCatcherButton";
            this.pickedOffByCatcherButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pickedOffByCatcherButton_ItemClick);
            // 
            // pickedOffByPitcherButton
            // 
            this.pickedOffByPitcherButton.Caption = "Picked Off by Pitcher (POP)";
            this.pickedOffByPitcherButton.Id = 7;
            this.pickedOffByPitcherButton.Name = "pickedOffByPitcherButton";
            this.pickedOffByPitcherButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pickedOffByPitcherButton_ItemClick);
            // 
            // caughtStealingButton
            // 
            this.caughtStealingButton.Caption = "Caught Stealing (CS)";
            this.caughtStealingButton.Id = 8;
            this.caughtStealingButton.Name = "caughtStealingButton";
            this.caughtStealingButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.caughtStealingButton_ItemClick);
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "barButtonItem8";
            this.barButtonItem8.Id = 11;
            this.barButtonItem8.Name = "barButtonItem8";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl4.LineVisible = true;
            this.labelControl4.Location = new System.Drawing.Point(3, 364);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(240, 13);
            this.labelControl4.TabIndex = 28;
            this.labelControl4.Text = "Heat Map Options";
            // 
            // hitDataFilterBox
            // 
            this.hitDataFilterBox.EditValue = "Current Game";
            this.hitDataFilterBox.Location = new System.Drawing.Point(131, 399);
            this.hitDataFilterBox.Name = "hitDataFilterBox";
            this.hitDataFilterBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.hitDataFilterBox.Properties.Items.AddRange(new object[] {
            "Career",
            "Season",
            "vs.",
            "Current Game"});
            this.hitDataFilterBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.hitDataFilterBox.Size = new System.Drawing.Size(112, 20);
            this.hitDataFilterBox.TabIndex = 27;
            this.hitDataFilterBox.SelectedIndexChanged += new System.EventHandler(this.hitDataFilterBox_SelectedIndexChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(131, 380);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(70, 13);
            this.labelControl3.TabIndex = 26;
            this.labelControl3.Text = "Hit Data Filter:";
            // 
            // showLineHitLocationsButton
            // 
            this.showLineHitLocationsButton.Location = new System.Drawing.Point(3, 407);
            this.showLineHitLocationsButton.Name = "showLineHitLocationsButton";
            this.showLineHitLocationsButton.Properties.Caption = "Show Simplified Map";
            this.showLineHitLocationsButton.Size = new System.Drawing.Size(128, 18);
            toolTipTitleItem26.Text = "Show Simplified Map";
            toolTipItem21.LeftIndent = 6;
            toolTipItem21.Text = "Check this box to show the hit spread using simple lines instead of a heat map.";
            superToolTip21.Items.Add(toolTipTitleItem26);
            superToolTip21.Items.Add(toolTipItem21);
            this.showLineHitLocationsButton.SuperTip = superToolTip21;
            this.showLineHitLocationsButton.TabIndex = 25;
            this.showLineHitLocationsButton.CheckedChanged += new System.EventHandler(this.showLineHitLocationsButton_CheckedChanged);
            // 
            // showHitLocationHeatMapButton
            // 
            this.showHitLocationHeatMapButton.Location = new System.Drawing.Point(3, 383);
            this.showHitLocationHeatMapButton.Name = "showHitLocationHeatMapButton";
            this.showHitLocationHeatMapButton.Properties.Caption = "Show Heat Map";
            this.showHitLocationHeatMapButton.Size = new System.Drawing.Size(104, 18);
            toolTipTitleItem27.Text = "Show Heat Map";
            toolTipItem22.LeftIndent = 6;
            toolTipItem22.Text = "Check this box to display a heatmap on the field for the batter.";
            superToolTip22.Items.Add(toolTipTitleItem27);
            superToolTip22.Items.Add(toolTipItem22);
            this.showHitLocationHeatMapButton.SuperTip = superToolTip22;
            this.showHitLocationHeatMapButton.TabIndex = 24;
            this.showHitLocationHeatMapButton.CheckedChanged += new System.EventHandler(this.showHitLocationHeatMapButton_CheckedChanged);
            // 
            // infieldHitCheckButton
            // 
            this.infieldHitCheckButton.Location = new System.Drawing.Point(125, 275);
            this.infieldHitCheckButton.Name = "infieldHitCheckButton";
            this.infieldHitCheckButton.Properties.AutoWidth = true;
            this.infieldHitCheckButton.Properties.Caption = "Infield Hit";
            this.infieldHitCheckButton.Size = new System.Drawing.Size(66, 18);
            toolTipTitleItem28.Text = "Infield Hit";
            toolTipItem23.LeftIndent = 6;
            toolTipItem23.Text = "Check this box if the batter got an infield hit. You can also select the type of" +
                " hit (1B, 2B, etc) from the Reached By dropdown.";
            superToolTip28.Items.Add(toolTipTitleItem28);
            superToolTip28.Items.Add(toolTipItem23);
            this.infieldHitCheckButton.SuperTip = superToolTip28;
            this.infieldHitCheckButton.TabIndex = 23;
            this.infieldHitCheckButton.CheckedChanged += new System.EventHandler(this.infieldHitCheckButton_CheckedChanged);
            // 
            // buntHitCheckButton
            // 
            this.buntHitCheckButton.Location = new System.Drawing.Point(77, 275);
            this.buntHitCheckButton.Name = "buntHitCheckButton";
            this.buntHitCheckButton.Properties.AutoWidth = true;
            this.buntHitCheckButton.Properties.Caption = "Bunt";
            this.buntHitCheckButton.Size = new System.Drawing.Size(42, 18);
            toolTipTitleItem29.Text = "Bunt";
            toolTipItem24.LeftIndent = 6;
            toolTipItem24.Text = "Check this box if the batter reached on a bunt.";
            superToolTip27.Items.Add(toolTipTitleItem29);
            superToolTip27.Items.Add(toolTipItem24);
            this.buntHitCheckButton.SuperTip = superToolTip27;
            this.buntHitCheckButton.TabIndex = 22;
            this.buntHitCheckButton.CheckedChanged += new System.EventHandler(this.buntHitCheckButton_CheckedChanged);
            // 
            // outByDropDown
            // 
            this.outByDropDown.DropDownControl = this.outTypePopupMenu;
            this.outByDropDown.Location = new System.Drawing.Point(76, 303);
            this.outByDropDown.MenuManager = this.barManager1;
            this.outByDropDown.Name = "outByDropDown";
            this.outByDropDown.Size = new System.Drawing.Size(165, 23);
            toolTipTitleItem31.Text = "Out Type";
            toolTipItem25.LeftIndent = 6;
            toolTipItem25.Text = "Click the arrow to select how the batter got out.";
            superToolTip29.Items.Add(toolTipTitleItem31);
            superToolTip29.Items.Add(toolTipItem25);
            this.outByDropDown.SuperTip = superToolTip29;
            this.outByDropDown.TabIndex = 21;
            this.outByDropDown.Text = "Not Specified";
            // 
            // outTypePopupMenu
            // 
            this.outTypePopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.didNotGetOutButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.outByNotSpecified),
            new DevExpress.XtraBars.LinkPersistInfo(this.groundedOutButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.groundedDoublePlayButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.fliedOutButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.poppedOutButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.forcedOutButton, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.taggedOutButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.struckOutSwingingButton, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.struckOutLookingButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.caughtStealingButton, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.hitByBallButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.interferedButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.sacrificeBuntButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.sacrificeFlyButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.pickedOffByCatcherButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.pickedOffByPitcherButton)});
            this.outTypePopupMenu.Manager = this.barManager1;
            this.outTypePopupMenu.Name = "outTypePopupMenu";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(1, 307);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(54, 13);
            this.labelControl2.TabIndex = 7;
            this.labelControl2.Text = "Out Type:";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(1, 249);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(69, 13);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "Reached by:";
            // 
            // editableAtbatControl1
            // 
            this.editableAtbatControl1.ChoosingHitLocation = false;
            this.editableAtbatControl1.ChoseHitLocation = false;
            this.editableAtbatControl1.CurrentAtBat = ((StatChampDataLayer.StatChampDataObjects.GameChildren.AtBatEX)(resources.GetObject("editableAtbatControl1.CurrentAtBat")));
            this.editableAtbatControl1.HitDataType = LanviTec.CustomComponents.Scorebook.EditableAtbatControl.HitDataTypes.Game;
            this.editableAtbatControl1.Location = new System.Drawing.Point(1, 0);
            this.editableAtbatControl1.MaximumSize = new System.Drawing.Size(240, 240);
            this.editableAtbatControl1.MinimumSize = new System.Drawing.Size(240, 240);
            this.editableAtbatControl1.Name = "editableAtbatControl1";
            this.editableAtbatControl1.ShowHeatMap = false;
            this.editableAtbatControl1.ShowLineMap = false;
            this.editableAtbatControl1.Size = new System.Drawing.Size(240, 240);
            this.editableAtbatControl1.TabIndex = 0;
            this.editableAtbatControl1.UndoManager = null;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(256, 518);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.atBatScrollableArea;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(254, 516);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // pitchDispersionDockPanel
            // 
            this.pitchDispersionDockPanel.Controls.Add(this.controlContainer2);
            this.pitchDispersionDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.pitchDispersionDockPanel.FloatVertical = true;
            this.pitchDispersionDockPanel.ID = new System.Guid("c076c97d-a22e-4bda-a336-cccf12882236");
            this.pitchDispersionDockPanel.Location = new System.Drawing.Point(3, 24);
            this.pitchDispersionDockPanel.Name = "pitchDispersionDockPanel";
            this.pitchDispersionDockPanel.Size = new System.Drawing.Size(256, 518);
            this.pitchDispersionDockPanel.Text = "Pitch Dispersion";
            this.pitchDispersionDockPanel.ClosingPanel += new DevExpress.XtraBars.Docking.DockPanelCancelEventHandler(this.pitchDispersionDockPanel_ClosingPanel);
            // 
            // controlContainer2
            // 
            this.controlContainer2.Controls.Add(this.inPlayButton);
            this.controlContainer2.Controls.Add(this.showHeatmapForPitcherBox);
            this.controlContainer2.Controls.Add(this.showPitchesBox);
            this.controlContainer2.Controls.Add(this.showPitchHeatMapBox);
            this.controlContainer2.Controls.Add(this.foulButton);
            this.controlContainer2.Controls.Add(this.pitchDispersionControl1);
            this.controlContainer2.Controls.Add(this.strikeButton);
            this.controlContainer2.Controls.Add(this.ballButton);
            this.controlContainer2.Location = new System.Drawing.Point(0, 0);
            this.controlContainer2.Name = "controlContainer2";
            this.controlContainer2.Size = new System.Drawing.Size(256, 518);
            this.controlContainer2.TabIndex = 0;
            // 
            // inPlayButton
            // 
            this.inPlayButton.GroupIndex = 2;
            this.inPlayButton.Location = new System.Drawing.Point(189, 90);
            this.inPlayButton.Name = "inPlayButton";
            this.inPlayButton.Size = new System.Drawing.Size(63, 23);
            this.inPlayButton.TabIndex = 9;
            this.inPlayButton.TabStop = false;
            this.inPlayButton.Text = "In-Play";
            this.inPlayButton.CheckedChanged += new System.EventHandler(this.inPlayButton_CheckedChanged);
            // 
            // showHeatmapForPitcherBox
            // 
            this.showHeatmapForPitcherBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.showHeatmapForPitcherBox.Location = new System.Drawing.Point(3, 238);
            this.showHeatmapForPitcherBox.Name = "showHeatmapForPitcherBox";
            this.showHeatmapForPitcherBox.Properties.Caption = "Show Heat Map for Current Pitcher";
            this.showHeatmapForPitcherBox.Size = new System.Drawing.Size(249, 18);
            this.showHeatmapForPitcherBox.TabIndex = 8;
            this.showHeatmapForPitcherBox.CheckedChanged += new System.EventHandler(this.showHeatmapForPitcherBox_CheckedChanged);
            // 
            // showPitchesBox
            // 
            this.showPitchesBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.showPitchesBox.EditValue = true;
            this.showPitchesBox.Location = new System.Drawing.Point(3, 190);
            this.showPitchesBox.Name = "showPitchesBox";
            this.showPitchesBox.Properties.Caption = "Show Pitches";
            this.showPitchesBox.Size = new System.Drawing.Size(249, 18);
            this.showPitchesBox.TabIndex = 7;
            this.showPitchesBox.CheckedChanged += new System.EventHandler(this.showPitchesBox_CheckedChanged);
            // 
            // showPitchHeatMapBox
            // 
            this.showPitchHeatMapBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.showPitchHeatMapBox.EditValue = true;
            this.showPitchHeatMapBox.Location = new System.Drawing.Point(3, 214);
            this.showPitchHeatMapBox.Name = "showPitchHeatMapBox";
            this.showPitchHeatMapBox.Properties.Caption = "Show Heat Map for Current Plate Appearance";
            this.showPitchHeatMapBox.Size = new System.Drawing.Size(249, 18);
            this.showPitchHeatMapBox.TabIndex = 6;
            this.showPitchHeatMapBox.CheckedChanged += new System.EventHandler(this.showPitchHeatMapBox_CheckedChanged);
            // 
            // foulButton
            // 
            this.foulButton.GroupIndex = 2;
            this.foulButton.Location = new System.Drawing.Point(189, 61);
            this.foulButton.Name = "foulButton";
            this.foulButton.Size = new System.Drawing.Size(63, 23);
            this.foulButton.TabIndex = 5;
            this.foulButton.TabStop = false;
            this.foulButton.Text = "Foul";
            this.foulButton.CheckedChanged += new System.EventHandler(this.foulButton_CheckedChanged);
            // 
            // pitchDispersionControl1
            // 
            this.pitchDispersionControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.pitchDispersionControl1.Appearance.Options.UseBackColor = true;
            this.pitchDispersionControl1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pitchDispersionControl1.BackgroundImage")));
            this.pitchDispersionControl1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pitchDispersionControl1.CurrentAtBat = null;
            this.pitchDispersionControl1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(179)))), ((int)(((byte)(169)))));
            this.pitchDispersionControl1.Location = new System.Drawing.Point(3, 3);
            this.pitchDispersionControl1.MaximumSize = new System.Drawing.Size(180, 180);
            this.pitchDispersionControl1.MinimumSize = new System.Drawing.Size(180, 180);
            this.pitchDispersionControl1.Name = "pitchDispersionControl1";
            this.pitchDispersionControl1.PitchType = StatChampDataLayer.StatChampDataObjects.CommonEnumerations.PitchTypes.Ball;
            this.pitchDispersionControl1.ShowHeatMap = true;
            this.pitchDispersionControl1.ShowHeatMapForPitcher = true;
            this.pitchDispersionControl1.ShowPitches = true;
            this.pitchDispersionControl1.Size = new System.Drawing.Size(180, 180);
            this.pitchDispersionControl1.TabIndex = 4;
            // 
            // strikeButton
            // 
            this.strikeButton.GroupIndex = 2;
            this.strikeButton.Location = new System.Drawing.Point(189, 32);
            this.strikeButton.Name = "strikeButton";
            this.strikeButton.Size = new System.Drawing.Size(63, 23);
            this.strikeButton.TabIndex = 2;
            this.strikeButton.TabStop = false;
            this.strikeButton.Text = "Strike";
            this.strikeButton.CheckedChanged += new System.EventHandler(this.strikeButton_CheckedChanged);
            // 
            // ballButton
            // 
            this.ballButton.Checked = true;
            this.ballButton.GroupIndex = 2;
            this.ballButton.Location = new System.Drawing.Point(189, 3);
            this.ballButton.Name = "ballButton";
            this.ballButton.Size = new System.Drawing.Size(63, 23);
            this.ballButton.TabIndex = 1;
            this.ballButton.Text = "Ball";
            this.ballButton.CheckedChanged += new System.EventHandler(this.ballButton_CheckedChanged);
            // 
            // inningHeaderPopupMenu
            // 
            this.inningHeaderPopupMenu.ItemLinks.Add(this.createNewInningButton);
            this.inningHeaderPopupMenu.ItemLinks.Add(this.extendSelectedInning);
            this.inningHeaderPopupMenu.Name = "inningHeaderPopupMenu";
            this.inningHeaderPopupMenu.Ribbon = this.ribbon;
            // 
            // atbatPopupMenu
            // 
            this.atbatPopupMenu.ItemLinks.Add(this.assignAtbatToButton, true);
            this.atbatPopupMenu.ItemLinks.Add(this.hittingSideMenuItem);
            this.atbatPopupMenu.ItemLinks.Add(this.assignRunningStatsSubMenu);
            this.atbatPopupMenu.ItemLinks.Add(this.advanceRunnerSubMenu, true);
            this.atbatPopupMenu.ItemLinks.Add(this.takeBackAdvanceButton);
            this.atbatPopupMenu.ItemLinks.Add(this.selectHitLocationButton, true);
            this.atbatPopupMenu.ItemLinks.Add(this.clearHitLocationButton);
            this.atbatPopupMenu.ItemLinks.Add(this.caused3rdOutCheckItem, true);
            this.atbatPopupMenu.ItemLinks.Add(this.lastAtBatButton, true);
            this.atbatPopupMenu.ItemLinks.Add(this.clearAtBatButton, true);
            this.atbatPopupMenu.ItemLinks.Add(this.deleteAtBatButton);
            this.atbatPopupMenu.Name = "atbatPopupMenu";
            this.atbatPopupMenu.Ribbon = this.ribbon;
            this.atbatPopupMenu.BeforePopup += new System.ComponentModel.CancelEventHandler(this.atbatPopupMenu_BeforePopup);
            // 
            // redoPopupMenu
            // 
            this.redoPopupMenu.Name = "redoPopupMenu";
            this.redoPopupMenu.Ribbon = this.ribbon;
            // 
            // primaryHelpProvider
            // 
            this.primaryHelpProvider.HelpNamespace = "";
            // 
            // putoutPopupMenu
            // 
            this.putoutPopupMenu.ItemLinks.Add(this.assistedPutoutAssignmentItem);
            this.putoutPopupMenu.ItemLinks.Add(this.unassistedPutoutAssignmentItem);
            this.putoutPopupMenu.Name = "putoutPopupMenu";
            this.putoutPopupMenu.Ribbon = this.ribbon;
            // 
            // ClassicGameEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(991, 738);
            this.Controls.Add(this.clientPanel);
            this.Controls.Add(this.panelContainer1);
            this.Controls.Add(this.hideContainerRight);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Name = "ClassicGameEditor";
            this.Ribbon = this.ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Atlanta Braves vs NY Yankees - Scorebook Editor";
            this.Load += new System.EventHandler(this.ClassicGameEditor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seasonRepositoryComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.undoItemCountTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.undoGalleryDropdown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.redoGalleryDropdown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.undoPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).EndInit();
            this.clientPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.hideContainerRight.ResumeLayout(false);
            this.fieldingPanel.ResumeLayout(false);
            this.controlContainer4.ResumeLayout(false);
            this.panelContainer1.ResumeLayout(false);
            this.selectedAtBatDockPanel.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.atBatScrollableArea.ResumeLayout(false);
            this.atBatScrollableArea.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hittingLeftSideCheckBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hittingRightSideCheckBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reachedByPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hitDataFilterBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showLineHitLocationsButton.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showHitLocationHeatMapButton.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infieldHitCheckButton.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buntHitCheckButton.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outTypePopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.pitchDispersionDockPanel.ResumeLayout(false);
            this.controlContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.showHeatmapForPitcherBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showPitchesBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showPitchHeatMapBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inningHeaderPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.atbatPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.redoPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.putoutPopupMenu)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
