/*
 * Builds a season's team batting table for a StatisticsTableReport base. CreateReport asks
 * ReportSelection for the teams: those of one league, or -1 in place of a league Oid. It collects
 * each team's hitting totals from TeamStatisticsHelpers, sorts them and hands the list to the base
 * as Rows. The base then calls GetTitle and GetCellText, which read the fields that CreateReport
 * filled, so CreateReport must run first.
 */
using System.Collections.Generic;
using DevExpress.Xpo;
using LanviTec.Reporting.Common;
using LanviTec.Reporting.Teams.Common;
using StatChampDataLayer.StatChampDataObjects;
using StatChampDataLayer.StatChampDataObjects.GameChildren;

namespace LanviTec.Reporting.Teams.Statistics
{
    /// <summary>
    /// Team batting statistics of a season, one row per team, highest batting average first. Set
    /// ReportFilter and FilterOid before CreateReport.
    /// </summary>
    public class TeamBattingReport : StatisticsTableReport
    {
        /// <summary>
        /// Sorted row data; a row's index in this list is the CurrentRowIndex that GetCellText
        /// reads.
        /// </summary>
        private List<HittingStatsEX> statisticsSource = new List<HittingStatsEX>();
        /// <summary>
        /// Team names by Oid, filled alongside the rows so that column 1 can look up a row's
        /// TeamOid. Dictionary.Add throws on a repeated Oid, and a second CreateReport call on one
        /// instance would repeat every Oid.
        /// </summary>
        private Dictionary<int, string> teamNames = new Dictionary<int, string>();
        private UnitOfWork uow;
        private int seasonOid = -1;

        /// <summary>
        /// The 19 headers and 19 widths match by position the column numbers 0 to 18 of
        /// GetCellText.
        /// </summary>
        public TeamBattingReport()
            : base(new string[] { "RK", "Team", "G", "AB", "R", "H", "2B", "3B", "HR", "TB", "RBI", "BB", "SO", "SB", "CS", "BA", "OBP", "SLG", "OPS" },
                   new int[] { 30, 187, 36, 40, 36, 36, 36, 36, 36, 36, 40, 36, 36, 36, 36, 50, 50, 50, 50 })
        {
        }

        /// <summary>
        /// The Oid of the league named by ReportFilter. The default is -1.
        /// </summary>
        public int FilterOid { get; set; } = -1;

        public ReportFilterTypes ReportFilter { get; set; }

        public void CreateReport(UnitOfWork uow, int seasonOid)
        {
            this.uow = uow;
            this.seasonOid = seasonOid;
            // FilterOid is passed only under the League filter; with None it is ignored.
            foreach (Team team in ReportSelection.GetTeams(uow, ReportFilter == ReportFilterTypes.League ? FilterOid : -1, seasonOid))
            {
                teamNames.Add(team.Oid, team.Name);
                statisticsSource.Add(TeamStatisticsHelpers.GetTeamHittingStatistics(uow, team.Oid, seasonOid));
            }
            // Sorts with the player batting report's ListSorter, so teams are ordered by the same
            // comparer as players.
            statisticsSource.Sort(new LanviTec.Reporting.Players.StatisticsReports.PlayerBatting.ListSorter());
            this.Rows = statisticsSource;
        }

        protected override string GetTitle()
        {
            // The season name is prefixed only when seasonOid is positive. With a season named
            // "Spring" and the league "North", the title becomes "Spring Team Batting Statistics
            // for North".
            string title = (seasonOid > 0 ? uow.GetObjectByKey<Season>(seasonOid).Name + " " : "") + "Team Batting Statistics";
            if (ReportFilter == ReportFilterTypes.League)
                return title + " for " + uow.GetObjectByKey<League>(FilterOid).Name;
            return title + " for All Teams";
        }

        protected override string GetCellText(int column)
        {
            HittingStatsEX s = statisticsSource[CurrentRowIndex];
            switch (column)
            {
                // The rank is the sorted position plus one, so tied teams still get distinct
                // ranks: the third row shows "3".
                case 0: return (CurrentRowIndex + 1).ToString();
                case 1: return teamNames[s.TeamOid];
                case 2: return s.GamesPlayedIn.ToString();
                case 3: return s.TotalAtBats.ToString();
                case 4: return s.RunsScored.ToString();
                case 5: return s.TotalHits.ToString();
                case 6: return s.Doubles.ToString();
                case 7: return s.Triples.ToString();
                case 8: return s.Homeruns.ToString();
                case 9: return s.TotalBases.ToString();
                case 10: return s.RBIs.ToString();
                // BB includes intentional walks: 40 walks and 3 intentional walks show "43".
                case 11: return (s.Walks + s.IntentionalWalks).ToString();
                case 12: return s.Strikeouts.ToString();
                case 13: return s.StolenBases.ToString();
                case 14: return s.CaughtStealing.ToString();
                // "#.000" drops the leading zero and keeps three decimals: 0.2754 shows ".275",
                // 1.05 shows "1.050" and 0 shows ".000".
                case 15: return string.Format("{0:#.000}", s.BattingAverage);
                case 16: return string.Format("{0:#.000}", s.OnBasePercentage);
                case 17: return string.Format("{0:#.000}", s.SluggingPercentage);
                // Covers column 18 (OPS) and any higher column number.
                default: return string.Format("{0:#.000}", s.OnBasePlusSluggingPercentage);
            }
        }

        /// <summary>
        /// The team reports cover all teams or the teams of one league.
        /// </summary>
        public enum ReportFilterTypes
        {
            None = 0,
            League = 1,
        }
    }
}
