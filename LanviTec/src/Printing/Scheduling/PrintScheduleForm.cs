/*
 * Collects a schedule title and six event-type choices in a fixed dialog. OK and Enter close it
 * with DialogResult.OK, Cancel and Escape close it with DialogResult.Cancel. The inputs are
 * internal fields so they can be read once the dialog has closed; the form itself prints nothing.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace LanviTec.Printing.Scheduling
{
    /// <summary>
    /// Asks how to print a schedule: the title, and which event types to include. OK prints, Cancel does not.
    /// </summary>
    internal class PrintScheduleForm : XtraForm
    {
        internal TextEdit titleBox = new TextEdit();
        internal CheckEdit practiceBox = new CheckEdit();
        internal CheckEdit gamesBox = new CheckEdit();
        internal CheckEdit tryoutsBox = new CheckEdit();
        internal CheckEdit meetingsBox = new CheckEdit();
        internal CheckEdit banquetsBox = new CheckEdit();
        internal CheckEdit otherBox = new CheckEdit();
        private SimpleButton okButton = new SimpleButton();
        private SimpleButton cancelButton = new SimpleButton();

        public PrintScheduleForm()
        {
            LabelControl titleLabel = new LabelControl();
            titleLabel.Text = "Title:";
            titleLabel.Location = new Point(12, 15);
            titleLabel.AutoSize = true;
            this.titleBox.Location = new Point(60, 12);
            this.titleBox.Size = new Size(300, 20);
            this.Controls.Add(titleLabel);
            this.Controls.Add(this.titleBox);
            // Boxes and captions pair up by index, so the two arrays must keep the same order and
            // length.
            CheckEdit[] boxes = { this.practiceBox, this.gamesBox, this.tryoutsBox, this.meetingsBox, this.banquetsBox, this.otherBox };
            string[] captions = { "Practices", "Games", "Tryouts", "Parent Meetings", "Banquets", "Other Events" };
            for (int i = 0; i < boxes.Length; i++)
            {
                boxes[i].Text = captions[i];
                // Every event type starts ticked.
                boxes[i].Checked = true;
                // Two columns, three rows: i % 2 picks x 60 or 210 and i / 2 picks the row, so
                // Parent Meetings (i = 3) lands at (210, 70).
                boxes[i].Location = new Point(60 + (i % 2) * 150, 44 + (i / 2) * 26);
                boxes[i].Size = new Size(140, 22);
                this.Controls.Add(boxes[i]);
            }
            this.okButton.Text = "OK";
            // Each button's DialogResult closes a modal dialog with that result; AcceptButton and
            // CancelButton map Enter and Escape onto them.
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.Location = new Point(204, 130);
            this.cancelButton.Text = "Cancel";
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new Point(285, 130);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new Size(372, 165);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Print Schedule";
        }
    }
}
