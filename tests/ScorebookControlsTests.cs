/*
 * Each test builds a fresh two-team game and wires a scorebook grid, an at-bat editor and a pitch
 * control onto one shown form, then drives them with mouse clicks raised through reflection. A
 * click in the grid raises SelectedAtBatChanged, which points the editor and pitch control at that
 * cell's at-bat. Pitch updates flow back into the editor's count, so a grid click is where most
 * tests start. ScorebookGlobals.CurrentGame is static state that the controls, the undo manager
 * and the validator all read. The constructor sets it and Dispose clears it, and the XpoDefault
 * collection keeps these tests from running alongside other users of that state.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using LanviTec.CustomComponents.Scorebook;
using StatChampDataLayer.StatChampDataObjects;
using StatChampDataLayer.StatChampDataObjects.GameChildren;
using StatChampDataLayer.StatChampDataObjects.TeamChildren;
using Xunit;
using static StatChampDataLayer.StatChampDataObjects.CommonEnumerations;

namespace Tests
{
    /// <summary>
    /// The scorebook's controls as its window joins them: the grid over ScorebookGlobals'
    /// game sharing one UndoManager with the at-bat editor, on a game of two rosters of nine.
    /// </summary>
    [Collection("XpoDefault")]
    public class ScorebookControlsTests : IClassFixture<TempDatabase>, IDisposable
    {
        /// <summary>
        /// xUnit constructs the class once per test, so every test gets new controls. The form owns
        /// the three controls, and disposing it disposes them too.
        /// </summary>
        private readonly Form form = new Form();
        private readonly ClassicScoreBookGrid grid = new ClassicScoreBookGrid { Dock = DockStyle.Fill };
        /// <summary>
        /// The grid and the editor share this one manager, so steps recorded through either control
        /// land on a single undo stack.
        /// </summary>
        private readonly UndoManager undo = new UndoManager();
        private readonly EditableAtbatControl editor = new EditableAtbatControl();
        private readonly PitchDispersionControl pitches = new PitchDispersionControl();

        /// <summary>One database for the class (opening one takes seconds); each test adds its own game.</summary>
        public ScorebookControlsTests(TempDatabase db)
        {
            // This must come first, because the next line hands the global game to the undo
            // manager as the starting state.
            ScorebookGlobals.CurrentGame = NewGame();
            // Recording the loaded game as the first step means one user action leaves
            // Actions.Count at 2, and UndoLast has an earlier state to return to.
            this.undo.AddUndoStep(LanviTec.CustomComponents.Scorebook.Action.ActionTypes.Initialization, "Game Loaded", "", ScorebookGlobals.CurrentGame);
            this.form.Controls.Add(this.grid);
            this.form.Controls.Add(this.editor);
            this.form.Controls.Add(this.pitches);
            // The form is shown before the wiring below, so the controls already have window
            // handles when the grid is initialized and clicked.
            this.form.Show();
            // Joined as the scorebook window joins them.
            this.editor.UndoManager = this.undo;
            // The grid records its steps into the same manager the editor was given above.
            this.grid.SetParentObjects(this.undo, null);
            this.grid.InitializeGrid(null, null);
            // A click in a grid cell is enough to make that cell's at-bat the one that
            // SetReachedBy, SetOutBy and pitch clicks act on.
            this.grid.SelectedAtBatChanged += c =>
            {
                this.editor.CurrentAtBat = c.AtBatObject;
                this.editor.CurrentAtBatControl = c;
                this.pitches.CurrentAtBat = c.AtBatObject;
            };
            // Pitch clicks change the at-bat's pitches, and this makes the editor refresh its
            // count boxes, which the pitch test reads from strikesNumericBox.
            this.pitches.PitchesUpdated += () => this.editor.UpdatePitchCount();
            // This leaves the grid on the away card (the top halves), which Cell and most tests
            // read from.
            this.grid.SwitchToAwayScorecard();
        }

        public void Dispose()
        {
            // Clearing the static game after disposing the form keeps the next test in the
            // collection from starting with this test's game.
            this.form.Dispose();
            ScorebookGlobals.CurrentGame = null;
        }

        /// <summary>
        /// Hawks (away, players 1-9) at Owls (home, 10-18), each batting in roster order with
        /// positions pitcher to right fielder, nine innings.
        /// </summary>
        internal static GameEX NewGame()
        {
            // Teams and players are saved through the default session into the class fixture's
            // database, while the game, rosters and changes below are created without a session
            // and refer to them only by Oid.
            Session s = XpoDefault.Session;
            Team hawks = new Team(s) { Name = "Hawks" };
            Team owls = new Team(s) { Name = "Owls" };
            hawks.Save();
            owls.Save();
            // AwayTeamIndex 0 and HomeTeamIndex 1 match the order the loop adds rosters: away
            // first, then home.
            GameEX game = new GameEX { AwayTeamOid = hawks.Oid, HomeTeamOid = owls.Oid, AlertAtbatCreation = false, AutoShowOutAssistWindow = false, AwayTeamIndex = 0, HomeTeamIndex = 1 };
            foreach (bool away in new[] { true, false })
            {
                TeamRosterEX roster = new TeamRosterEX { GameTeamType = away ? GameTeamTypes.Away : GameTeamTypes.Home, GameRoster = true, Name = away ? "Hawks" : "Owls" };
                // There are ten players per team. Slots 1 to 9 bat in that order and play the
                // position whose enum value equals the slot. Slot 10 is benched with batting order
                // 0, which is why a substitution can offer Hawk 10.
                for (int slot = 1; slot <= 10; slot++)
                {
                    Player p = new Player(s) { Name = (away ? "Hawk " : "Owl ") + slot };
                    p.Save();
                    roster.RosterMembers.Add(new RosterMemberEX { PlayerOid = p.Oid, BattingOrder = slot == 10 ? 0 : slot, JerseyNumber = slot.ToString(), Position = slot == 10 ? FieldingPositions.Benched : (FieldingPositions)slot });
                    // Only the nine batters get a starting-player change. The away team's changes
                    // are top of inning 1 and the home team's are bottom. Because the Hawks are
                    // added first, PlayerChanges[0..8] are Hawks 1 to 9.
                    if (slot < 10)
                    {
                        game.PlayerChanges.Add(new PlayerChangeEX { ChangeType = PlayerChangeTypes.StartingPlayer, PlayerOneOid = p.Oid, PlayerOneIsStarter = true, TopOfInning = away, InningNumber = 1, AssociatedBattingOrder = slot, PlayerOneNewPosition = (FieldingPositions)slot });
                    }
                }
                game.Rosters.Add(roster);
            }
            // Innings[0] is inning 1, and the tests index into this list directly.
            for (int i = 1; i <= 9; i++)
            {
                game.Innings.Add(new InningEX { InningNumber = i });
            }
            return game;
        }

        private AtbatControl Cell(int inning, int slot)
        {
            // Requiring InningExtension 0 keeps any extension cells of the same inning and row out
            // of the match, so Single sees one cell. Single throws if there are none or several.
            return this.grid.Controls.OfType<AtbatControl>().Single(c => c.Inning.InningNumber == inning && c.RowIndex == slot && c.InningExtension == 0);
        }

        /// <summary>A left click on the control, as the user gives it.</summary>
        private static void Click(Control control, int x, int y)
        {
            // OnMouseDown is protected, so it is reached by reflection on the runtime type, which
            // finds an override or the inherited method. The coordinates are client coordinates,
            // and no MouseUp follows.
            control.GetType().GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }

        [Fact]
        public void GridShowsTheAwayLineupAndNineInningsThenTheHomeHalf()
        {
            // The expected layout is ten columns and ten rows, with 81 at-bat cells, which is 9
            // batting slots times 9 innings.
            Assert.Equal(10, this.grid.Columns.Count);
            Assert.Equal(10, this.grid.Rows.Count);
            Assert.Equal(81, this.grid.Controls.OfType<AtbatControl>().Count());
            // Inning 3's cell starts one player column plus two inning columns past the display
            // area's left edge. For example, widths of 150 and 60 give 150 + 2 × 60 = 270.
            Assert.Equal(this.grid.Columns[0].Width + 2 * this.grid.Columns[1].Width, this.Cell(3, 1).Left - this.grid.DisplayRectangle.Left);

            this.grid.SwitchToHomeScorecard();
            // Clicking after the switch shows that the cells now carry the home lineup, so slot 1
            // in inning 1 is Owl 1.
            Click(this.Cell(1, 1), 5, 5);

            Assert.False(this.grid.ShowingTopOfInning);
            Assert.Equal("Owl 1", this.Cell(1, 1).AtBatObject.GetPlayerName);
        }

        [Fact]
        public void SelectingAnEmptyCellCreatesAPlateAppearanceAndReportsIt()
        {
            AtbatControl selected = null;
            this.grid.SelectedAtBatChanged += c => selected = c;

            // Inning 2, slot 4 has no at-bat yet. The click creates one for Hawk 4 in Innings[1],
            // in the top half, and reports the clicked cell.
            Click(this.Cell(2, 4), 5, 5);

            Assert.Same(this.Cell(2, 4), selected);
            Assert.Equal(2, this.grid.SelectedColumn.Inning);
            Assert.Equal(2, this.grid.GetSelectedInning().InningNumber);
            AtBatEX atbat = Assert.Single(ScorebookGlobals.CurrentGame.Innings[1].AtBats);
            Assert.Equal("Hawk 4", atbat.GetPlayerName);
            Assert.True(atbat.TopOfInning);
            // The opposing pitcher for an away batter is the home roster's first member, which
            // NewGame made the Owls' pitcher.
            Assert.Equal(ScorebookGlobals.HomeRoster.RosterMembers[0].PlayerOid, ScorebookGlobals.OpposingPitcher);
        }

        [Fact]
        public void UndoStepsHoldCopiesAndUndoRestoresTheEarlierGame()
        {
            Click(this.Cell(1, 1), 5, 5);
            GameEX before = ScorebookGlobals.CurrentGame;

            // The two steps are the initial "Game Loaded" step and the one the click recorded.
            Assert.Equal(2, this.undo.Actions.Count);
            // The stored state is a different object from the live game.
            Assert.NotSame(before, this.undo.Actions[1].GameState);

            // Undo and redo are checked through ScorebookGlobals.CurrentGame, since the before
            // reference is not read again.
            this.undo.UndoLast();
            Assert.Empty(ScorebookGlobals.CurrentGame.Innings[0].AtBats);
            this.undo.RedoPrevious();
            Assert.Single(ScorebookGlobals.CurrentGame.Innings[0].AtBats);
            // After redo, the live game is again a different object from the stored step, so the
            // stack keeps its own state to redo from.
            Assert.NotSame(this.undo.Actions[1].GameState, ScorebookGlobals.CurrentGame);
        }

        [Fact]
        public void APositionHeldTwiceIsOneLineupError()
        {
            // Validating the untouched lineup first shows that the fixture itself produces no
            // errors.
            ScorebookValidator.ValidateCurrentLineup();
            Assert.Empty(ScorebookValidator.Errors);

            // Index 3 is the fourth away starter, Hawk 4, because NewGame adds the nine Hawks
            // before any Owl.
            PlayerChangeEX change = ScorebookGlobals.CurrentGame.PlayerChanges[3];
            // This moves Hawk 4 to catcher in the top of inning 2 while Hawk 2 still holds catcher
            // from the start, giving two holders of one position.
            ScorebookGlobals.CurrentGame.PlayerChanges.Add(new PlayerChangeEX { ChangeType = PlayerChangeTypes.PositionChange, PlayerOneOid = change.PlayerOneOid, TopOfInning = true, InningNumber = 2, AssociatedBattingOrder = 4, PlayerOneNewPosition = FieldingPositions.Catcher });
            ScorebookValidator.ValidateCurrentLineup();

            LineupError error = Assert.Single(ScorebookValidator.Errors);
            Assert.Equal("Hawks: Catcher is held by Hawk 2, Hawk 4.", error.Description);
        }

        /// <summary>A single, a strikeout looking and a walk by the first three Hawks.</summary>
        private void RecordThreePlateAppearances()
        {
            // Each click points the editor at the clicked cell through SelectedAtBatChanged, so
            // the click must come before the outcome is set on it.
            Click(this.Cell(1, 1), 5, 5);
            this.editor.SetReachedBy(AdvancementReasons.BatterGotHit, HitTypes.Single);
            Click(this.Cell(1, 2), 5, 5);
            // SetOutBy returns whether the out was recorded. This strikeout is the inning's first
            // out, so the test that follows checks that OutNumber is 1.
            Assert.True(this.editor.SetOutBy(OutTypes.StrikeoutLooking));
            Click(this.Cell(1, 3), 5, 5);
            this.editor.SetReachedBy(AdvancementReasons.BatterWalked);
        }

        [Fact]
        public void ASingleAStrikeoutAndAWalkAreDrawnAndCounted()
        {
            this.RecordThreePlateAppearances();

            // GetOutcomeText is static and works from a stored outcome: 1B for the single, KC for
            // the strikeout looking and BB for the walk.
            Assert.Equal("1B", AtbatControl.GetOutcomeText(this.Cell(1, 1).AtBatObject.Outcome));
            Assert.Equal("KC", AtbatControl.GetOutcomeText(this.Cell(1, 2).AtBatObject.Outcome));
            Assert.Equal("BB", AtbatControl.GetOutcomeText(this.Cell(1, 3).AtBatObject.Outcome));
            Assert.Equal(1, this.Cell(1, 2).AtBatObject.Outcome.OutNumber);
            Assert.Equal(1, ScorebookGlobals.CurrentGame.GetHits(true));
            Assert.Equal(1, ScorebookGlobals.CurrentGame.Innings[0].GetInningOuts(true));
            // The single and the walk leave two runners on base, with the strikeout as the only
            // out.
            Assert.Equal(2, ScorebookGlobals.CurrentGame.Innings[0].GetInningLOB(true));
        }

        [Fact]
        public void TwoPitchesInTheStrikeZoneRaiseTheCount()
        {
            // This selects Hawk 1's at-bat so the pitch control has a current at-bat before any
            // pitch is placed.
            Click(this.Cell(1, 1), 5, 5);
            this.pitches.PitchType = PitchTypes.Strike;
            // Two nearby clicks inside the control each add a pitch and raise PitchesUpdated,
            // which the constructor forwards to editor.UpdatePitchCount.
            Click(this.pitches, 90, 90);
            Click(this.pitches, 80, 100);

            AtBatEX atbat = this.Cell(1, 1).AtBatObject;
            Assert.Equal(2, atbat.Pitches.Count);
            Assert.Equal(2, atbat.Outcome.PitchCount.StrikeCount);
            // EditValue is an object, so Convert turns the editor's strike box into an int for the
            // comparison.
            Assert.Equal(2, Convert.ToInt32(this.editor.strikesNumericBox.EditValue));
        }

        [Fact]
        public void UndoTwiceBringsBackTheGameBeforeTheWalkAndRedoStepsForward()
        {
            this.RecordThreePlateAppearances();

            // The steps were the initial step, then click, single, click, strikeout, click and
            // walk. Two undos remove the walk and the click that created Hawk 3's at-bat, leaving
            // the strikeout.
            this.undo.UndoLast();
            this.undo.UndoLast();
            this.grid.SwitchToAwayScorecard();
            Assert.Null(this.Cell(1, 3).AtBatObject);
            Assert.Equal("KC", AtbatControl.GetOutcomeText(this.Cell(1, 2).AtBatObject.Outcome));

            // One redo brings back only the click that created Hawk 3's at-bat, not the walk, so
            // the cell holds an at-bat whose outcome text is empty.
            this.undo.RedoPrevious();
            this.grid.SwitchToAwayScorecard();
            Assert.Equal("", AtbatControl.GetOutcomeText(this.Cell(1, 3).AtBatObject.Outcome));
        }

        [Fact]
        public void ASubstitutionThroughLineupChangeAddsTheNewPlayersRow()
        {
            // This is the player information cell for batting row 1, Hawk 1, the pitcher. Its
            // scrollable area starts with one ButtonEdit and is expected to hold two after the
            // substitution.
            PlayerInformationControl cell = this.grid.Controls.OfType<PlayerInformationControl>().Single(c => c.RowIndex == 1);
            ButtonEdit row = (ButtonEdit)cell.playerCellScrollableArea.Controls[0];
            // The click below opens the lineup-change dialog and does not return until it closes.
            // The timer ticks through the dialog's message loop on the same thread, finds the
            // visible dialog and answers it.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    LineupChange dialog = Application.OpenForms.OfType<LineupChange>().FirstOrDefault(f => f.Visible);
                    if (dialog != null)
                    {
                        // The timer is stopped first so later ticks don't act on the dialog again
                        // while it is closing.
                        timer.Stop();
                        // playerBox and okButton are private fields reached by reflection. The
                        // last player in the list is chosen, which the asserts expect to be Hawk
                        // 10, the benched player.
                        ComboBox players = (ComboBox)typeof(LineupChange).GetField("playerBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
                        players.SelectedIndex = players.Items.Count - 1;
                        ((SimpleButton)typeof(LineupChange).GetField("okButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).PerformClick();
                    }
                };
                // The timer has to start before the click, since the click blocks until the dialog
                // has been answered and closed.
                timer.Start();
                // The row's first button is "Sub".
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(row.Controls[0], new object[] { EventArgs.Empty });
            }

            cell = this.grid.Controls.OfType<PlayerInformationControl>().Single(c => c.RowIndex == 1);
            Assert.Equal(2, cell.playerCellScrollableArea.Controls.Count);
            Assert.Equal("Hawk 10", cell.playerCellScrollableArea.Controls[1].Text);
            PlayerChangeEX change = ScorebookGlobals.CurrentGame.PlayerChanges.Last();
            Assert.Equal(PlayerChangeTypes.Substitution, change.ChangeType);
            // The substitute takes the pitcher position that Hawk 1 held from slot 1.
            Assert.Equal(FieldingPositions.Pitcher, change.PlayerTwoNewPosition);
            // The substitution adds exactly one step to the initial one.
            Assert.Equal(2, this.undo.Actions.Count);
        }
    }
}
