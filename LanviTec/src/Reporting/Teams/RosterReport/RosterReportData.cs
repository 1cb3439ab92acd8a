using DevExpress.Xpo;

namespace LanviTec.Reporting.Teams.RosterReport
{
    /// <summary>
    /// Previews the standard roster report of a roster's members.
    /// </summary>
    class RosterReportData
    {
        /// <summary>
        /// Opens a preview of the standard roster report bound to the given roster members. With a
        /// null collection no preview is shown.
        /// </summary>
        internal void CreateReport(XPCollection rosterMembers)
        {
            StandardTeamRosterReport report = new StandardTeamRosterReport();

            report.DataSource = rosterMembers;
            if (report.DataSource != null)
            {
                report.ShowPreview();
            }
        }
    }
}
