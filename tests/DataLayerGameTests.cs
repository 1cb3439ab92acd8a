/*
 * Builds a fully scored GameEX in memory and copies it into a persistent Game twice. It then reads
 * the game back in a fresh session and checks it in three ways: the copy back to a GameEX
 * serializes to the same XML, the line score is right, and the per-player hitting and fielding
 * lines are right. A second test checks that games with no rosters still yield a fielding line.
 * The helpers AtBat, Hit and Out build at-bats step by step, and Out must run after AtBat because
 * it copies the out number already set on the outcome.
 */
using System.Drawing;
using System.IO;
using System.Xml.Serialization;
using DevExpress.Xpo;
using StatChampDataLayer.StatChampDataObjects;
using StatChampDataLayer.StatChampDataObjects.GameChildren;
using StatChampDataLayer.StatChampDataObjects.TeamChildren;
using Xunit;
using static StatChampDataLayer.StatChampDataObjects.CommonEnumerations;

namespace Tests
{
    [Collection("XpoDefault")]
    public class DataLayerGameTests
    {
        // Home fields in the top half: pitcher 101, catcher 102, shortstop 103. Away: batters
        // 201-204, pitcher 205, catcher 206.
        static AtBatEX AtBat(bool top, int batter, int pitcher, int catcher, BaseTypes reached, int outNumber, int balls, int strikes, int fouls, bool inPlay, params PitchTypes[] pitches)
        {
            // A top-of-inning at-bat has an away batter facing the home battery.
            var ab = new AtBatEX { TopOfInning = top, PlayerOid = batter, PitcherOid = pitcher, CatcherOid = catcher };
            ab.Outcome.BaseReached = reached;
            ab.Outcome.OutNumber = outNumber;
            // The pitch counts are set on their own and are not derived from the pitch list: an
            // at-bat can carry counts with no pitches listed at all.
            ab.Outcome.PitchCount = new PitchCountEX { BallCount = balls, StrikeCount = strikes, FoulCount = fouls, HasInplayPitch = inPlay };
            foreach (PitchTypes p in pitches)
                ab.Pitches.Add(new PitchEX { PitcherOid = pitcher, PitchType = p, SubType = PitchSubTypes.Curve, FoulStrike = p == PitchTypes.Foul, PitchLocation = new Point(3, 4) });
            return ab;
        }

        static AtBatEX Hit(AtBatEX ab, HitTypes type, AdvancementReasons reason)
        {
            // Undefined gives no hit descriptor, as for a walk; the batter still gets a
            // home-to-first advancement.
            ab.Outcome.HitDescriptor = type == HitTypes.Undefined ? null : new HitEX { HitType = type };
            // The advancement always ends at first, even when the outcome says the batter reached
            // second, third or home.
            ab.Outcome.HomeToFirstAdvancement = new BaseAdvancementEX { BatterOid = ab.PlayerOid, AdvancementReason = reason, DestinationBase = BaseTypes.First };
            return ab;
        }

        static AtBatEX Out(AtBatEX ab, OutTypes type, int fielder, int assistedBy)
        {
            // Assisted is true only for a positive assisting Oid, so 0 means an unassisted out.
            ab.Outcome.OutDescriptor = new OutEX { OutType = type, FielderOid = fielder, Assisted = assistedBy > 0, AssistedPlayerOid = assistedBy, OutNumber = ab.Outcome.OutNumber };
            return ab;
        }

        static GameEX ScoredGame(int seasonOid)
        {
            var game = new GameEX { SeasonOid = seasonOid, AwayTeamOid = 1, HomeTeamOid = 2, ScheduledInnings = 7, Location = "Field 2", Comments = "windy",
                UsingDummyAwayTeam = true, UsingDummyHomeTeam = true, AutoShowOutAssistWindow = false, AllAwayPlayersBat = true };
            var away = new TeamRosterEX { GameTeamType = GameTeamTypes.Away, GameRoster = true, SeasonOid = seasonOid, Name = "Away" };
            foreach (int oid in new[] { 201, 202, 203, 204, 205, 206 })
                away.RosterMembers.Add(new RosterMemberEX { PlayerOid = oid, BattingOrder = oid - 200, JerseyNumber = oid.ToString(), Position = FieldingPositions.LeftFielder });
            var home = new TeamRosterEX { GameTeamType = GameTeamTypes.Home, GameRoster = true, SeasonOid = seasonOid, Name = "Home" };
            foreach (int oid in new[] { 101, 102, 103 })
                home.RosterMembers.Add(new RosterMemberEX { PlayerOid = oid, BattingOrder = oid - 100, Position = (FieldingPositions)(oid - 100) });
            game.Rosters.Add(away);
            game.Rosters.Add(home);
            // The indexes are positions in Rosters and match the order of the two Add calls above.
            game.AwayTeamIndex = 0;
            game.HomeTeamIndex = 1;

            var first = new InningEX { InningNumber = 1 };
            // The first inning's top half gives the away side a single, a strikeout, a caught
            // stealing, a solo home run and a fly out. The bottom half gives the home side a walk
            // (scored as reaching home) and a double.
            first.AtBats.Add(Hit(AtBat(true, 201, 101, 102, BaseTypes.First, 0, 1, 1, 0, true, PitchTypes.Ball, PitchTypes.Strike, PitchTypes.InPlay), HitTypes.Single, AdvancementReasons.BatterGotHit));
            first.AtBats.Add(Out(AtBat(true, 202, 101, 102, BaseTypes.Undefined, 1, 0, 3, 1, false, PitchTypes.Strike, PitchTypes.Foul, PitchTypes.Strike), OutTypes.StrikeoutSwinging, 102, 0));
            // 203 at the plate; the out belongs to the runner 201, caught stealing second.
            AtBatEX caught = Out(AtBat(true, 203, 101, 102, BaseTypes.Undefined, 0, 1, 0, 0, false, PitchTypes.Ball), OutTypes.CaughtStealing, 103, 102);
            // RunnerOid charges the caught-stealing out to 201, not to the batter 203.
            caught.RunnerOid = 201;
            first.AtBats.Add(caught);
            AtBatEX homer = Hit(AtBat(true, 203, 101, 102, BaseTypes.Home, 0, 0, 0, 0, true, PitchTypes.InPlay), HitTypes.Homerun, AdvancementReasons.BatterGotHit);
            // One RBI: the bases were empty after 201 was caught stealing.
            homer.Outcome.RBICredited = 1;
            homer.Outcome.InPlayLocation = new Point(120, 40);
            first.AtBats.Add(homer);
            first.AtBats.Add(Out(AtBat(true, 204, 101, 102, BaseTypes.Undefined, 2, 0, 1, 0, true, PitchTypes.Strike, PitchTypes.InPlay), OutTypes.FliedOut, 103, 0));
            first.AtBats.Add(Hit(AtBat(false, 103, 205, 206, BaseTypes.Home, 0, 4, 0, 0, false), HitTypes.Undefined, AdvancementReasons.BatterWalked));
            first.AtBats.Add(Hit(AtBat(false, 101, 205, 206, BaseTypes.Second, 0, 0, 0, 0, true), HitTypes.Double, AdvancementReasons.BatterGotHit));
            var second = new InningEX { InningNumber = 2 };
            // This at-bat has counts (2 balls, in play) but no listed pitches.
            second.AtBats.Add(Hit(AtBat(true, 202, 101, 102, BaseTypes.Third, 0, 2, 0, 0, true), HitTypes.Triple, AdvancementReasons.BatterGotHit));
            game.Innings.Add(first);
            game.Innings.Add(second);

            game.PlayerChanges.Add(new PlayerChangeEX { ChangeType = PlayerChangeTypes.StartingPlayer, PlayerOneOid = 101, PlayerOneIsStarter = true, TopOfInning = false, InningNumber = 1, PlayerOneNewPosition = FieldingPositions.Pitcher });
            // 207 is not on either roster; the pinch hit is recorded only as a player change.
            game.PlayerChanges.Add(new PlayerChangeEX { ChangeType = PlayerChangeTypes.PinchHitter, PlayerOneOid = 204, PlayerTwoOid = 207, TopOfInning = true, InningNumber = 2, OutsBeforeChange = 1, SubstitutionComments = "bats for 204" });
            game.FieldingStatistics.Add(new FieldingStatsEX { FielderOid = 103, Errors = 1 });
            return game;
        }

        static string Dump(GameEX game)
        {
            var overrides = new XmlAttributeOverrides();
            // FieldingStatistics is left out of the XML, so the round-trip comparison does not
            // cover it; the stored Errors value is checked on its own afterwards.
            overrides.Add(typeof(GameEX), "FieldingStatistics", new XmlAttributes { XmlIgnore = true });
            var writer = new StringWriter();
            new XmlSerializer(typeof(GameEX), overrides).Serialize(writer, game);
            return writer.ToString();
        }

        [Fact]
        public void ScoredGameIsSavedReadBackWholeAndGivesItsLineScoreAndPlayerLines()
        {
            using (var db = new TempDatabase())
            {
                var season = new Season { Name = "2025" };
                season.Save();
                GameEX scored = ScoredGame(season.Oid);

                // As the scorebook saves: the game lives in the default session.
                var game = new Game(Session.DefaultSession);
                // The Game is passed by ref and filled from the GameEX; the next Save stores it
                // and its children in the default session.
                scored.TransferGameEXToGame(ref game);
                game.Save();
                // Saved again as the editor does on every save: the children are replaced, not doubled.
                scored.TransferGameEXToGame(ref game);
                game.Save();

                using (Session r = db.NewSession())
                {
                    // The separate session reads the game as stored, not the in-memory objects of
                    // the default session.
                    Game stored = r.GetObjectByKey<Game>(game.Oid);
                    var copy = new GameEX();
                    stored.TransferToGameEX(ref copy);
                    Assert.Equal(Dump(scored), Dump(copy));
                    Assert.Equal(1, copy.FieldingStatistics[0].Errors);

                    // Away: 1 run (the home run), 3 hits (single, home run, triple) and 0 errors.
                    // Home: 1 run (the walk scored as reaching home), 1 hit (the double) and 1
                    // error, charged to 103, a home fielder.
                    Assert.Equal(new[] { 1, 3, 0, 1, 1, 1 }, new[] { stored.GetRuns(true), stored.GetHits(true), stored.GetErrors(true), stored.GetRuns(false), stored.GetHits(false), stored.GetErrors(false) });
                    // Inning 1 gives one run to each side; inning 2's triple scores none.
                    Assert.Equal(new[] { 1, 1, 0 }, new[] { stored.Innings[0].GetInningRuns(true), stored.Innings[0].GetInningRuns(false), stored.Innings[1].GetInningRuns(true) });

                    HittingStatsEX runner = stored.GetPlayerHittingStats(201);
                    // 201's caught stealing is counted from the at-bat where 203 was batting,
                    // through RunnerOid.
                    Assert.Equal(new[] { 1, 1, 1, 1, 1 }, new[] { runner.TotalAtBats, runner.Singles, runner.CaughtStealing, runner.StolenBaseAttempts, runner.OutsMade });
                    HittingStatsEX slugger = stored.GetPlayerHittingStats(203);
                    // 203 batted twice, but only the home run counts as an at-bat; the home run
                    // gives 4 total bases, 1 RBI and 1 run.
                    Assert.Equal(new[] { 1, 1, 4, 1, 1 }, new[] { slugger.TotalAtBats, slugger.Homeruns, slugger.TotalBases, slugger.RBIs, slugger.RunsScored });

                    // 101 threw 4 balls, 5 strikes, 1 foul and 4 in play, one foul being a strike.
                    FieldingStatsEX pitcher = stored.GetPlayerFieldingStats(101);
                    // The 13 comes from the pitch counts, not the PitchEX lists, which hold only
                    // 10 pitches. Summed over 101's six at-bats, the counts are 4 balls, 5
                    // strikes, 1 foul and 4 in play, which makes 14; the foul that was also a
                    // strike is counted once, giving 13. All 13 are starter pitches, because 101
                    // is the starting pitcher.
                    Assert.Equal(new[] { 13, 13, 1, 0, 2, 1, 3, 1, 1, 1, 0 }, new[] { pitcher.TotalPitches, pitcher.StarterOnlyTotalPitches, pitcher.GamesStarted, pitcher.InningsPitched, pitcher.Thirds,
                        pitcher.PitchingStrikeouts, pitcher.HitsGivenUp, pitcher.PitchingRunsGivenUp, pitcher.PitchingHRGivenUp, pitcher.InningsPlayed, pitcher.ThirdsPlayed });
                    FieldingStatsEX catcher = stored.GetPlayerFieldingStats(102);
                    // The strikeout is 102's unassisted putout, and the assist on the caught
                    // stealing gives 102 one assist and one caught stealing.
                    Assert.Equal(new[] { 1, 1, 1, 1 }, new[] { catcher.Putouts, catcher.UAPutouts, catcher.Assists, catcher.CaughtStealing });
                    FieldingStatsEX shortstop = stored.GetPlayerFieldingStats(103);
                    // 103 has two putouts: the caught stealing, which 102 assisted, and the fly
                    // out, which was unassisted.
                    Assert.Equal(new[] { 2, 1 }, new[] { shortstop.Putouts, shortstop.UAPutouts });
                }
            }
        }

        [Fact]
        public void FieldingLineOfAGameWithoutAnAwayRosterIsComputed()
        {
            using (new TempDatabase())
            {
                // Neither type has rosters here, yet both return a zeroed line instead of failing.
                // The persistent Game is built inside TempDatabase so that it has a default
                // session to belong to.
                Assert.Equal(0, new Game().GetPlayerFieldingStats(101).InningsPitched);
                Assert.Equal(0, new GameEX().GetPlayerFieldingStats(101).InningsPitched);
            }
        }
    }
}
