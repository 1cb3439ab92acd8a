/*
 * Shows a small modal dialog that asks for a new jersey number and accepts it only if it is not
 * blank and not already used on the roster being checked. The OK handler trims the text, rejects
 * blank input, then calls ValidateJerseyNumber, which reads the shared ScorebookGlobals game and
 * roster state. Only when both checks pass is the trimmed value stored in NewNumber and the dialog
 * closed with OK. Callers should read NewNumber only after an OK result.
 */
namespace LanviTec.Forms.GameEntry.Common
{
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using StatChampDataLayer.StatChampDataObjects.TeamChildren;
    using LanviTec.CustomComponents.Scorebook;

    public class ChangeJerseyNumberForm : XtraForm
    {
        #region Controls
        private IContainer components;
        private LabelControl labelControl1;
        private TextEdit jerseyNumBox;
        private SimpleButton canBut;
        private SimpleButton okBut;
        #endregion

        #region Properties
        /// <summary>
        /// Stays empty after Cancel or any failed validation, because it is assigned only on the
        /// success path in okBut_Click.
        /// </summary>
        private string newNumber = "";
        public string NewNumber
        {
            get { return newNumber; }
        }
        #endregion

        #region Constructors
        public ChangeJerseyNumberForm()
        {
            this.InitializeComponent();
        }
        #endregion

        #region Event Procedures
        private void canBut_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void okBut_Click(object sender, EventArgs e)
        {
            // Trimming first means input made only of spaces also counts as empty.
            if (string.IsNullOrEmpty(this.jerseyNumBox.Text.Trim()))
            {
                XtraMessageBox.Show("Please enter a jersey number.", "No Jersey Number Entered", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (!this.ValidateJerseyNumber())
                return;

            this.newNumber = this.jerseyNumBox.Text.Trim();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private bool ValidateJerseyNumber()
        {
            Collection<RosterMemberEX> roster = null;

            // The away roster is checked during the top of the inning and the home roster
            // otherwise.
            if (ScorebookGlobals.CurrentGame.TopOfInning)
                roster = ScorebookGlobals.AwayRoster.RosterMembers;
            else
                roster = ScorebookGlobals.HomeRoster.RosterMembers;


            foreach (RosterMemberEX member in roster)
            {
                // Members with a null number are skipped. The match ignores case and surrounding
                // spaces, so " 7a" collides with "7A".
                if (member.JerseyNumber != null && member.JerseyNumber.Trim().ToUpper() == this.jerseyNumBox.Text.Trim().ToUpper())
                {
                    XtraMessageBox.Show("This jersey number is in use by another player in the lineup.", "Jersey Number In Use", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
            }

            return true;
        }
        #endregion

        #region Designer
        /// <summary>
        /// The components container is disposed only on an explicit dispose, not during
        /// finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// MaxLength caps entry at four characters. StartPosition is Manual, so the caller must set
        /// the dialog's location.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ChangeJerseyNumberForm));
            this.labelControl1 = new LabelControl();
            this.jerseyNumBox = new TextEdit();
            this.canBut = new SimpleButton();
            this.okBut = new SimpleButton();
            ((ISupportInitialize)this.jerseyNumBox.Properties).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(96, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "New Jersey Number";
            // 
            // jerseyNumBox
            // 
            this.jerseyNumBox.Location = new Point(114, 9);
            this.jerseyNumBox.Name = "jerseyNumBox";
            this.jerseyNumBox.Properties.MaxLength = 4;
            this.jerseyNumBox.Size = new Size(48, 20);
            this.jerseyNumBox.TabIndex = 1;
            // 
            // canBut
            // 
            this.canBut.Location = new Point(114, 46);
            this.canBut.Name = "canBut";
            this.canBut.Size = new Size(48, 23);
            this.canBut.TabIndex = 2;
            this.canBut.Text = "Cancel";
            this.canBut.Click += new EventHandler(this.canBut_Click);
            // 
            // okBut
            // 
            this.okBut.Location = new Point(60, 46);
            this.okBut.Name = "okBut";
            this.okBut.Size = new Size(48, 23);
            this.okBut.TabIndex = 3;
            this.okBut.Text = "OK";
            this.okBut.Click += new EventHandler(this.okBut_Click);
            // 
            // ChangeJerseyNumberForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(170, 81);
            this.Controls.Add(this.okBut);
            this.Controls.Add(this.canBut);
            this.Controls.Add(this.jerseyNumBox);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "ChangeJerseyNumberForm";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Jersey Number Change";
            ((ISupportInitialize)this.jerseyNumBox.Properties).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }    
}
