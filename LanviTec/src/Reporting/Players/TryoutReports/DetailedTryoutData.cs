using System.Collections.Generic;
using DevExpress.Xpo;
using DevExpress.XtraReports.UI;
using LanviTec.Reporting.Common;

namespace LanviTec.Reporting.Players.TryoutReports
{
    /// <summary>
    /// Builds the detailed tryout sheet: a blank table on which players are rated by hand in the
    /// skills of SkillRatings.
    /// </summary>
    public class DetailedTryoutData
    {
        /// <summary>
        /// Lays out a blank sheet and, when showPreview is set, shows its preview.
        /// </summary>
        public static XtraReport CreateBlankReport(UnitOfWork uow, bool showPreview)
        {
            DetailedTryoutReport report = new DetailedTryoutReport();
            if (showPreview)
                report.ShowPreview();
            else
                report.CreateDocument();
            return report;
        }
    }

    /// <summary>
    /// Twenty blank rows under the skill captions.
    /// </summary>
    public class DetailedTryoutReport : StatisticsTableReport
    {
        public DetailedTryoutReport()
            : base(new string[] { "#", "Player Name", "Def.", "P", "C", "1B", "2B", "SS", "3B", "LF", "CF", "RF", "SF", "Grnd", "Pop", "Fly", "Throw", "Off.", "Cont.", "Power", "Eyes" },
                   new int[] { 30, 190, 36, 36, 36, 36, 36, 36, 36, 36, 36, 36, 36, 36, 36, 36, 40, 36, 40, 40, 36 })
        {
            List<object> blankRows = new List<object>();
            for (int i = 0; i < 20; i++)
                blankRows.Add(i);
            this.Rows = blankRows;
            // Ruled boxes to write the ratings in.
            this.StatsRow.Borders = DevExpress.XtraPrinting.BorderSide.All;
        }

        protected override string GetTitle()
        {
            return "Detailed Tryout Sheet";
        }

        protected override string GetCellText(int column)
        {
            return "";
        }
    }
}
