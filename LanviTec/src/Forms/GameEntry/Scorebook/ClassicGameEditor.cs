/*
 * Runs the scorebook editing window for one baseball game. It is a ribbon form whose grid shows
 * each team's plate appearances by inning, with docked panels for the selected plate appearance,
 * pitch locations and player statistics. The game being edited lives in
 * ScorebookGlobals.CurrentGame: the ribbon boxes write straight into it, and each change clears
 * savedGame so that closing asks whether to save. Selecting a grid cell loads its at-bat into the
 * editable control, the pitch dispersion control and the dropdown captions, and outcome buttons
 * forward to the editable control after optionally adding the pitches the outcome implies. One
 * UndoManager is shared by the grid and the editable control, and its events drive the undo
 * buttons, the lineup check, the box score image and the statistics panel.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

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


using LanviTec.Forms.Boxscores.Baseball;
using LanviTec.Printing.Games;
using static StatChampDataLayer.StatChampDataObjects.CommonEnumerations;
using LanviTec.Forms.GameEntry;
using LanviTec.CustomComponents;
using LanviTec.Forms.GameEntry.Common;
using StatChampDataLayer.StatChampDataObjects.GameChildren;
using DevExpress.Utils;
using LanviTec.Printing;
using StatChampDataLayer;

#endregion

namespace LanviTec.Forms.GameEntry.Scorebook
{
    public partial class ClassicGameEditor : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Member Variables

        public DevExpress.XtraBars.BarEditItem boxScoreBarItem;
        /// <summary>
        /// Renders the box score image shown in the ribbon. UpdateBoxScoreData points it at the
        /// current game and asks for a new image each time the score or the selection changes.
        /// </summary>
        BoxScoreControl bsControl = new BoxScoreControl();
        

        /// <summary>
        /// False while the game has unsaved edits. Every settings handler and every undo step
        /// recorded after load clears it, and only a successful SaveGame sets it. OnClosing asks to
        /// save whenever it is false.
        /// </summary>
        bool savedGame;
        /// <summary>
        /// Oid of the stored Game record, or -1 for a game that has never been saved. SaveGame
        /// looks the record up by this key and creates one when nothing matches. It then stores the
        /// new Oid here so that later saves update the same record. IsEditing reads this value too.
        /// </summary>
        int editOid = -1;
        UnitOfWork uow;
        /// <summary>
        /// Undo history shared with the editable at-bat control and the grid. Load creates it and
        /// records the loaded game as its first step. ResetForm swaps in a new one and wires it
        /// into both controls again.
        /// </summary>
        UndoManager undoManager;

        /// <summary>
        /// True while SelectedAtBatChanged fills the panel from a newly selected at-bat. The bunt
        /// and infield-hit handlers skip their toggles while it is set, so loading a plate
        /// appearance does not write those flags back into it.
        /// </summary>
        bool loadingAtbat = false;

        bool setupIrrationalEditorGarbage = false;

        bool loadingEditor = false;

        /// <summary>
        /// SelectedAtBatChanged clears this around the line that sets lastAtBatButton.Checked from
        /// the loaded at-bat. During that time lastAtbatButton_ItemClick does not toggle the
        /// at-bat.
        /// </summary>
        bool canUpdateLastAtbatStatus = true;
        /// <summary>
        /// Lets the two pitch heat-map boxes uncheck each other without looping. The handler that
        /// starts the exchange clears this flag. The handler triggered by unchecking the other box
        /// then updates only its own display and leaves the first box alone.
        /// </summary>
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
        private DevExpress.XtraBars.BarSubItem advanceRunnerSubMenu;
        private DevExpress.XtraBars.BarButtonItem advanceRunnerToSecondButton;
        private DevExpress.XtraBars.BarButtonItem advanceRunnerToThirdButton;
        private DevExpress.XtraBars.BarButtonItem advanceRunnerHomeButton;
        private DevExpress.XtraBars.BarButtonItem takeBackAdvanceButton;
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

        /// <summary>
        /// Builds the form's controls. The extra box score setup runs only outside design-time
        /// hosting, where DesignMode is false.
        /// </summary>
        public ClassicGameEditor()
        {
            InitializeComponent();

            if (!DesignMode)
            {
                AddBoxScoreItem();
            }
        }

        /// <summary>
        /// Composite print link built by the print command. It is kept in a field so that
        /// breakLink_CreateDetailArea can reach it while the two-team preview is being built.
        /// </summary>
        GameCLink cLink;

        private void AddBoxScoreItem()
        {
        }

        /// <summary>
        /// Yes saves the game and keeps the form open if the save fails. No closes without saving,
        /// and Cancel keeps the form open. The dock layout and window placement are written only
        /// when the close goes ahead.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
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

            if (!e.Cancel)
            {
                // Any failure while writing the layout file or the remembered settings is
                // swallowed, so it cannot stop the form from closing.
                try
                {
                    // SetUpTearablePanels restores this layout file from the startup folder on the
                    // next load.
                    dockManager1.SaveLayoutToXml(Application.StartupPath + "\\gameEditorDockLayout.xml");

                    RememberedStates.Default.GameEditorLocation = Location;
                    RememberedStates.Default.GameEditorState = WindowState;
                    // Size is stored only for a normal window. Closing while maximized or
                    // minimized keeps the last normal size for the next restore.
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

        /// <summary>
        /// Public access to savedGame. OnClosing prompts to save whenever this is false.
        /// </summary>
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

        /// <summary>
        /// Public access to editOid. The value -1 means no stored record yet, which is what
        /// IsEditing tests.
        /// </summary>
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
        
        /// <summary>
        /// Restores the window and fills the settings boxes from the game, and only then attaches
        /// the boxes' change handlers. Loading values therefore does not clear savedGame or
        /// overwrite the stored ball and strike limits. Next it wires the undo history, builds the
        /// grid and panels, and finally refreshes the buttons, status bar and box score.
        /// </summary>
        private void ClassicGameEditor_Load(object sender, EventArgs e)
        {
            loadingEditor = true;

            // helpButton opens its topics from a help file that sits beside the executable.
            primaryHelpProvider.HelpNamespace = Application.StartupPath + "\\StatChampForBaseballHelp.chm";

            showHitLocationHeatMapButton.Checked = true;

            // restore the positions of the application window
            Location = RememberedStates.Default.GameEditorLocation;

            // Location is always applied. Size and state come back only for a normal or maximized
            // window, so a minimized close does not reopen minimized.
            if (RememberedStates.Default.GameEditorState == System.Windows.Forms.FormWindowState.Normal
                || RememberedStates.Default.GameEditorState == System.Windows.Forms.FormWindowState.Maximized)
            {
                Size = RememberedStates.Default.GameEditorSize;
                WindowState = RememberedStates.Default.GameEditorState;
            }

            // Seasons must be in the combo before RefreshGameSettings selects the game's season in
            // it.
            LoadSeasons();

            RefreshGameSettings();

            ribbon.CreateControl();
            ribbon.SelectedPage = commonRibbonPage;
            ribbon.SelectedPageChanged += ribbon_SelectedPageChanged;

            // These subscriptions follow RefreshGameSettings, so the values just loaded into the
            // boxes do not fire them.
            seasonBox.EditValueChanged += seasonRepositoryComboBox_SelectedValueChanged;

            gameIDBox.EditValueChanged += gameIDBox_EditValueChanged;
            scheduledInningsBox.EditValueChanged += scheduledInningsBox_EditValueChanged;
            locationBox.EditValueChanged += locationBox_EditValueChanged;
            weatherConditionsBox.EditValueChanged += weatherConditionsBox_EditValueChanged;
            neutralFieldBox.EditValueChanged += neutralFieldBox_EditValueChanged;
            ballLimitBox.EditValueChanged += ballLimitBox_EditValueChanged;
            strikeLimitBox.EditValueChanged += strikeLimitBox_EditValueChanged;
            startTimeBox.EditValueChanged += startTimeBox_EditValueChanged;

            // The same manager goes to the editable control here and to the grid below, so edits
            // from either side land in one history.
            undoManager = new UndoManager();
            editableAtbatControl1.UndoManager = undoManager;
            // The editable control reports its changes through this event.
            // EditableAtBatUndoEventHandler decides whether the whole grid or only the buttons
            // need refreshing.
            editableAtbatControl1.UndoEventAdded += EditableAtBatUndoEventHandler;
            editableAtbatControl1.GameScoreChanged += editableAtbatControl1_GameScoreChanged;

            // The outcome editors start reset and disabled until a grid cell is selected.
            // SelectedAtBatChanged enables them.
            disableEditableAtBat();
            
            classicScoreBookGrid1.SetParentObjects(undoManager, atbatPopupMenu);

            // The loaded game becomes step 0, the floor that undo cannot go below, because
            // RefreshUndoRedoButtons enables undo only above index 0. The AddedUndoStep handler is
            // attached only after this step is recorded.
            undoManager.AddUndoStep(LanviTec.CustomComponents.Scorebook.Action.ActionTypes.Initialization, "Game Loaded", "Game Loaded", ScorebookGlobals.CurrentGame);
            undoManager.AddedUndoStep += AddedUndoRedoEvent;


            UpdateApplicationText();
            

            // Builds the grid with its inning-header and at-bat popup menus. SelectedAtBatChanged
            // then keeps the side panels in step with the grid's selection.
            classicScoreBookGrid1.InitializeGrid(inningHeaderPopupMenu, atbatPopupMenu);

            classicScoreBookGrid1.SelectedAtBatChanged += SelectedAtBatChanged;

            // Opens the scorecard for the half stored in the game. True selects the away card.
            CompleteScorebookRefresh(ScorebookGlobals.CurrentGame.TopOfInning);

            undoGalleryDropdown.GalleryItemClick += UndoItemClicked;
            redoGalleryDropdown.GalleryItemClick += RedoItemClicked;

            pitchDispersionControl1.PitchesUpdated += pitchDispersionControl1_PitchesUpdated;

            // The maximums come from the stored application limits. The ball and strike limit
            // handlers later copy each game's values back into those settings.
            editableAtbatControl1.strikesNumericBox.Properties.MaxValue = LanviTec.Properties.Settings.Default.StrikeLimit;

            editableAtbatControl1.ballsNumericBox.Properties.MaxValue = LanviTec.Properties.Settings.Default.BallLimit;

            pitchDispersionControl1.SetPitchMaximums(LanviTec.Properties.Settings.Default.BallLimit, LanviTec.Properties.Settings.Default.StrikeLimit);

            // Starts with the per-pitcher heat map shown and the overall one hidden. The two
            // heat-map handlers keep at most one of them checked.
            showHeatmapForPitcherBox.Checked = true;

            showPitchHeatMapBox.Checked = false;
            pitchDispersionControl1.ShowHeatMap = false;
            pitchDispersionControl1.ShowHeatMapForPitcher = true;

            // The prompt and auto-adjust options are read from the game itself, so each game
            // carries its own pitch-count choices.
            promptAtbatCreationBox.EditValue = ScorebookGlobals.CurrentGame.AlertAtbatCreation;
            promptPitchCountsBox.EditValue = ScorebookGlobals.CurrentGame.AlertPitchCounts;
            autoAdjustPitchCountsBox.EditValue = ScorebookGlobals.CurrentGame.AutoAdjustPitches;
            autoShowOutAssistWindow.EditValue = ScorebookGlobals.CurrentGame.AutoShowOutAssistWindow;

            inGameStatisticsEditor1.RefreshFielders();

            bsControl.LookAndFeel = editableAtbatControl1.LookAndFeel;
            bsControl.NonPersistantGame = ScorebookGlobals.CurrentGame;

            // Runs after every panel exists. It restores the saved dock layout and sets the panel
            // toggle buttons to match.
            SetUpTearablePanels();

            RefreshUndoRedoButtons();
            UpdateStatusBarLabels();
            UpdateBoxScoreData();

            loadingEditor = false;
        }

        private void ribbon_SelectedPageChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Keeps the score label and the box score image current when the editable control reports
        /// that the score changed.
        /// </summary>
        void editableAtbatControl1_GameScoreChanged()
        {
            UpdateBoxScoreData();
        }

        void startTimeBox_EditValueChanged(object sender, EventArgs e)
        {
            ScorebookGlobals.CurrentGame.StartTime = Convert.ToDateTime(startTimeBox.EditValue);
            savedGame = false;
        }

        /// <summary>
        /// Updates three things together: the game, the stored limit that the next load reads, and
        /// the strike box maximum. The editor then cannot accept more strikes than the new limit.
        /// Convert.ToInt32 turns a null value into 0.
        /// </summary>
        void strikeLimitBox_EditValueChanged(object sender, EventArgs e)
        {
            ScorebookGlobals.CurrentGame.StrikeLimit = Convert.ToInt32(strikeLimitBox.EditValue);
            savedGame = false;
            LanviTec.Properties.Settings.Default.StrikeLimit = ScorebookGlobals.CurrentGame.StrikeLimit;
            editableAtbatControl1.strikesNumericBox.Properties.MaxValue = ScorebookGlobals.CurrentGame.StrikeLimit;
        }

        /// <summary>
        /// Makes the same three updates as the strike limit handler, for balls. For example, a
        /// limit of 4 caps the balls box at 4 and becomes the stored limit for the next load.
        /// </summary>
        void ballLimitBox_EditValueChanged(object sender, EventArgs e)
        {
            ScorebookGlobals.CurrentGame.BallLimit = Convert.ToInt32(ballLimitBox.EditValue);
            savedGame = false;
            LanviTec.Properties.Settings.Default.BallLimit = ScorebookGlobals.CurrentGame.BallLimit;
            editableAtbatControl1.ballsNumericBox.Properties.MaxValue = ScorebookGlobals.CurrentGame.BallLimit;
        }

        void neutralFieldBox_EditValueChanged(object sender, EventArgs e)
        {
            // The value is cast rather than converted, so the check editor must hold a bool. Any
            // other value, including null, throws here.
            ScorebookGlobals.CurrentGame.NeutralField = (bool)neutralFieldBox.EditValue;
            savedGame = false;
        }

        void weatherConditionsBox_EditValueChanged(object sender, EventArgs e)
        {
            // Convert.ToString yields an empty string for a null value, so the game never receives
            // null from this box.
            ScorebookGlobals.CurrentGame.WeatherConditions = Convert.ToString(weatherConditionsBox.EditValue);
            savedGame = false;
        }

        void locationBox_EditValueChanged(object sender, EventArgs e)
        {
            ScorebookGlobals.CurrentGame.Location = Convert.ToString(locationBox.EditValue);
            savedGame = false;
        }

        void scheduledInningsBox_EditValueChanged(object sender, EventArgs e)
        {
            // Convert.ToInt32 accepts the spin editor's boxed numeric value, whatever its numeric
            // type.
            ScorebookGlobals.CurrentGame.ScheduledInnings = Convert.ToInt32(scheduledInningsBox.EditValue);
            savedGame = false;
        }

        void gameIDBox_EditValueChanged(object sender, EventArgs e)
        {
            ScorebookGlobals.CurrentGame.GameId = Convert.ToString(gameIDBox.EditValue);
            savedGame = false;
        }

        /// <summary>
        /// Applies only a Season instance chosen in the combo. Any other value leaves SeasonOid
        /// unchanged, and exceptions are swallowed.
        /// </summary>
        void seasonRepositoryComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            Season season = null;

            try
            {
                if (seasonBox.EditValue is Season)
                {
                    season = (Season)seasonBox.EditValue;

                    if (season != null)
                    {
                        ScorebookGlobals.CurrentGame.SeasonOid = season.Oid;
                        savedGame = false;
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
            // Reads every Season through the default session on each call. The combo is cleared
            // first, so repeated calls do not duplicate entries.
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
            // Copies each game setting into its ribbon box. It runs before the boxes' change
            // handlers are attached in Load.
            gameIDBox.EditValue = ScorebookGlobals.CurrentGame.GameId;
            startTimeBox.EditValue = ScorebookGlobals.CurrentGame.StartTime;
            scheduledInningsBox.EditValue = ScorebookGlobals.CurrentGame.ScheduledInnings;
            // Location and weather are trimmed for display, so both strings must be non-null here.
            locationBox.EditValue = ScorebookGlobals.CurrentGame.Location.Trim();
            weatherConditionsBox.EditValue = ScorebookGlobals.CurrentGame.WeatherConditions.Trim();
            // The stored SeasonOid is turned back into the Season object that the combo holds.
            // GetObjectByKey returns null when no season has that key, which leaves the box empty.
            seasonBox.EditValue = XpoDefault.Session.GetObjectByKey<Season>(ScorebookGlobals.CurrentGame.SeasonOid);
            neutralFieldBox.EditValue = ScorebookGlobals.CurrentGame.NeutralField;
            ballLimitBox.EditValue = ScorebookGlobals.CurrentGame.BallLimit;
            strikeLimitBox.EditValue = ScorebookGlobals.CurrentGame.StrikeLimit;
            commentsBox.EditValue = ScorebookGlobals.CurrentGame.Comments;
        }
        #endregion


    /// <summary>
    /// Applies the layout that OnClosing saved, when the file exists. It then sets the three panel
    /// captions again, so they stay the same whatever the file held. Each show-panel toggle is
    /// pressed when its panel is visible or auto-hidden. Any failure leaves the form's own layout
    /// in place.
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

        this.fieldingPanel.Text = "Player Statistics";
        this.selectedAtBatDockPanel.Text = "Selected Plate Appearance";
        this.pitchDispersionDockPanel.Text = "Pitch Dispersion";

      #region Update Tear-Away button states
        // Auto-hidden counts as shown, so the toggle stays down for a panel tucked against the
        // window edge.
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
    /// When completeUpdate is true, the grid is rebuilt for the given half. Otherwise only the undo
    /// buttons and the lineup check are refreshed, and the grid stays as it is.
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

    void UpdateApplicationText()
    {
      // Builds the ribbon caption as "Away vs. Home" from the two Team records, looked up by the
      // game's oids. Both records must exist.
      this.ribbon.ApplicationDocumentCaption = ((Team)DevExpress.Xpo.Session.DefaultSession.GetObjectByKey
        (typeof(Team), ScorebookGlobals.CurrentGame.AwayTeamOid)).Name +
        " vs. " + ((Team)DevExpress.Xpo.Session.DefaultSession.GetObjectByKey
        (typeof(Team), ScorebookGlobals.CurrentGame.HomeTeamOid)).Name;
    }

    /// <summary>
    /// Runs for every undo step recorded after load. It marks the game unsaved and refreshes the
    /// buttons, lineup check and statistics. Clearing the hit location is enabled only when the
    /// current outcome holds a location other than Point.Empty.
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
    /// Builds a numbered list from the validator's last run, such as "1) ..." then "2) ...", one
    /// per line. ToggleLineupErrors shows this button only while that list is non-empty.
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
    /// <summary>
    /// Each hit button first checks whether the plate appearance already has an in-play pitch. If
    /// it does not, PromptForPitchIncrement may add one before the outcome is recorded. The first
    /// two arguments are the balls and strikes still short of the limits. For example, limits of 4
    /// and 3 with a 1-2 count give 3 and 1.
    /// </summary>
    private void reachedByDoubleButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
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
      // Records a hit of this type as how the batter reached base. The dropdown then shows the
      // clicked item's caption.
      editableAtbatControl1.SetReachedBy(AdvancementReasons.BatterGotHit, HitTypes.Double);
      reachedByDropDown.Text = e.Item.Caption;
    }
    /// <summary>
    /// Takes the same in-play pitch prompt as the hit buttons. SetReachedBy is called here without
    /// a hit type.
    /// </summary>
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
      editableAtbatControl1.SetReachedBy(AdvancementReasons.FieldingError);
      reachedByDropDown.Text = e.Item.Caption;
    }
    /// <summary>
    /// Fielder's choice follows the error handler: an in-play prompt, then a reason with no hit
    /// type.
    /// </summary>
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
    /// <summary>
    /// A ground-rule double has its own hit type, so SelectReachedByOutType later shows this item's
    /// caption rather than the double's.
    /// </summary>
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
      editableAtbatControl1.SetReachedBy(AdvancementReasons.BatterGotHit, HitTypes.GroundRuleDouble);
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
      editableAtbatControl1.SetReachedBy(AdvancementReasons.BatterGotHit, HitTypes.Homerun);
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
      editableAtbatControl1.SetReachedBy(AdvancementReasons.BatterGotHit, HitTypes.Single);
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
      editableAtbatControl1.SetReachedBy(AdvancementReasons.BatterGotHit, HitTypes.Triple);
      reachedByDropDown.Text = e.Item.Caption;
    }
    /// <summary>
    /// A walk takes the walk prompt instead of the in-play one. The prompt runs only when the
    /// at-bat, outcome and pitch count all exist and the ball limit has not been reached. With a
    /// limit of 4 and 2 balls, it offers 2 more and then sets the balls box to 4. Nothing at all
    /// happens when that chain is incomplete.
    /// </summary>
    private void reachedByWalkButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      if (editableAtbatControl1.CurrentAtBat != null &&
        editableAtbatControl1.CurrentAtBat.Outcome != null &&
        editableAtbatControl1.CurrentAtBat.Outcome.PitchCount != null)
      {
        if (!editableAtbatControl1.BBBallLimitReached())
        {
          //Check for pitch entry
          PromptForPitchIncrement(ScorebookGlobals.CurrentGame.BallLimit -
            editableAtbatControl1.CurrentAtBat.Outcome.PitchCount.BallCount,
            ScorebookGlobals.CurrentGame.StrikeLimit - editableAtbatControl1.
            CurrentAtBat.Outcome.PitchCount.StrikeCount, 0, 1, AutoIncrementPromptType.Walk);
        }
        editableAtbatControl1.SetReachedBy(AdvancementReasons.BatterWalked);
        reachedByDropDown.Text = e.Item.Caption;
      }
    }
    /// <summary>
    /// A dropped third strike takes the in-play prompt, not the strikeout prompt, so the strike
    /// count is not raised here.
    /// </summary>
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
      editableAtbatControl1.SetReachedBy(AdvancementReasons.DroppedThirdStrike);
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
      editableAtbatControl1.SetReachedBy(AdvancementReasons.Interference);
      reachedByDropDown.Text = e.Item.Caption;
    }
    /// <summary>
    /// Follows the walk handler step for step but records the reason as an intentional walk.
    /// </summary>
    private void reachedByIntentionalWalkButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      if (editableAtbatControl1.CurrentAtBat != null &&
        editableAtbatControl1.CurrentAtBat.Outcome != null &&
        editableAtbatControl1.CurrentAtBat.Outcome.PitchCount != null)
      {
        if (!editableAtbatControl1.BBBallLimitReached())
        {
          //Check for pitch entry
          PromptForPitchIncrement(ScorebookGlobals.CurrentGame.BallLimit -
            editableAtbatControl1.CurrentAtBat.Outcome.PitchCount.BallCount,
            ScorebookGlobals.CurrentGame.StrikeLimit - editableAtbatControl1.
            CurrentAtBat.Outcome.PitchCount.StrikeCount, 0, 1, AutoIncrementPromptType.Walk);
        }
        editableAtbatControl1.SetReachedBy(AdvancementReasons.IntentionalWalk);
        reachedByDropDown.Text = e.Item.Caption;
      }
    }
    /// <summary>
    /// Hit by pitch also uses the in-play prompt, which can only mark the in-play flag on the
    /// count.
    /// </summary>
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
      editableAtbatControl1.SetReachedBy(AdvancementReasons.HitByPitch);
      reachedByDropDown.Text = e.Item.Caption;
    }
    /// <summary>
    /// This variant of the dropped third strike records its own advancement reason, and
    /// SelectReachedByOutType shows it with its own caption.
    /// </summary>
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
      editableAtbatControl1.SetReachedBy(AdvancementReasons.DroppedThirdStrikeWP);
      reachedByDropDown.Text = e.Item.Caption;
    }
    /// <summary>
    /// Out buttons ask the editable control first. The in-play prompt and the caption change happen
    /// only when SetOutBy accepts the out, so a refused out leaves both untouched.
    /// </summary>
    private void fliedOutButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      if (editableAtbatControl1.SetOutBy(OutTypes.FliedOut))
      {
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
    /// Forced outs, tagged outs, interference and caught stealing skip the pitch prompt. They only
    /// set the caption when the out is accepted.
    /// </summary>
    private void forcedOutButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      if (editableAtbatControl1.SetOutBy(OutTypes.ForcedOut))
      {
        outByDropDown.Text = e.Item.Caption;
      }
    }
    private void poppedOutButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      if (editableAtbatControl1.SetOutBy(OutTypes.PoppedUp))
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
    /// The &amp;&amp; chain stops before SetOutBy unless the at-bat, outcome and pitch count all
    /// exist. Below the strike limit, the strikeout prompt offers the missing strikes. With a limit
    /// of 3 and 1 strike, it offers 2 and then sets the strikes box to 3.
    /// </summary>
    private void struckOutLookingButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      if (editableAtbatControl1.CurrentAtBat != null &&
        editableAtbatControl1.CurrentAtBat.Outcome != null &&
        editableAtbatControl1.CurrentAtBat.Outcome.PitchCount != null &&
        editableAtbatControl1.SetOutBy(OutTypes.StrikeoutLooking))
      {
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
    /// <summary>
    /// Same rules as struck out looking, recording a swinging strikeout.
    /// </summary>
    private void struckOutSwingingButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      if (editableAtbatControl1.CurrentAtBat != null &&
        editableAtbatControl1.CurrentAtBat.Outcome != null &&
        editableAtbatControl1.CurrentAtBat.Outcome.PitchCount != null &&
        editableAtbatControl1.SetOutBy(OutTypes.StrikeoutSwinging))
      {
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
      if (editableAtbatControl1.SetOutBy(OutTypes.TaggedOut))
      {
        outByDropDown.Text = e.Item.Caption;
      }
    }
    /// <summary>
    /// Ground outs, pop-ups, fly outs, sacrifices, pickoffs and hit-by-ball outs all take the
    /// in-play prompt after the out is accepted.
    /// </summary>
    private void groundedOutButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      if (editableAtbatControl1.SetOutBy(OutTypes.GroundedOut))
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
      if (editableAtbatControl1.SetOutBy(OutTypes.GroundedDoublePlay))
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
      if (editableAtbatControl1.SetOutBy(OutTypes.Interference))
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
    /// <summary>
    /// Pickoffs also ask for an in-play pitch when none is marked, the same as balls put in play.
    /// </summary>
    private void pickedOffByPitcherButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      if (editableAtbatControl1.SetOutBy(OutTypes.PickedOffByPitcher))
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
      if (editableAtbatControl1.SetOutBy(OutTypes.PickedOffByCatcher))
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
      if (editableAtbatControl1.SetOutBy(OutTypes.HitByBall))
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
    /// Setting TopOfInning to true selects the away team's card. Both panels drop their current
    /// at-bat first, so they do not keep showing a plate appearance from the card being left. The
    /// statistics panel is switched to its home team check box.
    /// </summary>
    private void awayScorecardButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      ScorebookGlobals.CurrentGame.TopOfInning = true;
      editableAtbatControl1.CurrentAtBat = null;
      pitchDispersionControl1.CurrentAtBat = null;
      CompleteScorebookRefresh(ScorebookGlobals.CurrentGame.TopOfInning);
      UpdateStatusBarLabels();
      inGameStatisticsEditor1.homeTeamCheckEdit.Checked = true;
    }
    /// <summary>
    /// Mirror of the away button. False selects the home card, and the statistics panel switches to
    /// its away team check box.
    /// </summary>
    private void homeScorecardButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      ScorebookGlobals.CurrentGame.TopOfInning = false;
      editableAtbatControl1.CurrentAtBat = null;
      pitchDispersionControl1.CurrentAtBat = null;
      CompleteScorebookRefresh(ScorebookGlobals.CurrentGame.TopOfInning);
      UpdateStatusBarLabels();
      inGameStatisticsEditor1.awayTeamCheckEdit.Checked = true;
    }
    /// <summary>
    /// The ribbon item and the inning header menu item both extend the selected inning through
    /// ExtendSelectedInning.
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

        private void createNewInningButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.CreateNewInning();
        }

        /// <summary>
        /// Undoes back to the gallery entry whose Guid is held in its Tag. The selected cell is
        /// remembered by inning, extension and row rather than by control reference. After the full
        /// refresh, the grid cell at the same coordinates is checked again so the selection carries
        /// over.
        /// </summary>
        private void UndoItemClicked(object sender, DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs e)
        {
            Guid oid = (Guid) e.Item.Tag;

            int inning = -1, ext = -1, index = -1;

            if (this.editableAtbatControl1.CurrentAtBatControl != null)
            {
                inning = this.editableAtbatControl1.CurrentAtBatControl.Inning.InningNumber;
                ext = this.editableAtbatControl1.CurrentAtBatControl.InningExtension;
                index = this.editableAtbatControl1.CurrentAtBatControl.RowIndex;
            }

            this.undoManager.UndoSpecific(oid);

            this.CompleteScorebookRefresh(ScorebookGlobals.CurrentGame.TopOfInning);

            // The values stay at -1 when no cell was selected, and then no reselection is tried.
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

        /// <summary>
        /// Same as UndoItemClicked, but it redoes forward to the chosen gallery entry.
        /// </summary>
        private void RedoItemClicked(object sender, DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs e)
        {
            Guid oid = (Guid)e.Item.Tag;

            int inning = -1, ext = -1, index = -1;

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
            // Opens a fixed topic in the help file set up during Load.
            Help.ShowHelp(this, this.primaryHelpProvider.HelpNamespace, System.Windows.Forms.HelpNavigator.Topic, "Scorebook_Editor_Overview.html");
        }

        /// <summary>
        /// The click handler and the down-state handler both copy the button's state. The editable
        /// control is therefore picking a hit location exactly while the button is down.
        /// </summary>
        private void selectHitLocationButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.editableAtbatControl1.ChoosingHitLocation = this.selectHitLocationButton.Down;
        }

        private void selectHitLocationButton_DownChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.editableAtbatControl1.ChoosingHitLocation = this.selectHitLocationButton.Down;
        }

        /// <summary>
        /// Loads a newly selected grid cell into every side panel. A cell with no at-bat object
        /// changes nothing except the loadingAtbat flag. The captions are reset before
        /// SelectReachedByOutType runs, which then puts in the defaults or the stored outcome.
        /// </summary>
        private void SelectedAtBatChanged(AtbatControl abc)
        {
            this.loadingAtbat = true;

            if (abc.AtBatObject != null)
            {
                this.selectHitLocationButton.Down = false;

                this.UpdateStatusBarLabels();

                // The batter is looked up in the default session. A missing player leaves the
                // status caption empty and the statistics selection unchanged.
                Player p = DevExpress.Xpo.Session.DefaultSession.GetObjectByKey<Player>(abc.AtBatObject.PlayerOid);

                this.UncheckAllHitTypeButtons();
                this.UncheckAllOutTypeButtons();

                this.buntHitCheckButton.Checked = false;
                this.infieldHitCheckButton.Checked = false;

                this.SelectReachedByOutType(abc.AtBatObject);

                this.editableAtbatControl1.CurrentAtBat = abc.AtBatObject;
                this.editableAtbatControl1.CurrentAtBatControl = abc;

                this.pitchDispersionControl1.CurrentAtBat = abc.AtBatObject;

                this.selectedBatterStatusBarButton.Caption = "";


                this.canUpdateLastAtbatStatus = false;
                this.lastAtBatButton.Checked = abc.AtBatObject.LastAtBat;
                this.canUpdateLastAtbatStatus = true;

                // Both boxes are set from the stored side, so a side other than left or right
                // leaves both unchecked.
                this.hittingLeftSideCheckBox.Checked = (abc.AtBatObject.HittingSide == CommonEnumerations.HittingSides.Left);
                this.hittingRightSideCheckBox.Checked = (abc.AtBatObject.HittingSide == CommonEnumerations.HittingSides.Right);

                if (p != null)
                {
                    this.selectedBatterStatusBarButton.Caption = "Plate appearance for " + p.Name.Trim() + " selected";

                    this.inGameStatisticsEditor1.SelectedAtbatFielder = ScorebookGlobals.OpposingPitcher;
                    this.inGameStatisticsEditor1.SelectedAtbatBatter = p.Oid;

                    // The statistics panel shows the batter when its half matches the game's half,
                    // and the opposing pitcher otherwise. For example, with the game in the top
                    // half and the panel on the top half, the batter is selected. With the panel
                    // on the bottom half, the pitcher is selected, but only when OpposingPitcher
                    // is a positive oid.
                    if (ScorebookGlobals.CurrentGame.TopOfInning)
                    {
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

                // These controls were disabled by disableEditableAtBat at load. They stay enabled
                // once any plate appearance has been selected.
                this.reachedByDropDown.Enabled = true;
                this.outByDropDown.Enabled = true;
                this.buntHitCheckButton.Enabled = true;
                this.infieldHitCheckButton.Enabled = true;
                this.assignOutAssistButton.Enabled = true;

                this.editableAtbatControl1.RedrawAtbatControl(-1, -1);
                this.pitchDispersionControl1.Invalidate();

                // Clearing the hit location is offered only when the outcome has a location other
                // than Point.Empty.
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

        /// <summary>
        /// Pitches entered in the dispersion control are folded into the editable control's count
        /// and into the statistics, but only while a plate appearance is selected.
        /// </summary>
        private void pitchDispersionControl1_PitchesUpdated()
        {
            if (this.editableAtbatControl1.CurrentAtBat != null)
            {
                this.editableAtbatControl1.UpdatePitchCount();
                this.inGameStatisticsEditor1.RefreshStatistics();
            }
        }

        /// <summary>
        /// Turns the stored outcome back into dropdown captions by reusing each menu item's
        /// caption, so the text matches what the user would pick. Without an outcome, both show the
        /// "did not" defaults. A hit descriptor takes precedence, and the home-to-first advancement
        /// reason is used only when there is no hit. Out types without a menu item show "Not
        /// Specified", and other advancement reasons show "N/A".
        /// </summary>
        private void SelectReachedByOutType(AtBatEX atBatObject)
        {
            string reachedByDescriptor = "Did not reach base";
            string outByDescriptor = "Did not get out";

            if (atBatObject.Outcome != null)
            {
                if (atBatObject.Outcome.OutDescriptor != null)
                {
                    switch (atBatObject.Outcome.OutDescriptor.OutType)
                    {
                        case CommonEnumerations.OutTypes.FliedOut: outByDescriptor = this.fliedOutButton.Caption;
                            break;
                        case CommonEnumerations.OutTypes.ForcedOut: outByDescriptor = this.forcedOutButton.Caption;
                            break;
                        case CommonEnumerations.OutTypes.LinedOut: outByDescriptor = "Not Specified";
                            break;
                        case CommonEnumerations.OutTypes.GroundedDoublePlay: outByDescriptor = this.groundedDoublePlayButton.Caption;
                            break;
                        case CommonEnumerations.OutTypes.GroundedOut: outByDescriptor = this.groundedOutButton.Caption;
                            break;
                        case CommonEnumerations.OutTypes.HitByBall: outByDescriptor = this.hitByBallButton.Caption;
                            break;
                        case CommonEnumerations.OutTypes.InfieldFlyRule: outByDescriptor = "Not Specified";
                            break;
                        case CommonEnumerations.OutTypes.Interference: outByDescriptor = this.interferedButton.Caption;
                            break;
                        case CommonEnumerations.OutTypes.Undefined: outByDescriptor = "Not Specified";
                            break;
                        case CommonEnumerations.OutTypes.PoppedUp: outByDescriptor = this.poppedOutButton.Caption;
                            break;
                        case CommonEnumerations.OutTypes.SacrificeBunt: outByDescriptor = this.sacrificeBuntButton.Caption;
                            break;
                        case CommonEnumerations.OutTypes.SacrificeFly: outByDescriptor = this.sacrificeFlyButton.Caption;
                            break;
                        case CommonEnumerations.OutTypes.StrikeoutLooking: outByDescriptor = this.struckOutLookingButton.Caption;
                            break;
                        case CommonEnumerations.OutTypes.StrikeoutSwinging: outByDescriptor = this.struckOutSwingingButton.Caption;
                            break;
                        case CommonEnumerations.OutTypes.TaggedOut: outByDescriptor = this.taggedOutButton.Caption;
                            break;
                        case CommonEnumerations.OutTypes.PickedOffByCatcher: outByDescriptor = this.pickedOffByCatcherButton.Caption;
                            break;
                        case CommonEnumerations.OutTypes.PickedOffByPitcher: outByDescriptor = this.pickedOffByPitcherButton.Caption;
                            break;
                        default: outByDescriptor = "Not Specified";
                            break;
                    }
                }

                if (atBatObject.Outcome.HitDescriptor != null)
                {
                    // When called from SelectedAtBatChanged, these boxes are set while
                    // loadingAtbat is true, so their handlers do not write the values back.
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
                        case CommonEnumerations.HitTypes.Homerun: reachedByDescriptor = this.reachedByHomeRunButton.Caption;
                            break;  
                        default: reachedByDescriptor = "Not Specified";
                            break;
                    }
                }
                else if (atBatObject.Outcome.HomeToFirstAdvancement != null)
                {
                    switch (atBatObject.Outcome.HomeToFirstAdvancement.AdvancementReason)
                    {
                        case CommonEnumerations.AdvancementReasons.DroppedThirdStrike: reachedByDescriptor = this.reachedByDropped3rdStrike.Caption;
                            break;
                        case CommonEnumerations.AdvancementReasons.BatterWalked: reachedByDescriptor = this.reachedByWalkButton.Caption;
                            break;
                        case CommonEnumerations.AdvancementReasons.FieldersChoice: reachedByDescriptor = this.reachedByFieldersChoiceButton.Caption;
                            break;
                        case CommonEnumerations.AdvancementReasons.FieldingError: reachedByDescriptor = this.reachedByErrorButton.Caption;
                            break;
                        case CommonEnumerations.AdvancementReasons.HitByPitch: reachedByDescriptor = this.reachedByHitByPitch.Caption;
                            break;
                        case CommonEnumerations.AdvancementReasons.DroppedThirdStrikeWP: reachedByDescriptor = this.reachedByDropped3rdStrikeWP.Caption;
                            break;
                        case CommonEnumerations.AdvancementReasons.Interference: reachedByDescriptor = this.reachedByInterference.Caption;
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
            // Sets the same "Away vs. Home" caption as UpdateApplicationText, through the generic
            // lookup. ResetForm calls this version.
            string awayTeamName = DevExpress.Xpo.Session.DefaultSession.GetObjectByKey<StatChampDataLayer.StatChampDataObjects.Team>(ScorebookGlobals.CurrentGame.AwayTeamOid).Name; 
            string homeTeamName = DevExpress.Xpo.Session.DefaultSession.GetObjectByKey<StatChampDataLayer.StatChampDataObjects.Team>(ScorebookGlobals.CurrentGame.HomeTeamOid).Name;
            Ribbon.ApplicationDocumentCaption = awayTeamName + " vs. " + homeTeamName;
        }

        private void UpdateStatusBarLabels()
        {
            // Both Team records must exist, since their names are read before the try block.
            string awayTeamName = DevExpress.Xpo.Session.DefaultSession.GetObjectByKey<StatChampDataLayer.StatChampDataObjects.Team>(ScorebookGlobals.CurrentGame.AwayTeamOid).Name;
            string homeTeamName = DevExpress.Xpo.Session.DefaultSession.GetObjectByKey<StatChampDataLayer.StatChampDataObjects.Team>(ScorebookGlobals.CurrentGame.HomeTeamOid).Name;

            // Only the pitcher caption is inside the try block. A failure there leaves the caption
            // empty.
            try
            {
                this.currentPitcherButton.Caption = "";

                if (this.editableAtbatControl1.CurrentAtBat != null)
                {
                    if (this.editableAtbatControl1.CurrentAtBat.PitcherOid > 0)
                    {
                        // The pitcher is read through a new session on the shared data layer, not
                        // through the default session.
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

            // The label follows the half the grid is showing, not the game's TopOfInning flag.
            if (this.classicScoreBookGrid1.ShowingTopOfInning)
            {
                this.currentlySelectedScorecardStatusBarLabel.Caption = "Viewing Away Team (" + awayTeamName + ")";
            }
            else
            {
                this.currentlySelectedScorecardStatusBarLabel.Caption = "Viewing Home Team (" + homeTeamName + ")";
            }
        }

        /// <summary>
        /// Undo is enabled above index 0, which is the load step. Redo is enabled while steps
        /// remain past the current index. For example, with three actions at index 2, undo is on
        /// and redo is off. After one undo, at index 1, both are on.
        /// </summary>
        private void RefreshUndoRedoButtons()
        {
            this.undoCountTextItem.Caption = "";

            if (this.undoManager.CurrentActionIndex > 0)
            {
                this.undoButton.Enabled = true;
            }
            else
            {
                this.undoButton.Enabled = false;
            }

            if (this.undoManager.CurrentActionIndex < (this.undoManager.Actions.Count - 1))
            {
                this.redoButton.Enabled = true;
            }
            else
            {
                this.redoButton.Enabled = false;
            }
        }

        /// <summary>
        /// Used by AddedUndoRedoEvent, so every recorded step also re-runs the lineup validation.
        /// </summary>
        private void RefreshUndoRedoButtonsHandler()
        {
            this.RefreshUndoRedoButtons();

            this.ToggleLineupErrors();
        }

        private void RefreshInningButtons()
        {
             
        }

        /// <summary>
        /// Rebuilds the score label, the selected-inning label and the box score image, then
        /// refreshes the statistics panel.
        /// </summary>
        private void UpdateBoxScoreData()
        {       
            string boxscore = "", selectedInning = "";

            // The away team comes first, using GetRuns(true). A 3-2 game reads "Tigers 3, Hawks
            // 2".
            boxscore = ScorebookGlobals.CurrentGame.AwayTeamName + " " +
                ScorebookGlobals.CurrentGame.GetRuns(true).ToString() +
                ", " +
                ScorebookGlobals.CurrentGame.HomeTeamName + " " +
                ScorebookGlobals.CurrentGame.GetRuns(false).ToString();

            this.currentScoreLabel.Caption = boxscore;

            // With an at-bat selected, the innings are searched for that exact object by
            // reference. The first match builds a label such as "Selected Inning: Top 4, 2 outs",
            // and the outer break ends the search once the label is set.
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
                            selectedInning += (", " + i.GetInningOuts(ScorebookGlobals.CurrentGame.TopOfInning).ToString() + " outs");
                            
                            break;
                        }
                    }

                    if (!string.IsNullOrEmpty(selectedInning))
                    {
                        break;
                    }
                }
            }
            else if(this.classicScoreBookGrid1.SelectedColumn != null)
            {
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
                        if (i.InningNumber == this.classicScoreBookGrid1.SelectedColumn.Inning)
                        {
                            selectedInning += (", " + i.GetInningOuts(ScorebookGlobals.CurrentGame.TopOfInning).ToString() + " outs");
                        }
                    }
                }
            }

            this.selectedInningLabel.Caption = selectedInning;

            // Undo and redo replace the current game, so the box score follows it each time.
            this.bsControl.NonPersistantGame = ScorebookGlobals.CurrentGame;
            this.boxScoreImageEditItem.EditValue = this.bsControl.CreateBoxScoreImage();

            // A null image falls back to a fixed item width of 350.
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

        /// <summary>
        /// Undoes only when there is more than the load step and the index is at least 1.
        /// Afterwards the card is picked from the game's half, and the previously selected cell is
        /// found again by inning, extension and row. If that cell no longer holds an at-bat, the
        /// editor is reset and both captions return to "Not Specified".
        /// </summary>
        private void undoButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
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

                    this.undoManager.UndoLast();


                    // The card is chosen from the game as it stands after the undo, not from the
                    // half shown before it.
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

                    this.UpdateBoxScoreData();
                }
            }
        }

        /// <summary>
        /// Redoes one step when any step lies past the current index. It then restores the
        /// scorecard and the selected cell as undo does, but without undo's reset for an empty
        /// cell.
        /// </summary>
        private void redoButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.undoManager.Actions.Count > 1)
            {
                if (this.undoManager.CurrentActionIndex < (this.undoManager.Actions.Count - 1))
                {
                    int inning = -1, ext = -1, index = -1;

                    if (this.editableAtbatControl1.CurrentAtBatControl != null)
                    {
                        inning = this.editableAtbatControl1.CurrentAtBatControl.Inning.InningNumber;
                        ext = this.editableAtbatControl1.CurrentAtBatControl.InningExtension;
                        index = this.editableAtbatControl1.CurrentAtBatControl.RowIndex;
                    }
                    
                        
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
                    this.UpdateBoxScoreData();
                }
            }
        }

        /// <summary>
        /// Appends an inning numbered one past the current count, so a game with nine innings gets
        /// inning 10. Both numbers are taken before Add, so the undo label and InningNumber agree.
        /// The change is recorded as an undoable step and the scorebook is rebuilt.
        /// </summary>
        private void CreateNewInning()
        {
            // The AppStarting cursor shows while the grid is rebuilt and is set back to Default at
            // the end.
            this.Cursor = Cursors.AppStarting;

            int i = ScorebookGlobals.CurrentGame.Innings.Count + 1;

            InningEX ix = new InningEX ();

            ix.InningNumber = ScorebookGlobals.CurrentGame.Innings.Count + 1;

            ScorebookGlobals.CurrentGame.Innings.Add(ix);

            this.undoManager.AddUndoStep(LanviTec.CustomComponents.Scorebook.Action.ActionTypes.Undoable, "New Inning", "Created inning " + i.ToString(), ScorebookGlobals.CurrentGame);

            this.CompleteScorebookRefresh(ScorebookGlobals.CurrentGame.TopOfInning);

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Full refresh used after load, gallery undo and redo, new innings and card switches. It
        /// rebuilds the chosen card (true means away), then refreshes the undo buttons, the lineup
        /// check and the box score, in that order.
        /// </summary>
        private void CompleteScorebookRefresh(bool loadAwayLineup)
        {
            if (loadAwayLineup)
            {
                this.classicScoreBookGrid1.SwitchToAwayScorecard();
            }
            else
            {
                this.classicScoreBookGrid1.SwitchToHomeScorecard();
            }

            this.RefreshUndoRedoButtons();            
            this.ToggleLineupErrors();
            this.UpdateBoxScoreData();
        }

        /// <summary>
        /// Revalidates the current lineup on every call. The errors button is shown only while the
        /// validator reports at least one error.
        /// </summary>
        private void ToggleLineupErrors()
        {            
            ScorebookValidator.ValidateCurrentLineup();

            if (ScorebookValidator.Errors.Count == 0)
            {
                this.lineupErrorsButton.Visibility = BarItemVisibility.Never;                
            }
            else
            {
                this.lineupErrorsButton.Visibility = BarItemVisibility.Always;
            }
        }

        /// <summary>
        /// Adds one extension column to the selected inning for the half the grid is showing:
        /// TopExtensions for the away card, BottomExtensions for the home card. The change is
        /// recorded as an undoable step and the grid is rebuilt. With no inning selected, only the
        /// undo buttons are refreshed.
        /// </summary>
        private void ExtendSelectedInning()
        {
            this.Cursor = Cursors.AppStarting;

            InningEX giVal = this.classicScoreBookGrid1.GetSelectedInning();

            if (giVal != null)
            {
                if (this.classicScoreBookGrid1.ShowingTopOfInning)
                {
                    giVal.TopExtensions += 1;
                }
                else
                {
                    giVal.BottomExtensions += 1;
                }

                this.undoManager.AddUndoStep(LanviTec.CustomComponents.Scorebook.Action.ActionTypes.Undoable, "Extended Inning", "Extended inning " + giVal.InningNumber.ToString(), ScorebookGlobals.CurrentGame);

                this.classicScoreBookGrid1.ResetScorebookGrid();
            }

            this.RefreshUndoRedoButtons();

            this.Cursor = Cursors.Default;            
        }

        /// <summary>
        /// True once the form is tied to a stored record, meaning EditOid is 0 or more. A fresh
        /// game at -1 is not being edited.
        /// </summary>
        public bool IsEditing
        {
            get
            {
                return this.EditOid >= 0;
            }
        }        

        /// <summary>
        /// Starts a new undo history and wires it into both controls and the step handler, then
        /// refreshes the buttons, title and status bar. Unlike Load, it records no initial step.
        /// </summary>
        public void ResetForm()
        {
            this.undoManager = new UndoManager();
            this.editableAtbatControl1.UndoManager = this.undoManager;
            this.classicScoreBookGrid1.SetParentObjects(this.undoManager, this.atbatPopupMenu);
            this.undoManager.AddedUndoStep += this.AddedUndoRedoEvent;
            this.RefreshUndoRedoButtons();
            this.UpdateTitleText();
            this.UpdateStatusBarLabels();
        }

        /// <summary>
        /// Resets the editable control and disables the outcome dropdowns, the hit check boxes and
        /// the assist button until SelectedAtBatChanged turns them back on.
        /// </summary>
        private void disableEditableAtBat()
        {
            this.editableAtbatControl1.ResetControl();

            this.reachedByDropDown.Enabled = false;
            this.outByDropDown.Enabled = false;
            this.buntHitCheckButton.Enabled = false;
            this.infieldHitCheckButton.Enabled = false;
            this.assignOutAssistButton.Enabled = false;
        }

        /// <summary>
        /// Copies the pitch dialog's choices back to the ribbon boxes. Auto-adjust takes the
        /// dialog's value. Only when auto-adjust is off does the prompt box follow it, turning off
        /// when DoNotShow is set. The two boxes' handlers clear each other, so turning auto-adjust
        /// on also turns prompting off.
        /// </summary>
        private void UpdatePitchCountPromptingSettings(IncrementPitchCountForm incForm)
        {
            this.autoAdjustPitchCountsBox.EditValue = incForm.AutoUpdatePitches;

            if (!incForm.AutoUpdatePitches)
            {
                this.promptPitchCountsBox.EditValue = !incForm.DoNotShow;
            }
        }

    /// <summary>
    /// Chooses the dialog message and which count PromptForPitchIncrement raises: the strikes box,
    /// the balls box or the in-play flag.
    /// </summary>
    private enum AutoIncrementPromptType
    {
      Strikeout = 0,
      Walk = 1,
      Inplay = 2
    }

    /// <summary>
    /// Does nothing unless the game prompts for pitch counts or adjusts them automatically. With
    /// auto-adjust on, no dialog is shown and the change is applied directly. Otherwise the dialog
    /// asks first, and No leaves the counts alone. When the change goes ahead, the box is set to
    /// the full limit; with a limit of 3 and 1 strike, the strikes box becomes 3.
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
        // The dialog is created on every prompt but shown only when auto-adjust is off.
        IncrementPitchCountForm ipcf = new IncrementPitchCountForm();

        switch (promptType)
        {
          case AutoIncrementPromptType.Inplay:
            if (!ScorebookGlobals.CurrentGame.AutoAdjustPitches)
            {
              ipcf.messageLabel.Text = "The outcome of this plate appearance suggests " +
                  "that at least one pitch should have been thrown during the plate " +
                  "appearance. Would you like StatChamp to automatically add 1 in-play" +
                  " pitch to the total pitch count?";

              if (ipcf.ShowDialog() == DialogResult.No)
              {
                // No on the in-play prompt copies back only the auto-adjust choice. No on the
                // other two prompts goes through UpdatePitchCountPromptingSettings.
                autoAdjustPitchCountsBox.EditValue = ipcf.AutoUpdatePitches;
                return;
              }
              else UpdatePitchCountPromptingSettings(ipcf);
            }

            // The in-play flag is set only when an opposing pitcher is known, meaning a positive
            // oid, even after Yes.
            if (ScorebookGlobals.OpposingPitcher > 0)
            {
              editableAtbatControl1.CurrentAtBat.Outcome.PitchCount.HasInplayPitch = true;
              inGameStatisticsEditor1.RefreshStatistics();
            }

            break;

          case AutoIncrementPromptType.Strikeout:
            if (!ScorebookGlobals.CurrentGame.AutoAdjustPitches)
            {
              // The strikes argument appears only in this message. It is the difference from the
              // limit that the caller computed.
              ipcf.messageLabel.Text = "Based on your settings, strikeouts require " +
                  "at least " + ScorebookGlobals.CurrentGame.StrikeLimit + " strikes. Would you like StatChamp " +
                  "to automatically add " + strikes + " more strike(s)?";

              if (ipcf.ShowDialog() == DialogResult.No)
              {
                UpdatePitchCountPromptingSettings(ipcf);
                return;
              }
              else UpdatePitchCountPromptingSettings(ipcf);
            }

            editableAtbatControl1.strikesNumericBox.EditValue = ScorebookGlobals.CurrentGame.StrikeLimit;
            break;

          case AutoIncrementPromptType.Walk:
            if (!ScorebookGlobals.CurrentGame.AutoAdjustPitches)
            {
              // The balls argument appears only in this message. With a limit of 4 and 1 ball, the
              // text offers 3 more.
              ipcf.messageLabel.Text = "Based on your settings, walks require " +
                  "at least " + ScorebookGlobals.CurrentGame.BallLimit + " balls. Would you like StatChamp " +
                  "to automatically add " + balls + " more ball(s)?";

              if (ipcf.ShowDialog() == DialogResult.No)
              {
                UpdatePitchCountPromptingSettings(ipcf);
                return;
              }
              else UpdatePitchCountPromptingSettings(ipcf);
            }

            editableAtbatControl1.ballsNumericBox.EditValue = ScorebookGlobals.CurrentGame.BallLimit;
            break;
        }
      }
    }

    /// <summary>
    /// Null-tolerant check along the whole chain. A missing at-bat, outcome or pitch count counts
    /// as having one, since there is no count to prompt for; the callers read the count when this
    /// is false.
    /// </summary>
    private bool HasInplayPitch(AtBatEX atbat)
    {
      return (atbat == null ||
          atbat.Outcome == null ||
          atbat.Outcome.PitchCount == null ||
          atbat.Outcome.PitchCount.HasInplayPitch);
    }


    #region Button Methods

    /// <summary>
    /// Resets only the display: the reached-by caption and the two hit check boxes.
    /// clearHitTypeButton also clears the stored hit type.
    /// </summary>
    private void UncheckAllHitTypeButtons()
    {
      reachedByDropDown.Text = "Not Specified";
      buntHitCheckButton.Checked = false;
      infieldHitCheckButton.Checked = false;
    }

    private void clearHitTypeButton_Click(object sender, EventArgs e)
    {
      UncheckAllHitTypeButtons();
      editableAtbatControl1.ClearHitType();
    }

    /// <summary>
    /// Resets the out-by caption only. clearOutTypeButton also clears the stored out type.
    /// </summary>
    private void UncheckAllOutTypeButtons()
    {
      outByDropDown.Text = "Not Specified";
    }

    private void clearOutTypeButton_Click(object sender, EventArgs e)
    {
      UncheckAllOutTypeButtons();
      editableAtbatControl1.ClearOutType();
    }

    /// <summary>
    /// Records that the batter was not put out, and shows the chosen caption.
    /// </summary>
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

    /// <summary>
    /// Clears the at-bat and empties its pitch list when there is one, so the dispersion control
    /// redraws without those pitches. It then refreshes the statistics and resets both captions.
    /// </summary>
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
      // Only one at-bat per half-inning may hold the third-out flag, so every flag in the
      // matching inning and half is cleared before this one is set.
      int inning = editableAtbatControl1.CurrentAtBat.GetInningNumber(ScorebookGlobals.CurrentGame);

      foreach (InningEX inningObj in ScorebookGlobals.CurrentGame.Innings)
      {
        if (inningObj.InningNumber == inning)
        {
          foreach (AtBatEX atbat in inningObj.AtBats)
          {
            if (atbat.Outcome != null && atbat.Outcome.CausedThirdOut && atbat.TopOfInning == editableAtbatControl1.CurrentAtBat.TopOfInning)
              atbat.Outcome.CausedThirdOut = false;
          }
        }
      }

      // Marking the third out may also prompt for an in-play pitch when none is recorded yet.
      if (!HasInplayPitch(editableAtbatControl1.CurrentAtBat))
      {
        PromptForPitchIncrement(
            ScorebookGlobals.CurrentGame.BallLimit - editableAtbatControl1.CurrentAtBat.Outcome.PitchCount.BallCount,
            ScorebookGlobals.CurrentGame.StrikeLimit - editableAtbatControl1.CurrentAtBat.Outcome.PitchCount.StrikeCount,
            0,
            1,
            AutoIncrementPromptType.Inplay);
      }

      // Set after the other flags in the half-inning were cleared, so this at-bat ends up the only
      // one marked.
      editableAtbatControl1.CurrentAtBat.Outcome.CausedThirdOut = true;
    }

    private void clearHitLocationButton_ItemClick(object sender, ItemClickEventArgs e)
    {
      editableAtbatControl1.ClearHitLocation();
    }

    /// <summary>
    /// Deletes the at-bat through the editable control and resets both captions to "Not Specified".
    /// </summary>
    private void deleteAtBatButton_ItemClick(object sender, ItemClickEventArgs e)
    {
      editableAtbatControl1.DeleteAtbat();

      reachedByDropDown.Text = "Not Specified";
      outByDropDown.Text = "Not Specified";
    }

    /// <summary>
    /// Forwards the check item's new state to the editable control, except while
    /// SelectedAtBatChanged is setting it from the loaded at-bat.
    /// </summary>
    private void lastAtbatButton_ItemClick(object sender, ItemClickEventArgs e)
    {
      if (canUpdateLastAtbatStatus)
      {
        BarCheckItem checkButtonSender = (BarCheckItem)sender;
        editableAtbatControl1.ToggleChecked(checkButtonSender.Checked);
      }
    }


    /// <summary>
    /// Each time the menu opens, syncs the popup's check items with the current at-bat and rebuilds
    /// the runner menu. A hitting side other than left or right leaves the side items as they were.
    /// Nothing is updated when no at-bat is selected.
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
    /// Lists who can be credited with the running for this plate appearance. That is the batter
    /// plus any courtesy or pinch runner who replaced him in the same inning and half, each listed
    /// once. Runners are appended in the order of the game's changes, and the batter is then
    /// inserted at the top. The checked item is the stored RunnerOid, where -1 means the batter.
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
            if (change.ChangeType == PlayerChangeTypes.CourtesyRunner ||
                change.ChangeType == PlayerChangeTypes.PinchRunner)
            {
              if (change.InningNumber == inning &&
                  change.PlayerOneOid == ab.PlayerOid && !onBaseList.Contains(change.PlayerTwoOid))
              {
                onBaseList.Add(change.PlayerTwoOid);
              }
            }
          }
        }

        // Names are read through a short-lived unit of work, separate from the uow field, that is
        // disposed once the menu is built.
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
    /// Creates a check item captioned with the player's name and tagged with the player's oid. An
    /// insertPosition of -1 appends the item, and any other value inserts it at that index. When no
    /// player has that oid, the item is returned but never added to the menu.
    /// </summary>
    private BarCheckItem AddRunnerToRunnerStatsMenu(BarSubItem runnerMenu, UnitOfWork uow, int playerOid, int insertPosition)
    {
      StatChampDataLayer.StatChampDataObjects.Player pitcher;
      BarCheckItem toAdd = new BarCheckItem();

      pitcher = uow.GetObjectByKey<StatChampDataLayer.StatChampDataObjects.Player>(playerOid);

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

    /// <summary>
    /// Choosing another player stores that player's oid as the runner. Choosing the batter stores
    /// -1, which FillAtbatRunnerMenu shows as the batter being checked.
    /// </summary>
    private void assignRunnerStatsClicked(object sender, ItemClickEventArgs e)
    {
      if (editableAtbatControl1.CurrentAtBat != null)
      {
        int playerOid = Convert.ToInt32(e.Item.Tag);

        if (playerOid != editableAtbatControl1.CurrentAtBat.PlayerOid)
          editableAtbatControl1.CurrentAtBat.RunnerOid = playerOid;
        else
          editableAtbatControl1.CurrentAtBat.RunnerOid = -1;
      }
    }


    /// <summary>
    /// Skipped while a plate appearance is being loaded, so only the user's own clicks change the
    /// bunt flag.
    /// </summary>
    private void buntHitCheckButton_CheckedChanged(object sender, EventArgs e)
    {
      if (!loadingAtbat)
        editableAtbatControl1.ToggleBunt(buntHitCheckButton.Checked);
    }


    /// <summary>
    /// Follows the bunt handler: it is skipped while loadingAtbat is set.
    /// </summary>
    private void infieldHitCheckButton_CheckedChanged(object sender, EventArgs e)
    {
      if (!loadingAtbat)
        editableAtbatControl1.ToggleInfieldHit(infieldHitCheckButton.Checked);
    }

    /// <summary>
    /// Each pitch-type button sets the dispersion control's PitchType. The handler runs on any
    /// change to Checked.
    /// </summary>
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

    /// <summary>
    /// The advance items pass the target base to the editable control, and the take-back item calls
    /// TakeBackAdvance on it.
    /// </summary>
    private void advanceRunnerToSecondButton_ItemClick(object sender, ItemClickEventArgs e)
    {
      editableAtbatControl1.AdvanceRunner(BaseTypes.Second);
    }

    private void advanceRunnerToThirdButton_ItemClick(object sender, ItemClickEventArgs e)
    {
      editableAtbatControl1.AdvanceRunner(BaseTypes.Third);
    }

    private void advanceRunnerHomeButton_ItemClick(object sender, ItemClickEventArgs e)
    {
      editableAtbatControl1.AdvanceRunner(BaseTypes.Home);
    }

    private void takeBackAdvanceButton_ItemClick(object sender, ItemClickEventArgs e)
    {
      editableAtbatControl1.TakeBackAdvance();
    }

    /// <summary>
    /// A not-specified out goes through SetOutBy like the other outs, so a refused change leaves
    /// the caption alone. The reached-by equivalent below always sets its caption.
    /// </summary>
    private void outByNotSpecified_ItemClick(object sender, ItemClickEventArgs e)
    {
      if (editableAtbatControl1.SetOutBy(OutTypes.Undefined))
        outByDropDown.Text = e.Item.Caption;
    }
    private void reachedByNotSpecifiedButton_ItemClick(object sender, ItemClickEventArgs e)
    {
      editableAtbatControl1.SetReachedBy(AdvancementReasons.Undefined, HitTypes.Undefined);
      reachedByDropDown.Text = e.Item.Caption;
    }

    /// <summary>
    /// Closes only after a successful save, so a failed save keeps the edits on screen.
    /// </summary>
    private void saveAndCloseButton_ItemClick(object sender, ItemClickEventArgs e)
    {
      if (SaveGame())
      {
        this.Close();
      }
    }

    /// <summary>
    /// Copies the in-memory game onto its persistent Game record and saves it. Any exception is shown
    /// to the user and yields false, and the save-and-close handler then keeps the form open. The
    /// cursor is restored on both paths.
    /// </summary>
    private bool SaveGame()
    {
      // The wait cursor covers the lookup, the copy and the save, and it is reset on both the
      // success and the failure path.
      Cursor = Cursors.WaitCursor;

      try
      {
        Game game = Session.DefaultSession.GetObjectByKey<Game>(editOid);
        // A game not stored yet is created on its first save.
        if (game == null)
          game = new Game(Session.DefaultSession);
        // The in-memory game is copied onto the record, which is passed by reference. Save then
        // writes that record.
        ScorebookGlobals.CurrentGame.TransferGameEXToGame(ref game);

        game.Save();
        // The Oid of a newly created record is kept, so the next save updates it instead of
        // creating another.
        editOid = game.Oid;
        savedGame = true;
        Cursor = Cursors.Default;
        return true;
      }
      catch (Exception ex)
      {
        XtraMessageBox.Show("The game could not be saved.\r\n" + ex.Message, "Save Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }

      Cursor = Cursors.Default;
      return false;
    }

    /// <summary>
    /// Saves without closing. A failure has already been reported inside SaveGame.
    /// </summary>
    private void saveGameApplicationButton_ItemClick(object sender, ItemClickEventArgs e)
    {
      SaveGame();
    }

    /// <summary>
    /// For example, checking this box while the pitcher heat map is on sets ShowHeatMap, clears the
    /// flag and unchecks the pitcher box. That box's handler turns its own map off but skips the
    /// exchange because the flag is clear. The flag is set again at the end either way.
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
    /// Mirror of the overall heat-map handler, so at most one of the two maps is checked.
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
      if (editableAtbatControl1.SetOutBy(OutTypes.CaughtStealing))
        outByDropDown.Text = e.Item.Caption;
    }

    /// <summary>
    /// When the toggle is down, the panel is shown and its caption restored; when it is up, the
    /// panel is hidden. The closing handlers below raise the toggles when a panel is closed from
    /// its own header.
    /// </summary>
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

    /// <summary>
    /// The statistics panel is restored rather than shown, then given its caption again.
    /// </summary>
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

    /// <summary>
    /// Each display option is copied to the editable control, which is redrawn straight away.
    /// </summary>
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

    /// <summary>
    /// The combo's index is cast directly to the enum, so the item order must match the enum's
    /// numeric order.
    /// </summary>
    private void hitDataFilterBox_SelectedIndexChanged(object sender, EventArgs e)
    {
      editableAtbatControl1.HitDataType = (EditableAtbatControl.HitDataTypes)hitDataFilterBox.SelectedIndex;
      editableAtbatControl1.RedrawAtbatControl(0, 0);
    }

    /// <summary>
    /// Raises the matching toggle after a panel is closed, so the ribbon matches what is on screen.
    /// </summary>
    private void selectedAtBatDockPanel_ClosedPanel(object sender, DevExpress.XtraBars.Docking.DockPanelEventArgs e)
    {
      showEditableABButton.Down = false;
    }

    private void manualStatsDockPanel_ClosedPanel(object sender, DevExpress.XtraBars.Docking.DockPanelEventArgs e)
    {
      showFieldingStatsButton.Down = false;
    }

    /// <summary>
    /// The statistics and pitch panels raise their toggles as closing begins rather than after it.
    /// </summary>
    private void fieldingPanel_ClosingPanel(object sender, DevExpress.XtraBars.Docking.DockPanelCancelEventArgs e)
    {
      showFieldingStatsButton.Down = false;
    }

    private void pitchDispersionDockPanel_ClosingPanel(object sender, DevExpress.XtraBars.Docking.DockPanelCancelEventArgs e)
    {
      showPitchDispersionButton.Down = false;
    }

    /// <summary>
    /// Comments go straight to the game and mark it unsaved, like the other settings boxes.
    /// </summary>
    private void commentsBox_EditValueChanged(object sender, EventArgs e)
    {
      ScorebookGlobals.CurrentGame.Comments = Convert.ToString(commentsBox.EditValue);
      savedGame = false;
    }

    /// <summary>
    /// Points the user to the fielding side's lineup: the home lineup in the top half and the away
    /// lineup in the bottom half.
    /// </summary>
    private void currentPitcherButton_ItemClick(object sender, ItemClickEventArgs e)
    {
      string location = "";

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
    /// Builds a landscape composite print of the scoresheet. The options dialog picks away, home or
    /// both. For both, the home sheet's link follows a break link, so each team starts on its own
    /// page. Nothing prints unless the dialog returns OK, and any exception ends the command
    /// without a message.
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
            // The second link shares the first link's printing system, so both sheets end up in
            // one document.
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
    /// Runs while the break link's area is built. It switches the composite link to the home side
    /// and inserts a page break before the home sheet.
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
    /// Acts only when the box becomes checked and the stored side differs. It stores the side and
    /// unchecks the left box. That runs the left handler, which does nothing because its box is now
    /// clear, so the two boxes never bounce.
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

    /// <summary>
    /// Mirror of the right-side handler for batting left.
    /// </summary>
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
    /// The popup item toggles the side through the editable control and then sets both panel boxes
    /// to match.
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
    /// Prompting and auto-adjusting exclude each other. Turning this on turns auto-adjust off, and
    /// the auto-adjust handler does the reverse.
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
    private void autoAdjustPitchCountsBox_EditValueChanged(object sender, EventArgs e)
    {
      ScorebookGlobals.CurrentGame.AutoAdjustPitches = Convert.ToBoolean(autoAdjustPitchCountsBox.EditValue);

      if (ScorebookGlobals.CurrentGame.AutoAdjustPitches)
      {
        promptPitchCountsBox.EditValue = false;
        promptPitchCountsBox.Refresh();
      }
    }

    /// <summary>
    /// Stored on the game, so the setting travels with it when saved.
    /// </summary>
    private void autoShowOutAssistWindow_EditValueChanged(object sender, EventArgs e)
    {
      ScorebookGlobals.CurrentGame.AutoShowOutAssistWindow = Convert.ToBoolean(autoShowOutAssistWindow.EditValue);
    }


    private void promptAtbatCreationBox_EditValueChanged(object sender, EventArgs e)
    {
      ScorebookGlobals.CurrentGame.AlertAtbatCreation = Convert.ToBoolean(promptAtbatCreationBox.EditValue);
    }

    /// <summary>
    /// Saves only when the finalize dialog returns OK. The form stays open either way.
    /// </summary>
    private void finalizeGameButton_ItemClick(object sender, ItemClickEventArgs e)
    {
      FinalizeGameForm fgf = new FinalizeGameForm();

      if (fgf.ShowDialog() == DialogResult.OK)
      {
        SaveGame();
      }
    }

    /// <summary>
    /// Opens the tutorial page through the shell's default handler for web addresses.
    /// </summary>
    private void videoTutorial_ItemClick(object sender, ItemClickEventArgs e)
    {
      System.Diagnostics.Process.Start("http://www.scorebook-help.example/tutorials/scorebook_intro/screencast.html");
    }

    /// <summary>
    /// Starts assigning an out assist in the editable control. The button is enabled only once a
    /// plate appearance has been selected.
    /// </summary>
    private void assignOutAssistButton_Click(object sender, EventArgs e)
    {
      editableAtbatControl1.BeginAssignOutAssist();
    }

    private void exitGameEditorApplicationButton_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.Close();
    }

    /// <summary>
    /// Disposes the components container when disposing, then lets the base form release its own
    /// resources.
    /// </summary>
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
