using LanviTec.Reporting.Common;

namespace LanviTec.Reporting.Players.StatisticsReports.CountBasedStatistics
{
    /// <summary>
    /// Chooses a season or the career, and all players, one league or one team, then previews the
    /// hitting statistics by count.
    /// </summary>
    public class CountBasedPlayerHittingStatisticsForm : StatisticsReportForm
    {
        public CountBasedPlayerHittingStatisticsForm()
            : base(true, true)
        {
        }

        protected override string GetReportName()
        {
            return "Count-Based Player Hitting Statistics";
        }

        protected override void PreviewReport()
        {
            CountBasedPlayerHittingStatisticsReport report = new CountBasedPlayerHittingStatisticsReport();
            report.CreateReport(uow, SeasonOid, ReportSelection.GetPlayers(uow, LeagueChosen ? FilterOid : -1, TeamChosen ? FilterOid : -1, SeasonOid));
            report.ShowPreview();
        }
    }
}
