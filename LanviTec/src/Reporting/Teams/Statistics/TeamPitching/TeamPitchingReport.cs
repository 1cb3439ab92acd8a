/*
 * Builds a landscape team pitching statistics report. CreateReport loads every non-dummy team, or
 * only the teams in one league for the season, fetches each team's pitching totals, sorts them and
 * makes that list the report's data source. During printing, each cell's BeforePrint handler reads
 * the row at CurrentRowIndex from the same list, so list order and printed row order must stay in
 * step. Team names come from a dictionary keyed by team Oid that is filled in the same pass. The
 * title is composed at print time through the unit of work stored by CreateReport, so ReportFilter
 * and FilterOid must be set before CreateReport, and that unit of work must stay usable until
 * printing ends.
 */
namespace LanviTec.Reporting.Teams.Statistics.TeamPitching 
{
    /// <summary>
    /// Designer-built bands and cells are filled in code: every detail cell's text is replaced in
    /// its own BeforePrint handler, so the placeholder Text values set in InitializeComponent are
    /// never printed for real rows.
    /// </summary>
    public class TeamPitchingReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() 
        {
            this.components = new System.ComponentModel.Container() ;
            this.Detail = new DevExpress.XtraReports.UI.DetailBand() ;
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable() ;
            this.statsRow = new DevExpress.XtraReports.UI.XRTableRow() ;
            this.rankCell = new DevExpress.XtraReports.UI.XRTableCell() ;
            this.teamNameCell = new DevExpress.XtraReports.UI.XRTableCell() ;
            this.gamesPlayedCell = new DevExpress.XtraReports.UI.XRTableCell() ;
            this.inningsPitchedCell = new DevExpress.XtraReports.UI.XRTableCell() ;
            this.winsCell = new DevExpress.XtraReports.UI.XRTableCell() ;
            this.lossesCell = new DevExpress.XtraReports.UI.XRTableCell() ;
            this.savesCell = new DevExpress.XtraReports.UI.XRTableCell() ;
            this.hitsCell = new DevExpress.XtraReports.UI.XRTableCell() ;
            this.earnedRunsCell = new DevExpress.XtraReports.UI.XRTableCell() ;
            this.runsCell = new DevExpress.XtraReports.UI.XRTableCell() ;
            this.homerunsCell = new DevExpress.XtraReports.UI.XRTableCell() ;
            this.walksCell = new DevExpress.XtraReports.UI.XRTableCell() ;
            this.strikeoutsCell = new DevExpress.XtraReports.UI.XRTableCell() ;
            this.strikeoutsPerNineCell = new DevExpress.XtraReports.UI.XRTableCell() ;
            this.pitchesPerGameCell = new DevExpress.XtraReports.UI.XRTableCell() ;
            this.whipCell = new DevExpress.XtraReports.UI.XRTableCell() ;
            this.eraCell = new DevExpress.XtraReports.UI.XRTableCell() ;
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand() ;
            this.xrPageInfo4 = new DevExpress.XtraReports.UI.XRPageInfo() ;
            this.xrPageInfo3 = new DevExpress.XtraReports.UI.XRPageInfo() ;
            this.reportTitleLabel = new DevExpress.XtraReports.UI.XRLabel() ;
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable() ;
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow() ;
            this.xrTableCell39 = new DevExpress.XtraReports.UI.XRTableCell() ;
            this.xrTableCell37 = new DevExpress.XtraReports.UI.XRTableCell() ;
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell() ;
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell() ;
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell() ;
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell() ;
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell() ;
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell() ;
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell() ;
            this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell() ;
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell() ;
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell() ;
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell() ;
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell() ;
            this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell() ;
            this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell() ;
            this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell() ;
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand() ;
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo() ;
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel() ;
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo() ;
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components) ;
            
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2}) ;
            this.Detail.Height = 25;
            this.Detail.Name = "Detail";
            this.Detail.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("ERA", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)}) ;
            // 
            // xrTable2
            // 
            this.xrTable2.BackColor = System.Drawing.Color.Empty;
            this.xrTable2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTable2.Location = new System.Drawing.Point(8, 0) ;
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.ParentStyleUsing.UseBackColor = false;
            this.xrTable2.ParentStyleUsing.UseFont = false;
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.statsRow}) ;
            this.xrTable2.Size = new System.Drawing.Size(883, 25);
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // statsRow
            // 
            this.statsRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.rankCell,
            this.teamNameCell,
            this.gamesPlayedCell,
            this.inningsPitchedCell,
            this.winsCell,
            this.lossesCell,
            this.savesCell,
            this.hitsCell,
            this.earnedRunsCell,
            this.runsCell,
            this.homerunsCell,
            this.walksCell,
            this.strikeoutsCell,
            this.strikeoutsPerNineCell,
            this.pitchesPerGameCell,
            this.whipCell,
            this.eraCell}) ;
            this.statsRow.Name = "statsRow";
            this.statsRow.Size = new System.Drawing.Size(883, 25);
            this.statsRow.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.statsRow_BeforePrint);
            // 
            // rankCell
            // 
            this.rankCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rankCell.Location = new System.Drawing.Point(0, 0) ;
            this.rankCell.Name = "rankCell";
            this.rankCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.rankCell.ParentStyleUsing.UseFont = false;
            this.rankCell.Size = new System.Drawing.Size(33, 25);
            this.rankCell.Text = "RK";
            this.rankCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.rankCell.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.rankCell_BeforePrint);
            // 
            // teamNameCell
            // 
            this.teamNameCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.teamNameCell.Location = new System.Drawing.Point(33, 0) ;
            this.teamNameCell.Name = "teamNameCell";
            this.teamNameCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.teamNameCell.ParentStyleUsing.UseFont = false;
            this.teamNameCell.Size = new System.Drawing.Size(284, 25);
            this.teamNameCell.Text = "Team";
            this.teamNameCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.teamNameCell.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.teamNameCell_BeforePrint);
            // 
            // gamesPlayedCell
            // 
            this.gamesPlayedCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gamesPlayedCell.Location = new System.Drawing.Point(317, 0) ;
            this.gamesPlayedCell.Name = "gamesPlayedCell";
            this.gamesPlayedCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.gamesPlayedCell.ParentStyleUsing.UseFont = false;
            this.gamesPlayedCell.Size = new System.Drawing.Size(33, 25);
            this.gamesPlayedCell.Text = "gamesPlayedCell";
            this.gamesPlayedCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.gamesPlayedCell.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.gamesPlayedCell_BeforePrint);
            // 
            // inningsPitchedCell
            // 
            this.inningsPitchedCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.inningsPitchedCell.Location = new System.Drawing.Point(350, 0) ;
            this.inningsPitchedCell.Name = "inningsPitchedCell";
            this.inningsPitchedCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.inningsPitchedCell.ParentStyleUsing.UseFont = false;
            this.inningsPitchedCell.Size = new System.Drawing.Size(50, 25);
            this.inningsPitchedCell.Text = "IP";
            this.inningsPitchedCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.inningsPitchedCell.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.inningsPitchedCell_BeforePrint);
            // 
            // winsCell
            // 
            this.winsCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.winsCell.Location = new System.Drawing.Point(400, 0) ;
            this.winsCell.Name = "winsCell";
            this.winsCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.winsCell.ParentStyleUsing.UseFont = false;
            this.winsCell.Size = new System.Drawing.Size(33, 25);
            this.winsCell.Text = "W";
            this.winsCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.winsCell.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.winsCell_BeforePrint);
            // 
            // lossesCell
            // 
            this.lossesCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lossesCell.Location = new System.Drawing.Point(433, 0) ;
            this.lossesCell.Name = "lossesCell";
            this.lossesCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lossesCell.ParentStyleUsing.UseFont = false;
            this.lossesCell.Size = new System.Drawing.Size(34, 25);
            this.lossesCell.Text = "L";
            this.lossesCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lossesCell.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.lossesCell_BeforePrint);
            // 
            // savesCell
            // 
            this.savesCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.savesCell.Location = new System.Drawing.Point(467, 0) ;
            this.savesCell.Name = "savesCell";
            this.savesCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.savesCell.ParentStyleUsing.UseFont = false;
            this.savesCell.Size = new System.Drawing.Size(33, 25);
            this.savesCell.Text = "Sv";
            this.savesCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.savesCell.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.savesCell_BeforePrint);
            // 
            // hitsCell
            // 
            this.hitsCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.hitsCell.Location = new System.Drawing.Point(500, 0) ;
            this.hitsCell.Name = "hitsCell";
            this.hitsCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.hitsCell.ParentStyleUsing.UseFont = false;
            this.hitsCell.Size = new System.Drawing.Size(33, 25);
            this.hitsCell.Text = "hitsCell";
            this.hitsCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.hitsCell.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.hitsCell_BeforePrint);
            // 
            // earnedRunsCell
            // 
            this.earnedRunsCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.earnedRunsCell.Location = new System.Drawing.Point(533, 0) ;
            this.earnedRunsCell.Name = "earnedRunsCell";
            this.earnedRunsCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.earnedRunsCell.ParentStyleUsing.UseFont = false;
            this.earnedRunsCell.Size = new System.Drawing.Size(34, 25);
            this.earnedRunsCell.Text = "earnedRunsCell";
            this.earnedRunsCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.earnedRunsCell.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.earnedRunsCell_BeforePrint);
            // 
            // runsCell
            // 
            this.runsCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.runsCell.Location = new System.Drawing.Point(567, 0) ;
            this.runsCell.Name = "runsCell";
            this.runsCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.runsCell.ParentStyleUsing.UseFont = false;
            this.runsCell.Size = new System.Drawing.Size(33, 25);
            this.runsCell.Text = "runsCell";
            this.runsCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.runsCell.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.runsCell_BeforePrint);
            // 
            // homerunsCell
            // 
            this.homerunsCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.homerunsCell.Location = new System.Drawing.Point(600, 0) ;
            this.homerunsCell.Name = "homerunsCell";
            this.homerunsCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.homerunsCell.ParentStyleUsing.UseFont = false;
            this.homerunsCell.Size = new System.Drawing.Size(33, 25);
            this.homerunsCell.Text = "homerunsCell";
            this.homerunsCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.homerunsCell.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.homerunsCell_BeforePrint);
            // 
            // walksCell
            // 
            this.walksCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.walksCell.Location = new System.Drawing.Point(633, 0) ;
            this.walksCell.Name = "walksCell";
            this.walksCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.walksCell.ParentStyleUsing.UseFont = false;
            this.walksCell.Size = new System.Drawing.Size(34, 25);
            this.walksCell.Text = "BB";
            this.walksCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.walksCell.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.walksCell_BeforePrint);
            // 
            // strikeoutsCell
            // 
            this.strikeoutsCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.strikeoutsCell.Location = new System.Drawing.Point(667, 0) ;
            this.strikeoutsCell.Name = "strikeoutsCell";
            this.strikeoutsCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.strikeoutsCell.ParentStyleUsing.UseFont = false;
            this.strikeoutsCell.Size = new System.Drawing.Size(33, 25);
            this.strikeoutsCell.Text = "strikeoutsCell";
            this.strikeoutsCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.strikeoutsCell.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.strikeoutsCell_BeforePrint);
            // 
            // strikeoutsPerNineCell
            // 
            this.strikeoutsPerNineCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.strikeoutsPerNineCell.Location = new System.Drawing.Point(700, 0) ;
            this.strikeoutsPerNineCell.Name = "strikeoutsPerNineCell";
            this.strikeoutsPerNineCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.strikeoutsPerNineCell.ParentStyleUsing.UseFont = false;
            this.strikeoutsPerNineCell.Size = new System.Drawing.Size(42, 25);
            this.strikeoutsPerNineCell.Text = "strikeoutsPerNineCell";
            this.strikeoutsPerNineCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.strikeoutsPerNineCell.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.strikeoutsPerNineCell_BeforePrint);
            // 
            // pitchesPerGameCell
            // 
            this.pitchesPerGameCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.pitchesPerGameCell.Location = new System.Drawing.Point(742, 0) ;
            this.pitchesPerGameCell.Name = "pitchesPerGameCell";
            this.pitchesPerGameCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pitchesPerGameCell.ParentStyleUsing.UseFont = false;
            this.pitchesPerGameCell.Size = new System.Drawing.Size(42, 25);
            this.pitchesPerGameCell.Text = "pitchesPerGameCell";
            this.pitchesPerGameCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.pitchesPerGameCell.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.pitchesPerGameCell_BeforePrint);
            // 
            // whipCell
            // 
            this.whipCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.whipCell.Location = new System.Drawing.Point(784, 0) ;
            this.whipCell.Name = "whipCell";
            this.whipCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.whipCell.ParentStyleUsing.UseFont = false;
            this.whipCell.Size = new System.Drawing.Size(42, 25);
            this.whipCell.Text = "whipCell";
            this.whipCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.whipCell.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.whipCell_BeforePrint);
            // 
            // eraCell
            // 
            this.eraCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.eraCell.Location = new System.Drawing.Point(826, 0) ;
            this.eraCell.Name = "eraCell";
            this.eraCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.eraCell.ParentStyleUsing.UseFont = false;
            this.eraCell.Size = new System.Drawing.Size(57, 25);
            this.eraCell.Text = "eraCell";
            this.eraCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.eraCell.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.eraCell_BeforePrint);
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo4, 
            this.reportTitleLabel, 
            this.xrTable1}) ;
            this.PageHeader.Height = 83;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrPageInfo4
            // 
            this.xrPageInfo4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.xrPageInfo4.Format = "Date & Time: {0:MM/dd/yyyy h:mm tt}";
            this.xrPageInfo4.Location = new System.Drawing.Point(625, 0) ;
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
            this.xrPageInfo3.Location = new System.Drawing.Point(8, 0) ;
            this.xrPageInfo3.Name = "xrPageInfo3";
            this.xrPageInfo3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo3.ParentStyleUsing.UseFont = false;
            this.xrPageInfo3.Size = new System.Drawing.Size(98, 17);
            // 
            // reportTitleLabel
            // 
            this.reportTitleLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.reportTitleLabel.Location = new System.Drawing.Point(8, 25) ;
            this.reportTitleLabel.Name = "reportTitleLabel";
            this.reportTitleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.reportTitleLabel.ParentStyleUsing.UseFont = false;
            this.reportTitleLabel.Size = new System.Drawing.Size(883, 25);
            this.reportTitleLabel.Text = "Statistics:";
            this.reportTitleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.reportTitleLabel.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.reportTitleLabel_BeforePrint);
            // 
            // xrTable1
            // 
            this.xrTable1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(190)))), ((int)(((byte)(216)))));
            this.xrTable1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTable1.Location = new System.Drawing.Point(8, 58) ;
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.ParentStyleUsing.UseBackColor = false;
            this.xrTable1.ParentStyleUsing.UseFont = false;
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1}) ;
            this.xrTable1.Size = new System.Drawing.Size(883, 25);
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell39,
            this.xrTableCell37,
            this.xrTableCell2,
            this.xrTableCell3,
            this.xrTableCell10,
            this.xrTableCell9,
            this.xrTableCell11,
            this.xrTableCell8,
            this.xrTableCell12,
            this.xrTableCell14,
            this.xrTableCell7,
            this.xrTableCell6,
            this.xrTableCell13,
            this.xrTableCell5,
            this.xrTableCell16,
            this.xrTableCell15,
            this.xrTableCell17}) ;
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Size = new System.Drawing.Size(883, 25);
            // 
            // xrTableCell39
            // 
            this.xrTableCell39.Location = new System.Drawing.Point(0, 0) ;
            this.xrTableCell39.Name = "xrTableCell39";
            this.xrTableCell39.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell39.Size = new System.Drawing.Size(33, 25);
            this.xrTableCell39.Text = "RK";
            this.xrTableCell39.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell37
            // 
            this.xrTableCell37.Location = new System.Drawing.Point(33, 0) ;
            this.xrTableCell37.Name = "xrTableCell37";
            this.xrTableCell37.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell37.Size = new System.Drawing.Size(284, 25);
            this.xrTableCell37.Text = "Team";
            this.xrTableCell37.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Location = new System.Drawing.Point(317, 0) ;
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell2.Size = new System.Drawing.Size(33, 25);
            this.xrTableCell2.Text = "G";
            this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Location = new System.Drawing.Point(350, 0) ;
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell3.Size = new System.Drawing.Size(50, 25);
            this.xrTableCell3.Text = "IP";
            this.xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Location = new System.Drawing.Point(400, 0) ;
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell10.Size = new System.Drawing.Size(33, 25);
            this.xrTableCell10.Text = "W";
            this.xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Location = new System.Drawing.Point(433, 0) ;
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell9.Size = new System.Drawing.Size(34, 25);
            this.xrTableCell9.Text = "L";
            this.xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Location = new System.Drawing.Point(467, 0) ;
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell11.Size = new System.Drawing.Size(33, 25);
            this.xrTableCell11.Text = "Sv";
            this.xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Location = new System.Drawing.Point(500, 0) ;
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell8.Size = new System.Drawing.Size(33, 25);
            this.xrTableCell8.Text = "H";
            this.xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Location = new System.Drawing.Point(533, 0) ;
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell12.Size = new System.Drawing.Size(34, 25);
            this.xrTableCell12.Text = "ER";
            this.xrTableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.Location = new System.Drawing.Point(567, 0) ;
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell14.Size = new System.Drawing.Size(33, 25);
            this.xrTableCell14.Text = "R";
            this.xrTableCell14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Location = new System.Drawing.Point(600, 0) ;
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell7.Size = new System.Drawing.Size(33, 25);
            this.xrTableCell7.Text = "HR";
            this.xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Location = new System.Drawing.Point(633, 0) ;
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell6.Size = new System.Drawing.Size(34, 25);
            this.xrTableCell6.Text = "BB";
            this.xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Location = new System.Drawing.Point(667, 0) ;
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell13.Size = new System.Drawing.Size(33, 25);
            this.xrTableCell13.Text = "SO";
            this.xrTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Location = new System.Drawing.Point(700, 0) ;
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell5.Size = new System.Drawing.Size(42, 25);
            this.xrTableCell5.Text = "K/9";
            this.xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.Location = new System.Drawing.Point(742, 0) ;
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell16.Size = new System.Drawing.Size(42, 25);
            this.xrTableCell16.Text = "P/GS";
            this.xrTableCell16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.Location = new System.Drawing.Point(784, 0) ;
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell15.Size = new System.Drawing.Size(42, 25);
            this.xrTableCell15.Text = "WHIP";
            this.xrTableCell15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.Location = new System.Drawing.Point(826, 0) ;
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell17.Size = new System.Drawing.Size(57, 25);
            this.xrTableCell17.Text = "ERA";
            this.xrTableCell17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo2, 
            this.xrLabel5}) ;
            this.PageFooter.Height = 52;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrPageInfo2
            // 
            this.xrPageInfo2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.xrPageInfo2.Format = "Page : {0 } / {1}";
            this.xrPageInfo2.Location = new System.Drawing.Point(8, 8) ;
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
            this.xrLabel5.Location = new System.Drawing.Point(8, 33) ;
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
            this.xrPageInfo1.Location = new System.Drawing.Point(625, 8) ;
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo1.ParentStyleUsing.UseFont = false;
            this.xrPageInfo1.Size = new System.Drawing.Size(265, 17);
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(StatChampDataLayer.StatChampDataObjects.GameChildren.FieldingStatsEX);
            // 
            // TeamPitchingReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail, 
            this.PageHeader, 
            this.PageFooter}) ;
            this.DataSource = this.bindingSource1;
            this.Landscape = true;
            this.PageHeight = 850;
            this.PageWidth = 1100;

            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo4;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo3;
        private DevExpress.XtraReports.UI.XRLabel reportTitleLabel;
        /// <summary>
        /// Header table whose static captions line up column by column with the detail cells in
        /// xrTable2; widths and X positions must be changed in both tables together.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell39;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell37;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        /// <summary>
        /// Footer label, declared internal rather than private like the other controls.
        /// </summary>
        internal DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        /// <summary>
        /// Detail table holding the single statsRow that is repeated once per entry in
        /// statisticsSource.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow statsRow;
        private DevExpress.XtraReports.UI.XRTableCell rankCell;
        private DevExpress.XtraReports.UI.XRTableCell teamNameCell;
        private DevExpress.XtraReports.UI.XRTableCell gamesPlayedCell;
        private DevExpress.XtraReports.UI.XRTableCell inningsPitchedCell;
        private DevExpress.XtraReports.UI.XRTableCell winsCell;
        private DevExpress.XtraReports.UI.XRTableCell lossesCell;
        private DevExpress.XtraReports.UI.XRTableCell savesCell;
        private DevExpress.XtraReports.UI.XRTableCell hitsCell;
        private DevExpress.XtraReports.UI.XRTableCell earnedRunsCell;
        private DevExpress.XtraReports.UI.XRTableCell runsCell;
        private DevExpress.XtraReports.UI.XRTableCell homerunsCell;
        private DevExpress.XtraReports.UI.XRTableCell walksCell;
        private DevExpress.XtraReports.UI.XRTableCell strikeoutsCell;
        private DevExpress.XtraReports.UI.XRTableCell strikeoutsPerNineCell;
        private DevExpress.XtraReports.UI.XRTableCell pitchesPerGameCell;
        private DevExpress.XtraReports.UI.XRTableCell whipCell;
        private DevExpress.XtraReports.UI.XRTableCell eraCell;

        #region Non-Designer Code

        /// <summary>
        /// Per-team pitching totals in printed order; index i here is the row printed when
        /// CurrentRowIndex is i, which is why every cell handler indexes it directly.
        /// </summary>
        private System.Collections.Generic.List<StatChampDataLayer.StatChampDataObjects.GameChildren.FieldingStatsEX> statisticsSource 
            = new System.Collections.Generic.List<StatChampDataLayer.StatChampDataObjects.GameChildren.FieldingStatsEX>();
        /// <summary>
        /// Maps team Oid to team name for teamNameCell; Dictionary.Add throws ArgumentException if
        /// an Oid is already present.
        /// </summary>
        private System.Collections.Generic.Dictionary<int, string> teamNames
            = new System.Collections.Generic.Dictionary<int, string>();

        /// <summary>
        /// -1 means not set. Used as the league key when ReportFilter is League.
        /// </summary>
        private int filterOid = -1;
        /// <summary>
        /// Set by CreateReport; a value of 0 or less makes the title omit the season name.
        /// </summary>
        private int seasonOid = -1;

        /// <summary>
        /// Kept from CreateReport because reportTitleLabel_BeforePrint queries Season and League
        /// objects through it during printing.
        /// </summary>
        private DevExpress.Xpo.UnitOfWork uow;
        private TeamBattingReport.ReportFilterTypes reportFilter;

        public TeamPitchingReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// League Oid used both in the team query and in the title lookup; set it before calling
        /// CreateReport.
        /// </summary>
        public int FilterOid
        {
            get { return filterOid; }
            set { filterOid = value; }
        }

        /// <summary>
        /// Picks which team query CreateReport runs and which suffix the title gets. Uses the enum
        /// declared on TeamBattingReport.
        /// </summary>
        public TeamBattingReport.ReportFilterTypes ReportFilter
        {
            get { return reportFilter; }
            set { reportFilter = value; }
        }

        /// <summary>
        /// Rank is the 1-based printed position after sorting, so tied values still get distinct
        /// ranks (row index 0 prints "1").
        /// </summary>
        private void rankCell_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (statisticsSource.Count > 0)
            {
                this.rankCell.Text = (this.CurrentRowIndex + 1).ToString();
            }
            else
            {
                this.rankCell.Text = "";
            }
        }

        /// <summary>
        /// Throws KeyNotFoundException if a statistics row carries a TeamOid that
        /// FillTeamNamesPlusStatistics did not add.
        /// </summary>
        private void teamNameCell_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (statisticsSource.Count > 0)
            {
                teamNameCell.Text = teamNames[statisticsSource[CurrentRowIndex].TeamOid];
            }
            else
            {
                teamNameCell.Text = "";
            }
        }

        private void statsRow_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // With no teams there is no row to print, so none of its cells reads the statistics.
            e.Cancel = statisticsSource.Count == 0;

            // Make alternate rows on a greenbar style
            if (((this.CurrentRowIndex + 1) % 2) == 0)
            {
                // CurrentRowIndex 1 gives (1+1)%2 == 0, so the second, fourth and later
                // even-numbered rows are tinted and odd-numbered rows stay transparent.
                statsRow.BackColor = System.Drawing.Color.FromArgb(220, 230, 255);
            }
            else
            {
                statsRow.BackColor = System.Drawing.Color.Transparent;
            }
        }

        private void reportTitleLabel_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            string seasonName = "";

            // Season lookup happens only for a positive key; the cast assumes GetObjectByKey
            // returns a Season for that Oid.
            if (seasonOid > 0)
            {
                seasonName = ((StatChampDataLayer.StatChampDataObjects.Season)uow.GetObjectByKey(typeof(StatChampDataLayer.StatChampDataObjects.Season), seasonOid)).Name;
                reportTitleLabel.Text = seasonName + " Team Pitching Statistics";
            }
            else
                reportTitleLabel.Text = "Team Pitching Statistics";

            // Suffix is appended after the base title, e.g. "<season> Team Pitching Statistics for
            // All Teams"; a filter value with no matching case adds nothing.
            switch (ReportFilter)
            { 
                case TeamBattingReport.ReportFilterTypes.None:
                    reportTitleLabel.Text += " for All Teams";
                    break;
                case TeamBattingReport.ReportFilterTypes.League:
                    string leagueName = ((StatChampDataLayer.StatChampDataObjects.League)uow.GetObjectByKey(typeof(StatChampDataLayer.StatChampDataObjects.League), filterOid)).Name;
                    reportTitleLabel.Text += " for " + leagueName;
                    break;
            }  
        }

        private void inningsPitchedCell_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Whole innings and thirds are printed as a mixed number: 5 and 2 gives "5 2/3", 0 and
            // 1 gives "1/3", 7 and 0 gives "7", and 0 and 0 gives "0".
            if (statisticsSource[CurrentRowIndex].InningsPitched > 0 && statisticsSource[CurrentRowIndex].Thirds > 0)
            {
                inningsPitchedCell.Text = statisticsSource[CurrentRowIndex].InningsPitched.ToString() + " " + statisticsSource[CurrentRowIndex].Thirds.ToString() + "/3";
            }
            else if (statisticsSource[CurrentRowIndex].InningsPitched == 0 && statisticsSource[CurrentRowIndex].Thirds > 0)
            {
                inningsPitchedCell.Text = statisticsSource[CurrentRowIndex].Thirds.ToString() + "/3";
            }
            else
            {
                inningsPitchedCell.Text = statisticsSource[CurrentRowIndex].InningsPitched.ToString();
            }
        }

        private void eraCell_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // The "#" before the point drops a leading zero: 3.5 prints "3.500", 0.25 prints
            // ".250", and 0 prints ".000".
            eraCell.Text = string.Format("{0:#.000}", statisticsSource[CurrentRowIndex].ERA);
        }

        private void gamesPlayedCell_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            gamesPlayedCell.Text = statisticsSource[CurrentRowIndex].GamesPlayed.ToString();
        }

        private void winsCell_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            winsCell.Text = statisticsSource[CurrentRowIndex].PitchingWins.ToString();
        }

        private void lossesCell_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            lossesCell.Text = statisticsSource[CurrentRowIndex].PitchingLosses.ToString();
        }

        private void savesCell_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            savesCell.Text = statisticsSource[CurrentRowIndex].PitchingSaves.ToString();
        }

        private void hitsCell_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            hitsCell.Text = statisticsSource[CurrentRowIndex].HitsGivenUp.ToString();
        }

        private void earnedRunsCell_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            earnedRunsCell.Text = statisticsSource[CurrentRowIndex].EarnedRuns.ToString();
        }

        private void runsCell_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            runsCell.Text = statisticsSource[CurrentRowIndex].PitchingRunsGivenUp.ToString();
        }

        private void homerunsCell_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            homerunsCell.Text = statisticsSource[CurrentRowIndex].PitchingHRGivenUp.ToString();
        }

        private void walksCell_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // BB shows intentional and ordinary walks combined, e.g. 3 + 20 prints "23".
            walksCell.Text = System.Convert.ToString(statisticsSource[CurrentRowIndex].IntentionalWalks + statisticsSource[CurrentRowIndex].Walks);
        }

        private void strikeoutsCell_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            strikeoutsCell.Text = statisticsSource[CurrentRowIndex].PitchingStrikeouts.ToString();
        }

        private void strikeoutsPerNineCell_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Two decimals with no leading zero, e.g. 7.456 prints "7.46" and 0.5 prints ".50".
            strikeoutsPerNineCell.Text = string.Format("{0:#.00}", statisticsSource[CurrentRowIndex].StrikeOutsPerNine);
        }

        private void pitchesPerGameCell_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            pitchesPerGameCell.Text = string.Format("{0:#.00}", statisticsSource[CurrentRowIndex].PitchesPerStart);
        }

        private void whipCell_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            whipCell.Text = string.Format("{0:#.00}", statisticsSource[CurrentRowIndex].WHIP);
        }
 
        /// <summary>
        /// Call once per instance, after ReportFilter and FilterOid are set. The lists are not
        /// cleared, so a second call appends again and teamNames.Add throws for a team that is
        /// already present.
        /// </summary>
        public void CreateReport(DevExpress.Xpo.UnitOfWork uow, int seasonOid)
        {
            this.uow = uow;
            this.seasonOid = seasonOid;

            // For a filter value not matched below, no list is filled and DataSource stays the
            // designer-set binding source.
            switch(ReportFilter)
            {
                case TeamBattingReport.ReportFilterTypes.None:
                    CreateNoFilterReport();
                    break;
                case TeamBattingReport.ReportFilterTypes.League:                    
                    CreateLeagueFilterReport();
                    break;
            }            
        }

        private void CreateLeagueFilterReport()
        {
            // The collection is disposed when this block ends; the statistics objects and names
            // copied out of it remain in the lists.
            using (DevExpress.Xpo.XPCollection<StatChampDataLayer.StatChampDataObjects.Team> allTeams = new DevExpress.Xpo.XPCollection<StatChampDataLayer.StatChampDataObjects.Team>(uow))
            {
                allTeams.SuspendChangedEvents();

                // Keeps non-dummy teams that have a LeagueMemberships entry matching both
                // filterOid and seasonOid; the outer and inner GroupOperators combine their
                // conditions with And, their default operator.
                allTeams.Criteria = new DevExpress.Data.Filtering.GroupOperator(DevExpress.Data.Filtering.CriteriaOperator.Parse("IsDummyTeam=?", false),
                    new DevExpress.Data.Filtering.ContainsOperator("LeagueMemberships", new DevExpress.Data.Filtering.GroupOperator(new DevExpress.Data.Filtering.CriteriaOperator[]{new DevExpress.Data.Filtering.BinaryOperator("LeagueOid", filterOid, DevExpress.Data.Filtering.BinaryOperatorType.Equal), new DevExpress.Data.Filtering.BinaryOperator("SeasonOid", seasonOid, DevExpress.Data.Filtering.BinaryOperatorType.Equal)})));

                FillTeamNamesPlusStatistics(allTeams);
            }

            // Sorting must happen before the list becomes the data source, because rank and
            // greenbar shading come from the printed row index.
            SortDataSource();

            this.DataSource = statisticsSource;
        }

        private void CreateNoFilterReport()
        {
            using (DevExpress.Xpo.XPCollection<StatChampDataLayer.StatChampDataObjects.Team> allTeams = new DevExpress.Xpo.XPCollection<StatChampDataLayer.StatChampDataObjects.Team>(uow))
            {
                // Unfiltered mode still excludes dummy teams and does not restrict by season
                // membership; season only reaches the per-team statistics call.
                allTeams.Criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse("IsDummyTeam=?", false);

                FillTeamNamesPlusStatistics(allTeams);
            }

            SortDataSource();

            this.DataSource = statisticsSource;
        }

        /// <summary>
        /// Enumerating the XPCollection loads it with its Criteria; each team contributes one name
        /// entry and one statistics row, in matching order.
        /// </summary>
        private void FillTeamNamesPlusStatistics(DevExpress.Xpo.XPCollection<StatChampDataLayer.StatChampDataObjects.Team> allTeams)
        {
            foreach (StatChampDataLayer.StatChampDataObjects.Team currentTeam in allTeams)
            {
                teamNames.Add(currentTeam.Oid, currentTeam.Name);
                // Totals for one team in the given season, computed by the shared helper.
                statisticsSource.Add(LanviTec.Reporting.Teams.Common.TeamStatisticsHelpers.GetTeamPitchingStatistics(uow, currentTeam.Oid, seasonOid));

            }
        }

        private void SortDataSource()
        {
            // Order is defined entirely by ListSorter.
            statisticsSource.Sort(new ListSorter());
        }
 
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns bindingSource1, which was constructed with that container, so
            // disposing the container also disposes it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Non-Designer Code
    }
}
