using LanviTec.Reporting.Common;

namespace LanviTec.Reporting.Players.StatisticsReports.PlayerTrendStatistics
{
    /// <summary>
    /// Chooses a season or the career, and all players, one league or one team, then previews the
    /// hitting trends game by game.
    /// </summary>
    public class PlayerHittingTrendsReportForm : StatisticsReportForm
    {
        public PlayerHittingTrendsReportForm()
            : base(true, true)
        {
        }

        protected override string GetReportName()
        {
            return "Player Hitting Trends";
        }

        protected override void PreviewReport()
        {
            PlayerHittingTrendsReport report = new PlayerHittingTrendsReport();
            report.CreateReport(uow, SeasonOid, ReportSelection.GetPlayers(uow, LeagueChosen ? FilterOid : -1, TeamChosen ? FilterOid : -1, SeasonOid));
            report.ShowPreview();
        }
    }
}
