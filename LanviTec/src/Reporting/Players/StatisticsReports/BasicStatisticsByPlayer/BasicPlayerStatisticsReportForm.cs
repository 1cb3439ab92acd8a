using LanviTec.Reporting.Common;

namespace LanviTec.Reporting.Players.StatisticsReports.BasicStatisticsByPlayer
{
    /// <summary>
    /// Chooses a season or the career, and all players, one league or one team, then previews the
    /// combined player statistics.
    /// </summary>
    public class BasicPlayerStatisticsReportForm : StatisticsReportForm
    {
        public BasicPlayerStatisticsReportForm()
            : base(true, true)
        {
        }

        protected override string GetReportName()
        {
            return "Combined Player Statistics";
        }

        protected override void PreviewReport()
        {
            BasicPlayerStatisticsReport report = new BasicPlayerStatisticsReport();
            report.CreateReport(uow, SeasonOid, ReportSelection.GetPlayers(uow, LeagueChosen ? FilterOid : -1, TeamChosen ? FilterOid : -1, SeasonOid));
            report.ShowPreview();
        }
    }
}
