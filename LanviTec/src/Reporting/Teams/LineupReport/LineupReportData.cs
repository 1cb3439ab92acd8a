/*
 * Shows a print preview of the standard team lineup report bound to the given roster members,
 * skipping the preview when the report's data source reads back null.
 */
using DevExpress.Xpo;
using StatChampDataLayer.StatChampDataObjects.TeamChildren;


namespace LanviTec.Reporting.Teams.LineupReport
{
    class LineupReportData
    {
        internal void CreateReport(XPCollection rosterMembers)
        {
            StandardTeamLineupReport report = new StandardTeamLineupReport();

            report.DataSource = rosterMembers;
            if (report.DataSource != null)
            {
                report.ShowPreview();
            }
        }
    }
}
