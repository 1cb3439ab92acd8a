namespace LanviTec.Forms.GameEntry.Scorebook
{
    public partial class FieldingEventPicker : DevExpress.XtraEditors.XtraUserControl
    {
        private DevExpress.XtraEditors.SimpleButton editStatsButton;

        #region Component Designer generated code

        /// <summary>
        /// The team toggles and player list above tabs of the player's figures in this game: Fielding
        /// (general, pitching, catching) and Hitting (hitting, running); below them the buttons that
        /// switch manual editing on and off, reload the hits from the scorebook and open the reports.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.awayTeamCheckbox = new DevExpress.XtraEditors.CheckEdit();
            this.homeTeamCheckBox = new DevExpress.XtraEditors.CheckEdit();
            this.playerList = new DevExpress.XtraEditors.ListBoxControl();
            this.statsTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.fieldingStatsPage = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.generalTab = new DevExpress.XtraTab.XtraTabPage();
            this.pitchingTab = new DevExpress.XtraTab.XtraTabPage();
            this.catchingTab = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.editStatsButton = new DevExpress.XtraEditors.SimpleButton();
            this.refreshFieldingStatsButton = new DevExpress.XtraEditors.SimpleButton();
            this.careerStatsDropdown = new DevExpress.XtraEditors.DropDownButton();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.cummulativeStatsPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.allPlayersSeasonButton = new DevExpress.XtraBars.BarButtonItem();
            this.selectedPlayerSeasonStats = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.allPlayersCareerStats = new DevExpress.XtraBars.BarButtonItem();
            this.selectedPlayerCareerStats = new DevExpress.XtraBars.BarButtonItem();
            this.SuspendLayout();
            // 
            // team toggles and player list
            // 
            this.awayTeamCheckbox.Bounds = new System.Drawing.Rectangle(4, 4, 150, 22);
            this.awayTeamCheckbox.Properties.Caption = "Away Team";
            this.awayTeamCheckbox.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.awayTeamCheckbox.Properties.RadioGroupIndex = 1;
            this.awayTeamCheckbox.Checked = true;
            this.awayTeamCheckbox.CheckedChanged += new System.EventHandler(this.awayTeamCheckbox_CheckedChanged);
            this.homeTeamCheckBox.Bounds = new System.Drawing.Rectangle(160, 4, 150, 22);
            this.homeTeamCheckBox.Properties.Caption = "Home Team";
            this.homeTeamCheckBox.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.homeTeamCheckBox.Properties.RadioGroupIndex = 1;
            this.homeTeamCheckBox.CheckedChanged += new System.EventHandler(this.homeTeamCheckBox_CheckedChanged);
            this.playerList.Bounds = new System.Drawing.Rectangle(4, 30, 330, 130);
            this.playerList.Name = "playerList";
            this.playerList.SelectedIndexChanged += new System.EventHandler(this.playerList_SelectedIndexChanged);
            // 
            // figures
            // 
            System.EventHandler fielding = new System.EventHandler(this.fieldingStatBox_EditValueChanged);
            System.EventHandler hitting = new System.EventHandler(this.hittingStatsEditBox_EditValueChanged);
            this.AddFigure(this.generalTab, "Putouts", this.putoutBox = new DevExpress.XtraEditors.SpinEdit(), fielding);
            this.AddFigure(this.generalTab, "Unassisted Putouts", this.uaPutoutsBox = new DevExpress.XtraEditors.SpinEdit(), fielding);
            this.AddFigure(this.generalTab, "Assists", this.assistsBox = new DevExpress.XtraEditors.SpinEdit(), fielding);
            this.AddFigure(this.generalTab, "Errors", this.errorsBox = new DevExpress.XtraEditors.SpinEdit(), fielding);
            this.AddFigure(this.generalTab, "Interference", this.interferenceBox = new DevExpress.XtraEditors.SpinEdit(), fielding);
            this.AddFigure(this.generalTab, "Innings Played", this.fieldingInningsPlayedBox = new DevExpress.XtraEditors.SpinEdit(), fielding);
            this.AddFigure(this.generalTab, "Thirds Played", this.fieldingThirdsBox = new DevExpress.XtraEditors.SpinEdit(), fielding);
            this.AddFigure(this.pitchingTab, "Innings Pitched", this.inningsPitchedBox = new DevExpress.XtraEditors.SpinEdit(), fielding);
            this.AddFigure(this.pitchingTab, "Thirds Pitched", this.thirdsBox = new DevExpress.XtraEditors.SpinEdit(), fielding);
            this.AddFigure(this.pitchingTab, "Hits", this.hitsBox = new DevExpress.XtraEditors.SpinEdit(), fielding);
            this.AddFigure(this.pitchingTab, "Earned Runs", this.earnedRunsBox = new DevExpress.XtraEditors.SpinEdit(), fielding);
            this.AddFigure(this.pitchingTab, "Strikeouts", this.strikeoutsBox = new DevExpress.XtraEditors.SpinEdit(), fielding);
            this.AddFigure(this.pitchingTab, "Walks", this.walksBox = new DevExpress.XtraEditors.SpinEdit(), fielding);
            this.AddFigure(this.pitchingTab, "Intentional Walks", this.intentionalWalksBox = new DevExpress.XtraEditors.SpinEdit(), fielding);
            this.AddFigure(this.pitchingTab, "Hit Batters", this.hitBatterBox = new DevExpress.XtraEditors.SpinEdit(), fielding);
            this.AddFigure(this.pitchingTab, "Balls", this.ballsBox = new DevExpress.XtraEditors.SpinEdit(), fielding);
            this.AddFigure(this.pitchingTab, "Strikes", this.strikesBox = new DevExpress.XtraEditors.SpinEdit(), fielding);
            this.AddFigure(this.pitchingTab, "Fouls", this.foulsBox = new DevExpress.XtraEditors.SpinEdit(), fielding);
            this.AddFigure(this.pitchingTab, "In-Play Pitches", this.inplayPitchesBox = new DevExpress.XtraEditors.SpinEdit(), fielding);
            this.AddFigure(this.pitchingTab, "Total Pitches", this.totalPitchesBox = new DevExpress.XtraEditors.SpinEdit(), fielding);
            this.AddFigure(this.pitchingTab, "Wild Pitches", this.wildPitchBox = new DevExpress.XtraEditors.SpinEdit(), fielding);
            this.AddFigure(this.pitchingTab, "Balks", this.balksBox = new DevExpress.XtraEditors.SpinEdit(), fielding);
            this.AddFigure(this.pitchingTab, "Pickoffs", this.pitchingPickoffsBox = new DevExpress.XtraEditors.SpinEdit(), fielding);
            this.AddFigure(this.catchingTab, "Stolen On", this.stolenOnBox = new DevExpress.XtraEditors.SpinEdit(), fielding);
            this.AddFigure(this.catchingTab, "Caught Stealing", this.caughtStealingBox = new DevExpress.XtraEditors.SpinEdit(), fielding);
            this.AddFigure(this.catchingTab, "Passed Balls", this.passedBallsBox = new DevExpress.XtraEditors.SpinEdit(), fielding);
            this.AddFigure(this.catchingTab, "Pickoffs", this.catchingPickoffsBox = new DevExpress.XtraEditors.SpinEdit(), fielding);
            this.AddFigure(this.catchingTab, "Missed 3rd Strikes", this.droppedThirdStrikeBox = new DevExpress.XtraEditors.SpinEdit(), fielding);
            this.AddFigure(this.xtraTabPage1, "Singles", this.hittingSinglesBox = new DevExpress.XtraEditors.SpinEdit(), hitting);
            this.AddFigure(this.xtraTabPage1, "Doubles", this.hittingDoublesBox = new DevExpress.XtraEditors.SpinEdit(), hitting);
            this.AddFigure(this.xtraTabPage1, "Triples", this.hittingTriplesBox = new DevExpress.XtraEditors.SpinEdit(), hitting);
            this.AddFigure(this.xtraTabPage1, "Home Runs", this.hittingHomerunsBox = new DevExpress.XtraEditors.SpinEdit(), hitting);
            this.AddFigure(this.xtraTabPage1, "Total Bases", this.hittingTotalBasesBox = new DevExpress.XtraEditors.SpinEdit(), hitting);
            this.AddFigure(this.xtraTabPage1, "Walks", this.hittingWalksBox = new DevExpress.XtraEditors.SpinEdit(), hitting);
            this.AddFigure(this.xtraTabPage1, "Intentional Walks", this.hittingIntentionalWalkBox = new DevExpress.XtraEditors.SpinEdit(), hitting);
            this.AddFigure(this.xtraTabPage1, "Hit by Pitch", this.hittingHitByPitchBox = new DevExpress.XtraEditors.SpinEdit(), hitting);
            this.AddFigure(this.xtraTabPage1, "Interference", this.hittingInterferenceBox = new DevExpress.XtraEditors.SpinEdit(), hitting);
            this.AddFigure(this.xtraTabPage1, "Strikeouts", this.hittingStrikeoutsBox = new DevExpress.XtraEditors.SpinEdit(), hitting);
            this.AddFigure(this.xtraTabPage1, "Outs Made", this.hittingOutsBox = new DevExpress.XtraEditors.SpinEdit(), hitting);
            this.AddFigure(this.xtraTabPage1, "Grounded into DP", this.hittingGroundDPBox = new DevExpress.XtraEditors.SpinEdit(), hitting);
            this.AddFigure(this.xtraTabPage1, "Sacrifice Flies", this.hittingSacrificeFlyBox = new DevExpress.XtraEditors.SpinEdit(), hitting);
            this.AddFigure(this.xtraTabPage1, "Sacrifice Bunts", this.hittingSacrificeBuntBox = new DevExpress.XtraEditors.SpinEdit(), hitting);
            this.AddFigure(this.xtraTabPage1, "RBIs", this.hittingRBIBox = new DevExpress.XtraEditors.SpinEdit(), hitting);
            this.AddFigure(this.xtraTabPage1, "Runs Scored", this.hittingRunsScored = new DevExpress.XtraEditors.SpinEdit(), hitting);
            this.AddFigure(this.xtraTabPage1, "Left on Base", this.hittingRunnersLeftOn = new DevExpress.XtraEditors.SpinEdit(), hitting);
            this.AddFigure(this.xtraTabPage3, "Stolen Bases", this.hittingStolenBasesBox = new DevExpress.XtraEditors.SpinEdit(), hitting);
            this.AddFigure(this.xtraTabPage3, "Caught Stealing", this.hittingCaughtStealingBox = new DevExpress.XtraEditors.SpinEdit(), hitting);
            this.AddFigure(this.xtraTabPage3, "Steal Attempts", this.hittingSBAttemptsBox = new DevExpress.XtraEditors.SpinEdit(), hitting);
            this.AddFigure(this.xtraTabPage3, "Picked Off", this.hittingPickoffsBox = new DevExpress.XtraEditors.SpinEdit(), hitting);
            // 
            // tabs
            // 
            this.generalTab.Text = "General";
            this.pitchingTab.Text = "Pitching";
            this.catchingTab.Text = "Catching";
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.generalTab, this.pitchingTab, this.catchingTab });
            this.fieldingStatsPage.Text = "Fielding";
            this.fieldingStatsPage.Controls.Add(this.xtraTabControl1);
            this.xtraTabPage1.Text = "Hitting";
            this.xtraTabPage3.Text = "Running";
            this.xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.xtraTabPage1, this.xtraTabPage3 });
            this.xtraTabPage2.Text = "Hitting";
            this.xtraTabPage2.Controls.Add(this.xtraTabControl2);
            this.statsTabControl.Bounds = new System.Drawing.Rectangle(4, 166, 330, 480);
            this.statsTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.fieldingStatsPage, this.xtraTabPage2 });
            // 
            // buttons and report menu
            // 
            this.editStatsButton.Bounds = new System.Drawing.Rectangle(4, 652, 105, 24);
            this.editStatsButton.Name = "editStatsButton";
            this.editStatsButton.Text = "Edit Statistics";
            this.editStatsButton.Click += new System.EventHandler(this.editStatsButton_Click);
            this.refreshFieldingStatsButton.Bounds = new System.Drawing.Rectangle(114, 652, 105, 24);
            this.refreshFieldingStatsButton.Name = "refreshFieldingStatsButton";
            this.refreshFieldingStatsButton.Text = "Refresh Hits";
            this.refreshFieldingStatsButton.Click += new System.EventHandler(this.refreshFieldingStatsButton_Click);
            this.careerStatsDropdown.Bounds = new System.Drawing.Rectangle(224, 652, 110, 24);
            this.careerStatsDropdown.DropDownControl = this.cummulativeStatsPopup;
            this.careerStatsDropdown.Name = "careerStatsDropdown";
            this.careerStatsDropdown.Text = "Reports";
            this.allPlayersSeasonButton.Caption = "All Listed Players";
            this.allPlayersSeasonButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.allPlayersSeasonButton_ItemClick);
            this.selectedPlayerSeasonStats.Caption = "Selected Player";
            this.selectedPlayerSeasonStats.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.selectedPlayerSeasonStats_ItemClick);
            this.barSubItem2.Caption = "Season Statistics";
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.allPlayersSeasonButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.selectedPlayerSeasonStats)});
            this.allPlayersCareerStats.Caption = "All Listed Players";
            this.allPlayersCareerStats.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.allPlayersCareerStats_ItemClick);
            this.selectedPlayerCareerStats.Caption = "Selected Player";
            this.selectedPlayerCareerStats.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.selectedPlayerCareerStats_ItemClick);
            this.barSubItem1.Caption = "Career Statistics";
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.allPlayersCareerStats),
            new DevExpress.XtraBars.LinkPersistInfo(this.selectedPlayerCareerStats)});
            this.cummulativeStatsPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1)});
            this.cummulativeStatsPopup.Manager = this.barManager1;
            this.cummulativeStatsPopup.Name = "cummulativeStatsPopup";
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItem2,
            this.allPlayersSeasonButton,
            this.selectedPlayerSeasonStats,
            this.barSubItem1,
            this.allPlayersCareerStats,
            this.selectedPlayerCareerStats});
            // 
            // FieldingEventPicker
            // 
            this.AutoScroll = true;
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.awayTeamCheckbox,
            this.homeTeamCheckBox,
            this.playerList,
            this.statsTabControl,
            this.editStatsButton,
            this.refreshFieldingStatsButton,
            this.careerStatsDropdown});
            this.Name = "FieldingEventPicker";
            this.Size = new System.Drawing.Size(340, 680);
            this.Load += new System.EventHandler(this.FieldingEventPicker_Load);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>Adds a row under the last one of a tab: the figure's caption and its box.</summary>
        private void AddFigure(System.Windows.Forms.Control page, string caption, DevExpress.XtraEditors.SpinEdit box, System.EventHandler changed)
        {
            int y = 6 + page.Controls.Count / 2 * 26;
            page.Controls.Add(new System.Windows.Forms.Label { Text = caption + ":", Bounds = new System.Drawing.Rectangle(6, y + 2, 140, 20) });
            box.Bounds = new System.Drawing.Rectangle(150, y, 100, 22);
            box.Properties.MaxValue = 9999;
            box.Properties.ReadOnly = true;
            box.EditValueChanged += changed;
            page.Controls.Add(box);
        }
    }
}
