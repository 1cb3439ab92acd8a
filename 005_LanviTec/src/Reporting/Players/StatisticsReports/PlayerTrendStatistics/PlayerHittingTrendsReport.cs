using System.Collections.Generic;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using LanviTec.Reporting.Common;
using LanviTec.Reporting.Players.StatisticsReports.ReportControllers;
using StatChampDataLayer.StatChampDataObjects;
using StatChampDataLayer.StatChampDataObjects.GameChildren;

namespace LanviTec.Reporting.Players.StatisticsReports.PlayerTrendStatistics
{
    /// <summary>
    /// How each player's batting average, on-base and slugging percentages, hits and strikeouts
    /// per game stand after each game played, games in order of their start times, for a season
    /// or (season -1) the career.
    /// </summary>
    public class PlayerHittingTrendsReport : StatisticsTableReport
    {
        private List<HittingStatsEX> statisticsSource = new List<HittingStatsEX>();
        private List<Game> games = new List<Game>();
        private Dictionary<int, string> playerNames = new Dictionary<int, string>();
        private UnitOfWork uow;
        private int seasonOid = -1;

        public PlayerHittingTrendsReport()
            : base(new string[] { "Name", "Game", "G", "AB", "H", "BA", "OBP", "SLG", "H/G", "SO/G" },
                   new int[] { 200, 150, 50, 60, 60, 70, 70, 70, 70, 70 })
        {
        }

        public void CreateReport(UnitOfWork uow, int seasonOid, List<Player> players)
        {
            this.uow = uow;
            this.seasonOid = seasonOid;
            players.Sort((x, y) => string.Compare(x.Name, y.Name));
            foreach (Player p in players)
            {
                playerNames[p.Oid] = p.Name;
                List<HittingStats> played = new List<HittingStats>();
                using (XPCollection<HittingStats> gameStats = new XPCollection<HittingStats>(uow))
                {
                    gameStats.Criteria = new BinaryOperator("PlayerOid", p.Oid);
                    foreach (HittingStats s in gameStats)
                    {
                        if (s.Game != null && (seasonOid <= 0 || s.Game.SeasonOid == seasonOid))
                            played.Add(s);
                    }
                }
                played.Sort((x, y) => x.Game.StartTime.CompareTo(y.Game.StartTime));
                HittingStatsEX total = new HittingStatsEX();
                total.PlayerOid = p.Oid;
                foreach (HittingStats s in played)
                {
                    PlayerStatisticsHelpers.AccumulateHittingStatistics(total, s.TransferToHittingStatsEX());
                    total.GamesPlayedIn++;
                    HittingStatsEX afterGame = new HittingStatsEX();
                    afterGame.PlayerOid = p.Oid;
                    afterGame.GamesPlayedIn = total.GamesPlayedIn;
                    PlayerStatisticsHelpers.AccumulateHittingStatistics(afterGame, total);
                    statisticsSource.Add(afterGame);
                    games.Add(s.Game);
                }
            }
            this.Rows = statisticsSource;
        }

        protected override string GetTitle()
        {
            return (seasonOid > 0 ? uow.GetObjectByKey<Season>(seasonOid).Name : "Career") + " Player Hitting Trends";
        }

        protected override string GetCellText(int column)
        {
            HittingStatsEX s = statisticsSource[CurrentRowIndex];
            switch (column)
            {
                case 0: return playerNames[s.PlayerOid];
                case 1: return games[CurrentRowIndex].StartTime.ToString("MM/dd/yyyy h:mm tt");
                case 2: return s.GamesPlayedIn.ToString();
                case 3: return s.TotalAtBats.ToString();
                case 4: return s.TotalHits.ToString();
                case 5: return string.Format("{0:#.000}", s.BattingAverage);
                case 6: return string.Format("{0:#.000}", s.OnBasePercentage);
                case 7: return string.Format("{0:#.000}", s.SluggingPercentage);
                case 8: return string.Format("{0:0.00}", s.TotalHits / (float)s.GamesPlayedIn);
                default: return string.Format("{0:0.00}", s.Strikeouts / (float)s.GamesPlayedIn);
            }
        }
    }
}
