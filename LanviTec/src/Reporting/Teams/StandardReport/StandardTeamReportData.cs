/*
 * Binds a given XPO collection of teams to a standard team report and opens its preview.
 */
using DevExpress.Xpo;
using StatChampDataLayer;

namespace LanviTec.Reporting.Teams.StandardReport
{
    class StandardTeamReportData
    {
        internal void CreateReport(XPCollection teamsToPrint)
        {
            StandardTeamReport report = new StandardTeamReport();
            report.DataSource = teamsToPrint;
            // The preview is skipped when the data source reads back null, such as when no
            // collection is passed.
            if (report.DataSource != null)
                report.ShowPreview();
        }
    }
}
