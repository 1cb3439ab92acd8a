/*
 * Tests the leagues and players panes, the league, player and contact editors and the league
 * report. The constructor builds a small data set, and the tests then set the private controls of
 * each pane or editor, found by reflection through Field and ButtonOf, as a user would. Each test
 * object gets its own TempDatabase, which Dispose releases, and the new season's Oid is stored
 * both in the settings and in CommonData. Message boxes raised during a call are answered by
 * Answering, which records each caption in captions in the order seen. Stored results are read
 * back through a new session from the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using LanviTec.Forms.Contacts;
using LanviTec.Forms.Leagues;
using LanviTec.Forms.Players;
using LanviTec.Navigation.LeaguesPane;
using LanviTec.Navigation.PlayersPane;
using LanviTec.Properties;
using StatChampDataLayer.DataCache;
using StatChampDataLayer.StatChampDataObjects;
using StatChampDataLayer.StatChampDataObjects.CoachChildren;
using StatChampDataLayer.StatChampDataObjects.LeagueChildren;
using StatChampDataLayer.StatChampDataObjects.PlayerChildren;
using Xunit;
using static Tests.FormDriver;
using static StatChampDataLayer.StatChampDataObjects.CommonEnumerations;

namespace Tests
{
    /// <summary>
    /// The leagues and players panes and their editors, driven as a user would on a database of one
    /// season, two leagues visible in it (and one that is not) and three players.
    /// </summary>
    [Collection("XpoDefault")]
    public class LeaguesPlayersTests : IDisposable
    {
        /// <summary>
        /// A field initializer, so it runs before the constructor body saves the seed data; it is
        /// disposed at the end of each test.
        /// </summary>
        private readonly TempDatabase database = new TempDatabase();
        /// <summary>
        /// Captions of the windows Answering saw open, in the order the timer found them. Tests
        /// compare the whole list, so an extra or a missing message box fails them.
        /// </summary>
        private readonly List<string> captions = new List<string>();
        /// <summary>
        /// Oid of the season made current in the constructor; divisions, fees and statistics are
        /// checked against it.
        /// </summary>
        private readonly int season;

        public LeaguesPlayersTests()
        {
            Season s = new Season { Name = "2026" };
            s.Save();
            this.season = s.Oid;
            // Set in both the saved settings and CommonData, so code reading either one finds this
            // season as the current one.
            Settings.Default.CurrentSeason = this.season;
            CommonData.CurrentSeason = this.season;
            // North is visible only in this season and South in all seasons (a negative Oid sets
            // AllSeasons). Old has no visibility entry at all, so the leagues pane is expected to
            // list North and South but not Old.
            NewVisible(new League { Name = "North" }, this.season);
            NewVisible(new League { Name = "South" }, -1);
            new League { Name = "Old" }.Save();
            // Ann and Bob are visible in every season, with different primary positions for the
            // position filter. Cy has no entry, so only the show-all box is expected to bring him
            // into the list.
            NewVisible(new Player { Name = "Ann", PrimaryPosition = FieldingPositions.Catcher }, -1);
            NewVisible(new Player { Name = "Bob", PrimaryPosition = FieldingPositions.Pitcher }, -1);
            new Player { Name = "Cy" }.Save();
        }

        public void Dispose()
        {
            this.database.Dispose();
        }

        /// <summary>
        /// Adds one season visibility entry to a league or player and saves the item. The
        /// collection is found by reflection on the runtime type, so any subclass with a
        /// SeasonVisibilities property works. A seasonOid below zero gives AllSeasons = true: -1
        /// makes an all-seasons entry, while the current Oid makes one tied to that season.
        /// </summary>
        private static void NewVisible(Contactable item, int seasonOid)
        {
            XPCollection visibilities = (XPCollection)item.GetType().GetProperty("SeasonVisibilities").GetValue(item);
            visibilities.Add(new SeasonVisibility { SeasonOid = seasonOid, AllSeasons = seasonOid < 0 });
            item.Save();
        }

        private static League North(Session session)
        {
            // Single throws if the session holds no league named North or more than one.
            return new XPCollection<League>(session).Single(l => l.Name == "North");
        }

        /// <summary>Runs action while every message box that opens is answered with answer; its caption is kept.</summary>
        private void Answering(DialogResult answer, Action action)
        {
            // Every window that opens is treated as a message box. Its Text goes into captions and
            // its DialogResult is set to answer on the UI thread, which closes a modal dialog and
            // returns that result to the code that showed it.
            FormDriver.Answering(form => this.captions.Add(form.Text), form => form.DialogResult = answer, action);
        }

        private static Button ButtonOf(Control parent, string text)
        {
            // A depth-first search by exact text: the parent's own buttons are checked first, then
            // each child control in order, recursively. Returns null when no button under parent
            // has that text.
            return parent.Controls.OfType<Button>().FirstOrDefault(b => b.Text == text)
                ?? parent.Controls.Cast<Control>().Select(c => ButtonOf(c, text)).FirstOrDefault(b => b != null);
        }

        [Fact]
        public void LeaguesPaneListsTheSeasonsLeaguesAndDeletesTheSelectedOneAfterAsking()
        {
            LeaguesListViewer pane = new LeaguesListViewer();
            pane.LoadLeagues();
            GridView grid = Field<GridView>(pane, "leaguesGrid");
            // Only North and South appear, in that order; Old has no season visibility.
            Assert.Equal(new[] { "North", "South" }, Enumerable.Range(0, grid.DataRowCount).Select(i => grid.GetRowCellValue(i, "Name")));

            // Row 1 is South.
            grid.SelectRow(1);
            // Answering No must leave the grid unchanged, and answering Yes must remove one row.
            // The same confirmation caption is recorded both times.
            this.Answering(DialogResult.No, pane.DeleteSelectedLeague);
            Assert.Equal(2, grid.DataRowCount);
            this.Answering(DialogResult.Yes, pane.DeleteSelectedLeague);
            Assert.Equal(1, grid.DataRowCount);
            Assert.Equal(new[] { "Delete League?", "Delete League?" }, this.captions);
            // A new session reads the stored leagues: South is gone, and Old, which was never
            // listed, remains.
            Assert.Equal(new[] { "North", "Old" }, new XPCollection<League>(this.database.NewSession()).Select(l => l.Name).OrderBy(n => n));
        }

        [Fact]
        public void LeagueEditorSavesANewLeagueWithTwoDivisionsAndAFeeAndRefusesABlankName()
        {
            LeagueEditorXPOBased editor = new LeagueEditorXPOBased();
            editor.Show();
            Field<TextEdit>(editor, "nameBox").Text = "East";
            foreach (string division in new[] { "Red", "Blue" })
            {
                Field<TextEdit>(editor, "newDivisionBox").Text = division;
                // The test expects each click to add the text currently in newDivisionBox, so the
                // saved divisions are Red then Blue, in that order.
                ButtonOf(editor, "Add Division").PerformClick();
            }
            Field<SpinEdit>(editor, "perTeamFeeBox").Value = 150;
            Assert.True(editor.SaveObject());

            // EditOid gives the key of the saved league, which is then read back through a new
            // session.
            League saved = this.database.NewSession().GetObjectByKey<League>(editor.EditOid);
            Assert.Equal("East", saved.Name);
            // Only the divisions and fee entries for the current season are compared.
            Assert.Equal(new[] { "Red", "Blue" }, saved.Divisions.Cast<Division>().Where(d => d.SeasonOid == this.season).Select(d => d.Name));
            Assert.Equal(150m, saved.FeeStructures.Cast<LeagueFeeStructure>().Single(f => f.SeasonOid == this.season).PerTeamFee);

            // A name of only spaces must be refused. SaveObject returns false after a message box,
            // answered OK, whose caption is the only one recorded.
            Field<TextEdit>(editor, "nameBox").Text = "  ";
            this.Answering(DialogResult.OK, () => Assert.False(editor.SaveObject()));
            Assert.Equal(new[] { "League Name is Blank" }, this.captions);
            editor.Dispose();
        }

        [Fact]
        public void PlayerEditorSavesPositionsEligibilityAFeeAndSeasonStatisticsAndRemembersThePlayer()
        {
            PlayerEditorXPOBased editor = new PlayerEditorXPOBased();
            editor.Show();
            Field<TextEdit>(editor, "nameBox").Text = "Dee";
            Field<ComboBox>(editor, "primaryPositionBox").SelectedItem = FieldingPositions.ShortStop;
            CheckedListBox positions = Field<CheckedListBox>(editor, "additionalPositionsBox");
            // IndexOf finds the enum value among the box's items, so the check does not depend on
            // the order in which positions are listed.
            positions.SetItemChecked(positions.Items.IndexOf(FieldingPositions.SecondBaseman), true);
            CheckedListBox leagues = Field<CheckedListBox>(editor, "eligibilityBox");
            // Index 0 is expected to be North, the league checked below.
            leagues.SetItemChecked(0, true);
            // Lets queued window messages run before the fee box is set.
            Application.DoEvents();
            Field<SpinEdit>(editor, "owedToLeagueBox").Value = 40;
            // The statistics editor is itself a field of the player editor, typed only as object
            // here. Its gamesPlayedBox is reached by a second Field call.
            Field<SpinEdit>(Field<object>(editor, "statisticsEditor"), "gamesPlayedBox").EditValue = 3;
            Assert.True(editor.SaveObject());
            editor.Dispose();

            // The editor is already disposed at this point; the saved player is found through the
            // Oid the editor left in LastEditedPlayerOid.
            Player dee = this.database.NewSession().GetObjectByKey<Player>(Settings.Default.LastEditedPlayerOid);
            Assert.Equal("Dee", dee.Name);
            // The primary position comes first, then the additional one: SS, then 2B.
            Assert.Equal("SS,2B", dee.AllPositionsString);
            Assert.Equal("North", dee.Eligibilities.Cast<LeagueEligibility>().Single().LeagueName);
            Assert.Equal(40m, dee.FeeStructures.Cast<PlayerFeeStructure>().Single().OwedToLeague);
            Assert.Equal(3, dee.StatisticsGroups.Single(g => g.SeasonOid == this.season).GamesPlayed);
        }

        [Fact]
        public void AssistsInThePlayersStatisticsStopAtZero()
        {
            PlayerEditorXPOBased editor = new PlayerEditorXPOBased();
            editor.Show();
            SpinEdit assists = Field<SpinEdit>(Field<object>(editor, "statisticsEditor"), "assistsBox");
            // One step down from a fresh box must stop at zero instead of going negative.
            assists.DownButton();
            Assert.Equal(0m, assists.Value);
            editor.Dispose();
        }

        [Fact]
        public void ContactEditorStandAloneSavesTheNewContactUnderItsLeague()
        {
            // The parent league is taken from XpoDefault.Session, while the checks below read
            // through new sessions and so see only what was stored.
            League north = North(XpoDefault.Session);
            ContactEditorXPOBased editor = new ContactEditorXPOBased { EditingStandAlone = true, ParentLeague = north };
            editor.Show();
            Field<TextEdit>(editor, "nameBox").Text = "Pat";
            Field<TextEdit>(editor, "emailAddress1Box").Text = "pat@example.org";
            // Clicking OK is what stores the contact; no SaveObject call is made in this test.
            Field<SimpleButton>(editor, "okButton").PerformClick();

            // The new contact is expected to be the only one under North.
            Contact pat = North(this.database.NewSession()).Contacts.Cast<Contact>().Single();
            Assert.Equal("Pat", pat.Name);
            Assert.Equal("pat@example.org", pat.EmailAddress1);

            // EditOid reopens the stored contact, and the name box must show the stored name
            // before another field is changed.
            editor = new ContactEditorXPOBased { EditingStandAlone = true, EditOid = pat.Oid, ParentLeague = north };
            editor.Show();
            Assert.Equal("Pat", Field<TextEdit>(editor, "nameBox").Text);
            Field<TextEdit>(editor, "homePhoneBox").Text = "555-0101";
            Field<SimpleButton>(editor, "okButton").PerformClick();
            Assert.Equal("555-0101", this.database.NewSession().GetObjectByKey<Contact>(pat.Oid).HomePhone);

            // A change of the coach type alone is saved too.
            CoachType head = new CoachType { Name = "Head Coach" };
            head.Save();
            editor = new ContactEditorXPOBased { EditingStandAlone = true, EditOid = pat.Oid, ParentLeague = north };
            editor.Show();
            ComboBox coachType = Field<ComboBox>(editor, "coachTypeBox");
            // The last item is taken to be the coach type just saved; its Oid must end up in the
            // contact's CoachType.
            coachType.SelectedIndex = coachType.Items.Count - 1;
            Field<SimpleButton>(editor, "okButton").PerformClick();
            Assert.Equal(head.Oid, this.database.NewSession().GetObjectByKey<Contact>(pat.Oid).CoachType);
        }

        [Fact]
        public void PlayersPaneListsTheSeasonsPlayersFiltersByPositionAndShowsAllSeasons()
        {
            PlayersListViewer pane = new PlayersListViewer();
            pane.LoadPlayers();
            GridView grid = Field<GridView>(pane, "playersGrid");
            // Ann and Bob only, since Cy has no season visibility.
            Assert.Equal(2, grid.DataRowCount);
            // The filter index equals the enum value cast to int, so Catcher's value selects the
            // Catcher entry and only Ann matches.
            Field<ComboBoxEdit>(pane, "positionsFilterBox").SelectedIndex = (int)FieldingPositions.Catcher;
            Assert.Equal("Ann", grid.GetRowCellValue(0, "Name"));
            Assert.Equal(1, grid.DataRowCount);
            // Index 0 is expected to remove the position filter. With showAllPlayersBox also
            // ticked, Cy is listed too, making three rows.
            Field<ComboBoxEdit>(pane, "positionsFilterBox").SelectedIndex = 0;
            Field<CheckEdit>(pane, "showAllPlayersBox").Checked = true;
            Assert.Equal(3, grid.DataRowCount);
        }

        [Fact]
        public void PlayersPaneRemovesTheSelectedContactFromItsPlayerAfterAsking()
        {
            Player ann = new XPCollection<Player>(XpoDefault.Session).Single(p => p.Name == "Ann");
            // Mom is added in the default session and saved with Ann before the pane loads.
            ann.Contacts.Add(new Contact { Name = "Mom" });
            ann.Save();
            PlayersListViewer pane = new PlayersListViewer();
            pane.LoadPlayers();
            GridView grid = Field<GridView>(pane, "playersGrid");
            grid.FocusedRowHandle = 0;
            // The contact list is Ann's detail grid: the master row is expanded, then row 0 of its
            // first detail view is selected.
            grid.ExpandMasterRow(0);
            ((GridView)grid.GetDetailView(0, 0)).SelectRow(0);
            // The private click handler is called by reflection with a null sender and null event
            // arguments, because no popup menu is opened.
            MethodInfo delete = typeof(PlayersListViewer).GetMethod("deleteContactsPopupItem_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance);
            this.Answering(DialogResult.Yes, () => delete.Invoke(pane, new object[] { null, null }));

            Assert.Equal(new[] { "Delete Contact(s)?" }, this.captions);
            // Read through a new session: Ann's stored contact list must now be empty.
            Assert.Empty(this.database.NewSession().GetObjectByKey<Player>(ann.Oid).Contacts);
        }

        [Fact]
        public void LeaguePrintShowsTheLeagueItsDivisionsAndContacts()
        {
            League north = North(XpoDefault.Session);
            north.Divisions.Add(new Division { Name = "Red", SeasonOid = this.season });
            north.Contacts.Add(new Contact { Name = "Pat", HomePhone = "555-0101" });
            north.Save();
            // The report is fed one league object directly. CreateDocument builds its pages, whose
            // bricks are then read as plain text.
            LeagueReport report = new LeagueReport { DataSource = new List<League> { north } };
            report.CreateDocument();
            // The text is flattened across every page, so the checks do not depend on which page a
            // line lands on.
            List<string> texts = report.PrintingSystem.Pages.SelectMany(p => p.Bricks).Select(b => b.Text).ToList();
            Assert.Contains("North", texts);
            Assert.Contains("Divisions: Red", texts);
            Assert.Contains("Contacts: Pat 555-0101", texts);
        }
    }
}
