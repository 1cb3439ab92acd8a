/*
 * Builds a DevExpress report that prints a team roster from an XPO collection of RosterMember
 * objects, one bordered row per member showing jersey number, player name, hit side, throw side
 * and age. Rows are grouped and sorted ascending by Position, each group opened by a position-name
 * bar that repeats on every page. An outer group header holds the title and column headings, and
 * page number and print time appear in both the page header and bottom margin.
 */
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using StatChampDataLayer.StatChampDataObjects.TeamChildren;

namespace LanviTec.Reporting.Teams.RosterReport {
    public class StandardTeamRosterReport : XtraReport {

        private System.ComponentModel.IContainer components;
        private DetailBand Detail;
        private PageHeaderBand PageHeader;
        private XRLabel xrLabel1;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRPageInfo xrPageInfo2;
        private XRLine xrLine4;
        private XRPageInfo xrPageInfo1;
        private GroupHeaderBand GroupHeader1;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell4;
        private XRTable xrTable2;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell15;
        private XRTable xrTable3;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell16;
        private GroupHeaderBand GroupHeader2;
        private XRPageInfo xrPageInfo4;
        private XRPageInfo xrPageInfo3;
        private XRLine xrLine1;
        internal XRLabel xrLabel2;
        private BottomMarginBand BottomMargin;
        /// <summary>
        /// Both the report's DataSource and every cell binding point at this collection, so bound
        /// names must match RosterMember properties.
        /// </summary>
        private DevExpress.Xpo.XPCollection rosterXPCollection;

        #region Public Methods
        #region Constructors

        /// <summary>
        /// Creates the report.
        /// </summary>
        public StandardTeamRosterReport() {
            InitializeComponent();
        }

        #endregion

        #endregion

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Heading cells reuse the detail cells' offsets and widths (0, 38, 392, 471, 551), keeping
        /// each column aligned.
        /// </summary>
        private void InitializeComponent() {
            this.Detail = new DetailBand();
            this.xrTable1 = new XRTable();
            this.xrTableRow1 = new XRTableRow();
            this.xrTableCell1 = new XRTableCell();
            this.rosterXPCollection = new DevExpress.Xpo.XPCollection();
            this.xrTableCell2 = new XRTableCell();
            this.xrTableCell5 = new XRTableCell();
            this.xrTableCell3 = new XRTableCell();
            this.xrTableCell4 = new XRTableCell();
            this.PageHeader = new PageHeaderBand();
            this.xrLine1 = new XRLine();
            this.xrPageInfo4 = new XRPageInfo();
            this.xrPageInfo3 = new XRPageInfo();
            this.xrTable3 = new XRTable();
            this.xrTableRow4 = new XRTableRow();
            this.xrTableCell11 = new XRTableCell();
            this.xrTableCell12 = new XRTableCell();
            this.xrTableCell13 = new XRTableCell();
            this.xrTableCell14 = new XRTableCell();
            this.xrTableCell16 = new XRTableCell();
            this.xrLabel1 = new XRLabel();
            this.xrLabel2 = new XRLabel();
            this.xrPageInfo2 = new XRPageInfo();
            this.xrLine4 = new XRLine();
            this.xrPageInfo1 = new XRPageInfo();
            this.GroupHeader1 = new GroupHeaderBand();
            this.xrTable2 = new XRTable();
            this.xrTableRow3 = new XRTableRow();
            this.xrTableCell15 = new XRTableCell();
            this.GroupHeader2 = new GroupHeaderBand();
            this.BottomMargin = new BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rosterXPCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
            this.xrTable1});
            this.Detail.Height = 21;
            this.Detail.Name = "Detail";
            // 
            // xrTable1
            // 
            this.xrTable1.BorderColor = Color.FromArgb(175, 190, 216);
            this.xrTable1.Borders = BorderSide.All;
            this.xrTable1.KeepTogether = true;
            this.xrTable1.Location = new Point(8, 0);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.ParentStyleUsing.UseBorderColor = false;
            this.xrTable1.ParentStyleUsing.UseBorders = false;
            this.xrTable1.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow1});
            this.xrTable1.Size = new Size(634, 21);
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell2,
            this.xrTableCell5,
            this.xrTableCell3,
            this.xrTableCell4});
            this.xrTableRow1.Font = new Font("Tahoma", 8F);
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.ParentStyleUsing.UseFont = false;
            this.xrTableRow1.Size = new Size(634, 21);
            this.xrTableRow1.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.rosterXPCollection, "JerseyNumber", "")});
            this.xrTableCell1.Location = new Point(0, 0);
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell1.Size = new Size(38, 21);
            this.xrTableCell1.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // rosterXPCollection
            // 
            this.rosterXPCollection.LoadingEnabled = false;
            this.rosterXPCollection.ObjectType = typeof(RosterMember);
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.rosterXPCollection, "PlayerName", "")});
            this.xrTableCell2.Location = new Point(38, 0);
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell2.Size = new Size(354, 21);
            this.xrTableCell2.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.rosterXPCollection, "HitSide", "")});
            this.xrTableCell5.Location = new Point(392, 0);
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell5.Size = new Size(79, 21);
            this.xrTableCell5.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.rosterXPCollection, "ThrowSide", "")});
            this.xrTableCell3.Location = new Point(471, 0);
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell3.Size = new Size(80, 21);
            this.xrTableCell3.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.rosterXPCollection, "Age", "")});
            this.xrTableCell4.Location = new Point(551, 0);
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell4.Size = new Size(83, 21);
            this.xrTableCell4.TextAlignment = TextAlignment.MiddleRight;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new XRControl[] {
            this.xrLine1,
            this.xrPageInfo4,
            this.xrPageInfo3});
            this.PageHeader.Height = 19;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrLine1
            // 
            this.xrLine1.BorderWidth = 0;
            this.xrLine1.ForeColor = Color.FromArgb(175, 190, 216);
            this.xrLine1.Location = new Point(8, 17);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.ParentStyleUsing.UseBorderWidth = false;
            this.xrLine1.ParentStyleUsing.UseForeColor = false;
            this.xrLine1.Size = new Size(634, 2);
            // 
            // xrPageInfo4
            // 
            this.xrPageInfo4.Font = new Font("Tahoma", 8.25F, FontStyle.Italic);
            this.xrPageInfo4.Format = "Page : {0 } / {1}";
            this.xrPageInfo4.Location = new Point(8, 0);
            this.xrPageInfo4.Name = "xrPageInfo4";
            this.xrPageInfo4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo4.ParentStyleUsing.UseFont = false;
            this.xrPageInfo4.Size = new Size(98, 17);
            // 
            // xrPageInfo3
            // 
            this.xrPageInfo3.Font = new Font("Tahoma", 8.25F, FontStyle.Italic);
            this.xrPageInfo3.Format = "Date & Time: {0:MM/dd/yyyy h:mm tt}";
            this.xrPageInfo3.Location = new Point(375, 0);
            this.xrPageInfo3.Name = "xrPageInfo3";
            this.xrPageInfo3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo3.PageInfo = PageInfo.DateTime;
            this.xrPageInfo3.ParentStyleUsing.UseFont = false;
            this.xrPageInfo3.Size = new Size(265, 17);
            this.xrPageInfo3.TextAlignment = TextAlignment.TopRight;
            // 
            // xrTable3
            // 
            this.xrTable3.BorderColor = Color.FromArgb(175, 190, 216);
            this.xrTable3.Borders = BorderSide.All;
            this.xrTable3.KeepTogether = true;
            this.xrTable3.Location = new Point(8, 67);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.ParentStyleUsing.UseBorderColor = false;
            this.xrTable3.ParentStyleUsing.UseBorders = false;
            this.xrTable3.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow4});
            this.xrTable3.Size = new Size(634, 21);
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.BackColor = Color.FromArgb(201, 214, 237);
            this.xrTableRow4.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell11,
            this.xrTableCell12,
            this.xrTableCell13,
            this.xrTableCell14,
            this.xrTableCell16});
            this.xrTableRow4.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.ParentStyleUsing.UseBackColor = false;
            this.xrTableRow4.ParentStyleUsing.UseFont = false;
            this.xrTableRow4.Size = new Size(634, 21);
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Location = new Point(0, 0);
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell11.Size = new Size(38, 21);
            this.xrTableCell11.Text = "#";
            this.xrTableCell11.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Location = new Point(38, 0);
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell12.Size = new Size(354, 21);
            this.xrTableCell12.Text = "Player Name";
            this.xrTableCell12.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Location = new Point(392, 0);
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell13.Size = new Size(79, 21);
            this.xrTableCell13.Text = "Hits";
            this.xrTableCell13.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.Location = new Point(471, 0);
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell14.Size = new Size(80, 21);
            this.xrTableCell14.Text = "Throws";
            this.xrTableCell14.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.Location = new Point(551, 0);
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell16.Size = new Size(83, 21);
            this.xrTableCell16.Text = "Age";
            this.xrTableCell16.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrLabel1
            // 
            this.xrLabel1.BorderColor = Color.FromArgb(175, 190, 216);
            this.xrLabel1.Borders = BorderSide.Bottom;
            this.xrLabel1.BorderWidth = 2;
            this.xrLabel1.Font = new Font("Tahoma", 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1.Location = new Point(8, 8);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.ParentStyleUsing.UseBorderColor = false;
            this.xrLabel1.ParentStyleUsing.UseBorders = false;
            this.xrLabel1.ParentStyleUsing.UseBorderWidth = false;
            this.xrLabel1.ParentStyleUsing.UseFont = false;
            this.xrLabel1.Size = new Size(634, 42);
            this.xrLabel1.Text = "[OwningRoster.SeasonName] Roster For [OwningRoster.TeamName]";
            this.xrLabel1.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new Font("Verdana", 8.25F, FontStyle.Bold | FontStyle.Italic);
            this.xrLabel2.ForeColor = Color.Black;
            this.xrLabel2.Location = new Point(4, 38);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.NavigateUrl = "http://www.product-site.example";
            this.xrLabel2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.ParentStyleUsing.UseBorderColor = false;
            this.xrLabel2.ParentStyleUsing.UseFont = false;
            this.xrLabel2.ParentStyleUsing.UseForeColor = false;
            this.xrLabel2.Size = new Size(634, 19);
            this.xrLabel2.Target = "_blank";
            this.xrLabel2.Text = "Printed with StatChamp for Baseball (www.product-site.example)";
            this.xrLabel2.TextAlignment = TextAlignment.TopCenter;
            // 
            // xrPageInfo2
            // 
            this.xrPageInfo2.Font = new Font("Tahoma", 8.25F, FontStyle.Italic);
            this.xrPageInfo2.Format = "Date & Time: {0:MM/dd/yyyy h:mm tt}";
            this.xrPageInfo2.Location = new Point(371, 17);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo2.PageInfo = PageInfo.DateTime;
            this.xrPageInfo2.ParentStyleUsing.UseFont = false;
            this.xrPageInfo2.Size = new Size(265, 17);
            this.xrPageInfo2.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLine4
            // 
            this.xrLine4.BorderWidth = 0;
            this.xrLine4.ForeColor = Color.FromArgb(175, 190, 216);
            this.xrLine4.Location = new Point(4, 8);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.ParentStyleUsing.UseBorderWidth = false;
            this.xrLine4.ParentStyleUsing.UseForeColor = false;
            this.xrLine4.Size = new Size(634, 2);
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Font = new Font("Tahoma", 8.25F, FontStyle.Italic);
            this.xrPageInfo1.Format = "Page : {0 } / {1}";
            this.xrPageInfo1.Location = new Point(4, 17);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.ParentStyleUsing.UseFont = false;
            this.xrPageInfo1.Size = new Size(98, 17);
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new XRControl[] {
            this.xrTable2});
            this.GroupHeader1.GroupFields.AddRange(new GroupField[] {
            new GroupField("Position", XRColumnSortOrder.Ascending)});
            this.GroupHeader1.Height = 21;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatEveryPage = true;
            // 
            // xrTable2
            // 
            this.xrTable2.BorderColor = Color.FromArgb(175, 190, 216);
            this.xrTable2.Borders = BorderSide.All;
            this.xrTable2.Font = new Font("Tahoma", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.xrTable2.KeepTogether = true;
            this.xrTable2.Location = new Point(8, 0);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.ParentStyleUsing.UseBorderColor = false;
            this.xrTable2.ParentStyleUsing.UseBorders = false;
            this.xrTable2.ParentStyleUsing.UseFont = false;
            this.xrTable2.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow3});
            this.xrTable2.Size = new Size(634, 21);
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell15});
            this.xrTableRow3.Font = new Font("Tahoma", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.ParentStyleUsing.UseFont = false;
            this.xrTableRow3.Size = new Size(634, 21);
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.BackColor = Color.FromArgb(175, 190, 216);
            this.xrTableCell15.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", this.rosterXPCollection, "PositionName", "")});
            this.xrTableCell15.Font = new Font("Tahoma", 9F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell15.Location = new Point(0, 0);
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell15.ParentStyleUsing.UseBackColor = false;
            this.xrTableCell15.ParentStyleUsing.UseFont = false;
            this.xrTableCell15.Size = new Size(634, 21);
            this.xrTableCell15.Text = "xrTableCell15";
            this.xrTableCell15.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new XRControl[] {
            this.xrLabel1,
            this.xrTable3});
            this.GroupHeader2.Height = 88;
            this.GroupHeader2.Level = 1;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new XRControl[] {
            this.xrLabel2,
            this.xrLine4,
            this.xrPageInfo2,
            this.xrPageInfo1});
            this.BottomMargin.Height = 57;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // StandardTeamRosterReport
            // 
            this.Bands.AddRange(new Band[] {
            this.Detail,
            this.PageHeader,
            this.GroupHeader1,
            this.GroupHeader2,
            this.BottomMargin});
            this.DataSource = this.rosterXPCollection;
            this.Margins = new System.Drawing.Printing.Margins(100, 100, 100, 57);
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rosterXPCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
