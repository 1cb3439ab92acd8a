/*
 * Checks the season-filtered lists and the look-ups by Oid that the data cache helpers give,
 * against a temporary database. Most objects here are built without a session and saved through
 * XPO's default session. The lists are then read either through a separate session passed in, or
 * through helpers that take no session at all. Sharing the "XpoDefault" collection keeps xUnit
 * from running these tests at the same time as the other classes that touch the same static XPO
 * state.
 */
using System.Linq;
using DevExpress.Xpo;
using StatChampDataLayer.DataCache;
using StatChampDataLayer.StatChampDataObjects;
using StatChampDataLayer.StatChampDataObjects.CoachChildren;
using StatChampDataLayer.StatChampDataObjects.ContactChildren;
using StatChampDataLayer.StatChampDataObjects.LeagueChildren;
using StatChampDataLayer.StatChampDataObjects.ScheduleTaskChildren;
using Xunit;

namespace Tests
{
    [Collection("XpoDefault")]
    public class DataLayerCacheTests
    {
        /// <summary>
        /// Adds one visibility row and then saves the item. The row carries a season Oid, or
        /// AllSeasons with -1 as the season. Only League, Team and Player get the row; any other
        /// Contactable is saved without one.
        /// </summary>
        static T Visible<T>(T item, int seasonOid, bool allSeasons) where T : Contactable
        {
            var visibility = new SeasonVisibility { SeasonOid = seasonOid, AllSeasons = allSeasons };
            if (item is League league) league.SeasonVisibilities.Add(visibility);
            if (item is Team team) team.SeasonVisibilities.Add(visibility);
            if (item is Player player) player.SeasonVisibilities.Add(visibility);
            item.Save();
            return item;
        }

        [Fact]
        public void SeasonVisibleListsAndLookupsByOid()
        {
            using (var db = new TempDatabase())
            {
                var thisYear = new Season { Name = "2025" };
                thisYear.Save();
                var lastYear = new Season { Name = "2024" };
                lastYear.Save();
                // Oids are read only after Save, because the visibility and division rows below
                // refer to the seasons by number.
                int now = thisYear.Oid, before = lastYear.Oid;

                League north = Visible(new League { Name = "North" }, now, false);
                north.Divisions.Add(new Division { Name = "East", SeasonOid = now });
                north.Divisions.Add(new Division { Name = "West", SeasonOid = now });
                north.Save();
                Visible(new League { Name = "Open" }, -1, true);
                Visible(new League { Name = "Old" }, before, false);
                Visible(new Team { Name = "Hawks" }, now, false);
                // The dummy team is visible in the current season like Hawks, so its absence from
                // the team list below shows that dummies are filtered out.
                Visible(new Team { Name = "Fill-ins", IsDummyTeam = true }, now, false);
                Visible(new Team { Name = "Gone" }, before, false);
                // Ann and Extra are visible in every season; only the dummy flag tells them apart.
                Visible(new Player { Name = "Ann" }, -1, true);
                Visible(new Player { Name = "Extra", DummyPlayer = true }, -1, true);
                new LeagueType { Name = "Recreational" }.Save();
                var travel = new LeagueType { Name = "Travel" };
                travel.Save();
                new ContactType { Name = "Parent" }.Save();
                var umpire = new ContactType { Name = "Umpire" };
                umpire.Save();
                new CoachType { Name = "Head" }.Save();
                var assistant = new CoachType { Name = "Assistant" };
                assistant.Save();
                new SchedulerResource { Name = "Field 1" }.Save();
                var field2 = new SchedulerResource { Name = "Field 2" };
                field2.Save();

                // A fresh session reads back rows saved through the default session, so
                // GetLeagues, GetTeams and GetPlayers are checked against stored data.
                using (Session s = db.NewSession())
                {
                    // North is visible in the season directly and Open through AllSeasons; Old
                    // belongs only to last year. The names are sorted because the test does not
                    // fix the order in which the leagues come back.
                    Assert.Equal(new[] { "North", "Open" }, CommonData.GetLeagues(s, now).Cast<League>().Select(l => l.Name).OrderBy(n => n));
                    // Only Hawks is left: Fill-ins is a dummy team and Gone is visible only last
                    // year.
                    Assert.Equal(new[] { "Hawks" }, CommonData.GetTeams(s, now).Cast<Team>().Select(t => t.Name));
                    Assert.Equal(new[] { "Ann" }, CommonData.GetPlayers(s, now).Cast<Player>().Select(p => p.Name));
                }
                Assert.Equal(new[] { "North", "Open" }, CommonLeagueData.GetVisibleLeagues(now).Cast<League>().Select(l => l.Name).OrderBy(n => n));
                // The divisions come back in the order they were added, East then West.
                Assert.Equal(new[] { "East", "West" }, CommonLeagueData.GetLeagueDivisions(north.Oid).Cast<Division>().Select(d => d.Name));

                Assert.Equal("Travel", CommonDataFunctions.GetLeagueType(travel.Oid).Name);
                Assert.Equal("Umpire", CommonDataFunctions.GetContactType(umpire.Oid).Name);
                Assert.Equal("Assistant", CommonDataFunctions.GetCoachType(assistant.Oid).Name);
                Assert.Equal("2024", CommonDataFunctions.GetSeason(before).Name);
                Assert.Equal("Field 2", CommonDataFunctions.GetResource(field2.Oid).Name);
                // An Oid that matches no season gives null, not an exception.
                Assert.Null(CommonDataFunctions.GetSeason(9999));
                Assert.Equal("North", CommonDataFunctions.GetLeague(north.Oid).Name);
                // Index 1 is West, the second division added to North.
                Assert.Equal("West", CommonDataFunctions.GetDivision(((Division)north.Divisions[1]).Oid).Name);
            }
        }
    }
}
