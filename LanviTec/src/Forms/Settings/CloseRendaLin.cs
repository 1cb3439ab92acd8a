/*
 * Modal confirmation dialog for closing the application: No returns Cancel, Yes returns OK, and
 * Yes with the checkbox ticked also turns off the PromptOnClose setting and saves it.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

#endregion

namespace LanviTec.Forms.Settings
{
    public class CloseRendaLin : XtraForm
    {
        private IContainer components;
        private LabelControl labelControl1;
        private SimpleButton simpleButton1;
        private SimpleButton simpleButton2;
        private CheckEdit doNotPrompt;

        #region Interface

        public CloseRendaLin()
        {
            InitializeComponent();
        }

        #endregion

        #region Event Handlers

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // DialogResult is set before Close so the code that showed the dialog gets Cancel
            // back.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // The opt-out is saved only on Yes, so ticking the box and then pressing No leaves
            // PromptOnClose unchanged.
            if (doNotPrompt.Checked)
            {
                Properties.Settings.Default.PromptOnClose = false;
                // Without Save the changed setting would last only for the current run.
                Properties.Settings.Default.Save();
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CloseRendaLin));
            labelControl1 = new LabelControl();
            simpleButton1 = new SimpleButton();
            simpleButton2 = new SimpleButton();
            doNotPrompt = new CheckEdit();
            ((ISupportInitialize)doNotPrompt.Properties).BeginInit();
            SuspendLayout();
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Location = new Point(12, 12);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(250, 16);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "Are you sure you want to close StatChamp?";
            // 
            // simpleButton1
            // 
            simpleButton1.Location = new Point(213, 85);
            simpleButton1.Name = "simpleButton1";
            simpleButton1.Size = new Size(59, 23);
            simpleButton1.TabIndex = 1;
            simpleButton1.Text = "No";
            simpleButton1.Click += simpleButton1_Click;
            // 
            // simpleButton2
            // 
            simpleButton2.Location = new Point(148, 85);
            simpleButton2.Name = "simpleButton2";
            simpleButton2.Size = new Size(59, 23);
            simpleButton2.TabIndex = 2;
            simpleButton2.Text = "Yes";
            simpleButton2.Click += simpleButton2_Click;
            // 
            // doNotPrompt
            // 
            doNotPrompt.Location = new Point(10, 44);
            doNotPrompt.Name = "doNotPrompt";
            doNotPrompt.Properties.Caption = "Do not show this prompt again";
            doNotPrompt.Size = new Size(207, 19);
            doNotPrompt.TabIndex = 3;
            // 
            // CloseRendaLin
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(284, 120);
            Controls.Add(doNotPrompt);
            Controls.Add(simpleButton2);
            Controls.Add(simpleButton1);
            Controls.Add(labelControl1);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "CloseRendaLin";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Close StatChamp?";
            ((ISupportInitialize)doNotPrompt.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
