namespace LanviTec.Forms.SetupForms
{
    partial class BackupForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.folderBox = new DevExpress.XtraEditors.TextEdit();
            this.browseButton = new DevExpress.XtraEditors.SimpleButton();
            this.autoBackupBox = new DevExpress.XtraEditors.CheckEdit();
            this.backupButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(410, 16);
            this.labelControl1.Text = "Back up the open database into this folder:";
            // 
            // folderBox
            // 
            this.folderBox.Location = new System.Drawing.Point(12, 34);
            this.folderBox.Name = "folderBox";
            this.folderBox.Size = new System.Drawing.Size(330, 20);
            this.folderBox.TabIndex = 0;
            // 
            // browseButton
            // 
            this.browseButton.Location = new System.Drawing.Point(348, 32);
            this.browseButton.Name = "browseButton";
            this.browseButton.Size = new System.Drawing.Size(75, 23);
            this.browseButton.TabIndex = 1;
            this.browseButton.Text = "Browse...";
            this.browseButton.Click += new System.EventHandler(this.browseButton_Click);
            // 
            // autoBackupBox
            // 
            this.autoBackupBox.Location = new System.Drawing.Point(12, 62);
            this.autoBackupBox.Name = "autoBackupBox";
            this.autoBackupBox.Properties.Caption = "Back up into this folder when the program closes";
            this.autoBackupBox.Size = new System.Drawing.Size(410, 20);
            this.autoBackupBox.TabIndex = 2;
            // 
            // backupButton
            // 
            this.backupButton.Location = new System.Drawing.Point(267, 92);
            this.backupButton.Name = "backupButton";
            this.backupButton.Size = new System.Drawing.Size(75, 23);
            this.backupButton.TabIndex = 3;
            this.backupButton.Text = "Backup";
            this.backupButton.Click += new System.EventHandler(this.backupButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(348, 92);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 4;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // BackupForm
            // 
            this.AcceptButton = this.backupButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(435, 127);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.folderBox);
            this.Controls.Add(this.browseButton);
            this.Controls.Add(this.autoBackupBox);
            this.Controls.Add(this.backupButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BackupForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Backup Database";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        internal DevExpress.XtraEditors.TextEdit folderBox;
        private DevExpress.XtraEditors.SimpleButton browseButton;
        internal DevExpress.XtraEditors.CheckEdit autoBackupBox;
        internal DevExpress.XtraEditors.SimpleButton backupButton;
        private DevExpress.XtraEditors.SimpleButton cancelButton;
    }
}
