using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using LanviTec.Forms.Teams;
using LanviTec.Navigation.TeamsPane;
using StatChampDataLayer.DataCache;
using StatChampDataLayer.StatChampDataObjects;
using StatChampDataLayer.StatChampDataObjects.LeagueChildren;
using StatChampDataLayer.StatChampDataObjects.PlayerChildren;
using StatChampDataLayer.StatChampDataObjects.TeamChildren;
using Xunit;
using Settings = LanviTec.Properties.Settings;

namespace Tests
{
    /// <summary>
    /// Teams, rosters and lineups: the teams pane, the team editor, the roster editor and their
    /// prints, driven as a user would (a timer answers each window as it opens).
    /// </summary>
    [Collection("XpoDefault")]
    public class TeamsTests : IDisposable
    {
        private readonly TempDatabase db = new TempDatabase();
        private readonly List<string> seen = new List<string>();
        private readonly Season season;
        private readonly Season other;
        private readonly League league;
        private readonly Division division;

        /// <summary>Two seasons, the first current; a league with a division and a per-team fee of 150.</summary>
        public TeamsTests()
        {
            Session s = XpoDefault.Session;
            this.season = new Season(s) { Name = "2026" };
            this.season.Save();
            this.other = new Season(s) { Name = "2027" };
            this.other.Save();
            this.league = new League(s) { Name = "North" };
            this.division = new Division(s) { Name = "East", SeasonOid = this.season.Oid };
            this.league.Divisions.Add(this.division);
            this.league.FeeStructures.Add(new LeagueFeeStructure(s) { SeasonOid = this.season.Oid, PerTeamFee = 150 });
            this.league.SeasonVisibilities.Add(new SeasonVisibility(s) { AllSeasons = true });
            this.league.Save();
            Settings.Default.CurrentSeason = CommonData.CurrentSeason = this.season.Oid;
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            Settings.Default.CurrentSeason = -1;
            this.db.Dispose();
        }

        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>Runs action while a timer hands every window it opens to answer.</summary>
        private void Answering(Action<Form> answer, Action action)
        {
            HashSet<Form> handled = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                        if (form.Visible && handled.Add(form))
                        {
                            this.seen.Add(form.Text);
                            form.BeginInvoke(new Action(() => answer(form)));
                        }
                };
                timer.Start();
                action();
            }
        }

        private static IEnumerable<BarItem> MenuItems(PopupMenu menu)
        {
            return Field<System.Collections.IEnumerable>(menu.ItemLinks, "Links").Cast<LinkPersistInfo>().Select(l => l.Item);
        }

        /// <summary>Presses the button of a message box (or any window) captioned text.</summary>
        private static void Press(Control form, string text)
        {
            foreach (Button button in form.Controls.OfType<Button>())
                if (button.Text.Replace("&", "") == text)
                    button.PerformClick();
        }

        private Team NewTeam(string name, decimal perPlayerFee)
        {
            Team team = new Team(XpoDefault.Session) { Name = name };
            team.SeasonVisibilities.Add(new SeasonVisibility(XpoDefault.Session) { AllSeasons = true });
            team.LeagueMemberships.Add(new LeagueMembership(XpoDefault.Session) { SeasonOid = this.season.Oid, LeagueOid = this.league.Oid, DivisionOid = this.division.Oid });
            team.TeamRecords.Add(new TeamRecord(XpoDefault.Session) { SeasonOid = this.season.Oid, Wins = 3 });
            team.FeeStructures.Add(new TeamFeeStructure(XpoDefault.Session) { SeasonOid = this.season.Oid, PerPlayerFee = perPlayerFee });
            team.Save();
            return team;
        }

        private Player NewPlayer(string name)
        {
            Player player = new Player(XpoDefault.Session) { Name = name };
            player.SeasonVisibilities.Add(new SeasonVisibility(XpoDefault.Session) { AllSeasons = true });
            player.Save();
            return player;
        }

        private TeamEditorXPOBased OpenEditor(int oid)
        {
            TeamEditorXPOBased editor = new TeamEditorXPOBased { EditOid = oid };
            editor.Show();
            return editor;
        }

        private static Team Reload(int oid)
        {
            return new Session(XpoDefault.DataLayer).GetObjectByKey<Team>(oid);
        }

        [Fact]
        public void PaneListsTheTeamsWithLeagueDivisionAndPlayerCount()
        {
            Team hawks = this.NewTeam("Hawks", 0);
            TeamRoster roster = new TeamRoster(XpoDefault.Session) { SeasonOid = this.season.Oid };
            hawks.Rosters.Add(roster);
            roster.RosterMembers.Add(new RosterMember(XpoDefault.Session) { PlayerOid = this.NewPlayer("Ann").Oid });
            hawks.Save();
            this.NewTeam("Owls", 0);

            TeamsListViewer pane = new TeamsListViewer { Dock = DockStyle.Fill };
            Form host = new Form();
            host.Controls.Add(pane);
            host.Show();
            pane.LoadTeams();

            GridView grid = Field<GridView>(pane, "teamsGrid");
            Assert.Equal(2, grid.RowCount);
            Assert.Equal(new object[] { "Hawks", "North", "East", 1 }, new[] { "Name", "LeagueName", "DivisionName", "CurrentPlayerCount" }.Select(f => grid.GetRowCellValue(0, f)));
            Assert.Equal(0, grid.GetRowCellValue(1, "CurrentPlayerCount"));
        }

        [Fact]
        public void NewTeamIsSavedWithLeagueRecordAndFeesAndReopensTheSame()
        {
            TeamEditorXPOBased editor = this.OpenEditor(-1);
            Field<TextEdit>(editor, "nameBox").Text = "Hawks";
            Field<LookUpEdit>(editor, "leaguesBox").EditValue = this.league.Oid;
            Field<LookUpEdit>(editor, "divisionsBox").EditValue = this.division.Oid;
            Field<SpinEdit>(editor, "winsBox").EditValue = 5m;
            Field<SpinEdit>(editor, "lossesBox").EditValue = 2m;
            Field<CalcEdit>(editor, "perPlayerFeeBox").EditValue = 40m;
            Field<CalcEdit>(editor, "leagueFeesPaidBox").EditValue = 100m;
            Field<BarButtonItem>(editor, "saveAndCloseButton").PerformClick();
            Assert.True(editor.IsDisposed);

            editor = this.OpenEditor(Settings.Default.LastEditedTeamOid);
            Assert.Equal("Hawks", Field<TextEdit>(editor, "nameBox").Text);
            Assert.Equal(this.division.Oid, Field<LookUpEdit>(editor, "divisionsBox").EditValue);
            Assert.Equal(new decimal[] { 5, 2 }, new[] { "winsBox", "lossesBox" }.Select(n => Field<SpinEdit>(editor, n).Value));
            Assert.Equal(new decimal[] { 40, 150, 100, 50 }, new[] { "perPlayerFeeBox", "leagueFeesRequiredBox", "leagueFeesPaidBox", "balanceDueBox" }.Select(n => Field<CalcEdit>(editor, n).Value));
            editor.Close();
        }

        [Fact]
        public void RefreshRequiredFeesTakesTheLeaguesPerTeamFee()
        {
            TeamEditorXPOBased editor = this.OpenEditor(this.NewTeam("Hawks", 0).Oid);
            CalcEdit required = Field<CalcEdit>(editor, "leagueFeesRequiredBox");
            Assert.Equal(0m, required.Value);
            Field<SimpleButton>(editor, "refreshLeagueFeesButton").PerformClick();
            Assert.Equal(150m, required.Value);
            Field<BarButtonItem>(editor, "saveAndCloseButton").PerformClick();
            Assert.Equal(150m, ((TeamFeeStructure)Reload(Settings.Default.LastEditedTeamOid).FeeStructures[0]).OwedToLeague);
        }

        [Fact]
        public void VisibilityLimitedToOneSeasonHidesTheTeamInAnother()
        {
            TeamEditorXPOBased editor = this.OpenEditor(this.NewTeam("Hawks", 0).Oid);
            Field<CheckEdit>(editor, "visibleDuringAllSeasonsBox").Checked = false;
            CheckedListBoxControl seasons = Field<CheckedListBoxControl>(editor, "seasonsCheckBox");
            for (int i = 0; i < seasons.ItemCount; i++)
                seasons.SetItemChecked(i, (int)seasons.GetItemValue(i) == this.season.Oid);
            Field<BarButtonItem>(editor, "saveAndCloseButton").PerformClick();

            Assert.Single(CommonData.GetTeams(new Session(XpoDefault.DataLayer), this.season.Oid));
            Assert.Empty(CommonData.GetTeams(new Session(XpoDefault.DataLayer), this.other.Oid));
        }

        [Fact]
        public void RosterOfFourIsOrderedTrimmedAndSavedAndCancelDropsChanges()
        {
            Team team = this.NewTeam("Hawks", 0);
            string[] names = { "Ann", "Bea", "Cat", "Dee" };
            foreach (string name in names)
                this.NewPlayer(name);
            TeamEditorXPOBased editor = this.OpenEditor(team.Oid);
            BarItem seasonItem = MenuItems(Field<PopupMenu>(editor, "rosterPopupMenu")).First(i => i.Caption == "2026");
            this.Answering(form =>
            {
                ListBoxControl players = Field<ListBoxControl>(form, "playersList");
                for (int i = 0; i < names.Length; i++)
                {
                    players.SelectedIndex = i;
                    Field<TextEdit>(form, "jerseyBox").Text = (i + 10).ToString();
                    Field<ComboBoxEdit>(form, "positionBox").SelectedIndex = i;
                    Field<SimpleButton>(form, "addPlayerButton").PerformClick();
                }
                LineupEditorXPOBased lineup = Field<LineupEditorXPOBased>(form, "lineupEditor");
                GridView grid = Field<GridView>(lineup, "lineupGrid");
                grid.ClearSelection();
                grid.SelectRow(0);
                Field<SimpleButton>(lineup, "moveDownInLineupButton").PerformClick();
                grid.ClearSelection();
                grid.SelectRow(3);
                Field<SimpleButton>(lineup, "moveUpInLineupButton").PerformClick();
                grid.ClearSelection();
                grid.SelectRow(1);
                Field<SimpleButton>(lineup, "removeFromLineupButton").PerformClick();
                Field<SimpleButton>(form, "okButton").PerformClick();
            }, () => seasonItem.PerformClick());
            this.Answering(form =>
            {
                Field<ListBoxControl>(form, "playersList").SelectedIndex = 1;
                Field<SimpleButton>(form, "addPlayerButton").PerformClick();
                Field<SimpleButton>(form, "cancelButton").PerformClick();
            }, () => seasonItem.PerformClick());
            Field<BarButtonItem>(editor, "saveAndCloseButton").PerformClick();

            TeamRoster roster = (TeamRoster)Reload(team.Oid).Rosters[0];
            Assert.Equal(new[] { "Bea 11 Catcher", "Dee 13 Second Baseman", "Cat 12 First Baseman" },
                roster.RosterMembers.Cast<RosterMember>().OrderBy(m => m.BattingOrder).Select(m => m.PlayerName + " " + m.JerseyNumber + " " + m.PositionName));
        }

        [Fact]
        public void TeamsRosterAndLineupPrintFromThePane()
        {
            Team team = this.NewTeam("Hawks", 0);
            TeamRoster roster = new TeamRoster(XpoDefault.Session) { SeasonOid = this.season.Oid };
            team.Rosters.Add(roster);
            roster.RosterMembers.Add(new RosterMember(XpoDefault.Session) { PlayerOid = this.NewPlayer("Ann").Oid, BattingOrder = 2, JerseyNumber = "7" });
            roster.RosterMembers.Add(new RosterMember(XpoDefault.Session) { PlayerOid = this.NewPlayer("Bea").Oid, BattingOrder = 1, JerseyNumber = "9" });
            team.Save();
            TeamsListViewer pane = new TeamsListViewer();
            Form host = new Form();
            host.Controls.Add(pane);
            host.Show();
            pane.LoadTeams();
            Field<GridView>(pane, "teamsGrid").SelectRow(0);

            pane.PrintCurrentSeasonRoster();
            pane.PrintCurrentSeasonLineup();
            pane.PrintSelectedTeam();

            List<List<string>> printed = Application.OpenForms.OfType<PreviewForm>().Select(f => Field<PrintingSystem>(f, "ps").Pages.SelectMany(p => p.Bricks).Select(b => b.Text).Where(t => !string.IsNullOrEmpty(t)).ToList()).ToList();
            Assert.Equal(3, printed.Count);
            Assert.Equal(new[] { "9", "Bea", "NA", "NA" }, printed[0].SkipWhile(t => t != "9").Take(4));
            Assert.Contains("2026 Lineup For Hawks", printed[1]);
            Assert.Equal(new[] { "1", "9", "Bea", "Pitcher", "2", "7", "Ann" }, printed[1].SkipWhile(t => t != "1").Take(7));
            Assert.Equal(new[] { "Hawks", "North", "East", "(3-0-0)" }, printed[2].SkipWhile(t => t != "Hawks").Take(4));
        }

        [Fact]
        public void ClosingWithUnsavedChangesAsksAndCancelKeepsTheEditorOpen()
        {
            TeamEditorXPOBased editor = this.OpenEditor(this.NewTeam("Hawks", 0).Oid);
            Field<TextEdit>(editor, "nameBox").Text = "Falcons";
            this.Answering(form => Press(form, "Cancel"), () => editor.Close());
            Assert.False(editor.IsDisposed);
            Assert.Equal(new[] { "Save Changes?" }, this.seen);
            this.Answering(form => Press(form, "No"), () => editor.Close());
            Assert.True(editor.IsDisposed);
            Assert.Equal("Hawks", Reload(Settings.Default.LastEditedTeamOid).Name);
        }

        [Fact]
        public void BlankTeamNameIsRefusedWithTheCodesMessage()
        {
            TeamEditorXPOBased editor = this.OpenEditor(-1);
            Field<TextEdit>(editor, "nameBox").Text = "   ";
            this.Answering(form => Press(form, "OK"), () => Field<BarButtonItem>(editor, "saveAndCloseButton").PerformClick());
            Assert.Equal(new[] { "Team Name is Blank" }, this.seen);
            Assert.False(editor.IsDisposed);
            Assert.Empty(CommonData.GetTeams(new Session(XpoDefault.DataLayer)));
        }

        /// <summary>
        /// A per-player fee changed from 50 to 60 moves the players of that season's roster who
        /// still owe 50 to 60; a player owing 30, and the same player's other season, keep theirs.
        /// </summary>
        [Fact]
        public void ChangedPlayerFeeMovesOnlyPlayersOwingTheOldFeeForThatSeason()
        {
            Team team = this.NewTeam("Hawks", 50);
            TeamRoster roster = new TeamRoster(XpoDefault.Session) { SeasonOid = this.season.Oid };
            team.Rosters.Add(roster);
            foreach (decimal owed in new[] { 50m, 30m })
            {
                Player player = this.NewPlayer("P" + owed);
                player.FeeStructures.Add(new PlayerFeeStructure(XpoDefault.Session) { SeasonOid = this.other.Oid, OwedToTeam = 50 });
                player.FeeStructures.Add(new PlayerFeeStructure(XpoDefault.Session) { SeasonOid = this.season.Oid, OwedToTeam = owed });
                player.Save();
                roster.RosterMembers.Add(new RosterMember(XpoDefault.Session) { PlayerOid = player.Oid });
            }
            team.Save();

            TeamEditorXPOBased editor = this.OpenEditor(team.Oid);
            Field<CalcEdit>(editor, "perPlayerFeeBox").EditValue = 60m;
            Field<BarButtonItem>(editor, "saveAndCloseButton").PerformClick();

            Session check = new Session(XpoDefault.DataLayer);
            Assert.Equal(new[] { "2027:50 2026:60", "2027:50 2026:30" }, new XPCollection<Player>(check).Cast<Player>().Select(p =>
                string.Join(" ", p.FeeStructures.Cast<PlayerFeeStructure>().Select(f => check.GetObjectByKey<Season>(f.SeasonOid).Name + ":" + f.OwedToTeam.ToString("0")))));
        }

        [Fact]
        public void SavingAnUnchangedTeamLeavesPlayerFeesAlone()
        {
            Team team = this.NewTeam("Hawks", 50);
            TeamRoster roster = new TeamRoster(XpoDefault.Session) { SeasonOid = this.season.Oid };
            team.Rosters.Add(roster);
            Player player = this.NewPlayer("Ann");
            player.FeeStructures.Add(new PlayerFeeStructure(XpoDefault.Session) { SeasonOid = this.season.Oid, OwedToTeam = 50 });
            player.Save();
            roster.RosterMembers.Add(new RosterMember(XpoDefault.Session) { PlayerOid = player.Oid });
            team.Save();

            Field<BarButtonItem>(this.OpenEditor(team.Oid), "saveAndCloseButton").PerformClick();

            Assert.Equal(50m, ((PlayerFeeStructure)new Session(XpoDefault.DataLayer).GetObjectByKey<Player>(player.Oid).FeeStructures[0]).OwedToTeam);
        }
    }
}
