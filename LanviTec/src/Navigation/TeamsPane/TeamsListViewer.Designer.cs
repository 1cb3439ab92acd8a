namespace LanviTec.Navigation.TeamsPane
{
    public partial class TeamsListViewer
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TeamsListViewer));
            this.xpContactsGrid = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHomePhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmailAddress1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.emailContactColumnEditLink = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colHomeAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.teamsGridControl = new DevExpress.XtraGrid.GridControl();
            this.teamsGrid = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.teamIDColNew = new DevExpress.XtraGrid.Columns.GridColumn();
            this.teamNameColNew = new DevExpress.XtraGrid.Columns.GridColumn();
            this.teamLeagueColNew = new DevExpress.XtraGrid.Columns.GridColumn();
            this.teamDivisionColNew = new DevExpress.XtraGrid.Columns.GridColumn();
            this.teamPlayerCountColNew = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.addTeamPopupItem = new DevExpress.XtraBars.BarButtonItem();
            this.addContactPopupItem = new DevExpress.XtraBars.BarButtonItem();
            this.openTeamPopupItem = new DevExpress.XtraBars.BarButtonItem();
            this.printTeamPopupItem = new DevExpress.XtraBars.BarButtonItem();
            this.deleteTeamPopupItem = new DevExpress.XtraBars.BarButtonItem();
            this.openContactPopupItem = new DevExpress.XtraBars.BarButtonItem();
            this.printContactPopupItem = new DevExpress.XtraBars.BarButtonItem();
            this.deleteContactPopupItem = new DevExpress.XtraBars.BarButtonItem();
            this.emailContactMenuPopupItem = new DevExpress.XtraBars.BarSubItem();
            this.emailSelectedContactPopupItem = new DevExpress.XtraBars.BarButtonItem();
            this.emailAllContactsOfTypeMenu = new DevExpress.XtraBars.BarSubItem();
            this.printSelectedTeamRosterMenu = new DevExpress.XtraBars.BarSubItem();
            this.printSelectedTeamLineupMenu = new DevExpress.XtraBars.BarSubItem();
            this.editSelectedTeamRosterMenu = new DevExpress.XtraBars.BarSubItem();
            this.emailAllPlayersButton = new DevExpress.XtraBars.BarButtonItem();
            this.teamsSession = new DevExpress.Xpo.Session();
            this.explorerPreviewPanel1 = new LanviTec.Navigation.Common.ExplorerPreviewPanel();
            this.currentRecordText = new DevExpress.XtraEditors.LabelControl();
            this.teamRecordLabel = new DevExpress.XtraEditors.LabelControl();
            this.editTeamDetailsPreviewLink = new DevExpress.XtraEditors.HyperLinkEdit();
            this.itemCountLabel = new DevExpress.XtraEditors.LabelControl();
            this.previewPanelImage = new DevExpress.XtraEditors.PictureEdit();
            this.showAllTeamsBox = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.clearGroupingButton = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.teamsGridPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.contactsGridPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xpContactsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailContactColumnEditLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teamsGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teamsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teamsSession)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.explorerPreviewPanel1)).BeginInit();
            this.explorerPreviewPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editTeamDetailsPreviewLink.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.previewPanelImage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.showAllTeamsBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teamsGridPopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactsGridPopup)).BeginInit();
            this.SuspendLayout();
            // 
            // xpContactsGrid
            // 
            this.xpContactsGrid.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOid,
            this.colContactType,
            this.colContactTypeName,
            this.colName,
            this.colHomePhone,
            this.colEmailAddress1,
            this.colHomeAddress});
            this.xpContactsGrid.GridControl = this.teamsGridControl;
            this.xpContactsGrid.Name = "xpContactsGrid";
            this.xpContactsGrid.OptionsView.RowAutoHeight = true;
            this.xpContactsGrid.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.xpContactsGrid_SelectionChanged);
            this.xpContactsGrid.DoubleClick += new System.EventHandler(this.xpContactsGrid_DoubleClick);
            this.xpContactsGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.xpContactsGrid_MouseUp);
            this.xpContactsGrid.KeyUp += new System.Windows.Forms.KeyEventHandler(this.xpContactsGrid_KeyUp);
            this.xpContactsGrid.ShowGridMenu += new DevExpress.XtraGrid.Views.Grid.GridMenuEventHandler(this.xpContactsGrid_ShowGridMenu);
            // 
            // colOid
            // 
            this.colOid.Caption = "Oid";
            this.colOid.FieldName = "Oid";
            this.colOid.Name = "colOid";
            this.colOid.OptionsColumn.AllowEdit = false;
            // 
            // colContactType
            // 
            this.colContactType.Caption = "ContactType";
            this.colContactType.FieldName = "ContactType";
            this.colContactType.Name = "colContactType";
            this.colContactType.OptionsColumn.AllowEdit = false;
            // 
            // colContactTypeName
            // 
            this.colContactTypeName.Caption = "Contact Type";
            this.colContactTypeName.FieldName = "ContactTypeName";
            this.colContactTypeName.Name = "colContactTypeName";
            this.colContactTypeName.OptionsColumn.AllowEdit = false;
            this.colContactTypeName.Visible = true;
            this.colContactTypeName.VisibleIndex = 0;
            // 
            // colName
            // 
            this.colName.Caption = "Name";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            // 
            // colHomePhone
            // 
            this.colHomePhone.Caption = "Home Phone";
            this.colHomePhone.FieldName = "HomePhone";
            this.colHomePhone.Name = "colHomePhone";
            this.colHomePhone.OptionsColumn.AllowEdit = false;
            this.colHomePhone.Visible = true;
            this.colHomePhone.VisibleIndex = 2;
            // 
            // colEmailAddress1
            // 
            this.colEmailAddress1.Caption = "Email Address";
            this.colEmailAddress1.ColumnEdit = this.emailContactColumnEditLink;
            this.colEmailAddress1.FieldName = "EmailAddress1";
            this.colEmailAddress1.Name = "colEmailAddress1";
            this.colEmailAddress1.Visible = true;
            this.colEmailAddress1.VisibleIndex = 3;
            // 
            // emailContactColumnEditLink
            // 
            this.emailContactColumnEditLink.AutoHeight = false;
            this.emailContactColumnEditLink.Name = "emailContactColumnEditLink";
            this.emailContactColumnEditLink.SingleClick = true;
            this.emailContactColumnEditLink.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.emailContactColumnEditLink_OpenLink);
            // 
            // colHomeAddress
            // 
            this.colHomeAddress.Caption = "Home Address";
            this.colHomeAddress.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colHomeAddress.FieldName = "HomeAddress";
            this.colHomeAddress.Name = "colHomeAddress";
            this.colHomeAddress.Visible = true;
            this.colHomeAddress.VisibleIndex = 4;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            this.repositoryItemMemoEdit1.ReadOnly = true;
            // 
            // teamsGridControl
            // 
            this.teamsGridControl.EmbeddedNavigator.Name = "";
            gridLevelNode1.LevelTemplate = this.xpContactsGrid;
            gridLevelNode1.RelationName = "Contacts";
            this.teamsGridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.teamsGridControl.Location = new System.Drawing.Point(1, 34);
            this.teamsGridControl.MainView = this.teamsGrid;
            this.teamsGridControl.Margin = new System.Windows.Forms.Padding(0);
            this.teamsGridControl.MenuManager = this.barManager1;
            this.teamsGridControl.Name = "teamsGridControl";
            this.teamsGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.emailContactColumnEditLink,
            this.repositoryItemMemoEdit1});
            this.teamsGridControl.ShowOnlyPredefinedDetails = true;
            this.teamsGridControl.Size = new System.Drawing.Size(685, 339);
            this.teamsGridControl.TabIndex = 12;
            this.teamsGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.teamsGrid,
            this.xpContactsGrid});
            // 
            // teamsGrid
            // 
            this.teamsGrid.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.teamIDColNew,
            this.teamNameColNew,
            this.teamLeagueColNew,
            this.teamDivisionColNew,
            this.teamPlayerCountColNew});
            this.teamsGrid.GridControl = this.teamsGridControl;
            this.teamsGrid.Name = "teamsGrid";
            this.teamsGrid.OptionsBehavior.Editable = false;
            this.teamsGrid.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.teamsGrid.OptionsSelection.MultiSelect = true;
            this.teamsGrid.OptionsView.RowAutoHeight = true;
            this.teamsGrid.OptionsView.ShowAutoFilterRow = true;
            this.teamsGrid.OptionsView.ShowIndicator = false;
            this.teamsGrid.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.teamsGrid_SelectionChanged);
            this.teamsGrid.DoubleClick += new System.EventHandler(this.teamsGrid_DoubleClick);
            this.teamsGrid.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.teamsGrid_CustomDrawCell);
            this.teamsGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.teamsGrid_MouseUp);
            this.teamsGrid.ColumnFilterChanged += new System.EventHandler(this.teamsGrid_ColumnFilterChanged);
            this.teamsGrid.KeyUp += new System.Windows.Forms.KeyEventHandler(this.teamsGrid_KeyUp);
            this.teamsGrid.ShowGridMenu += new DevExpress.XtraGrid.Views.Grid.GridMenuEventHandler(this.teamsGrid_ShowGridMenu);
            // 
            // teamIDColNew
            // 
            this.teamIDColNew.Caption = "ID";
            this.teamIDColNew.FieldName = "ID";
            this.teamIDColNew.Name = "teamIDColNew";
            // 
            // teamNameColNew
            // 
            this.teamNameColNew.Caption = "Name";
            this.teamNameColNew.FieldName = "Name";
            this.teamNameColNew.Name = "teamNameColNew";
            this.teamNameColNew.Visible = true;
            this.teamNameColNew.VisibleIndex = 0;
            this.teamNameColNew.Width = 150;
            // 
            // teamLeagueColNew
            // 
            this.teamLeagueColNew.Caption = "League";
            this.teamLeagueColNew.FieldName = "LeagueName";
            this.teamLeagueColNew.Name = "teamLeagueColNew";
            this.teamLeagueColNew.Visible = true;
            this.teamLeagueColNew.VisibleIndex = 1;
            this.teamLeagueColNew.Width = 171;
            // 
            // teamDivisionColNew
            // 
            this.teamDivisionColNew.Caption = "Division";
            this.teamDivisionColNew.FieldName = "DivisionName";
            this.teamDivisionColNew.Name = "teamDivisionColNew";
            this.teamDivisionColNew.Visible = true;
            this.teamDivisionColNew.VisibleIndex = 2;
            this.teamDivisionColNew.Width = 171;
            // 
            // teamPlayerCountColNew
            // 
            this.teamPlayerCountColNew.Caption = "Player Count";
            this.teamPlayerCountColNew.FieldName = "CurrentPlayerCount";
            this.teamPlayerCountColNew.Name = "teamPlayerCountColNew";
            this.teamPlayerCountColNew.Visible = true;
            this.teamPlayerCountColNew.VisibleIndex = 3;
            this.teamPlayerCountColNew.Width = 174;
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.addTeamPopupItem,
            this.addContactPopupItem,
            this.openTeamPopupItem,
            this.printTeamPopupItem,
            this.deleteTeamPopupItem,
            this.openContactPopupItem,
            this.printContactPopupItem,
            this.deleteContactPopupItem,
            this.emailContactMenuPopupItem,
            this.emailSelectedContactPopupItem,
            this.printSelectedTeamRosterMenu,
            this.printSelectedTeamLineupMenu,
            this.editSelectedTeamRosterMenu,
            this.emailAllContactsOfTypeMenu,
            this.emailAllPlayersButton});
            this.barManager1.MaxItemId = 18;
            this.toolTipController1.SetSuperTip(this.barDockControlTop, null);
            this.toolTipController1.SetSuperTip(this.barDockControlBottom, null);
            this.toolTipController1.SetSuperTip(this.barDockControlLeft, null);
            this.toolTipController1.SetSuperTip(this.barDockControlRight, null);
            // 
            // addTeamPopupItem
            // 
            this.addTeamPopupItem.Caption = "Add New Team";
            this.addTeamPopupItem.Glyph = ((System.Drawing.Image)(resources.GetObject("addTeamPopupItem.Glyph")));
            this.addTeamPopupItem.Id = 0;
            this.addTeamPopupItem.Name = "addTeamPopupItem";
            this.addTeamPopupItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.addTeamPopupItem_ItemClick);
            // 
            // addContactPopupItem
            // 
            this.addContactPopupItem.Caption = "Add New Contact";
            this.addContactPopupItem.Glyph = ((System.Drawing.Image)(resources.GetObject("addContactPopupItem.Glyph")));
            this.addContactPopupItem.Id = 1;
            this.addContactPopupItem.Name = "addContactPopupItem";
            this.addContactPopupItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.addContactPopupItem_ItemClick);
            // 
            // openTeamPopupItem
            // 
            this.openTeamPopupItem.Caption = "Open Team";
            this.openTeamPopupItem.Glyph = ((System.Drawing.Image)(resources.GetObject("openTeamPopupItem.Glyph")));
            this.openTeamPopupItem.Id = 2;
            this.openTeamPopupItem.Name = "openTeamPopupItem";
            this.openTeamPopupItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.openTeamPopupItem_ItemClick);
            // 
            // printTeamPopupItem
            // 
            this.printTeamPopupItem.Caption = "Print Selected Team(s)";
            this.printTeamPopupItem.Glyph = ((System.Drawing.Image)(resources.GetObject("printTeamPopupItem.Glyph")));
            this.printTeamPopupItem.Id = 3;
            this.printTeamPopupItem.Name = "printTeamPopupItem";
            this.printTeamPopupItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printTeamPopupItem_ItemClick);
            // 
            // deleteTeamPopupItem
            // 
            this.deleteTeamPopupItem.Caption = "Delete Selected Team(s)";
            this.deleteTeamPopupItem.Glyph = ((System.Drawing.Image)(resources.GetObject("deleteTeamPopupItem.Glyph")));
            this.deleteTeamPopupItem.Id = 4;
            this.deleteTeamPopupItem.Name = "deleteTeamPopupItem";
            this.deleteTeamPopupItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteTeamPopupItem_ItemClick);
            // 
            // openContactPopupItem
            // 
            this.openContactPopupItem.Caption = "Open Contact";
            this.openContactPopupItem.Glyph = ((System.Drawing.Image)(resources.GetObject("openContactPopupItem.Glyph")));
            this.openContactPopupItem.Id = 7;
            this.openContactPopupItem.Name = "openContactPopupItem";
            this.openContactPopupItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.openContactPopupItem_ItemClick);
            // 
            // printContactPopupItem
            // 
            this.printContactPopupItem.Caption = "Print Selected Contact(s)";
            this.printContactPopupItem.Glyph = ((System.Drawing.Image)(resources.GetObject("printContactPopupItem.Glyph")));
            this.printContactPopupItem.Id = 8;
            this.printContactPopupItem.Name = "printContactPopupItem";
            this.printContactPopupItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printContactPopupItem_ItemClick);
            // 
            // deleteContactPopupItem
            // 
            this.deleteContactPopupItem.Caption = "Delete Selected Contact(s)";
            this.deleteContactPopupItem.Glyph = ((System.Drawing.Image)(resources.GetObject("deleteContactPopupItem.Glyph")));
            this.deleteContactPopupItem.Id = 9;
            this.deleteContactPopupItem.Name = "deleteContactPopupItem";
            this.deleteContactPopupItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteContactPopupItem_ItemClick);
            // 
            // emailContactMenuPopupItem
            // 
            this.emailContactMenuPopupItem.Caption = "Send An Email To ...";
            this.emailContactMenuPopupItem.Glyph = ((System.Drawing.Image)(resources.GetObject("emailContactMenuPopupItem.Glyph")));
            this.emailContactMenuPopupItem.Id = 10;
            this.emailContactMenuPopupItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.emailSelectedContactPopupItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.emailAllContactsOfTypeMenu)});
            this.emailContactMenuPopupItem.Name = "emailContactMenuPopupItem";
            // 
            // emailSelectedContactPopupItem
            // 
            this.emailSelectedContactPopupItem.Caption = "Selected Contact(s)";
            this.emailSelectedContactPopupItem.Id = 11;
            this.emailSelectedContactPopupItem.Name = "emailSelectedContactPopupItem";
            this.emailSelectedContactPopupItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.emailSelectedContactPopupItem_ItemClick);
            // 
            // emailAllContactsOfTypeMenu
            // 
            this.emailAllContactsOfTypeMenu.Caption = "All Contacts Of Type";
            this.emailAllContactsOfTypeMenu.Id = 16;
            this.emailAllContactsOfTypeMenu.Name = "emailAllContactsOfTypeMenu";
            // 
            // printSelectedTeamRosterMenu
            // 
            this.printSelectedTeamRosterMenu.Caption = "Print Roster For Selected Team(s)";
            this.printSelectedTeamRosterMenu.Id = 13;
            this.printSelectedTeamRosterMenu.Name = "printSelectedTeamRosterMenu";
            // 
            // printSelectedTeamLineupMenu
            // 
            this.printSelectedTeamLineupMenu.Caption = "Print Lineup For Selected Team(s)";
            this.printSelectedTeamLineupMenu.Id = 14;
            this.printSelectedTeamLineupMenu.Name = "printSelectedTeamLineupMenu";
            // 
            // editSelectedTeamRosterMenu
            // 
            this.editSelectedTeamRosterMenu.Caption = "Open Team Roster/Lineup";
            this.editSelectedTeamRosterMenu.Id = 15;
            this.editSelectedTeamRosterMenu.Name = "editSelectedTeamRosterMenu";
            // 
            // emailAllPlayersButton
            // 
            this.emailAllPlayersButton.Caption = "Email All Players on this Team";
            this.emailAllPlayersButton.Id = 17;
            this.emailAllPlayersButton.Name = "emailAllPlayersButton";
            this.emailAllPlayersButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.emailAllPlayersButton_ItemClick);
            // 
            // explorerPreviewPanel1
            // 
            this.explorerPreviewPanel1.BackgroundStart = System.Drawing.Color.FromArgb(225, 238, 255);
            this.explorerPreviewPanel1.BackgroundStop = System.Drawing.Color.FromArgb(180, 213, 255);
            this.explorerPreviewPanel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.explorerPreviewPanel1.BottomBorder = System.Drawing.Color.FromArgb(187, 217, 240);
            this.explorerPreviewPanel1.Controls.Add(this.currentRecordText);
            this.explorerPreviewPanel1.Controls.Add(this.teamRecordLabel);
            this.explorerPreviewPanel1.Controls.Add(this.editTeamDetailsPreviewLink);
            this.explorerPreviewPanel1.Controls.Add(this.itemCountLabel);
            this.explorerPreviewPanel1.Controls.Add(this.previewPanelImage);
            this.explorerPreviewPanel1.LeftBorder = System.Drawing.Color.FromArgb(251, 254, 255);
            this.explorerPreviewPanel1.ListType = LanviTec.Navigation.Common.ExplorerPreviewPanel.ListTypes.Team;
            this.explorerPreviewPanel1.LoadingData = false;
            this.explorerPreviewPanel1.Location = new System.Drawing.Point(1, 374);
            this.explorerPreviewPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.explorerPreviewPanel1.MaximumSize = new System.Drawing.Size(0, 76);
            this.explorerPreviewPanel1.MinimumSize = new System.Drawing.Size(0, 76);
            this.explorerPreviewPanel1.Name = "explorerPreviewPanel1";
            this.explorerPreviewPanel1.RightBorder = System.Drawing.Color.FromArgb(228, 240, 249);
            this.explorerPreviewPanel1.ShadowHeight = 5;
            this.explorerPreviewPanel1.ShadowStart = System.Drawing.Color.FromArgb(157, 182, 197);
            this.explorerPreviewPanel1.ShadowStop = System.Drawing.Color.FromArgb(0, 157, 182, 197);
            this.explorerPreviewPanel1.ShowBorder = false;
            this.explorerPreviewPanel1.Size = new System.Drawing.Size(685, 76);
            this.toolTipController1.SetSuperTip(this.explorerPreviewPanel1, null);
            this.explorerPreviewPanel1.TabIndex = 10;
            this.explorerPreviewPanel1.TopBorder = System.Drawing.Color.FromArgb(157, 182, 197);
            // 
            // currentRecordText
            // 
            this.currentRecordText.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.currentRecordText.Appearance.Options.UseFont = true;
            this.currentRecordText.Location = new System.Drawing.Point(200, 23);
            this.currentRecordText.Name = "currentRecordText";
            this.currentRecordText.Size = new System.Drawing.Size(41, 13);
            this.currentRecordText.TabIndex = 19;
            this.currentRecordText.Text = "(0-0-0)";
            // 
            // teamRecordLabel
            // 
            this.teamRecordLabel.Location = new System.Drawing.Point(200, 4);
            this.teamRecordLabel.Name = "teamRecordLabel";
            this.teamRecordLabel.Size = new System.Drawing.Size(38, 13);
            this.teamRecordLabel.TabIndex = 18;
            this.teamRecordLabel.Text = "Record:";
            // 
            // editTeamDetailsPreviewLink
            // 
            this.editTeamDetailsPreviewLink.Location = new System.Drawing.Point(74, 6);
            this.editTeamDetailsPreviewLink.Name = "editTeamDetailsPreviewLink";
            this.editTeamDetailsPreviewLink.Size = new System.Drawing.Size(119, 20);
            this.editTeamDetailsPreviewLink.TabIndex = 17;
            this.editTeamDetailsPreviewLink.Visible = false;
            this.editTeamDetailsPreviewLink.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.editTeamDetailsPreviewLink_OpenLink);
            // 
            // itemCountLabel
            // 
            this.itemCountLabel.Location = new System.Drawing.Point(72, 4);
            this.itemCountLabel.Name = "itemCountLabel";
            this.itemCountLabel.Size = new System.Drawing.Size(66, 13);
            this.itemCountLabel.TabIndex = 16;
            this.itemCountLabel.Text = "0 Team Listed";
            // 
            // previewPanelImage
            // 
            this.previewPanelImage.EditValue = LanviTec.Properties.Resources.TeamPreviewPanel;
            this.previewPanelImage.Location = new System.Drawing.Point(4, 6);
            this.previewPanelImage.Name = "previewPanelImage";
            this.previewPanelImage.Size = new System.Drawing.Size(64, 64);
            this.previewPanelImage.TabIndex = 15;
            // 
            // showAllTeamsBox
            // 
            this.showAllTeamsBox.Location = new System.Drawing.Point(6, 6);
            this.showAllTeamsBox.Name = "showAllTeamsBox";
            this.showAllTeamsBox.Properties.Caption = "Show Teams From All Seasons";
            this.showAllTeamsBox.Size = new System.Drawing.Size(546, 18);
            this.showAllTeamsBox.StyleController = this.layoutControl1;
            this.showAllTeamsBox.TabIndex = 9;
            this.showAllTeamsBox.CheckedChanged += new System.EventHandler(this.showAllTeamsBox_CheckedChanged);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.clearGroupingButton);
            this.layoutControl1.Controls.Add(this.showAllTeamsBox);
            this.layoutControl1.Controls.Add(this.explorerPreviewPanel1);
            this.layoutControl1.Controls.Add(this.teamsGridControl);
            this.layoutControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(687, 451);
            this.toolTipController1.SetSuperTip(this.layoutControl1, null);
            this.layoutControl1.TabIndex = 11;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // clearGroupingButton
            // 
            this.clearGroupingButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.clearGroupingButton.Location = new System.Drawing.Point(563, 6);
            this.clearGroupingButton.Name = "clearGroupingButton";
            this.clearGroupingButton.Size = new System.Drawing.Size(119, 22);
            this.clearGroupingButton.StyleController = this.layoutControl1;
            this.clearGroupingButton.TabIndex = 8;
            this.clearGroupingButton.Text = "Clear Grouping";
            this.clearGroupingButton.Click += new System.EventHandler(this.clearGroupingButton_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(687, 451);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.teamsGridControl;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 33);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 1, 0, 0);
            this.layoutControlItem1.Size = new System.Drawing.Size(687, 340);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.explorerPreviewPanel1;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 373);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 1, 0, 1);
            this.layoutControlItem3.Size = new System.Drawing.Size(687, 78);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.showAllTeamsBox;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(557, 33);
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.clearGroupingButton;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(557, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(130, 33);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(130, 33);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(130, 33);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // toolTipController1
            // 
            this.toolTipController1.AutoPopDelay = 20000;
            // 
            // teamsGridPopup
            // 
            this.teamsGridPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.addTeamPopupItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.addContactPopupItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.openTeamPopupItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.printTeamPopupItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.emailAllPlayersButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.editSelectedTeamRosterMenu, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.printSelectedTeamRosterMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.printSelectedTeamLineupMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.deleteTeamPopupItem, true)});
            this.teamsGridPopup.Manager = this.barManager1;
            this.teamsGridPopup.Name = "teamsGridPopup";
            // 
            // contactsGridPopup
            // 
            this.contactsGridPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.addContactPopupItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.openContactPopupItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.printContactPopupItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.emailContactMenuPopupItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.deleteContactPopupItem, true)});
            this.contactsGridPopup.Manager = this.barManager1;
            this.contactsGridPopup.Name = "contactsGridPopup";
            // 
            // TeamsListViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "TeamsListViewer";
            this.Size = new System.Drawing.Size(687, 451);
            this.toolTipController1.SetSuperTip(this, null);
            ((System.ComponentModel.ISupportInitialize)(this.xpContactsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailContactColumnEditLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teamsGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teamsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teamsSession)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.explorerPreviewPanel1)).EndInit();
            this.explorerPreviewPanel1.ResumeLayout(false);
            this.explorerPreviewPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editTeamDetailsPreviewLink.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.previewPanelImage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showAllTeamsBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teamsGridPopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactsGridPopup)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private LanviTec.Navigation.Common.ExplorerPreviewPanel explorerPreviewPanel1;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraGrid.GridControl teamsGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView teamsGrid;
        private DevExpress.XtraEditors.SimpleButton clearGroupingButton;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PictureEdit previewPanelImage;
        private DevExpress.XtraBars.PopupMenu teamsGridPopup;
        private DevExpress.XtraBars.PopupMenu contactsGridPopup;
        private DevExpress.XtraBars.BarButtonItem addTeamPopupItem;
        private DevExpress.XtraBars.BarButtonItem addContactPopupItem;
        private DevExpress.XtraBars.BarButtonItem openTeamPopupItem;
        private DevExpress.XtraBars.BarButtonItem printTeamPopupItem;
        private DevExpress.XtraBars.BarButtonItem deleteTeamPopupItem;
        private DevExpress.XtraGrid.Columns.GridColumn teamIDColNew;
        private DevExpress.XtraGrid.Columns.GridColumn teamNameColNew;
        private DevExpress.XtraGrid.Columns.GridColumn teamLeagueColNew;
        private DevExpress.XtraGrid.Columns.GridColumn teamDivisionColNew;
        private DevExpress.XtraGrid.Columns.GridColumn teamPlayerCountColNew;
        private DevExpress.XtraBars.BarButtonItem openContactPopupItem;
        private DevExpress.XtraBars.BarButtonItem printContactPopupItem;
        private DevExpress.XtraBars.BarButtonItem deleteContactPopupItem;
        private DevExpress.XtraBars.BarSubItem emailContactMenuPopupItem;
        private DevExpress.XtraBars.BarButtonItem emailSelectedContactPopupItem;
        private DevExpress.XtraBars.BarSubItem printSelectedTeamRosterMenu;
        private DevExpress.XtraBars.BarSubItem printSelectedTeamLineupMenu;
        private DevExpress.XtraBars.BarSubItem editSelectedTeamRosterMenu;
        private DevExpress.XtraBars.BarSubItem emailAllContactsOfTypeMenu;
        internal DevExpress.XtraEditors.LabelControl currentRecordText;
        internal DevExpress.XtraEditors.LabelControl teamRecordLabel;
        internal DevExpress.XtraEditors.HyperLinkEdit editTeamDetailsPreviewLink;
        private DevExpress.XtraEditors.LabelControl itemCountLabel;
        internal DevExpress.XtraEditors.CheckEdit showAllTeamsBox;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit emailContactColumnEditLink;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.Views.Grid.GridView xpContactsGrid;
        private DevExpress.XtraGrid.Columns.GridColumn colOid;
        private DevExpress.XtraGrid.Columns.GridColumn colContactType;
        private DevExpress.XtraGrid.Columns.GridColumn colContactTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colHomePhone;
        private DevExpress.XtraGrid.Columns.GridColumn colEmailAddress1;
        private DevExpress.XtraGrid.Columns.GridColumn colHomeAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraBars.BarButtonItem emailAllPlayersButton;
    }
}
