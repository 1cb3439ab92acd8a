/*
 * Builds a landscape batting-statistics report. CreateReport picks a set of players using
 * ReportFilter and FilterOid. For each player it adds one HittingStatsEX to statisticsSource and a
 * name to playerNames, then sorts the list and makes it the DataSource. While printing, the row's
 * BeforePrint handlers fill every cell by indexing statisticsSource with CurrentRowIndex, and the
 * title and team cells look objects up through the stored UnitOfWork. FilterOid and ReportFilter
 * must be set before CreateReport, and the UnitOfWork has to stay usable until printing finishes.
 * A season Oid of -1 means career totals across all seasons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraReports.UI;
using StatChampDataLayer.StatChampDataObjects.GameChildren;
using StatChampDataLayer.StatChampDataObjects;
using DevExpress.Xpo;
using LanviTec.Reporting.Players.StatisticsReports.ReportControllers;
using StatChampDataLayer.StatChampDataObjects.TeamChildren;
using DevExpress.Data.Filtering;
using System.Collections.ObjectModel;

namespace LanviTec.Reporting.Players.StatisticsReports.PlayerBatting
{
    /// <summary>
    /// Report with a page header of column captions and title, one detail row per player, and a
    /// page footer of page number and print time; the designer lays the caption cells out at the
    /// same x positions and widths as the data cells so the columns line up.
    /// </summary>
    public class PlayerBattingReport : DevExpress.XtraReports.UI.XtraReport
    {
        #region Components

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow statsRow;
        private DevExpress.XtraReports.UI.XRTableCell playerNameCell;
        private DevExpress.XtraReports.UI.XRTableCell teamNameCell;
        private DevExpress.XtraReports.UI.XRTableCell gamesCell;
        private DevExpress.XtraReports.UI.XRTableCell totalAtbatsCell;
        private DevExpress.XtraReports.UI.XRTableCell runsCell;
        private DevExpress.XtraReports.UI.XRTableCell hitsCell;
        private DevExpress.XtraReports.UI.XRTableCell doublesCell;
        private DevExpress.XtraReports.UI.XRTableCell triplesCell;
        private DevExpress.XtraReports.UI.XRTableCell homerunsCell;
        private DevExpress.XtraReports.UI.XRTableCell totalBasesCell;
        private DevExpress.XtraReports.UI.XRTableCell rbiCell;
        private DevExpress.XtraReports.UI.XRTableCell walksCell;
        private DevExpress.XtraReports.UI.XRTableCell strikeoutsCell;
        private DevExpress.XtraReports.UI.XRTableCell stolenBasesCell;
        private DevExpress.XtraReports.UI.XRTableCell caughtStealingCell;
        private DevExpress.XtraReports.UI.XRTableCell battingAverageCell;
        private DevExpress.XtraReports.UI.XRTableCell onbasePctCell;
        private DevExpress.XtraReports.UI.XRTableCell sluggingCell;
        private DevExpress.XtraReports.UI.XRTableCell opsCell;
        private System.Windows.Forms.BindingSource bindingSource1;

        #endregion

        #region Public Properties

        /// <summary>
        /// Oid of the league or team whose players are reported, depending on ReportFilter; it is
        /// also used to look up the name shown in the title, so it must match the filter kind.
        /// </summary>
        public int FilterOid
        {
            get { return filterOid; }
            set { filterOid = value; }
        }

        /// <summary>
        /// Chooses which Create*Report method CreateReport runs and which suffix the title gets; it
        /// defaults to None, meaning all non-dummy players.
        /// </summary>
        public ReportFilterTypes ReportFilter
        {
            get { return reportFilter; }
            set { reportFilter = value; }
        }

        #endregion

         #region Properties & Data Members

        /// <summary>
        /// Row source for the detail band; the cell handlers read it by CurrentRowIndex, so its
        /// order after sorting is the printed order.
        /// </summary>
        List<HittingStatsEX> statisticsSource = new List<HittingStatsEX>();
        /// <summary>
        /// Player Oid to display name, filled in step with statisticsSource; Dictionary.Add throws
        /// on a repeated Oid, so each report instance is filled only once.
        /// </summary>
        Dictionary<int, string> playerNames = new Dictionary<int, string>();
        private int filterOid = -1;
        /// <summary>
        /// -1 for career reports; otherwise the chosen season, which limits rosters, league
        /// memberships, statistics and the team column.
        /// </summary>
        private int seasonOid = -1;
        /// <summary>
        /// Kept after CreateReport because the title and team-name handlers query it while the
        /// report prints.
        /// </summary>
        private UnitOfWork uow;
        private bool careerBased;
        private ReportFilterTypes reportFilter = ReportFilterTypes.None;
        private DevExpress.XtraReports.UI.XRLabel reportTitleLabel;

        #endregion

        #region Constructors

        /// <summary>
        /// The designer code wires a BeforePrint handler to nearly every data cell; the report has
        /// no data until CreateReport runs.
        /// </summary>
        public PlayerBattingReport()
        {
            InitializeComponent();
        }

        #endregion

        #region Component Overrides

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns bindingSource1, which was created with it as container, so disposing
            // components also releases the design-time binding source.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.statsRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.rankCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.playerNameCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.teamNameCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.gamesCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.totalAtbatsCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.runsCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.hitsCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.doublesCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.triplesCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.homerunsCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.totalBasesCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.rbiCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.walksCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.strikeoutsCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.stolenBasesCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.caughtStealingCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.battingAverageCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.onbasePctCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.sluggingCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.opsCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell39 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell37 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrPageInfo4 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrPageInfo3 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.reportTitleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2});
            this.Detail.Height = 25;
            this.Detail.Name = "Detail";
            this.Detail.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("BattingAverage", DevExpress.XtraReports.UI.XRColumnSortOrder.Descending)});
            // 
            // xrTable2
            // 
            this.xrTable2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTable2.Location = new System.Drawing.Point(8, 0);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.ParentStyleUsing.UseBorders = false;
            this.xrTable2.ParentStyleUsing.UseFont = false;
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.statsRow});
            this.xrTable2.Size = new System.Drawing.Size(883, 25);
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // statsRow
            // 
            this.statsRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.rankCell,
            this.playerNameCell,
            this.teamNameCell,
            this.gamesCell,
            this.totalAtbatsCell,
            this.runsCell,
            this.hitsCell,
            this.doublesCell,
            this.triplesCell,
            this.homerunsCell,
            this.totalBasesCell,
            this.rbiCell,
            this.walksCell,
            this.strikeoutsCell,
            this.stolenBasesCell,
            this.caughtStealingCell,
            this.battingAverageCell,
            this.onbasePctCell,
            this.sluggingCell,
            this.opsCell});
            this.statsRow.Name = "statsRow";
            this.statsRow.ParentStyleUsing.UseBorderColor = false;
            this.statsRow.ParentStyleUsing.UseBorders = false;
            this.statsRow.Size = new System.Drawing.Size(883, 25);
            this.statsRow.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.statsRow_BeforePrint);
            // 
            // rankCell
            // 
            this.rankCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rankCell.Location = new System.Drawing.Point(0, 0);
            this.rankCell.Name = "rankCell";
            this.rankCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.rankCell.ParentStyleUsing.UseFont = false;
            this.rankCell.Size = new System.Drawing.Size(33, 25);
            this.rankCell.Text = "999";
            this.rankCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.rankCell.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.rankCell_BeforePrint);
            // 
            // playerNameCell
            // 
            this.playerNameCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.playerNameCell.Location = new System.Drawing.Point(33, 0);
            this.playerNameCell.Name = "playerNameCell";
            this.playerNameCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.playerNameCell.ParentStyleUsing.UseFont = false;
            this.playerNameCell.Size = new System.Drawing.Size(126, 25);
            this.playerNameCell.Text = "Player Name";
            this.playerNameCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.playerNameCell.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.playerNameCell_BeforePrint);
            // 
            // teamNameCell
            // 
            this.teamNameCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.teamNameCell.Location = new System.Drawing.Point(159, 0);
            this.teamNameCell.Name = "teamNameCell";
            this.teamNameCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.teamNameCell.ParentStyleUsing.UseFont = false;
            this.teamNameCell.Size = new System.Drawing.Size(125, 25);
            this.teamNameCell.Text = "Team";
            this.teamNameCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.teamNameCell.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.teamNameCell_BeforePrint);
            // 
            // gamesCell
            // 
            this.gamesCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gamesCell.Location = new System.Drawing.Point(284, 0);
            this.gamesCell.Name = "gamesCell";
            this.gamesCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.gamesCell.ParentStyleUsing.UseFont = false;
            this.gamesCell.Size = new System.Drawing.Size(33, 25);
            this.gamesCell.Text = "gamesCell";
            this.gamesCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.gamesCell.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.gamesCell_BeforePrint);
            // 
            // totalAtbatsCell
            // 
            this.totalAtbatsCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.totalAtbatsCell.Location = new System.Drawing.Point(317, 0);
            this.totalAtbatsCell.Name = "totalAtbatsCell";
            this.totalAtbatsCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.totalAtbatsCell.ParentStyleUsing.UseFont = false;
            this.totalAtbatsCell.Size = new System.Drawing.Size(33, 25);
            this.totalAtbatsCell.Text = "totalAtbatsCell";
            this.totalAtbatsCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.totalAtbatsCell.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.totalAtbatsCell_BeforePrint);
            // 
            // runsCell
            // 
            this.runsCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.runsCell.Location = new System.Drawing.Point(350, 0);
            this.runsCell.Name = "runsCell";
            this.runsCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.runsCell.ParentStyleUsing.UseFont = false;
            this.runsCell.Size = new System.Drawing.Size(33, 25);
            this.runsCell.Text = "runsCell";
            this.runsCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.runsCell.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.runsCell_BeforePrint);
            // 
            // hitsCell
            // 
            this.hitsCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.hitsCell.Location = new System.Drawing.Point(383, 0);
            this.hitsCell.Name = "hitsCell";
            this.hitsCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.hitsCell.ParentStyleUsing.UseFont = false;
            this.hitsCell.Size = new System.Drawing.Size(34, 25);
            this.hitsCell.Text = "hitsCell";
            this.hitsCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.hitsCell.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.hitsCell_BeforePrint);
            // 
            // doublesCell
            // 
            this.doublesCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.doublesCell.Location = new System.Drawing.Point(417, 0);
            this.doublesCell.Name = "doublesCell";
            this.doublesCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.doublesCell.ParentStyleUsing.UseFont = false;
            this.doublesCell.Size = new System.Drawing.Size(33, 25);
            this.doublesCell.Text = "doublesCell";
            this.doublesCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.doublesCell.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.doublesCell_BeforePrint);
            // 
            // triplesCell
            // 
            this.triplesCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.triplesCell.Location = new System.Drawing.Point(450, 0);
            this.triplesCell.Name = "triplesCell";
            this.triplesCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.triplesCell.ParentStyleUsing.UseFont = false;
            this.triplesCell.Size = new System.Drawing.Size(33, 25);
            this.triplesCell.Text = "triplesCell";
            this.triplesCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.triplesCell.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.triplesCell_BeforePrint);
            // 
            // homerunsCell
            // 
            this.homerunsCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.homerunsCell.Location = new System.Drawing.Point(483, 0);
            this.homerunsCell.Name = "homerunsCell";
            this.homerunsCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.homerunsCell.ParentStyleUsing.UseFont = false;
            this.homerunsCell.Size = new System.Drawing.Size(34, 25);
            this.homerunsCell.Text = "homerunsCell";
            this.homerunsCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.homerunsCell.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.homerunsCell_BeforePrint);
            // 
            // totalBasesCell
            // 
            this.totalBasesCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.totalBasesCell.Location = new System.Drawing.Point(517, 0);
            this.totalBasesCell.Name = "totalBasesCell";
            this.totalBasesCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.totalBasesCell.ParentStyleUsing.UseFont = false;
            this.totalBasesCell.Size = new System.Drawing.Size(33, 25);
            this.totalBasesCell.Text = "totalBasesCell";
            this.totalBasesCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.totalBasesCell.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.totalBasesCell_BeforePrint);
            // 
            // rbiCell
            // 
            this.rbiCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rbiCell.Location = new System.Drawing.Point(550, 0);
            this.rbiCell.Name = "rbiCell";
            this.rbiCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.rbiCell.ParentStyleUsing.UseFont = false;
            this.rbiCell.Size = new System.Drawing.Size(33, 25);
            this.rbiCell.Text = "rbiCell";
            this.rbiCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.rbiCell.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.rbiCell_BeforePrint);
            // 
            // walksCell
            // 
            this.walksCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.walksCell.Location = new System.Drawing.Point(583, 0);
            this.walksCell.Name = "walksCell";
            this.walksCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.walksCell.ParentStyleUsing.UseFont = false;
            this.walksCell.Size = new System.Drawing.Size(34, 25);
            this.walksCell.Text = "walksCell";
            this.walksCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.walksCell.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.walksCell_BeforePrint);
            // 
            // strikeoutsCell
            // 
            this.strikeoutsCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.strikeoutsCell.Location = new System.Drawing.Point(617, 0);
            this.strikeoutsCell.Name = "strikeoutsCell";
            this.strikeoutsCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.strikeoutsCell.ParentStyleUsing.UseFont = false;
            this.strikeoutsCell.Size = new System.Drawing.Size(33, 25);
            this.strikeoutsCell.Text = "strikeoutsCell";
            this.strikeoutsCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.strikeoutsCell.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.strikeoutsCell_BeforePrint);
            // 
            // stolenBasesCell
            // 
            this.stolenBasesCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.stolenBasesCell.Location = new System.Drawing.Point(650, 0);
            this.stolenBasesCell.Name = "stolenBasesCell";
            this.stolenBasesCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.stolenBasesCell.ParentStyleUsing.UseFont = false;
            this.stolenBasesCell.Size = new System.Drawing.Size(33, 25);
            this.stolenBasesCell.Text = "stolenBasesCell";
            this.stolenBasesCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.stolenBasesCell.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.stolenBasesCell_BeforePrint);
            // 
            // caughtStealingCell
            // 
            this.caughtStealingCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.caughtStealingCell.Location = new System.Drawing.Point(683, 0);
            this.caughtStealingCell.Name = "caughtStealingCell";
            this.caughtStealingCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.caughtStealingCell.ParentStyleUsing.UseFont = false;
            this.caughtStealingCell.Size = new System.Drawing.Size(34, 25);
            this.caughtStealingCell.Text = "caughtStealingCell";
            this.caughtStealingCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.caughtStealingCell.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.caughtStealingCell_BeforePrint);
            // 
            // battingAverageCell
            // 
            this.battingAverageCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BattingAverage", "")});
            this.battingAverageCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.battingAverageCell.Location = new System.Drawing.Point(717, 0);
            this.battingAverageCell.Name = "battingAverageCell";
            this.battingAverageCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.battingAverageCell.ParentStyleUsing.UseFont = false;
            this.battingAverageCell.Size = new System.Drawing.Size(42, 25);
            this.battingAverageCell.Text = "battingAverageCell";
            this.battingAverageCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.battingAverageCell.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.battingAverageCell_BeforePrint);
            // 
            // onbasePctCell
            // 
            this.onbasePctCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.onbasePctCell.Location = new System.Drawing.Point(759, 0);
            this.onbasePctCell.Name = "onbasePctCell";
            this.onbasePctCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.onbasePctCell.ParentStyleUsing.UseFont = false;
            this.onbasePctCell.Size = new System.Drawing.Size(42, 25);
            this.onbasePctCell.Text = "onbasePctCell";
            this.onbasePctCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.onbasePctCell.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.onbasePctCell_BeforePrint);
            // 
            // sluggingCell
            // 
            this.sluggingCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.sluggingCell.Location = new System.Drawing.Point(801, 0);
            this.sluggingCell.Name = "sluggingCell";
            this.sluggingCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.sluggingCell.ParentStyleUsing.UseFont = false;
            this.sluggingCell.Size = new System.Drawing.Size(41, 25);
            this.sluggingCell.Text = "sluggingCell";
            this.sluggingCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.sluggingCell.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.sluggingCell_BeforePrint);
            // 
            // opsCell
            // 
            this.opsCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.opsCell.Location = new System.Drawing.Point(842, 0);
            this.opsCell.Name = "opsCell";
            this.opsCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.opsCell.ParentStyleUsing.UseFont = false;
            this.opsCell.Size = new System.Drawing.Size(41, 25);
            this.opsCell.Text = "opsCell";
            this.opsCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.opsCell.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.opsCell_BeforePrint);
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo4,
            this.xrPageInfo3,
            this.reportTitleLabel,
            this.xrTable1});
            this.PageHeader.Height = 83;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrTable1
            // 
            this.xrTable1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(190)))), ((int)(((byte)(216)))));
            this.xrTable1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTable1.Location = new System.Drawing.Point(8, 58);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.ParentStyleUsing.UseBackColor = false;
            this.xrTable1.ParentStyleUsing.UseFont = false;
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTable1.Size = new System.Drawing.Size(883, 25);
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell39,
            this.xrTableCell1,
            this.xrTableCell37,
            this.xrTableCell2,
            this.xrTableCell4,
            this.xrTableCell3,
            this.xrTableCell10,
            this.xrTableCell9,
            this.xrTableCell11,
            this.xrTableCell8,
            this.xrTableCell13,
            this.xrTableCell12,
            this.xrTableCell14,
            this.xrTableCell7,
            this.xrTableCell17,
            this.xrTableCell16,
            this.xrTableCell18,
            this.xrTableCell15,
            this.xrTableCell20,
            this.xrTableCell21});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Size = new System.Drawing.Size(883, 25);
            // 
            // xrTableCell39
            // 
            this.xrTableCell39.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell39.Name = "xrTableCell39";
            this.xrTableCell39.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell39.Size = new System.Drawing.Size(33, 25);
            this.xrTableCell39.Text = "RK";
            this.xrTableCell39.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Location = new System.Drawing.Point(33, 0);
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell1.Size = new System.Drawing.Size(126, 25);
            this.xrTableCell1.Text = "Name";
            this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell37
            // 
            this.xrTableCell37.Location = new System.Drawing.Point(159, 0);
            this.xrTableCell37.Name = "xrTableCell37";
            this.xrTableCell37.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell37.Size = new System.Drawing.Size(125, 25);
            this.xrTableCell37.Text = "Team";
            this.xrTableCell37.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Location = new System.Drawing.Point(284, 0);
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell2.Size = new System.Drawing.Size(33, 25);
            this.xrTableCell2.Text = "G";
            this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Location = new System.Drawing.Point(317, 0);
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell4.Size = new System.Drawing.Size(33, 25);
            this.xrTableCell4.Text = "AB";
            this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Location = new System.Drawing.Point(350, 0);
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell3.Size = new System.Drawing.Size(33, 25);
            this.xrTableCell3.Text = "R";
            this.xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Location = new System.Drawing.Point(383, 0);
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell10.Size = new System.Drawing.Size(34, 25);
            this.xrTableCell10.Text = "H";
            this.xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Location = new System.Drawing.Point(417, 0);
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell9.Size = new System.Drawing.Size(33, 25);
            this.xrTableCell9.Text = "2B";
            this.xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Location = new System.Drawing.Point(450, 0);
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell11.Size = new System.Drawing.Size(33, 25);
            this.xrTableCell11.Text = "3B";
            this.xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Location = new System.Drawing.Point(483, 0);
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell8.Size = new System.Drawing.Size(34, 25);
            this.xrTableCell8.Text = "HR";
            this.xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Location = new System.Drawing.Point(517, 0);
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell13.Size = new System.Drawing.Size(33, 25);
            this.xrTableCell13.Text = "TB";
            this.xrTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Location = new System.Drawing.Point(550, 0);
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell12.Size = new System.Drawing.Size(33, 25);
            this.xrTableCell12.Text = "RBI";
            this.xrTableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.Location = new System.Drawing.Point(583, 0);
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell14.Size = new System.Drawing.Size(34, 25);
            this.xrTableCell14.Text = "BB";
            this.xrTableCell14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Location = new System.Drawing.Point(617, 0);
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell7.Size = new System.Drawing.Size(33, 25);
            this.xrTableCell7.Text = "SO";
            this.xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.Location = new System.Drawing.Point(650, 0);
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell17.Size = new System.Drawing.Size(33, 25);
            this.xrTableCell17.Text = "SB";
            this.xrTableCell17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.Location = new System.Drawing.Point(683, 0);
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell16.Size = new System.Drawing.Size(34, 25);
            this.xrTableCell16.Text = "CS";
            this.xrTableCell16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.Location = new System.Drawing.Point(717, 0);
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell18.Size = new System.Drawing.Size(43, 25);
            this.xrTableCell18.Text = "BA";
            this.xrTableCell18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.Location = new System.Drawing.Point(760, 0);
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell15.Size = new System.Drawing.Size(41, 25);
            this.xrTableCell15.Text = "OBP";
            this.xrTableCell15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.Location = new System.Drawing.Point(801, 0);
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell20.Size = new System.Drawing.Size(41, 25);
            this.xrTableCell20.Text = "SLG";
            this.xrTableCell20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.Location = new System.Drawing.Point(842, 0);
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell21.Size = new System.Drawing.Size(41, 25);
            this.xrTableCell21.Text = "OPS";
            this.xrTableCell21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo2,
            this.xrLabel5,
            this.xrPageInfo1});
            this.PageFooter.Height = 52;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrPageInfo2
            // 
            this.xrPageInfo2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.xrPageInfo2.Format = "Page : {0 } / {1}";
            this.xrPageInfo2.Location = new System.Drawing.Point(8, 8);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo2.ParentStyleUsing.UseFont = false;
            this.xrPageInfo2.Size = new System.Drawing.Size(98, 17);
            this.xrPageInfo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel5.ForeColor = System.Drawing.Color.Black;
            this.xrLabel5.Location = new System.Drawing.Point(8, 33);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.NavigateUrl = "http://www.RendaLin.com";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.ParentStyleUsing.UseBorderColor = false;
            this.xrLabel5.ParentStyleUsing.UseFont = false;
            this.xrLabel5.ParentStyleUsing.UseForeColor = false;
            this.xrLabel5.Size = new System.Drawing.Size(883, 19);
            this.xrLabel5.Target = "_blank";
            this.xrLabel5.Text = "Printed with RendaLin  (www.RendaLin.com)";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.xrPageInfo1.Format = "Date & Time: {0:MM/dd/yyyy h:mm tt}";
            this.xrPageInfo1.Location = new System.Drawing.Point(625, 8);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo1.ParentStyleUsing.UseFont = false;
            this.xrPageInfo1.Size = new System.Drawing.Size(265, 17);
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrPageInfo4
            // 
            this.xrPageInfo4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.xrPageInfo4.Format = "Date & Time: {0:MM/dd/yyyy h:mm tt}";
            this.xrPageInfo4.Location = new System.Drawing.Point(625, 0);
            this.xrPageInfo4.Name = "xrPageInfo4";
            this.xrPageInfo4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo4.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo4.ParentStyleUsing.UseFont = false;
            this.xrPageInfo4.Size = new System.Drawing.Size(265, 17);
            this.xrPageInfo4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrPageInfo3
            // 
            this.xrPageInfo3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.xrPageInfo3.Format = "Page : {0 } / {1}";
            this.xrPageInfo3.Location = new System.Drawing.Point(8, 0);
            this.xrPageInfo3.Name = "xrPageInfo3";
            this.xrPageInfo3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo3.ParentStyleUsing.UseFont = false;
            this.xrPageInfo3.Size = new System.Drawing.Size(98, 17);
            // 
            // reportTitleLabel
            // 
            this.reportTitleLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.reportTitleLabel.Location = new System.Drawing.Point(8, 25);
            this.reportTitleLabel.Name = "reportTitleLabel";
            this.reportTitleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.reportTitleLabel.ParentStyleUsing.UseFont = false;
            this.reportTitleLabel.Size = new System.Drawing.Size(883, 25);
            this.reportTitleLabel.Text = "Statistics:";
            this.reportTitleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.reportTitleLabel.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.reportTitleLabel_BeforePrint);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(StatChampDataLayer.StatChampDataObjects.GameChildren.HittingStatsEX);
            // 
            // PlayerBattingReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter});
            this.DataSource = this.bindingSource1;
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Landscape = true;
            this.PageHeight = 850;
            this.PageWidth = 1100;
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
        #endregion

        #region Public Methos and Functions


        /// <summary>
        /// Entry point that must run before the report is shown. Forcing seasonOid to -1 for career
        /// reports makes every later season check treat the report as spanning all seasons. For
        /// example, CreateReport(uow, 5, true) stores -1, while CreateReport(uow, 5, false) stores
        /// 5.
        /// </summary>
        public void CreateReport(UnitOfWork uow, int seasonOid, bool careerBased)
        {
            this.uow = uow;
            this.careerBased = careerBased;
            if (careerBased)
                this.seasonOid = -1;
            else
                this.seasonOid = seasonOid;


            switch (ReportFilter)
            {
                case ReportFilterTypes.None:
                    CreateNoFilterReport();
                    break;

                case ReportFilterTypes.League:
                    CreateLeagueFilterReport();
                    break;

                case ReportFilterTypes.Team:
                    CreateTeamFilterReport();
                    break;

                case ReportFilterTypes.Player:
                    CreatePlayerFilterReport();
                    break;
            }
        }

        private void  CreatePlayerFilterReport()
        {
 	        throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Selects teams whose Oid equals filterOid and that are not dummy teams, then hands them
        /// to the shared team-based builder with an empty Player collection.
        /// </summary>
        private void CreateTeamFilterReport()
        {
            using (XPCollection<Team> teams = new XPCollection<Team>(uow))
            {
                // Suspending change events stops the collection from raising notifications while
                // its criteria are set and it is enumerated.
                teams.SuspendChangedEvents();

                teams.Criteria = CriteriaOperator.Parse("Oid=? AND IsDummyTeam=?", filterOid, false);
                using (XPCollection<Player> allPlayers = new XPCollection<Player>(uow))
                {
                    CreateTeamBasedReport(teams, allPlayers);
                }
            }
        }

        /// <summary>
        /// Selects every non-dummy team that has a league membership in league filterOid, and in
        /// career mode matches a membership in any season.
        /// </summary>
        private void CreateLeagueFilterReport()
        {
            using (XPCollection<Team> teams = new XPCollection<Team>(uow))
            {
                teams.SuspendChangedEvents();
                CriteriaOperator notDummy = CriteriaOperator.Parse("IsDummyTeam=?", false);

                // Only filter by season oid if season is NOT -1
                if (seasonOid < 0)
                {
                    // ContainsOperator holds when at least one LeagueMemberships entry meets the
                    // inner condition; GroupOperator joins its operands with And by default.
                    teams.Criteria = new GroupOperator(notDummy, new ContainsOperator("LeagueMemberships", new BinaryOperator("LeagueOid", filterOid)));
                }
                else
                {
                    // With a season chosen, one single membership must match both the league and
                    // the season; a team that was in the league only in another season is
                    // excluded.
                    teams.Criteria = new GroupOperator(notDummy, new ContainsOperator("LeagueMemberships", new GroupOperator(new BinaryOperator("LeagueOid", filterOid), new BinaryOperator("SeasonOid", seasonOid))));
                }
                    using (XPCollection<Player> allPlayers = new XPCollection<Player>(uow))
                    {
                        CreateTeamBasedReport(teams, allPlayers);
                    }
            }
        }

        /// <summary>
        /// Collects the distinct players on the given teams' rosters, then fills, sorts and binds
        /// the statistics.
        /// </summary>
        private void CreateTeamBasedReport(XPCollection<Team> teams, XPCollection<Player> allPlayers)
        {

            allPlayers.SuspendChangedEvents();
            // With loading disabled, allPlayers does not query the database and holds only the
            // players added below, so it ends up as exactly the roster set.
            allPlayers.LoadingEnabled = false;

            // Oids already added. A player on two matching rosters, such as the same team in two
            // seasons of a career report, is added only once. Without this, playerNames.Add would
            // throw on the repeated key.
            Collection<int> playersTracked = new Collection<int>();
            foreach (Team t in teams)
            {
                foreach (TeamRoster roster in t.Rosters)
                {
                    bool matchingSeasonFound = false;
                    // A negative seasonOid accepts every roster; otherwise only the roster whose
                    // SeasonOid equals the chosen season counts.
                    if (seasonOid < 0)
                        matchingSeasonFound = true;
                    else
                        if (seasonOid == roster.SeasonOid)
                            matchingSeasonFound = true;

                    if (matchingSeasonFound)
                    {
                        foreach (RosterMember member in roster.RosterMembers)
                        {                            
                            if (!playersTracked.Contains(member.PlayerOid))
                            {
                                allPlayers.Add(uow.GetObjectByKey<Player>(member.PlayerOid));
                                playersTracked.Add(member.PlayerOid);
                            }
                        }
                    }                    
                }
            }
            FillPlayersNamesPlusStatistics(allPlayers);
            SortDataSource();
            // Replaces the design-time bindingSource1 with the filled list so the detail band
            // prints one row per entry.
            this.DataSource = statisticsSource;
        }

        private void SortDataSource()
        {
            // Sorting happens before binding because the cell handlers index statisticsSource
            // directly; the printed order is whatever ListSorter produces.
            statisticsSource.Sort(new ListSorter());
        }

        /// <summary>
        /// Walks the collection once, so for a loaded XPCollection the database query runs here on
        /// enumeration.
        /// </summary>
        private void FillPlayersNamesPlusStatistics(XPCollection<Player> allPlayers)
        {
            foreach (Player p in allPlayers)
            {
                playerNames.Add(p.Oid, p.Name);
                // Statistics are requested for the report's seasonOid, which is -1 for career
                // reports.
                statisticsSource.Add(PlayerStatisticsHelpers.GetPlayerHittingStatistics(uow, p.Oid, seasonOid));
            }
        }

        /// <summary>
        /// Reports every player not flagged DummyPlayer, without regard to team or league.
        /// </summary>
        private void CreateNoFilterReport()
        {
            using (XPCollection<Player> allPlayers = new XPCollection<Player>(uow))
            {
                allPlayers.Criteria = CriteriaOperator.Parse("DummyPlayer=?", false);

                FillPlayersNamesPlusStatistics(allPlayers);
            }
            SortDataSource();
            this.DataSource = statisticsSource;
        }

        #endregion    

        #region Private Methods and Functions

        private DevExpress.XtraReports.UI.XRTableCell rankCell;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell39;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell37;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo4;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo3;

        #endregion

        #region Binding Overloads


        /// <summary>
        /// Compares two stat lines by batting average in ascending order. For example, .250 against
        /// .300 gives a negative result, so a sort with this delegate puts lower averages first.
        /// </summary>
        public static Comparison<HittingStatsEX> StatsComparison = delegate(HittingStatsEX s1, HittingStatsEX s2)
            {
                return s1.BattingAverage.CompareTo(s2.BattingAverage);
            };
     

        #endregion

        #region Printing Events

        /// <summary>
        /// Rank is the one-based row position in the sorted list, so row index 0 prints "1"; with
        /// no data the cell is blanked.
        /// </summary>
        private void rankCell_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
             if (statisticsSource.Count > 0)
                rankCell.Text = (this.CurrentRowIndex + 1).ToString();
            else
                rankCell.Text = "";
        }

        /// <summary>
        /// Uses the row's PlayerOid as the key into playerNames; every Oid in statisticsSource was
        /// added there at the same time, so the lookup finds it.
        /// </summary>
        private void playerNameCell_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (statisticsSource.Count > 0)
                playerNameCell.Text = playerNames[statisticsSource[CurrentRowIndex].PlayerOid];
            else
                playerNameCell.Text = "";
        }

        /// <summary>
        /// The team column is filled only for a specific season, using the player's own text for
        /// that season; career reports leave it blank.
        /// </summary>
        private void teamNameCell_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (seasonOid > 0 && statisticsSource.Count > 0)
            {
                Player p = uow.GetObjectByKey<Player>(statisticsSource[CurrentRowIndex].PlayerOid);
                if (p != null)
                    teamNameCell.Text = p.GetPlaysForString(seasonOid);
            }
            else
            {
                teamNameCell.Text = "";
            }
            
        }

        /// <summary>
        /// Shades every second row. Row index 1 gives (1 + 1) % 2 == 0 and gets the colour, while
        /// index 0 stays transparent.
        /// </summary>
        private void statsRow_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Make row color blues
            if ((CurrentRowIndex + 1) % 2 == 0)
            {
                statsRow.BackColor = Color.FromArgb(220,230,255);
            }
            else
                statsRow.BackColor = Color.Transparent;
        }

        #endregion
    
        /// <summary>
        /// Composes the title from the season part and then a filter suffix. For example, season
        /// "Spring" with the League filter and league "North" gives "Spring Batting Statistics for
        /// North". A seasonOid of -1 gives "Career Batting Statistics for All Players" with no
        /// filter.
        /// </summary>
        private void reportTitleLabel_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            string seasonName = "";
            if (seasonOid > 0)
            {
                seasonName = uow.GetObjectByKey<Season>(seasonOid).Name;
                reportTitleLabel.Text = seasonName + " Batting Statistics";
            }
            else
                reportTitleLabel.Text = "Career Batting Statistics";

            switch (ReportFilter)
            {
                case ReportFilterTypes.None:
                    reportTitleLabel.Text += " for All Players";
                    break;

                case ReportFilterTypes.League:
                    // Name lookups use filterOid against the type the filter names, so FilterOid
                    // must refer to an object of that type.
                    string leagueName = uow.GetObjectByKey<League>(filterOid).Name;
                    reportTitleLabel.Text += " for " + leagueName;
                    break;

                case ReportFilterTypes.Team:
                    string teamName = uow.GetObjectByKey<Team>(filterOid).Name;
                    reportTitleLabel.Text += " for " + teamName;
                    break;

                case ReportFilterTypes.Player:
                    string playerName = uow.GetObjectByKey<Player>(filterOid).Name;
                    reportTitleLabel.Text += " for " + playerName;
                    break;
            }
        }

        /// <summary>
        /// This and the following cell handlers read the entry at CurrentRowIndex in
        /// statisticsSource and write its field as text into the matching column.
        /// </summary>
        private void gamesCell_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            gamesCell.Text = statisticsSource[CurrentRowIndex].GamesPlayedIn.ToString();
        }

        private void totalAtbatsCell_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            totalAtbatsCell.Text = statisticsSource[CurrentRowIndex].TotalAtBats.ToString();
        }

        private void runsCell_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            runsCell.Text = statisticsSource[CurrentRowIndex].RunsScored.ToString();
        }

        private void hitsCell_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            hitsCell.Text = statisticsSource[CurrentRowIndex].TotalHits.ToString();
        }

        private void doublesCell_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            doublesCell.Text = statisticsSource[CurrentRowIndex].Doubles.ToString();
        }

        private void triplesCell_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            triplesCell.Text = statisticsSource[CurrentRowIndex].Triples.ToString();
        }

        private void homerunsCell_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            homerunsCell.Text = statisticsSource[CurrentRowIndex].Homeruns.ToString();
        }


        private void totalBasesCell_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            totalBasesCell.Text = statisticsSource[CurrentRowIndex].TotalBases.ToString();
        }

        private void rbiCell_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            rbiCell.Text = statisticsSource[CurrentRowIndex].RBIs.ToString();
        }

        private void walksCell_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // The BB column shows walks and intentional walks added together; for example, 10
            // walks and 2 intentional walks print as "12".
            walksCell.Text = Convert.ToString(statisticsSource[CurrentRowIndex].Walks + statisticsSource[CurrentRowIndex].IntentionalWalks);
        }

        private void strikeoutsCell_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            strikeoutsCell.Text = statisticsSource[CurrentRowIndex].Strikeouts.ToString();
        }

        private void stolenBasesCell_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            stolenBasesCell.Text = statisticsSource[CurrentRowIndex].StolenBases.ToString();
        }

        private void caughtStealingCell_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            caughtStealingCell.Text = statisticsSource[CurrentRowIndex].CaughtStealing.ToString();
        }

        private void battingAverageCell_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // The custom format "#.000" prints three decimals and drops a leading zero: 0.3333
            // prints ".333", 1.25 prints "1.250" and 0 prints ".000". The same format is used for
            // OBP, SLG and OPS below.
            battingAverageCell.Text = string.Format("{0:#.000}", statisticsSource[CurrentRowIndex].BattingAverage);
        }

        private void onbasePctCell_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            onbasePctCell.Text = string.Format("{0:#.000}", statisticsSource[CurrentRowIndex].OnBasePercentage);
        }

        private void sluggingCell_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            sluggingCell.Text = string.Format("{0:#.000}", statisticsSource[CurrentRowIndex].SluggingPercentage);
        }

        private void opsCell_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            opsCell.Text = string.Format("{0:#.000}", statisticsSource[CurrentRowIndex].OnBasePlusSluggingPercentage);
        }

        /// <summary>
        /// Filter kinds read by CreateReport and by the title; FilterOid is read as a league, team
        /// or player Oid according to this value.
        /// </summary>
        public enum ReportFilterTypes
        {
            None = 0,
            League = 1,
            Team = 2,
            Player = 3,
        }

    }
}
