namespace StatChampDataLayer.Forms
{
    partial class DatabaseSetupForm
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
            this.newDatabaseRadio = new System.Windows.Forms.RadioButton();
            this.openDatabaseRadio = new System.Windows.Forms.RadioButton();
            this.locationLabel = new DevExpress.XtraEditors.LabelControl();
            this.locationBox = new DevExpress.XtraEditors.TextEdit();
            this.browseButton = new DevExpress.XtraEditors.SimpleButton();
            this.okButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(400, 16);
            this.labelControl1.Text = "Create a new StatChamp database or open an existing one.";
            // 
            // newDatabaseRadio
            // 
            this.newDatabaseRadio.Checked = true;
            this.newDatabaseRadio.Location = new System.Drawing.Point(12, 36);
            this.newDatabaseRadio.Name = "newDatabaseRadio";
            this.newDatabaseRadio.Size = new System.Drawing.Size(300, 20);
            this.newDatabaseRadio.TabIndex = 0;
            this.newDatabaseRadio.Text = "Create a new database";
            this.newDatabaseRadio.CheckedChanged += new System.EventHandler(this.modeRadio_CheckedChanged);
            // 
            // openDatabaseRadio
            // 
            this.openDatabaseRadio.Location = new System.Drawing.Point(12, 58);
            this.openDatabaseRadio.Name = "openDatabaseRadio";
            this.openDatabaseRadio.Size = new System.Drawing.Size(300, 20);
            this.openDatabaseRadio.TabIndex = 1;
            this.openDatabaseRadio.Text = "Open an existing database";
            this.openDatabaseRadio.CheckedChanged += new System.EventHandler(this.modeRadio_CheckedChanged);
            // 
            // locationLabel
            // 
            this.locationLabel.Location = new System.Drawing.Point(12, 90);
            this.locationLabel.Name = "locationLabel";
            this.locationLabel.Size = new System.Drawing.Size(100, 16);
            this.locationLabel.Text = "Database file:";
            // 
            // locationBox
            // 
            this.locationBox.Location = new System.Drawing.Point(12, 110);
            this.locationBox.Name = "locationBox";
            this.locationBox.Size = new System.Drawing.Size(330, 20);
            this.locationBox.TabIndex = 2;
            // 
            // browseButton
            // 
            this.browseButton.Location = new System.Drawing.Point(348, 108);
            this.browseButton.Name = "browseButton";
            this.browseButton.Size = new System.Drawing.Size(75, 23);
            this.browseButton.TabIndex = 3;
            this.browseButton.Text = "Browse...";
            this.browseButton.Click += new System.EventHandler(this.browseButton_Click);
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(267, 146);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 4;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(348, 146);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 5;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // DatabaseSetupForm
            // 
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(435, 181);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.newDatabaseRadio);
            this.Controls.Add(this.openDatabaseRadio);
            this.Controls.Add(this.locationLabel);
            this.Controls.Add(this.locationBox);
            this.Controls.Add(this.browseButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DatabaseSetupForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "StatChamp Database Setup";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.RadioButton newDatabaseRadio;
        private System.Windows.Forms.RadioButton openDatabaseRadio;
        private DevExpress.XtraEditors.LabelControl locationLabel;
        private DevExpress.XtraEditors.TextEdit locationBox;
        private DevExpress.XtraEditors.SimpleButton browseButton;
        private DevExpress.XtraEditors.SimpleButton okButton;
        private DevExpress.XtraEditors.SimpleButton cancelButton;
    }
}
