/*
 * Each test builds a fresh database with one current season, one other season and a league with
 * one division, then drives the real panes and editors and checks what reached the database. Work
 * runs through the shared default session S, while checks read through Fresh sessions on the same
 * data layer. Answering wraps any action that opens a modal window and records each answered
 * caption in seen, so tests can assert which dialogs appeared and in what order. Field reaches
 * private controls and menus by name, and Click, Press and MenuItems press them. Dispose closes
 * every window and resets the current season so the next test starts clean.
 */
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
using DevExpress.XtraScheduler;
using LanviTec.Forms.Leagues;
using LanviTec.Forms.Teams;
using LanviTec.Navigation.SchedulingPane;
using LanviTec.Navigation.TeamsPane;
using StatChampDataLayer.DataCache;
using StatChampDataLayer.StatChampDataObjects;
using StatChampDataLayer.StatChampDataObjects.LeagueChildren;
using StatChampDataLayer.StatChampDataObjects.PlayerChildren;
using StatChampDataLayer.StatChampDataObjects.TeamChildren;
using Xunit;
using static Tests.FormDriver;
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
        /// <summary>
        /// Field initializers run before the constructor body, so the temporary data layer exists
        /// before the constructor creates any Season(S).
        /// </summary>
        private readonly TempDatabase db = new TempDatabase();
        /// <summary>
        /// Captions of answered windows, in the order they were answered; several tests compare the
        /// whole list, so an extra dialog fails them.
        /// </summary>
        private readonly List<string> seen = new List<string>();
        private readonly Season season;
        private readonly Season other;
        private readonly League league;
        private readonly Division division;

        /// <summary>Two seasons, the first current; a league with a division and a per-team fee of 150.</summary>
        public TeamsTests()
        {
            this.season = new Season(S) { Name = "2026" };
            this.season.Save();
            this.other = new Season(S) { Name = "2027" };
            this.other.Save();
            this.league = new League(S) { Name = "North" };
            this.division = new Division(S) { Name = "East", SeasonOid = this.season.Oid };
            this.league.Divisions.Add(this.division);
            this.league.FeeStructures.Add(new LeagueFeeStructure(S) { SeasonOid = this.season.Oid, PerTeamFee = 150 });
            this.league.SeasonVisibilities.Add(new SeasonVisibility(S) { AllSeasons = true });
            this.league.Save();
            // Both the saved setting and the cached value are set; the editors and panes tested
            // here show and save per-season values such as fees, records and the "2026" roster
            // entry for this season.
            Settings.Default.CurrentSeason = CommonData.CurrentSeason = this.season.Oid;
        }

        public void Dispose()
        {
            // ToList takes a snapshot first, because disposing a form removes it from OpenForms
            // while the loop runs; this also closes host forms and print previews the tests left
            // open.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            // Reset before the database goes so a later test never sees this test's season oid.
            Settings.Default.CurrentSeason = -1;
            this.db.Dispose();
        }

        /// <summary>Runs action while a timer hands every window it opens to answer.</summary>
        private void Answering(Action<Form> answer, Action action)
        {
            // The first callback records each window's caption in seen; answer then acts on the
            // window.
            FormDriver.Answering(form => this.seen.Add(form.Text), answer, action);
        }

        /// <summary>Clicks a bar item or button of a window.</summary>
        private static void Click(object owner, string name)
        {
            // Field fetches the named member of owner; bar items and plain buttons have different
            // PerformClick methods, so the type decides which one is called, and any other type
            // throws on the cast.
            object item = Field<object>(owner, name);
            if (item is BarItem)
                ((BarItem)item).PerformClick();
            else
                ((Button)item).PerformClick();
        }

        private static IEnumerable<BarItem> MenuItems(PopupMenu menu)
        {
            // The popup's link list is read through its private Links member; each LinkPersistInfo
            // is turned into the BarItem it points to, keeping menu order.
            return Field<System.Collections.IEnumerable>(menu.ItemLinks, "Links").Cast<LinkPersistInfo>().Select(l => l.Item);
        }

        /// <summary>Presses the button of a message box (or any window) captioned text.</summary>
        private static void Press(Control form, string text)
        {
            // Ampersands are removed because button captions carry mnemonic markers such as
            // "&Yes"; every matching button is clicked, and if none match nothing happens.
            foreach (Button button in form.Controls.OfType<Button>())
                if (button.Text.Replace("&", "") == text)
                    button.PerformClick();
        }

        /// <summary>
        /// Each team is visible in all seasons, belongs to the league's division for the current
        /// season, has a 3-win record and a per-player fee; later assertions such as "(3-0-0)" and
        /// the 150 league fee rest on these values.
        /// </summary>
        private Team NewTeam(string name, decimal perPlayerFee)
        {
            Team team = new Team(S) { Name = name };
            team.SeasonVisibilities.Add(new SeasonVisibility(S) { AllSeasons = true });
            team.LeagueMemberships.Add(new LeagueMembership(S) { SeasonOid = this.season.Oid, LeagueOid = this.league.Oid, DivisionOid = this.division.Oid });
            team.TeamRecords.Add(new TeamRecord(S) { SeasonOid = this.season.Oid, Wins = 3 });
            team.FeeStructures.Add(new TeamFeeStructure(S) { SeasonOid = this.season.Oid, PerPlayerFee = perPlayerFee });
            team.Save();
            return team;
        }

        /// <summary>
        /// The roster is attached to the team but not saved; callers add members and then save the
        /// team.
        /// </summary>
        private TeamRoster NewRoster(Team team)
        {
            TeamRoster roster = new TeamRoster(S) { SeasonOid = this.season.Oid };
            team.Rosters.Add(roster);
            return roster;
        }

        private Player NewPlayer(string name)
        {
            Player player = new Player(S) { Name = name };
            player.SeasonVisibilities.Add(new SeasonVisibility(S) { AllSeasons = true });
            player.Save();
            return player;
        }

        /// <summary>
        /// EditOid -1 opens the editor on a new team; any other value loads that team.
        /// </summary>
        private TeamEditorXPOBased OpenEditor(int oid)
        {
            TeamEditorXPOBased editor = new TeamEditorXPOBased { EditOid = oid };
            editor.Show();
            return editor;
        }

        /// <summary>
        /// Fixture objects are created in this shared session.
        /// </summary>
        private static Session S
        {
            get { return XpoDefault.Session; }
        }

        /// <summary>
        /// A new session on the same data layer reads what was stored instead of objects already
        /// held in S.
        /// </summary>
        private static Session Fresh()
        {
            return new Session(XpoDefault.DataLayer);
        }

        private static Team Reload(int oid)
        {
            return Fresh().GetObjectByKey<Team>(oid);
        }

        [Fact]
        public void PaneListsTheTeamsWithLeagueDivisionAndPlayerCount()
        {
            // Hawks gets one roster member, so its current player count is 1 while Owls, with no
            // roster, shows 0.
            Team hawks = this.NewTeam("Hawks", 0);
            this.NewRoster(hawks).RosterMembers.Add(new RosterMember(S) { PlayerOid = this.NewPlayer("Ann").Oid });
            hawks.Save();
            this.NewTeam("Owls", 0);

            TeamsListViewer pane = new TeamsListViewer();
            // The pane is put on a shown form before it loads so its grid is live; Dispose closes
            // that form.
            new Form { Controls = { pane } }.Show();
            pane.LoadTeams();

            GridView grid = Field<GridView>(pane, "teamsGrid");
            Assert.Equal(2, grid.RowCount);
            // Row 0 holds Hawks with its league, division and count taken from the membership and
            // roster built above.
            Assert.Equal(new object[] { "Hawks", "North", "East", 1 }, new[] { "Name", "LeagueName", "DivisionName", "CurrentPlayerCount" }.Select(f => grid.GetRowCellValue(0, f)));
            Assert.Equal(0, grid.GetRowCellValue(1, "CurrentPlayerCount"));
        }

        [Fact]
        public void PaneRemovesTheSelectedContactFromItsTeamAfterAsking()
        {
            Team hawks = this.NewTeam("Hawks", 0);
            hawks.Contacts.Add(new Contact(S) { Name = "Pat" });
            hawks.Save();
            TeamsListViewer pane = new TeamsListViewer();
            new Form { Controls = { pane } }.Show();
            pane.LoadTeams();
            GridView grid = Field<GridView>(pane, "teamsGrid");
            grid.FocusedRowHandle = 0;
            grid.ExpandMasterRow(0);
            // Detail view 0 of row 0 is the expanded team's contact list, and Pat is its only row.
            GridView contacts = (GridView)grid.GetDetailView(0, 0);
            contacts.SelectRow(0);
            // The pane is told the contact grid is the active one, so the delete handler acts on
            // its selected rows.
            pane.SetSelectedGrid(contacts);
            // The private click handler is called through reflection, with null sender and event
            // arguments.
            MethodInfo delete = typeof(TeamsListViewer).GetMethod("deleteContactPopupItem_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance);
            this.Answering(form => Press(form, "Yes"), () => delete.Invoke(pane, new object[] { null, null }));

            Assert.Equal(new[] { "Delete Contact(s)?" }, this.seen);
            Assert.Empty(Reload(hawks.Oid).Contacts);
        }

        [Fact]
        public void NewTeamIsSavedWithLeagueRecordAndFeesAndReopensTheSame()
        {
            // Wins 5, losses 2, per-player fee 40 and 100 paid to the league are entered for a new
            // team.
            TeamEditorXPOBased editor = this.OpenEditor(-1);
            Field<TextEdit>(editor, "nameBox").Text = "Hawks";
            Field<LookUpEdit>(editor, "leaguesBox").EditValue = this.league.Oid;
            Field<LookUpEdit>(editor, "divisionsBox").EditValue = this.division.Oid;
            Field<SpinEdit>(editor, "winsBox").EditValue = 5m;
            Field<SpinEdit>(editor, "lossesBox").EditValue = 2m;
            Field<CalcEdit>(editor, "perPlayerFeeBox").EditValue = 40m;
            Field<CalcEdit>(editor, "leagueFeesPaidBox").EditValue = 100m;
            Click(editor, "saveAndCloseButton");
            Assert.True(editor.IsDisposed);

            // Saving stores the new team's oid in LastEditedTeamOid, which is how the test finds
            // and reopens it.
            editor = this.OpenEditor(Settings.Default.LastEditedTeamOid);
            Assert.Equal("Hawks", Field<TextEdit>(editor, "nameBox").Text);
            Assert.Equal(this.division.Oid, Field<LookUpEdit>(editor, "divisionsBox").EditValue);
            Assert.Equal(new decimal[] { 5, 2 }, new[] { "winsBox", "lossesBox" }.Select(n => Field<SpinEdit>(editor, n).Value));
            // Required league fees are the league's per-team fee of 150, and the balance due is
            // 150 - 100 paid = 50.
            Assert.Equal(new decimal[] { 40, 150, 100, 50 }, new[] { "perPlayerFeeBox", "leagueFeesRequiredBox", "leagueFeesPaidBox", "balanceDueBox" }.Select(n => Field<CalcEdit>(editor, n).Value));
            editor.Close();
        }

        [Fact]
        public void RefreshRequiredFeesTakesTheLeaguesPerTeamFee()
        {
            TeamEditorXPOBased editor = this.OpenEditor(this.NewTeam("Hawks", 0).Oid);
            CalcEdit required = Field<CalcEdit>(editor, "leagueFeesRequiredBox");
            // The required fee is 0 until refreshed, even though the league's fee for this season
            // is 150.
            Assert.Equal(0m, required.Value);
            Click(editor, "refreshLeagueFeesButton");
            Assert.Equal(150m, required.Value);
            Click(editor, "saveAndCloseButton");
            // The refreshed 150 is saved as the team's OwedToLeague for the season.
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
            Click(editor, "saveAndCloseButton");

            // GetTeams filtered by season finds Hawks for 2026 and nothing for 2027.
            Assert.Single(CommonData.GetTeams(Fresh(), this.season.Oid));
            Assert.Empty(CommonData.GetTeams(Fresh(), this.other.Oid));
        }

        [Fact]
        public void RosterOfFourIsOrderedTrimmedAndSavedAndCancelDropsChanges()
        {
            Team team = this.NewTeam("Hawks", 0);
            string[] names = { "Ann", "Bea", "Cat", "Dee" };
            foreach (string name in names)
                this.NewPlayer(name);
            TeamEditorXPOBased editor = this.OpenEditor(team.Oid);
            // The roster menu has one entry per season, captioned with its name; clicking "2026"
            // opens the roster window for the current season.
            BarItem seasonItem = MenuItems(Field<PopupMenu>(editor, "rosterPopupMenu")).First(i => i.Caption == "2026");
            this.Answering(form =>
            {
                ListBoxControl players = Field<ListBoxControl>(form, "playersList");
                for (int i = 0; i < names.Length; i++)
                {
                    players.SelectedIndex = i;
                    // Players get jerseys 10 to 13 and position indexes 0 to 3, in list order Ann,
                    // Bea, Cat, Dee.
                    Field<TextEdit>(form, "jerseyBox").Text = (i + 10).ToString();
                    Field<ComboBoxEdit>(form, "positionBox").SelectedIndex = i;
                    Click(form, "addPlayerButton");
                }
                LineupEditorXPOBased lineup = Field<LineupEditorXPOBased>(form, "lineupEditor");
                GridView grid = Field<GridView>(lineup, "lineupGrid");
                // Starting lineup Ann, Bea, Cat, Dee: moving row 0 down gives Bea, Ann, Cat, Dee;
                // moving row 3 up gives Bea, Ann, Dee, Cat; removing row 1 leaves Bea, Dee, Cat.
                foreach (Tuple<int, string> step in new[] { Tuple.Create(0, "moveDownIn"), Tuple.Create(3, "moveUpIn"), Tuple.Create(1, "removeFrom") })
                {
                    // Clearing the selection first makes each button act on one row only.
                    grid.ClearSelection();
                    grid.SelectRow(step.Item1);
                    Click(lineup, step.Item2 + "LineupButton");
                }
                // OK hands the roster back to the team editor, which stores it only when the team
                // is saved.
                Click(form, "okButton");
            }, () => seasonItem.PerformClick());
            this.Answering(form =>
            {
                // The second visit adds Bea again and cancels, so this change must not reach the
                // saved roster.
                Field<ListBoxControl>(form, "playersList").SelectedIndex = 1;
                Click(form, "addPlayerButton");
                Click(form, "cancelButton");
            }, () => seasonItem.PerformClick());
            Click(editor, "saveAndCloseButton");

            TeamRoster roster = (TeamRoster)Reload(team.Oid).Rosters[0];
            // Sorted by batting order: Bea (jersey 11, position index 1), Dee (13, index 3), Cat
            // (12, index 2), matching the lineup traced above.
            Assert.Equal(new[] { "Bea 11 Catcher", "Dee 13 Second Baseman", "Cat 12 First Baseman" },
                roster.RosterMembers.Cast<RosterMember>().OrderBy(m => m.BattingOrder).Select(m => m.PlayerName + " " + m.JerseyNumber + " " + m.PositionName));
        }

        [Fact]
        public void TeamsRosterAndLineupPrintFromThePane()
        {
            Team team = this.NewTeam("Hawks", 0);
            TeamRoster roster = this.NewRoster(team);
            // Ann bats second and Bea first, so the lineup print lists Bea before Ann whatever
            // order the members were added in.
            roster.RosterMembers.Add(new RosterMember(S) { PlayerOid = this.NewPlayer("Ann").Oid, BattingOrder = 2, JerseyNumber = "7" });
            roster.RosterMembers.Add(new RosterMember(S) { PlayerOid = this.NewPlayer("Bea").Oid, BattingOrder = 1, JerseyNumber = "9" });
            team.Save();
            TeamsListViewer pane = new TeamsListViewer();
            new Form { Controls = { pane } }.Show();
            pane.LoadTeams();
            // The print commands act on the selected team row.
            Field<GridView>(pane, "teamsGrid").SelectRow(0);

            pane.PrintCurrentSeasonRoster();
            pane.PrintCurrentSeasonLineup();
            pane.PrintSelectedTeam();

            // Each open print preview gives its non-empty brick texts; the previews come out in
            // the order printed: roster, lineup, then team.
            List<List<string>> printed = Application.OpenForms.OfType<PreviewForm>().Select(f => Field<PrintingSystem>(f, "ps").Pages.SelectMany(p => p.Bricks).Select(b => b.Text).Where(t => !string.IsNullOrEmpty(t)).ToList()).ToList();
            Assert.Equal(3, printed.Count);
            // The roster print has Bea's jersey 9 followed by her name and two "NA" entries.
            Assert.Equal(new[] { "9", "Bea", "NA", "NA" }, printed[0].SkipWhile(t => t != "9").Take(4));
            Assert.Contains("2026 Lineup For Hawks", printed[1]);
            // The lineup print lists batting order, jersey, name and position: 1, 9, Bea, Pitcher,
            // then 2, 7, Ann.
            Assert.Equal(new[] { "1", "9", "Bea", "Pitcher", "2", "7", "Ann" }, printed[1].SkipWhile(t => t != "1").Take(7));
            // The team print shows the name, league, division and a record of 3 wins with the
            // other two counts at zero, from NewTeam's TeamRecord.
            Assert.Equal(new[] { "Hawks", "North", "East", "(3-0-0)" }, printed[2].SkipWhile(t => t != "Hawks").Take(4));
        }

        [Fact]
        public void EventScheduledInTheTeamEditorShowsInTheSchedulePaneForTheTeam()
        {
            Team team = this.NewTeam("Hawks", 0);
            TeamEditorXPOBased editor = this.OpenEditor(team.Oid);
            this.Answering(form =>
            {
                Field<TextEdit>(form, "tbSubject").EditValue = "Hawks practice";
                // The event's resource is set to the Practice task type before OK.
                Field<ComboBoxEdit>(form, "edtResource").EditValue = SchedulerTask.TaskBaseTypes.Practice;
                Click(form, "btnOk");
            }, () => Click(editor, "createNewEventButton"));
            SchedulerTask task = new XPCollection<SchedulerTask>(Fresh()).Single();
            // The stored task points at the team through its SchedulingID, is typed as a team task
            // and carries the current season.
            Assert.Equal(new object[] { team.SchedulingID, SchedulerTask.TaskParentTypes.Team, this.season.Oid }, new object[] { task.ParentGuid, task.ParentType, task.SeasonOid });

            SchedulingViewer pane = new SchedulingViewer();
            new Form { Controls = { pane } }.Show();
            Field<CheckEdit>(pane, "specificScheduleBox").Checked = true;
            // With a specific schedule turned on and owner type entry 1 selected, the pane's
            // storage holds only the practice created above.
            Field<ComboBoxEdit>(pane, "ownerTypeBox").SelectedIndex = 1;
            Assert.Equal(new[] { "Hawks practice" }, Field<SchedulerStorage>(pane, "schedulerStorage1").Appointments.Items.Select(a => a.Subject));
        }

        [Fact]
        public void TeamContactIsAddedAndDeleted()
        {
            Team team = this.NewTeam("Hawks", 0);
            TeamEditorXPOBased editor = this.OpenEditor(team.Oid);
            this.Answering(form =>
            {
                Field<TextEdit>(form, "nameBox").Text = "Pat";
                Click(form, "okButton");
            }, () => Click(editor, "createNewContactButton"));
            // This button saves without closing, so the editor stays usable for the delete that
            // follows.
            Click(editor, "saveLeagueButton");
            Assert.Equal("Pat", ((Contact)Reload(team.Oid).Contacts[0]).Name);

            // The delete menu holds one item per contact; pressing its only item asks for
            // confirmation before Pat is removed.
            this.Answering(form => Press(form, "Yes"), () => MenuItems(Field<PopupMenu>(editor, "deleteContactPopupMenu")).Single().PerformClick());
            Click(editor, "saveAndCloseButton");
            // Only two dialogs came up: the new contact window, captioned with the team name, and
            // the delete confirmation.
            Assert.Equal(new[] { "New Contact (Hawks)", "Delete Contact?" }, this.seen);
            Assert.Empty(Reload(team.Oid).Contacts);

            // Of two contacts not saved yet, the one chosen is deleted.
            editor = this.OpenEditor(team.Oid);
            foreach (string name in new[] { "Lee", "Kim" })
                this.Answering(form =>
                {
                    Field<TextEdit>(form, "nameBox").Text = name;
                    Click(form, "okButton");
                }, () => Click(editor, "createNewContactButton"));
            // The first delete item belongs to Lee, the first one added, so after saving only Kim
            // remains.
            this.Answering(form => Press(form, "Yes"), () => MenuItems(Field<PopupMenu>(editor, "deleteContactPopupMenu")).First().PerformClick());
            Click(editor, "saveAndCloseButton");
            Assert.Equal(new[] { "Kim" }, Reload(team.Oid).Contacts.Cast<Contact>().Select(c => c.Name));
        }

        [Fact]
        public void AnExistingContactIsPickedFromTheTeamTabWhichListsOnlyTeamContacts()
        {
            Team hawks = this.NewTeam("Hawks", 0);
            hawks.Contacts.Add(new Contact(S) { Name = "Pat" });
            hawks.Save();
            this.league.Contacts.Add(new Contact(S) { Name = "Lee" });
            this.league.Save();
            TeamEditorXPOBased editor = this.OpenEditor(this.NewTeam("Owls", 0).Oid);
            List<object> listed = null;
            this.Answering(form =>
            {
                GridView teamContacts = Field<GridView>(form, "teamContactsGrid");
                // The team contact list is read while the dialog is open; it must show Pat from
                // Hawks but not Lee, who belongs to the league.
                listed = Enumerable.Range(0, teamContacts.DataRowCount).Select(i => teamContacts.GetRowCellValue(i, "Name")).ToList();
                teamContacts.SelectRow(0);
                Click(form, "okBut");
            }, () => Click(editor, "addExistingContactButton"));
            Click(editor, "saveAndCloseButton");
            Assert.Equal(new object[] { "Pat" }, listed);
            Assert.Equal("Pat", ((Contact)Reload(Settings.Default.LastEditedTeamOid).Contacts[0]).Name);
        }

        [Fact]
        public void ALeagueRenamedInItsEditorShowsItsNewNameInNewTeam()
        {
            LeagueEditorXPOBased leagueEditor = new LeagueEditorXPOBased { EditOid = this.league.Oid };
            leagueEditor.Show();
            Field<TextEdit>(leagueEditor, "nameBox").Text = "Northern";
            // SaveObject returns true when the renamed league is stored.
            Assert.True(leagueEditor.SaveObject());
            leagueEditor.Close();

            LookUpEdit leagues = Field<LookUpEdit>(this.OpenEditor(-1), "leaguesBox");
            leagues.EditValue = this.league.Oid;
            // A new team editor opened after the rename shows "Northern", so its league list is
            // read from the database when it opens.
            Assert.Equal("Northern", leagues.Text);
        }

        [Fact]
        public void ClosingWithUnsavedChangesAsksAndCancelKeepsTheEditorOpen()
        {
            TeamEditorXPOBased editor = this.OpenEditor(this.NewTeam("Hawks", 0).Oid);
            Field<TextEdit>(editor, "nameBox").Text = "Falcons";
            // Cancel on the save prompt aborts the close, and the editor stays alive.
            this.Answering(form => Press(form, "Cancel"), () => editor.Close());
            Assert.False(editor.IsDisposed);
            Assert.Equal(new[] { "Save Changes?" }, this.seen);
            // No closes without saving, so the stored name is still Hawks.
            this.Answering(form => Press(form, "No"), () => editor.Close());
            Assert.True(editor.IsDisposed);
            Assert.Equal("Hawks", Reload(Settings.Default.LastEditedTeamOid).Name);
        }

        [Fact]
        public void UntouchedNewTeamClosesWithoutAskingButAChangedRecordAsks()
        {
            TeamEditorXPOBased editor = this.OpenEditor(-1);
            // An untouched new team closes without any prompt, so the Cancel answer is never used.
            this.Answering(form => Press(form, "Cancel"), () => Click(editor, "closeButton"));
            Assert.True(editor.IsDisposed);
            Assert.Empty(this.seen);
            editor = this.OpenEditor(-1);
            // Changing only the win count is enough to make closing ask about saving.
            Field<SpinEdit>(editor, "winsBox").EditValue = 4m;
            this.Answering(form => Press(form, "No"), () => Click(editor, "closeButton"));
            Assert.Equal(new[] { "Save Changes?" }, this.seen);
        }

        [Fact]
        public void BlankTeamNameIsRefusedWithTheCodesMessage()
        {
            TeamEditorXPOBased editor = this.OpenEditor(-1);
            Field<TextEdit>(editor, "nameBox").Text = "   ";
            // OK acknowledges the message; the editor stays open and no team is stored.
            this.Answering(form => Press(form, "OK"), () => Click(editor, "saveAndCloseButton"));
            Assert.Equal(new[] { "Team Name is Blank" }, this.seen);
            Assert.False(editor.IsDisposed);
            Assert.Empty(CommonData.GetTeams(Fresh()));
        }

        /// <summary>
        /// Saving with the per-player fee unchanged moves no player's fee. Changed from 50 to 60, it
        /// moves the players of that season's roster who still owe 50 to 60; a player owing 30, and
        /// the same players' other season, keep theirs.
        /// </summary>
        [Fact]
        public void ChangedPlayerFeeMovesOnlyPlayersOwingTheOldFeeForThatSeason()
        {
            Team team = this.NewTeam("Hawks", 50);
            TeamRoster roster = this.NewRoster(team);
            foreach (decimal owed in new[] { 50m, 30m })
            {
                Player player = this.NewPlayer("P" + owed);
                // Both players owe 50 for 2027 and 50 or 30 for 2026, while the team's per-player
                // fee is 50.
                player.FeeStructures.Add(new PlayerFeeStructure(S) { SeasonOid = this.other.Oid, OwedToTeam = 50 });
                player.FeeStructures.Add(new PlayerFeeStructure(S) { SeasonOid = this.season.Oid, OwedToTeam = owed });
                player.Save();
                roster.RosterMembers.Add(new RosterMember(S) { PlayerOid = player.Oid });
            }
            team.Save();

            Func<IEnumerable<string>> fees = () =>
            {
                Session check = Fresh();
                // Each player becomes one string of "season:owed" pairs, read through a new
                // session so only stored values count.
                return new XPCollection<Player>(check).Select(p => string.Join(" ", p.FeeStructures.Cast<PlayerFeeStructure>().Select(f => check.GetObjectByKey<Season>(f.SeasonOid).Name + ":" + f.OwedToTeam.ToString("0")))).ToList();
            };

            TeamEditorXPOBased editor = this.OpenEditor(team.Oid);
            // Saving with the fee still at 50 must leave every player's fees as they were.
            Click(editor, "saveLeagueButton");
            Assert.Equal(new[] { "2027:50 2026:50", "2027:50 2026:30" }, fees());
            Field<CalcEdit>(editor, "perPlayerFeeBox").EditValue = 60m;
            // After the fee moves from 50 to 60, only P50's 2026 entry becomes 60; P30 and both
            // 2027 entries stay the same.
            Click(editor, "saveAndCloseButton");
            Assert.Equal(new[] { "2027:50 2026:60", "2027:50 2026:30" }, fees());
        }

        [Fact]
        public void NewContactsArrowOffersAnExistingContactAndALeagueContactIsAdded()
        {
            this.league.Contacts.Add(new Contact(S) { Name = "Lee" });
            this.league.Save();
            TeamEditorXPOBased editor = this.OpenEditor(this.NewTeam("Owls", 0).Oid);
            // The bar item keeps its tool strip items in a private views list; the single split
            // button among them is the New Contact control.
            ToolStripSplitButton newContact = Field<List<ToolStripItem>>(Field<BarItem>(editor, "newContactDropdownButton"), "views").OfType<ToolStripSplitButton>().Single();
            // OnMouseDown is called through reflection with a point 2 pixels inside the drop-down
            // arrow, so the arrow opens its menu instead of the main button running.
            typeof(ToolStripItem).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(newContact, new object[] { new MouseEventArgs(MouseButtons.Left, 1, newContact.DropDownButtonBounds.X + 2, 5, 0) });
            // The popup's context strip is read to check the two offered choices and to click the
            // second.
            ContextMenuStrip menu = Field<ContextMenuStrip>(Field<PopupMenu>(editor, "newContactPopup"), "strip");
            Assert.Equal(new[] { "Create a New Contact", "Add an Existing Contact" }, menu.Items.Cast<ToolStripItem>().Select(i => i.Text));
            this.Answering(form =>
            {
                // The picker's first league contact, Lee, is chosen and added to the team.
                Field<GridView>(form, "leagueContactsGrid").SelectRow(0);
                Click(form, "okBut");
            }, () => menu.Items[1].PerformClick());
            Click(editor, "saveAndCloseButton");
            Assert.Equal("Lee", ((Contact)Reload(Settings.Default.LastEditedTeamOid).Contacts[0]).Name);
        }
    }
}
