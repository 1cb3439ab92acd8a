/*
 * Shows a fixed-size dialog for a season's name, start date and comments, and on OK writes them
 * into a Season. It uses the default XPO session both when loading an existing season and when
 * creating a new one. The Save call commits the season before the dialog result is set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using StatChampDataLayer.StatChampDataObjects;

namespace LanviTec.Forms.Seasons
{
    /// <summary>
    /// Names a season, its start date and comments. OK creates a new Season, or with Editing set
    /// updates the one EditingID names, in the default session; Cancel saves nothing.
    /// </summary>
    public class SeasonEditor : XtraForm
    {
        internal TextEdit nameBox;
        internal DateEdit startDateBox;
        internal MemoEdit commentsBox;
        private LabelControl nameLabel;
        private LabelControl startDateLabel;
        private LabelControl commentsLabel;
        private SimpleButton okButton;
        private SimpleButton cancelButton;

        public SeasonEditor()
        {
            InitializeComponent();
        }

        public bool Editing { get; set; }
        public int EditingID { get; set; }

        private void okButton_Click(object sender, EventArgs e)
        {
            // The parameterless Season constructor uses the default session, matching the session
            // used for the lookup. Name and comments are trimmed; the start date is stored as the
            // box gives it.
            Season season = this.Editing ? XpoDefault.Session.GetObjectByKey<Season>(this.EditingID) : new Season();
            season.Name = this.nameBox.Text.Trim();
            season.StartDate = this.startDateBox.DateTime;
            season.Comments = this.commentsBox.Text.Trim();
            season.Save();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Lays out the controls by hand. OK is the accept button, while Cancel only sets
        /// DialogResult.Cancel, so Escape or Cancel closes the dialog without saving.
        /// </summary>
        private void InitializeComponent()
        {
            this.nameLabel = new LabelControl();
            this.nameBox = new TextEdit();
            this.startDateLabel = new LabelControl();
            this.startDateBox = new DateEdit();
            this.commentsLabel = new LabelControl();
            this.commentsBox = new MemoEdit();
            this.okButton = new SimpleButton();
            this.cancelButton = new SimpleButton();
            this.SuspendLayout();
            this.nameLabel.Location = new Point(12, 15);
            this.nameLabel.Text = "Name:";
            this.nameBox.Location = new Point(100, 12);
            this.nameBox.Size = new Size(260, 20);
            this.nameBox.Properties.MaxLength = 150;
            this.startDateLabel.Location = new Point(12, 45);
            this.startDateLabel.Text = "Start date:";
            this.startDateBox.Location = new Point(100, 42);
            this.startDateBox.Size = new Size(140, 20);
            this.commentsLabel.Location = new Point(12, 75);
            this.commentsLabel.Text = "Comments:";
            this.commentsBox.Location = new Point(100, 72);
            this.commentsBox.Size = new Size(260, 100);
            this.okButton.Location = new Point(204, 184);
            this.okButton.Size = new Size(75, 23);
            this.okButton.Name = "okButton";
            this.okButton.Text = "OK";
            this.okButton.Click += new EventHandler(this.okButton_Click);
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new Point(285, 184);
            this.cancelButton.Size = new Size(75, 23);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Text = "Cancel";
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new Size(374, 219);
            this.Controls.AddRange(new Control[] { this.nameLabel, this.nameBox, this.startDateLabel, this.startDateBox, this.commentsLabel, this.commentsBox, this.okButton, this.cancelButton });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Season";
            this.ResumeLayout(false);
        }
    }
}
