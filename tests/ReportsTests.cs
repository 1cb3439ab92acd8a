/*
 * Checks the statistics reports against figures known in advance, over data made in a temporary
 * database in one of two ways. MakeLeague builds a league, teams, players and games directly
 * through MakeTeam, Hit, Pitch, Game and AtBat. ScoreAGame instead scores a game by driving the
 * scorebook window. The reports are then rendered, either directly or through their forms via
 * Preview, and read back as rows of text (Rows) or as printed pictures (Pictures). The Oid fields
 * and the players map are filled by MakeLeague and read by the helpers and the tests, so
 * MakeLeague must run before any of them. The XpoDefault collection keeps these tests from running
 * in parallel with others that use the default XPO session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using LanviTec.CustomComponents.Scorebook;
using LanviTec.Forms.GameEntry.Scorebook;
using LanviTec.Reporting.Common;
using LanviTec.Reporting.Players.StatisticsReports.BasicStatisticsByPlayer;
using LanviTec.Reporting.Players.StatisticsReports.CountBasedStatistics;
using LanviTec.Reporting.Players.StatisticsReports.PlayerBatting;
using LanviTec.Reporting.Players.StatisticsReports.PlayerFielding;
using LanviTec.Reporting.Players.StatisticsReports.PlayerPitching;
using LanviTec.Reporting.Players.StatisticsReports.PlayerTrendStatistics;
using LanviTec.Reporting.Players.TryoutReports;
using LanviTec.Reporting.Teams.Statistics;
using LanviTec.Reporting.Teams.Statistics.TeamFielding;
using LanviTec.Reporting.Teams.Statistics.TeamPitching;
using StatChampDataLayer.StatChampDataObjects;
using StatChampDataLayer.StatChampDataObjects.GameChildren;
using StatChampDataLayer.StatChampDataObjects.TeamChildren;
using Xunit;
using static Tests.FormDriver;
using static StatChampDataLayer.StatChampDataObjects.CommonEnumerations;

namespace Tests
{
    /// <summary>
    /// The reports pane and the statistics reports it runs, over a league of two teams, five
    /// players and two scored games (one in 2025, one in 2024).
    /// </summary>
    [Collection("XpoDefault")]
    public class ReportsTests
    {
        /// <summary>
        /// Oids set by MakeLeague. xUnit builds a new instance for each test, so they start at zero
        /// until MakeLeague runs.
        /// </summary>
        private int season, oldSeason, league, hawks, owls;
        /// <summary>
        /// Maps a player's name to his Oid, filled by MakeTeam. Hit, Pitch, AtBat and the pitcher
        /// lines in Game look names up here, so a name not yet on a team throws
        /// KeyNotFoundException.
        /// </summary>
        private readonly Dictionary<string, int> players = new Dictionary<string, int>();

        /// <summary>
        /// The order matters. The season and league Oids must be stored before MakeTeam reads them,
        /// and both teams must exist before Game reads hawks and owls.
        /// </summary>
        private void MakeLeague()
        {
            // Each object is saved before its Oid is read into the fields.
            var s = new Season { Name = "2025" };
            s.Save();
            var old = new Season { Name = "2024" };
            old.Save();
            var north = new League { Name = "North" };
            north.Save();
            season = s.Oid; oldSeason = old.Oid; league = north.Oid;
            // Only the 2025 season gets memberships and rosters; the 2024 game relies on the same
            // teams and players.
            hawks = MakeTeam("Hawks", "Ann", "Bob", "Cy");
            owls = MakeTeam("Owls", "Dee", "Eve");
            // Ann 2-for-3 with a homer, Bob 1-for-4, Dee 0-for-3; Cy pitches for the Hawks and wins.
            Game(season, new DateTime(2025, 5, 1), true, Hit("Ann", 3, 1, 0, 1, 0), Hit("Bob", 4, 1, 0, 0, 2), Hit("Dee", 3, 0, 0, 0, 1), Pitch("Cy", 7, 1, 2, 9), Pitch("Eve", 6, 3, 5, 4));
            // Bob 3-for-3 the year before.
            Game(oldSeason, new DateTime(2024, 5, 1), false, Hit("Bob", 3, 2, 1, 0, 0));
        }

        /// <summary>
        /// Gives the team one league membership and one roster, both in the current season. Each
        /// player is saved first so his Oid can go into the map and into the roster member. A name
        /// used twice would leave the map pointing at the later player.
        /// </summary>
        private int MakeTeam(string name, params string[] members)
        {
            var team = new Team { Name = name };
            var membership = new LeagueMembership { LeagueOid = league, SeasonOid = season };
            team.LeagueMemberships.Add(membership);
            var roster = new TeamRoster { SeasonOid = season };
            foreach (string m in members)
            {
                var p = new Player { Name = m };
                p.Save();
                players[m] = p.Oid;
                roster.RosterMembers.Add(new RosterMember { PlayerOid = p.Oid });
            }
            team.Rosters.Add(roster);
            team.Save();
            return team.Oid;
        }

        /// <summary>
        /// Returns an unsaved hitting line as object so that Game's params list can mix it with
        /// pitching lines. Total bases are derived as singles + 2×doubles + 4×homers; triples are
        /// not counted. For Ann, 1 single and 1 homer give 1 + 4 = 5.
        /// </summary>
        private object Hit(string name, int ab, int singles, int doubles, int homers, int strikeouts)
        {
            return new HittingStats { PlayerOid = players[name], TotalAtBats = ab, Singles = singles, Doubles = doubles, Homeruns = homers, TotalBases = singles + 2 * doubles + 4 * homers, Strikeouts = strikeouts };
        }

        private object Pitch(string name, int innings, int hits, int earnedRuns, int strikeouts)
        {
            // Builds a fielding line for a pitcher with a fixed 90 pitches and 1 putout; that
            // putout is the 1 the fielding reports show for Cy and the Hawks.
            return new FieldingStats { FielderOid = players[name], InningsPitched = innings, HitsGivenUp = hits, EarnedRuns = earnedRuns, PitchingStrikeouts = strikeouts, TotalPitches = 90, Putouts = 1 };
        }

        /// <summary>
        /// Always makes the Hawks the home team and the Owls the away team. Any stats item that is
        /// not a HittingStats is cast to FieldingStats, so any other type throws.
        /// </summary>
        private void Game(int seasonOid, DateTime start, bool decided, params object[] stats)
        {
            var game = new Game(Session.DefaultSession) { SeasonOid = seasonOid, HomeTeamOid = hawks, AwayTeamOid = owls, StartTime = start };
            foreach (object s in stats)
            {
                if (s is HittingStats)
                    game.HittingStatistics.Add((HittingStats)s);
                else
                {
                    game.FielderStatistics.Add((FieldingStats)s);
                    // Each pitching line also gets a player change that puts that fielder at
                    // pitcher.
                    game.PlayerChanges.Add(new PlayerChange { PlayerOneOid = ((FieldingStats)s).FielderOid, PlayerOneNewPosition = FieldingPositions.Pitcher });
                }
            }
            // A decided game gets one inning of two at-bats and names Cy the winner and Eve the
            // loser. This needs both of those names in the map.
            if (decided)
            {
                // Ann homers on 2-1; Dee strikes out on 0-2 after two fouls.
                var inning = new Inning();
                game.Innings.Add(inning);
                // Ball, ball, strike make 2-1 when the ball is put in play; the count report shows
                // Ann at 2-1.
                inning.AtBats.Add(AtBat("Ann", HitTypes.Homerun, PitchTypes.Ball, PitchTypes.Ball, PitchTypes.Strike, PitchTypes.InPlay));
                // Strike and foul make 0-2, and the second foul leaves the count at 0-2, so Dee
                // strikes out at 0-2.
                inning.AtBats.Add(AtBat("Dee", HitTypes.Undefined, PitchTypes.Strike, PitchTypes.Foul, PitchTypes.Foul, PitchTypes.Strike));
                game.WinningPitcherOid = players["Cy"];
                game.LosingPitcherOid = players["Eve"];
            }
            game.Save();
        }

        /// <summary>
        /// The outcome is always created and saved. HitTypes.Undefined means no hit, so no hit
        /// descriptor is made; otherwise the descriptor is saved before the outcome. Pitches are
        /// added in the order given, which is the order the count is built from.
        /// </summary>
        private AtBat AtBat(string name, HitTypes hit, params PitchTypes[] pitches)
        {
            var atBat = new AtBat { PlayerOid = players[name], Outcome = new AtBatOutcome() };
            if (hit != HitTypes.Undefined)
            {
                atBat.Outcome.HitDescriptor = new Hit { HitType = hit };
                atBat.Outcome.HitDescriptor.Save();
            }
            atBat.Outcome.Save();
            foreach (PitchTypes p in pitches)
                atBat.Pitches.Add(new Pitch { PitchType = p });
            return atBat;
        }

        /// <summary>The texts of each laid-out row of the report, cells joined by "|", from top to bottom.</summary>
        private static List<string> Rows(XtraReport report)
        {
            // The document must be created before the printing system holds any pages to read.
            report.CreateDocument();
            return Rows(report.PrintingSystem, false);
        }

        /// <summary>The rows of the pages, the page number and date among them if asked.</summary>
        private static List<string> Rows(PrintingSystem ps, bool pageInfo)
        {
            // Drops empty bricks, and also any brick with an Info value unless pageInfo is set.
            // The remaining bricks are grouped by top edge into rows, taken top to bottom page by
            // page, and the cells are joined left to right. Blank cells leave no gap, and bricks
            // whose tops differ at all fall into separate rows. In the reports here, rows[0] is
            // the title, rows[1] the captions and rows[2] the first data row.
            return ps.Pages.SelectMany(p => p.Bricks.Where(b => !string.IsNullOrEmpty(b.Text) && (pageInfo || b.Info == null))
                .GroupBy(b => b.Rect.Top).OrderBy(g => g.Key).Select(g => string.Join("|", g.OrderBy(b => b.Rect.Left).Select(b => b.Text)))).ToList();
        }

        /// <summary>
        /// A game scored in the scorebook and finalized. Top of the first, the Hawks against the
        /// Bears' pitcher: the first batter singles after a ball, a strike and a foul (the pitch
        /// buttons and the pitch zone, at 40, 80 and 120 across) and is put at 40, 58 on the field (left), the
        /// second flies out to the center fielder, the third homers to 170, 48 (right), the fourth walks, the fifth and sixth strike out. The scorebook makes the batters'
        /// and the pitcher's game records; the statistics panel is shown the Bears' center fielder,
        /// which makes his. The Bears win, their pitcher the winner.
        /// </summary>
        private static void ScoreAGame()
        {
            // Seeds the scorebook data and opens a new game, then selects the first batter's cell
            // in the first inning.
            var scorebook = new ScorebookWindowTests();
            scorebook.Seed();
            ClassicGameEditor editor = scorebook.OpenNewGame();
            ScorebookWindowTests.Select(editor, 1, 1);
            PitchDispersionControl zone = Field<PitchDispersionControl>(editor, "pitchDispersionControl1");
            // OnMouseDown is protected, so it is reached by reflection to click at an exact point.
            // Invoking it on a control runs that control's override.
            MethodInfo mouseDown = typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance);
            // x steps to 40, 80 and 120, so the ball, the strike and the foul each go in at y 40.
            // Each pitch-type button is checked before its click.
            int x = 0;
            foreach (string button in new[] { "ballButton", "strikeButton", "foulButton" })
            {
                Field<CheckButton>(editor, button).Checked = true;
                mouseDown.Invoke(zone, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x += 40, 40, 0) });
            }
            ScorebookWindowTests.Click(editor, "reachedBySingleButton");
            // The field sketch is drawn from 20, 2.
            Action<int, int> hitTo = (fx, fy) =>
            {
                // The location button is pressed before each click. Field point (40, 58) is
                // clicked at (60, 60) and (170, 48) at (190, 50); the pictures test reads those
                // same pixels.
                Field<DevExpress.XtraBars.BarButtonItem>(editor, "selectHitLocationButton").Down = true;
                mouseDown.Invoke(Field<EditableAtbatControl>(editor, "editableAtbatControl1"), new object[] { new MouseEventArgs(MouseButtons.Left, 1, fx + 20, fy + 2, 0) });
            };
            hitTo(40, 58);
            ScorebookWindowTests.Select(editor, 2, 1);
            // The fly-out's dialog is answered by choosing the first fielder whose text starts
            // with CF and accepting, which records the center fielder's putout.
            Answering(form => { }, form =>
            {
                ComboBox putout = form.Controls.OfType<ComboBox>().First();
                putout.SelectedItem = putout.Items.Cast<object>().First(i => i.ToString().StartsWith("CF"));
                ((Button)form.AcceptButton).PerformClick();
            }, () => ScorebookWindowTests.Click(editor, "fliedOutButton"));
            // Indexed by slot − 3: slot 3 homers, 4 walks, 5 strikes out swinging and 6 looking.
            // The homer's location is set right after its outcome.
            string[] outcomes = { "reachedByHomeRunButton", "reachedByWalkButton", "struckOutSwingingButton", "struckOutLookingButton" };
            for (int slot = 3; slot <= 6; slot++)
            {
                ScorebookWindowTests.Select(editor, slot, 1);
                ScorebookWindowTests.Click(editor, outcomes[slot - 3]);
                if (slot == 3)
                    hitTo(170, 48);
            }
            // Shows the eighth member of the home roster in the statistics panel, which per the
            // summary makes that fielder's game record.
            InGameStatisticsEditor stats = Field<InGameStatisticsEditor>(editor, "inGameStatisticsEditor1");
            stats.homeTeamCheckEdit.Checked = true;
            stats.SelectPlayer(ScorebookGlobals.HomeRoster.RosterMembers[7].PlayerOid);
            // The finalize dialog is answered by marking the home team as the winner and taking
            // the first pitcher in the list as the winning pitcher.
            Answering(form => { }, form =>
            {
                Field<CheckBox>(form, "homeTeamButton").Checked = true;
                ComboBoxEdit winner = Field<ComboBoxEdit>(form, "winningPitcherBox");
                winner.EditValue = winner.Properties.Items[0];
                Field<Button>(form, "okBut").PerformClick();
            }, () => ScorebookWindowTests.Click(editor, "finalizeGameButton"));
            editor.Close();
        }

        /// <summary>
        /// The rows of the preview that the report's form, opened as the reports pane opens it,
        /// shows for its first season and the choices choose makes; pages is handed its pages.
        /// </summary>
        private static List<string> Preview(StatisticsReportForm form, bool pageInfo = false, System.Action choose = null, Action<PrintingSystem> pages = null)
        {
            // The unit of work and the form are both disposed on return. The unit of work is
            // handed to the form before it is shown.
            using (var uow = new UnitOfWork())
            using (form)
            {
                form.SetUnitOfWork(uow);
                // Ignores any other form that opens. choose runs before the preview click so that
                // its selections reach the report.
                Answering(opened => { }, opened =>
                {
                    if (opened != form)
                        return;
                    choose?.Invoke();
                    form.previewButton.PerformClick();
                }, () => form.ShowDialog());
                // Takes the most recently opened preview, reads its private "ps" printing system,
                // and disposes it. pages sees the same printing system before the rows are read.
                using (PreviewForm preview = Application.OpenForms.OfType<PreviewForm>().Last())
                {
                    pages?.Invoke(Field<PrintingSystem>(preview, "ps"));
                    return Rows(Field<PrintingSystem>(preview, "ps"), pageInfo);
                }
            }
        }

        [Fact]
        public void ReportsPaneShowsTheReportsAndItsCommandPreviewsTheChosenOne()
        {
            using (new TempDatabase())
            using (var form = new Form())
            {
                MakeLeague();
                var pane = new ReportingViewer.ReportingViewer { Dock = DockStyle.Fill };
                form.Controls.Add(pane);
                form.Show();
                // The pane lists 11 reports. Selecting one fills in its description and its sample
                // picture.
                Assert.Equal(11, pane.reportsList.Items.Count);
                pane.reportsList.SelectedItem = "Team Batting";
                Assert.StartsWith("This report shows common batting statistics for all teams", pane.descriptionLabel.Text);
                Assert.NotNull(pane.previewBox.Image);

                var seen = new List<string>();
                // The report's form may be shown modally from the button click. The timer still
                // ticks inside that dialog's message loop, so it can record each visible form's
                // title and press preview on the report form or close any other form.
                using (var timer = new Timer { Interval = 50 })
                {
                    timer.Tick += (s, e) =>
                    {
                        foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f != form).ToList())
                        {
                            seen.Add(open.Text);
                            if (open is StatisticsReportForm)
                                ((StatisticsReportForm)open).previewButton.PerformClick();
                            else
                                open.Close();
                        }
                    };
                    timer.Start();
                    pane.runReportButton.PerformClick();
                    // Pumps messages until two titles are seen, in case the click returns before
                    // then.
                    while (seen.Count < 2)
                        Application.DoEvents();
                }
                Assert.Equal("Team Batting Report", seen[0]);
                Assert.Equal("Preview", seen[1]);
            }
        }

        /// <summary>
        /// The columns are rank, name, team, G, AB, R, H, 2B, 3B, HR, TB, RBI, BB, SO, two more
        /// counts, then AVG, OBP, SLG and OPS.
        /// </summary>
        [Fact]
        public void PlayerReportsShowTheGamesFiguresForASeasonTheCareerALeagueOrATeam()
        {
            using (var db = new TempDatabase())
            {
                MakeLeague();
                using (var uow = new UnitOfWork())
                {
                    var batting = new PlayerBattingReport();
                    batting.CreateReport(uow, season, false);
                    List<string> rows = Rows(batting);
                    Assert.Equal("2025 Batting Statistics for All Players", rows[0]);
                    // Highest average first; Cy and Eve did not bat.
                    Assert.Equal("1|Ann|Hawks|1|3|0|2|0|0|1|5|0|0|0|0|0|.667|.667|1.667|2.333", rows[2]);
                    // Bob: 1/4 gives .250 average and .250 slugging, with .500 OPS.
                    Assert.Equal("2|Bob|Hawks|1|4|0|1|0|0|0|1|0|0|2|0|0|.250|.250|.250|.500", rows[3]);

                    var career = new PlayerBattingReport { ReportFilter = PlayerBattingReport.ReportFilterTypes.Team, FilterOid = hawks };
                    career.CreateReport(uow, season, true);
                    rows = Rows(career);
                    Assert.Equal("Career Batting Statistics for Hawks", rows[0]);
                    // Bob's career adds up his two games: 7 AB, 1 + 3 = 4 hits, and 1 + 2 + 2 = 5
                    // bases, giving 4/7 = .571 average and 5/7 = .714 slugging.
                    Assert.Equal("2|Bob|2|7|0|4|1|0|0|5|0|0|2|0|0|.571|.571|.714|1.286", rows[3]);
                    // Six rows in all: the title, the captions, the three Hawks players and the
                    // closing line.
                    Assert.Equal(5, rows.Count - 1);

                    var pitching = new PlayerPitchingReport { ReportFilter = PlayerBattingReport.ReportFilterTypes.League, FilterOid = league };
                    pitching.CreateReport(uow, season);
                    rows = Rows(pitching);
                    Assert.Equal("2025 Pitching Statistics for North", rows[0]);
                    // Cy: K/9 = 9×9/7 = 11.57, WHIP = 1/7 = .14 and ERA = 9×2/7 = 2.57. His W of 1
                    // comes from WinningPitcherOid.
                    Assert.Equal("1|Cy|Hawks|1|7|1|0|0|1|2|0|9|11.57|.14|2.57", rows[2]);
                    // Eve: K/9 = 9×4/6 = 6.00, WHIP = 3/6 = .50 and ERA = 9×5/6 = 7.50, with the
                    // loss.
                    Assert.Equal("2|Eve|Owls|1|6|0|1|0|3|5|0|4|6.00|.50|7.50", rows[3]);

                    var fielding = new PlayerFieldingReport();
                    fielding.CreateReport(uow, season);
                    Assert.Contains(Rows(fielding), r => r.EndsWith("|Cy|Hawks|1|1|1|0|0|0|0|0|1.000"));

                    // A sacrifice bunt is no time on base to miss: Ann's OBP stays 2 of 3.
                    var bunt = (HittingStats)Hit("Ann", 0, 0, 0, 0, 0);
                    bunt.SacrificeBunts = 1;
                    // The bunt goes in a new 2024 game, so Ann's career G becomes 2 while her AB,
                    // hits and rates stay the same.
                    Game(oldSeason, new DateTime(2024, 6, 1), false, bunt);
                    career = new PlayerBattingReport();
                    career.CreateReport(uow, season, true);
                    Assert.Contains("1|Ann|2|3|0|2|0|0|1|5|0|0|0|0|0|.667|.667|1.667|2.333", Rows(career));
                }
            }
        }

        [Fact]
        public void TeamReportsAddUpTheirPlayersFiguresForASeason()
        {
            using (var db = new TempDatabase())
            {
                MakeLeague();
                using (var uow = new UnitOfWork())
                {
                    var batting = new TeamBattingReport { ReportFilter = TeamBattingReport.ReportFilterTypes.League, FilterOid = league };
                    batting.CreateReport(uow, season);
                    List<string> rows = Rows(batting);
                    Assert.Equal("2025 Team Batting Statistics for North", rows[0]);
                    // Games count this season's only; each team also played in 2024.
                    Assert.Equal("1|Hawks|1|7|0|3|0|0|1|6|0|0|2|0|0|.429|.429|.857|1.286", rows[2]);
                    Assert.Equal("2|Owls|1|3|0|0|0|0|0|0|0|0|1|0|0|.000|.000|.000|.000", rows[3]);

                    var pitching = new TeamPitchingReport();
                    pitching.CreateReport(uow, season);
                    rows = Rows(pitching);
                    Assert.Equal("2025 Team Pitching Statistics for All Teams", rows[0]);
                    // Each team had one pitcher, so each team line starts with that pitcher's
                    // figures.
                    Assert.StartsWith("1|Hawks|1|7|1|0|0|1|2", rows[2]);
                    Assert.StartsWith("2|Owls|1|6|0|1|0|3|5", rows[3]);

                    var fielding = new TeamFieldingReport();
                    fielding.CreateReport(uow, season);
                    Assert.Contains(Rows(fielding), r => r.EndsWith("|Hawks|1|1|1|0|0|0|0|0|1.000"));
                }
            }
        }

        [Fact]
        public void CombinedCountAndTrendReportsBreakEachPlayersFiguresDown()
        {
            using (var db = new TempDatabase())
            {
                MakeLeague();
                using (var uow = new UnitOfWork())
                {
                    var combined = new BasicPlayerStatisticsReport();
                    // -1 is passed for the season and for the other selectors; the title then
                    // reads Career.
                    combined.CreateReport(uow, -1, ReportSelection.GetPlayers(uow, -1, owls, -1));
                    List<string> rows = Rows(combined);
                    Assert.Equal("Career Combined Player Statistics", rows[0]);
                    Assert.Equal("Dee|1|3|0|0|0|0|0|1|.000|.000|.000|0|0|0|0|0|0|.00", rows[2]);
                    Assert.StartsWith("Eve|1|0|", rows[3]);

                    var counts = new CountBasedPlayerHittingStatisticsReport();
                    counts.CreateReport(uow, season, ReportSelection.GetPlayers(uow, league, -1, season));
                    rows = Rows(counts);
                    // One plate appearance for Ann at 2-1: a homer gives a 1.000 average and 4.000
                    // slugging.
                    Assert.Equal("Ann|2-1|1|1|0|0|1|0|0|1.000|4.000", rows[2]);
                    Assert.Equal("Dee|0-2|1|0|0|0|0|0|1|.000|.000", rows[3]);

                    var trends = new PlayerHittingTrendsReport();
                    trends.CreateReport(uow, -1, ReportSelection.GetPlayers(uow, -1, hawks, -1));
                    rows = Rows(trends);
                    // The trend rows are running totals after each game. Bob after 2024 has 3/3
                    // with 4/3 = 1.333 slugging; after 2025 he has 2 games, 4/7 = .571, 4 hits/2 =
                    // 2.00 H/G and 2 strikeouts/2 = 1.00 SO/G.
                    Assert.Equal("Ann|05/01/2025 12:00 AM|1|3|2|.667|.667|1.667|2.00|0.00", rows[2]);
                    Assert.Equal("Bob|05/01/2024 12:00 AM|1|3|3|1.000|1.000|1.333|3.00|0.00", rows[3]);
                    Assert.Equal("Bob|05/01/2025 12:00 AM|2|7|4|.571|.571|.714|2.00|1.00", rows[4]);
                }
            }
        }

        [Fact]
        public void TryoutSheetIsBlankAndAReportOverNoPlayersIsEmpty()
        {
            using (var db = new TempDatabase())
            using (var uow = new UnitOfWork())
            {
                // A blank sheet has only its title, its captions and the closing line.
                List<string> rows = Rows(DetailedTryoutData.CreateBlankReport(uow, false));
                Assert.Equal(new[] { "Detailed Tryout Sheet", "#|Player Name|Def.|P|C|1B|2B|SS|3B|LF|CF|RF|SF|Grnd|Pop|Fly|Throw|Off.|Cont.|Power|Eyes", "Printed with StatChamp for Baseball" }, rows);

                var batting = new PlayerBattingReport();
                // With no players, the career report still lays out one page with its title.
                batting.CreateReport(uow, -1, true);
                batting.CreateDocument();
                Assert.Single(batting.PrintingSystem.Pages);
                Assert.Equal("Career Batting Statistics for All Players", Rows(batting)[0]);
            }
        }
            [Fact]
        public void BattingReportsShowABattersSingleAndHisTeamsSumAfterAScoredGame()
        {
            using (new TempDatabase())
            {
                ScoreAGame();
                List<string> rows = Preview(new PlayerBattingReportForm { StatisticsReportType = PlayerBattingReportForm.StatisticsTypes.Batting });
                // The single: 1 AB, 1 hit and 1 base, so AVG, OBP and SLG are all 1.000 and OPS is
                // 2.000.
                Assert.Contains(rows, r => r.EndsWith("|Hawks 1|Hawks|1|1|0|1|0|0|0|1|0|0|0|0|0|1.000|1.000|1.000|2.000"));
                // The homer: 1 run, 4 bases and 1 RBI, so slugging is 4.000 and OPS is 5.000.
                Assert.Contains(rows, r => r.EndsWith("|Hawks 3|Hawks|1|1|1|1|0|0|1|4|1|0|0|0|0|1.000|1.000|4.000|5.000"));

                // Six batters: 5 AB (the walk is none), 1 run, a single and a homer (5 bases) and its run batted in, a walk, two strikeouts.
                rows = Preview(new TeamBattingReportForm { StatisticsReportType = TeamBattingReportForm.StatisticsTypes.Batting });
                // AVG = 2/5 = .400, OBP = (2 + 1 walk)/(5 + 1) = .500, SLG = 5/5 = 1.000 and OPS =
                // 1.500.
                Assert.Contains("1|Hawks|1|5|1|2|0|0|1|5|1|1|2|0|0|.400|.500|1.000|1.500", rows);
            }
        }

        [Fact]
        public void PitchingReportsListTheWinningPitcherWithTheGamesFiguresAndPrintPageAndDateOnce()
        {
            using (new TempDatabase())
            {
                ScoreAGame();
                // Three outs make one inning; a single and a homer, a walk, two strikeouts: 18 K/9, WHIP 3.
                List<string> rows = Preview(new PlayerBattingReportForm { StatisticsReportType = PlayerBattingReportForm.StatisticsTypes.Pitching });
                // The columns are G, IP, W, L, Sv, H, ER, BB, SO, K/9, WHIP and ERA: 1 inning, the
                // win, 2 hits, 1 walk and 2 strikeouts, with K/9 = 9×2/1 and WHIP = (2 + 1)/1.
                Assert.Equal("1|Bears 11|Bears|1|1|1|0|0|2|0|1|2|18.00|3.00|.00", rows[2]);
                // Four rows: the title, the captions, the one pitcher and the closing line.
                Assert.Equal(3, rows.Count - 1);

                // The team line adds the run and the homer given up and three pitches in one start.
                rows = Preview(new TeamBattingReportForm { StatisticsReportType = TeamBattingReportForm.StatisticsTypes.Pitching }, true);
                Assert.Contains("2|Bears|1|1|1|0|0|2|0|1|1|1|2|18.00|3.00|3.00|.000", rows);
                Assert.Single(rows, r => r.Contains("Page :"));
                Assert.Single(rows, r => r.Contains("Date & Time:"));
            }
        }

        [Fact]
        public void PlayerFieldingShowsThePutoutOfAFlyOut()
        {
            using (new TempDatabase())
            {
                ScoreAGame();
                List<string> rows = Preview(new PlayerBattingReportForm { StatisticsReportType = PlayerBattingReportForm.StatisticsTypes.Fielding });
                // The eighth home roster member from ScoreAGame shows 1 chance and 1 putout.
                Assert.Equal("1|Bears 18|Bears|1|1|1|0|0|0|0|0|1.000", rows[2]);
            }
        }

        [Fact]
        public void CountBasedHittingShowsThePitchesRecordedWithTheBallStrikeAndFoulButtons()
        {
            using (new TempDatabase())
            {
                ScoreAGame();
                // A ball, a strike and a foul make 1-2; the single then came on the next pitch.
                List<string> rows = Preview(new CountBasedPlayerHittingStatisticsForm());
                // The single is the only ball in play at 1-2, so its average and slugging are both
                // 1.000.
                Assert.Equal("Hawks 1|1-2|1|1|0|0|0|0|0|1.000|1.000", rows[2]);
                Assert.Equal(3, rows.Count - 1);
            }
        }

        [Fact]
        public void AReportForATeamWithNoGamesPrintsItsHeaderAndNoFigures()
        {
            using (new TempDatabase())
            {
                var scorebook = new ScorebookWindowTests();
                scorebook.Seed();
                scorebook.Team("Owls", 18);
                var form = new PlayerBattingReportForm { StatisticsReportType = PlayerBattingReportForm.StatisticsTypes.Pitching };
                // The team filter is set inside choose, before preview is pressed, so the report
                // covers only the Owls.
                List<string> rows = Preview(form, false, () =>
                {
                    form.teamBox.Checked = true;
                    form.filterObjectBox.SelectedItem = form.filterObjectBox.Items.Cast<Team>().First(t => t.Name == "Owls");
                });
                // With no games, only the title, the captions and the closing line are printed.
                Assert.Equal(new[] { "2026 Pitching Statistics for Owls", "RK|Name|Team|G|IP|W|L|Sv|H|ER|BB|SO|K/9|WHIP|ERA", "Printed with StatChamp for Baseball" }, rows);
            }
        }

        [Fact]
        public void FieldingReportsCountFieldersWhoNeverBattedWithTheirPutoutAndAssist()
        {
            using (new TempDatabase())
            {
                // A fly out to the Bears' center fielder and a grounder from short to first; the
                // statistics panel chooses nobody.
                var scorebook = new ScorebookWindowTests();
                scorebook.Seed();
                ClassicGameEditor editor = scorebook.OpenNewGame();
                // Each play gives the outcome button and the texts that the first and second
                // fielder boxes of its dialog must start with. The fly out has no second fielder.
                string[][] plays = { new[] { "fliedOutButton", "CF", "(none)" }, new[] { "groundedOutButton", "1B", "SS" } };
                for (int slot = 1; slot <= 2; slot++)
                {
                    string[] play = plays[slot - 1];
                    ScorebookWindowTests.Select(editor, slot, 1);
                    Answering(form => { }, form =>
                    {
                        ComboBox[] boxes = form.Controls.OfType<ComboBox>().ToArray();
                        // The first box takes play[1] and the second takes play[2]. The grounder's
                        // 1B and SS show up as a putout for one fielder and an assist for the
                        // other.
                        for (int i = 0; i < 2; i++)
                            boxes[i].SelectedItem = boxes[i].Items.Cast<object>().First(item => item.ToString().StartsWith(play[i + 1]));
                        ((Button)form.AcceptButton).PerformClick();
                    }, () => ScorebookWindowTests.Click(editor, play[0]));
                }
                ScorebookWindowTests.Click(editor, "saveAndCloseButton");

                List<string> rows = Preview(new PlayerBattingReportForm { StatisticsReportType = PlayerBattingReportForm.StatisticsTypes.Fielding });
                Assert.Contains(rows, r => r.EndsWith("|Bears 18|Bears|1|1|1|0|0|0|0|0|1.000"));
                Assert.Contains(rows, r => r.EndsWith("|Bears 16|Bears|1|1|0|1|0|0|0|0|1.000"));
                Assert.Contains(rows, r => r.EndsWith("|Bears 13|Bears|1|1|1|0|0|0|0|0|1.000"));
                rows = Preview(new TeamBattingReportForm { StatisticsReportType = TeamBattingReportForm.StatisticsTypes.Fielding });
                // Three chances for the team: two putouts and one assist, with no errors.
                Assert.Contains("1|Bears|1|3|2|1|0|0|0|0|1.000", rows);
            }
        }

        [Fact]
        public void InningsPitchedBeforeAndAfterASaveAddUpToWholeInnings()
        {
            using (new TempDatabase())
            {
                // One strikeout, Save & Close; reopened, two more end the inning: IP 1, not 1 1/3.
                var scorebook = new ScorebookWindowTests();
                scorebook.Seed();
                ClassicGameEditor editor = scorebook.OpenNewGame();
                for (int slot = 1; slot <= 3; slot++)
                {
                    // The game is saved and closed after the first strikeout and reopened by its
                    // Oid. The second and third strikeouts then go into the reopened editor.
                    if (slot == 2)
                    {
                        ScorebookWindowTests.Click(editor, "saveAndCloseButton");
                        editor = new LanviTec.Forms.GameEntry.Common.GameManager().OpenExistingGame(StatChampDataLayer.StatChampDataObjects.Game.GameRecordingTypes.Classic, editor.EditOid);
                    }
                    ScorebookWindowTests.Select(editor, slot, 1);
                    ScorebookWindowTests.Click(editor, "struckOutSwingingButton");
                }
                ScorebookWindowTests.Click(editor, "saveAndCloseButton");
                List<string> rows = Preview(new PlayerBattingReportForm { StatisticsReportType = PlayerBattingReportForm.StatisticsTypes.Pitching });
                // G 1 and IP 1: the out recorded before the save and the two after it make one
                // whole inning.
                Assert.Contains(rows, r => r.Contains("|Bears 11|Bears|1|1|"));
            }
        }

        /// <summary>The pictures printed at dy below each text of the pages, by the text (a name).</summary>
        private static Dictionary<string, System.Drawing.Bitmap[]> Pictures(PrintingSystem ps, float dy)
        {
            // Keys a page's text bricks to the images whose top edge is exactly dy from the
            // text's. A text that repeats keeps only its last match, and the images are cast to
            // Bitmap.
            var pictures = new Dictionary<string, System.Drawing.Bitmap[]>();
            foreach (Page page in ps.Pages)
                foreach (Brick text in page.Bricks.Where(b => !string.IsNullOrEmpty(b.Text)))
                    pictures[text.Text] = page.Bricks.Where(b => b.Image != null && b.Rect.Top == text.Rect.Top + dy).Select(b => (System.Drawing.Bitmap)b.Image).ToArray();
            return pictures;
        }

        [Fact]
        public void CombinedPlayerStatisticsDrawsEachPlayersBallsInPlayAndPitchesWhereTheyWereEntered()
        {
            using (new TempDatabase())
            {
                ScoreAGame();
                Dictionary<string, System.Drawing.Bitmap[]> spreads = null;
                // Pictures 30 below each name: index 0 is the field sketch and index 1 the pitch
                // zone.
                Preview(new BasicPlayerStatisticsReportForm(), pages: ps => spreads = Pictures(ps, 30));
                // The field is drawn from 20, 2: the single to the left, the homer to the right; the fly-out has no place.
                System.Drawing.Bitmap none = spreads["Hawks 2"][0], single = spreads["Hawks 1"][0], homer = spreads["Hawks 3"][0];
                // The fly-out batter's sketch, which has no location, is the baseline. The single
                // differs from it at (60, 60) but matches it at (190, 50), and the homer differs
                // at (190, 50).
                Assert.NotEqual(none.GetPixel(60, 60), single.GetPixel(60, 60));
                Assert.Equal(none.GetPixel(190, 50), single.GetPixel(190, 50));
                Assert.NotEqual(none.GetPixel(190, 50), homer.GetPixel(190, 50));
                // The Bears' pitcher threw the three pitches; a batter threw none.
                foreach (int x in new[] { 40, 80, 120 })
                    Assert.NotEqual(spreads["Hawks 1"][1].GetPixel(x, 40), spreads["Bears 11"][1].GetPixel(x, 40));
            }
        }

        [Fact]
        public void TheStatisticsPanelsSeasonReportPrintsItsTitleAboveItsCaptions()
        {
            using (new TempDatabase())
            {
                var scorebook = new ScorebookWindowTests();
                scorebook.Seed();
                using (ClassicGameEditor editor = scorebook.OpenNewGame())
                {
                    // The panel's season item opens its own preview, read here as the latest open
                    // preview.
                    Field<DevExpress.XtraBars.BarItem>(Field<InGameStatisticsEditor>(editor, "inGameStatisticsEditor1"), "seasonStatsAllItem").PerformClick();
                    using (PreviewForm preview = Application.OpenForms.OfType<PreviewForm>().Last())
                    {
                        List<string> rows = Rows(Field<PrintingSystem>(preview, "ps"), false);
                        Assert.Equal("2026 Batting Statistics", rows[0]);
                        Assert.StartsWith("Player|G|AB|R|H|", rows[1]);
                        // The game counts for its starters, not for the bench player who never came in.
                        Assert.Contains(rows, r => r.StartsWith("Hawks 9|1|"));
                        Assert.Contains(rows, r => r.StartsWith("Hawks 10|0|"));
                    }
                }
            }
        }

        [Fact]
        public void PlayerHittingTrendsDrawsAGraphOfEachPlayersFiguresAfterEachGame()
        {
            using (new TempDatabase())
            {
                ScoreAGame();
                Dictionary<string, System.Drawing.Bitmap[]> graphs = null;
                // -188 takes the picture whose top is 188 above the player's name.
                Preview(new PlayerHittingTrendsReportForm(), pages: ps => graphs = Pictures(ps, -188));
                // The homer: SLG 4 (the top of the scale), H/G 1, SO/G 0 (the bottom), all at the first game's place.
                System.Drawing.Bitmap graph = graphs["Hawks 3"].Single();
                // All three series are read at x 40, the first game's place: SLG 4 at the top, H/G
                // 1 at y 122 and SO/G 0 at the bottom.
                Assert.Equal(System.Drawing.Color.Red.ToArgb(), graph.GetPixel(40, 10).ToArgb());
                Assert.Equal(System.Drawing.Color.DarkOrange.ToArgb(), graph.GetPixel(40, 122).ToArgb());
                Assert.Equal(System.Drawing.Color.Purple.ToArgb(), graph.GetPixel(40, 160).ToArgb());
            }
        }
    }
}
