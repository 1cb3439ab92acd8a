namespace LanviTec.Forms.GameEntry.Common
{
    partial class FinalizeGameForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FinalizeGameForm));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.clearLosingPitcherButton = new DevExpress.XtraEditors.SimpleButton();
            this.clearSavePitcherButton = new DevExpress.XtraEditors.SimpleButton();
            this.clearWinningPitcherButton = new DevExpress.XtraEditors.SimpleButton();
            this.homeScoreBox = new DevExpress.XtraEditors.SpinEdit();
            this.awayScoreBox = new DevExpress.XtraEditors.SpinEdit();
            this.cancelBut = new DevExpress.XtraEditors.SimpleButton();
            this.okBut = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.savePitcherBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tieGameCheckBox = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.losingPitcherBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.losingPitcherLabel = new DevExpress.XtraEditors.LabelControl();
            this.winningPitcherBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.homeTeamButton = new DevExpress.XtraEditors.CheckEdit();
            this.awayTeamButton = new DevExpress.XtraEditors.CheckEdit();
            this.winningTeamLabel = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.awayScoreItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.homeScoreItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.homeScoreBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.awayScoreBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.savePitcherBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tieGameCheckBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.losingPitcherBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.winningPitcherBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.homeTeamButton.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.awayTeamButton.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.awayScoreItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.homeScoreItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.clearLosingPitcherButton);
            this.layoutControl1.Controls.Add(this.clearSavePitcherButton);
            this.layoutControl1.Controls.Add(this.clearWinningPitcherButton);
            this.layoutControl1.Controls.Add(this.homeScoreBox);
            this.layoutControl1.Controls.Add(this.awayScoreBox);
            this.layoutControl1.Controls.Add(this.cancelBut);
            this.layoutControl1.Controls.Add(this.okBut);
            this.layoutControl1.Controls.Add(this.labelControl3);
            this.layoutControl1.Controls.Add(this.savePitcherBox);
            this.layoutControl1.Controls.Add(this.tieGameCheckBox);
            this.layoutControl1.Controls.Add(this.labelControl2);
            this.layoutControl1.Controls.Add(this.losingPitcherBox);
            this.layoutControl1.Controls.Add(this.losingPitcherLabel);
            this.layoutControl1.Controls.Add(this.winningPitcherBox);
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.homeTeamButton);
            this.layoutControl1.Controls.Add(this.awayTeamButton);
            this.layoutControl1.Controls.Add(this.winningTeamLabel);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(472, 371);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // clearLosingPitcherButton
            // 
            this.clearLosingPitcherButton.Location = new System.Drawing.Point(386, 290);
            this.clearLosingPitcherButton.Name = "clearLosingPitcherButton";
            this.clearLosingPitcherButton.Size = new System.Drawing.Size(80, 22);
            this.clearLosingPitcherButton.StyleController = this.layoutControl1;
            this.clearLosingPitcherButton.TabIndex = 23;
            this.clearLosingPitcherButton.Text = "Clear";
            this.clearLosingPitcherButton.Click += new System.EventHandler(this.clearLosingPitcherButton_Click);
            // 
            // clearSavePitcherButton
            // 
            this.clearSavePitcherButton.Location = new System.Drawing.Point(386, 223);
            this.clearSavePitcherButton.Name = "clearSavePitcherButton";
            this.clearSavePitcherButton.Size = new System.Drawing.Size(80, 22);
            this.clearSavePitcherButton.StyleController = this.layoutControl1;
            this.clearSavePitcherButton.TabIndex = 22;
            this.clearSavePitcherButton.Text = "Clear";
            this.clearSavePitcherButton.Click += new System.EventHandler(this.clearSavePitcherButton_Click);
            // 
            // clearWinningPitcherButton
            // 
            this.clearWinningPitcherButton.Location = new System.Drawing.Point(386, 156);
            this.clearWinningPitcherButton.Name = "clearWinningPitcherButton";
            this.clearWinningPitcherButton.Size = new System.Drawing.Size(80, 22);
            this.clearWinningPitcherButton.StyleController = this.layoutControl1;
            this.clearWinningPitcherButton.TabIndex = 21;
            this.clearWinningPitcherButton.Text = "Clear";
            this.clearWinningPitcherButton.Click += new System.EventHandler(this.clearWinningPitcherButton_Click);
            // 
            // homeScoreBox
            // 
            this.homeScoreBox.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.homeScoreBox.Location = new System.Drawing.Point(382, 91);
            this.homeScoreBox.Name = "homeScoreBox";
            this.homeScoreBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.homeScoreBox.Size = new System.Drawing.Size(84, 20);
            this.homeScoreBox.StyleController = this.layoutControl1;
            this.homeScoreBox.TabIndex = 20;
            this.homeScoreBox.EditValueChanged += new System.EventHandler(this.homeScoreBox_EditValueChanged);
            // 
            // awayScoreBox
            // 
            this.awayScoreBox.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.awayScoreBox.Location = new System.Drawing.Point(147, 91);
            this.awayScoreBox.Name = "awayScoreBox";
            this.awayScoreBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.awayScoreBox.Size = new System.Drawing.Size(84, 20);
            this.awayScoreBox.StyleController = this.layoutControl1;
            this.awayScoreBox.TabIndex = 19;
            this.awayScoreBox.EditValueChanged += new System.EventHandler(this.awayScoreBox_EditValueChanged);
            // 
            // cancelBut
            // 
            this.cancelBut.Location = new System.Drawing.Point(386, 343);
            this.cancelBut.Name = "cancelBut";
            this.cancelBut.Size = new System.Drawing.Size(80, 22);
            this.cancelBut.StyleController = this.layoutControl1;
            this.cancelBut.TabIndex = 18;
            this.cancelBut.Text = "Cancel";
            this.cancelBut.Click += new System.EventHandler(this.cancelBut_Click);
            // 
            // okBut
            // 
            this.okBut.Location = new System.Drawing.Point(295, 343);
            this.okBut.Name = "okBut";
            this.okBut.Size = new System.Drawing.Size(80, 22);
            this.okBut.StyleController = this.layoutControl1;
            this.okBut.TabIndex = 17;
            this.okBut.Text = "OK";
            this.okBut.Click += new System.EventHandler(this.okBut_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.LineVisible = true;
            this.labelControl3.Location = new System.Drawing.Point(7, 67);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(459, 13);
            this.labelControl3.StyleController = this.layoutControl1;
            this.labelControl3.TabIndex = 13;
            this.labelControl3.Text = "Final Score";
            // 
            // savePitcherBox
            // 
            this.savePitcherBox.Location = new System.Drawing.Point(147, 223);
            this.savePitcherBox.Name = "savePitcherBox";
            this.savePitcherBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.savePitcherBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.savePitcherBox.Size = new System.Drawing.Size(228, 20);
            this.savePitcherBox.StyleController = this.layoutControl1;
            this.savePitcherBox.TabIndex = 12;
            this.savePitcherBox.SelectedIndexChanged += new System.EventHandler(this.savePitcherBox_SelectedIndexChanged);
            // 
            // tieGameCheckBox
            // 
            this.tieGameCheckBox.Location = new System.Drawing.Point(328, 7);
            this.tieGameCheckBox.Name = "tieGameCheckBox";
            this.tieGameCheckBox.Properties.Caption = "No Winner, Tie Game";
            this.tieGameCheckBox.Size = new System.Drawing.Size(138, 19);
            this.tieGameCheckBox.StyleController = this.layoutControl1;
            this.tieGameCheckBox.TabIndex = 16;
            this.tieGameCheckBox.CheckedChanged += new System.EventHandler(this.tieGameCheckBox_CheckedChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(7, 199);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(270, 13);
            this.labelControl2.StyleController = this.layoutControl1;
            this.labelControl2.TabIndex = 11;
            this.labelControl2.Text = "Select the Pitcher Receiving a Save (Optional)";
            // 
            // losingPitcherBox
            // 
            this.losingPitcherBox.Location = new System.Drawing.Point(147, 290);
            this.losingPitcherBox.Name = "losingPitcherBox";
            this.losingPitcherBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.losingPitcherBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.losingPitcherBox.Size = new System.Drawing.Size(228, 20);
            this.losingPitcherBox.StyleController = this.layoutControl1;
            this.losingPitcherBox.TabIndex = 10;
            this.losingPitcherBox.SelectedIndexChanged += new System.EventHandler(this.losingPitcherBox_SelectedIndexChanged);
            // 
            // losingPitcherLabel
            // 
            this.losingPitcherLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.losingPitcherLabel.Appearance.Options.UseFont = true;
            this.losingPitcherLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.losingPitcherLabel.LineVisible = true;
            this.losingPitcherLabel.Location = new System.Drawing.Point(7, 266);
            this.losingPitcherLabel.Name = "losingPitcherLabel";
            this.losingPitcherLabel.Size = new System.Drawing.Size(459, 13);
            this.losingPitcherLabel.StyleController = this.layoutControl1;
            this.losingPitcherLabel.TabIndex = 9;
            this.losingPitcherLabel.Text = "Select the Losing Pitcher (Optional)";
            // 
            // winningPitcherBox
            // 
            this.winningPitcherBox.Location = new System.Drawing.Point(147, 156);
            this.winningPitcherBox.Name = "winningPitcherBox";
            this.winningPitcherBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.winningPitcherBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.winningPitcherBox.Size = new System.Drawing.Size(228, 20);
            this.winningPitcherBox.StyleController = this.layoutControl1;
            this.winningPitcherBox.TabIndex = 8;
            this.winningPitcherBox.SelectedIndexChanged += new System.EventHandler(this.winningPitcherBox_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(7, 132);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(459, 13);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "Select the Winning Pitcher (Optional)";
            // 
            // homeTeamButton
            // 
            this.homeTeamButton.Location = new System.Drawing.Point(242, 37);
            this.homeTeamButton.Name = "homeTeamButton";
            this.homeTeamButton.Properties.Caption = "";
            this.homeTeamButton.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.homeTeamButton.Properties.RadioGroupIndex = 0;
            this.homeTeamButton.Size = new System.Drawing.Size(224, 19);
            this.homeTeamButton.StyleController = this.layoutControl1;
            this.homeTeamButton.TabIndex = 6;
            this.homeTeamButton.TabStop = false;
            this.homeTeamButton.CheckedChanged += new System.EventHandler(this.homeTeamButton_CheckedChanged);
            // 
            // awayTeamButton
            // 
            this.awayTeamButton.Location = new System.Drawing.Point(7, 37);
            this.awayTeamButton.Name = "awayTeamButton";
            this.awayTeamButton.Properties.Caption = "";
            this.awayTeamButton.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.awayTeamButton.Properties.RadioGroupIndex = 0;
            this.awayTeamButton.Size = new System.Drawing.Size(224, 19);
            this.awayTeamButton.StyleController = this.layoutControl1;
            this.awayTeamButton.TabIndex = 5;
            this.awayTeamButton.TabStop = false;
            this.awayTeamButton.CheckedChanged += new System.EventHandler(this.awayTeamButton_CheckedChanged);
            // 
            // winningTeamLabel
            // 
            this.winningTeamLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.winningTeamLabel.Appearance.Options.UseFont = true;
            this.winningTeamLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.winningTeamLabel.LineVisible = true;
            this.winningTeamLabel.Location = new System.Drawing.Point(7, 7);
            this.winningTeamLabel.Name = "winningTeamLabel";
            this.winningTeamLabel.Size = new System.Drawing.Size(310, 13);
            this.winningTeamLabel.StyleController = this.layoutControl1;
            this.winningTeamLabel.TabIndex = 4;
            this.winningTeamLabel.Text = "Select the Winning Team";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem13,
            this.layoutControlItem3,
            this.layoutControlItem14,
            this.emptySpaceItem1,
            this.layoutControlItem15,
            this.emptySpaceItem2,
            this.awayScoreItem,
            this.homeScoreItem,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem16});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(472, 371);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.winningTeamLabel;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(321, 30);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.awayTeamButton;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(235, 30);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.labelControl1;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 115);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 15, 5);
            this.layoutControlItem4.Size = new System.Drawing.Size(470, 34);
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.winningPitcherBox;
            this.layoutControlItem5.CustomizationFormText = "Pitchers From Winning Team";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 149);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(379, 33);
            this.layoutControlItem5.Text = "Pitchers From Winning Team";
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(135, 20);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.losingPitcherLabel;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 249);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 15, 5);
            this.layoutControlItem6.Size = new System.Drawing.Size(470, 34);
            this.layoutControlItem6.Text = "layoutControlItem6";
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.losingPitcherBox;
            this.layoutControlItem7.CustomizationFormText = "Pitchers From Losing Team";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 283);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(379, 33);
            this.layoutControlItem7.Text = "Pitchers From Losing Team";
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(135, 20);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.labelControl2;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 182);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 15, 5);
            this.layoutControlItem8.Size = new System.Drawing.Size(470, 34);
            this.layoutControlItem8.Text = "layoutControlItem8";
            this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextToControlDistance = 0;
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.savePitcherBox;
            this.layoutControlItem9.CustomizationFormText = "Pitchers From Winning Team";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 216);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(379, 33);
            this.layoutControlItem9.Text = "Pitchers From Winning Team";
            this.layoutControlItem9.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(135, 20);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.labelControl3;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(470, 24);
            this.layoutControlItem10.Text = "layoutControlItem10";
            this.layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextToControlDistance = 0;
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.tieGameCheckBox;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem13.Location = new System.Drawing.Point(321, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(149, 30);
            this.layoutControlItem13.Text = "layoutControlItem13";
            this.layoutControlItem13.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextToControlDistance = 0;
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.homeTeamButton;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(235, 30);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(235, 30);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.okBut;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItem14.Location = new System.Drawing.Point(288, 336);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(91, 33);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(91, 33);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(91, 33);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.Text = "layoutControlItem14";
            this.layoutControlItem14.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextToControlDistance = 0;
            this.layoutControlItem14.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 336);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(288, 33);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.cancelBut;
            this.layoutControlItem15.CustomizationFormText = "layoutControlItem15";
            this.layoutControlItem15.Location = new System.Drawing.Point(379, 336);
            this.layoutControlItem15.MaxSize = new System.Drawing.Size(91, 33);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(91, 33);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(91, 33);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.Text = "layoutControlItem15";
            this.layoutControlItem15.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextToControlDistance = 0;
            this.layoutControlItem15.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 316);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(470, 20);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // awayScoreItem
            // 
            this.awayScoreItem.Control = this.awayScoreBox;
            this.awayScoreItem.CustomizationFormText = "Away Team Score";
            this.awayScoreItem.Location = new System.Drawing.Point(0, 84);
            this.awayScoreItem.Name = "awayScoreItem";
            this.awayScoreItem.Size = new System.Drawing.Size(235, 31);
            this.awayScoreItem.Text = "Away Team Score";
            this.awayScoreItem.TextLocation = DevExpress.Utils.Locations.Left;
            this.awayScoreItem.TextSize = new System.Drawing.Size(135, 20);
            // 
            // homeScoreItem
            // 
            this.homeScoreItem.Control = this.homeScoreBox;
            this.homeScoreItem.CustomizationFormText = "Home Team Score";
            this.homeScoreItem.Location = new System.Drawing.Point(235, 84);
            this.homeScoreItem.Name = "homeScoreItem";
            this.homeScoreItem.Size = new System.Drawing.Size(235, 31);
            this.homeScoreItem.Text = "Home Team Score";
            this.homeScoreItem.TextLocation = DevExpress.Utils.Locations.Left;
            this.homeScoreItem.TextSize = new System.Drawing.Size(135, 20);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.clearWinningPitcherButton;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(379, 149);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(91, 33);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(91, 33);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(91, 33);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "layoutControlItem11";
            this.layoutControlItem11.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextToControlDistance = 0;
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.clearSavePitcherButton;
            this.layoutControlItem12.CustomizationFormText = "Clear";
            this.layoutControlItem12.Location = new System.Drawing.Point(379, 216);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(91, 33);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(91, 33);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(91, 33);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Text = "Clear";
            this.layoutControlItem12.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextToControlDistance = 0;
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.clearLosingPitcherButton;
            this.layoutControlItem16.CustomizationFormText = "layoutControlItem16";
            this.layoutControlItem16.Location = new System.Drawing.Point(379, 283);
            this.layoutControlItem16.MaxSize = new System.Drawing.Size(91, 33);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(91, 33);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(91, 33);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.Text = "layoutControlItem16";
            this.layoutControlItem16.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextToControlDistance = 0;
            this.layoutControlItem16.TextVisible = false;
            // 
            // FinalizeGameForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(472, 371);
            this.Controls.Add(this.layoutControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FinalizeGameForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Finalize Game";
            this.Load += new System.EventHandler(this.FinalizeGameForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.homeScoreBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.awayScoreBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.savePitcherBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tieGameCheckBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.losingPitcherBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.winningPitcherBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.homeTeamButton.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.awayTeamButton.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.awayScoreItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.homeScoreItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LabelControl winningTeamLabel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit homeTeamButton;
        private DevExpress.XtraEditors.CheckEdit awayTeamButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.ComboBoxEdit winningPitcherBox;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.LabelControl losingPitcherLabel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.ComboBoxEdit losingPitcherBox;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.ComboBoxEdit savePitcherBox;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.CheckEdit tieGameCheckBox;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton cancelBut;
        private DevExpress.XtraEditors.SimpleButton okBut;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.SpinEdit homeScoreBox;
        private DevExpress.XtraEditors.SpinEdit awayScoreBox;
        private DevExpress.XtraLayout.LayoutControlItem awayScoreItem;
        private DevExpress.XtraLayout.LayoutControlItem homeScoreItem;
        private DevExpress.XtraEditors.SimpleButton clearWinningPitcherButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.SimpleButton clearLosingPitcherButton;
        private DevExpress.XtraEditors.SimpleButton clearSavePitcherButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
    }
}
