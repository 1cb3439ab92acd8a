/*
 * Turns the season and league chosen in the StatisticsReportForm base into one team report.
 * PreviewReport maps LeagueChosen to TeamBattingReport's filter enum, which the batting, pitching
 * and fielding reports all take. It then builds the report that StatisticsReportType names and
 * shows its preview. Each report gets ReportFilter and FilterOid before CreateReport, because
 * CreateReport reads them to choose the teams.
 */
using LanviTec.Reporting.Common;
using LanviTec.Reporting.Teams.Statistics.TeamFielding;
using LanviTec.Reporting.Teams.Statistics.TeamPitching;

namespace LanviTec.Reporting.Teams.Statistics
{
    /// <summary>
    /// Chooses the season and all teams or one league, then previews the team batting, pitching or
    /// fielding report that StatisticsReportType names.
    /// </summary>
    public class TeamBattingReportForm : StatisticsReportForm
    {
        public TeamBattingReportForm()
            : base(false, false)
        {
        }

        public StatisticsTypes StatisticsReportType { get; set; }

        protected override string GetReportName()
        {
            // The enum member's name is used as is: Pitching gives "Team Pitching Report".
            return "Team " + StatisticsReportType + " Report";
        }

        protected override void PreviewReport()
        {
            TeamBattingReport.ReportFilterTypes filter = LeagueChosen ? TeamBattingReport.ReportFilterTypes.League : TeamBattingReport.ReportFilterTypes.None;
            // There is no default case, so a value outside the three enum members previews
            // nothing.
            switch (StatisticsReportType)
            {
                case StatisticsTypes.Batting:
                    TeamBattingReport batting = new TeamBattingReport();
                    batting.ReportFilter = filter;
                    batting.FilterOid = FilterOid;
                    batting.CreateReport(uow, SeasonOid);
                    batting.ShowPreview();
                    break;

                case StatisticsTypes.Pitching:
                    TeamPitchingReport pitching = new TeamPitchingReport();
                    pitching.ReportFilter = filter;
                    pitching.FilterOid = FilterOid;
                    pitching.CreateReport(uow, SeasonOid);
                    pitching.ShowPreview();
                    break;

                case StatisticsTypes.Fielding:
                    TeamFieldingReport fielding = new TeamFieldingReport();
                    fielding.ReportFilter = filter;
                    fielding.FilterOid = FilterOid;
                    fielding.CreateReport(uow, SeasonOid);
                    fielding.ShowPreview();
                    break;
            }
        }

        /// <summary>
        /// Batting is member 0, so a new form previews batting until StatisticsReportType is set.
        /// </summary>
        public enum StatisticsTypes
        {
            Batting,
            Pitching,
            Fielding
        }
    }
}
