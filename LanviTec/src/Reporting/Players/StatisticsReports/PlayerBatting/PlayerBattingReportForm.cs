/*
 * The base form collects the season, the filter and the career choice. PreviewReport turns the
 * league or team choice into a ReportFilterTypes value. It then builds the report that
 * StatisticsReportType selects, setting the filter before CreateReport runs. Set
 * StatisticsReportType before the form previews; if it is left unset, it defaults to Batting, the
 * enum's first member.
 */
using LanviTec.Reporting.Common;
using LanviTec.Reporting.Players.StatisticsReports.PlayerFielding;
using LanviTec.Reporting.Players.StatisticsReports.PlayerPitching;

namespace LanviTec.Reporting.Players.StatisticsReports.PlayerBatting
{
    /// <summary>
    /// Chooses a season or the career, and all players, one league or one team, then previews the
    /// player batting, pitching or fielding report that StatisticsReportType names.
    /// </summary>
    public class PlayerBattingReportForm : StatisticsReportForm
    {
        public PlayerBattingReportForm()
            : base(true, true)
        {
        }

        public StatisticsTypes StatisticsReportType { get; set; }

        protected override string GetReportName()
        {
            // The enum value's name fills the title, so Pitching gives "Player Pitching Report".
            return "Player " + StatisticsReportType + " Report";
        }

        protected override void PreviewReport()
        {
            // League wins when both flags are set. When neither is set the filter is None, and the
            // pitching and fielding reports then ignore FilterOid.
            PlayerBattingReport.ReportFilterTypes filter = LeagueChosen ? PlayerBattingReport.ReportFilterTypes.League
                : TeamChosen ? PlayerBattingReport.ReportFilterTypes.Team : PlayerBattingReport.ReportFilterTypes.None;
            // A value outside the three cases previews nothing.
            switch (StatisticsReportType)
            {
                case StatisticsTypes.Batting:
                    PlayerBattingReport batting = new PlayerBattingReport();
                    batting.ReportFilter = filter;
                    batting.FilterOid = FilterOid;
                    // Only the batting report takes the career flag.
                    batting.CreateReport(uow, SeasonOid, CareerBased);
                    batting.ShowPreview();
                    break;

                case StatisticsTypes.Pitching:
                    PlayerPitchingReport pitching = new PlayerPitchingReport();
                    pitching.ReportFilter = filter;
                    pitching.FilterOid = FilterOid;
                    pitching.CreateReport(uow, SeasonOid);
                    pitching.ShowPreview();
                    break;

                case StatisticsTypes.Fielding:
                    PlayerFieldingReport fielding = new PlayerFieldingReport();
                    fielding.ReportFilter = filter;
                    fielding.FilterOid = FilterOid;
                    fielding.CreateReport(uow, SeasonOid);
                    fielding.ShowPreview();
                    break;
            }
        }

        public enum StatisticsTypes
        {
            Batting,
            Pitching,
            Fielding
        }
    }
}
