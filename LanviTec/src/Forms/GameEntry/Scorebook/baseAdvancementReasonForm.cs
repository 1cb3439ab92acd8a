/*
 * Modal dialog that asks the user why a runner advanced: a radio group lists the reasons, and OK
 * and Cancel close the form with the matching DialogResult. The caller then reads Advancement. The
 * selection handler keeps advancement in step with the radio group on every change.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using StatChampDataLayer.StatChampDataObjects.GameChildren;
using StatChampDataLayer.StatChampDataObjects;
namespace LanviTec.Forms.GameEntry.Scorebook
{
    public class baseAdvancementReasonForm : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraEditors.SimpleButton cancelBut;
        private DevExpress.XtraEditors.SimpleButton okBut;
        /// <summary>
        /// Undefined (-1) means no reason has been picked; it holds until the radio selection changes.
        /// </summary>
        private CommonEnumerations.AdvancementReasons advancement = CommonEnumerations.AdvancementReasons.Undefined;

        public baseAdvancementReasonForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Can be set before the dialog is shown, but the radio group is not updated to match the
        /// value.
        /// </summary>
        public CommonEnumerations.AdvancementReasons Advancement
        {
            set
            {
                this.advancement = value;
            }
            get
            {
                return this.advancement;
            }
        }

        private void cancelBut_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void okBut_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The enum value is the item's position minus one, not the value stored on the radio
            // item: position 0 gives -1 and position 3 gives 2.
            this.advancement = (CommonEnumerations.AdvancementReasons)(this.radioGroup1.SelectedIndex - 1);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(baseAdvancementReasonForm));
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.cancelBut = new DevExpress.XtraEditors.SimpleButton();
            this.okBut = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // radioGroup1
            // 
            this.radioGroup1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radioGroup1.Location = new System.Drawing.Point(12, 12);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Columns = 3;
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Undefined"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Batter Walked"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(7, "Fielder's Choice"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Batter Hit"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(5, "Pitcher Balked"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Stolen Base"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(6, "Fielding Error"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Fielder Interference"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Wild Pitch"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "Batter Sacrificed"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Batter Hit by Pitch"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Batter Grounded Out"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "On Throw"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Missed 3rd Strike"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Passed Ball"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Intentional Walk")});
            this.radioGroup1.Size = new System.Drawing.Size(409, 118);
            this.radioGroup1.TabIndex = 0;
            this.radioGroup1.SelectedIndexChanged += new System.EventHandler(this.radioGroup1_SelectedIndexChanged);
            // 
            // cancelBut
            // 
            this.cancelBut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelBut.Location = new System.Drawing.Point(346, 136);
            this.cancelBut.Name = "cancelBut";
            this.cancelBut.Size = new System.Drawing.Size(75, 23);
            this.cancelBut.TabIndex = 1;
            this.cancelBut.Text = "Cancel";
            this.cancelBut.Click += new System.EventHandler(this.cancelBut_Click);
            // 
            // okBut
            // 
            this.okBut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okBut.Location = new System.Drawing.Point(265, 136);
            this.okBut.Name = "okBut";
            this.okBut.Size = new System.Drawing.Size(75, 23);
            this.okBut.TabIndex = 2;
            this.okBut.Text = "OK";
            this.okBut.Click += new System.EventHandler(this.okBut_Click);
            // 
            // baseAdvancementReasonForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(433, 170);
            this.Controls.Add(this.okBut);
            this.Controls.Add(this.cancelBut);
            this.Controls.Add(this.radioGroup1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "baseAdvancementReasonForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Choose Base Advancement Reason";
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
