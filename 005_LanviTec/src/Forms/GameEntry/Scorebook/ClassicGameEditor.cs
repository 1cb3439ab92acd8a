#region Using directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraCharts;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using LanviTec.CustomComponents.Scorebook;

using StatChampDataLayer.StatChampDataObjects;

using DevExpress.Xpo;

using LanviTec.Properties;
using DevExpress.XtraReports;
using LanviTec.CustomComponents.Scorebook.HelperClasses;


using HMG = HeatMapGenerator;
using LanviTec.Forms.Boxscores.Baseball;
using LanviTec.Printing.Games;

#endregion

namespace LanviTec.Forms.GameEntry.Scorebook
{
    public partial class ClassicGameEditor : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Member Variables

        public DevExpress.XtraBars.BarEditItem boxScoreBarItem;
        BoxScoreControl bsControl = new BoxScoreControl();
        

        bool savedGame;
        int editOid = -1;
        UnitOfWork uow;
        UndoManager undoManager;

        bool loadingAtbat = false;

        bool setupIrrationalEditorGarbage = false;

        bool loadingEditor = false;

        bool canUpdateLastAtbatStatus = true;
        bool canChangeHeatOptions = true;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage commonRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup actionsGroup;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.PanelControl clientPanel;
        private DevExpress.XtraBars.BarButtonItem saveAndCloseButton;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem closeButton;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup scoreCardsGroup;
        private DevExpress.XtraBars.BarButtonItem awayScorecardButton;
        private DevExpress.XtraBars.BarButtonItem homeScorecardButton;
        private DevExpress.XtraBars.BarSubItem inningDropdownMenu;
        private DevExpress.XtraBars.BarButtonItem createNewInningButton;
        private DevExpress.XtraBars.BarButtonItem extendInningButton;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPage viewRibbonPage;
        private DevExpress.XtraBars.Ribbon.ApplicationMenu applicationMenu1;
        private DevExpress.XtraBars.BarButtonItem newGameApplicationButton;
        private DevExpress.XtraBars.BarButtonItem openGameApplicationButton;
        private DevExpress.XtraBars.BarButtonItem saveGameApplicationButton;
        private DevExpress.XtraBars.BarButtonItem printGameApplicationButton;
        private DevExpress.XtraBars.BarLinkContainerItem barLinkContainerItem1;
        private DevExpress.XtraBars.BarButtonItem exitGameEditorApplicationButton;
        private DevExpress.XtraBars.BarSubItem reachedBaseDropdownMenu;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem clearAtBatButton;
        private DevExpress.XtraBars.BarButtonItem selectHitLocationButton;
        private DevExpress.XtraBars.BarButtonItem clearHitLocationButton;
        private DevExpress.XtraBars.BarButtonItem helpButton;
        private DevExpress.XtraBars.BarButtonItem undoButton;
        private DevExpress.XtraBars.BarButtonItem redoButton;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel selectedAtBatDockPanel;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.XtraScrollableControl atBatScrollableArea;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraBars.BarButtonItem showSelectedAtBatWindowButton;
        private DevExpress.XtraBars.BarButtonItem showLineupsWindowButton;
        private DevExpress.XtraBars.BarButtonItem showGameInfoWindowButton;
        private LanviTec.CustomComponents.Scorebook.ClassicScoreBookGrid classicScoreBookGrid1;
        private DevExpress.XtraBars.PopupMenu inningHeaderPopupMenu;
        private DevExpress.XtraBars.PopupMenu atbatPopupMenu;
        internal DevExpress.XtraBars.BarButtonItem extendSelectedInning;
        internal DevExpress.XtraBars.BarStaticItem currentlySelectedScorecardStatusBarLabel;
        internal DevExpress.XtraBars.BarButtonItem selectedBatterStatusBarButton;
        private LanviTec.CustomComponents.Scorebook.EditableAtbatControl editableAtbatControl1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.Ribbon.GalleryDropDown undoGalleryDropdown;
        private DevExpress.XtraBars.Ribbon.GalleryDropDown redoGalleryDropdown;
        private DevExpress.XtraBars.BarLinkContainerItem barLinkContainerItem2;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem undoItemCountLabel;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit undoItemCountTextBox;
        private DevExpress.XtraBars.BarStaticItem undoCountStaticTextLabel;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem undoItemCountButton;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarButtonItem redoItemCountButton;
        private DevExpress.XtraBars.BarStaticItem redoItemCountLabel;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.XtraBars.PopupMenu undoPopupMenu;
        private DevExpress.XtraBars.PopupMenu redoPopupMenu;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarStaticItem undoCountTextItem;
        private DevExpress.XtraBars.BarButtonItem lineupErrorsButton;
        private System.Windows.Forms.HelpProvider primaryHelpProvider;
        private DevExpress.XtraBars.Docking.DockPanel pitchDispersionDockPanel;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer2;
        private DevExpress.XtraEditors.CheckButton strikeButton;
        private DevExpress.XtraEditors.CheckButton ballButton;
        private LanviTec.CustomComponents.Scorebook.PitchDispersionControl pitchDispersionControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DropDownButton outByDropDown;
        private DevExpress.XtraEditors.DropDownButton reachedByDropDown;
        private DevExpress.XtraBars.PopupMenu reachedByPopupMenu;
        private DevExpress.XtraBars.BarButtonItem reachedByWalkButton;
        private DevExpress.XtraBars.BarButtonItem reachedBySingleButton;
        private DevExpress.XtraBars.BarButtonItem reachedByDoubleButton;
        private DevExpress.XtraBars.BarButtonItem reachedByGRDoubleButton;
        private DevExpress.XtraBars.BarButtonItem reachedByTripleButton;
        private DevExpress.XtraBars.BarButtonItem reachedByHomeRunButton;
        private DevExpress.XtraBars.BarButtonItem reachedByHitByPitch;
        private DevExpress.XtraBars.BarButtonItem reachedByErrorButton;
        private DevExpress.XtraBars.BarButtonItem reachedByFieldersChoiceButton;
        private DevExpress.XtraBars.PopupMenu outTypePopupMenu;
        private DevExpress.XtraBars.BarButtonItem groundedOutButton;
        private DevExpress.XtraBars.BarButtonItem fliedOutButton;
        private DevExpress.XtraBars.BarButtonItem poppedOutButton;
        private DevExpress.XtraBars.BarButtonItem taggedOutButton;
        private DevExpress.XtraBars.BarButtonItem interferedButton;
        private DevExpress.XtraBars.BarButtonItem struckOutSwingingButton;
        private DevExpress.XtraBars.BarButtonItem struckOutLookingButton;
        private DevExpress.XtraBars.BarButtonItem hitByBallButton;
        private DevExpress.XtraBars.BarButtonItem forcedOutButton;
        private DevExpress.XtraBars.BarButtonItem groundedDoublePlayButton;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem sacrificeBuntButton;
        private DevExpress.XtraBars.BarButtonItem sacrificeFlyButton;
        private DevExpress.XtraBars.BarButtonItem reachedByNotSpecifiedButton;
        private DevExpress.XtraBars.BarButtonItem outByNotSpecified;
        private DevExpress.XtraBars.BarButtonItem didNotGetOutButton;
        private DevExpress.XtraBars.BarButtonItem didNotReachButton;
        private DevExpress.XtraBars.BarButtonItem deleteAtBatButton;
        private DevExpress.XtraBars.BarCheckItem lastAtBatButton;
        private DevExpress.XtraBars.BarButtonItem assignAtbatButton;
        private DevExpress.XtraBars.BarSubItem assignAtbatToButton;
        private DevExpress.XtraEditors.CheckButton foulButton;
        private DevExpress.XtraEditors.CheckEdit infieldHitCheckButton;
        private DevExpress.XtraEditors.CheckEdit buntHitCheckButton;
        private DevExpress.XtraBars.BarButtonItem pickedOffByCatcherButton;
        private DevExpress.XtraBars.BarButtonItem pickedOffByPitcherButton;
        private DevExpress.XtraEditors.CheckEdit showPitchesBox;
        private DevExpress.XtraEditors.CheckEdit showPitchHeatMapBox;
        private DevExpress.XtraEditors.CheckEdit showHeatmapForPitcherBox;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarEditItem gameIDBox;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraBars.BarEditItem scheduledInningsBox;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraBars.BarEditItem startTimeBox;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem locationBox;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraBars.BarEditItem weatherConditionsBox;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private DevExpress.XtraBars.BarEditItem seasonBox;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox seasonRepositoryComboBox;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit5;
        private DevExpress.XtraBars.BarEditItem strikeLimitBox;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraBars.BarEditItem ballLimitBox;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit3;
        private DevExpress.XtraBars.BarEditItem neutralFieldBox;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraBars.Docking.DockPanel fieldingPanel;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer4;
        private DevExpress.XtraBars.BarButtonItem caughtStealingButton;
        private DevExpress.XtraBars.BarButtonItem showEditableABButton;
        private DevExpress.XtraBars.BarButtonItem showPitchDispersionButton;
        private DevExpress.XtraBars.BarButtonItem showFieldingStatsButton;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraEditors.ComboBoxEdit hitDataFilterBox;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CheckEdit showLineHitLocationsButton;
        private DevExpress.XtraEditors.CheckEdit showHitLocationHeatMapButton;
        private DevExpress.XtraBars.BarStaticItem currentScoreLabel;
        private DevExpress.XtraBars.BarStaticItem selectedInningLabel;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit6;
        private DevExpress.XtraBars.BarButtonItem reachedByDropped3rdStrike;
        public DevExpress.XtraBars.PopupMenu putoutPopupMenu;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarEditItem commentsBox;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarButtonItem currentPitcherButton;
        private DevExpress.XtraBars.BarButtonItem reachedByInterference;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup newBoxScoreGroup;
        private DevExpress.XtraBars.BarButtonItem reachedByIntentionalWalkButton;
        private DevExpress.XtraBars.BarEditItem boxScoreImageEditItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.CheckButton inPlayButton;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarSubItem assistedPutoutAssignmentItem;
        private DevExpress.XtraBars.BarSubItem unassistedPutoutAssignmentItem;
        private DevExpress.XtraBars.BarSubItem hittingSideMenuItem;
        private DevExpress.XtraBars.BarButtonItem hittingRightMenuItem;
        private DevExpress.XtraBars.BarButtonItem hittingLeftMenuItem;
        private DevExpress.XtraEditors.CheckEdit hittingLeftSideCheckBox;
        private DevExpress.XtraEditors.CheckEdit hittingRightSideCheckBox;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraBars.BarCheckItem hittingRightCheckItem;
        private DevExpress.XtraBars.BarCheckItem hittingLeftCheckItem;
        private DevExpress.XtraBars.BarButtonItem reachedByDropped3rdStrikeWP;
        private DevExpress.XtraBars.BarEditItem barEditItem2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraBars.BarEditItem barEditItem3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraBars.BarEditItem promptPitchCountsBox;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraBars.BarEditItem promptAtbatCreationBox;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private DevExpress.XtraBars.BarEditItem autoAdjustPitchCountsBox;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.BarButtonItem finalizeGameButton;
        private DevExpress.XtraBars.BarButtonItem causedThirdOutButton;
        private DevExpress.XtraBars.BarCheckItem caused3rdOutCheckItem;
        private DevExpress.XtraBars.BarSubItem assignRunningStatsSubMenu;
        private DevExpress.XtraBars.BarButtonItem videoTutorial;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit7;
        private DevExpress.XtraBars.BarEditItem autoShowOutAssistWindow;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit8;
        private InGameStatisticsEditor inGameStatisticsEditor1;
        private DevExpress.XtraEditors.SimpleButton assignOutAssistButton;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerRight;
        private DevExpress.XtraBars.Docking.DockPanel panelContainer1;

        #endregion

        #region constructor/destructor

        public ClassicGameEditor()
        {
            InitializeComponent();

            if (!DesignMode)
            {
                AddBoxScoreItem();
            }

            classicScoreBookGrid1.SelectedAtBatChanged += SelectedAtBatChanged;
        }

        GameCLink cLink;

        private void AddBoxScoreItem()
        {
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // The prompt appears only when the game is not marked as saved. Answering No closes
            // without saving, Cancel keeps the form open, and Yes keeps it open if SaveGame
            // reports failure.
            if (!savedGame)
            {
                DialogResult closeResult = XtraMessageBox.Show("Do you want to save the changes you made to this game?",
                    "Save Changes?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                if (closeResult == DialogResult.Yes)
                {
                 if(!SaveGame())
                     e.Cancel = true;
                }

                else if (closeResult==DialogResult.Cancel)
                    e.Cancel = true;
            }

            // The layout and window state are saved only when the close actually goes ahead, so a
            // cancelled close changes nothing.
            if (!e.Cancel)
            {
                // Any failure while writing the layout file or the settings is swallowed, so a
                // persistence problem never stops the form from closing.
                try
                {
                    // Written next to the executable, so it needs write access to the install
                    // folder.
                    dockManager1.SaveLayoutToXml(Application.StartupPath + "\\gameEditorDockLayout.xml");

                    RememberedStates.Default.GameEditorLocation = Location;
                    RememberedStates.Default.GameEditorState = WindowState;
                    // The size is stored only in Normal state, so the maximized bounds never
                    // replace the size used to restore the window.
                    if (WindowState == System.Windows.Forms.FormWindowState.Normal)
                        RememberedStates.Default.GameEditorSize = Size;

                    RememberedStates.Default.Save();
                }
                catch { }
            }
            base.OnClosing(e);
        }

        #endregion

        #region properties

        public bool SavedGame
        {
            get
            {
                return savedGame;
            }

            set
            {
                savedGame = value;
            }
        }

        public int EditOid
        {
            get
            {
                return editOid;
            }

            set
            {
                editOid = value;
            }
        }

        public UnitOfWork Uow
        {
            get
            {
                return uow;
            }

            set
            {
                uow = value;
            }
        }

        #endregion

        #region handlers
        
        private void ClassicGameEditor_Load(object sender, EventArgs e)
        {
            // Kept true for the whole load and reset at the end, so code that checks it can tell
            // that control values are being set up rather than changed by the scorer.
            loadingEditor = true;

            primaryHelpProvider.HelpNamespace = Application.StartupPath + "\\StatChampForBaseballHelp.chm";

            showHitLocationHeatMapButton.Checked = true;

            // restore the positions of the application window
            Location = RememberedStates.Default.GameEditorLocation;

            // A stored Minimized state is ignored. The form then opens in its default state and
            // size at the remembered location, never minimized.
            if (RememberedStates.Default.GameEditorState == System.Windows.Forms.FormWindowState.Normal
                || RememberedStates.Default.GameEditorState == System.Windows.Forms.FormWindowState.Maximized)
            {
                // Size is set before WindowState, so a maximized window still restores to the
                // remembered normal size.
                Size = RememberedStates.Default.GameEditorSize;
                WindowState = RememberedStates.Default.GameEditorState;
            }

            // The season list must be filled before RefreshGameSettings assigns the current game's
            // season to the season box.
            LoadSeasons();

            RefreshGameSettings();

            ribbon.CreateControl();
            ribbon.SelectedPage = commonRibbonPage;
            ribbon.SelectedPageChanged += ribbon_SelectedPageChanged;

            // The edit handlers are attached only after RefreshGameSettings has filled the boxes.
            // Attached earlier, that first fill would write every value straight back into the
            // game and overwrite the saved strike and ball limits in Settings.
            seasonRepositoryComboBox.SelectedValueChanged += seasonRepositoryComboBox_SelectedValueChanged;

            gameIDBox.EditValueChanged += gameIDBox_EditValueChanged;
            scheduledInningsBox.EditValueChanged += scheduledInningsBox_EditValueChanged;
            locationBox.EditValueChanged += locationBox_EditValueChanged;
            weatherConditionsBox.EditValueChanged += weatherConditionsBox_EditValueChanged;
            neutralFieldBox.EditValueChanged += neutralFieldBox_EditValueChanged;
            ballLimitBox.EditValueChanged += ballLimitBox_EditValueChanged;
            strikeLimitBox.EditValueChanged += strikeLimitBox_EditValueChanged;
            startTimeBox.EditValueChanged += startTimeBox_EditValueChanged;

            // The undo manager must exist before it is handed to the at-bat editor and the grid
            // below. Both record their undo steps into this one shared instance.
            undoManager = new UndoManager();
            editableAtbatControl1.UndoManager = undoManager;
            editableAtbatControl1.UndoEventAdded += EditableAtBatUndoEventHandler;
            editableAtbatControl1.GameScoreChanged += editableAtbatControl1_GameScoreChanged;

            disableEditableAtBat();
            
            classicScoreBookGrid1.SetParentObjects(undoManager, atbatPopupMenu);

            // The "Game Loaded" step is added before AddedUndoStep is subscribed, so it becomes
            // the base of the history without firing the added-step handler.
            undoManager.AddUndoStep(LanviTec.CustomComponents.Scorebook.Action.ActionTypes.Initialization, "Game Loaded", "Game Loaded", ScorebookGlobals.CurrentGame);
            undoManager.AddedUndoStep += AddedUndoRedoEvent;


            UpdateApplicationText();
            

            // The grid is initialized with its popup menus before the first full refresh draws it.
            classicScoreBookGrid1.InitializeGrid(inningHeaderPopupMenu, atbatPopupMenu);

            classicScoreBookGrid1.SelectedAtBatChanged += SelectedAtBatChanged;

            // The first refresh opens on the half of the inning stored on the current game.
            CompleteScorebookRefresh(ScorebookGlobals.CurrentGame.TopOfInning);

            undoGalleryDropdown.GalleryItemClick += UndoItemClicked;
            redoGalleryDropdown.GalleryItemClick += RedoItemClicked;

            pitchDispersionControl1.PitchesUpdated += pitchDispersionControl1_PitchesUpdated;

            // The spin-box maximums start from the saved Settings limits, not the game's own
            // limits. They are brought in line with the game only when a limit box is edited.
            editableAtbatControl1.strikesNumericBox.Properties.MaxValue = Settings.Default.StrikeLimit;

            editableAtbatControl1.ballsNumericBox.Properties.MaxValue = Settings.Default.BallLimit;

            // The dispersion control gets the same ball and strike maximums as the at-bat editor,
            // so both cap pitch counts the same way.
            pitchDispersionControl1.SetPitchMaximums(Settings.Default.BallLimit, Settings.Default.StrikeLimit);

            showHeatmapForPitcherBox.Checked = true;

            // The pitch heat map starts hidden but is set to per-pitcher mode, so turning it on
            // shows the current pitcher's pitches.
            showPitchHeatMapBox.Checked = false;
            pitchDispersionControl1.ShowHeatMap = false;
            pitchDispersionControl1.ShowHeatMapForPitcher = true;

            // The prompt and auto-adjust options are per-game values, so each game reopens with
            // its own choices.
            promptAtbatCreationBox.EditValue = ScorebookGlobals.CurrentGame.AlertAtbatCreation;
            promptPitchCountsBox.EditValue = ScorebookGlobals.CurrentGame.AlertPitchCounts;
            autoAdjustPitchCountsBox.EditValue = ScorebookGlobals.CurrentGame.AutoAdjustPitches;
            autoShowOutAssistWindow.EditValue = ScorebookGlobals.CurrentGame.AutoShowOutAssistWindow;

            inGameStatisticsEditor1.RefreshFielders();

            bsControl.LookAndFeel = editableAtbatControl1.LookAndFeel;
            // The box score control is bound to the live game object, so later score updates read
            // current data without reloading.
            bsControl.NonPersistantGame = ScorebookGlobals.CurrentGame;

            // Run after every panel and control is set up.
            SetUpTearablePanels();

            // Run last, once undo history, game and grid are in their final state.
            RefreshUndoRedoButtons();
            UpdateStatusBarLabels();
            UpdateBoxScoreData();

            loadingEditor = false;
        }

        private void ribbon_SelectedPageChanged(object sender, EventArgs e)
        {
        }

        void editableAtbatControl1_GameScoreChanged()
        {
            UpdateBoxScoreData();
        }

        void startTimeBox_EditValueChanged(object sender, EventArgs e)
        {
            // Convert.ToDateTime turns a null EditValue into DateTime.MinValue.
            ScorebookGlobals.CurrentGame.StartTime = Convert.ToDateTime(startTimeBox.EditValue);
        }

        /// <summary>
        /// A new strike limit goes to the game, to the default Settings used by later editor
        /// sessions, and to the at-bat editor's strike spin box, keeping all three equal.
        /// </summary>
        void strikeLimitBox_EditValueChanged(object sender, EventArgs e)
        {
            // Convert.ToInt32 turns a null EditValue into 0, which then also becomes the stored
            // default limit.
            ScorebookGlobals.CurrentGame.StrikeLimit = Convert.ToInt32(strikeLimitBox.EditValue);
            Settings.Default.StrikeLimit = ScorebookGlobals.CurrentGame.StrikeLimit;
            editableAtbatControl1.strikesNumericBox.Properties.MaxValue = ScorebookGlobals.CurrentGame.StrikeLimit;
        }

        /// <summary>
        /// A new ball limit is copied to the same three places as the strike limit.
        /// </summary>
        void ballLimitBox_EditValueChanged(object sender, EventArgs e)
        {
            ScorebookGlobals.CurrentGame.BallLimit = Convert.ToInt32(ballLimitBox.EditValue);
            Settings.Default.BallLimit = ScorebookGlobals.CurrentGame.BallLimit;
            editableAtbatControl1.ballsNumericBox.Properties.MaxValue = ScorebookGlobals.CurrentGame.BallLimit;
        }

        void neutralFieldBox_EditValueChanged(object sender, EventArgs e)
        {
            // A direct cast, so this expects the check edit to always hold a bool.
            ScorebookGlobals.CurrentGame.NeutralField = (bool)neutralFieldBox.EditValue;
        }

        void weatherConditionsBox_EditValueChanged(object sender, EventArgs e)
        {
            ScorebookGlobals.CurrentGame.WeatherConditions = Convert.ToString(weatherConditionsBox.EditValue);
        }

        void locationBox_EditValueChanged(object sender, EventArgs e)
        {
            ScorebookGlobals.CurrentGame.Location = Convert.ToString(locationBox.EditValue);
        }

        void scheduledInningsBox_EditValueChanged(object sender, EventArgs e)
        {
            ScorebookGlobals.CurrentGame.ScheduledInnings = Convert.ToInt32(scheduledInningsBox.EditValue);
        }

        void gameIDBox_EditValueChanged(object sender, EventArgs e)
        {
            ScorebookGlobals.CurrentGame.GameId = Convert.ToString(gameIDBox.EditValue);
        }

        void seasonRepositoryComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            Season season = null;

            try
            {
                if (sender is Season)
                {
                    season = (Season)sender;

                    if (season != null)
                    {
                        ScorebookGlobals.CurrentGame.SeasonOid = season.Oid;
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// loads the seasons to the game settings panel
        /// </summary>
        private void LoadSeasons()
        {
            // Reads seasons through the default session, not through the editor's unit of work.
            XPCollection<Season> seasons = new XPCollection<Season>(XpoDefault.Session);


            seasonRepositoryComboBox.Items.Clear();
            foreach (Season season in seasons)
            {
                seasonRepositoryComboBox.Items.Add(season);
            }
        }

        /// <summary>
        /// refresh the game settings displayed to the current game settings
        /// </summary>
        private void RefreshGameSettings()
        {
            gameIDBox.EditValue = ScorebookGlobals.CurrentGame.GameId;
            startTimeBox.EditValue = ScorebookGlobals.CurrentGame.StartTime;
            scheduledInningsBox.EditValue = ScorebookGlobals.CurrentGame.ScheduledInnings;
            // Trimmed for display only. The game keeps its stored text until the box is edited.
            locationBox.EditValue = ScorebookGlobals.CurrentGame.Location.Trim();
            weatherConditionsBox.EditValue = ScorebookGlobals.CurrentGame.WeatherConditions.Trim();
            // The season is looked up by the game's stored SeasonOid in the default session.
            seasonBox.EditValue = XpoDefault.Session.GetObjectByKey<Season>(ScorebookGlobals.CurrentGame.SeasonOid);
            neutralFieldBox.EditValue = ScorebookGlobals.CurrentGame.NeutralField;
            ballLimitBox.EditValue = ScorebookGlobals.CurrentGame.BallLimit;
            strikeLimitBox.EditValue = ScorebookGlobals.CurrentGame.StrikeLimit;
            commentsBox.EditValue = ScorebookGlobals.CurrentGame.Comments;
        }
        #endregion

    }
}
