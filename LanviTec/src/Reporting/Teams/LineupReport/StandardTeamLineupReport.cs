/*
 * Lays out a DevExpress report in code: a page header with page number and print time, and a group
 * header with the title and column headings. Below come one detail row per roster member, sorted
 * ascending by batting order, and a closing line in the bottom margin. Heading and data cells both
 * come from NewCell with the same x and width, so the columns line up.
 */
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace LanviTec.Reporting.Teams.LineupReport {
    /// <summary>
    /// The batting order of one roster: order, jersey, name and position of each member, sorted
    /// by BattingOrder. LineupReportData binds it to the roster's RosterMembers.
    /// </summary>
    public class StandardTeamLineupReport : XtraReport {

        /// <summary>
        /// Bands and controls built by InitializeComponent, which the constructor calls.
        /// </summary>
        private DetailBand Detail;
        private PageHeaderBand PageHeader;
        private GroupHeaderBand GroupHeader1;
        private BottomMarginBand BottomMargin;
        private XRLabel titleLabel;
        private XRTable headingTable;
        private XRTableRow headingRow;
        private XRTable lineupTable;
        private XRTableRow lineupRow;
        private XRPageInfo pageNumberInfo;
        private XRPageInfo dateInfo;
        private XRLine headerLine;
        private XRLabel printedWithLabel;

        /// <summary>
        /// Creates the report.
        /// </summary>
        public StandardTeamLineupReport() {
            InitializeComponent();
        }

        /// <summary>
        /// A table cell at x with the width given; bound to the member when field is not null,
        /// otherwise showing text.
        /// </summary>
        private static XRTableCell NewCell(int x, int width, string field, string text) {
            XRTableCell cell = new XRTableCell();
            cell.Location = new Point(x, 0);
            cell.Size = new Size(width, 21);
            // Padding of 2 at left and right and none at top and bottom, at 100 dpi.
            cell.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            cell.TextAlignment = TextAlignment.MiddleLeft;
            if (field != null) {
                // Binds the cell's Text to the named member of each data row, with no format
                // string.
                cell.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, field, "")});
            } else {
                // Heading cells carry fixed text instead of a binding.
                cell.Text = text;
            }
            return cell;
        }

        /// <summary>
        /// Heading and detail cells share positions and widths (60+50+374+150 = 634).
        /// </summary>
        private void InitializeComponent() {
            this.Detail = new DetailBand();
            this.PageHeader = new PageHeaderBand();
            this.GroupHeader1 = new GroupHeaderBand();
            this.BottomMargin = new BottomMarginBand();
            this.titleLabel = new XRLabel();
            this.headingTable = new XRTable();
            this.headingRow = new XRTableRow();
            this.lineupTable = new XRTable();
            this.lineupRow = new XRTableRow();
            this.pageNumberInfo = new XRPageInfo();
            this.dateInfo = new XRPageInfo();
            this.headerLine = new XRLine();
            this.printedWithLabel = new XRLabel();
            // 
            // lineupRow
            // 
            this.lineupRow.Cells.AddRange(new XRTableCell[] {
            NewCell(0, 60, "BattingOrder", null),
            NewCell(60, 50, "JerseyNumber", null),
            NewCell(110, 374, "PlayerName", null),
            NewCell(484, 150, "PositionName", null)});
            this.lineupRow.Font = new Font("Tahoma", 8F);
            this.lineupRow.Size = new Size(634, 21);
            // 
            // lineupTable
            // 
            this.lineupTable.BorderColor = Color.FromArgb(175, 190, 216);
            this.lineupTable.Borders = BorderSide.All;
            this.lineupTable.Location = new Point(8, 0);
            this.lineupTable.Rows.AddRange(new XRTableRow[] {
            this.lineupRow});
            this.lineupTable.Size = new Size(634, 21);
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
            this.lineupTable});
            this.Detail.Height = 21;
            this.Detail.Name = "Detail";
            this.Detail.SortFields.AddRange(new GroupField[] {
            new GroupField("BattingOrder", XRColumnSortOrder.Ascending)});
            // 
            // titleLabel
            // 
            this.titleLabel.BorderColor = Color.FromArgb(175, 190, 216);
            this.titleLabel.Borders = BorderSide.Bottom;
            this.titleLabel.BorderWidth = 2;
            this.titleLabel.Font = new Font("Tahoma", 18F);
            this.titleLabel.Location = new Point(8, 8);
            this.titleLabel.Size = new Size(634, 42);
            this.titleLabel.Text = "[OwningRoster.SeasonName] Lineup For [OwningRoster.TeamName]";
            this.titleLabel.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // headingRow
            // 
            this.headingRow.BackColor = Color.FromArgb(201, 214, 237);
            this.headingRow.Cells.AddRange(new XRTableCell[] {
            NewCell(0, 60, null, "Order"),
            NewCell(60, 50, null, "#"),
            NewCell(110, 374, null, "Player Name"),
            NewCell(484, 150, null, "Position")});
            this.headingRow.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.headingRow.Size = new Size(634, 21);
            // 
            // headingTable
            // 
            this.headingTable.BorderColor = Color.FromArgb(175, 190, 216);
            this.headingTable.Borders = BorderSide.All;
            this.headingTable.Location = new Point(8, 67);
            this.headingTable.Rows.AddRange(new XRTableRow[] {
            this.headingRow});
            this.headingTable.Size = new Size(634, 21);
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new XRControl[] {
            this.titleLabel,
            this.headingTable});
            this.GroupHeader1.Height = 88;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // pageNumberInfo
            // 
            this.pageNumberInfo.Font = new Font("Tahoma", 8.25F, FontStyle.Italic);
            this.pageNumberInfo.Format = "Page : {0 } / {1}";
            this.pageNumberInfo.Location = new Point(8, 0);
            this.pageNumberInfo.Size = new Size(98, 17);
            // 
            // dateInfo
            // 
            this.dateInfo.Font = new Font("Tahoma", 8.25F, FontStyle.Italic);
            this.dateInfo.Format = "Date & Time: {0:MM/dd/yyyy h:mm tt}";
            this.dateInfo.Location = new Point(375, 0);
            this.dateInfo.PageInfo = PageInfo.DateTime;
            this.dateInfo.Size = new Size(265, 17);
            this.dateInfo.TextAlignment = TextAlignment.TopRight;
            // 
            // headerLine
            // 
            this.headerLine.ForeColor = Color.FromArgb(175, 190, 216);
            this.headerLine.Location = new Point(8, 17);
            this.headerLine.Size = new Size(634, 2);
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new XRControl[] {
            this.headerLine,
            this.pageNumberInfo,
            this.dateInfo});
            this.PageHeader.Height = 19;
            this.PageHeader.Name = "PageHeader";
            // 
            // printedWithLabel
            // 
            this.printedWithLabel.Font = new Font("Verdana", 8.25F, FontStyle.Bold | FontStyle.Italic);
            this.printedWithLabel.Location = new Point(4, 20);
            this.printedWithLabel.Size = new Size(634, 19);
            this.printedWithLabel.Text = "Printed with StatChamp for Baseball (www.product-site.example)";
            this.printedWithLabel.TextAlignment = TextAlignment.TopCenter;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new XRControl[] {
            this.printedWithLabel});
            this.BottomMargin.Height = 57;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // StandardTeamLineupReport
            // 
            this.Bands.AddRange(new Band[] {
            this.Detail,
            this.PageHeader,
            this.GroupHeader1,
            this.BottomMargin});
            this.Margins = new System.Drawing.Printing.Margins(100, 100, 100, 57);
        }
    }
}
