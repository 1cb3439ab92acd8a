using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using StatChampDataLayer.StatChampDataObjects;
using StatChampDataLayer.StatChampDataObjects.TeamChildren;
using StatChampDataLayer.StatChampDataObjects.GameChildren;
using static StatChampDataLayer.StatChampDataObjects.CommonEnumerations;
using LanviTec.Reporting.Players.StatisticsReports.ReportControllers;


namespace LanviTec.Reporting.Teams.Common
{
    public class TeamStatisticsHelpers
    {

        #region Obtain team statistics

        /// <summary>
        /// Obtains the hitting statistics for a specific team and season.
        /// </summary>
        /// <param name="uow">The unit of work to use</param>
        /// <param name="teamOid">The oid of the team</param>
        /// <param name="seasonOid">The oid of the season</param>
        /// <returns>Team hitting stats</returns>
        public static HittingStatsEX GetTeamHittingStatistics(UnitOfWork uow, int teamOid, int seasonOid)
        {
            // Stats
            Team team = uow.GetObjectByKey<Team>(teamOid);
            HittingStatsEX stats = new HittingStatsEX();
            stats.TeamOid = teamOid;

            // Get the number of games that we've played in

            using (XPCollection<Game> gamesCol = new XPCollection<Game>(uow))
            {
                // Change events are suspended because the collection is only read for its count.
                gamesCol.SuspendChangedEvents();
                // Counts every game of the season with the team on either side, as the player
                // figures below are limited to that season.
                gamesCol.Criteria = CriteriaOperator.Parse("(AwayTeamOid=? OR HomeTeamOid=?) AND SeasonOid=?", teamOid, teamOid, seasonOid);
                stats.GamesPlayedIn = gamesCol.Count;
            }

            // For each roster member in each roster, get the stats..
            foreach(TeamRoster roster in team.Rosters)
            {
                // Only rosters for the requested season contribute. If none match, the result
                // holds just the team oid and game count.
                if (roster.SeasonOid == seasonOid)
                {
                    foreach (RosterMember member in roster.RosterMembers)
                    {
                        // Player figures are limited to this team and season, so a player's time
                        // with other teams is excluded.
                        HittingStatsEX memberStats = PlayerStatisticsHelpers.GetPlayerHittingStatistics(uow, member.PlayerOid, seasonOid, teamOid);
                        PlayerStatisticsHelpers.AccumulateHittingStatistics(stats, memberStats);
                    }
                }
            }
            return stats;
        }


        /// <summary>
        /// Obtains the fielding statistics for a specific team and season.
        /// </summary>
        /// <param name="uow">The unit of work to use</param>
        /// <param name="teamOid">The oid of the team</param>
        /// <param name="seasonOid">The oid of the season</param>
        /// <returns>Team fielding stats</returns>
        public static FieldingStatsEX GetTeamFieldingStatistics(UnitOfWork uow, int teamOid, int seasonOid)
        {
            // Team statistics
            Team team = uow.GetObjectByKey<Team>(teamOid);
            FieldingStatsEX stats = new FieldingStatsEX();
            stats.TeamOid = teamOid;

            // Get the number of games that we've played in
            using (XPCollection<Game> gamesCol = new XPCollection<Game>(uow))
            {
                gamesCol.SuspendChangedEvents();
                gamesCol.Criteria = CriteriaOperator.Parse("(AwayTeamOid=? OR HomeTeamOid=?) AND SeasonOid=?", teamOid, teamOid, seasonOid);
                stats.GamesPlayed = gamesCol.Count;
            }

            // For each roster member in each roster, get the stats..
            foreach (TeamRoster roster in team.Rosters)
            {
                if (roster.SeasonOid == seasonOid)
                {
                    foreach (RosterMember member in roster.RosterMembers)
                    {
                        // A player on more than one matching roster is fetched and added once per
                        // roster.
                        FieldingStatsEX memberStats = PlayerStatisticsHelpers.GetPlayerFieldingStatistics(uow, member.PlayerOid, seasonOid, teamOid);
                        PlayerStatisticsHelpers.AccumulateFieldingStatistics(stats, memberStats);
                    }
                }
            }
            return stats;
        }


        /// <summary>
        /// Obtains the pitching statistics for a specific team and season.
        /// </summary>
        /// <param name="uow">The unit of work to use</param>
        /// <param name="teamOid">The oid of the team</param>
        /// <param name="seasonOid">The oid of the season</param>
        /// <returns>Team pitching stats</returns>
        public static FieldingStatsEX GetTeamPitchingStatistics(UnitOfWork uow, int teamOid, int seasonOid)
        {
            // Team Pitching statistics
            Team team = uow.GetObjectByKey<Team>(teamOid);
            FieldingStatsEX stats = new FieldingStatsEX();
            stats.TeamOid = teamOid;

            // Get the number of games that we've played in
            using (XPCollection<Game> gamesCol = new XPCollection<Game>(uow))
            {
                gamesCol.SuspendChangedEvents();
                gamesCol.Criteria = CriteriaOperator.Parse("(AwayTeamOid=? OR HomeTeamOid=?) AND SeasonOid=?", teamOid, teamOid, seasonOid);
                stats.GamesPlayed = gamesCol.Count;
            }

            // For each roster member in each roster, get the stats..
            // We have to go through the game summaries to find which games
            // we pitched in..
            XPCollection<PlayerChange> pChangeCol = new XPCollection<PlayerChange>(uow);
            // The change collection is disposed in finally so it is released even if a player
            // lookup throws.
            try
            {
                pChangeCol.SuspendChangedEvents();
                // Only changes that put someone at pitcher are loaded; the per-member checks below
                // still match on player oid.
                pChangeCol.Criteria = new GroupOperator(GroupOperatorType.Or,
                                                    new BinaryOperator("PlayerOneNewPosition", FieldingPositions.Pitcher),
                                                    new BinaryOperator("PlayerTwoNewPosition", FieldingPositions.Pitcher));
                foreach (TeamRoster roster in team.Rosters)
                {
                    if (roster.SeasonOid == seasonOid)
                    {
                        foreach (RosterMember member in roster.RosterMembers)
                        {
                            bool didPitch = false;
                            // Scans every loaded change for each member, so the cost grows with
                            // members times changes. The changes are not limited to this team or
                            // season.
                            foreach (PlayerChange pChg in pChangeCol)
                            {
                                if (pChg.PlayerOneOid == member.PlayerOid && pChg.PlayerOneNewPosition == FieldingPositions.Pitcher)
                                {
                                    didPitch = true;
                                }
                                else if (pChg.PlayerTwoOid == member.PlayerOid && pChg.PlayerTwoNewPosition == FieldingPositions.Pitcher)
                                {
                                    didPitch = true;
                                }
                            }

                            // Players who never took the pitcher's position add nothing, so a
                            // roster without pitchers yields only the game count.
                            if (didPitch)
                            {
                                // The whole fielding record of each pitcher is added, not only
                                // figures from games where they pitched.
                                FieldingStatsEX memberStats = PlayerStatisticsHelpers.GetPlayerFieldingStatistics(uow, member.PlayerOid, seasonOid, teamOid);
                                PlayerStatisticsHelpers.AccumulateFieldingStatistics(stats, memberStats);
                            }
                        }
                    }
                }

            }
            // Dispose of the collection..
            finally
            {
                if (pChangeCol != null)
                {
                    pChangeCol.Dispose();
                }
            }


            //
            // Correct the innings pitched to allow for outs
            //
            if (stats.Thirds >= 3)
            {
                stats.InningsPitched += (stats.Thirds / 3);
                stats.Thirds = stats.Thirds - ((stats.Thirds / 3) * 3);
                // The value is already below 3 after the line above, so this leaves it unchanged.
                stats.Thirds %= 3;
            }
            return stats;

        }

        #endregion Obtain team statistics

    }
}
