namespace LanviTec
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.newDatabaseButton = new DevExpress.XtraBars.BarButtonItem();
            this.openDatabaseButton = new DevExpress.XtraBars.BarButtonItem();
            this.backupButton = new DevExpress.XtraBars.BarButtonItem();
            this.restoreButton = new DevExpress.XtraBars.BarButtonItem();
            this.newSeasonButton = new DevExpress.XtraBars.BarButtonItem();
            this.newLeagueButton = new DevExpress.XtraBars.BarButtonItem();
            this.newTeamButton = new DevExpress.XtraBars.BarButtonItem();
            this.newPlayerButton = new DevExpress.XtraBars.BarButtonItem();
            this.settingsButton = new DevExpress.XtraBars.BarButtonItem();
            this.aboutButton = new DevExpress.XtraBars.BarButtonItem();
            this.printSelectedLeagueLink = new DevExpress.XtraBars.BarButtonItem();
            this.deleteSelectedLeagueLink = new DevExpress.XtraBars.BarButtonItem();
            this.editSelectedTeamLink = new DevExpress.XtraBars.BarButtonItem();
            this.printSelectedTeamLink = new DevExpress.XtraBars.BarButtonItem();
            this.deleteSelectedTeamLink = new DevExpress.XtraBars.BarButtonItem();
            this.printTeamScheduleLink = new DevExpress.XtraBars.BarButtonItem();
            this.printSelectedTeamLineup = new DevExpress.XtraBars.BarButtonItem();
            this.printSelectedTeamRosterLink = new DevExpress.XtraBars.BarButtonItem();
            this.printSelectedTeamContactLink = new DevExpress.XtraBars.BarButtonItem();
            this.editSelectedPlayerLink = new DevExpress.XtraBars.BarButtonItem();
            this.printSelectedPlayerLink = new DevExpress.XtraBars.BarButtonItem();
            this.deleteSelectedPlayerLink = new DevExpress.XtraBars.BarButtonItem();
            this.printPlayerScheduleLink = new DevExpress.XtraBars.BarButtonItem();
            this.printSelectedCareerStatsLink = new DevExpress.XtraBars.BarButtonItem();
            this.printSelectedSeasonStatsLink = new DevExpress.XtraBars.BarButtonItem();
            this.printSelectedPlayerContactLink = new DevExpress.XtraBars.BarButtonItem();
            this.seasonBarItem = new DevExpress.XtraBars.BarEditItem();
            this.seasonsComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.databaseStatusItem = new DevExpress.XtraBars.BarStaticItem();
            this.homePage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.databaseGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.newGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.programGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.leaguePage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.leagueGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.teamPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.teamGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.playerPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.playerGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.statusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.panesTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.leaguesPage = new DevExpress.XtraTab.XtraTabPage();
            this.leaguesListViewer1 = new LanviTec.Navigation.LeaguesPane.LeaguesListViewer();
            this.playersPage = new DevExpress.XtraTab.XtraTabPage();
            this.playersListViewer1 = new LanviTec.Navigation.PlayersPane.PlayersListViewer();
            this.teamsPage = new DevExpress.XtraTab.XtraTabPage();
            this.teamsListViewer1 = new LanviTec.Navigation.TeamsPane.TeamsListViewer();
            this.schedulingPage = new DevExpress.XtraTab.XtraTabPage();
            this.schedulingViewer1 = new LanviTec.Navigation.SchedulingPane.SchedulingViewer();
            this.gamesPage = new DevExpress.XtraTab.XtraTabPage();
            this.gamesListViewer1 = new LanviTec.Navigation.GamesPane.GamesListViewer();
            this.reportsPage = new DevExpress.XtraTab.XtraTabPage();
            this.reportingViewer1 = new ReportingViewer.ReportingViewer();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationCaption = "StatChamp";
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.newDatabaseButton,
            this.openDatabaseButton,
            this.backupButton,
            this.restoreButton,
            this.newSeasonButton,
            this.newLeagueButton,
            this.newTeamButton,
            this.newPlayerButton,
            this.settingsButton,
            this.aboutButton,
            this.printSelectedLeagueLink,
            this.deleteSelectedLeagueLink,
            this.editSelectedTeamLink,
            this.printSelectedTeamLink,
            this.deleteSelectedTeamLink,
            this.printTeamScheduleLink,
            this.printSelectedTeamLineup,
            this.printSelectedTeamRosterLink,
            this.printSelectedTeamContactLink,
            this.editSelectedPlayerLink,
            this.printSelectedPlayerLink,
            this.deleteSelectedPlayerLink,
            this.printPlayerScheduleLink,
            this.printSelectedCareerStatsLink,
            this.printSelectedSeasonStatsLink,
            this.printSelectedPlayerContactLink,
            this.seasonBarItem,
            this.databaseStatusItem});
            this.ribbon.MaxItemId = 28;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.homePage,
            this.leaguePage,
            this.teamPage,
            this.playerPage});
            this.ribbon.PageHeaderItemLinks.Add(this.seasonBarItem);
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.seasonsComboBox});
            // 
            // newDatabaseButton
            // 
            this.newDatabaseButton.Caption = "New Database";
            this.newDatabaseButton.Description = "Create a new StatChamp database";
            this.newDatabaseButton.Id = 0;
            this.newDatabaseButton.Name = "newDatabaseButton";
            this.newDatabaseButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newDatabaseButton_ItemClick);
            // 
            // openDatabaseButton
            // 
            this.openDatabaseButton.Caption = "Open Database";
            this.openDatabaseButton.Description = "Open an existing StatChamp database";
            this.openDatabaseButton.Id = 1;
            this.openDatabaseButton.Name = "openDatabaseButton";
            this.openDatabaseButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.openDatabaseButton_ItemClick);
            // 
            // backupButton
            // 
            this.backupButton.Caption = "Backup";
            this.backupButton.Description = "Back up the open database";
            this.backupButton.Id = 2;
            this.backupButton.Name = "backupButton";
            this.backupButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.backupButton_ItemClick);
            // 
            // restoreButton
            // 
            this.restoreButton.Caption = "Restore";
            this.restoreButton.Description = "Restore the open database from a backup";
            this.restoreButton.Id = 3;
            this.restoreButton.Name = "restoreButton";
            this.restoreButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.restoreButton_ItemClick);
            // 
            // newSeasonButton
            // 
            this.newSeasonButton.Caption = "New Season";
            this.newSeasonButton.Description = "Create a new season";
            this.newSeasonButton.Id = 4;
            this.newSeasonButton.Name = "newSeasonButton";
            this.newSeasonButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newSeasonButton_ItemClick);
            // 
            // newLeagueButton
            // 
            this.newLeagueButton.Caption = "New League";
            this.newLeagueButton.Description = "Create a new league";
            this.newLeagueButton.Id = 5;
            this.newLeagueButton.Name = "newLeagueButton";
            this.newLeagueButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newLeagueButton_ItemClick);
            // 
            // newTeamButton
            // 
            this.newTeamButton.Caption = "New Team";
            this.newTeamButton.Description = "Create a new team";
            this.newTeamButton.Id = 6;
            this.newTeamButton.Name = "newTeamButton";
            this.newTeamButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newTeamButton_ItemClick);
            // 
            // newPlayerButton
            // 
            this.newPlayerButton.Caption = "New Player";
            this.newPlayerButton.Description = "Create a new player";
            this.newPlayerButton.Id = 7;
            this.newPlayerButton.Name = "newPlayerButton";
            this.newPlayerButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newPlayerButton_ItemClick);
            // 
            // settingsButton
            // 
            this.settingsButton.Caption = "Settings";
            this.settingsButton.Description = "Change the program's settings";
            this.settingsButton.Id = 8;
            this.settingsButton.Name = "settingsButton";
            this.settingsButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.settingsButton_ItemClick);
            // 
            // aboutButton
            // 
            this.aboutButton.Caption = "About";
            this.aboutButton.Description = "About StatChamp";
            this.aboutButton.Id = 9;
            this.aboutButton.Name = "aboutButton";
            this.aboutButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aboutButton_ItemClick);
            // 
            // printSelectedLeagueLink
            // 
            this.printSelectedLeagueLink.Caption = "Print League";
            this.printSelectedLeagueLink.Description = "Print the selected league";
            this.printSelectedLeagueLink.Id = 10;
            this.printSelectedLeagueLink.Name = "printSelectedLeagueLink";
            this.printSelectedLeagueLink.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printSelectedLeagueLink_ItemClick);
            // 
            // deleteSelectedLeagueLink
            // 
            this.deleteSelectedLeagueLink.Caption = "Delete League";
            this.deleteSelectedLeagueLink.Description = "Delete the selected league";
            this.deleteSelectedLeagueLink.Id = 11;
            this.deleteSelectedLeagueLink.Name = "deleteSelectedLeagueLink";
            this.deleteSelectedLeagueLink.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteSelectedLeagueLink_ItemClick);
            // 
            // editSelectedTeamLink
            // 
            this.editSelectedTeamLink.Caption = "Edit Team";
            this.editSelectedTeamLink.Description = "Edit the selected team";
            this.editSelectedTeamLink.Enabled = false;
            this.editSelectedTeamLink.Id = 12;
            this.editSelectedTeamLink.Name = "editSelectedTeamLink";
            this.editSelectedTeamLink.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.editSelectedTeamLink_ItemClick);
            // 
            // printSelectedTeamLink
            // 
            this.printSelectedTeamLink.Caption = "Print Team";
            this.printSelectedTeamLink.Description = "Print the selected teams";
            this.printSelectedTeamLink.Enabled = false;
            this.printSelectedTeamLink.Id = 13;
            this.printSelectedTeamLink.Name = "printSelectedTeamLink";
            this.printSelectedTeamLink.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printSelectedTeamLink_ItemClick);
            // 
            // deleteSelectedTeamLink
            // 
            this.deleteSelectedTeamLink.Caption = "Delete Team";
            this.deleteSelectedTeamLink.Description = "Delete the selected teams";
            this.deleteSelectedTeamLink.Enabled = false;
            this.deleteSelectedTeamLink.Id = 14;
            this.deleteSelectedTeamLink.Name = "deleteSelectedTeamLink";
            this.deleteSelectedTeamLink.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteSelectedTeamLink_ItemClick);
            // 
            // printTeamScheduleLink
            // 
            this.printTeamScheduleLink.Caption = "Print Schedule";
            this.printTeamScheduleLink.Description = "Print the selected team's schedule";
            this.printTeamScheduleLink.Enabled = false;
            this.printTeamScheduleLink.Id = 15;
            this.printTeamScheduleLink.Name = "printTeamScheduleLink";
            this.printTeamScheduleLink.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printTeamScheduleLink_ItemClick);
            // 
            // printSelectedTeamLineup
            // 
            this.printSelectedTeamLineup.Caption = "Print Lineup";
            this.printSelectedTeamLineup.Description = "Print the selected team's lineup";
            this.printSelectedTeamLineup.Enabled = false;
            this.printSelectedTeamLineup.Id = 16;
            this.printSelectedTeamLineup.Name = "printSelectedTeamLineup";
            this.printSelectedTeamLineup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printSelectedTeamLineup_ItemClick);
            // 
            // printSelectedTeamRosterLink
            // 
            this.printSelectedTeamRosterLink.Caption = "Print Roster";
            this.printSelectedTeamRosterLink.Description = "Print the selected team's roster";
            this.printSelectedTeamRosterLink.Enabled = false;
            this.printSelectedTeamRosterLink.Id = 17;
            this.printSelectedTeamRosterLink.Name = "printSelectedTeamRosterLink";
            this.printSelectedTeamRosterLink.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printSelectedTeamRosterLink_ItemClick);
            // 
            // printSelectedTeamContactLink
            // 
            this.printSelectedTeamContactLink.Caption = "Print Selected Contact";
            this.printSelectedTeamContactLink.Description = "Print the selected team contacts";
            this.printSelectedTeamContactLink.Enabled = false;
            this.printSelectedTeamContactLink.Id = 18;
            this.printSelectedTeamContactLink.Name = "printSelectedTeamContactLink";
            this.printSelectedTeamContactLink.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printSelectedTeamContactLink_ItemClick);
            // 
            // editSelectedPlayerLink
            // 
            this.editSelectedPlayerLink.Caption = "Edit Player";
            this.editSelectedPlayerLink.Description = "Edit the selected player";
            this.editSelectedPlayerLink.Enabled = false;
            this.editSelectedPlayerLink.Id = 19;
            this.editSelectedPlayerLink.Name = "editSelectedPlayerLink";
            this.editSelectedPlayerLink.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.editSelectedPlayerLink_ItemClick);
            // 
            // printSelectedPlayerLink
            // 
            this.printSelectedPlayerLink.Caption = "Print Player";
            this.printSelectedPlayerLink.Description = "Print the selected players";
            this.printSelectedPlayerLink.Enabled = false;
            this.printSelectedPlayerLink.Id = 20;
            this.printSelectedPlayerLink.Name = "printSelectedPlayerLink";
            this.printSelectedPlayerLink.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printSelectedPlayerLink_ItemClick);
            // 
            // deleteSelectedPlayerLink
            // 
            this.deleteSelectedPlayerLink.Caption = "Delete Player";
            this.deleteSelectedPlayerLink.Description = "Delete the selected players";
            this.deleteSelectedPlayerLink.Enabled = false;
            this.deleteSelectedPlayerLink.Id = 21;
            this.deleteSelectedPlayerLink.Name = "deleteSelectedPlayerLink";
            this.deleteSelectedPlayerLink.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteSelectedPlayerLink_ItemClick);
            // 
            // printPlayerScheduleLink
            // 
            this.printPlayerScheduleLink.Caption = "Print Schedule";
            this.printPlayerScheduleLink.Description = "Print the selected player's schedule";
            this.printPlayerScheduleLink.Enabled = false;
            this.printPlayerScheduleLink.Id = 22;
            this.printPlayerScheduleLink.Name = "printPlayerScheduleLink";
            this.printPlayerScheduleLink.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printPlayerScheduleLink_ItemClick);
            // 
            // printSelectedCareerStatsLink
            // 
            this.printSelectedCareerStatsLink.Caption = "Print Career Statistics";
            this.printSelectedCareerStatsLink.Description = "Print the selected players' career statistics";
            this.printSelectedCareerStatsLink.Enabled = false;
            this.printSelectedCareerStatsLink.Id = 23;
            this.printSelectedCareerStatsLink.Name = "printSelectedCareerStatsLink";
            this.printSelectedCareerStatsLink.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printSelectedCareerStatsLink_ItemClick);
            // 
            // printSelectedSeasonStatsLink
            // 
            this.printSelectedSeasonStatsLink.Caption = "Print Season Statistics";
            this.printSelectedSeasonStatsLink.Description = "Print the selected players' season statistics";
            this.printSelectedSeasonStatsLink.Enabled = false;
            this.printSelectedSeasonStatsLink.Id = 24;
            this.printSelectedSeasonStatsLink.Name = "printSelectedSeasonStatsLink";
            this.printSelectedSeasonStatsLink.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printSelectedSeasonStatsLink_ItemClick);
            // 
            // printSelectedPlayerContactLink
            // 
            this.printSelectedPlayerContactLink.Caption = "Print Selected Contact";
            this.printSelectedPlayerContactLink.Description = "Print the selected player contacts";
            this.printSelectedPlayerContactLink.Enabled = false;
            this.printSelectedPlayerContactLink.Id = 25;
            this.printSelectedPlayerContactLink.Name = "printSelectedPlayerContactLink";
            this.printSelectedPlayerContactLink.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printSelectedPlayerContactLink_ItemClick);
            // 
            // seasonBarItem
            // 
            this.seasonBarItem.Caption = "Season";
            this.seasonBarItem.Edit = this.seasonsComboBox;
            this.seasonBarItem.Id = 26;
            this.seasonBarItem.Name = "seasonBarItem";
            this.seasonBarItem.EditValueChanged += new System.EventHandler(this.seasonBarItem_EditValueChanged);
            this.seasonBarItem.Width = 160;
            // 
            // seasonsComboBox
            // 
            this.seasonsComboBox.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // databaseStatusItem
            // 
            this.databaseStatusItem.Id = 27;
            this.databaseStatusItem.Name = "databaseStatusItem";
            // 
            // homePage
            // 
            this.homePage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.databaseGroup,
            this.newGroup,
            this.programGroup});
            this.homePage.Name = "homePage";
            this.homePage.Text = "Home";
            // 
            // databaseGroup
            // 
            this.databaseGroup.ItemLinks.Add(this.newDatabaseButton);
            this.databaseGroup.ItemLinks.Add(this.openDatabaseButton);
            this.databaseGroup.ItemLinks.Add(this.backupButton);
            this.databaseGroup.ItemLinks.Add(this.restoreButton);
            this.databaseGroup.Name = "databaseGroup";
            this.databaseGroup.ShowCaptionButton = false;
            this.databaseGroup.Text = "Database";
            // 
            // newGroup
            // 
            this.newGroup.ItemLinks.Add(this.newSeasonButton);
            this.newGroup.ItemLinks.Add(this.newLeagueButton);
            this.newGroup.ItemLinks.Add(this.newTeamButton);
            this.newGroup.ItemLinks.Add(this.newPlayerButton);
            this.newGroup.Name = "newGroup";
            this.newGroup.ShowCaptionButton = false;
            this.newGroup.Text = "New";
            // 
            // programGroup
            // 
            this.programGroup.ItemLinks.Add(this.settingsButton);
            this.programGroup.ItemLinks.Add(this.aboutButton);
            this.programGroup.Name = "programGroup";
            this.programGroup.ShowCaptionButton = false;
            this.programGroup.Text = "Program";
            // 
            // leaguePage
            // 
            this.leaguePage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.leagueGroup});
            this.leaguePage.Name = "leaguePage";
            this.leaguePage.Text = "League";
            // 
            // leagueGroup
            // 
            this.leagueGroup.ItemLinks.Add(this.printSelectedLeagueLink);
            this.leagueGroup.ItemLinks.Add(this.deleteSelectedLeagueLink);
            this.leagueGroup.Name = "leagueGroup";
            this.leagueGroup.ShowCaptionButton = false;
            this.leagueGroup.Text = "League";
            // 
            // teamPage
            // 
            this.teamPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.teamGroup});
            this.teamPage.Name = "teamPage";
            this.teamPage.Text = "Team";
            // 
            // teamGroup
            // 
            this.teamGroup.ItemLinks.Add(this.editSelectedTeamLink);
            this.teamGroup.ItemLinks.Add(this.printSelectedTeamLink);
            this.teamGroup.ItemLinks.Add(this.deleteSelectedTeamLink);
            this.teamGroup.ItemLinks.Add(this.printTeamScheduleLink);
            this.teamGroup.ItemLinks.Add(this.printSelectedTeamLineup);
            this.teamGroup.ItemLinks.Add(this.printSelectedTeamRosterLink);
            this.teamGroup.ItemLinks.Add(this.printSelectedTeamContactLink);
            this.teamGroup.Name = "teamGroup";
            this.teamGroup.ShowCaptionButton = false;
            this.teamGroup.Text = "Team";
            // 
            // playerPage
            // 
            this.playerPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.playerGroup});
            this.playerPage.Name = "playerPage";
            this.playerPage.Text = "Player";
            // 
            // playerGroup
            // 
            this.playerGroup.ItemLinks.Add(this.editSelectedPlayerLink);
            this.playerGroup.ItemLinks.Add(this.printSelectedPlayerLink);
            this.playerGroup.ItemLinks.Add(this.deleteSelectedPlayerLink);
            this.playerGroup.ItemLinks.Add(this.printPlayerScheduleLink);
            this.playerGroup.ItemLinks.Add(this.printSelectedCareerStatsLink);
            this.playerGroup.ItemLinks.Add(this.printSelectedSeasonStatsLink);
            this.playerGroup.ItemLinks.Add(this.printSelectedPlayerContactLink);
            this.playerGroup.Name = "playerGroup";
            this.playerGroup.ShowCaptionButton = false;
            this.playerGroup.Text = "Player";
            // 
            // statusBar
            // 
            this.statusBar.ItemLinks.Add(this.databaseStatusItem);
            this.statusBar.Name = "statusBar";
            this.statusBar.Ribbon = this.ribbon;
            // 
            // panesTabControl
            // 
            this.panesTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panesTabControl.Name = "panesTabControl";
            this.panesTabControl.SelectedIndexChanged += new System.EventHandler(this.panesTabControl_SelectedIndexChanged);
            this.panesTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.leaguesPage,
            this.playersPage,
            this.teamsPage,
            this.schedulingPage,
            this.gamesPage,
            this.reportsPage});
            // 
            // leaguesPage
            // 
            this.leaguesPage.Controls.Add(this.leaguesListViewer1);
            this.leaguesPage.Name = "leaguesPage";
            this.leaguesPage.Text = "Leagues";
            // 
            // leaguesListViewer1
            // 
            this.leaguesListViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.leaguesListViewer1.Name = "leaguesListViewer1";
            // 
            // playersPage
            // 
            this.playersPage.Controls.Add(this.playersListViewer1);
            this.playersPage.Name = "playersPage";
            this.playersPage.Text = "Players";
            // 
            // playersListViewer1
            // 
            this.playersListViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.playersListViewer1.Name = "playersListViewer1";
            // 
            // teamsPage
            // 
            this.teamsPage.Controls.Add(this.teamsListViewer1);
            this.teamsPage.Name = "teamsPage";
            this.teamsPage.Text = "Teams";
            // 
            // teamsListViewer1
            // 
            this.teamsListViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.teamsListViewer1.Name = "teamsListViewer1";
            // 
            // schedulingPage
            // 
            this.schedulingPage.Controls.Add(this.schedulingViewer1);
            this.schedulingPage.Name = "schedulingPage";
            this.schedulingPage.Text = "Schedule";
            // 
            // schedulingViewer1
            // 
            this.schedulingViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.schedulingViewer1.Name = "schedulingViewer1";
            // 
            // gamesPage
            // 
            this.gamesPage.Controls.Add(this.gamesListViewer1);
            this.gamesPage.Name = "gamesPage";
            this.gamesPage.Text = "Games";
            // 
            // gamesListViewer1
            // 
            this.gamesListViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gamesListViewer1.Name = "gamesListViewer1";
            // 
            // reportsPage
            // 
            this.reportsPage.Name = "reportsPage";
            this.reportsPage.Text = "Reports";
            this.reportsPage.Controls.Add(this.reportingViewer1);
            // 
            // reportingViewer1
            // 
            this.reportingViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportingViewer1.Name = "reportingViewer1";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.panesTabControl);
            this.Controls.Add(this.statusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "MainForm";
            this.Ribbon = this.ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.statusBar;
            this.Text = "StatChamp";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        internal DevExpress.XtraBars.BarButtonItem newDatabaseButton;
        internal DevExpress.XtraBars.BarButtonItem openDatabaseButton;
        internal DevExpress.XtraBars.BarButtonItem backupButton;
        internal DevExpress.XtraBars.BarButtonItem restoreButton;
        internal DevExpress.XtraBars.BarButtonItem newSeasonButton;
        internal DevExpress.XtraBars.BarButtonItem newLeagueButton;
        internal DevExpress.XtraBars.BarButtonItem newTeamButton;
        internal DevExpress.XtraBars.BarButtonItem newPlayerButton;
        internal DevExpress.XtraBars.BarButtonItem settingsButton;
        internal DevExpress.XtraBars.BarButtonItem aboutButton;
        internal DevExpress.XtraBars.BarButtonItem printSelectedLeagueLink;
        internal DevExpress.XtraBars.BarButtonItem deleteSelectedLeagueLink;
        internal DevExpress.XtraBars.BarButtonItem editSelectedTeamLink;
        internal DevExpress.XtraBars.BarButtonItem printSelectedTeamLink;
        internal DevExpress.XtraBars.BarButtonItem deleteSelectedTeamLink;
        internal DevExpress.XtraBars.BarButtonItem printTeamScheduleLink;
        internal DevExpress.XtraBars.BarButtonItem printSelectedTeamLineup;
        internal DevExpress.XtraBars.BarButtonItem printSelectedTeamRosterLink;
        internal DevExpress.XtraBars.BarButtonItem printSelectedTeamContactLink;
        internal DevExpress.XtraBars.BarButtonItem editSelectedPlayerLink;
        internal DevExpress.XtraBars.BarButtonItem printSelectedPlayerLink;
        internal DevExpress.XtraBars.BarButtonItem deleteSelectedPlayerLink;
        internal DevExpress.XtraBars.BarButtonItem printPlayerScheduleLink;
        internal DevExpress.XtraBars.BarButtonItem printSelectedCareerStatsLink;
        internal DevExpress.XtraBars.BarButtonItem printSelectedSeasonStatsLink;
        internal DevExpress.XtraBars.BarButtonItem printSelectedPlayerContactLink;
        internal DevExpress.XtraBars.BarEditItem seasonBarItem;
        internal DevExpress.XtraEditors.Repository.RepositoryItemComboBox seasonsComboBox;
        private DevExpress.XtraBars.BarStaticItem databaseStatusItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage homePage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup databaseGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup newGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup programGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPage leaguePage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup leagueGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPage teamPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup teamGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPage playerPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup playerGroup;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar statusBar;
        internal DevExpress.XtraTab.XtraTabControl panesTabControl;
        internal DevExpress.XtraTab.XtraTabPage leaguesPage;
        internal DevExpress.XtraTab.XtraTabPage playersPage;
        internal LanviTec.Navigation.LeaguesPane.LeaguesListViewer leaguesListViewer1;
        internal LanviTec.Navigation.PlayersPane.PlayersListViewer playersListViewer1;
        internal DevExpress.XtraTab.XtraTabPage teamsPage;
        internal LanviTec.Navigation.TeamsPane.TeamsListViewer teamsListViewer1;
        internal DevExpress.XtraTab.XtraTabPage schedulingPage;
        internal LanviTec.Navigation.SchedulingPane.SchedulingViewer schedulingViewer1;
        internal DevExpress.XtraTab.XtraTabPage gamesPage;
        internal LanviTec.Navigation.GamesPane.GamesListViewer gamesListViewer1;
        internal DevExpress.XtraTab.XtraTabPage reportsPage;
        internal ReportingViewer.ReportingViewer reportingViewer1;
    }
}
