using System.Collections.Generic;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using StatChampDataLayer.StatChampDataObjects;
using StatChampDataLayer.StatChampDataObjects.TeamChildren;

namespace LanviTec.Reporting.Common
{
    /// <summary>
    /// The teams and players a statistics report covers, chosen the way PlayerBattingReport
    /// chooses them: all of them, those of a league, or those of a team.
    /// </summary>
    public static class ReportSelection
    {
        /// <summary>
        /// Teams that are not dummies; with a league Oid, only those with a membership in that
        /// league for the season (for any season when seasonOid is not positive).
        /// </summary>
        public static List<Team> GetTeams(UnitOfWork uow, int leagueOid, int seasonOid)
        {
            CriteriaOperator criteria = CriteriaOperator.Parse("IsDummyTeam=?", false);
            if (leagueOid > 0)
            {
                CriteriaOperator membership = seasonOid > 0
                    ? new GroupOperator(new BinaryOperator("LeagueOid", leagueOid), new BinaryOperator("SeasonOid", seasonOid))
                    : (CriteriaOperator)new BinaryOperator("LeagueOid", leagueOid);
                criteria = new GroupOperator(criteria, new ContainsOperator("LeagueMemberships", membership));
            }
            using (XPCollection<Team> teams = new XPCollection<Team>(uow))
            {
                teams.Criteria = criteria;
                return new List<Team>(teams);
            }
        }

        /// <summary>
        /// Every player who is not a dummy, or, for a league or a team, each member of the
        /// matching teams' rosters of the season (of any season when seasonOid is not positive),
        /// once.
        /// </summary>
        public static List<Player> GetPlayers(UnitOfWork uow, int leagueOid, int teamOid, int seasonOid)
        {
            List<Player> players = new List<Player>();
            if (leagueOid <= 0 && teamOid <= 0)
            {
                using (XPCollection<Player> all = new XPCollection<Player>(uow))
                {
                    all.Criteria = CriteriaOperator.Parse("DummyPlayer=?", false);
                    players.AddRange(all);
                }
                return players;
            }
            List<Team> teams = GetTeams(uow, leagueOid, seasonOid);
            foreach (Team team in teams)
            {
                if (teamOid > 0 && team.Oid != teamOid)
                    continue;
                foreach (TeamRoster roster in team.Rosters)
                {
                    if (seasonOid > 0 && roster.SeasonOid != seasonOid)
                        continue;
                    foreach (RosterMember member in roster.RosterMembers)
                    {
                        Player player = uow.GetObjectByKey<Player>(member.PlayerOid);
                        if (player != null && !players.Contains(player))
                            players.Add(player);
                    }
                }
            }
            return players;
        }

        /// <summary>
        /// "n", "n t/3" or "t/3" innings, with thirds past three carried into whole innings.
        /// </summary>
        public static string FormatInnings(int innings, int thirds)
        {
            innings += thirds / 3;
            thirds %= 3;
            if (thirds == 0)
                return innings.ToString();
            return (innings > 0 ? innings + " " : "") + thirds + "/3";
        }
    }
}
