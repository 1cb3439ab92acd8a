namespace LanviTec.Forms.Contacts
{
    partial class SharedContactViewer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SharedContactViewer));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.clearSelectionButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelBut = new DevExpress.XtraEditors.SimpleButton();
            this.okBut = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.playerContactsGridControl = new DevExpress.XtraGrid.GridControl();
            this.playerContactsXPCollection = new DevExpress.Xpo.XPCollection();
            this.playerContactsGrid = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOid3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactType3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactTypeName3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHomePhone3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmailAddress13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHomeAddress3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.leagueContactsGridControl = new DevExpress.XtraGrid.GridControl();
            this.leagueContactsXPCollection = new DevExpress.Xpo.XPCollection();
            this.leagueContactsGrid = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOid1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactType1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactTypeName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHomePhone1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmailAddress11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHomeAddress1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.teamContactsGridControl = new DevExpress.XtraGrid.GridControl();
            this.teamContactsXPCollection = new DevExpress.Xpo.XPCollection();
            this.teamContactsGrid = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOid2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactType2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactTypeName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHomePhone2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmailAddress12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHomeAddress2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.allContactsGridControl = new DevExpress.XtraGrid.GridControl();
            this.allContactsXPCollection = new DevExpress.Xpo.XPCollection();
            this.allContactsGrid = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHomePhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmailAddress1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHomeAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.playerContactsGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.playerContactsXPCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.playerContactsGrid)).BeginInit();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.leagueContactsGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leagueContactsXPCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leagueContactsGrid)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teamContactsGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teamContactsXPCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teamContactsGrid)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.allContactsGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.allContactsXPCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.allContactsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.clearSelectionButton);
            this.layoutControl1.Controls.Add(this.cancelBut);
            this.layoutControl1.Controls.Add(this.okBut);
            this.layoutControl1.Controls.Add(this.xtraTabControl1);
            this.layoutControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(606, 316);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // clearSelectionButton
            // 
            this.clearSelectionButton.Location = new System.Drawing.Point(7, 288);
            this.clearSelectionButton.Name = "clearSelectionButton";
            this.clearSelectionButton.Size = new System.Drawing.Size(179, 22);
            this.clearSelectionButton.StyleController = this.layoutControl1;
            this.clearSelectionButton.TabIndex = 7;
            this.clearSelectionButton.Text = "Clear Current Selection";
            this.clearSelectionButton.Click += new System.EventHandler(this.clearSelectionButton_Click);
            // 
            // cancelBut
            // 
            this.cancelBut.Location = new System.Drawing.Point(520, 288);
            this.cancelBut.Name = "cancelBut";
            this.cancelBut.Size = new System.Drawing.Size(80, 22);
            this.cancelBut.StyleController = this.layoutControl1;
            this.cancelBut.TabIndex = 6;
            this.cancelBut.Text = "Cancel";
            this.cancelBut.Click += new System.EventHandler(this.cancelBut_Click);
            // 
            // okBut
            // 
            this.okBut.Location = new System.Drawing.Point(387, 288);
            this.okBut.Name = "okBut";
            this.okBut.Size = new System.Drawing.Size(122, 22);
            this.okBut.StyleController = this.layoutControl1;
            this.okBut.TabIndex = 5;
            this.okBut.Text = "Add Selected Contacts";
            this.okBut.Click += new System.EventHandler(this.okBut_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(7, 7);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage3;
            this.xtraTabControl1.Size = new System.Drawing.Size(593, 270);
            this.xtraTabControl1.TabIndex = 4;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4});
            this.xtraTabControl1.Text = "Team Contacts";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.playerContactsGridControl);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(584, 239);
            this.xtraTabPage3.Text = "Player Contacts";
            // 
            // playerContactsGridControl
            // 
            this.playerContactsGridControl.DataSource = this.playerContactsXPCollection;
            this.playerContactsGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.playerContactsGridControl.EmbeddedNavigator.Name = "";
            this.playerContactsGridControl.Location = new System.Drawing.Point(0, 0);
            this.playerContactsGridControl.MainView = this.playerContactsGrid;
            this.playerContactsGridControl.Name = "playerContactsGridControl";
            this.playerContactsGridControl.Size = new System.Drawing.Size(584, 239);
            this.playerContactsGridControl.TabIndex = 0;
            this.playerContactsGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.playerContactsGrid});
            // 
            // playerContactsXPCollection
            // 
            this.playerContactsXPCollection.ObjectType = typeof(StatChampDataLayer.StatChampDataObjects.Contact);
            // 
            // playerContactsGrid
            // 
            this.playerContactsGrid.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOid3,
            this.colContactType3,
            this.colContactTypeName3,
            this.colName3,
            this.colHomePhone3,
            this.colEmailAddress13,
            this.colHomeAddress3});
            this.playerContactsGrid.GridControl = this.playerContactsGridControl;
            this.playerContactsGrid.Name = "playerContactsGrid";
            this.playerContactsGrid.OptionsBehavior.Editable = false;
            this.playerContactsGrid.OptionsDetail.EnableMasterViewMode = false;
            this.playerContactsGrid.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.playerContactsGrid.OptionsSelection.MultiSelect = true;
            // 
            // colOid3
            // 
            this.colOid3.Caption = "Oid";
            this.colOid3.FieldName = "Oid";
            this.colOid3.Name = "colOid3";
            // 
            // colContactType3
            // 
            this.colContactType3.Caption = "ContactType";
            this.colContactType3.FieldName = "ContactType";
            this.colContactType3.Name = "colContactType3";
            // 
            // colContactTypeName3
            // 
            this.colContactTypeName3.Caption = "Contact Type";
            this.colContactTypeName3.FieldName = "ContactTypeName";
            this.colContactTypeName3.Name = "colContactTypeName3";
            this.colContactTypeName3.OptionsColumn.ReadOnly = true;
            this.colContactTypeName3.Visible = true;
            this.colContactTypeName3.VisibleIndex = 1;
            // 
            // colName3
            // 
            this.colName3.Caption = "Name";
            this.colName3.FieldName = "Name";
            this.colName3.Name = "colName3";
            this.colName3.Visible = true;
            this.colName3.VisibleIndex = 0;
            // 
            // colHomePhone3
            // 
            this.colHomePhone3.Caption = "Home Phone";
            this.colHomePhone3.FieldName = "HomePhone";
            this.colHomePhone3.Name = "colHomePhone3";
            this.colHomePhone3.Visible = true;
            this.colHomePhone3.VisibleIndex = 2;
            // 
            // colEmailAddress13
            // 
            this.colEmailAddress13.Caption = "Email Address";
            this.colEmailAddress13.FieldName = "EmailAddress1";
            this.colEmailAddress13.Name = "colEmailAddress13";
            this.colEmailAddress13.Visible = true;
            this.colEmailAddress13.VisibleIndex = 3;
            // 
            // colHomeAddress3
            // 
            this.colHomeAddress3.Caption = "Home Address";
            this.colHomeAddress3.FieldName = "HomeAddress";
            this.colHomeAddress3.Name = "colHomeAddress3";
            this.colHomeAddress3.Visible = true;
            this.colHomeAddress3.VisibleIndex = 4;
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.leagueContactsGridControl);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(584, 239);
            this.xtraTabPage1.Text = "League Contacts";
            // 
            // leagueContactsGridControl
            // 
            this.leagueContactsGridControl.DataSource = this.leagueContactsXPCollection;
            this.leagueContactsGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.leagueContactsGridControl.EmbeddedNavigator.Name = "";
            this.leagueContactsGridControl.Location = new System.Drawing.Point(0, 0);
            this.leagueContactsGridControl.MainView = this.leagueContactsGrid;
            this.leagueContactsGridControl.Name = "leagueContactsGridControl";
            this.leagueContactsGridControl.Size = new System.Drawing.Size(584, 239);
            this.leagueContactsGridControl.TabIndex = 0;
            this.leagueContactsGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.leagueContactsGrid});
            // 
            // leagueContactsXPCollection
            // 
            this.leagueContactsXPCollection.ObjectType = typeof(StatChampDataLayer.StatChampDataObjects.Contact);
            // 
            // leagueContactsGrid
            // 
            this.leagueContactsGrid.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOid1,
            this.colContactType1,
            this.colContactTypeName1,
            this.colName1,
            this.colHomePhone1,
            this.colEmailAddress11,
            this.colHomeAddress1});
            this.leagueContactsGrid.GridControl = this.leagueContactsGridControl;
            this.leagueContactsGrid.Name = "leagueContactsGrid";
            this.leagueContactsGrid.OptionsBehavior.Editable = false;
            this.leagueContactsGrid.OptionsDetail.EnableMasterViewMode = false;
            this.leagueContactsGrid.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.leagueContactsGrid.OptionsSelection.MultiSelect = true;
            // 
            // colOid1
            // 
            this.colOid1.Caption = "Oid";
            this.colOid1.FieldName = "Oid";
            this.colOid1.Name = "colOid1";
            // 
            // colContactType1
            // 
            this.colContactType1.Caption = "Contact Type";
            this.colContactType1.FieldName = "ContactType";
            this.colContactType1.Name = "colContactType1";
            // 
            // colContactTypeName1
            // 
            this.colContactTypeName1.Caption = "Contact Type";
            this.colContactTypeName1.FieldName = "ContactTypeName";
            this.colContactTypeName1.Name = "colContactTypeName1";
            this.colContactTypeName1.OptionsColumn.ReadOnly = true;
            this.colContactTypeName1.Visible = true;
            this.colContactTypeName1.VisibleIndex = 0;
            // 
            // colName1
            // 
            this.colName1.Caption = "Name";
            this.colName1.FieldName = "Name";
            this.colName1.Name = "colName1";
            this.colName1.Visible = true;
            this.colName1.VisibleIndex = 1;
            // 
            // colHomePhone1
            // 
            this.colHomePhone1.Caption = "Home Phone";
            this.colHomePhone1.FieldName = "HomePhone";
            this.colHomePhone1.Name = "colHomePhone1";
            this.colHomePhone1.Visible = true;
            this.colHomePhone1.VisibleIndex = 2;
            // 
            // colEmailAddress11
            // 
            this.colEmailAddress11.Caption = "Email Address";
            this.colEmailAddress11.FieldName = "EmailAddress1";
            this.colEmailAddress11.Name = "colEmailAddress11";
            this.colEmailAddress11.Visible = true;
            this.colEmailAddress11.VisibleIndex = 3;
            // 
            // colHomeAddress1
            // 
            this.colHomeAddress1.Caption = "Home Address";
            this.colHomeAddress1.FieldName = "HomeAddress";
            this.colHomeAddress1.Name = "colHomeAddress1";
            this.colHomeAddress1.Visible = true;
            this.colHomeAddress1.VisibleIndex = 4;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.teamContactsGridControl);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(584, 239);
            this.xtraTabPage2.Text = "Team Contacts";
            // 
            // teamContactsGridControl
            // 
            this.teamContactsGridControl.DataSource = this.teamContactsXPCollection;
            this.teamContactsGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.teamContactsGridControl.EmbeddedNavigator.Name = "";
            this.teamContactsGridControl.Location = new System.Drawing.Point(0, 0);
            this.teamContactsGridControl.MainView = this.teamContactsGrid;
            this.teamContactsGridControl.Name = "teamContactsGridControl";
            this.teamContactsGridControl.Size = new System.Drawing.Size(584, 239);
            this.teamContactsGridControl.TabIndex = 0;
            this.teamContactsGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.teamContactsGrid});
            // 
            // teamContactsXPCollection
            // 
            this.teamContactsXPCollection.ObjectType = typeof(StatChampDataLayer.StatChampDataObjects.Contact);
            // 
            // teamContactsGrid
            // 
            this.teamContactsGrid.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOid2,
            this.colContactType2,
            this.colContactTypeName2,
            this.colName2,
            this.colHomePhone2,
            this.colEmailAddress12,
            this.colHomeAddress2});
            this.teamContactsGrid.GridControl = this.teamContactsGridControl;
            this.teamContactsGrid.Name = "teamContactsGrid";
            this.teamContactsGrid.OptionsBehavior.Editable = false;
            this.teamContactsGrid.OptionsDetail.EnableMasterViewMode = false;
            this.teamContactsGrid.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.teamContactsGrid.OptionsSelection.MultiSelect = true;
            // 
            // colOid2
            // 
            this.colOid2.Caption = "Oid";
            this.colOid2.FieldName = "Oid";
            this.colOid2.Name = "colOid2";
            // 
            // colContactType2
            // 
            this.colContactType2.Caption = "ContactType";
            this.colContactType2.FieldName = "ContactType";
            this.colContactType2.Name = "colContactType2";
            // 
            // colContactTypeName2
            // 
            this.colContactTypeName2.Caption = "Contact Type";
            this.colContactTypeName2.FieldName = "ContactTypeName";
            this.colContactTypeName2.Name = "colContactTypeName2";
            this.colContactTypeName2.OptionsColumn.ReadOnly = true;
            this.colContactTypeName2.Visible = true;
            this.colContactTypeName2.VisibleIndex = 0;
            // 
            // colName2
            // 
            this.colName2.Caption = "Name";
            this.colName2.FieldName = "Name";
            this.colName2.Name = "colName2";
            this.colName2.Visible = true;
            this.colName2.VisibleIndex = 1;
            // 
            // colHomePhone2
            // 
            this.colHomePhone2.Caption = "Home Phone";
            this.colHomePhone2.FieldName = "HomePhone";
            this.colHomePhone2.Name = "colHomePhone2";
            this.colHomePhone2.Visible = true;
            this.colHomePhone2.VisibleIndex = 2;
            // 
            // colEmailAddress12
            // 
            this.colEmailAddress12.Caption = "Email Address";
            this.colEmailAddress12.FieldName = "EmailAddress1";
            this.colEmailAddress12.Name = "colEmailAddress12";
            this.colEmailAddress12.Visible = true;
            this.colEmailAddress12.VisibleIndex = 3;
            // 
            // colHomeAddress2
            // 
            this.colHomeAddress2.Caption = "Home Address";
            this.colHomeAddress2.FieldName = "HomeAddress";
            this.colHomeAddress2.Name = "colHomeAddress2";
            this.colHomeAddress2.Visible = true;
            this.colHomeAddress2.VisibleIndex = 4;
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.allContactsGridControl);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(584, 239);
            this.xtraTabPage4.Text = "All Contacts";
            // 
            // allContactsGridControl
            // 
            this.allContactsGridControl.DataSource = this.allContactsXPCollection;
            this.allContactsGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.allContactsGridControl.EmbeddedNavigator.Name = "";
            this.allContactsGridControl.Location = new System.Drawing.Point(0, 0);
            this.allContactsGridControl.MainView = this.allContactsGrid;
            this.allContactsGridControl.Name = "allContactsGridControl";
            this.allContactsGridControl.Size = new System.Drawing.Size(584, 239);
            this.allContactsGridControl.TabIndex = 0;
            this.allContactsGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.allContactsGrid});
            // 
            // allContactsXPCollection
            // 
            this.allContactsXPCollection.ObjectType = typeof(StatChampDataLayer.StatChampDataObjects.Contact);
            // 
            // allContactsGrid
            // 
            this.allContactsGrid.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOid,
            this.colContactType,
            this.colContactTypeName,
            this.colName,
            this.colHomePhone,
            this.colEmailAddress1,
            this.colHomeAddress});
            this.allContactsGrid.GridControl = this.allContactsGridControl;
            this.allContactsGrid.Name = "allContactsGrid";
            this.allContactsGrid.OptionsBehavior.Editable = false;
            this.allContactsGrid.OptionsDetail.EnableMasterViewMode = false;
            this.allContactsGrid.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.allContactsGrid.OptionsSelection.MultiSelect = true;
            // 
            // colOid
            // 
            this.colOid.Caption = "Oid";
            this.colOid.FieldName = "Oid";
            this.colOid.Name = "colOid";
            // 
            // colContactType
            // 
            this.colContactType.Caption = "ContactType";
            this.colContactType.FieldName = "ContactType";
            this.colContactType.Name = "colContactType";
            // 
            // colContactTypeName
            // 
            this.colContactTypeName.Caption = "Contact Type";
            this.colContactTypeName.FieldName = "ContactTypeName";
            this.colContactTypeName.Name = "colContactTypeName";
            this.colContactTypeName.OptionsColumn.ReadOnly = true;
            this.colContactTypeName.Visible = true;
            this.colContactTypeName.VisibleIndex = 0;
            this.colContactTypeName.Width = 104;
            // 
            // colName
            // 
            this.colName.Caption = "Name";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 90;
            // 
            // colHomePhone
            // 
            this.colHomePhone.Caption = "Home Phone";
            this.colHomePhone.FieldName = "HomePhone";
            this.colHomePhone.Name = "colHomePhone";
            this.colHomePhone.Visible = true;
            this.colHomePhone.VisibleIndex = 2;
            this.colHomePhone.Width = 90;
            // 
            // colEmailAddress1
            // 
            this.colEmailAddress1.Caption = "Email Address";
            this.colEmailAddress1.FieldName = "EmailAddress1";
            this.colEmailAddress1.Name = "colEmailAddress1";
            this.colEmailAddress1.Visible = true;
            this.colEmailAddress1.VisibleIndex = 3;
            this.colEmailAddress1.Width = 90;
            // 
            // colHomeAddress
            // 
            this.colHomeAddress.Caption = "Home Address";
            this.colHomeAddress.FieldName = "HomeAddress";
            this.colHomeAddress.Name = "colHomeAddress";
            this.colHomeAddress.Visible = true;
            this.colHomeAddress.VisibleIndex = 4;
            this.colHomeAddress.Width = 98;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.emptySpaceItem1,
            this.layoutControlItem4});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(606, 316);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.xtraTabControl1;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(604, 281);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.okBut;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(380, 281);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(133, 33);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(133, 33);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(133, 33);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.cancelBut;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(513, 281);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(91, 33);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(91, 33);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(91, 33);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(190, 281);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(190, 33);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.clearSelectionButton;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 281);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(190, 33);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(190, 33);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(190, 33);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // SharedContactViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(606, 316);
            this.Controls.Add(this.layoutControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SharedContactViewer";
            this.Text = "Contact Viewer";
            this.Load += new System.EventHandler(this.SharedContactViewer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.playerContactsGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.playerContactsXPCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.playerContactsGrid)).EndInit();
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.leagueContactsGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leagueContactsXPCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leagueContactsGrid)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teamContactsGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teamContactsXPCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teamContactsGrid)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.allContactsGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.allContactsXPCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.allContactsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraGrid.GridControl leagueContactsGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView leagueContactsGrid;
        private DevExpress.XtraGrid.GridControl teamContactsGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView teamContactsGrid;
        private DevExpress.XtraGrid.GridControl playerContactsGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView playerContactsGrid;
        private DevExpress.XtraGrid.GridControl allContactsGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView allContactsGrid;
        private DevExpress.Xpo.XPCollection allContactsXPCollection;
        private DevExpress.Xpo.XPCollection leagueContactsXPCollection;
        private DevExpress.Xpo.XPCollection teamContactsXPCollection;
        private DevExpress.Xpo.XPCollection playerContactsXPCollection;
        private DevExpress.XtraGrid.Columns.GridColumn colOid;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colContactType;
        private DevExpress.XtraGrid.Columns.GridColumn colContactTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colHomePhone;
        private DevExpress.XtraGrid.Columns.GridColumn colEmailAddress1;
        private DevExpress.XtraGrid.Columns.GridColumn colHomeAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colOid1;
        private DevExpress.XtraGrid.Columns.GridColumn colName1;
        private DevExpress.XtraGrid.Columns.GridColumn colContactType1;
        private DevExpress.XtraGrid.Columns.GridColumn colContactTypeName1;
        private DevExpress.XtraGrid.Columns.GridColumn colHomePhone1;
        private DevExpress.XtraGrid.Columns.GridColumn colEmailAddress11;
        private DevExpress.XtraGrid.Columns.GridColumn colHomeAddress1;
        private DevExpress.XtraGrid.Columns.GridColumn colOid2;
        private DevExpress.XtraGrid.Columns.GridColumn colName2;
        private DevExpress.XtraGrid.Columns.GridColumn colContactType2;
        private DevExpress.XtraGrid.Columns.GridColumn colContactTypeName2;
        private DevExpress.XtraGrid.Columns.GridColumn colHomePhone2;
        private DevExpress.XtraGrid.Columns.GridColumn colEmailAddress12;
        private DevExpress.XtraGrid.Columns.GridColumn colHomeAddress2;
        private DevExpress.XtraGrid.Columns.GridColumn colOid3;
        private DevExpress.XtraGrid.Columns.GridColumn colName3;
        private DevExpress.XtraGrid.Columns.GridColumn colContactType3;
        private DevExpress.XtraGrid.Columns.GridColumn colContactTypeName3;
        private DevExpress.XtraGrid.Columns.GridColumn colHomePhone3;
        private DevExpress.XtraGrid.Columns.GridColumn colEmailAddress13;
        private DevExpress.XtraGrid.Columns.GridColumn colHomeAddress3;
        private DevExpress.XtraEditors.SimpleButton cancelBut;
        private DevExpress.XtraEditors.SimpleButton okBut;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton clearSelectionButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    }
}
