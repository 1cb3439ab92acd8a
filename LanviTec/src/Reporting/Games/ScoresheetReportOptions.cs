/*
 * A fixed-size dialog with three mutually exclusive radio choices, Both preselected. Enter or
 * Print closes it with OK, and Escape or Cancel closes it with Cancel.
 */
using System;
using System.Windows.Forms;

namespace LanviTec.Reporting.Games
{
    /// <summary>
    /// Asks which score sheets to print: the away team's, the home team's or both.
    /// </summary>
    public class ScoresheetReportOptions : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// These are public so that the caller can read which choice is Checked once the dialog has
        /// closed.
        /// </summary>
        public System.Windows.Forms.RadioButton printAwaySheetBox;
        public System.Windows.Forms.RadioButton printHomeSheetBox;
        public System.Windows.Forms.RadioButton printBothSheetsBox;
        private System.Windows.Forms.Button okBut;
        private System.Windows.Forms.Button cancelBut;

        public ScoresheetReportOptions()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.printAwaySheetBox = new System.Windows.Forms.RadioButton();
            this.printHomeSheetBox = new System.Windows.Forms.RadioButton();
            this.printBothSheetsBox = new System.Windows.Forms.RadioButton();
            this.okBut = new System.Windows.Forms.Button();
            this.cancelBut = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // printAwaySheetBox
            // 
            this.printAwaySheetBox.Location = new System.Drawing.Point(16, 12);
            this.printAwaySheetBox.Name = "printAwaySheetBox";
            this.printAwaySheetBox.Size = new System.Drawing.Size(220, 20);
            this.printAwaySheetBox.Text = "Away team's score sheet";
            // 
            // printHomeSheetBox
            // 
            this.printHomeSheetBox.Location = new System.Drawing.Point(16, 36);
            this.printHomeSheetBox.Name = "printHomeSheetBox";
            this.printHomeSheetBox.Size = new System.Drawing.Size(220, 20);
            this.printHomeSheetBox.Text = "Home team's score sheet";
            // 
            // printBothSheetsBox
            // 
            this.printBothSheetsBox.Checked = true;
            this.printBothSheetsBox.Location = new System.Drawing.Point(16, 60);
            this.printBothSheetsBox.Name = "printBothSheetsBox";
            this.printBothSheetsBox.Size = new System.Drawing.Size(220, 20);
            this.printBothSheetsBox.Text = "Both score sheets";
            // 
            // okBut
            // 
            this.okBut.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okBut.Location = new System.Drawing.Point(80, 92);
            this.okBut.Name = "okBut";
            this.okBut.Size = new System.Drawing.Size(75, 23);
            this.okBut.Text = "Print";
            // 
            // cancelBut
            // 
            this.cancelBut.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelBut.Location = new System.Drawing.Point(161, 92);
            this.cancelBut.Name = "cancelBut";
            this.cancelBut.Size = new System.Drawing.Size(75, 23);
            this.cancelBut.Text = "Cancel";
            // 
            // ScoresheetReportOptions
            // 
            this.AcceptButton = this.okBut;
            this.CancelButton = this.cancelBut;
            this.ClientSize = new System.Drawing.Size(250, 128);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.printAwaySheetBox, this.printHomeSheetBox, this.printBothSheetsBox, this.okBut, this.cancelBut });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ScoresheetReportOptions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Print Score Sheets";
            this.ResumeLayout(false);
        }
    }
}
