/*
 * Saves a league, a player and a team with all their child collections in one session. It then
 * loads them by Oid in a second session and checks that every child and every derived name read
 * back. Oids are kept as plain ints, because objects of the first session are not used once it is
 * disposed. The derived values include the season, league, division and player names resolved from
 * stored Oids, the positions string, and a single contact row shared by two parents.
 */
using DevExpress.Xpo;
using StatChampDataLayer.StatChampDataObjects;
using StatChampDataLayer.StatChampDataObjects.LeagueChildren;
using StatChampDataLayer.StatChampDataObjects.PlayerChildren;
using StatChampDataLayer.StatChampDataObjects.TeamChildren;
using Xunit;

namespace Tests
{
    [Collection("XpoDefault")]
    public class DataLayerObjectsTests
    {
        [Fact]
        public void LeagueTeamAndPlayerWithTheirChildrenReadBackWholeInANewSession()
        {
            using (var db = new TempDatabase())
            {
                // XPO gives new objects their Oid only on Save. That is why every Oid here is read
                // after the matching Save, and why the league and player are saved before the rows
                // that refer to them.
                int leagueOid, teamOid, playerOid, seasonOid, divisionOid;
                using (Session s = db.NewSession())
                {
                    var season = new Season(s) { Name = "2025" };
                    season.Save();
                    seasonOid = season.Oid;
                    // The contact is never saved on its own; it is stored through the league and
                    // team that hold it.
                    var coach = new Contact(s) { Name = "Pat Coach" };

                    var league = new League(s) { Name = "North", Location = "Oslo" };
                    var division = new Division(s) { Name = "East", SeasonOid = seasonOid };
                    league.Divisions.Add(division);
                    league.FeeStructures.Add(new LeagueFeeStructure(s) { SeasonOid = seasonOid, PerTeamFee = 100m, PerPlayerFee = 12.5m });
                    league.SeasonVisibilities.Add(new SeasonVisibility(s) { SeasonOid = seasonOid });
                    league.Contacts.Add(coach);
                    league.Save();
                    leagueOid = league.Oid;
                    // The division is read after league.Save, because the team membership below
                    // needs its Oid.
                    divisionOid = division.Oid;

                    var player = new Player(s) { Name = "Ann Lee", JerseyNumber = "7", PrimaryPosition = CommonEnumerations.FieldingPositions.Catcher };
                    player.AdditionalPositions.Add(new AdditionalPosition(s) { Position = CommonEnumerations.FieldingPositions.FirstBaseman });
                    player.Eligibilities.Add(new LeagueEligibility(s) { SeasonOid = seasonOid, LeagueOid = leagueOid });
                    player.FeeStructures.Add(new PlayerFeeStructure(s) { SeasonOid = seasonOid, OwedToLeague = 40m, PaidToLeague = 15m });
                    // This visibility has no season Oid, only AllSeasons.
                    player.SeasonVisibilities.Add(new SeasonVisibility(s) { AllSeasons = true });
                    player.Save();
                    playerOid = player.Oid;

                    var team = new Team(s) { Name = "Hawks" };
                    team.TeamRecords.Add(new TeamRecord(s) { SeasonOid = seasonOid, Wins = 6, Losses = 3, Ties = 1 });
                    team.LeagueMemberships.Add(new LeagueMembership(s) { SeasonOid = seasonOid, LeagueOid = leagueOid, DivisionOid = divisionOid });
                    var roster = new TeamRoster(s) { SeasonOid = seasonOid, Name = "Hawks 2025" };
                    roster.RosterMembers.Add(new RosterMember(s) { PlayerOid = playerOid, BattingOrder = 1, JerseyNumber = "7", Position = CommonEnumerations.FieldingPositions.Catcher });
                    team.Rosters.Add(roster);
                    team.FeeStructures.Add(new TeamFeeStructure(s) { SeasonOid = seasonOid, PerPlayerFee = 20m });
                    team.SeasonVisibilities.Add(new SeasonVisibility(s) { SeasonOid = seasonOid });
                    team.Contacts.Add(coach);
                    team.Save();
                    teamOid = team.Oid;
                }

                using (Session r = db.NewSession())
                {
                    League league = r.GetObjectByKey<League>(leagueOid);
                    // ParentType is not set above, yet it reads back as League.
                    Assert.Equal(new object[] { "North", "Oslo", Contactable.ParentTypes.League }, new object[] { league.Name, league.Location, league.ParentType });
                    Division division = (Division)league.Divisions[0];
                    // SeasonName is worked out from the stored SeasonOid.
                    Assert.Equal(new object[] { "East", "2025" }, new object[] { division.Name, division.SeasonName });
                    Assert.Equal(12.5m, ((LeagueFeeStructure)league.FeeStructures[0]).PerPlayerFee);
                    Assert.Equal(seasonOid, ((SeasonVisibility)league.SeasonVisibilities[0]).SeasonOid);

                    Team team = r.GetObjectByKey<Team>(teamOid);
                    TeamRecord record = team.GetRecordBySeasonOid(seasonOid);
                    Assert.Equal(new[] { 6, 3, 1 }, new[] { record.Wins, record.Losses, record.Ties });
                    LeagueMembership membership = team.GetMembershipBySeasonOid(seasonOid);
                    // All three names are looked up from the Oids stored in the membership.
                    Assert.Equal(new[] { "North", "East", "2025" }, new[] { membership.LeagueName, membership.DivisionName, membership.SeasonName });
                    TeamRoster roster = (TeamRoster)team.Rosters[0];
                    RosterMember member = (RosterMember)roster.RosterMembers[0];
                    Assert.Equal(new object[] { "Hawks 2025", "Ann Lee", 1, CommonEnumerations.FieldingPositions.Catcher }, new object[] { roster.Name, member.PlayerName, member.BattingOrder, member.Position });
                    Assert.Equal(20m, ((TeamFeeStructure)team.FeeStructures[0]).PerPlayerFee);
                    // The team has exactly one visibility row; it is not doubled when the save
                    // cascades.
                    Assert.Single(team.SeasonVisibilities);

                    // The contact is one row linked to both the league and the team.
                    Contact coach = (Contact)team.Contacts[0];
                    Assert.Same(coach, league.Contacts[0]);
                    // Saving through two parents makes one contact with two parent links, not two
                    // copies.
                    Assert.Equal(2, coach.ContactableParents.Count);

                    Player player = r.GetObjectByKey<Player>(playerOid);
                    // The primary position comes first, then each additional one, joined by
                    // commas: Catcher and FirstBaseman give "C,1B".
                    Assert.Equal(new object[] { "Ann Lee", "7", "C,1B" }, new object[] { player.Name, player.JerseyNumber, player.AllPositionsString });
                    Assert.Equal("North", ((LeagueEligibility)player.Eligibilities[0]).LeagueName);
                    // The amount still owed is 40 - 15 = 25.
                    Assert.Equal(25m, ((PlayerFeeStructure)player.FeeStructures[0]).OwedToLeague - ((PlayerFeeStructure)player.FeeStructures[0]).PaidToLeague);
                    Assert.True(((SeasonVisibility)player.SeasonVisibilities[0]).AllSeasons);
                }
            }
        }
    }
}
