/*
 * CreateReport turns ReportFilter and FilterOid into a league Oid or a team Oid for
 * ReportSelection.GetPlayers. It then fetches each player's fielding statistics and sorts them
 * with ListSorter. players is keyed by Oid, so each sorted row can find its player through
 * FielderOid. GetTitle and GetCellText read the season and the filter again at print time, so both
 * must still hold the values used by CreateReport.
 */
using System.Collections.Generic;
using DevExpress.Xpo;
using LanviTec.Reporting.Common;
using LanviTec.Reporting.Players.StatisticsReports.PlayerBatting;
using LanviTec.Reporting.Players.StatisticsReports.ReportControllers;
using StatChampDataLayer.StatChampDataObjects;
using StatChampDataLayer.StatChampDataObjects.GameChildren;

namespace LanviTec.Reporting.Players.StatisticsReports.PlayerFielding
{
    /// <summary>
    /// Fielding statistics, one row per player, highest fielding percentage first, for a season or
    /// (season -1) the career. Set ReportFilter and FilterOid before CreateReport.
    /// </summary>
    public class PlayerFieldingReport : StatisticsTableReport
    {
        private List<FieldingStatsEX> statisticsSource = new List<FieldingStatsEX>();
        /// <summary>
        /// Keyed by Oid, so a player returned twice makes Add throw.
        /// </summary>
        private Dictionary<int, Player> players = new Dictionary<int, Player>();
        private UnitOfWork uow;
        private int seasonOid = -1;

        public PlayerFieldingReport()
            : base(new string[] { "RK", "Name", "Team", "G", "TC", "PO", "A", "E", "PB", "SB", "CS", "FPCT" },
                   new int[] { 30, 180, 160, 45, 55, 55, 55, 55, 55, 55, 55, 70 })
        {
        }

        public int FilterOid { get; set; } = -1;

        public PlayerBattingReport.ReportFilterTypes ReportFilter { get; set; }

        public void CreateReport(UnitOfWork uow, int seasonOid)
        {
            this.uow = uow;
            this.seasonOid = seasonOid;
            // Only the filter that matches passes FilterOid on; the other gets -1, so None sends
            // -1 for both.
            int leagueOid = ReportFilter == PlayerBattingReport.ReportFilterTypes.League ? FilterOid : -1;
            int teamOid = ReportFilter == PlayerBattingReport.ReportFilterTypes.Team ? FilterOid : -1;
            foreach (Player p in ReportSelection.GetPlayers(uow, leagueOid, teamOid, seasonOid))
            {
                players.Add(p.Oid, p);
                statisticsSource.Add(PlayerStatisticsHelpers.GetPlayerFieldingStatistics(uow, p.Oid, seasonOid, -1));
            }
            // The ranks in column 0 follow this sorted order.
            statisticsSource.Sort(new ListSorter());
            this.Rows = statisticsSource;
        }

        protected override string GetTitle()
        {
            string title = (seasonOid > 0 ? uow.GetObjectByKey<Season>(seasonOid).Name : "Career") + " Fielding Statistics";
            switch (ReportFilter)
            {
                case PlayerBattingReport.ReportFilterTypes.League:
                    // FilterOid must name a league, or for the Team case a team, that the unit of
                    // work can load.
                    return title + " for " + uow.GetObjectByKey<League>(FilterOid).Name;
                case PlayerBattingReport.ReportFilterTypes.Team:
                    return title + " for " + uow.GetObjectByKey<Team>(FilterOid).Name;
            }
            return title + " for All Players";
        }

        protected override string GetCellText(int column)
        {
            FieldingStatsEX s = statisticsSource[CurrentRowIndex];
            switch (column)
            {
                // The rank is the 1-based position after sorting, so tied players still get
                // different ranks.
                case 0: return (CurrentRowIndex + 1).ToString();
                case 1: return players[s.FielderOid].Name;
                // The team column is filled only for a single season; for the career it is blank.
                case 2: return seasonOid > 0 ? players[s.FielderOid].GetPlaysForString(seasonOid) : "";
                case 3: return s.GamesPlayed.ToString();
                case 4: return s.TotalChances.ToString();
                case 5: return s.Putouts.ToString();
                case 6: return s.Assists.ToString();
                case 7: return s.Errors.ToString();
                case 8: return s.PassedBalls.ToString();
                case 9: return s.StolenOn.ToString();
                case 10: return s.CaughtStealing.ToString();
                // Column 11 and any higher index end up here, showing fielding percentage as
                // #.000, so 0.9754 prints as .975.
                default: return string.Format("{0:#.000}", s.FieldingPCT);
            }
        }
    }
}
