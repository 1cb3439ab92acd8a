/*
 * Tests the games pane and the classic scorebook editor end to end against a temporary database,
 * with no user at the keyboard. Each test opens a TempDatabase, calls Seed to make the season and
 * two teams kept in the fields, and opens a game through GamesListViewer.CreateNewGame and
 * GameManager.OpenExistingGame. It then acts on the window in three ways: it clicks ribbon items
 * by field name, raises protected mouse and click handlers through reflection, and answers the
 * modal dialogs those actions open through Answering. Results are checked either on the live
 * ScorebookGlobals.CurrentGame or on a copy read back through Stored, which sees only what a save
 * committed. Some tests also render the score sheets or the season report and inspect their
 * bricks. Seed must run inside the TempDatabase block before any other helper, because the helpers
 * read season, hawks and bears.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using LanviTec.CustomComponents.Scorebook;
using Action = System.Action;
using LanviTec.Forms.GameEntry.Common;
using LanviTec.Forms.GameEntry.Scorebook;
using LanviTec.Navigation.GamesPane;
using LanviTec.Printing.Games;
using LanviTec.Reporting.Games;
using StatChampDataLayer.StatChampDataObjects;
using StatChampDataLayer.StatChampDataObjects.GameChildren;
using StatChampDataLayer.StatChampDataObjects.TeamChildren;
using Xunit;
using static Tests.FormDriver;
using static StatChampDataLayer.StatChampDataObjects.CommonEnumerations;

namespace Tests
{
    /// <summary>
    /// The games pane and the scorebook window, driven as a user would: a new game made from the
    /// pane, plate appearances recorded through the ribbon's commands, undo, save, finalize, close,
    /// the score sheets and the season report.
    /// </summary>
    [Collection("XpoDefault")]
    public class ScorebookWindowTests
    {
        /// <summary>
        /// Set by Seed, and season must be assigned before Team runs, because each team's record
        /// and roster take its Oid.
        /// </summary>
        private Season season;
        /// <summary>
        /// Away team in every game these tests open; its players are named Hawks 1 to Hawks 10.
        /// </summary>
        private Team hawks;
        /// <summary>
        /// Home team; its players are named Bears 11 to Bears 20, because Seed passes 10 as the
        /// first number.
        /// </summary>
        private Team bears;

        /// <summary>
        /// A season and two teams with season records, and rosters of nine starters and one player
        /// marked "Not a Starter" (batting 10th), made as in one run of the program: the default
        /// session loads a team's rosters (none yet, as the teams pane does for a selected row), then
        /// the team editor makes the roster in its own unit of work.
        /// </summary>
        internal void Seed()
        {
            Session s = Session.DefaultSession;
            // The season is saved before Team runs, since Team stores season.Oid in both the team
            // record and the roster.
            this.season = new Season(s) { Name = "2026" };
            this.season.Save();
            // The second argument offsets player numbers: with 0 the Hawks get Hawks 1 to Hawks
            // 10, and with 10 the Bears get Bears 11 to Bears 20. Every player name is therefore
            // distinct across both teams, which the printed-sheet lookups rely on when they find a
            // row by name.
            this.hawks = this.Team("Hawks", 0);
            this.bears = this.Team("Bears", 10);
        }

        /// <summary>
        /// Returns the team as an object of the default session. Its roster is written only by the
        /// unit of work below, not among the objects this method adds to the default session.
        /// </summary>
        internal Team Team(string name, int first)
        {
            Session s = Session.DefaultSession;
            Team team = new Team(s) { Name = name };
            // A season record is needed for finalizing, whose test reads Wins, Losses and Ties
            // through GetRecordBySeasonOid for this season.
            team.TeamRecords.Add(new TeamRecord(s) { SeasonOid = this.season.Oid });
            team.Save();
            // Reading Rosters here loads the collection while it is still empty, before the unit
            // of work below writes the roster.
            Assert.Empty(team.Rosters);
            // A unit of work on the shared data layer; nothing it makes is stored until
            // CommitChanges, and disposing it without that commit stores nothing.
            using (UnitOfWork editor = new UnitOfWork(XpoDefault.DataLayer))
            {
                TeamRoster roster = new TeamRoster(editor) { SeasonOid = this.season.Oid, Name = name };
                // The team is fetched again inside the unit of work, so that the roster and the
                // team it is added to belong to the same session.
                editor.GetObjectByKey<Team>(team.Oid).Rosters.Add(roster);
                for (int i = 0; i < 10; i++)
                {
                    // Players are made and saved in the default session so each has an Oid before
                    // a roster member refers to it. Only that key, PlayerOid, crosses from one
                    // session to the other.
                    Player player = new Player(s) { Name = name + " " + (first + i + 1), PrimaryPosition = (FieldingPositions)(i + 1) };
                    player.Save();
                    // Batting orders and jerseys run 1 to 10. The first nine (i from 0 to 8) get
                    // positions 1 to 9, and the tenth gets Undefined, which makes him the bench
                    // player that Sub picks as the last one offered.
                    roster.RosterMembers.Add(new RosterMember(editor) { PlayerOid = player.Oid, BattingOrder = i + 1, Position = i < 9 ? (FieldingPositions)(i + 1) : FieldingPositions.Undefined, JerseyNumber = (i + 1).ToString() });
                }
                // Commits the roster and its ten members together.
                editor.CommitChanges();
            }
            return team;
        }

        /// <summary>
        /// Clicks the bar item held in the editor's field of that name; PerformClick runs its
        /// ItemClick handlers as a ribbon click would.
        /// </summary>
        internal static void Click(ClassicGameEditor editor, string item)
        {
            Field<BarItem>(editor, item).PerformClick();
        }

        /// <summary>Selects the plate appearance of a batting slot in an inning, as a click on its cell does.</summary>
        internal static void Select(ClassicGameEditor editor, int slot, int inning)
        {
            ClassicScoreBookGrid grid = Field<ClassicScoreBookGrid>(editor, "classicScoreBookGrid1");
            // InningExtension 0 picks the inning's first cell in that batting row. First throws if
            // the grid has no such cell, as for an inning not yet created.
            AtbatControl cell = grid.Controls.OfType<AtbatControl>().First(c => c.RowIndex == slot && c.Inning.InningNumber == inning && c.InningExtension == 0);
            // OnMouseDown is protected, so it is called through reflection with a left-button
            // event at (10, 10). This raises the cell's MouseDown handlers without a real pointer.
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(cell, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0) });
        }

        /// <summary>Substitutes the last player offered (the bench player) in a batting slot, through the Sub button of its lineup row;
        /// with swap, swaps the slot's player with the first player offered instead.</summary>
        private static void Sub(ClassicGameEditor editor, int slot, bool swap = false)
        {
            ClassicScoreBookGrid grid = Field<ClassicScoreBookGrid>(editor, "classicScoreBookGrid1");
            // Single: exactly one lineup cell is expected per batting row.
            PlayerInformationControl cell = grid.Controls.OfType<PlayerInformationControl>().Single(c => c.RowIndex == slot);
            // The row control inside the scrollable area; its first child is the button this
            // helper presses.
            Control row = cell.playerCellScrollableArea.Controls[0];
            // The click that opens the dialog runs as the action, so the dialog is answered while
            // that click is still in progress.
            Answering(form =>
            {
                ComboBox players = Field<ComboBox>(form, "playerBox");
                Field<RadioButton[]>(form, "typeButtons")[swap ? 2 : 0].Checked = true;
                // Items.Count - 1 picks the last entry. With the Seed rosters that is the tenth
                // player, Hawks 10, as the stored names in the substitution test show.
                players.SelectedIndex = swap ? 0 : players.Items.Count - 1;
                Field<Button>(form, "okButton").PerformClick();
            }, () => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(row.Controls[0], new object[] { EventArgs.Empty }));
        }

        /// <summary>Opens a new game without the prompts that ask before each plate appearance and pitch.</summary>
        internal ClassicGameEditor OpenNewGame()
        {
            // Hawks are away and Bears home. The returned id is the game key used to open the
            // editor and, later, to read the game back through Stored.
            int id = GamesListViewer.CreateNewGame(this.season.Oid, this.hawks, this.bears);
            ClassicGameEditor editor = new GameManager().OpenExistingGame(Game.GameRecordingTypes.Classic, id);
            // ScorebookGlobals.CurrentGame is the game the editor just opened, so these flags
            // change that game only; AutoAdjustPitches is turned off along with the two prompts.
            ScorebookGlobals.CurrentGame.AlertAtbatCreation = false;
            ScorebookGlobals.CurrentGame.AlertPitchCounts = false;
            ScorebookGlobals.CurrentGame.AutoAdjustPitches = false;
            return editor;
        }

        /// <summary>Runs action while a timer hands each window that opens to answer.</summary>
        private static void Answering(Action<Form> answer, Action action)
        {
            FormDriver.Answering(form => { }, answer, action);
        }

        /// <summary>
        /// Reads the game as stored, through a session of its own on the data layer, so unsaved
        /// edits in an open editor are not seen. It is used after a save or finalize to check what
        /// was committed.
        /// </summary>
        private static GameEX Stored(int gameId)
        {
            using (Session session = new Session(XpoDefault.DataLayer))
            {
                GameEX game = new GameEX();
                // TransferToGameEX fills the GameEX passed by ref from the stored Game;
                // GetObjectByKey gives null for an unknown id, which would fail here.
                session.GetObjectByKey<Game>(gameId).TransferToGameEX(ref game);
                return game;
            }
        }

        [Fact]
        public void NewGameFromThePaneOpensInTheScorebookWithBothLineups()
        {
            using (new TempDatabase())
            {
                this.Seed();
                // EditGame is the event the pane raises to open a game; it is hooked here so the
                // test gets the editor.
                GamesListViewer pane = new GamesListViewer();
                ClassicGameEditor editor = null;
                pane.EditGame += id => editor = new GameManager().OpenExistingGame(Game.GameRecordingTypes.Classic, id);
                Assert.True(pane.EditGameEventHandled);

                List<string> told = new List<string>();
                // Each window that opens is answered: the New Game dialog is filled in, and any
                // other window has its title recorded and is closed.
                Answering(form =>
                {
                    NewGameForm dialog = form as NewGameForm;
                    if (dialog == null)
                    {
                        told.Add(form.Text);
                        form.Close();
                        return;
                    }
                    // Index 0 is the only season Seed made.
                    dialog.seasonBox.SelectedIndex = 0;
                    dialog.awayTeamBox.SelectedItem = dialog.awayTeamBox.Items.Cast<Team>().First(t => t.Name == "Hawks");
                    // The harmless mistake first: the same team on both sides is refused.
                    dialog.homeTeamBox.SelectedItem = dialog.homeTeamBox.Items.Cast<Team>().First(t => t.Name == "Hawks");
                    dialog.okBut.PerformClick();
                    dialog.homeTeamBox.SelectedItem = dialog.homeTeamBox.Items.Cast<Team>().First(t => t.Name == "Bears");
                    // With distinct teams the second OK creates the game, which raises EditGame
                    // and so sets editor.
                    dialog.okBut.PerformClick();
                }, () => Field<ToolStripButton>(pane, "newGameButton").PerformClick());
                // Exactly one extra window opened, titled New Game: the refusal of the first OK.
                Assert.Equal(new[] { "New Game" }, told);

                using (editor)
                {
                    Assert.True(editor.Visible);
                    // The pane lists the new game at once, with the away team in the Away column.
                    Assert.Equal(1, pane.gamesGrid.Rows.Count);
                    Assert.Equal("Hawks", pane.gamesGrid.Rows[0].Cells["Away"].Value);
                    GameEX game = ScorebookGlobals.CurrentGame;
                    // Both lineups hold the nine starters, and the teams keep their one season roster.
                    Assert.Equal(new[] { 10, 10 }, new[] { game.AwayRoster.RosterMembers.Count, game.HomeRoster.RosterMembers.Count });
                    // Eighteen starting entries, nine per team, one per starter; the tenth roster
                    // member, with position Undefined, gets none.
                    Assert.Equal(18, game.PlayerChanges.Count(c => c.ChangeType == PlayerChangeTypes.StartingPlayer));
                    // The grid shows nine lineup rows, one team's batting order.
                    Assert.Equal(9, Field<ClassicScoreBookGrid>(editor, "classicScoreBookGrid1").Controls.OfType<PlayerInformationControl>().Count());
                    using (Session stored = new Session(XpoDefault.DataLayer))
                    {
                        // Read in a fresh session: making the game did not add a second roster for
                        // the Hawks.
                        Assert.Single(stored.GetObjectByKey<Team>(this.hawks.Oid).Rosters);
                    }
                    // A new game starts with one inning.
                    Assert.Single(game.Innings);
                    Assert.Contains("Hawks vs. Bears", editor.Text);
                    // Marking the game saved lets the using block dispose the editor without the
                    // Save Changes? question that an unsaved close asks.
                    editor.SavedGame = true;
                }
            }
        }

        [Fact]
        public void AGameOfTeamsWithNoSeasonRosterOpensWithEmptyRosters()
        {
            using (new TempDatabase())
            {
                this.Seed();
                // Owls get no season record and no roster, unlike the Seed teams.
                Team owls = new Team(Session.DefaultSession) { Name = "Owls" };
                owls.Save();
                // Owls are away and Hawks home.
                using (ClassicGameEditor editor = new GameManager().OpenExistingGame(Game.GameRecordingTypes.Classic, GamesListViewer.CreateNewGame(this.season.Oid, owls, this.hawks)))
                {
                    // The away roster is empty, while the Hawks side still has all ten members.
                    Assert.Empty(ScorebookGlobals.AwayRoster.RosterMembers);
                    Assert.Equal(10, ScorebookGlobals.HomeRoster.RosterMembers.Count);
                    using (Session stored = new Session(XpoDefault.DataLayer))
                    {
                        // Opening the game stored a roster for the Owls under the game's season.
                        Assert.Equal(this.season.Oid, ((TeamRoster)stored.GetObjectByKey<Team>(owls.Oid).Rosters[0]).SeasonOid);
                    }
                }
            }
        }

        [Fact]
        public void PlateAppearancesRecordedUndoneAndSavedAreThereWhenTheGameIsReopened()
        {
            using (new TempDatabase())
            {
                this.Seed();
                ClassicGameEditor editor = this.OpenNewGame();
                // PlayerOid of the first two in batting order, kept for the statistics checks
                // after reopening.
                int batter1 = ScorebookGlobals.AwayRoster.RosterMembers[0].PlayerOid;
                int batter2 = ScorebookGlobals.AwayRoster.RosterMembers[1].PlayerOid;

                // Each Select picks a batter's plate appearance in inning 1 before the result
                // button is clicked.
                Select(editor, 1, 1);
                Click(editor, "reachedBySingleButton");
                Select(editor, 2, 1);
                Click(editor, "reachedByHitByPitch");
                Select(editor, 3, 1);
                Click(editor, "struckOutSwingingButton");
                // The harmless mistake: out, but no out type given.
                Select(editor, 4, 1);
                Click(editor, "outByNotSpecified");
                // Undo twice takes back the unspecified out and the strikeout, and redo restores
                // the strikeout. That is why the third batter has one strikeout when the game is
                // read back.
                Click(editor, "undoButton");
                Click(editor, "undoButton");
                Click(editor, "redoButton");
                // Recording plays leaves the game unsaved.
                Assert.False(editor.SavedGame);

                // A correction typed in the statistics panel: one more single for the first batter.
                InGameStatisticsEditor stats = Field<InGameStatisticsEditor>(editor, "inGameStatisticsEditor1");
                // The panel edits the figures of the player it has selected.
                stats.SelectPlayer(batter1);
                // The typed 1 is added to the counted figure: batter1 has one single counted from
                // the plays and two singles in HittingStatistics after the save.
                Field<DevExpress.XtraEditors.SpinEdit>(stats, "hittingSinglesBoxEX").EditValue = 1m;

                // Saving sets SavedGame back to true, so Close below asks nothing.
                Click(editor, "saveGameApplicationButton");
                Assert.True(editor.SavedGame);
                editor.Close();

                // EditOid is the game's key, still readable after Close.
                GameEX stored = Stored(editor.EditOid);
                List<AtBatEX> atbats = stored.Innings[0].AtBats.Cast<AtBatEX>().ToList();
                // Four plate appearances remain; the fourth is kept even though its out was
                // undone.
                Assert.Equal(4, atbats.Count);
                Assert.Equal(1, stored.GetPlayerHittingStats(ScorebookGlobals.AwayRoster.RosterMembers[2].PlayerOid).Strikeouts);
                // A batter hit by a pitch reached on the hit by pitch, with no hit recorded.
                HittingStatsEX hitByPitch = stored.GetPlayerHittingStats(batter2);
                Assert.Equal(new[] { 1, 0, 0 }, new[] { hitByPitch.HitByPitch, hitByPitch.Doubles, hitByPitch.TotalHits });
                Assert.Equal(1, stored.GetPlayerHittingStats(batter1).Singles);
                // Counted from plays: one single. In the stored statistics: 1 counted + 1 typed =
                // 2.
                Assert.Equal(2, stored.HittingStatistics.First(h => h.PlayerOid == batter1).Singles);
            }
        }

        /// <summary>Answers the base advancement dialog with the reason at that position of its list.</summary>
        private static Action<Form> Reason(int position)
        {
            return form =>
            {
                // Position is the index in radioGroup1, so the answer depends on the order of the
                // dialog's reasons.
                Field<DevExpress.XtraEditors.RadioGroup>(form, "radioGroup1").SelectedIndex = position;
                Field<DevExpress.XtraEditors.SimpleButton>(form, "okBut").PerformClick();
            };
        }

        [Fact]
        public void RunnersMovedOnScoreRunsAndTheBattersWhosePlayScoredThemAreCreditedWithRunsBattedIn()
        {
            using (new TempDatabase())
            {
                this.Seed();
                ClassicGameEditor editor = this.OpenNewGame();
                // One answer is reused for every advance, since each advance opens the reasons
                // dialog.
                Action<Form> batterHit = Reason(3);
                Select(editor, 1, 1);
                Click(editor, "reachedBySingleButton");
                Select(editor, 2, 1);
                Click(editor, "reachedByDoubleButton");
                // The runner from first scores on the double in two moves.
                Select(editor, 1, 1);
                // Two moves, first to third and then home, each answered with the same reason.
                Answering(batterHit, () => Click(editor, "advanceRunnerToThirdButton"));
                Answering(batterHit, () => Click(editor, "advanceRunnerHomeButton"));
                Select(editor, 3, 1);
                // Batter 3's home run scores himself; the runner on second is still moved by hand
                // below.
                Click(editor, "reachedByHomeRunButton");
                Select(editor, 2, 1);
                // Batter 2 is selected again so the advance applies to him, the runner on second,
                // who scores on batter 3's play.
                Answering(batterHit, () => Click(editor, "advanceRunnerHomeButton"));

                // RBI credited per plate appearance in batting order, read again on each call so
                // it reflects undo and redo.
                Func<int[]> rbis = () => ScorebookGlobals.CurrentGame.Innings[0].AtBats.Cast<AtBatEX>().OrderBy(a => a.OrderIndex).Select(a => a.Outcome.RBICredited).ToArray();
                BarItem score = Field<BarItem>(editor, "currentScoreLabel");
                Assert.Equal("Hawks 3, Bears 0", score.Caption);
                Assert.Equal(3, ScorebookGlobals.CurrentGame.Innings[0].GetInningRuns(true));
                // Trace: batter 1 drives in no one, batter 2's double scores batter 1 (1), and
                // batter 3's home run scores himself and batter 2 (2). That makes three runs in
                // all.
                Assert.Equal(new[] { 0, 1, 2 }, rbis());

                // Undo takes back the last move, its run and its run batted in.
                Click(editor, "undoButton");
                // Undo removed batter 2's run home: the score drops to 2, and batter 3's credit
                // drops from 2 to 1.
                Assert.Equal("Hawks 2, Bears 0", score.Caption);
                Assert.Equal(new[] { 0, 1, 1 }, rbis());
                Click(editor, "redoButton");
                // Redo restores the move before the save, so the stored game holds all three runs.
                Click(editor, "saveGameApplicationButton");
                editor.Close();

                GameEX stored = Stored(editor.EditOid);
                Assert.Equal(3, stored.GetRuns(true));
                // Roster members 1 and 2 are batters 2 and 3 in batting order.
                Assert.Equal(new[] { 1, 2 }, new[] { 1, 2 }.Select(i => stored.GetPlayerHittingStats(ScorebookGlobals.AwayRoster.RosterMembers[i].PlayerOid).RBIs).ToArray());
                // Order index 1 is batter 1, who reached home.
                Assert.Equal(BaseTypes.Home, stored.Innings[0].AtBats.Cast<AtBatEX>().First(a => a.OrderIndex == 1).Outcome.BaseReached);

                // A GameLink over the stored game, laid out by GameCLink on a new PrintingSystem
                // in landscape. CreateDocument builds the pages whose bricks are checked.
                GameLink sheet = new GameLink { NonPersistentGame = stored };
                GameCLink document = new GameCLink(new DevExpress.XtraPrinting.PrintingSystem()) { Landscape = true };
                document.Links.Add(sheet);
                document.CreateDocument();
                // The first page has a brick reading R:3, the three runs.
                Assert.Contains("R:3", document.PrintingSystem.Pages[0].Bricks.Select(b => b.Text));
                // The score sheet's cells of the first inning, one per batter: the leg from third
                // to home is drawn in black for the three who scored, not for the fourth.
                List<System.Drawing.Bitmap> cells = document.PrintingSystem.Pages[0].Bricks.Where(b => b.Image != null).Select(b => (System.Drawing.Bitmap)b.Image).ToList();
                // GetBrightness runs from 0 to 1; below 0.2 at the sampled pixel counts as black
                // for that cell.
                Assert.Equal(new[] { true, true, true, false }, cells.Take(4).Select(c => c.GetPixel(64, 81).GetBrightness() < 0.2f).ToArray());
            }
        }

        [Fact]
        public void ABatterWhoMadeAnOutIsNotMovedOnAndARunOnAWildPitchCreditsNoRunBattedIn()
        {
            using (new TempDatabase())
            {
                this.Seed();
                ClassicGameEditor editor = this.OpenNewGame();
                // Batter 1 walks; batter 2 strikes out and stays selected for the refused advance.
                Select(editor, 1, 1);
                Click(editor, "reachedByWalkButton");
                Select(editor, 2, 1);
                Click(editor, "struckOutSwingingButton");
                // The harmless mistake: the batter who struck out is told he is not on base.
                List<string> told = new List<string>();
                // Setting DialogResult on the shown window closes it; its title is recorded first.
                Answering(form =>
                {
                    told.Add(form.Text);
                    form.DialogResult = DialogResult.OK;
                }, () => Click(editor, "advanceRunnerHomeButton"));
                Assert.Equal(new[] { "Advance Runner" }, told);
                InningEX inning = ScorebookGlobals.CurrentGame.Innings[0];
                // No run scored on the refused advance.
                Assert.Equal(0, inning.GetInningRuns(true));

                Select(editor, 1, 1);
                // Batter 1 is moved from first to home and answered with position 8, which the
                // check below shows is stored as a wild pitch.
                Answering(Reason(8), () => Click(editor, "advanceRunnerHomeButton"));
                inning = ScorebookGlobals.CurrentGame.Innings[0];
                Assert.Equal(1, inning.GetInningRuns(true));
                // A run on a wild pitch credits no plate appearance with a run batted in.
                Assert.All(inning.AtBats.Cast<AtBatEX>(), a => Assert.Equal(0, a.Outcome.RBICredited));
                AtBatOutcomeEX runner = inning.AtBats.Cast<AtBatEX>().First(a => a.OrderIndex == 1).Outcome;
                Assert.Equal(AdvancementReasons.WildPitch, runner.ThirdToHomeAdvancement.AdvancementReason);

                // Taken back, he stands on third again and the run is gone.
                Click(editor, "takeBackAdvanceButton");
                // After take back there are no runs, he is on third base, and there is no
                // third-to-home leg; the three values are compared in one array.
                Assert.Equal(new object[] { 0, BaseTypes.Third, null }, new object[] { inning.GetInningRuns(true), runner.BaseReached, runner.ThirdToHomeAdvancement });
                editor.SavedGame = true;
                editor.Close();
            }
        }

        [Fact]
        public void TheHitLocationIsChosenFromThePlateAppearancesRightClickMenu()
        {
            using (new TempDatabase())
            {
                this.Seed();
                using (ClassicGameEditor editor = this.OpenNewGame())
                {
                    Select(editor, 1, 1);
                    Click(editor, "reachedBySingleButton");
                    AtbatControl cell = Field<ClassicScoreBookGrid>(editor, "classicScoreBookGrid1").Controls.OfType<AtbatControl>().First(c => c.RowIndex == 1 && c.Inning.InningNumber == 1);
                    // A right-button MouseUp on the cell, raised through reflection, as a right
                    // click would.
                    typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(cell, new object[] { new MouseEventArgs(MouseButtons.Right, 1, 10, 10, 0) });
                    // The PopupMenu keeps its ContextMenuStrip in a field named strip, and the
                    // item is found by its text.
                    Field<ContextMenuStrip>(Field<PopupMenu>(editor, "atbatPopupMenu"), "strip").Items.OfType<ToolStripMenuItem>().Single(i => i.Text == "Select Hit Location").PerformClick();
                    // A click on the field sketch (drawn from 20, 2) sets the location.
                    EditableAtbatControl field = Field<EditableAtbatControl>(editor, "editableAtbatControl1");
                    typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(field, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 70, 42, 0) });
                    // 70 - 20 = 50 and 42 - 2 = 40: the point is stored relative to the sketch's
                    // drawing origin.
                    Assert.Equal(new System.Drawing.Point(50, 40), field.CurrentAtBat.Outcome.InPlayLocation);
                    editor.SavedGame = true;
                }
            }
        }

        [Fact]
        public void ASubstitutionInTheSecondInningIsStoredAndPrintedWithInningTwo()
        {
            using (new TempDatabase())
            {
                this.Seed();
                ClassicGameEditor editor = this.OpenNewGame();
                // The second inning is made, and before any of its plate appearances is chosen the
                // bench player comes in for the right fielder.
                Click(editor, "createNewInningButton");
                Sub(editor, 9);
                // The slot's plate appearances: the right fielder's in the first inning, the bench player's in the second.
                Select(editor, 9, 1);
                Select(editor, 9, 2);
                // Save and close commits the game, so Stored sees the substitution.
                Click(editor, "saveAndCloseButton");

                GameEX stored = Stored(editor.EditOid);
                // The substitution is stored with inning 2, the inning that was current when it
                // was made.
                Assert.Equal(2, stored.PlayerChanges.Single(c => c.ChangeType == PlayerChangeTypes.Substitution).InningNumber);
                // Each inning holds one plate appearance: Hawks 9 in the first, and Hawks 10, the
                // bench player, in the second.
                Assert.Equal(new[] { "Hawks 9", "Hawks 10" }, stored.Innings.OrderBy(i => i.InningNumber).Select(i => Session.DefaultSession.GetObjectByKey<Player>(i.AtBats.Single().PlayerOid).Name));
                GameLink sheet = new GameLink { NonPersistentGame = stored };
                GameCLink document = new GameCLink(new DevExpress.XtraPrinting.PrintingSystem()) { Landscape = true };
                document.Links.Add(sheet);
                document.CreateDocument();
                List<string> texts = document.PrintingSystem.Pages[0].Bricks.Select(b => b.Text).ToList();
                // The first printed page has a brick reading 2/RF.
                Assert.Contains("2/RF", texts);
            }
        }

        [Fact]
        public void ALineupChangeMadeAtAPlateAppearanceCountsOnlyTheOutsBeforeItAndASwapPutsBothPlayersAtTheirNewPositions()
        {
            using (new TempDatabase())
            {
                this.Seed();
                ClassicGameEditor editor = this.OpenNewGame();
                Select(editor, 1, 1);
                Click(editor, "reachedBySingleButton");
                Select(editor, 2, 1);
                Click(editor, "struckOutSwingingButton");
                // Back at the single, which came before any out, the bench player comes in.
                Select(editor, 1, 1);
                Sub(editor, 9);
                // Zero outs: only outs before the selected plate appearance count, and the
                // strikeout comes after the single.
                Assert.Equal(0, ScorebookGlobals.CurrentGame.PlayerChanges.Single(c => c.ChangeType == PlayerChangeTypes.Substitution).OutsBeforeChange);

                // The Hawks' pitcher and catcher swap; the Bears' first batter then faces the former catcher.
                Sub(editor, 1, true);
                // Switches to the Bears' half, where the Hawks pitch.
                Click(editor, "homeScorecardButton");
                Select(editor, 1, 1);
                // The pitcher of the Bears' first plate appearance is roster member 1, Hawks 2,
                // who started at position 2 and pitches after the swap.
                Assert.Equal(ScorebookGlobals.AwayRoster.RosterMembers[1].PlayerOid, Field<EditableAtbatControl>(editor, "editableAtbatControl1").CurrentAtBat.PitcherOid);
                editor.SavedGame = true;
                editor.Close();
            }
        }

        [Fact]
        public void MarkingTheThirdOutOfTheBottomHalfLeavesTheTopHalfsThirdOut()
        {
            using (new TempDatabase())
            {
                this.Seed();
                ClassicGameEditor editor = this.OpenNewGame();
                // The same steps in each half: show that side, select slot 3 of inning 1, and mark
                // it as the third out.
                foreach (string half in new[] { "awayScorecardButton", "homeScorecardButton" })
                {
                    Click(editor, half);
                    Select(editor, 3, 1);
                    Click(editor, "caused3rdOutCheckItem");
                }
                // Two flagged plate appearances, top then bottom: marking the bottom one left the
                // top one's flag set.
                Assert.Equal(new[] { true, false }, ScorebookGlobals.CurrentGame.Innings[0].AtBats.Cast<AtBatEX>().Where(a => a.Outcome.CausedThirdOut).Select(a => a.TopOfInning));
                editor.SavedGame = true;
                editor.Close();
            }
        }

        [Fact]
        public void AHalfInningForEachTeamSavedAndClosedShowsInTheListAndGivesEveryBatterAndPitcherHisRecord()
        {
            using (new TempDatabase())
            {
                this.Seed();
                GamesListViewer pane = new GamesListViewer();
                ClassicGameEditor editor = null;
                // Hooked as in the first test, so opening from the grid assigns editor.
                pane.EditGame += id => editor = new GameManager().OpenExistingGame(Game.GameRecordingTypes.Classic, id);
                // Made outside the pane, so RefreshGames is needed for it to appear in the grid.
                GamesListViewer.CreateNewGame(this.season.Oid, this.hawks, this.bears);
                pane.RefreshGames();
                // A double click on row 0, raised through the protected handler; the pane then
                // raises EditGame with the game's id.
                typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pane.gamesGrid, new object[] { new DataGridViewCellEventArgs(0, 0) });
                // Set by hand here because the game was not opened through OpenNewGame.
                ScorebookGlobals.CurrentGame.AlertAtbatCreation = false;
                ScorebookGlobals.CurrentGame.AlertPitchCounts = false;

                // The statistics panel stays hidden. Top: a home run and three strikeouts; bottom
                // (after the home scorecard is shown): a single and three strikeouts.
                Assert.False(Field<InGameStatisticsEditor>(editor, "inGameStatisticsEditor1").Visible);
                foreach (string half in new[] { "awayScorecardButton", "homeScorecardButton" })
                {
                    Click(editor, half);
                    for (int slot = 1; slot <= 4; slot++)
                    {
                        Select(editor, slot, 1);
                        // Slot 1 hits (a home run for the Hawks, a single for the Bears); slots 2
                        // to 4 strike out.
                        Click(editor, slot > 1 ? "struckOutSwingingButton" : half == "awayScorecardButton" ? "reachedByHomeRunButton" : "reachedBySingleButton");
                    }
                }
                Click(editor, "saveAndCloseButton");

                // The list shows the stored score: the Hawks' one run against no Bears run.
                Assert.Equal("1 - 0", pane.gamesGrid.Rows[0].Cells["Score"].Value);
                GameEX stored = Stored(editor.EditOid);
                // PrintBothTeams lays out both teams' sheets in one document.
                GameLink sheets = new GameLink { NonPersistentGame = stored, PrintBothTeams = true };
                GameCLink document = new GameCLink(new DevExpress.XtraPrinting.PrintingSystem()) { Landscape = true };
                document.Links.Add(sheets);
                document.CreateDocument();
                // Each player's row of the two sheets, left to right: order, name, position, a blank, AB, H, ...
                Dictionary<string, List<string>> rows = document.PrintingSystem.Pages.SelectMany(page => page.Bricks
                    .Where(b => System.Text.RegularExpressions.Regex.IsMatch(b.Text ?? "", @"^(Hawks|Bears) \d+$"))
                    .Select(b => new { b.Text, Row = page.Bricks.Where(o => Math.Abs(o.Rect.Y - b.Rect.Y) < 1).OrderBy(o => o.Rect.X).Select(o => o.Text).ToList() }))
                    .ToDictionary(r => r.Text, r => r.Row);
                // Indexes 4 and 5 are AB and H: 1 1 for the first batter, 1 0 for each strikeout,
                // and a lone space for the fifth, who did not bat and has empty cells.
                Assert.Equal(new[] { "1 1", "1 0", "1 0", "1 0", " ", "1 1", "1 0", "1 0", "1 0", " " },
                    new[] { "Hawks 1", "Hawks 2", "Hawks 3", "Hawks 4", "Hawks 5", "Bears 11", "Bears 12", "Bears 13", "Bears 14", "Bears 15" }.Select(n => rows[n][4] + " " + rows[n][5]));
                // Each team's pitcher (the first of its roster) struck out three.
                Assert.Equal(new[] { 3, 3 }, new[] { stored.AwayRoster, stored.HomeRoster }.Select(r => stored.FieldingStatistics.Single(f => f.FielderOid == r.RosterMembers[0].PlayerOid).PitchingStrikeouts));
            }
        }

        [Fact]
        public void FinalizingAdjustsTheTeamRecordsAndRefinalizingReversesTheOldResult()
        {
            using (new TempDatabase())
            {
                this.Seed();
                ClassicGameEditor editor = this.OpenNewGame();
                // Captured by the answer below, so reassigning it makes the next finalize check a
                // different box.
                string button = "awayTeamButton";
                Action<Form> finalize = form =>
                {
                    FinalizeGameForm dialog = (FinalizeGameForm)form;
                    Field<CheckBox>(dialog, button).Checked = true;
                    // Typed, and OK pressed without Enter.
                    Field<DevExpress.XtraEditors.SpinEdit>(dialog, "awayScoreBox").Text = "1";
                    Field<Button>(dialog, "okBut").PerformClick();
                };
                // Finalizing commits at once: the records are read from a fresh session with no
                // save in between.
                Answering(finalize, () => Click(editor, "finalizeGameButton"));
                // Wins, losses and ties of the team's record for the Seed season, read from a
                // fresh session.
                Func<Team, int[]> record = team =>
                {
                    using (Session s = new Session(XpoDefault.DataLayer))
                    {
                        TeamRecord r = s.GetObjectByKey<Team>(team.Oid).GetRecordBySeasonOid(this.season.Oid);
                        return new[] { r.Wins, r.Losses, r.Ties };
                    }
                };
                // An away win with a typed score of 1 leaves the Hawks at 1-0-0 and the Bears at
                // 0-1-0.
                Assert.Equal(new[] { 1, 0, 0 }, record(this.hawks));
                Assert.Equal(new[] { 0, 1, 0 }, record(this.bears));
                Assert.True(Stored(editor.EditOid).Finalized);
                // AwayFinalScore 1 comes from the text typed in the box.
                Assert.Equal(1, Stored(editor.EditOid).AwayFinalScore);

                // Finalized again as a tie: the win and the loss are taken back.
                button = "tieGameCheckBox";
                Answering(finalize, () => Click(editor, "finalizeGameButton"));
                // The old result is reversed and the new one applied: 1-0-0 becomes 0-0-1 for the
                // Hawks, and 0-1-0 becomes 0-0-1 for the Bears.
                Assert.Equal(new[] { 0, 0, 1 }, record(this.hawks));
                Assert.Equal(new[] { 0, 0, 1 }, record(this.bears));
                Assert.True(Stored(editor.EditOid).TieGame);
                editor.Close();
            }
        }

        [Fact]
        public void ClosingAfterChangingAGamePropertyAsksAndYesSavesIt()
        {
            using (new TempDatabase())
            {
                this.Seed();
                ClassicGameEditor editor = this.OpenNewGame();
                // Showing the Game Properties page changes nothing; typing a location does.
                Field<DevExpress.XtraBars.Ribbon.RibbonControl>(editor, "ribbon").SelectedPage = Field<DevExpress.XtraBars.Ribbon.RibbonPage>(editor, "viewRibbonPage");
                // Only the page was shown, so the game still counts as saved.
                Assert.True(editor.SavedGame);
                BarEditItem location = Field<BarEditItem>(editor, "locationBox");
                ((ToolStripTextBox)((List<ToolStripItem>)typeof(BarItem).GetField("views", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(location))[0]).TextBox.Text = "Field 9";
                // The typed location marks the game unsaved.
                Assert.False(editor.SavedGame);
                List<string> asked = new List<string>();
                // Close asks one question, answered Yes.
                Answering(form =>
                {
                    asked.Add(form.Text);
                    form.DialogResult = DialogResult.Yes;
                }, () => editor.Close());

                Assert.Equal(new[] { "Save Changes?" }, asked);
                // Answering Yes saved the location before closing.
                Assert.Equal("Field 9", Stored(editor.EditOid).Location);
            }
        }

        [Fact]
        public void BothScoreSheetsAndTheSeasonReportArePrinted()
        {
            using (new TempDatabase())
            {
                this.Seed();
                // The game is only created, never opened in an editor; Stored reads it for
                // printing.
                int id = GamesListViewer.CreateNewGame(this.season.Oid, this.hawks, this.bears);
                GameEX game = Stored(id);

                GameLink sheets = new GameLink { NonPersistentGame = game, PrintBothTeams = true };
                GameCLink document = new GameCLink(new DevExpress.XtraPrinting.PrintingSystem()) { Landscape = true };
                document.Links.Add(sheets);
                document.CreateDocument();
                List<string>[] texts = document.PrintingSystem.Pages.Select(p => p.Bricks.Select(b => b.Text).ToList()).ToArray();
                // Two pages, one per team's sheet.
                Assert.Equal(2, texts.Length);
                // Starters are named on their team's sheet: the away sheet first, then the home sheet.
                Assert.Contains("Hawks 1", texts[0]);
                Assert.Contains("Bears 11", texts[1]);

                PlayerStatsReport report = new PlayerStatsReport { SeasonOid = this.season.Oid };
                // The report's data is every player in the default session, from both teams.
                report.DataSource = new XPCollection<Player>(Session.DefaultSession);
                report.CreateDocument();
                List<string> reportTexts = report.PrintingSystem.Pages.SelectMany(p => p.Bricks.Select(b => b.Text)).ToList();
                Assert.Contains("2026 Batting Statistics", reportTexts);
                // A Bears player is listed though no plate appearance was recorded for him.
                Assert.Contains("Bears 19", reportTexts);
            }
        }
        [Fact]
        public void OlderStatisticsEditorKeepsATotalTypedInEditModeAndLocksItsBoxesAfter()
        {
            using (new TempDatabase())
            {
                this.Seed();
                ClassicGameEditor editor = this.OpenNewGame();
                Select(editor, 1, 1);
                Click(editor, "reachedBySingleButton");
                using (Form host = new Form())
                {
                    // The older editor is placed on a form of its own and shown; its edits land in
                    // ScorebookGlobals.CurrentGame, the game opened above.
                    FieldingEventPicker picker = new FieldingEventPicker();
                    host.Controls.Add(picker);
                    host.Show();
                    // Roster member 1 is Hawks 2.
                    int catcher = ScorebookGlobals.AwayRoster.RosterMembers[1].PlayerOid;
                    picker.SelectPlayer(catcher);
                    Field<DevExpress.XtraEditors.SpinEdit>(picker, "putoutBox").EditValue = 2m;
                    FieldingStatsEX stats = ScorebookGlobals.CurrentGame.FieldingStatistics.First(f => f.FielderOid == catcher);
                    // Putouts 2 and PutoutsDiff 2: no putout was counted from plays, so both come
                    // from the typed value.
                    Assert.Equal(new[] { 2, 2 }, new[] { stats.Putouts, stats.PutoutsDiff });

                    // The first batter has one single; raised to 3, then lowered below that one, his box comes back to 1.
                    picker.SelectPlayer(ScorebookGlobals.AwayRoster.RosterMembers[0].PlayerOid);
                    DevExpress.XtraEditors.SpinEdit singles = Field<DevExpress.XtraEditors.SpinEdit>(picker, "hittingSinglesBox");
                    singles.EditValue = 3m;
                    singles.EditValue = 0m;
                    Assert.Equal(1, Convert.ToInt32(singles.EditValue));

                    // Leaving edit mode locks every box it opened, the steal attempts among them.
                    Field<Button>(picker, "editStatsButton").PerformClick();
                    Assert.True(Field<DevExpress.XtraEditors.SpinEdit>(picker, "hittingSBAttemptsBox").ReadOnly);
                }
                editor.SavedGame = true;
                editor.Close();
            }
        }

        /// <summary>AB, H, R, RBI and SO of a batter on the sheets that Print, Both score sheets, previews from the scorebook.</summary>
        private static Func<string, string> PrintBothSheets(ClassicGameEditor editor)
        {
            // Print opens a dialog that is answered with OK; the preview it then opens is taken as
            // the last PreviewForm open.
            Answering(form => Field<Button>(form, "okBut").PerformClick(), () => Click(editor, "printGameApplicationButton"));
            // The preview is disposed when this helper returns.
            using (DevExpress.XtraPrinting.PreviewForm preview = Application.OpenForms.OfType<DevExpress.XtraPrinting.PreviewForm>().Last())
            {
                // The bricks of every page, each paired with its page, collected by ToList inside
                // the using block, so the lookup reads that list.
                var bricks = Field<DevExpress.XtraPrinting.PrintingSystem>(preview, "ps").Pages.SelectMany(page => page.Bricks.Select(b => new { b, page })).ToList();
                // For a name, takes the bricks level with it (within 1 unit) sorted by X. Skip(4)
                // passes order, name, position and the blank, and Take(5) gives AB, H, R, RBI and
                // SO joined by spaces. Single requires the name to occur once in the whole
                // preview.
                return name => bricks.Where(n => n.b.Text == name).Select(n => string.Join(" ", n.page.Bricks.Where(o => Math.Abs(o.Rect.Y - n.b.Rect.Y) < 1).OrderBy(o => o.Rect.X).Skip(4).Take(5).Select(o => o.Text))).Single();
            }
        }

        [Fact]
        public void ScoreSheetsPrintedFromTheOpenScorebookShowTheCountedFiguresAndAPlateAppearanceAddedAfterReopening()
        {
            using (new TempDatabase())
            {
                this.Seed();
                ClassicGameEditor editor = this.OpenNewGame();
                Select(editor, 1, 1);
                Click(editor, "reachedBySingleButton");
                Select(editor, 2, 1);
                Click(editor, "struckOutSwingingButton");
                Func<string, string> sheet = PrintBothSheets(editor);
                // Hawks 1 has 1 AB and 1 H; Hawks 2 has 1 AB and 1 SO; both are counted before any
                // save.
                Assert.Equal(new[] { "1 1 0 0 0", "1 0 0 0 1" }, new[] { sheet("Hawks 1"), sheet("Hawks 2") });
                Click(editor, "saveAndCloseButton");

                // Reopened, the third batter singles.
                editor = new GameManager().OpenExistingGame(Game.GameRecordingTypes.Classic, editor.EditOid);
                Select(editor, 3, 1);
                Click(editor, "reachedBySingleButton");
                sheet = PrintBothSheets(editor);
                // The two earlier batters' figures are unchanged after reopening, and Hawks 3 is
                // counted.
                Assert.Equal(new[] { "1 1 0 0 0", "1 0 0 0 1", "1 1 0 0 0" }, new[] { sheet("Hawks 1"), sheet("Hawks 2"), sheet("Hawks 3") });
                editor.SavedGame = true;
                editor.Close();
            }
        }

        [Fact]
        public void TheLineupShowsEachBattersWholeNameBetweenHisJerseyAndHisOtherButtons()
        {
            using (new TempDatabase())
            {
                this.Seed();
                using (ClassicGameEditor editor = this.OpenNewGame())
                {
                    // One lineup cell per batter, Hawks 1 to Hawks 9 on the away side.
                    foreach (PlayerInformationControl cell in Field<ClassicScoreBookGrid>(editor, "classicScoreBookGrid1").Controls.OfType<PlayerInformationControl>())
                    {
                        Control row = cell.playerCellScrollableArea.Controls[0];
                        TextBox name = row.Controls.OfType<TextBox>().Single();
                        // RowIndex equals the batting order, which Seed also used as the number in
                        // each name.
                        Assert.Equal("Hawks " + cell.RowIndex, name.Text);
                        // The measured width of the text must fit the box, so no part of the name
                        // is cut off.
                        Assert.True(TextRenderer.MeasureText(name.Text, name.Font).Width <= name.Width);
                        // No other control of the row overlaps the name box.
                        Assert.All(row.Controls.Cast<Control>().Where(c => c != name), button => Assert.False(button.Bounds.IntersectsWith(name.Bounds)));
                    }
                }
            }
        }
    }
}
