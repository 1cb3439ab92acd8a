/*
 * CreateReport turns ReportFilter and FilterOid into a league Oid or a team Oid for
 * ReportSelection.GetPlayers. It fetches each player's fielding statistics and keeps only the
 * players who pitched. Each kept player is added to the players map and the row list together, and
 * the rows are then sorted by ERA. GetCellText finds a row's player through FielderOid. GetTitle
 * and GetCellText read the season and the filter again at print time.
 */
using System.Collections.Generic;
using DevExpress.Xpo;
using LanviTec.Reporting.Common;
using LanviTec.Reporting.Players.StatisticsReports.PlayerBatting;
using LanviTec.Reporting.Players.StatisticsReports.ReportControllers;
using StatChampDataLayer.StatChampDataObjects;
using StatChampDataLayer.StatChampDataObjects.GameChildren;

namespace LanviTec.Reporting.Players.StatisticsReports.PlayerPitching
{
    /// <summary>
    /// Pitching statistics of the players who pitched, lowest ERA first, for a season or (season
    /// -1) the career. Set ReportFilter and FilterOid before CreateReport.
    /// </summary>
    public class PlayerPitchingReport : StatisticsTableReport
    {
        private List<FieldingStatsEX> statisticsSource = new List<FieldingStatsEX>();
        private Dictionary<int, Player> players = new Dictionary<int, Player>();
        private UnitOfWork uow;
        private int seasonOid = -1;

        public PlayerPitchingReport()
            : base(new string[] { "RK", "Name", "Team", "G", "IP", "W", "L", "Sv", "H", "ER", "BB", "SO", "K/9", "WHIP", "ERA" },
                   new int[] { 30, 160, 140, 36, 50, 36, 36, 36, 40, 40, 40, 40, 55, 55, 55 })
        {
        }

        public int FilterOid { get; set; } = -1;

        public PlayerBattingReport.ReportFilterTypes ReportFilter { get; set; }

        public void CreateReport(UnitOfWork uow, int seasonOid)
        {
            this.uow = uow;
            this.seasonOid = seasonOid;
            int leagueOid = ReportFilter == PlayerBattingReport.ReportFilterTypes.League ? FilterOid : -1;
            int teamOid = ReportFilter == PlayerBattingReport.ReportFilterTypes.Team ? FilterOid : -1;
            foreach (Player p in ReportSelection.GetPlayers(uow, leagueOid, teamOid, seasonOid))
            {
                FieldingStatsEX stats = PlayerStatisticsHelpers.GetPlayerFieldingStatistics(uow, p.Oid, seasonOid, -1);
                // A player with no whole innings, no extra thirds and no pitches is skipped, and
                // gets no players entry either. Someone who threw 12 pitches without recording an
                // out is still kept.
                if (stats.InningsPitched + stats.Thirds + stats.TotalPitches == 0)
                    continue;
                players.Add(p.Oid, p);
                statisticsSource.Add(stats);
            }
            // Sorts by ascending ERA. List.Sort is not stable, so players with equal ERAs may
            // appear in any order.
            statisticsSource.Sort((x, y) => x.ERA.CompareTo(y.ERA));
            this.Rows = statisticsSource;
        }

        protected override string GetTitle()
        {
            string title = (seasonOid > 0 ? uow.GetObjectByKey<Season>(seasonOid).Name : "Career") + " Pitching Statistics";
            switch (ReportFilter)
            {
                case PlayerBattingReport.ReportFilterTypes.League:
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
                // The rank is the 1-based position in ERA order, so ties still get different
                // ranks.
                case 0: return (CurrentRowIndex + 1).ToString();
                case 1: return players[s.FielderOid].Name;
                // The team column is filled only for a single season; for the career it is blank.
                case 2: return seasonOid > 0 ? players[s.FielderOid].GetPlaysForString(seasonOid) : "";
                case 3: return s.GamesPlayed.ToString();
                // Innings go to FormatInnings as whole innings plus leftover thirds.
                case 4: return ReportSelection.FormatInnings(s.InningsPitched, s.Thirds);
                case 5: return s.PitchingWins.ToString();
                case 6: return s.PitchingLosses.ToString();
                case 7: return s.PitchingSaves.ToString();
                case 8: return s.HitsGivenUp.ToString();
                case 9: return s.EarnedRuns.ToString();
                // Intentional walks are added to plain walks, so 3 + 1 shows 4.
                case 10: return (s.Walks + s.IntentionalWalks).ToString();
                case 11: return s.PitchingStrikeouts.ToString();
                // Strikeouts per nine innings and WHIP use #.00, so 0.85 prints as .85.
                case 12: return string.Format("{0:#.00}", s.StrikeOutsPerNine);
                case 13: return string.Format("{0:#.00}", s.WHIP);
                // Column 14 and any higher index end up here, showing ERA with two decimals.
                default: return string.Format("{0:#.00}", s.ERA);
            }
        }
    }
}
