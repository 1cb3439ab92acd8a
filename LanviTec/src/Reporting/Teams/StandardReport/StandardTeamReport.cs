/*
 * Lays out a DevExpress team list in code, one two-row table per data row. The first row holds
 * name, league and division, bound to the row, and a record cell; the second holds a contacts cell
 * spanning the full width. The record and contacts cells are kept in fields because their
 * BeforePrint handlers fill them from CurrentTeam, which reads the data source at CurrentRowIndex.
 * KeepTogether on the table keeps each team's two rows together across page breaks where it can.
 */
using System.Drawing;
using DevExpress.Xpo;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using StatChampDataLayer.DataCache;
using StatChampDataLayer.StatChampDataObjects;
using StatChampDataLayer.StatChampDataObjects.TeamChildren;

namespace LanviTec.Reporting.Teams.StandardReport {
    /// <summary>
    /// One entry per team of the collection StandardTeamReportData binds it to: name, league and
    /// division and record for the current season, then the team's contacts.
    /// </summary>
    public class StandardTeamReport : XtraReport {

        private DetailBand Detail;
        private PageHeaderBand PageHeader;
        private GroupHeaderBand GroupHeader1;
        private BottomMarginBand BottomMargin;
        private XRLabel titleLabel;
        private XRTable headingTable;
        private XRTableRow headingRow;
        private XRTable teamTable;
        private XRTableRow teamRow;
        private XRTableRow contactsRow;
        /// <summary>
        /// Kept as fields so their BeforePrint handlers can set their text for each team.
        /// </summary>
        private XRTableCell recordCell;
        private XRTableCell contactsCell;
        private XRPageInfo pageNumberInfo;
        private XRPageInfo dateInfo;
        private XRLine headerLine;
        private XRLabel printedWithLabel;

        /// <summary>
        /// Creates the report.
        /// </summary>
        public StandardTeamReport() {
            InitializeComponent();
        }

        /// <summary>
        /// The team of the row being printed.
        /// </summary>
        private Team CurrentTeam {
            get {
                // The data source must be an XPCollection holding Team objects in row order, or
                // the cast fails.
                return (Team)((XPCollection)this.DataSource)[this.CurrentRowIndex];
            }
        }

        /// <summary>
        /// The current season's record as "(W-L-T)", or "None" when the team has none.
        /// </summary>
        private void recordCell_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            // Uses the season in CommonData.CurrentSeason at print time, not any season chosen for
            // the report.
            TeamRecord record = CurrentTeam.GetRecordBySeasonOid(CommonData.CurrentSeason);
            if (record != null) {
                // Wins 10, losses 4 and ties 1 print (10-4-1).
                this.recordCell.Text = "(" + record.Wins + "-" + record.Losses + "-" + record.Ties + ")";
            } else {
                this.recordCell.Text = "None";
            }
        }

        /// <summary>
        /// Each contact as "Name (Type) phone email", the parts it has, joined by "; ".
        /// </summary>
        private void contactsCell_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            string text = "";
            foreach (Contact contact in CurrentTeam.Contacts) {
                // The separator goes before every contact but the first.
                if (text.Length > 0) {
                    text += "; ";
                }
                text += contact.Name;
                // Each part is optional: a contact with a type and an email but no phone prints
                // Name (Type) email.
                if (!string.IsNullOrEmpty(contact.ContactTypeName)) {
                    text += " (" + contact.ContactTypeName + ")";
                }
                if (!string.IsNullOrEmpty(contact.HomePhone)) {
                    text += " " + contact.HomePhone;
                }
                if (!string.IsNullOrEmpty(contact.EmailAddress1)) {
                    text += " " + contact.EmailAddress1;
                }
            }
            // With no contacts the text stays empty and the cell reads Contacts: None.
            this.contactsCell.Text = "Contacts: " + (text.Length > 0 ? text : "None");
        }

        /// <summary>
        /// A table cell at x with the width given; bound to the team when field is not null,
        /// otherwise showing text.
        /// </summary>
        private static XRTableCell NewCell(int x, int width, string field, string text) {
            // Each cell is 21 high, matching the row height, so the 234+160+160+80 widths of each
            // row fill the 634-wide table.
            XRTableCell cell = new XRTableCell();
            cell.Location = new Point(x, 0);
            cell.Size = new Size(width, 21);
            cell.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            cell.TextAlignment = TextAlignment.MiddleLeft;
            if (field != null) {
                cell.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, field, "")});
            } else {
                cell.Text = text;
            }
            return cell;
        }

        /// <summary>
        /// Heading and team cells share positions and widths (234+160+160+80 = 634).
        /// </summary>
        private void InitializeComponent() {
            this.Detail = new DetailBand();
            this.PageHeader = new PageHeaderBand();
            this.GroupHeader1 = new GroupHeaderBand();
            this.BottomMargin = new BottomMarginBand();
            this.titleLabel = new XRLabel();
            this.headingTable = new XRTable();
            this.headingRow = new XRTableRow();
            this.teamTable = new XRTable();
            this.teamRow = new XRTableRow();
            this.contactsRow = new XRTableRow();
            this.recordCell = NewCell(554, 80, null, "");
            this.contactsCell = NewCell(0, 634, null, "");
            this.pageNumberInfo = new XRPageInfo();
            this.dateInfo = new XRPageInfo();
            this.headerLine = new XRLine();
            this.printedWithLabel = new XRLabel();
            // 
            // teamRow
            // 
            this.teamRow.Cells.AddRange(new XRTableCell[] {
            NewCell(0, 234, "Name", null),
            NewCell(234, 160, "LeagueName", null),
            NewCell(394, 160, "DivisionName", null),
            this.recordCell});
            this.teamRow.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.teamRow.Size = new Size(634, 21);
            this.recordCell.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.recordCell_BeforePrint);
            // 
            // contactsRow
            // 
            this.contactsRow.Cells.AddRange(new XRTableCell[] {
            this.contactsCell});
            this.contactsRow.Font = new Font("Tahoma", 8F);
            this.contactsRow.Size = new Size(634, 21);
            this.contactsCell.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.contactsCell_BeforePrint);
            // 
            // teamTable
            // 
            this.teamTable.BorderColor = Color.FromArgb(175, 190, 216);
            this.teamTable.Borders = BorderSide.All;
            this.teamTable.KeepTogether = true;
            this.teamTable.Location = new Point(8, 0);
            this.teamTable.Rows.AddRange(new XRTableRow[] {
            this.teamRow,
            this.contactsRow});
            this.teamTable.Size = new Size(634, 42);
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
            this.teamTable});
            this.Detail.Height = 48;
            this.Detail.Name = "Detail";
            // 
            // titleLabel
            // 
            this.titleLabel.BorderColor = Color.FromArgb(175, 190, 216);
            this.titleLabel.Borders = BorderSide.Bottom;
            this.titleLabel.BorderWidth = 2;
            this.titleLabel.Font = new Font("Tahoma", 18F);
            this.titleLabel.Location = new Point(8, 8);
            this.titleLabel.Size = new Size(634, 42);
            this.titleLabel.Text = "Teams";
            this.titleLabel.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // headingRow
            // 
            this.headingRow.BackColor = Color.FromArgb(201, 214, 237);
            this.headingRow.Cells.AddRange(new XRTableCell[] {
            NewCell(0, 234, null, "Team"),
            NewCell(234, 160, null, "League"),
            NewCell(394, 160, null, "Division"),
            NewCell(554, 80, null, "Record")});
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
            this.GroupHeader1.Height = 94;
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
            // StandardTeamReport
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
