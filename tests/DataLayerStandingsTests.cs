/*
 * Fills one season with four teams in two leagues and checks the standings tables built for it:
 * win-loss-tie record, winning percentage and games back. This is checked both within a league and
 * across all teams. It then gives one team a membership in the same league for another season and
 * checks that this does not change the league or division standings of the season asked for.
 */
using System.Data;
using System.Globalization;
using System.Linq;
using StatChampDataLayer.StandardDataAccess;
using StatChampDataLayer.StatChampDataObjects;
using StatChampDataLayer.StatChampDataObjects.LeagueChildren;
using StatChampDataLayer.StatChampDataObjects.TeamChildren;
using Xunit;

namespace Tests
{
    [Collection("XpoDefault")]
    public class DataLayerStandingsTests
    {
        /// <summary>
        /// Each team gets three rows for the one season: a visibility row, a membership in the
        /// given league and division, and a win-loss-tie record.
        /// </summary>
        static void AddTeam(string name, League league, Division division, int seasonOid, int wins, int losses, int ties)
        {
            var team = new Team { Name = name };
            team.SeasonVisibilities.Add(new SeasonVisibility { SeasonOid = seasonOid });
            team.LeagueMemberships.Add(new LeagueMembership { SeasonOid = seasonOid, LeagueOid = league.Oid, DivisionOid = division.Oid });
            team.TeamRecords.Add(new TeamRecord { SeasonOid = seasonOid, Wins = wins, Losses = losses, Ties = ties });
            team.Save();
        }

        [Fact]
        public void StandingsOfASeasonGiveRecordPercentageAndGamesBack()
        {
            using (var db = new TempDatabase())
            {
                var season = new Season { Name = "2025" };
                season.Save();
                var north = new League { Name = "North" };
                var east = new Division { Name = "East", SeasonOid = season.Oid };
                north.Divisions.Add(east);
                north.Save();
                var south = new League { Name = "South" };
                var west = new Division { Name = "West", SeasonOid = season.Oid };
                south.Divisions.Add(west);
                south.Save();
                AddTeam("Hawks", north, east, season.Oid, 8, 2, 0);
                AddTeam("Owls", north, east, season.Oid, 5, 4, 1);
                AddTeam("Crows", north, east, season.Oid, 3, 7, 0);
                AddTeam("Larks", south, west, season.Oid, 10, 0, 0);

                DataTable league = Teams.ProduceStandingsDataSet(season.Oid, north.Oid, Team.StandingsTypes.League, false).Tables["Standings"];
                // PCT counts ties in the total: Owls 5/(5+4+1) = 0.5. GB is half the leader's lead
                // in wins plus half its lead in losses: Owls ((8-5)+(4-2))/2 = 2.5, Crows
                // ((8-3)+(7-2))/2 = 5. Larks, in another league, are left out.
                Assert.Equal(new[] { "Hawks North East 8-2-0 0.8 GB 0", "Owls North East 5-4-1 0.5 GB 2.5", "Crows North East 3-7-0 0.3 GB 5" },
                    league.Rows.Cast<DataRow>().Select(r => string.Format(CultureInfo.InvariantCulture, "{0} {1} {2} {3}-{4}-{5} {6:0.##} GB {7:0.##}", r["Name"], r["League"], r["Division"], r["Wins"], r["Losses"], r["Ties"], r["PCT"], r["GB"])));

                // A league Oid of -1 with the Overall type compares all four teams.
                DataTable overall = Teams.ProduceStandingsDataSet(season.Oid, -1, Team.StandingsTypes.Overall, false).Tables[0];
                // Larks at 10-0 lead overall: Hawks ((10-8)+(2-0))/2 = 2, Owls (5+4)/2 = 4.5,
                // Crows (7+7)/2 = 7. The rows come back in this order, with the leader last.
                Assert.Equal(new[] { "Hawks 2", "Owls 4.5", "Crows 7", "Larks 0" }, overall.Rows.Cast<DataRow>().Select(r => string.Format(CultureInfo.InvariantCulture, "{0} {1:0.##}", r["Name"], r["GB"])));

                // A team in the North's East division only in another season is not compared with its teams.
                var before = new Season { Name = "2024" };
                before.Save();
                Team larks = new DevExpress.Xpo.XPCollection<Team>().Single(t => t.Name == "Larks");
                // Had this 2024 membership counted, the 10-0 Larks would lead North and Hawks
                // would be 2 games back instead of 0.
                larks.LeagueMemberships.Add(new LeagueMembership { SeasonOid = before.Oid, LeagueOid = north.Oid, DivisionOid = east.Oid });
                larks.Save();
                foreach (Team.StandingsTypes type in new[] { Team.StandingsTypes.League, Team.StandingsTypes.Division })
                    Assert.Equal(new[] { "0", "2.5", "5" }, Teams.ProduceStandingsDataSet(season.Oid, north.Oid, type, false).Tables["Standings"].Rows.Cast<DataRow>()
                        .Select(r => string.Format(CultureInfo.InvariantCulture, "{0:0.##}", r["GB"])));
            }
        }
    }
}
