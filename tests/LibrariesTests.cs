/*
 * Tests two custom controls by their pixels: a box-score editor fed stored games, and two at-bat
 * cells on a form. The box score is drawn offscreen with DrawToBitmap and scanned for columns
 * painted entirely in the grid line colour, whose positions show where the innings and totals
 * fall. Games come from StoredGame, which writes them into a TempDatabase. The at-bat test instead
 * copies the shown form from the screen, so its window must be visible and not covered.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using StatChampDataLayer.StatChampDataObjects;
using StatChampDataLayer.StatChampDataObjects.GameChildren;
using StatChampDataLayer.StatChampDataObjects.TeamChildren;
using Xunit;
using static StatChampDataLayer.StatChampDataObjects.CommonEnumerations;

namespace Tests
{
    /// <summary>The two control libraries: the box score of a stored game, and the at-bat cell.</summary>
    [Collection("XpoDefault")]
    public class LibrariesTests
    {
        private static Bitmap Draw(Control control)
        {
            // The control is rendered at its current size into a bitmap of the same size, without
            // being shown.
            Bitmap bitmap = new Bitmap(control.Width, control.Height);
            control.DrawToBitmap(bitmap, new Rectangle(Point.Empty, control.Size));
            return bitmap;
        }

        /// <summary>x of each column whose every pixel but the last two rows has the colour.</summary>
        private static int[] FullColumns(Bitmap bitmap, Color color)
        {
            // Pixels are compared by ToArgb so that a system colour and an equal pixel value
            // match, and the bottom two rows are left out of the check. For a 400 by 64 control, x
            // runs from 0 to 399 and y is checked from 0 to 61.
            return Enumerable.Range(0, bitmap.Width).Where(x => Enumerable.Range(0, bitmap.Height - 2).All(y => bitmap.GetPixel(x, y).ToArgb() == color.ToArgb())).ToArray();
        }

        /// <summary>A stored game between two teams, with one away run in each of its innings.</summary>
        private static Game StoredGame(int innings)
        {
            // The game is built as a GameEX with an away roster and a home roster, then copied
            // into a Game in the default session and saved. Each inning gets one top-of-inning
            // at-bat that reaches home, so three innings give the away side one run in each.
            Season season = new Season { Name = "2026" };
            season.Save();
            Team away = new Team { Name = "Owls" };
            away.Save();
            Team home = new Team { Name = "Hawks" };
            home.Save();
            GameEX scored = new GameEX { SeasonOid = season.Oid, AwayTeamOid = away.Oid, HomeTeamOid = home.Oid };
            scored.Rosters.Add(new TeamRosterEX { GameTeamType = GameTeamTypes.Away, GameRoster = true, SeasonOid = season.Oid });
            scored.Rosters.Add(new TeamRosterEX { GameTeamType = GameTeamTypes.Home, GameRoster = true, SeasonOid = season.Oid });
            // These are indexes into Rosters in the order added: 0 is away, 1 is home.
            scored.AwayTeamIndex = 0;
            scored.HomeTeamIndex = 1;
            for (int number = 1; number <= innings; number++)
            {
                InningEX inning = new InningEX { InningNumber = number };
                AtBatEX run = new AtBatEX { TopOfInning = true, PlayerOid = 1 };
                run.Outcome.BaseReached = BaseTypes.Home;
                inning.AtBats.Add(run);
                scored.Innings.Add(inning);
            }
            Game game = new Game(Session.DefaultSession);
            // Passed by ref, so the method may replace the instance; the one saved is whatever it
            // leaves in game.
            scored.TransferGameEXToGame(ref game);
            game.Save();
            return game;
        }

        [Fact]
        public void BoxScoreEditDrawsAStoredGamesLineScoreWithTheTotalsAfterTheLastInning()
        {
            // Both StoredGame calls write into this one database, each with a season and teams of
            // its own.
            using (new TempDatabase())
            using (BoxScoreEdit.BoxScoreEdit boxScore = new BoxScoreEdit.BoxScoreEdit { Size = new Size(400, 64) })
            {
                Color line = SystemColors.ControlDark;
                boxScore.EditValue = StoredGame(2);
                int[] twoInnings = FullColumns(Draw(boxScore), line);
                boxScore.EditValue = StoredGame(3);
                int[] threeInnings = FullColumns(Draw(boxScore), line);

                // The double rule before R, H and E follows the last inning, 20 pixels on per inning.
                Assert.Equal(twoInnings.Skip(twoInnings.Length - 2).Select(x => x + 20), threeInnings.Skip(threeInnings.Length - 2));
                // The last two full columns must be adjacent, forming a double rule. If two
                // innings put it at x and x+1, three innings put it at x+20 and x+21.
                Assert.Equal(threeInnings[threeInnings.Length - 2] + 1, threeInnings[threeInnings.Length - 1]);

                boxScore.EditValue = null;
                // With no game, no full-height line columns are drawn at all.
                Assert.Empty(FullColumns(Draw(boxScore), line));
            }
        }

        [Fact]
        public void TheFocusedAtbatCellIsTintedYellowAndTheOthersShowTheWindowColour()
        {
            // The form is 160 wide, so two cells 78 wide fit at x 0 and x 80 with a 2-pixel gap
            // between them.
            using (Form form = new Form { ClientSize = new Size(160, 64) })
            {
                ScorebookCustomEditors.AtbatEdit first = new ScorebookCustomEditors.AtbatEdit { Size = new Size(78, 64) };
                ScorebookCustomEditors.AtbatEdit second = new ScorebookCustomEditors.AtbatEdit { Location = new Point(80, 0), Size = new Size(78, 64) };
                form.Controls.Add(first);
                form.Controls.Add(second);
                form.Show();
                second.Focus();
                // Focus moves to the second cell, and DoEvents lets the repaint happen before the
                // screen is read.
                Application.DoEvents();

                // As the screen shows it: the cells are drawn on surfaces of their own.
                Bitmap bitmap = new Bitmap(form.ClientSize.Width, form.ClientSize.Height);
                using (Graphics graphics = Graphics.FromImage(bitmap))
                    graphics.CopyFromScreen(form.PointToScreen(Point.Empty), Point.Empty, form.ClientSize);
                // Each cell is sampled at its centre: 39 of 78 across and 32 of 64 down.
                Color plain = bitmap.GetPixel(first.Left + 39, 32);
                Color tinted = bitmap.GetPixel(second.Left + 39, 32);
                Assert.Equal(SystemColors.Window.ToArgb(), plain.ToArgb());
                // Yellow is tested loosely: red and green above 200, blue more than 30 below the
                // plain window colour. The sampled colour is shown in the failure message.
                Assert.True(tinted.R > 200 && tinted.G > 200 && tinted.B < plain.B - 30, tinted.ToString());
            }
        }
    }
}
