using System.Collections.Generic;
using DevExpress.Xpo;
using LanviTec.Reporting.Common;
using LanviTec.Reporting.Players.StatisticsReports.ReportControllers;
using StatChampDataLayer.StatChampDataObjects;
using StatChampDataLayer.StatChampDataObjects.GameChildren;

namespace LanviTec.Reporting.Players.StatisticsReports.BasicStatisticsByPlayer
{
    /// <summary>
    /// Hitting and pitching statistics side by side, one row per player in name order, for a
    /// season or (season -1) the career.
    /// </summary>
    public class BasicPlayerStatisticsReport : StatisticsTableReport
    {
        private List<Player> players = new List<Player>();
        private List<HittingStatsEX> hitting = new List<HittingStatsEX>();
        private List<FieldingStatsEX> pitching = new List<FieldingStatsEX>();
        private UnitOfWork uow;
        private int seasonOid = -1;

        public BasicPlayerStatisticsReport()
            : base(new string[] { "Name", "G", "AB", "R", "H", "HR", "RBI", "BB", "SO", "BA", "OBP", "SLG", "IP", "W", "L", "H", "SO", "BB", "ERA" },
                   new int[] { 160, 36, 40, 36, 36, 36, 40, 36, 36, 50, 50, 50, 50, 36, 36, 36, 36, 36, 50 })
        {
        }

        public void CreateReport(UnitOfWork uow, int seasonOid, List<Player> selection)
        {
            this.uow = uow;
            this.seasonOid = seasonOid;
            players.AddRange(selection);
            players.Sort((x, y) => string.Compare(x.Name, y.Name));
            foreach (Player p in players)
            {
                hitting.Add(PlayerStatisticsHelpers.GetPlayerHittingStatistics(uow, p.Oid, seasonOid));
                pitching.Add(PlayerStatisticsHelpers.GetPlayerFieldingStatistics(uow, p.Oid, seasonOid, -1));
            }
            this.Rows = players;
        }

        protected override string GetTitle()
        {
            return (seasonOid > 0 ? uow.GetObjectByKey<Season>(seasonOid).Name : "Career") + " Combined Player Statistics";
        }

        protected override string GetCellText(int column)
        {
            HittingStatsEX h = hitting[CurrentRowIndex];
            FieldingStatsEX p = pitching[CurrentRowIndex];
            switch (column)
            {
                case 0: return players[CurrentRowIndex].Name;
                case 1: return h.GamesPlayedIn.ToString();
                case 2: return h.TotalAtBats.ToString();
                case 3: return h.RunsScored.ToString();
                case 4: return h.TotalHits.ToString();
                case 5: return h.Homeruns.ToString();
                case 6: return h.RBIs.ToString();
                case 7: return (h.Walks + h.IntentionalWalks).ToString();
                case 8: return h.Strikeouts.ToString();
                case 9: return string.Format("{0:#.000}", h.BattingAverage);
                case 10: return string.Format("{0:#.000}", h.OnBasePercentage);
                case 11: return string.Format("{0:#.000}", h.SluggingPercentage);
                case 12: return ReportSelection.FormatInnings(p.InningsPitched, p.Thirds);
                case 13: return p.PitchingWins.ToString();
                case 14: return p.PitchingLosses.ToString();
                case 15: return p.HitsGivenUp.ToString();
                case 16: return p.PitchingStrikeouts.ToString();
                case 17: return (p.Walks + p.IntentionalWalks).ToString();
                default: return string.Format("{0:#.00}", p.ERA);
            }
        }
    }
}
