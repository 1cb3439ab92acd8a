namespace LanviTec.Forms.GameEntry.Scorebook
{
    public partial class InGameStatisticsEditor : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraLayout.LayoutControl baseLayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem awayTeam_LI;
        private DevExpress.XtraLayout.LayoutControlItem homeTeam_LI;
        private DevExpress.XtraEditors.ListBoxControl playerList;
        private DevExpress.XtraLayout.LayoutControlItem playerList_LI;
        private DevExpress.XtraEditors.SpinEdit putoutsBox;
        private DevExpress.XtraLayout.TabbedControlGroup primaryTabbedGroup;
        private DevExpress.XtraLayout.LayoutControlGroup fieldingTabbedGroup;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.TabbedControlGroup detailedTabbedGroup;
        private DevExpress.XtraLayout.LayoutControlGroup generalFieldingTabbedGroup;
        private DevExpress.XtraLayout.LayoutControlItem putouts_LI;
        private DevExpress.XtraLayout.LayoutControlGroup pitchingTabbedGroup;
        private DevExpress.XtraLayout.LayoutControlGroup catchingTabbedGroup;
        private DevExpress.XtraLayout.LayoutControlGroup battingTabbedGroup;
        private DevExpress.XtraEditors.SpinEdit putoutsBoxEX;
        private DevExpress.XtraLayout.LayoutControlItem putoutsBoxEX_LI;
        private DevExpress.XtraEditors.SpinEdit uaPutoutsBoxEX;
        private DevExpress.XtraLayout.LayoutControlItem uaPutoutsBoxEX_LI;
        private DevExpress.XtraEditors.SpinEdit uaPutoutsBox;
        private DevExpress.XtraLayout.LayoutControlItem uaPutoutsBox_LI;
        private DevExpress.XtraEditors.SpinEdit assistsBox;
        private DevExpress.XtraLayout.LayoutControlItem assistsBox_LI;
        private DevExpress.XtraEditors.SpinEdit assistsBoxEX;
        private DevExpress.XtraLayout.LayoutControlItem assistsBoxEX_LI;
        private DevExpress.XtraEditors.SpinEdit errorsBox;
        private DevExpress.XtraLayout.LayoutControlItem errorsBox_LI;
        private DevExpress.XtraEditors.SpinEdit errorsBoxEX;
        private DevExpress.XtraLayout.LayoutControlItem errorsBoxEX_LI;
        private DevExpress.XtraEditors.SpinEdit interferenceBox;
        private DevExpress.XtraLayout.LayoutControlItem interferenceBox_LI;
        private DevExpress.XtraEditors.SpinEdit interferenceBoxEX;
        private DevExpress.XtraLayout.LayoutControlItem interferenceBoxEX_LI;
        private DevExpress.XtraEditors.SpinEdit inningsPlayedBox;
        private DevExpress.XtraLayout.LayoutControlItem inningsPlayedBox_LI;
        private DevExpress.XtraEditors.SpinEdit inningsPlayedBoxEX;
        private DevExpress.XtraLayout.LayoutControlItem inningsPlayedBoxEX_LI;
        private DevExpress.XtraEditors.SpinEdit inningThirdsPlayedBox;
        private DevExpress.XtraLayout.LayoutControlItem inningThirdsBox_LI;
        private DevExpress.XtraEditors.SpinEdit inningThirdsPlayedBoxEX;
        private DevExpress.XtraLayout.LayoutControlItem thirdsPlayedBoxEX_LI;
        private DevExpress.XtraBars.PopupMenu cummulativeStatsPopup;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarSubItem seasonStatsItem;
        private DevExpress.XtraBars.BarButtonItem seasonStatsAllItem;
        private DevExpress.XtraBars.BarButtonItem seasonStatsSelectedItem;
        private DevExpress.XtraBars.BarSubItem careerStatsItem;
        private DevExpress.XtraBars.BarButtonItem careerStatsAllItem;
        private DevExpress.XtraBars.BarButtonItem careerStatsSelectedItem;
        private DevExpress.XtraEditors.DropDownButton statisticsReportsButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SpinEdit pitcherHitsGivenUpBox;
        private DevExpress.XtraLayout.LayoutControlItem hitsGivenUpBox_LI;
        private DevExpress.XtraEditors.SpinEdit pitcherHitsGivenUpBoxEX;
        private DevExpress.XtraLayout.LayoutControlItem hitsGivenUpBoxEX_LI;
        private DevExpress.XtraEditors.SpinEdit pitcherStrikeoutsBoxEX;
        private DevExpress.XtraEditors.SpinEdit pitcherStrikeoutsBox;
        private DevExpress.XtraLayout.LayoutControlItem strikeoutsBox_LI;
        private DevExpress.XtraLayout.LayoutControlItem pitcherStrikeoutsBoxEX_LI;
        private DevExpress.XtraEditors.SpinEdit pitcherPickoffsBox;
        private DevExpress.XtraEditors.SpinEdit pitcherBalksBox;
        private DevExpress.XtraEditors.SpinEdit pitcherWildPitchesBox;
        private DevExpress.XtraEditors.SpinEdit pitcherEarnedRunsBox;
        private DevExpress.XtraEditors.SpinEdit pitcherThirdsPitchedBox;
        private DevExpress.XtraEditors.SpinEdit pitcherInningsPitchedBox;
        private DevExpress.XtraEditors.SpinEdit pitcherTotalPitchesBox;
        private DevExpress.XtraEditors.SpinEdit pitcherInplayPitchesBox;
        private DevExpress.XtraEditors.SpinEdit pitcherFoulsBox;
        private DevExpress.XtraEditors.SpinEdit pitcherStrikesBox;
        private DevExpress.XtraEditors.SpinEdit pitcherBallsBox;
        private DevExpress.XtraEditors.SpinEdit pitcherHitBatterBox;
        private DevExpress.XtraEditors.SpinEdit pitcherIntentionalWalksBox;
        private DevExpress.XtraEditors.SpinEdit pitcherIntentionalWalksBoxEX;
        private DevExpress.XtraEditors.SpinEdit pitcherWalksBoxEX;
        private DevExpress.XtraEditors.SpinEdit pitcherWalksBox;
        private DevExpress.XtraLayout.LayoutControlItem pitcherWalksBox_LI;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem pitcherIntentionalWalksBox_LI;
        private DevExpress.XtraLayout.LayoutControlItem pitcherHitBatterBox_LI;
        private DevExpress.XtraLayout.LayoutControlItem pitcherBallsBox_LI;
        private DevExpress.XtraLayout.LayoutControlItem pitcherStrikesBox_LI;
        private DevExpress.XtraLayout.LayoutControlItem pitcherFoulsBox_LI;
        private DevExpress.XtraLayout.LayoutControlItem pitcherInPlayPitchesBox_LI;
        private DevExpress.XtraLayout.LayoutControlItem pitcherTotalPitchesBox_LI;
        private DevExpress.XtraLayout.LayoutControlItem pitcherInningsPitchedBox_LI;
        private DevExpress.XtraLayout.LayoutControlItem pitcherThirdsPitchedBox_LI;
        private DevExpress.XtraLayout.LayoutControlItem pitcherEarnedRunsBox_LI;
        private DevExpress.XtraLayout.LayoutControlItem pitcherWildPitchesBox_LI;
        private DevExpress.XtraLayout.LayoutControlItem pitcherBalksBox_LI;
        private DevExpress.XtraLayout.LayoutControlItem pitcherPickoffsBox_LI;
        private DevExpress.XtraEditors.SpinEdit pitcherEarnedRunsBoxEX;
        private DevExpress.XtraEditors.SpinEdit pitcherThirdsPitchedBoxEX;
        private DevExpress.XtraEditors.SpinEdit pitcherTotalPitchesBoxEX;
        private DevExpress.XtraEditors.SpinEdit pitcherPickoffsBoxEX;
        private DevExpress.XtraEditors.SpinEdit pitcherInPlayPitchesBoxEX;
        private DevExpress.XtraEditors.SpinEdit pitcherFoulsBoxEX;
        private DevExpress.XtraEditors.SpinEdit pitcherStrikesBoxEX;
        private DevExpress.XtraEditors.SpinEdit pitcherInningsPitchedBoxEX;
        private DevExpress.XtraEditors.SpinEdit pitcherBallsBoxEX;
        private DevExpress.XtraEditors.SpinEdit pitcherHitBatterBoxEX;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraEditors.SpinEdit pitcherBalksBoxEX;
        private DevExpress.XtraEditors.SpinEdit pitcherWildPitchesBoxEX;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraEditors.SpinEdit catcherMissedThirdStrikeBoxEX;
        private DevExpress.XtraEditors.SpinEdit catcherPickoffsBoxEX;
        private DevExpress.XtraEditors.SpinEdit catcherMissedThirdStrikeBox;
        private DevExpress.XtraEditors.SpinEdit catcherPickoffsBox;
        private DevExpress.XtraEditors.SpinEdit catcherPassedBallsBoxEX;
        private DevExpress.XtraEditors.SpinEdit catcherPassedBallsBox;
        private DevExpress.XtraEditors.SpinEdit catcherStolenOnBoxEX;
        private DevExpress.XtraEditors.SpinEdit catcherStolenOnBox;
        private DevExpress.XtraEditors.SpinEdit catcherCaughtStealingBoxEX;
        private DevExpress.XtraEditors.SpinEdit catcherCaughtStealingBox;
        private DevExpress.XtraLayout.LayoutControlItem catcherCaughtStealingBox_LI;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem catcherStolenOnBox_LI;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem catcherPassedBallsBox_LI;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem catcherPickoffsBox_LI;
        private DevExpress.XtraLayout.LayoutControlItem catcherMissedThirdStrikeBox_LI;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.SpinEdit hittingTotalBasesBox;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem hittingTotalBasesBox_LI;
        private DevExpress.XtraEditors.SpinEdit hittingIntentionalWalksBox;
        private DevExpress.XtraEditors.SpinEdit hittingSacrificeBuntsBox;
        private DevExpress.XtraEditors.SpinEdit hittingSacrificeFlyBox;
        private DevExpress.XtraEditors.SpinEdit hittingGroundedDPBox;
        private DevExpress.XtraEditors.SpinEdit hittingOutsMadeBox;
        private DevExpress.XtraEditors.SpinEdit hittingWalksBox;
        private DevExpress.XtraEditors.SpinEdit hittingHitByPitchBox;
        private DevExpress.XtraEditors.SpinEdit hittingInterferenceBox;
        private DevExpress.XtraEditors.SpinEdit hittingStrikeoutsBox;
        private DevExpress.XtraEditors.SpinEdit hittingHomerunsBox;
        private DevExpress.XtraEditors.SpinEdit hittingTriplesBox;
        private DevExpress.XtraEditors.SpinEdit hittingDoublesBox;
        private DevExpress.XtraEditors.SpinEdit hittingSinglesBox;
        private DevExpress.XtraEditors.SpinEdit hittingTotalBasesBoxEX;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem hittingSinglesBox_LI;
        private DevExpress.XtraLayout.LayoutControlItem hittingDoublesBox_LI;
        private DevExpress.XtraLayout.LayoutControlItem hittingTriplesBox_LI;
        private DevExpress.XtraLayout.LayoutControlItem hittingHomerunsBox_LI;
        private DevExpress.XtraLayout.LayoutControlItem hittingStrikeoutsBox_LI;
        private DevExpress.XtraLayout.LayoutControlItem hittingInterferenceBox_LI;
        private DevExpress.XtraLayout.LayoutControlItem hittingHitByPitchBox_LI;
        private DevExpress.XtraLayout.LayoutControlItem hittingWalksBox_LI;
        private DevExpress.XtraLayout.LayoutControlItem hittingOutsMadeBox_LI;
        private DevExpress.XtraLayout.LayoutControlItem hittingGroundedDPBox_LI;
        private DevExpress.XtraLayout.LayoutControlItem hittingSacrificeFliesBox_LI;
        private DevExpress.XtraLayout.LayoutControlItem hittingSacrificeBuntsBox_LI;
        private DevExpress.XtraLayout.LayoutControlItem hittingIntentionalWalksBox_LI;
        private DevExpress.XtraEditors.SpinEdit hittingRunnersLOBBoxEX;
        private DevExpress.XtraEditors.SpinEdit hittingRunsScoredBoxEX;
        private DevExpress.XtraEditors.SpinEdit hittingRBIsBoxEX;
        private DevExpress.XtraEditors.SpinEdit hittingIntentionalWalksBoxEX;
        private DevExpress.XtraEditors.SpinEdit hittingSacrificeBuntsBoxEX;
        private DevExpress.XtraEditors.SpinEdit hittingSacrificeFliesBoxEX;
        private DevExpress.XtraEditors.SpinEdit hittingGroundedDPBoxEX;
        private DevExpress.XtraEditors.SpinEdit hittingOutsMadeBoxEX;
        private DevExpress.XtraEditors.SpinEdit hittingWalksBoxEX;
        private DevExpress.XtraEditors.SpinEdit hittingHitByPitchBoxEX;
        private DevExpress.XtraEditors.SpinEdit hittingInterferenceBoxEX;
        private DevExpress.XtraEditors.SpinEdit hittingStrikeoutsBoxEX;
        private DevExpress.XtraEditors.SpinEdit hittingHomeRunsBoxEX;
        private DevExpress.XtraEditors.SpinEdit hittingTriplesBoxEX;
        private DevExpress.XtraEditors.SpinEdit hittingDoublesBoxEX;
        private DevExpress.XtraEditors.SpinEdit hittingSinglesBoxEX;
        private DevExpress.XtraEditors.SpinEdit hittingLOBBox;
        private DevExpress.XtraEditors.SpinEdit hittingRunsScoredBox;
        private DevExpress.XtraEditors.SpinEdit hittingRBIsBox;
        private DevExpress.XtraLayout.LayoutControlItem hittingRBIsBox_LI;
        private DevExpress.XtraLayout.LayoutControlItem hittingRunsScoredBox_LI;
        private DevExpress.XtraLayout.LayoutControlItem hittingRunnersLOBBox_LI;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraEditors.SpinEdit runningPickedOffBoxEX;
        private DevExpress.XtraEditors.SpinEdit runningStolenBaseAttemptsBoxEX;
        private DevExpress.XtraEditors.SpinEdit runningCaughtStealingBoxEX;
        private DevExpress.XtraEditors.SpinEdit runningPickedOffBox;
        private DevExpress.XtraEditors.SpinEdit runningStolenBaseAttemptsBox;
        private DevExpress.XtraEditors.SpinEdit runningCaughtStealingBox;
        private DevExpress.XtraEditors.SpinEdit runningStolenBasesBoxEX;
        private DevExpress.XtraEditors.SpinEdit runningStolenBasesBox;
        private DevExpress.XtraLayout.LayoutControlItem runningStolenBasesBox_LI;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem runningCaughtStealingBox_LI;
        private DevExpress.XtraLayout.LayoutControlItem runningStolenBaseAttemptsBox_LI;
        private DevExpress.XtraLayout.LayoutControlItem runningPickedOffBox_LI;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        internal DevExpress.XtraEditors.CheckEdit awayTeamCheckEdit;
        internal DevExpress.XtraEditors.CheckEdit homeTeamCheckEdit;
        public bool canUpdateStats;
        public bool canUpdateTotalPitches;
        public bool canUpdateStolenBaseAttempts;
        public bool canUpdateTotalBases;
        public bool editingStats;
        public DevExpress.Xpo.UnitOfWork reportUow;
        public DevExpress.Xpo.XPCollection<StatChampDataLayer.StatChampDataObjects.Player> reportPlayers;

        #region Component Designer generated code

        /// <summary>
        /// The team toggles, the player list and the reports button above tabs of figures: Fielding
        /// (general, pitching, catching) and Batting (hitting, running). Each figure is a row of the
        /// scorebook's count (read only) and the correction typed beside it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.baseLayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.awayTeamCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.homeTeamCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.playerList = new DevExpress.XtraEditors.ListBoxControl();
            this.statisticsReportsButton = new DevExpress.XtraEditors.DropDownButton();
            this.awayTeam_LI = new DevExpress.XtraLayout.LayoutControlItem();
            this.homeTeam_LI = new DevExpress.XtraLayout.LayoutControlItem();
            this.playerList_LI = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.primaryTabbedGroup = new DevExpress.XtraLayout.TabbedControlGroup();
            this.fieldingTabbedGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.detailedTabbedGroup = new DevExpress.XtraLayout.TabbedControlGroup();
            this.generalFieldingTabbedGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.pitchingTabbedGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.catchingTabbedGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.battingTabbedGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.cummulativeStatsPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.seasonStatsItem = new DevExpress.XtraBars.BarSubItem();
            this.seasonStatsAllItem = new DevExpress.XtraBars.BarButtonItem();
            this.seasonStatsSelectedItem = new DevExpress.XtraBars.BarButtonItem();
            this.careerStatsItem = new DevExpress.XtraBars.BarSubItem();
            this.careerStatsAllItem = new DevExpress.XtraBars.BarButtonItem();
            this.careerStatsSelectedItem = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.baseLayoutControl)).BeginInit();
            this.baseLayoutControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // team toggles, player list and reports button
            // 
            this.awayTeamCheckEdit.Name = "awayTeamCheckEdit";
            this.awayTeamCheckEdit.Properties.Caption = "Away Team";
            this.awayTeamCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.awayTeamCheckEdit.Properties.RadioGroupIndex = 1;
            this.awayTeamCheckEdit.Checked = true;
            this.awayTeamCheckEdit.CheckedChanged += new System.EventHandler(this.awayTeamCheckEdit_CheckedChanged);
            this.homeTeamCheckEdit.Name = "homeTeamCheckEdit";
            this.homeTeamCheckEdit.Properties.Caption = "Home Team";
            this.homeTeamCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.homeTeamCheckEdit.Properties.RadioGroupIndex = 1;
            this.homeTeamCheckEdit.CheckedChanged += new System.EventHandler(this.homeTeamCheckEdit_CheckedChanged);
            this.playerList.Name = "playerList";
            this.playerList.SelectedIndexChanged += new System.EventHandler(this.playerList_SelectedIndexChanged);
            this.statisticsReportsButton.DropDownControl = this.cummulativeStatsPopup;
            this.statisticsReportsButton.MenuManager = this.barManager1;
            this.statisticsReportsButton.Name = "statisticsReportsButton";
            this.statisticsReportsButton.Text = "Statistics Reports";
            this.statisticsReportsButton.Click += new System.EventHandler(this.statisticsReportsButton_Click);
            this.Place(this.awayTeam_LI, this.awayTeamCheckEdit, "", 0, 0, 170, 30);
            this.Place(this.homeTeam_LI, this.homeTeamCheckEdit, "", 170, 0, 170, 30);
            this.Place(this.playerList_LI, this.playerList, "", 0, 30, 340, 140);
            this.Place(this.layoutControlItem1, this.statisticsReportsButton, "", 0, 170, 340, 32);
            // 
            // figures: scorebook count and correction for each
            // 
            System.EventHandler fielding = new System.EventHandler(this.GeneralFieldingStatisticsExtraEdit_EditValueChanged);
            this.AddFigure(this.generalFieldingTabbedGroup, "Putouts", this.putoutsBox = new DevExpress.XtraEditors.SpinEdit(), this.putoutsBoxEX = new DevExpress.XtraEditors.SpinEdit(), fielding);
            this.AddFigure(this.generalFieldingTabbedGroup, "Unassisted Putouts", this.uaPutoutsBox = new DevExpress.XtraEditors.SpinEdit(), this.uaPutoutsBoxEX = new DevExpress.XtraEditors.SpinEdit(), fielding);
            this.AddFigure(this.generalFieldingTabbedGroup, "Assists", this.assistsBox = new DevExpress.XtraEditors.SpinEdit(), this.assistsBoxEX = new DevExpress.XtraEditors.SpinEdit(), fielding);
            this.AddFigure(this.generalFieldingTabbedGroup, "Errors", this.errorsBox = new DevExpress.XtraEditors.SpinEdit(), this.errorsBoxEX = new DevExpress.XtraEditors.SpinEdit(), fielding);
            this.AddFigure(this.generalFieldingTabbedGroup, "Interference", this.interferenceBox = new DevExpress.XtraEditors.SpinEdit(), this.interferenceBoxEX = new DevExpress.XtraEditors.SpinEdit(), fielding);
            this.AddFigure(this.generalFieldingTabbedGroup, "Innings Played", this.inningsPlayedBox = new DevExpress.XtraEditors.SpinEdit(), this.inningsPlayedBoxEX = new DevExpress.XtraEditors.SpinEdit(), fielding);
            this.AddFigure(this.generalFieldingTabbedGroup, "Thirds Played", this.inningThirdsPlayedBox = new DevExpress.XtraEditors.SpinEdit(), this.inningThirdsPlayedBoxEX = new DevExpress.XtraEditors.SpinEdit(), fielding);
            System.EventHandler pitching = new System.EventHandler(this.PitchingStatisticsExtraEdit_EditValueChanged);
            this.AddFigure(this.pitchingTabbedGroup, "Hits Given Up", this.pitcherHitsGivenUpBox = new DevExpress.XtraEditors.SpinEdit(), this.pitcherHitsGivenUpBoxEX = new DevExpress.XtraEditors.SpinEdit(), pitching);
            this.AddFigure(this.pitchingTabbedGroup, "Strikeouts", this.pitcherStrikeoutsBox = new DevExpress.XtraEditors.SpinEdit(), this.pitcherStrikeoutsBoxEX = new DevExpress.XtraEditors.SpinEdit(), pitching);
            this.AddFigure(this.pitchingTabbedGroup, "Walks", this.pitcherWalksBox = new DevExpress.XtraEditors.SpinEdit(), this.pitcherWalksBoxEX = new DevExpress.XtraEditors.SpinEdit(), pitching);
            this.AddFigure(this.pitchingTabbedGroup, "Intentional Walks", this.pitcherIntentionalWalksBox = new DevExpress.XtraEditors.SpinEdit(), this.pitcherIntentionalWalksBoxEX = new DevExpress.XtraEditors.SpinEdit(), pitching);
            this.AddFigure(this.pitchingTabbedGroup, "Hit Batters", this.pitcherHitBatterBox = new DevExpress.XtraEditors.SpinEdit(), this.pitcherHitBatterBoxEX = new DevExpress.XtraEditors.SpinEdit(), pitching);
            this.AddFigure(this.pitchingTabbedGroup, "Balls", this.pitcherBallsBox = new DevExpress.XtraEditors.SpinEdit(), this.pitcherBallsBoxEX = new DevExpress.XtraEditors.SpinEdit(), pitching);
            this.AddFigure(this.pitchingTabbedGroup, "Strikes", this.pitcherStrikesBox = new DevExpress.XtraEditors.SpinEdit(), this.pitcherStrikesBoxEX = new DevExpress.XtraEditors.SpinEdit(), pitching);
            this.AddFigure(this.pitchingTabbedGroup, "Fouls", this.pitcherFoulsBox = new DevExpress.XtraEditors.SpinEdit(), this.pitcherFoulsBoxEX = new DevExpress.XtraEditors.SpinEdit(), pitching);
            this.AddFigure(this.pitchingTabbedGroup, "In-Play Pitches", this.pitcherInplayPitchesBox = new DevExpress.XtraEditors.SpinEdit(), this.pitcherInPlayPitchesBoxEX = new DevExpress.XtraEditors.SpinEdit(), pitching);
            this.AddFigure(this.pitchingTabbedGroup, "Total Pitches", this.pitcherTotalPitchesBox = new DevExpress.XtraEditors.SpinEdit(), this.pitcherTotalPitchesBoxEX = new DevExpress.XtraEditors.SpinEdit(), pitching);
            this.AddFigure(this.pitchingTabbedGroup, "Innings Pitched", this.pitcherInningsPitchedBox = new DevExpress.XtraEditors.SpinEdit(), this.pitcherInningsPitchedBoxEX = new DevExpress.XtraEditors.SpinEdit(), pitching);
            this.AddFigure(this.pitchingTabbedGroup, "Thirds Pitched", this.pitcherThirdsPitchedBox = new DevExpress.XtraEditors.SpinEdit(), this.pitcherThirdsPitchedBoxEX = new DevExpress.XtraEditors.SpinEdit(), pitching);
            this.AddFigure(this.pitchingTabbedGroup, "Earned Runs", this.pitcherEarnedRunsBox = new DevExpress.XtraEditors.SpinEdit(), this.pitcherEarnedRunsBoxEX = new DevExpress.XtraEditors.SpinEdit(), pitching);
            this.AddFigure(this.pitchingTabbedGroup, "Wild Pitches", this.pitcherWildPitchesBox = new DevExpress.XtraEditors.SpinEdit(), this.pitcherWildPitchesBoxEX = new DevExpress.XtraEditors.SpinEdit(), pitching);
            this.AddFigure(this.pitchingTabbedGroup, "Balks", this.pitcherBalksBox = new DevExpress.XtraEditors.SpinEdit(), this.pitcherBalksBoxEX = new DevExpress.XtraEditors.SpinEdit(), pitching);
            this.AddFigure(this.pitchingTabbedGroup, "Pickoffs", this.pitcherPickoffsBox = new DevExpress.XtraEditors.SpinEdit(), this.pitcherPickoffsBoxEX = new DevExpress.XtraEditors.SpinEdit(), pitching);
            System.EventHandler catching = new System.EventHandler(this.CatcherStatisticsExtraEdit_EditValueChanged);
            this.AddFigure(this.catchingTabbedGroup, "Caught Stealing", this.catcherCaughtStealingBox = new DevExpress.XtraEditors.SpinEdit(), this.catcherCaughtStealingBoxEX = new DevExpress.XtraEditors.SpinEdit(), catching);
            this.AddFigure(this.catchingTabbedGroup, "Stolen On", this.catcherStolenOnBox = new DevExpress.XtraEditors.SpinEdit(), this.catcherStolenOnBoxEX = new DevExpress.XtraEditors.SpinEdit(), catching);
            this.AddFigure(this.catchingTabbedGroup, "Passed Balls", this.catcherPassedBallsBox = new DevExpress.XtraEditors.SpinEdit(), this.catcherPassedBallsBoxEX = new DevExpress.XtraEditors.SpinEdit(), catching);
            this.AddFigure(this.catchingTabbedGroup, "Pickoffs", this.catcherPickoffsBox = new DevExpress.XtraEditors.SpinEdit(), this.catcherPickoffsBoxEX = new DevExpress.XtraEditors.SpinEdit(), catching);
            this.AddFigure(this.catchingTabbedGroup, "Missed 3rd Strikes", this.catcherMissedThirdStrikeBox = new DevExpress.XtraEditors.SpinEdit(), this.catcherMissedThirdStrikeBoxEX = new DevExpress.XtraEditors.SpinEdit(), catching);
            System.EventHandler hitting = new System.EventHandler(this.BattingHitingStatisticsExtraEdit_EditValueChanged);
            this.AddFigure(this.layoutControlGroup2, "Singles", this.hittingSinglesBox = new DevExpress.XtraEditors.SpinEdit(), this.hittingSinglesBoxEX = new DevExpress.XtraEditors.SpinEdit(), hitting);
            this.AddFigure(this.layoutControlGroup2, "Doubles", this.hittingDoublesBox = new DevExpress.XtraEditors.SpinEdit(), this.hittingDoublesBoxEX = new DevExpress.XtraEditors.SpinEdit(), hitting);
            this.AddFigure(this.layoutControlGroup2, "Triples", this.hittingTriplesBox = new DevExpress.XtraEditors.SpinEdit(), this.hittingTriplesBoxEX = new DevExpress.XtraEditors.SpinEdit(), hitting);
            this.AddFigure(this.layoutControlGroup2, "Home Runs", this.hittingHomerunsBox = new DevExpress.XtraEditors.SpinEdit(), this.hittingHomeRunsBoxEX = new DevExpress.XtraEditors.SpinEdit(), hitting);
            this.AddFigure(this.layoutControlGroup2, "Total Bases", this.hittingTotalBasesBox = new DevExpress.XtraEditors.SpinEdit(), this.hittingTotalBasesBoxEX = new DevExpress.XtraEditors.SpinEdit(), hitting);
            this.AddFigure(this.layoutControlGroup2, "Strikeouts", this.hittingStrikeoutsBox = new DevExpress.XtraEditors.SpinEdit(), this.hittingStrikeoutsBoxEX = new DevExpress.XtraEditors.SpinEdit(), hitting);
            this.AddFigure(this.layoutControlGroup2, "Walks", this.hittingWalksBox = new DevExpress.XtraEditors.SpinEdit(), this.hittingWalksBoxEX = new DevExpress.XtraEditors.SpinEdit(), hitting);
            this.AddFigure(this.layoutControlGroup2, "Intentional Walks", this.hittingIntentionalWalksBox = new DevExpress.XtraEditors.SpinEdit(), this.hittingIntentionalWalksBoxEX = new DevExpress.XtraEditors.SpinEdit(), hitting);
            this.AddFigure(this.layoutControlGroup2, "Hit by Pitch", this.hittingHitByPitchBox = new DevExpress.XtraEditors.SpinEdit(), this.hittingHitByPitchBoxEX = new DevExpress.XtraEditors.SpinEdit(), hitting);
            this.AddFigure(this.layoutControlGroup2, "Interference", this.hittingInterferenceBox = new DevExpress.XtraEditors.SpinEdit(), this.hittingInterferenceBoxEX = new DevExpress.XtraEditors.SpinEdit(), hitting);
            this.AddFigure(this.layoutControlGroup2, "Outs Made", this.hittingOutsMadeBox = new DevExpress.XtraEditors.SpinEdit(), this.hittingOutsMadeBoxEX = new DevExpress.XtraEditors.SpinEdit(), hitting);
            this.AddFigure(this.layoutControlGroup2, "Grounded into DP", this.hittingGroundedDPBox = new DevExpress.XtraEditors.SpinEdit(), this.hittingGroundedDPBoxEX = new DevExpress.XtraEditors.SpinEdit(), hitting);
            this.AddFigure(this.layoutControlGroup2, "Sacrifice Flies", this.hittingSacrificeFlyBox = new DevExpress.XtraEditors.SpinEdit(), this.hittingSacrificeFliesBoxEX = new DevExpress.XtraEditors.SpinEdit(), hitting);
            this.AddFigure(this.layoutControlGroup2, "Sacrifice Bunts", this.hittingSacrificeBuntsBox = new DevExpress.XtraEditors.SpinEdit(), this.hittingSacrificeBuntsBoxEX = new DevExpress.XtraEditors.SpinEdit(), hitting);
            this.AddFigure(this.layoutControlGroup2, "RBIs", this.hittingRBIsBox = new DevExpress.XtraEditors.SpinEdit(), this.hittingRBIsBoxEX = new DevExpress.XtraEditors.SpinEdit(), hitting);
            this.AddFigure(this.layoutControlGroup2, "Runs Scored", this.hittingRunsScoredBox = new DevExpress.XtraEditors.SpinEdit(), this.hittingRunsScoredBoxEX = new DevExpress.XtraEditors.SpinEdit(), hitting);
            this.AddFigure(this.layoutControlGroup2, "Left on Base", this.hittingLOBBox = new DevExpress.XtraEditors.SpinEdit(), this.hittingRunnersLOBBoxEX = new DevExpress.XtraEditors.SpinEdit(), hitting);
            System.EventHandler running = new System.EventHandler(this.BattingRunningStatisticsExtraEdit_EditValueChanged);
            this.AddFigure(this.layoutControlGroup4, "Stolen Bases", this.runningStolenBasesBox = new DevExpress.XtraEditors.SpinEdit(), this.runningStolenBasesBoxEX = new DevExpress.XtraEditors.SpinEdit(), running);
            this.AddFigure(this.layoutControlGroup4, "Caught Stealing", this.runningCaughtStealingBox = new DevExpress.XtraEditors.SpinEdit(), this.runningCaughtStealingBoxEX = new DevExpress.XtraEditors.SpinEdit(), running);
            this.AddFigure(this.layoutControlGroup4, "Steal Attempts", this.runningStolenBaseAttemptsBox = new DevExpress.XtraEditors.SpinEdit(), this.runningStolenBaseAttemptsBoxEX = new DevExpress.XtraEditors.SpinEdit(), running);
            this.AddFigure(this.layoutControlGroup4, "Picked Off", this.runningPickedOffBox = new DevExpress.XtraEditors.SpinEdit(), this.runningPickedOffBoxEX = new DevExpress.XtraEditors.SpinEdit(), running);
            this.FinishPage(this.generalFieldingTabbedGroup);
            this.FinishPage(this.pitchingTabbedGroup);
            this.FinishPage(this.catchingTabbedGroup);
            this.FinishPage(this.layoutControlGroup2);
            this.FinishPage(this.layoutControlGroup4);
            // 
            // tabs
            // 
            this.generalFieldingTabbedGroup.Text = "General";
            this.pitchingTabbedGroup.Text = "Pitching";
            this.catchingTabbedGroup.Text = "Catching";
            this.detailedTabbedGroup.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.generalFieldingTabbedGroup,
            this.pitchingTabbedGroup,
            this.catchingTabbedGroup});
            this.detailedTabbedGroup.Size = new System.Drawing.Size(340, 470);
            this.fieldingTabbedGroup.Text = "Fielding";
            this.fieldingTabbedGroup.Items.Add(this.detailedTabbedGroup);
            this.layoutControlGroup2.Text = "Hitting";
            this.layoutControlGroup4.Text = "Running";
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlGroup4});
            this.tabbedControlGroup1.Size = new System.Drawing.Size(340, 470);
            this.battingTabbedGroup.Text = "Batting";
            this.battingTabbedGroup.Items.Add(this.tabbedControlGroup1);
            this.primaryTabbedGroup.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.fieldingTabbedGroup,
            this.battingTabbedGroup});
            this.primaryTabbedGroup.Location = new System.Drawing.Point(0, 202);
            this.primaryTabbedGroup.Size = new System.Drawing.Size(350, 500);
            // 
            // baseLayoutControl
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.awayTeam_LI,
            this.homeTeam_LI,
            this.playerList_LI,
            this.layoutControlItem1,
            this.primaryTabbedGroup});
            this.layoutControlGroup1.Size = new System.Drawing.Size(350, 702);
            this.layoutControlGroup1.TextVisible = false;
            this.baseLayoutControl.AutoScroll = true;
            this.baseLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.baseLayoutControl.Name = "baseLayoutControl";
            this.baseLayoutControl.Root = this.layoutControlGroup1;
            // 
            // report menu
            // 
            this.seasonStatsAllItem.Caption = "All Listed Players";
            this.seasonStatsAllItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.seasonStatsAllItem_ItemClick);
            this.seasonStatsSelectedItem.Caption = "Selected Player";
            this.seasonStatsSelectedItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.seasonStatsSelectedItem_ItemClick);
            this.seasonStatsItem.Caption = "Season Statistics";
            this.seasonStatsItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.seasonStatsAllItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.seasonStatsSelectedItem)});
            this.careerStatsAllItem.Caption = "All Listed Players";
            this.careerStatsAllItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.careerStatsAllItem_ItemClick);
            this.careerStatsSelectedItem.Caption = "Selected Player";
            this.careerStatsSelectedItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.careerStatsSelectedItem_ItemClick);
            this.careerStatsItem.Caption = "Career Statistics";
            this.careerStatsItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.careerStatsAllItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.careerStatsSelectedItem)});
            this.cummulativeStatsPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.seasonStatsItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.careerStatsItem)});
            this.cummulativeStatsPopup.Manager = this.barManager1;
            this.cummulativeStatsPopup.Name = "cummulativeStatsPopup";
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.seasonStatsItem,
            this.seasonStatsAllItem,
            this.seasonStatsSelectedItem,
            this.careerStatsItem,
            this.careerStatsAllItem,
            this.careerStatsSelectedItem});
            // 
            // InGameStatisticsEditor
            // 
            this.Controls.Add(this.baseLayoutControl);
            this.Name = "InGameStatisticsEditor";
            this.Size = new System.Drawing.Size(374, 542);
            ((System.ComponentModel.ISupportInitialize)(this.baseLayoutControl)).EndInit();
            this.baseLayoutControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Sizes a tab to its rows, with an empty column beside them as tall as the tab, so the rows
        /// keep their places when the tab is shown.
        /// </summary>
        private void FinishPage(DevExpress.XtraLayout.LayoutControlGroup group)
        {
            DevExpress.XtraLayout.EmptySpaceItem filler = new DevExpress.XtraLayout.EmptySpaceItem();
            filler.Location = new System.Drawing.Point(330, 0);
            filler.Size = new System.Drawing.Size(5, 440);
            group.Items.Add(filler);
            group.Size = new System.Drawing.Size(335, 440);
        }

        /// <summary>Puts a control in the layout at the given place of its group.</summary>
        private void Place(DevExpress.XtraLayout.LayoutControlItem item, System.Windows.Forms.Control control, string text, int x, int y, int width, int height)
        {
            item.Control = control;
            item.Text = text;
            item.TextVisible = text.Length > 0;
            item.TextSize = new System.Drawing.Size(120, 20);
            item.Location = new System.Drawing.Point(x, y);
            item.Size = new System.Drawing.Size(width, height);
        }

        /// <summary>
        /// Adds a row under the last one of a tab: the scorebook's count (read only) and the correction
        /// box, whose change goes to the tab's correction handler.
        /// </summary>
        private void AddFigure(DevExpress.XtraLayout.LayoutControlGroup group, string caption, DevExpress.XtraEditors.SpinEdit box, DevExpress.XtraEditors.SpinEdit boxEX, System.EventHandler correction)
        {
            int y = group.Items.Count / 2 * 26;
            box.Properties.MaxValue = 9999;
            box.Properties.ReadOnly = true;
            boxEX.Properties.MinValue = -9999;
            boxEX.Properties.MaxValue = 9999;
            boxEX.EditValueChanged += correction;
            DevExpress.XtraLayout.LayoutControlItem boxItem = new DevExpress.XtraLayout.LayoutControlItem();
            DevExpress.XtraLayout.LayoutControlItem boxEXItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.Place(boxItem, box, caption + ":", 0, y, 230, 26);
            this.Place(boxEXItem, boxEX, "", 230, y, 100, 26);
            group.Items.Add(boxItem);
            group.Items.Add(boxEXItem);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
