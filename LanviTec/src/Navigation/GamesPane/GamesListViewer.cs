namespace LanviTec.Navigation.GamesPane
{
    using System;
    using System.Data;
    using System.Windows.Forms;

    using DevExpress.Data.Filtering;
    using DevExpress.Xpo;

    using StatChampDataLayer.StatChampDataObjects;
    using StatChampDataLayer.StatChampDataObjects.TeamChildren;
    using static StatChampDataLayer.StatChampDataObjects.CommonEnumerations;

    /// <summary>
    /// The games pane: the games of the current season (all games while no season is chosen) with
    /// their date, teams, score and whether they are finalized. A double click asks for the game to
    /// be edited through EditGame; New Game creates a game and asks for it the same way.
    /// </summary>
    public partial class GamesListViewer : System.Windows.Forms.UserControl
    {
        #region Interfaces

        /// <summary>
        /// Raised with the Oid of the game to edit; returns the window it is edited in.
        /// </summary>
        internal delegate Form EditGameEvent(int gameId);

        private EditGameEvent editGame;

        /// <summary>
        /// Set once EditGame has a subscriber, so the main window subscribes only once.
        /// </summary>
        internal bool EditGameEventHandled { get; private set; }

        internal event EditGameEvent EditGame
        {
            add
            {
                this.editGame += value;
                this.EditGameEventHandled = true;
            }
            remove
            {
                this.editGame -= value;
                this.EditGameEventHandled = this.editGame != null;
            }
        }

        #endregion

        private System.Windows.Forms.ToolStrip gamesToolStrip;
        private System.Windows.Forms.ToolStripButton newGameButton;
        internal System.Windows.Forms.DataGridView gamesGrid;

        #region Constructors

        public GamesListViewer()
        {
            this.InitializeComponent();
        }

        #endregion

        private void InitializeComponent()
        {
            this.gamesToolStrip = new System.Windows.Forms.ToolStrip();
            this.newGameButton = new System.Windows.Forms.ToolStripButton();
            this.gamesGrid = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.gamesGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // gamesToolStrip
            // 
            this.gamesToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.gamesToolStrip.Items.Add(this.newGameButton);
            this.gamesToolStrip.Name = "gamesToolStrip";
            // 
            // newGameButton
            // 
            this.newGameButton.Name = "newGameButton";
            this.newGameButton.Text = "New Game...";
            this.newGameButton.Click += new System.EventHandler(this.newGameButton_Click);
            // 
            // gamesGrid
            // 
            this.gamesGrid.AllowUserToAddRows = false;
            this.gamesGrid.AllowUserToDeleteRows = false;
            this.gamesGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gamesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gamesGrid.MultiSelect = false;
            this.gamesGrid.Name = "gamesGrid";
            this.gamesGrid.ReadOnly = true;
            this.gamesGrid.RowHeadersVisible = false;
            this.gamesGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gamesGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gamesGrid_CellDoubleClick);
            // 
            // GamesListViewer
            // 
            this.Controls.Add(this.gamesGrid);
            this.Controls.Add(this.gamesToolStrip);
            this.Name = "GamesListViewer";
            this.Size = new System.Drawing.Size(700, 500);
            ((System.ComponentModel.ISupportInitialize)(this.gamesGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The pane shows the stored games as soon as it is first shown.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!this.DesignMode)
            {
                this.RefreshGames();
            }
        }

        #region Event Handling

        private void gamesGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && this.editGame != null)
            {
                this.OpenGame(Convert.ToInt32(this.gamesGrid.Rows[e.RowIndex].Cells["Oid"].Value));
            }
        }

        private void newGameButton_Click(object sender, EventArgs e)
        {
            using (NewGameForm form = new NewGameForm())
            {
                if (form.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }

                int gameId = CreateNewGame(form.SeasonOid, form.AwayTeam, form.HomeTeam);
                this.RefreshGames();
                // Opened the way a double click opens a stored game.
                this.OpenGame(gameId);
            }
        }

        /// <summary>
        /// Asks for the game to be edited; once its window closes the list shows the game as saved.
        /// </summary>
        private void OpenGame(int gameId)
        {
            Form editor = this.editGame?.Invoke(gameId);
            if (editor != null)
            {
                editor.FormClosed += delegate { this.RefreshGames(); };
            }
        }

        #endregion

        /// <summary>
        /// Reloads the list from the database, newest game first.
        /// </summary>
        internal void RefreshGames()
        {
            DataTable games = new DataTable();
            games.Columns.Add("Oid", typeof(int));
            games.Columns.Add("Date", typeof(DateTime));
            games.Columns.Add("Away", typeof(string));
            games.Columns.Add("Home", typeof(string));
            games.Columns.Add("Score", typeof(string));
            games.Columns.Add("Finalized", typeof(bool));

            int seasonOid = LanviTec.Properties.Settings.Default.CurrentSeason;
            using (Session session = new Session(XpoDefault.DataLayer))
            {
                XPCollection<Game> stored = new XPCollection<Game>(session);
                if (seasonOid > 0)
                {
                    stored.Criteria = CriteriaOperator.Parse("SeasonOid = ?", seasonOid);
                }
                foreach (Game game in stored)
                {
                    int away = game.Finalized ? game.AwayFinalScore : game.GetRuns(true);
                    int home = game.Finalized ? game.HomeFinalScore : game.GetRuns(false);
                    games.Rows.Add(game.Oid, game.StartTime, game.AwayTeamName, game.HomeTeamName, away + " - " + home, game.Finalized);
                }
            }

            games.DefaultView.Sort = "Date DESC";
            this.gamesGrid.DataSource = games.DefaultView;
            this.gamesGrid.Columns["Oid"].Visible = false;
        }

        /// <summary>
        /// Creates and stores a game of the season between the two teams, each with a copy of its season
        /// roster, and returns its Oid. The game is made in the default session, where the data layer
        /// makes a game's roster copies; the teams and their rosters are read in a session of the new
        /// game's own, as last saved (by the team editor's unit of work too), whatever the default
        /// session loaded before.
        /// </summary>
        internal static int CreateNewGame(int seasonOid, Team awayTeam, Team homeTeam)
        {
            Session session = Session.DefaultSession;
            Game game = new Game(session);
            game.SeasonOid = seasonOid;
            game.AwayTeamOid = awayTeam.Oid;
            game.HomeTeamOid = homeTeam.Oid;
            game.RecordingType = Game.GameRecordingTypes.Classic;
            game.ScheduledInnings = 9;
            game.StartTime = DateTime.Now;
            game.BallLimit = LanviTec.Properties.Settings.Default.BallLimit;
            game.StrikeLimit = LanviTec.Properties.Settings.Default.StrikeLimit;
            game.TopOfInning = true;
            game.Save();

            using (Session teams = new Session(XpoDefault.DataLayer))
            {
                CloneSeasonRoster(game, teams.GetObjectByKey<Team>(awayTeam.Oid), seasonOid, GameTeamTypes.Away);
                CloneSeasonRoster(game, teams.GetObjectByKey<Team>(homeTeam.Oid), seasonOid, GameTeamTypes.Home);
            }
            AddStarters(game, game.AwayRoster, true);
            AddStarters(game, game.HomeRoster, false);
            game.Innings.Add(new StatChampDataLayer.StatChampDataObjects.GameChildren.Inning(session) { InningNumber = 1 });
            game.Save();
            return game.Oid;
        }

        /// <summary>
        /// The roster's starters start the game: one starting change per member with a batting slot
        /// and a position ("Not a Starter" leaves none), at that position (the away team bats in the
        /// top halves).
        /// </summary>
        private static void AddStarters(Game game, TeamRoster roster, bool topOfInning)
        {
            if (roster == null)
            {
                return;
            }
            foreach (RosterMember member in roster.RosterMembers)
            {
                if (member.BattingOrder > 0 && member.Position != FieldingPositions.Undefined)
                {
                    StatChampDataLayer.StatChampDataObjects.GameChildren.PlayerChange starter = new StatChampDataLayer.StatChampDataObjects.GameChildren.PlayerChange(game.Session);
                    starter.ChangeType = PlayerChangeTypes.StartingPlayer;
                    starter.PlayerOneOid = member.PlayerOid;
                    starter.PlayerOneIsStarter = true;
                    starter.PlayerOneNewPosition = member.Position;
                    starter.AssociatedBattingOrder = member.BattingOrder;
                    starter.TopOfInning = topOfInning;
                    starter.InningNumber = 1;
                    game.PlayerChanges.Add(starter);
                }
            }
        }

        private static void CloneSeasonRoster(Game game, Team team, int seasonOid, GameTeamTypes teamType)
        {
            foreach (TeamRoster roster in team.Rosters)
            {
                if (roster.SeasonOid == seasonOid && !roster.GameRoster)
                {
                    roster.CloneForGame(game, teamType);
                    return;
                }
            }

            // A team with no roster for the season gets an empty one, made as the roster editor makes it.
            TeamRoster seasonRoster = new TeamRoster(team.Session);
            seasonRoster.SeasonOid = seasonOid;
            team.Rosters.Add(seasonRoster);
            seasonRoster.Save();
            seasonRoster.CloneForGame(game, teamType);
        }
    }
}
