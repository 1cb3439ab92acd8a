/*
 * Lays out a landscape table report from parallel caption and width arrays and fills it at print
 * time through the subclass. The constructor builds a page header (title, date and a header table
 * of captions), a detail band holding one table row whose cells match the captions, and a page
 * footer. Setting Rows gives the report its items, and the detail band prints once per item. Text
 * is not stored on the cells: before each cell prints, its Tag gives the column index passed to
 * GetCellText, which reads the item at CurrentRowIndex.
 */
using System.Collections;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace LanviTec.Reporting.Common
{
    /// <summary>
    /// A landscape statistics table in the look of PlayerBattingReport: a title, a header row of
    /// column captions, one shaded-alternately row per item of Rows, the date and page number above
    /// and below. Subclasses give the title and the text of each cell of the current row.
    /// </summary>
    public abstract class StatisticsTableReport : XtraReport
    {
        private DetailBand Detail;
        private PageHeaderBand PageHeader;
        private PageFooterBand PageFooter;
        private XRLabel reportTitleLabel;
        /// <summary>
        /// The single data row, reused for every item; its cells are refilled and its colour reset
        /// before each print.
        /// </summary>
        private XRTableRow statsRow;

        /// <summary>
        /// widths must have at least as many entries as captions; column i of both tables takes
        /// widths[i], and each table's width is the sum of those widths.
        /// </summary>
        protected StatisticsTableReport(string[] captions, int[] widths)
        {
            this.Detail = new DetailBand();
            this.PageHeader = new PageHeaderBand();
            this.PageFooter = new PageFooterBand();
            this.reportTitleLabel = new XRLabel();
            this.reportTitleLabel.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.reportTitleLabel.Location = new Point(8, 8);
            this.reportTitleLabel.Size = new Size(600, 25);
            this.reportTitleLabel.TextAlignment = TextAlignment.MiddleLeft;
            // The title is asked for when it prints, not here, because the base constructor runs
            // before a subclass constructor's body has set the fields its title may read.
            this.reportTitleLabel.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.reportTitleLabel_BeforePrint);
            XRPageInfo dateInfo = new XRPageInfo();
            dateInfo.Format = "Date & Time: {0:MM/dd/yyyy h:mm tt}";
            dateInfo.PageInfo = PageInfo.DateTime;
            dateInfo.Location = new Point(626, 8);
            dateInfo.Size = new Size(265, 17);
            dateInfo.TextAlignment = TextAlignment.MiddleRight;
            XRTableRow headerRow = new XRTableRow();
            this.statsRow = new XRTableRow();
            this.statsRow.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.statsRow_BeforePrint);
            int width = 0;
            for (int i = 0; i < captions.Length; i++)
            {
                XRTableCell header = new XRTableCell();
                header.Text = captions[i];
                header.Size = new Size(widths[i], 25);
                headerRow.Cells.Add(header);
                XRTableCell cell = new XRTableCell();
                cell.Size = new Size(widths[i], 25);
                // The column index travels on the cell and comes back in cell_BeforePrint as the
                // argument to GetCellText.
                cell.Tag = i;
                cell.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.cell_BeforePrint);
                this.statsRow.Cells.Add(cell);
                width += widths[i];
            }
            // For the contact report's widths, 140 + 80 + 95 + 95 + 95 + 150 + 150 + 130 makes the
            // rows and tables 935 wide.
            headerRow.Size = this.statsRow.Size = new Size(width, 25);
            XRTable headerTable = new XRTable();
            headerTable.BackColor = Color.FromArgb(175, 190, 216);
            headerTable.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            headerTable.Location = new Point(8, 40);
            headerTable.Size = new Size(width, 25);
            headerTable.TextAlignment = TextAlignment.MiddleCenter;
            headerTable.Rows.Add(headerRow);
            XRTable statsTable = new XRTable();
            // The table sits at the top of the detail band, at the header table's x, so its cells
            // line up under the captions.
            statsTable.Location = new Point(8, 0);
            statsTable.Size = new Size(width, 25);
            statsTable.TextAlignment = TextAlignment.MiddleCenter;
            statsTable.Rows.Add(this.statsRow);
            XRPageInfo pageInfo = new XRPageInfo();
            pageInfo.Format = "Page : {0 } / {1}";
            pageInfo.Location = new Point(8, 8);
            pageInfo.Size = new Size(98, 17);
            XRLabel printedWith = new XRLabel();
            printedWith.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            printedWith.Location = new Point(8, 28);
            printedWith.Size = new Size(600, 17);
            printedWith.Text = "Printed with StatChamp for Baseball";

            this.PageHeader.Controls.AddRange(new XRControl[] { this.reportTitleLabel, dateInfo, headerTable });
            this.PageHeader.Height = 65;
            this.Detail.Controls.Add(statsTable);
            this.Detail.Height = 25;
            this.PageFooter.Controls.AddRange(new XRControl[] { pageInfo, printedWith });
            this.PageFooter.Height = 52;
            this.Bands.AddRange(new Band[] { this.PageHeader, this.Detail, this.PageFooter });
            this.Font = new Font("Tahoma", 8.25F);
            this.Landscape = true;
            this.PageHeight = 850;
            this.PageWidth = 1100;
        }

        /// <summary>
        /// The printed items, in printed order; CurrentRowIndex indexes it.
        /// </summary>
        protected IList Rows
        {
            // This is a hard cast: a DataSource that is not an IList throws here.
            get { return (IList)this.DataSource; }
            set { this.DataSource = value; }
        }

        /// <summary>
        /// The row printed once per item.
        /// </summary>
        protected XRTableRow StatsRow
        {
            get { return statsRow; }
        }

        protected abstract string GetTitle();

        /// <summary>
        /// The text of the given column for the current row.
        /// </summary>
        protected abstract string GetCellText(int column);

        private void reportTitleLabel_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            this.reportTitleLabel.Text = GetTitle();
        }

        private void cell_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            XRTableCell cell = (XRTableCell)sender;
            // Tag was set to the column index in the constructor, and the unboxing cast expects an
            // int.
            cell.Text = GetCellText((int)cell.Tag);
        }

        private void statsRow_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Alternate rows are shaded, as in PlayerBattingReport.
            statsRow.BackColor = ((CurrentRowIndex + 1) % 2 == 0) ? Color.FromArgb(220, 230, 255) : Color.Transparent;
        }
    }
}
