/*
 * Builds a season's team fielding table the same way as the batting report. CreateReport picks the
 * teams through ReportSelection, passing FilterOid only under TeamBattingReport's League filter.
 * It gathers each team's fielding totals from TeamStatisticsHelpers, sorts them with this
 * namespace's ListSorter and sets them as Rows. GetTitle and GetCellText read uow, seasonOid, the
 * sorted list and the name map, so they depend on CreateReport having run.
 */
using System.Collections.Generic;
using DevExpress.Xpo;
using LanviTec.Reporting.Common;
using LanviTec.Reporting.Teams.Common;
using StatChampDataLayer.StatChampDataObjects;
using StatChampDataLayer.StatChampDataObjects.GameChildren;

namespace LanviTec.Reporting.Teams.Statistics.TeamFielding
{
    /// <summary>
    /// Team fielding statistics of a season, one row per team, highest fielding percentage first.
    /// Set ReportFilter and FilterOid before CreateReport.
    /// </summary>
    public class TeamFieldingReport : StatisticsTableReport
    {
        private List<FieldingStatsEX> statisticsSource = new List<FieldingStatsEX>();
        /// <summary>
        /// Dictionary.Add throws on a repeated team Oid, so each team may come back from GetTeams
        /// only once, and CreateReport may run only once per instance.
        /// </summary>
        private Dictionary<int, string> teamNames = new Dictionary<int, string>();
        private UnitOfWork uow;
        private int seasonOid = -1;

        /// <summary>
        /// The 11 headers and 11 widths match by position columns 0 to 10 of GetCellText.
        /// </summary>
        public TeamFieldingReport()
            : base(new string[] { "RK", "Team", "G", "TC", "PO", "A", "E", "PB", "SB", "CS", "FPCT" },
                   new int[] { 30, 227, 50, 60, 60, 60, 60, 60, 60, 60, 70 })
        {
        }

        public int FilterOid { get; set; } = -1;

        public TeamBattingReport.ReportFilterTypes ReportFilter { get; set; }

        public void CreateReport(UnitOfWork uow, int seasonOid)
        {
            this.uow = uow;
            this.seasonOid = seasonOid;
            foreach (Team team in ReportSelection.GetTeams(uow, ReportFilter == TeamBattingReport.ReportFilterTypes.League ? FilterOid : -1, seasonOid))
            {
                teamNames.Add(team.Oid, team.Name);
                statisticsSource.Add(TeamStatisticsHelpers.GetTeamFieldingStatistics(uow, team.Oid, seasonOid));
            }
            // Sorting before Rows is set is what makes the rank column in GetCellText follow the
            // sort order.
            statisticsSource.Sort(new ListSorter());
            this.Rows = statisticsSource;
        }

        protected override string GetTitle()
        {
            // When seasonOid is 0 or below, the title starts at "Team Fielding Statistics" with no
            // season name.
            string title = (seasonOid > 0 ? uow.GetObjectByKey<Season>(seasonOid).Name + " " : "") + "Team Fielding Statistics";
            if (ReportFilter == TeamBattingReport.ReportFilterTypes.League)
                return title + " for " + uow.GetObjectByKey<League>(FilterOid).Name;
            return title + " for All Teams";
        }

        protected override string GetCellText(int column)
        {
            FieldingStatsEX s = statisticsSource[CurrentRowIndex];
            switch (column)
            {
                // The rank is the position plus one: the first row after sorting shows "1".
                case 0: return (CurrentRowIndex + 1).ToString();
                case 1: return teamNames[s.TeamOid];
                case 2: return s.GamesPlayed.ToString();
                case 3: return s.TotalChances.ToString();
                case 4: return s.Putouts.ToString();
                case 5: return s.Assists.ToString();
                case 6: return s.Errors.ToString();
                case 7: return s.PassedBalls.ToString();
                case 8: return s.StolenOn.ToString();
                case 9: return s.CaughtStealing.ToString();
                // Covers column 10 (FPCT) and any higher column; "#.000" shows 0.984 as ".984" and
                // 1 as "1.000".
                default: return string.Format("{0:#.000}", s.FieldingPCT);
            }
        }
    }
}
