/*
 * Builds in code a fixed-size dialog that asks a yes/no question and offers two independent check
 * boxes. Yes and No close a modal showing of it through their DialogResult values, with no click
 * handlers. The question text goes into messageLabel, which is internal so other code in the
 * assembly can set it. The caller reads the two check boxes through AutoUpdatePitches and
 * DoNotShow after the dialog closes.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace LanviTec.CustomComponents.Scorebook
{
    /// <summary>
    /// Asks whether pitches an outcome implies should be added to the count (Yes or No), and lets
    /// the user have them added without asking from now on, or not be asked again.
    /// </summary>
    public class IncrementPitchCountForm : XtraForm
    {
        internal LabelControl messageLabel;
        private CheckEdit autoUpdateBox;
        private CheckEdit doNotShowBox;
        private SimpleButton yesButton;
        private SimpleButton noButton;

        public IncrementPitchCountForm()
        {
            this.messageLabel = new LabelControl();
            this.autoUpdateBox = new CheckEdit();
            this.doNotShowBox = new CheckEdit();
            this.yesButton = new SimpleButton();
            this.noButton = new SimpleButton();

            this.messageLabel.Location = new Point(12, 12);
            // Vertical auto-size keeps the width at 356 and wraps the text, so only the label's
            // height grows.
            this.messageLabel.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.messageLabel.Size = new Size(356, 70);
            this.autoUpdateBox.Location = new Point(12, 88);
            this.autoUpdateBox.Size = new Size(356, 20);
            this.autoUpdateBox.Text = "Add implied pitches automatically from now on";
            this.doNotShowBox.Location = new Point(12, 110);
            this.doNotShowBox.Size = new Size(356, 20);
            this.doNotShowBox.Text = "Do not show this message again";
            this.yesButton.Location = new Point(212, 140);
            this.yesButton.Size = new Size(75, 23);
            this.yesButton.Text = "Yes";
            // A button's DialogResult closes a modal form with that result when the button is
            // clicked.
            this.yesButton.DialogResult = DialogResult.Yes;
            this.noButton.Location = new Point(293, 140);
            this.noButton.Size = new Size(75, 23);
            this.noButton.Text = "No";
            this.noButton.DialogResult = DialogResult.No;

            this.Text = "Pitch Count";
            this.ClientSize = new Size(380, 175);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            // Enter presses Yes and Escape presses No, so dismissing with Escape reads as No.
            this.AcceptButton = this.yesButton;
            this.CancelButton = this.noButton;
            this.Controls.AddRange(new Control[] { this.messageLabel, this.autoUpdateBox, this.doNotShowBox, this.yesButton, this.noButton });
        }

        /// <summary>
        /// True when the user chose to have implied pitches added without being asked.
        /// </summary>
        public bool AutoUpdatePitches
        {
            get { return this.autoUpdateBox.Checked; }
        }

        /// <summary>
        /// True when the user ticked the box asking not to be shown this message again; read it
        /// after the dialog closes.
        /// </summary>
        public bool DoNotShow
        {
            get { return this.doNotShowBox.Checked; }
        }
    }
}
