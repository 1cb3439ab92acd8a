/*
 * A Windows Forms user control that lists players in a DevExpress grid, with each player's
 * contacts as a detail level and a preview panel underneath. RefreshPlayers builds a fresh XPO
 * Session, loads players for all seasons or only the current season, applies the position filter
 * and binds the result to the grid. Most grid events (selection, mouse, key, context menu,
 * double-click) go through SetSelectedGrid, which records the view the user last touched in
 * CurrentlySelectedView. It then refreshes the preview panel and the host form's links. All
 * selection counts and IDs are read from that view, so the same call means different things
 * depending on whether the players view or a contact detail view was touched last. Editing is
 * handed to the EditPlayer and EditContact delegates, and link enabling only happens after
 * SetParentForm has supplied the host form.
 */
namespace LanviTec.Navigation.PlayersPane
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Diagnostics;
  using System.Web;
  using System.Drawing;
  using System.Windows.Forms;
  using StatChampDataLayer.DataCache;
  using System.Data.OleDb;
  using LanviTec.Data.Common;
  using DevExpress.XtraBars;
  using LanviTec.Forms.Players;
  using StatChampDataLayer.StatChampDataObjects;
  using StatChampDataLayer.StatChampDataObjects.ContactChildren;
  using LanviTec.Reporting.Players.StandardReport;
  using LanviTec.Reporting.Games;
  using DevExpress.XtraEditors;
  using statChampData = StatChampDataLayer.StatChampDataObjects;
  using LanviTec.Navigation.SchedulingPane;
  using LanviTec.Forms.Contacts;
  using LanviTec.Reporting.Contacts.StandardReport;
  using System.Net.Mail;
  using System.Collections.ObjectModel;
  using DevExpress.XtraGrid.Columns;
  using DevExpress.XtraGrid.Views.Grid.ViewInfo;
  using DevExpress.XtraGrid.Views.Grid;
  using DevExpress.Xpo;
  using DevExpress.Data.Filtering;

  public class PlayersListViewer : System.Windows.Forms.UserControl
  {
    private System.ComponentModel.IContainer components;
    private LanviTec.Navigation.Common.ExplorerPreviewPanel explorerPreviewPanel1;
    private DevExpress.Utils.ToolTipController toolTipController1;
    private DevExpress.XtraBars.BarManager barManager1;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    private DevExpress.XtraBars.PopupMenu contactGridPopup;
    private DevExpress.XtraBars.PopupMenu playerGridPopup;
    private DevExpress.XtraGrid.GridControl playersGridControl;
    private DevExpress.XtraGrid.Views.Grid.GridView playersGrid;
    private DevExpress.XtraGrid.Columns.GridColumn playerIDColNew;
    private DevExpress.XtraGrid.Columns.GridColumn playerNameColNew;
    private DevExpress.XtraGrid.Columns.GridColumn playerPositionsColNew;
    private DevExpress.XtraGrid.Columns.GridColumn playerLeaguesColNew;
    private DevExpress.XtraGrid.Columns.GridColumn playerTeamsColNew;
    private DevExpress.XtraGrid.Columns.GridColumn playerAgeColNew;
    private DevExpress.XtraGrid.Columns.GridColumn playerBalanceDueColNew;
    private DevExpress.XtraBars.BarButtonItem addPlayerPopupItem;
    private DevExpress.XtraBars.BarButtonItem addContactPopupMenuItem;
    private DevExpress.XtraBars.BarButtonItem openPlayerPopupItem;
    private DevExpress.XtraBars.BarButtonItem printSelectedPlayerPopupItem;
    private DevExpress.XtraBars.BarButtonItem deleteSelectedPlayerPopupItem;
    private DevExpress.XtraBars.BarButtonItem openContactPopupItem;
    private DevExpress.XtraBars.BarButtonItem printContactPopupItem;
    private DevExpress.XtraBars.BarButtonItem barButtonItem1;
    private DevExpress.XtraBars.BarButtonItem deleteContactsPopupItem;
    private DevExpress.XtraBars.BarSubItem barSubItem1;
    private DevExpress.XtraBars.BarButtonItem emailSelectedContactsPopupItem;
    private DevExpress.XtraBars.BarSubItem emailAllContactsPopupItem;
    private DevExpress.XtraEditors.SimpleButton clearGroupingButton;
    private DevExpress.XtraEditors.PictureEdit previewPanelImage;
    internal DevExpress.XtraEditors.LabelControl ageLabel;
    internal DevExpress.XtraEditors.HyperLinkEdit editPlayerDetailsPreviewLink;
    internal DevExpress.XtraEditors.LabelControl itemCountLabel;
    internal DevExpress.XtraEditors.LabelControl ageText;
    internal DevExpress.XtraEditors.LabelControl playsForText;
    internal DevExpress.XtraEditors.LabelControl playsForLabel;
    internal DevExpress.XtraEditors.LabelControl leagueEligibleText;
    internal DevExpress.XtraEditors.LabelControl leagueEligibleLabel;
    private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit emailPlayerContactColumnEditLink;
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
    internal DevExpress.XtraEditors.CheckEdit showAllPlayersBox;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
    private DevExpress.XtraEditors.DateEdit ageAsOfBox;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    private DevExpress.XtraEditors.ComboBoxEdit positionsFilterBox;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
    /// <summary>
    /// Replaced by a new Session on every RefreshPlayers, so objects fetched before a refresh
    /// belong to the old session; lookups, deletes and reports here always use whichever session is
    /// current.
    /// </summary>
    public DevExpress.Xpo.Session playersSession;
    /// <summary>
    /// Stays null until SetParentForm is called; EnableDisableLinks does nothing while it is null.
    /// </summary>
    private MainForm parentMainForm;

    /// <summary>
    /// Either playersGrid or a contact detail view raised from the grid's "Contacts" level; null
    /// until the user first interacts with the grid.
    /// </summary>
    private DevExpress.XtraGrid.Views.Grid.GridView currentlySelectedView;
    internal DevExpress.XtraEditors.GroupControl parentGroupBox;
    private bool hasScrolledVertically = false;
    /// <summary>
    /// The collection currently bound to playersGridControl, rebuilt by each RefreshPlayers.
    /// </summary>
    private XPCollection<Player> playersXPCollection;
    
    // Create the Report UOW
    private DevExpress.Xpo.UnitOfWork reportUOW;

    protected override void Dispose(bool disposing)
    {
      if(disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary>
    /// Designer-built layout. The contacts grid is registered as the level template for the
    /// "Contacts" relation, so each expanded player gets its own detail view created from
    /// xpContactsGrid. Event senders for contact rows are those detail views, which is why the code
    /// tests views against playersGrid and never against xpContactsGrid. The "All Contacts Of Type"
    /// submenu is created empty here and filled at runtime by LoadEmailContactsMenuItems.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PlayersListViewer));
      DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
      this.xpContactsGrid = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colOid = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colContactType = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colContactTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colHomePhone = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colEmailAddress1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.emailPlayerContactColumnEditLink = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
      this.colHomeAddress = new DevExpress.XtraGrid.Columns.GridColumn();
      this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
      this.playersGridControl = new DevExpress.XtraGrid.GridControl();
      this.playersGrid = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.playerIDColNew = new DevExpress.XtraGrid.Columns.GridColumn();
      this.playerNameColNew = new DevExpress.XtraGrid.Columns.GridColumn();
      this.playerPositionsColNew = new DevExpress.XtraGrid.Columns.GridColumn();
      this.playerLeaguesColNew = new DevExpress.XtraGrid.Columns.GridColumn();
      this.playerTeamsColNew = new DevExpress.XtraGrid.Columns.GridColumn();
      this.playerAgeColNew = new DevExpress.XtraGrid.Columns.GridColumn();
      this.playerBalanceDueColNew = new DevExpress.XtraGrid.Columns.GridColumn();
      this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
      this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
      this.addPlayerPopupItem = new DevExpress.XtraBars.BarButtonItem();
      this.addContactPopupMenuItem = new DevExpress.XtraBars.BarButtonItem();
      this.openPlayerPopupItem = new DevExpress.XtraBars.BarButtonItem();
      this.printSelectedPlayerPopupItem = new DevExpress.XtraBars.BarButtonItem();
      this.deleteSelectedPlayerPopupItem = new DevExpress.XtraBars.BarButtonItem();
      this.openContactPopupItem = new DevExpress.XtraBars.BarButtonItem();
      this.printContactPopupItem = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
      this.deleteContactsPopupItem = new DevExpress.XtraBars.BarButtonItem();
      this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
      this.emailSelectedContactsPopupItem = new DevExpress.XtraBars.BarButtonItem();
      this.emailAllContactsPopupItem = new DevExpress.XtraBars.BarSubItem();
      this.playersSession = new DevExpress.Xpo.Session(DevExpress.Xpo.XpoDefault.DataLayer);
      this.explorerPreviewPanel1 = new LanviTec.Navigation.Common.ExplorerPreviewPanel();
      this.playsForText = new DevExpress.XtraEditors.LabelControl();
      this.playsForLabel = new DevExpress.XtraEditors.LabelControl();
      this.leagueEligibleText = new DevExpress.XtraEditors.LabelControl();
      this.leagueEligibleLabel = new DevExpress.XtraEditors.LabelControl();
      this.ageText = new DevExpress.XtraEditors.LabelControl();
      this.ageLabel = new DevExpress.XtraEditors.LabelControl();
      this.editPlayerDetailsPreviewLink = new DevExpress.XtraEditors.HyperLinkEdit();
      this.itemCountLabel = new DevExpress.XtraEditors.LabelControl();
      this.previewPanelImage = new DevExpress.XtraEditors.PictureEdit();
      this.showAllPlayersBox = new DevExpress.XtraEditors.CheckEdit();
      this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
      this.positionsFilterBox = new DevExpress.XtraEditors.ComboBoxEdit();
      this.ageAsOfBox = new DevExpress.XtraEditors.DateEdit();
      this.clearGroupingButton = new DevExpress.XtraEditors.SimpleButton();
      this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
      this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
      this.contactGridPopup = new DevExpress.XtraBars.PopupMenu(this.components);
      this.playerGridPopup = new DevExpress.XtraBars.PopupMenu(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.xpContactsGrid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emailPlayerContactColumnEditLink)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.playersGridControl)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.playersGrid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.playersSession)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.explorerPreviewPanel1)).BeginInit();
      this.explorerPreviewPanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.editPlayerDetailsPreviewLink.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.previewPanelImage.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.showAllPlayersBox.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
      this.layoutControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.positionsFilterBox.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ageAsOfBox.Properties.VistaTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ageAsOfBox.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.contactGridPopup)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.playerGridPopup)).BeginInit();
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
      this.xpContactsGrid.GridControl = this.playersGridControl;
      this.xpContactsGrid.Name = "xpContactsGrid";
      this.xpContactsGrid.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.xpContactsGrid.OptionsSelection.MultiSelect = true;
      this.xpContactsGrid.OptionsView.RowAutoHeight = true;
      this.xpContactsGrid.OptionsView.ShowAutoFilterRow = true;
      this.xpContactsGrid.OptionsView.ShowIndicator = false;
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
      this.colContactType.Caption = "Contact Type";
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
      this.colEmailAddress1.ColumnEdit = this.emailPlayerContactColumnEditLink;
      this.colEmailAddress1.FieldName = "EmailAddress1";
      this.colEmailAddress1.Name = "colEmailAddress1";
      this.colEmailAddress1.Visible = true;
      this.colEmailAddress1.VisibleIndex = 3;
      // 
      // emailPlayerContactColumnEditLink
      // 
      this.emailPlayerContactColumnEditLink.AutoHeight = false;
      this.emailPlayerContactColumnEditLink.Name = "emailPlayerContactColumnEditLink";
      this.emailPlayerContactColumnEditLink.SingleClick = true;
      this.emailPlayerContactColumnEditLink.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.emailPlayerContactColumnEditLink_OpenLink);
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
      // playersGridControl
      // 
      this.playersGridControl.EmbeddedNavigator.Name = "";
      gridLevelNode1.LevelTemplate = this.xpContactsGrid;
      gridLevelNode1.RelationName = "Contacts";
      this.playersGridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
      this.playersGridControl.Location = new System.Drawing.Point(1, 65);
      this.playersGridControl.LookAndFeel.SkinName = "Office 2007 Blue";
      this.playersGridControl.MainView = this.playersGrid;
      this.playersGridControl.Margin = new System.Windows.Forms.Padding(0);
      this.playersGridControl.MenuManager = this.barManager1;
      this.playersGridControl.Name = "playersGridControl";
      this.playersGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.emailPlayerContactColumnEditLink,
            this.repositoryItemMemoEdit1});
      this.playersGridControl.ShowOnlyPredefinedDetails = true;
      this.playersGridControl.Size = new System.Drawing.Size(624, 238);
      this.playersGridControl.TabIndex = 10;
      this.playersGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.playersGrid,
            this.xpContactsGrid});
      // 
      // playersGrid
      // 
      this.playersGrid.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.playerIDColNew,
            this.playerNameColNew,
            this.playerPositionsColNew,
            this.playerLeaguesColNew,
            this.playerTeamsColNew,
            this.playerAgeColNew,
            this.playerBalanceDueColNew});
      this.playersGrid.GridControl = this.playersGridControl;
      this.playersGrid.Name = "playersGrid";
      this.playersGrid.OptionsBehavior.Editable = false;
      this.playersGrid.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.CheckDefaultDetail;
      this.playersGrid.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.playersGrid.OptionsSelection.MultiSelect = true;
      this.playersGrid.OptionsView.ShowAutoFilterRow = true;
      this.playersGrid.OptionsView.ShowIndicator = false;
      this.playersGrid.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.playersGrid_SelectionChanged);
      this.playersGrid.DoubleClick += new System.EventHandler(this.playersGrid_DoubleClick);
      this.playersGrid.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.playersGrid_CustomDrawCell);
      this.playersGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.playersGrid_MouseUp);
      this.playersGrid.ColumnFilterChanged += new System.EventHandler(this.playersGrid_ColumnFilterChanged);
      this.playersGrid.KeyUp += new System.Windows.Forms.KeyEventHandler(this.playersGrid_KeyUp);
      this.playersGrid.ShowGridMenu += new DevExpress.XtraGrid.Views.Grid.GridMenuEventHandler(this.playersGrid_ShowGridMenu);
      // 
      // playerIDColNew
      // 
      this.playerIDColNew.Caption = "ID";
      this.playerIDColNew.FieldName = "ID";
      this.playerIDColNew.Name = "playerIDColNew";
      // 
      // playerNameColNew
      // 
      this.playerNameColNew.Caption = "Name";
      this.playerNameColNew.FieldName = "Name";
      this.playerNameColNew.Name = "playerNameColNew";
      this.playerNameColNew.Visible = true;
      this.playerNameColNew.VisibleIndex = 0;
      this.playerNameColNew.Width = 176;
      // 
      // playerPositionsColNew
      // 
      this.playerPositionsColNew.Caption = "Position(s)";
      this.playerPositionsColNew.FieldName = "AllPositionsString";
      this.playerPositionsColNew.Name = "playerPositionsColNew";
      this.playerPositionsColNew.Visible = true;
      this.playerPositionsColNew.VisibleIndex = 1;
      this.playerPositionsColNew.Width = 88;
      // 
      // playerLeaguesColNew
      // 
      this.playerLeaguesColNew.Caption = "Leagues a part of";
      this.playerLeaguesColNew.FieldName = "EligibilityString";
      this.playerLeaguesColNew.Name = "playerLeaguesColNew";
      this.playerLeaguesColNew.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
      this.playerLeaguesColNew.Visible = true;
      this.playerLeaguesColNew.VisibleIndex = 2;
      this.playerLeaguesColNew.Width = 118;
      // 
      // playerTeamsColNew
      // 
      this.playerTeamsColNew.Caption = "Plays For";
      this.playerTeamsColNew.FieldName = "PlaysForString";
      this.playerTeamsColNew.Name = "playerTeamsColNew";
      this.playerTeamsColNew.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
      this.playerTeamsColNew.Visible = true;
      this.playerTeamsColNew.VisibleIndex = 3;
      this.playerTeamsColNew.Width = 82;
      // 
      // playerAgeColNew
      // 
      this.playerAgeColNew.Caption = "Age";
      this.playerAgeColNew.FieldName = "AgeAsOf";
      this.playerAgeColNew.Name = "playerAgeColNew";
      this.playerAgeColNew.Visible = true;
      this.playerAgeColNew.VisibleIndex = 4;
      this.playerAgeColNew.Width = 59;
      // 
      // playerBalanceDueColNew
      // 
      this.playerBalanceDueColNew.Caption = "Balance Due";
      this.playerBalanceDueColNew.DisplayFormat.FormatString = "{0:c}";
      this.playerBalanceDueColNew.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      this.playerBalanceDueColNew.FieldName = "BalanceDue";
      this.playerBalanceDueColNew.Name = "playerBalanceDueColNew";
      this.playerBalanceDueColNew.Visible = true;
      this.playerBalanceDueColNew.VisibleIndex = 5;
      this.playerBalanceDueColNew.Width = 95;
      // 
      // barManager1
      // 
      this.barManager1.DockControls.Add(this.barDockControlTop);
      this.barManager1.DockControls.Add(this.barDockControlBottom);
      this.barManager1.DockControls.Add(this.barDockControlLeft);
      this.barManager1.DockControls.Add(this.barDockControlRight);
      this.barManager1.Form = this;
      this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.addPlayerPopupItem,
            this.addContactPopupMenuItem,
            this.openPlayerPopupItem,
            this.printSelectedPlayerPopupItem,
            this.deleteSelectedPlayerPopupItem,
            this.openContactPopupItem,
            this.printContactPopupItem,
            this.barButtonItem1,
            this.deleteContactsPopupItem,
            this.barSubItem1,
            this.emailSelectedContactsPopupItem,
            this.emailAllContactsPopupItem});
      this.barManager1.MaxItemId = 12;
      this.toolTipController1.SetSuperTip(this.barDockControlTop, null);
      this.toolTipController1.SetSuperTip(this.barDockControlBottom, null);
      this.toolTipController1.SetSuperTip(this.barDockControlLeft, null);
      this.toolTipController1.SetSuperTip(this.barDockControlRight, null);
      // 
      // addPlayerPopupItem
      // 
      this.addPlayerPopupItem.Caption = "Add New Player";
      this.addPlayerPopupItem.Glyph = ((System.Drawing.Image)(resources.GetObject("addPlayerPopupItem.Glyph")));
      this.addPlayerPopupItem.Id = 0;
      this.addPlayerPopupItem.Name = "addPlayerPopupItem";
      this.addPlayerPopupItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.addPlayerPopupItem_ItemClick);
      // 
      // addContactPopupMenuItem
      // 
      this.addContactPopupMenuItem.Caption = "Add New Contact";
      this.addContactPopupMenuItem.Glyph = ((System.Drawing.Image)(resources.GetObject("addContactPopupMenuItem.Glyph")));
      this.addContactPopupMenuItem.Id = 1;
      this.addContactPopupMenuItem.Name = "addContactPopupMenuItem";
      this.addContactPopupMenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.addContactPopupMenuItem_ItemClick);
      // 
      // openPlayerPopupItem
      // 
      this.openPlayerPopupItem.Caption = "Open Player";
      this.openPlayerPopupItem.Glyph = ((System.Drawing.Image)(resources.GetObject("openPlayerPopupItem.Glyph")));
      this.openPlayerPopupItem.Id = 2;
      this.openPlayerPopupItem.Name = "openPlayerPopupItem";
      this.openPlayerPopupItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.openPlayerPopupItem_ItemClick);
      // 
      // printSelectedPlayerPopupItem
      // 
      this.printSelectedPlayerPopupItem.Caption = "Print Selected Player(s)";
      this.printSelectedPlayerPopupItem.Glyph = ((System.Drawing.Image)(resources.GetObject("printSelectedPlayerPopupItem.Glyph")));
      this.printSelectedPlayerPopupItem.Id = 3;
      this.printSelectedPlayerPopupItem.Name = "printSelectedPlayerPopupItem";
      this.printSelectedPlayerPopupItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printSelectedPlayerPopupItem_ItemClick);
      // 
      // deleteSelectedPlayerPopupItem
      // 
      this.deleteSelectedPlayerPopupItem.Caption = "Delete Selected Player(s)";
      this.deleteSelectedPlayerPopupItem.Glyph = ((System.Drawing.Image)(resources.GetObject("deleteSelectedPlayerPopupItem.Glyph")));
      this.deleteSelectedPlayerPopupItem.Id = 4;
      this.deleteSelectedPlayerPopupItem.Name = "deleteSelectedPlayerPopupItem";
      this.deleteSelectedPlayerPopupItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteSelectedPlayerPopupItem_ItemClick);
      // 
      // openContactPopupItem
      // 
      this.openContactPopupItem.Caption = "Open Contact";
      this.openContactPopupItem.Glyph = ((System.Drawing.Image)(resources.GetObject("openContactPopupItem.Glyph")));
      this.openContactPopupItem.Id = 5;
      this.openContactPopupItem.Name = "openContactPopupItem";
      this.openContactPopupItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.openContactPopupItem_ItemClick);
      // 
      // printContactPopupItem
      // 
      this.printContactPopupItem.Caption = "Print Selected Contact(s)";
      this.printContactPopupItem.Glyph = ((System.Drawing.Image)(resources.GetObject("printContactPopupItem.Glyph")));
      this.printContactPopupItem.Id = 6;
      this.printContactPopupItem.Name = "printContactPopupItem";
      this.printContactPopupItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printContactPopupItem_ItemClick);
      // 
      // barButtonItem1
      // 
      this.barButtonItem1.Caption = "Send An Email To ...";
      this.barButtonItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.Glyph")));
      this.barButtonItem1.Id = 7;
      this.barButtonItem1.Name = "barButtonItem1";
      // 
      // deleteContactsPopupItem
      // 
      this.deleteContactsPopupItem.Caption = "Delete Selected Contact(s)";
      this.deleteContactsPopupItem.Glyph = ((System.Drawing.Image)(resources.GetObject("deleteContactsPopupItem.Glyph")));
      this.deleteContactsPopupItem.Id = 8;
      this.deleteContactsPopupItem.Name = "deleteContactsPopupItem";
      this.deleteContactsPopupItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteContactsPopupItem_ItemClick);
      // 
      // barSubItem1
      // 
      this.barSubItem1.Caption = "Send An Email To ...";
      this.barSubItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("barSubItem1.Glyph")));
      this.barSubItem1.Id = 9;
      this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.emailSelectedContactsPopupItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.emailAllContactsPopupItem)});
      this.barSubItem1.Name = "barSubItem1";
      // 
      // emailSelectedContactsPopupItem
      // 
      this.emailSelectedContactsPopupItem.Caption = "Selected Contact(s)";
      this.emailSelectedContactsPopupItem.Id = 10;
      this.emailSelectedContactsPopupItem.Name = "emailSelectedContactsPopupItem";
      this.emailSelectedContactsPopupItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.emailSelectedContactsPopupItem_ItemClick);
      // 
      // emailAllContactsPopupItem
      // 
      this.emailAllContactsPopupItem.Caption = "All Contacts Of Type ...";
      this.emailAllContactsPopupItem.Id = 11;
      this.emailAllContactsPopupItem.Name = "emailAllContactsPopupItem";
      // 
      // explorerPreviewPanel1
      // 
      this.explorerPreviewPanel1.BackgroundStart = System.Drawing.Color.FromArgb(225, 238, 255);
      this.explorerPreviewPanel1.BackgroundStop = System.Drawing.Color.FromArgb(180, 213, 255);
      this.explorerPreviewPanel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.explorerPreviewPanel1.BottomBorder = System.Drawing.Color.FromArgb(187, 217, 240);
      this.explorerPreviewPanel1.Controls.Add(this.playsForText);
      this.explorerPreviewPanel1.Controls.Add(this.playsForLabel);
      this.explorerPreviewPanel1.Controls.Add(this.leagueEligibleText);
      this.explorerPreviewPanel1.Controls.Add(this.leagueEligibleLabel);
      this.explorerPreviewPanel1.Controls.Add(this.ageText);
      this.explorerPreviewPanel1.Controls.Add(this.ageLabel);
      this.explorerPreviewPanel1.Controls.Add(this.editPlayerDetailsPreviewLink);
      this.explorerPreviewPanel1.Controls.Add(this.itemCountLabel);
      this.explorerPreviewPanel1.Controls.Add(this.previewPanelImage);
      this.explorerPreviewPanel1.LeftBorder = System.Drawing.Color.FromArgb(251, 254, 255);
      this.explorerPreviewPanel1.ListType = LanviTec.Navigation.Common.ExplorerPreviewPanel.ListTypes.Player;
      this.explorerPreviewPanel1.LoadingData = false;
      this.explorerPreviewPanel1.Location = new System.Drawing.Point(1, 304);
      this.explorerPreviewPanel1.Margin = new System.Windows.Forms.Padding(0);
      this.explorerPreviewPanel1.MaximumSize = new System.Drawing.Size(0, 76);
      this.explorerPreviewPanel1.MinimumSize = new System.Drawing.Size(0, 76);
      this.explorerPreviewPanel1.Name = "explorerPreviewPanel1";
      this.explorerPreviewPanel1.RightBorder = System.Drawing.Color.FromArgb(228, 240, 249);
      this.explorerPreviewPanel1.ShadowHeight = 5;
      this.explorerPreviewPanel1.ShadowStart = System.Drawing.Color.FromArgb(157, 182, 197);
      this.explorerPreviewPanel1.ShadowStop = System.Drawing.Color.FromArgb(0, 157, 182, 197);
      this.explorerPreviewPanel1.ShowBorder = false;
      this.explorerPreviewPanel1.Size = new System.Drawing.Size(624, 76);
      this.toolTipController1.SetSuperTip(this.explorerPreviewPanel1, null);
      this.explorerPreviewPanel1.TabIndex = 8;
      this.explorerPreviewPanel1.TopBorder = System.Drawing.Color.FromArgb(157, 182, 197);
      // 
      // playsForText
      // 
      this.playsForText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.playsForText.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.playsForText.Appearance.Options.UseFont = true;
      this.playsForText.AutoEllipsis = true;
      this.playsForText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.playsForText.Location = new System.Drawing.Point(198, 56);
      this.playsForText.Name = "playsForText";
      this.playsForText.Size = new System.Drawing.Size(423, 13);
      this.playsForText.TabIndex = 17;
      this.playsForText.Text = "None";
      // 
      // playsForLabel
      // 
      this.playsForLabel.Location = new System.Drawing.Point(198, 39);
      this.playsForLabel.Name = "playsForLabel";
      this.playsForLabel.Size = new System.Drawing.Size(46, 13);
      this.playsForLabel.TabIndex = 16;
      this.playsForLabel.Text = "Plays for:";
      // 
      // leagueEligibleText
      // 
      this.leagueEligibleText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.leagueEligibleText.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.leagueEligibleText.Appearance.Options.UseFont = true;
      this.leagueEligibleText.AutoEllipsis = true;
      this.leagueEligibleText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.leagueEligibleText.Location = new System.Drawing.Point(198, 21);
      this.leagueEligibleText.Name = "leagueEligibleText";
      this.leagueEligibleText.Size = new System.Drawing.Size(423, 13);
      this.leagueEligibleText.TabIndex = 15;
      this.leagueEligibleText.Text = "None";
      // 
      // leagueEligibleLabel
      // 
      this.leagueEligibleLabel.Location = new System.Drawing.Point(198, 4);
      this.leagueEligibleLabel.Name = "leagueEligibleLabel";
      this.leagueEligibleLabel.Size = new System.Drawing.Size(96, 13);
      this.leagueEligibleLabel.TabIndex = 14;
      this.leagueEligibleLabel.Text = "Leagues Eligible for:";
      // 
      // ageText
      // 
      this.ageText.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ageText.Appearance.Options.UseFont = true;
      this.ageText.Location = new System.Drawing.Point(100, 36);
      this.ageText.Name = "ageText";
      this.ageText.Size = new System.Drawing.Size(0, 13);
      this.ageText.TabIndex = 13;
      // 
      // ageLabel
      // 
      this.ageLabel.Location = new System.Drawing.Point(71, 36);
      this.ageLabel.Name = "ageLabel";
      this.ageLabel.Size = new System.Drawing.Size(23, 13);
      this.ageLabel.TabIndex = 12;
      this.ageLabel.Text = "Age:";
      // 
      // editPlayerDetailsPreviewLink
      // 
      this.editPlayerDetailsPreviewLink.Location = new System.Drawing.Point(73, 6);
      this.editPlayerDetailsPreviewLink.Name = "editPlayerDetailsPreviewLink";
      this.editPlayerDetailsPreviewLink.Size = new System.Drawing.Size(121, 20);
      this.editPlayerDetailsPreviewLink.TabIndex = 11;
      this.editPlayerDetailsPreviewLink.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.editPlayerDetailsPreviewLink_OpenLink);
      // 
      // itemCountLabel
      // 
      this.itemCountLabel.Location = new System.Drawing.Point(71, 4);
      this.itemCountLabel.Name = "itemCountLabel";
      this.itemCountLabel.Size = new System.Drawing.Size(75, 13);
      this.itemCountLabel.TabIndex = 10;
      this.itemCountLabel.Text = "0 Players Listed";
      // 
      // previewPanelImage
      // 
      this.previewPanelImage.EditValue = global::LanviTec.Properties.Resources.PlayerWDropShadow;
      this.previewPanelImage.Location = new System.Drawing.Point(4, 6);
      this.previewPanelImage.Name = "previewPanelImage";
      this.previewPanelImage.Size = new System.Drawing.Size(64, 64);
      this.previewPanelImage.TabIndex = 9;
      // 
      // showAllPlayersBox
      // 
      this.showAllPlayersBox.Location = new System.Drawing.Point(6, 6);
      this.showAllPlayersBox.Name = "showAllPlayersBox";
      this.showAllPlayersBox.Properties.Caption = "Show Players for All Seasons";
      this.showAllPlayersBox.Size = new System.Drawing.Size(216, 19);
      this.showAllPlayersBox.StyleController = this.layoutControl1;
      toolTipTitleItem1.Text = "Show Players for All Seasons";
      toolTipItem1.LeftIndent = 6;
      toolTipItem1.Text = "Checking this box will ignore season visibility settings and show every player you have created in your database. Unchecking it will show only the players visible during the current season.";
      superToolTip1.Items.Add(toolTipTitleItem1);
      superToolTip1.Items.Add(toolTipItem1);
      this.showAllPlayersBox.SuperTip = superToolTip1;
      this.showAllPlayersBox.TabIndex = 7;
      this.showAllPlayersBox.CheckedChanged += new System.EventHandler(this.showAllPlayersBox_CheckedChanged);
      // 
      // layoutControl1
      // 
      this.layoutControl1.Controls.Add(this.positionsFilterBox);
      this.layoutControl1.Controls.Add(this.ageAsOfBox);
      this.layoutControl1.Controls.Add(this.clearGroupingButton);
      this.layoutControl1.Controls.Add(this.showAllPlayersBox);
      this.layoutControl1.Controls.Add(this.explorerPreviewPanel1);
      this.layoutControl1.Controls.Add(this.playersGridControl);
      this.layoutControl1.Cursor = System.Windows.Forms.Cursors.Default;
      this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl1.Location = new System.Drawing.Point(0, 0);
      this.layoutControl1.Name = "layoutControl1";
      this.layoutControl1.Root = this.layoutControlGroup1;
      this.layoutControl1.Size = new System.Drawing.Size(626, 381);
      this.layoutControl1.TabIndex = 9;
      this.layoutControl1.Text = "layoutControl1";
      // 
      // positionsFilterBox
      // 
      this.positionsFilterBox.EditValue = "All Positions";
      this.positionsFilterBox.Location = new System.Drawing.Point(95, 39);
      this.positionsFilterBox.Name = "positionsFilterBox";
      this.positionsFilterBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.positionsFilterBox.Properties.DropDownRows = 13;
      this.positionsFilterBox.Properties.Items.AddRange(new object[] {
            "All Positions",
            "Pitchers",
            "Catchers",
            "First Basemen",
            "Second Basemen",
            "Third Basemen",
            "Short Stops",
            "Left Fielders",
            "Center Fielders",
            "Right Fielders",
            "Short Fielders",
            "Designated Hitters"});
      this.positionsFilterBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
      this.positionsFilterBox.Size = new System.Drawing.Size(127, 20);
      this.positionsFilterBox.StyleController = this.layoutControl1;
      toolTipTitleItem2.Text = "Positions To Show";
      toolTipItem2.LeftIndent = 6;
      toolTipItem2.Text = "Use this field to show only the players who can play a specific position.";
      superToolTip2.Items.Add(toolTipTitleItem2);
      superToolTip2.Items.Add(toolTipItem2);
      this.positionsFilterBox.SuperTip = superToolTip2;
      this.positionsFilterBox.TabIndex = 12;
      this.positionsFilterBox.SelectedIndexChanged += new System.EventHandler(this.positionsFilterBox_SelectedIndexChanged);
      // 
      // ageAsOfBox
      // 
      this.ageAsOfBox.EditValue = null;
      this.ageAsOfBox.Location = new System.Drawing.Point(332, 6);
      this.ageAsOfBox.Name = "ageAsOfBox";
      this.ageAsOfBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.ageAsOfBox.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.ageAsOfBox.Size = new System.Drawing.Size(122, 20);
      this.ageAsOfBox.StyleController = this.layoutControl1;
      toolTipTitleItem3.Text = "Showing Ages as of";
      toolTipItem3.LeftIndent = 6;
      toolTipItem3.Text = "Change the date in this field to show all player's ages as of the selected date. This is useful when determining player eligibility for leagues with age restrictions.";
      superToolTip3.Items.Add(toolTipTitleItem3);
      superToolTip3.Items.Add(toolTipItem3);
      this.ageAsOfBox.SuperTip = superToolTip3;
      this.ageAsOfBox.TabIndex = 11;
      this.ageAsOfBox.EditValueChanged += new System.EventHandler(this.ageAsOfBox_EditValueChanged);
      // 
      // clearGroupingButton
      // 
      this.clearGroupingButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.clearGroupingButton.Location = new System.Drawing.Point(502, 6);
      this.clearGroupingButton.Name = "clearGroupingButton";
      this.clearGroupingButton.Size = new System.Drawing.Size(119, 22);
      this.clearGroupingButton.StyleController = this.layoutControl1;
      toolTipTitleItem4.Text = "Clear Grouping";
      toolTipItem4.LeftIndent = 6;
      toolTipItem4.Text = "Clears any grouping you've created in the list below.";
      superToolTip4.Items.Add(toolTipTitleItem4);
      superToolTip4.Items.Add(toolTipItem4);
      this.clearGroupingButton.SuperTip = superToolTip4;
      this.clearGroupingButton.TabIndex = 6;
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
            this.layoutControlItem5,
            this.layoutControlItem2,
            this.emptySpaceItem1,
            this.layoutControlItem6});
      this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
      this.layoutControlGroup1.Name = "layoutControlGroup1";
      this.layoutControlGroup1.Size = new System.Drawing.Size(626, 381);
      this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.layoutControlGroup1.Text = "layoutControlGroup1";
      this.layoutControlGroup1.TextVisible = false;
      // 
      // layoutControlItem1
      // 
      this.layoutControlItem1.Control = this.playersGridControl;
      this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
      this.layoutControlItem1.Location = new System.Drawing.Point(0, 64);
      this.layoutControlItem1.Name = "layoutControlItem1";
      this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 1, 0, 0);
      this.layoutControlItem1.Size = new System.Drawing.Size(626, 239);
      this.layoutControlItem1.Text = "layoutControlItem1";
      this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
      this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem1.TextToControlDistance = 0;
      this.layoutControlItem1.TextVisible = false;
      // 
      // layoutControlItem3
      // 
      this.layoutControlItem3.Control = this.explorerPreviewPanel1;
      this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
      this.layoutControlItem3.Location = new System.Drawing.Point(0, 303);
      this.layoutControlItem3.Name = "layoutControlItem3";
      this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 1, 0, 1);
      this.layoutControlItem3.Size = new System.Drawing.Size(626, 78);
      this.layoutControlItem3.Text = "layoutControlItem3";
      this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Left;
      this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem3.TextToControlDistance = 0;
      this.layoutControlItem3.TextVisible = false;
      // 
      // layoutControlItem4
      // 
      this.layoutControlItem4.Control = this.showAllPlayersBox;
      this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
      this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItem4.MaxSize = new System.Drawing.Size(227, 33);
      this.layoutControlItem4.MinSize = new System.Drawing.Size(207, 33);
      this.layoutControlItem4.Name = "layoutControlItem4";
      this.layoutControlItem4.Size = new System.Drawing.Size(227, 33);
      this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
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
      this.layoutControlItem5.Location = new System.Drawing.Point(496, 0);
      this.layoutControlItem5.MaxSize = new System.Drawing.Size(130, 33);
      this.layoutControlItem5.MinSize = new System.Drawing.Size(130, 33);
      this.layoutControlItem5.Name = "layoutControlItem5";
      this.layoutControlItem5.Size = new System.Drawing.Size(130, 64);
      this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem5.Text = "layoutControlItem5";
      this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Left;
      this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem5.TextToControlDistance = 0;
      this.layoutControlItem5.TextVisible = false;
      // 
      // layoutControlItem2
      // 
      this.layoutControlItem2.Control = this.ageAsOfBox;
      this.layoutControlItem2.CustomizationFormText = "Showing Ages as of";
      this.layoutControlItem2.Location = new System.Drawing.Point(227, 0);
      this.layoutControlItem2.MaxSize = new System.Drawing.Size(250, 33);
      this.layoutControlItem2.MinSize = new System.Drawing.Size(230, 33);
      this.layoutControlItem2.Name = "layoutControlItem2";
      this.layoutControlItem2.Size = new System.Drawing.Size(232, 64);
      this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem2.Text = "Showing Ages as of";
      this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Left;
      this.layoutControlItem2.TextSize = new System.Drawing.Size(94, 20);
      // 
      // emptySpaceItem1
      // 
      this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
      this.emptySpaceItem1.Location = new System.Drawing.Point(459, 0);
      this.emptySpaceItem1.Name = "emptySpaceItem1";
      this.emptySpaceItem1.Size = new System.Drawing.Size(37, 64);
      this.emptySpaceItem1.Text = "emptySpaceItem1";
      this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
      // 
      // layoutControlItem6
      // 
      this.layoutControlItem6.Control = this.positionsFilterBox;
      this.layoutControlItem6.CustomizationFormText = "Positions to Show";
      this.layoutControlItem6.Location = new System.Drawing.Point(0, 33);
      this.layoutControlItem6.Name = "layoutControlItem6";
      this.layoutControlItem6.Size = new System.Drawing.Size(227, 31);
      this.layoutControlItem6.Text = "Positions to Show";
      this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
      this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Left;
      this.layoutControlItem6.TextSize = new System.Drawing.Size(84, 20);
      // 
      // toolTipController1
      // 
      this.toolTipController1.AutoPopDelay = 20000;
      // 
      // contactGridPopup
      // 
      this.contactGridPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.addContactPopupMenuItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.openContactPopupItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.printContactPopupItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.deleteContactsPopupItem, true)});
      this.contactGridPopup.Manager = this.barManager1;
      this.contactGridPopup.Name = "contactGridPopup";
      // 
      // playerGridPopup
      // 
      this.playerGridPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.addPlayerPopupItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.addContactPopupMenuItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.openPlayerPopupItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.printSelectedPlayerPopupItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.deleteSelectedPlayerPopupItem, true)});
      this.playerGridPopup.Manager = this.barManager1;
      this.playerGridPopup.Name = "playerGridPopup";
      // 
      // PlayersListViewer
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.layoutControl1);
      this.Controls.Add(this.barDockControlLeft);
      this.Controls.Add(this.barDockControlRight);
      this.Controls.Add(this.barDockControlBottom);
      this.Controls.Add(this.barDockControlTop);
      this.Name = "PlayersListViewer";
      this.Size = new System.Drawing.Size(626, 381);
      this.toolTipController1.SetSuperTip(this, null);
      ((System.ComponentModel.ISupportInitialize)(this.xpContactsGrid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emailPlayerContactColumnEditLink)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.playersGridControl)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.playersGrid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.playersSession)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.explorerPreviewPanel1)).EndInit();
      this.explorerPreviewPanel1.ResumeLayout(false);
      this.explorerPreviewPanel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.editPlayerDetailsPreviewLink.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.previewPanelImage.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.showAllPlayersBox.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
      this.layoutControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.positionsFilterBox.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ageAsOfBox.Properties.VistaTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ageAsOfBox.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.contactGridPopup)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.playerGridPopup)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion

    /// <summary>
    /// Outside the designer, the constructor forces a window handle so BeginInvoke in the contact
    /// double-click path can run. At this point no host form is set and no view is current, so the
    /// link update is skipped and the preview shows the listed-player count.
    /// </summary>
    public PlayersListViewer()
    {
      this.InitializeComponent();
      if(!this.DesignMode)
      {
        this.CreateHandle();
        this.EnableDisableLinks();
        this.RefreshPreviewPanel();
      }
    }

    /// <summary>
    /// True until the first RefreshPlayers finishes. Until then, ageAsOfBox changes restore the
    /// saved date instead of reloading the list.
    /// </summary>
    private bool loading = true;

    public bool Loading
    {
        get { return loading; }
        set { loading = value; }
    }

    /// <summary>
    /// The setter assigns null and then the new value, so the net effect is a plain assignment.
    /// </summary>
    private GridView CurrentlySelectedView
    {
      get { return currentlySelectedView; }
      set
      {
        currentlySelectedView = null;
        currentlySelectedView = value;
      }
    }

    /// <summary>
    /// True for any current view that is not playersGrid, which means any contact detail view;
    /// false before the grid has been used.
    /// </summary>
    private bool IsContactGridSelected
    {
      get
      {
        if(CurrentlySelectedView == null)
        {
          return false;
        }
        else
        {
          return CurrentlySelectedView != playersGrid;
        }
      }
    }

    /// <summary>
    /// While loading, the editor is overwritten with the saved date. This can raise this handler
    /// again, but the nested call writes the same value, so it stops there. In both cases the
    /// chosen date is copied into CommonData and saved to user settings. Only once loading is over
    /// does a date change rebuild the list and the preview.
    /// </summary>
    private void ageAsOfBox_EditValueChanged(object sender, System.EventArgs e)
    {
        if (loading)
        {
            this.ageAsOfBox.EditValue = LanviTec.Properties.Settings.Default.AgeAsOfDate;
        }
        CommonData.AgeAsOfDate = this.ageAsOfBox.DateTime;
        LanviTec.Properties.Settings.Default.AgeAsOfDate = this.ageAsOfBox.DateTime;
        LanviTec.Properties.Settings.Default.Save();
        if (!loading)
        {
            this.RefreshPlayers();
            this.RefreshPreviewPanel();
        }
    }

    /// <summary>
    /// Hides the expand button in the first visible column of a player row whose master row has no
    /// detail rows, so players without contacts show no plus sign.
    /// </summary>
    private void playersGrid_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
    {
      DevExpress.XtraGrid.Views.Grid.GridView gv = sender as DevExpress.XtraGrid.Views.Grid.GridView;
      if(e.Column.VisibleIndex == 0 && gv.IsMasterRowEmpty(e.RowHandle))
      {
        (e.Cell as GridCellInfo).CellButtonRect = System.Drawing.Rectangle.Empty;
      }
    }

    /// <summary>
    /// Only a right-click inside a row cell swaps the grid's own menu for the player popup. Setting
    /// Allow to false suppresses the built-in menu; clicks elsewhere, such as on column headers,
    /// keep the default menu.
    /// </summary>
    private void playersGrid_ShowGridMenu(object sender, DevExpress.XtraGrid.Views.Grid.GridMenuEventArgs e)
    {
      this.SetSelectedGrid(sender);
      if(e.HitInfo.InRowCell)
      {
        this.playerGridPopup.ShowPopup(System.Windows.Forms.Cursor.Position);
        e.Allow = false;
      }
    }

    private void playersGrid_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
    {
      this.SetSelectedGrid(sender);
    }

    private void editPlayerDetailsPreviewLink_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
    {
      this.EditSelectedPlayer();
    }

    /// <summary>
    /// A right-click on the empty area below the rows leaves the current view unchanged. For
    /// example, if a contact view was current, the contact selection and links stay as they were
    /// instead of switching to playersGrid.
    /// </summary>
    private void playersGrid_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
    {
      bool setGrid = true;
      if(e.Button == MouseButtons.Right)
      {
        GridHitInfo hitInfo = this.playersGrid.CalcHitInfo(e.Location);
        if(hitInfo.HitTest == GridHitTest.EmptyRow)
        {
          setGrid = false;
        }
      }

      if(setGrid)
      {
        this.SetSelectedGrid(sender);
      }
    }

    /// <summary>
    /// Assigned by the host. EditSelectedPlayer does nothing at all while it is null.
    /// </summary>
    internal delegate void EditPlayerEvent(int playerID);
    internal EditPlayerEvent EditPlayer;

    /// <summary>
    /// Receives the contact Oid followed by the Oid of the player focused in playersGrid.
    /// </summary>
    internal delegate void EditContactEvent(int contactID, int playerID);
    internal EditContactEvent EditContact;

    private void playersGrid_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      this.SetSelectedGrid(sender);
    }

    /// <summary>
    /// Kept in step with the checkbox. RefreshPlayers itself reads showAllPlayersBox.Checked
    /// directly.
    /// </summary>
    private bool showAllPlayers;

    internal void SetParentForm(MainForm mf)
    {
      this.parentMainForm = mf;
    }

    /// <summary>
    /// The sender must be a GridView, or the cast throws. The order matters: the current view is
    /// recorded first, so the preview and links read the new selection.
    /// </summary>
    internal void SetSelectedGrid(object grid)
    {
      this.CurrentlySelectedView = (GridView)grid;
      this.RefreshPreviewPanel();
      this.EnableDisableLinks();
    }

    private void showAllPlayersBox_CheckedChanged(object sender, System.EventArgs e)
    {
      this.showAllPlayers = showAllPlayersBox.Checked;
      this.LoadPlayers();
    }

    /// <summary>
    /// Counts the bound players, opens the editor with EditOid set to -1 and reloads the list
    /// afterwards. The new player is selected only if the list grew, matching the Oid stored in the
    /// LastEditedPlayerOid setting. For example, 12 rows before and 13 after leads to a reselect,
    /// while a cancelled dialog leaves 12 rows and no reselect.
    /// </summary>
    internal void CreateNewPlayer()
    {
      PlayerEditorXPOBased editor = new PlayerEditorXPOBased();
      DevExpress.Xpo.XPCollection<StatChampDataLayer.StatChampDataObjects.Player> players =
        (DevExpress.Xpo.XPCollection<StatChampDataLayer.StatChampDataObjects.Player>)(this.playersGrid.DataSource);
      int numPlayersBeforeEditing = players.Count;
      editor.EditOid = -1;
      editor.ShowDialog();
      // Reload the players list
      this.RefreshPlayers();
      
      players = (DevExpress.Xpo.XPCollection<StatChampDataLayer.StatChampDataObjects.Player>)(this.playersGrid.DataSource);
      if(players.Count > numPlayersBeforeEditing)
      {
        this.ReselectLastPlayer(LanviTec.Properties.Settings.Default.LastEditedPlayerOid); 
      }
    }

    /// <summary>
    /// Rebinds the grid, rebuilds the email-by-type submenu and refreshes the preview, in that
    /// order, so the preview counts rows from the new data.
    /// </summary>
    internal void LoadPlayers()
    {
      this.RefreshPlayers();
      this.LoadEmailContactsMenuItems();
      this.RefreshPreviewPanel();
    }

    private void RefreshAllGrids()
    {
      this.playersGrid.RefreshData();
      this.xpContactsGrid.RefreshData();

      // Collapse and expand the player's master row to prevent display problems
      if(GetSelectedPlayerCount() > 0)
      {
        // The count check guarantees playersGrid is current and has at least one selected row, so
        // index 0 exists; collapsing and expanding that row rebuilds its detail view.
        this.playersGrid.CollapseMasterRow(this.playersGrid.GetSelectedRows()[0]);
        this.playersGrid.ExpandMasterRow(this.playersGrid.GetSelectedRows()[0]);
      }
    }

    private void clearGroupingButton_Click(object sender, System.EventArgs e)
    {
      this.playersGrid.ClearGrouping();
    }

    /// <summary>
    /// Refresh the players' list
    /// </summary>
    internal void RefreshPlayers()
    {
      DateTime timerStart = DateTime.Now;
      // A stored date with a year of 1900 or earlier is treated as unset and leaves the editor's
      // value alone.
      if(LanviTec.Properties.Settings.Default.AgeAsOfDate.Year > 1900)
      {
        this.ageAsOfBox.EditValue = LanviTec.Properties.Settings.Default.AgeAsOfDate;
      }
      // A new Session each time means the grid shows the database as it is now instead of objects
      // cached by the previous session.
      this.playersSession = new Session(DevExpress.Xpo.XpoDefault.DataLayer);
      playersXPCollection = new XPCollection<Player>(this.playersSession);
      if(showAllPlayersBox.Checked)
      {
        playersXPCollection = StatChampDataLayer.DataCache.CommonData.GetPlayers(playersSession);
      }
      else
      {
        playersXPCollection = StatChampDataLayer.DataCache.CommonData.GetPlayers(playersSession, 
            LanviTec.Properties.Settings.Default.CurrentSeason);
      }

      // Only the collection's Filter property is changed; when no position is chosen, the
      // collection keeps whatever filter GetPlayers gave it.
      this.ApplyPlayerFilter(ref playersXPCollection);

      // Clearing the source first detaches the previous collection before the new one is bound.
      this.playersGridControl.DataSource = null;
      this.playersGridControl.DataSource = playersXPCollection;
      this.LoadEmailContactsMenuItems();
      DateTime current = DateTime.Now;
      TimeSpan difference = current - timerStart;
      // From here on, date changes in ageAsOfBox reload the player list.
      loading = false;
    }

    /// <summary>
    /// The combo's SelectedIndex is cast straight to FieldingPositions, so the item order in the
    /// combo must match the enum's numeric values. For example, choosing "Catchers" gives index 2,
    /// which becomes enum value 2. A player matches if that value is their PrimaryPosition, or if
    /// any entry in AdditionalPositions has that Position. Index 0 ("All Positions") and -1
    /// (nothing chosen) add no filter.
    /// </summary>
    private void ApplyPlayerFilter(ref XPCollection<Player> playerData)
    {
      StatChampDataLayer.StatChampDataObjects.CommonEnumerations.FieldingPositions playerFieldingFilter = StatChampDataLayer.StatChampDataObjects.CommonEnumerations.FieldingPositions.Undefined;

      if(this.positionsFilterBox.SelectedIndex > 0)
      {
        playerFieldingFilter = (StatChampDataLayer.StatChampDataObjects.CommonEnumerations.FieldingPositions)this.positionsFilterBox.SelectedIndex;

        playerData.Filter = new GroupOperator(GroupOperatorType.Or,
              new BinaryOperator("PrimaryPosition", playerFieldingFilter),
              new ContainsOperator("AdditionalPositions", new BinaryOperator("Position", playerFieldingFilter)));
      }
    }

    /// <summary>
    /// Stores expanded group and master row handles, reloads the list, then expands the same
    /// handles again. Handles are positions, so if the reload changes the number or order of rows,
    /// different rows get expanded. A null from either helper means its scan failed and is skipped;
    /// any other exception is logged.
    /// </summary>
    internal void LoadPlayersPersistantExpansion()
    {
      try
      {
        Collection<int> expanded = this.GetAllExpandedRows(this.playersGrid);
        Collection<int> expandedGroupRows = this.GetAllExpandedGroupRows(this.playersGrid);
        this.LoadPlayers();
        if(expandedGroupRows != null)
        {
          foreach(int handle in expandedGroupRows)
          {
            this.playersGrid.ExpandGroupRow(handle);
          }
        }
        if(expanded != null)
        {
          foreach(int handle in expanded)
          {
            this.playersGrid.ExpandMasterRow(handle);
          }
        }
      }
      catch(Exception ex)
      {
        ErrorProcessor.LogExceptionEvent(ex);
      }
    }

    /// <summary>
    /// Starts with all six player links disabled and enables them only for a player selection. For
    /// example, one selected player enables Edit and uses the singular captions. Three selected
    /// players keep Edit disabled and switch the Delete and Print captions to plural. Print,
    /// delete, schedule and both stats links are enabled for any count of one or more.
    /// </summary>
    private void EnableDisablePlayerRelatedLinks()
    {
      this.parentMainForm.editSelectedPlayerLink.Enabled = false;
      this.parentMainForm.printSelectedPlayerLink.Enabled = false;
      this.parentMainForm.deleteSelectedPlayerLink.Enabled = false;
      this.parentMainForm.printSelectedCareerStatsLink.Enabled = false;
      this.parentMainForm.printSelectedSeasonStatsLink.Enabled = false;
      this.parentMainForm.printPlayerScheduleLink.Enabled = false;
      if(this.PlayersAreSelected())
      {
        if(GetSelectedPlayerCount() == 1)
        {
          this.parentMainForm.editSelectedPlayerLink.Enabled = true;
          this.parentMainForm.deleteSelectedPlayerLink.Caption = "Delete Player";
          this.parentMainForm.printSelectedPlayerLink.Caption = "Print Player";
        }
        else if(GetSelectedPlayerCount() > 1)
        {
          this.parentMainForm.editSelectedPlayerLink.Enabled = false;
          this.parentMainForm.deleteSelectedPlayerLink.Caption = "Delete Players";
          this.parentMainForm.printSelectedPlayerLink.Caption = "Print Players";
        }
        this.parentMainForm.printSelectedPlayerLink.Enabled = true;
        this.parentMainForm.deleteSelectedPlayerLink.Enabled = true;
        this.parentMainForm.printPlayerScheduleLink.Enabled = true;
        this.parentMainForm.printSelectedCareerStatsLink.Enabled = true;
        this.parentMainForm.printSelectedSeasonStatsLink.Enabled = true;
      }
    }

    /// <summary>
    /// Same pattern for contacts. The print link is disabled first, then enabled with a singular or
    /// plural caption only when the current view is a contact view that has selected rows.
    /// </summary>
    private void EnableDisableContactRelatedLinks()
    {
      this.parentMainForm.printSelectedPlayerContactLink.Enabled = false;

      if(this.ContactsAreSelected())
      {
        if(GetSelectedContactCount() == 1)
        {
          this.parentMainForm.printSelectedPlayerContactLink.Caption = "Print Selected Contact";
        }
        else if(GetSelectedContactCount() > 1)
        {
          this.parentMainForm.printSelectedPlayerContactLink.Caption = "Print Selected Contacts";
        }
        this.parentMainForm.printSelectedPlayerContactLink.Enabled = true;
      }
    }

    /// <summary>
    /// Errors from the host form's links are logged instead of thrown, because this runs on every
    /// selection change.
    /// </summary>
    private void EnableDisableLinks()
    {
      try
      {
        if(this.parentMainForm != null)
        {
          this.EnableDisablePlayerRelatedLinks();
          this.EnableDisableContactRelatedLinks();
        }
      }
      catch(Exception ex)
      {
        ErrorProcessor.LogExceptionEvent(ex);
      }
    }

    /// <summary>
    /// With no delegate assigned, nothing happens, not even the cursor change. Even when no player
    /// is selected, the list is still reloaded (RefreshPlayers, then LoadPlayersPersistantExpansion
    /// reloads again). Reselection happens only when the editor was actually shown.
    /// </summary>
    internal void EditSelectedPlayer()
    {
      if(this.EditPlayer != null)
      {
        this.Cursor = Cursors.AppStarting;
        bool showEditor = false;
        if(this.GetSelectedPlayerOid() >= 0)
        {
          showEditor = true;
          // Show The Player Editor
          this.EditPlayer(this.GetSelectedPlayerOid());
        }
        this.RefreshPlayers();
        this.LoadPlayersPersistantExpansion();
        if(showEditor)
        {
          this.ReselectLastPlayer(LanviTec.Properties.Settings.Default.LastEditedPlayerOid);
        }
        this.Cursor = Cursors.Arrow;
      }
    }

    /// <summary>
    /// Scans the bound collection by index and compares each Oid with the LastEditedPlayerOid
    /// setting. GetRowHandle converts the collection index into a grid row handle, which differs
    /// from the index once the grid is sorted or grouped. ForceInitialize builds the grid before
    /// focusing. If no row matches, focus and selection stay as they are.
    /// </summary>
    private void ReselectLastPlayer(int lastSelectedRowHandle)
    {
      DevExpress.Xpo.XPCollection<StatChampDataLayer.StatChampDataObjects.Player> players = 
        (DevExpress.Xpo.XPCollection<StatChampDataLayer.StatChampDataObjects.Player>)(this.playersGrid.DataSource);

      for (int i = 0; i < players.Count; i++) 
      {
          if (players[i].Oid == LanviTec.Properties.Settings.Default.LastEditedPlayerOid) 
          {
              hasScrolledVertically = false;
              this.playersGridControl.ForceInitialize();
              this.playersGrid.FocusedRowHandle = this.playersGrid.GetRowHandle(i);
              this.playersGrid.SelectRow(this.playersGrid.FocusedRowHandle);
              return;
          }
      }
    }

    /// <summary>
    /// One selected player gives a message naming the first selected row. Several give a generic
    /// question. With none, messageText keeps the value the caller passed in.
    /// </summary>
    private void GetDeletionWarningText(Collection<int> selectedPlayers, ref string messageText)
    {
      if(selectedPlayers.Count == 1)
      {
        string playerName = Convert.ToString(this.playersGrid.GetRowCellValue(this.playersGrid.GetSelectedRows()[0], this.playerNameColNew));
        messageText = "Are you sure you want to delete the player, " + playerName + "?";
      }
      else if(selectedPlayers.Count > 1)
      {
        messageText = "Are you sure you want to delete the selected players?";
      }
    }

    /// <summary>
    /// Each Oid is looked up in the current session and passed to Session.Delete. The list is then
    /// rebuilt from a new session, so deleted players disappear from the grid.
    /// </summary>
    private void DeletePlayersByID(Collection<int> selectedPlayers)
    {
      this.Cursor = Cursors.AppStarting;
      for (int i = 0; i < selectedPlayers.Count; i++) 
      {
        this.playersSession.Delete(this.playersSession.GetObjectByKey(typeof(StatChampDataLayer.StatChampDataObjects.Player), selectedPlayers[i]));
      }

      this.RefreshPlayers();
      this.Cursor = Cursors.Default;
    }

    /// <summary>
    /// Remembers the focused row handle only when playersGrid is current, and otherwise uses 0.
    /// After deleting and reloading, the same handle is focused again if a row still exists there;
    /// otherwise focus moves to the last data row. For example, deleting row 9 of 10 leaves nine
    /// rows, GetRow(9) returns null, and row 8 is focused.
    /// </summary>
    internal void DeleteSelectedPlayer()
    {
      Collection<int> selectedItems = this.GetSelectedPlayerIDs();
      if(selectedItems != null)
      {
        string messageText = "";
        this.GetDeletionWarningText(selectedItems, ref messageText);

        if(DevExpress.XtraEditors.XtraMessageBox.Show(messageText,
          "Delete Players?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
          int focusedRow = 0;
          if(this.currentlySelectedView == this.playersGrid)
          {
            focusedRow = this.currentlySelectedView.FocusedRowHandle;
          }
          this.DeletePlayersByID(selectedItems);
          this.LoadPlayers();

          if(this.playersGrid.GetRow(focusedRow) != null)
          {
            this.playersGrid.FocusedRowHandle = focusedRow;
          }
          else
          {
            this.playersGrid.FocusedRowHandle = this.playersGrid.DataRowCount - 1;
          }
        }
      }
    }

    internal void PrintSelectedPlayer()
    {
      if(this.GetSelectedPlayerCount() > 0)
      {
        this.Cursor = Cursors.AppStarting;
        // LoadingEnabled is off, so the collection never queries the database and holds only the
        // players added below.
        XPCollection selectedPlayers = new XPCollection(this.playersSession, typeof(StatChampDataLayer.StatChampDataObjects.Player));
        selectedPlayers.LoadingEnabled = false;

        StandardPlayerReportData report = new StandardPlayerReportData();
        Collection<int> allSelectedPlayerIDs = this.GetSelectedPlayerIDs();
        foreach(int playerID in allSelectedPlayerIDs)
        {
          selectedPlayers.Add((Player)this.playersSession.GetObjectByKey(typeof(StatChampDataLayer.StatChampDataObjects.Player), playerID));
        }

        report.CreateReport(selectedPlayers);

      }
      // The cursor is reset outside the if, so it is reset even when nothing was printed.
      this.Cursor = Cursors.Default;
    }

    internal void PrintSelectedPlayerStats(bool seasonStats)
    {
      if(this.GetSelectedPlayerCount() > 0)
      {
        this.Cursor = Cursors.AppStarting;
        // A separate unit of work is used for the stats report instead of playersSession, and the
        // selected players are fetched through it.
        this.reportUOW = new UnitOfWork(DevExpress.Xpo.XpoDefault.DataLayer);
        XPCollection selectedPlayers = new XPCollection(this.reportUOW, typeof(StatChampDataLayer.StatChampDataObjects.Player));
        selectedPlayers.LoadingEnabled = false;

        PlayerStatsReport report = new PlayerStatsReport();
        // Season stats are limited to the current season from settings; otherwise SeasonOid keeps
        // the report's default.
        if(seasonStats)
        {
          report.SeasonOid = LanviTec.Properties.Settings.Default.CurrentSeason;
        }
        Collection<int> allSelectedPlayerIDs = this.GetSelectedPlayerIDs();
        foreach(int playerID in allSelectedPlayerIDs)
        {
          selectedPlayers.Add((Player)this.reportUOW.GetObjectByKey(typeof(StatChampDataLayer.StatChampDataObjects.Player), playerID));
        }

        report.CreateReport(this.reportUOW, selectedPlayers);
      }
      this.Cursor = Cursors.Default;
    }

    /// <summary>
    /// Prints the schedule for one player only, the one GetSelectedPlayerOid returns, even when
    /// several are selected. A key that matches no player returns null, and nothing is printed.
    /// </summary>
    internal void PrintSelectedSchedule()
    {
      if(this.GetSelectedPlayerCount() > 0)
      {
        this.Cursor = Cursors.AppStarting;
        SchedulePrintingController printer = new SchedulePrintingController();
        Player selectedPlayer = this.playersSession.GetObjectByKey<Player>(this.GetSelectedPlayerOid());
        if(selectedPlayer != null)
        {
          printer.PrintSchedule(LanviTec.Properties.Settings.Default.CurrentSeason, selectedPlayer.SchedulingID, selectedPlayer.Name,
            statChampData.SchedulerTask.TaskParentTypes.Player);
        }
      }
      this.Cursor = Cursors.Default;
    }

    /// <summary>
    /// Refreshes the preview only, so the "Players Listed" count follows filters typed into the
    /// grid's auto-filter row.
    /// </summary>
    private void PlayerFiltersChanged()
    {
      this.RefreshPreviewPanel();
    }

    /// <summary>
    /// Same handling as the players menu, but shows the contact popup for right-clicks inside a
    /// contact row cell.
    /// </summary>
    private void xpContactsGrid_ShowGridMenu(object sender, DevExpress.XtraGrid.Views.Grid.GridMenuEventArgs e)
    {
      this.SetSelectedGrid(sender);
      if(e.HitInfo.InRowCell)
      {
        e.Allow = false;
        this.contactGridPopup.ShowPopup(System.Windows.Forms.Cursor.Position);
      }
    }

    /// <summary>
    /// The parent Oid comes from the row focused in playersGrid, which owns the expanded detail
    /// view. After the edit the list is reloaded with expansion kept, and the LastEditedPlayerOid
    /// row is selected again.
    /// </summary>
    internal void EditSelectedContact()
    {
      this.Cursor = Cursors.AppStarting;
      if(this.GetSelectedContactOid() >= 0)
      {
        int parentOid = (int)this.playersGrid.GetFocusedRowCellValue("Oid");
        if(this.EditContact != null)
        {
          this.EditContact(this.GetSelectedContactOid(), parentOid);
          this.RefreshPlayers();
          this.LoadPlayersPersistantExpansion();
          this.ReselectLastPlayer(parentOid);
        }
      }
      this.Cursor = Cursors.Default;
    }

    /// <summary>
    /// Defers the real handling with BeginInvoke, so it runs after the grid has finished processing
    /// the double-click; this needs the handle created in the constructor.
    /// </summary>
    private void xpContactsGrid_DoubleClick(object sender, System.EventArgs e)
    {
      EventHandler asynchronous = new EventHandler(this.xpContactsGrid_DoubleClickAsynchronous);
      object[] parameters = { sender, e };
      this.BeginInvoke(asynchronous, parameters);
    }

    /// <summary>
    /// Opens the system's mailto handler with the clicked address. Blank or null values open
    /// nothing.
    /// </summary>
    private void emailPlayerContactColumnEditLink_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
    {
      // Contacts
      if(!string.IsNullOrEmpty(Convert.ToString(e.EditValue)))
      {
          Process.Start("mailto:" + e.EditValue.ToString());
      }
    }

    /// <summary>
    /// The hit test uses the sending detail view, not xpContactsGrid. Only a double-click on a row,
    /// and not on the column header panel, opens the contact editor.
    /// </summary>
    private void xpContactsGrid_DoubleClickAsynchronous(object sender, System.EventArgs e)
    {
      DevExpress.Utils.DXMouseEventArgs eventArguments = (DevExpress.Utils.DXMouseEventArgs)e;
      this.SetSelectedGrid(sender);

      GridView grid = (GridView)sender;
      DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = grid.CalcHitInfo(eventArguments.Location);
      if(hitInfo.InRow && !hitInfo.InColumnPanel)
      {
        eventArguments.Handled = true;
        this.EditSelectedContact();
      }
    }

    private void xpContactsGrid_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
    {
      this.SetSelectedGrid(sender);
    }

    private void xpContactsGrid_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      this.SetSelectedGrid(sender);
    }

    private void xpContactsGrid_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
    {
      this.SetSelectedGrid(sender);
    }

    private void addPlayerPopupItem_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.CreateNewPlayer();
    }

    /// <summary>
    /// The new contact is attached to the player from GetSelectedPlayerOid: the focused master row
    /// when a contact view is current, otherwise the first selected player. The list is reloaded
    /// after the dialog closes, whatever its result.
    /// </summary>
    private void addContactPopupMenuItem_ItemClick(object sender, ItemClickEventArgs e)
    {
      ContactEditorXPOBased contactEditor = new ContactEditorXPOBased();
      contactEditor.EditOid = -1;
      contactEditor.EditingStandAlone = true;
      contactEditor.ParentPlayer = this.playersSession.GetObjectByKey(typeof(StatChampDataLayer.StatChampDataObjects.Player), this.GetSelectedPlayerOid()) as Player;
      contactEditor.ShowDialog();
      this.RefreshPlayers();
    }

    private void openPlayerPopupItem_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.EditSelectedPlayer();
    }

    private void printSelectedPlayerPopupItem_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.PrintSelectedPlayer();
    }

    private void deleteSelectedPlayerPopupItem_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.DeleteSelectedPlayer();
    }

    private void openContactPopupItem_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.EditSelectedContact();
    }

    private void printContactPopupItem_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.PrintSelectedContact();
    }

    private void EmailSelectedContactsPopupItem_ItemClick(Collection<Guid> contactsToEmail)
    {
    }

    private void emailSelectedContactsPopupItem_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.EmailSelectedContacts(this.GetSelectedContactsIDs());
    }

    /// <summary>
    /// Joins the trimmed primary addresses of the listed contacts with ", ". Contacts that are not
    /// found and blank addresses are skipped. For example, contacts with addresses A, blank and " B
    /// " give "A, B". If nothing remains, an information box is shown instead of the mail client.
    /// Exceptions are logged.
    /// </summary>
    private void EmailSelectedContacts(Collection<int> contactsToEmail)
    {
      try
      {
        string emailAddresses = "";
        Contact selectedContact;
        foreach(int contactOid in contactsToEmail)
        {
          selectedContact = (Contact)this.playersSession.GetObjectByKey(typeof(StatChampDataLayer.StatChampDataObjects.Contact), contactOid);
          if(selectedContact != null && !string.IsNullOrEmpty(selectedContact.EmailAddress1.Trim()))
          {
            if(!string.IsNullOrEmpty(emailAddresses))
            {
              emailAddresses += ", ";
            }
            emailAddresses += selectedContact.EmailAddress1.Trim();
          }
        }

        if(!string.IsNullOrEmpty(emailAddresses))
        {
            Process.Start("mailto:" + emailAddresses);

        }
        else
        {
          DevExpress.XtraEditors.XtraMessageBox.Show("None of the selected contacts have a primary email address. To email contacts from the list, they must have a primary email address defined.",
            "Selected Contact(s) Cannot be Emailed", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
      }
      catch(Exception emailException)
      {
        ErrorProcessor.LogExceptionEvent(emailException);
      }
    }

    /// <summary>
    /// After a confirmed delete, the list is reloaded with expansion kept. The list is then
    /// refreshed once more even if the user answered No. The finally block restores the cursor on
    /// every path.
    /// </summary>
    private void deleteContactsPopupItem_ItemClick(object sender, ItemClickEventArgs e)
    {
      try
      {
        if(this.GetSelectedContactCount() > 0)
        {
          string messageText = "";
          Contact contactToDelete = null;
          this.GetDeleteContactWarningText(ref messageText, ref contactToDelete);

          if(DevExpress.XtraEditors.XtraMessageBox.Show(messageText,
            "Delete Contact(s)?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
          {
            this.Cursor = Cursors.AppStarting;
            this.PerformDeleteOfSelectedContacts(contactToDelete);
            this.LoadPlayersPersistantExpansion();
          }
        }
        this.RefreshPlayers();
      }
      catch(Exception ex)
      {
        ErrorProcessor.LogExceptionEvent(ex);
      }
      finally
      {
        this.Cursor = Cursors.Default;
      }
    }

    /// <summary>
    /// For a single contact, the contact is loaded to show its name and handed back through
    /// contactToDelete. For several, a generic question is used and contactToDelete stays null.
    /// </summary>
    private void GetDeleteContactWarningText(ref string messageText, ref Contact contactToDelete)
    {
      if(this.GetSelectedContactCount() == 1)
      {
        contactToDelete = (Contact)this.playersSession.GetObjectByKey(typeof(StatChampDataLayer.StatChampDataObjects.Contact), this.GetSelectedContactsIDs()[0]);
        messageText = "Are you sure you want to delete the contact, " + contactToDelete.Name + "?";
      }
      else if(this.GetSelectedContactCount() > 1)
      {
        messageText = "Are you sure you want to delete the selected contacts?";
      }
    }

    private void PerformDeleteOfSelectedContacts(Contact contactToDelete)
    {
      // A contact view is current here, so GetSelectedPlayerOid returns the Oid of the row focused
      // in playersGrid, and contacts are removed from that player.
      if(this.GetSelectedPlayerOid() >= 0)
      {
        Player parentPlayer = (Player)this.playersSession.GetObjectByKey(typeof(StatChampDataLayer.StatChampDataObjects.Player), this.GetSelectedPlayerOid());
        if(parentPlayer != null)
        {
          // Contacts are taken out of the selected player's Contacts collection; Session.Delete is
          // not called on them here. Saving the player stores the removed links.
          foreach(int contactOid in this.GetSelectedContactsIDs())
          {
            contactToDelete = (Contact)this.playersSession.GetObjectByKey(typeof(StatChampDataLayer.StatChampDataObjects.Contact), contactOid);
            parentPlayer.Contacts.Remove(contactToDelete);
          }
          parentPlayer.Save();
        }
      }
    }

    /// <summary>
    /// The Tag holds the ContactType Oid stored by LoadEmailContactsMenuItems; items without an int
    /// tag are ignored. An empty result means the player has no contact of that type with a primary
    /// address.
    /// </summary>
    private void EmailAllContactTypeClicked(object sender, ItemClickEventArgs e)
    {
      if(e.Item.Tag is int)
      {
        int contactType = (int)e.Item.Tag;
        string emailAddresses = this.GetContactEmailsByContactType(contactType);
        if(!string.IsNullOrEmpty(emailAddresses))
        {
            Process.Start("mailto:" + emailAddresses);
        }
        else
        {
          DevExpress.XtraEditors.XtraMessageBox.Show("This player either has no contacts of the type you selected or none" + System.Environment.NewLine +
            "of the contacts matching the selected type have a primary email address defined.",
            "Selected Contact(s) Cannot be Emailed", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
      }
    }

    /// <summary>
    /// Clears the submenu links and adds one button per contact type, each tagged with its type's
    /// Oid and sharing EmailAllContactTypeClicked. This runs on every list reload, so the submenu
    /// follows changes to CommonData.ContactTypes.
    /// </summary>
    private void LoadEmailContactsMenuItems()
    {
      XPCollection<ContactType> contactTypes = CommonData.ContactTypes;
      this.emailAllContactsPopupItem.ClearLinks();

      foreach(ContactType contactType in contactTypes)
      {
        BarButtonItem itemToAdd = new BarButtonItem(barManager1, contactType.Name);
        itemToAdd.Tag = contactType.Oid;
        itemToAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EmailAllContactTypeClicked);
        this.emailAllContactsPopupItem.AddItem(itemToAdd);
      }
    }

    internal void PrintSelectedContact()
    {
      if(this.GetSelectedContactCount() > 0)
      {
        this.Cursor = Cursors.AppStarting;
        StandardReportData contactReport = new StandardReportData();
        XPCollection selectedContacts = new XPCollection(this.playersSession, typeof(StatChampDataLayer.StatChampDataObjects.Contact));
        // As with players, LoadingEnabled off keeps the collection limited to the added contacts,
        // and change events are suspended while it is filled.
        selectedContacts.LoadingEnabled = false;
        selectedContacts.SuspendChangedEvents();

        Contact selectedContact;
        foreach(int contactOid in this.GetSelectedContactsIDs())
        {
          selectedContact = this.playersSession.GetObjectByKey<Contact>(contactOid);
          if(selectedContact != null)
          {
            selectedContacts.Add(selectedContact);
          }
        }

        contactReport.CreateReport(selectedContacts);
        this.Cursor = Cursors.Default;
      }
    }

    private void RefreshPreviewPanelMultiplePlayersSelected()
    {
      this.HidePreviewDetails();
      // For example, three selected players show "3 Players Selected".
      this.itemCountLabel.Text = GetSelectedPlayerCount().ToString() + " Players Selected";
    }

    private void RefreshPreviewPanelNoPlayersSelected()
    {
      this.HidePreviewDetails();
      // DataRowCount counts only data rows that pass the current filters, so 40 loaded players
      // with 25 left by the auto-filter row show "25 Players Listed".
      this.itemCountLabel.Text = this.playersGrid.DataRowCount.ToString() + " Players Listed";
    }

    /// <summary>
    /// Updates the Preview Panel Depending on No Selection/One Selection/or Multiple Selection
    /// </summary>
    internal void RefreshPreviewPanel()
    {
      // With exactly one selected player, that player is looked up in the current session; if the
      // lookup returns null the panel is left as it was. Several selected players show the count,
      // and none shows the number of listed players.
      if(this.GetSelectedPlayerCount() == 1)
      {
        Player selectedPlayer = this.GetSelectedPlayer(this.GetSelectedPlayerIDs()[0]);
        if(selectedPlayer != null)
        {
          this.ShowPreviewDetails();
          this.editPlayerDetailsPreviewLink.Text = selectedPlayer.Name;
          this.ageText.Text = selectedPlayer.AgeAsOf.ToString();
          // The first call fills playsForText and the second fills leagueEligibleText, so together
          // they set both detail labels.
          this.RefreshPreviewPanelEligibleForLabel(selectedPlayer);
          this.RefreshPreviewPanelPlaysForLabel(selectedPlayer);
        }
      }
      else if(this.GetSelectedPlayerCount() > 1)
      {
        this.RefreshPreviewPanelMultiplePlayersSelected();
      }
      else if(GetSelectedPlayerCount() == 0)
      {
        this.RefreshPreviewPanelNoPlayersSelected();
      }
    }

    private void RefreshPreviewPanelPlaysForLabel(Player selectedPlayer)
    {
      // Falls back to "None" when the player has no eligibility text.
      this.leagueEligibleText.Text = "None";
      // First find set the string to the player listing its eligible for
      if(selectedPlayer != null)
      {
        if(!string.IsNullOrEmpty(selectedPlayer.EligibilityString))
        {
          this.leagueEligibleText.Text = selectedPlayer.EligibilityString;
        }
      }
    }

    private void RefreshPreviewPanelEligibleForLabel(Player selectedPlayer)
    {
      // Falls back to "None" when the player's plays-for text is empty.
      this.playsForText.Text = "None";
      if(selectedPlayer != null)
      {
        string strPlaysFor = selectedPlayer.PlaysForString;

        if(!string.IsNullOrEmpty(strPlaysFor))
        {
          this.playsForText.Text = strPlaysFor;
        }
      }
    }

    /// <summary>
    /// Shows only the count label and hides every per-player control. ShowPreviewDetails does the
    /// reverse, so exactly one of the two sets is visible.
    /// </summary>
    private void HidePreviewDetails()
    {
      if(!this.itemCountLabel.Visible)
      {
        this.itemCountLabel.Visible = true;
      }
      if(this.editPlayerDetailsPreviewLink.Visible)
      {
        this.editPlayerDetailsPreviewLink.Visible = false;
      }
      if(this.leagueEligibleLabel.Visible)
      {
        this.leagueEligibleLabel.Visible = false;
      }
      if(this.leagueEligibleText.Visible)
      {
        this.leagueEligibleText.Visible = false;
      }
      if(this.playsForLabel.Visible)
      {
        this.playsForLabel.Visible = false;
      }
      if(this.playsForText.Visible)
      {
        this.playsForText.Visible = false;
      }
      if(this.ageLabel.Visible)
      {
        this.ageLabel.Visible = false;
      }
      if(this.ageText.Visible)
      {
        this.ageText.Visible = false;
      }
    }

    private void ShowPreviewDetails()
    {
      if(this.itemCountLabel.Visible)
      {
        this.itemCountLabel.Visible = false;
      }
      if(!this.editPlayerDetailsPreviewLink.Visible)
      {
        this.editPlayerDetailsPreviewLink.Visible = true;
      }
      if(!this.leagueEligibleLabel.Visible)
      {
        this.leagueEligibleLabel.Visible = true;
      }
      if(!this.leagueEligibleText.Visible)
      {
        this.leagueEligibleText.Visible = true;
      }
      if(!this.playsForLabel.Visible)
      {
        this.playsForLabel.Visible = true;
      }
      if(!this.playsForText.Visible)
      {
        this.playsForText.Visible = true;
      }
      if(!this.ageLabel.Visible)
      {
        this.ageLabel.Visible = true;
      }
      if(!this.ageText.Visible)
      {
        this.ageText.Visible = true;
      }
    }

    /// <summary>
    /// Walks visible row handles 0 to RowCount-1 and records the rows that have a live detail view
    /// at level 0, which are the expanded master rows. Any exception returns null, which the caller
    /// skips.
    /// </summary>
    private Collection<int> GetAllExpandedRows(GridView gridView)
    {
      try
      {
        Collection<int> returnRowHandles = new Collection<int>();
        for(int handle = 0; handle < gridView.RowCount; handle++)
        {
          if(gridView.GetDetailView(handle, 0) != null)
          {
            returnRowHandles.Add(handle);
          }
        }
        return returnRowHandles;
      }
      catch
      {
        return null;
      }
    }

    /// <summary>
    /// Group rows use negative handles -1, -2 and so on. The walk goes down until it reaches an
    /// invalid handle. For example, with three group rows it checks -1, -2 and -3, then stops at
    /// -4. It returns the handles of the groups that are expanded.
    /// </summary>
    private Collection<int> GetAllExpandedGroupRows(GridView gridView)
    {
      try
      {
        Collection<int> returnRowHandles = new Collection<int>();
        int groupHandle = -1;
        while(true)
        {
          if(!gridView.IsValidRowHandle(groupHandle))
          {
            return returnRowHandles;
          }
          else
          {
            if(gridView.GetRowExpanded(groupHandle))
            {
              returnRowHandles.Add(groupHandle);
            }
          }
          groupHandle--;
        }
      }
      catch
      {
        return null;
      }
    }

    /// <summary>
    /// Counts only when playersGrid is the current view, and IsDataRow leaves out group rows. Once
    /// a contact row is touched, this returns 0 even if player rows are still highlighted.
    /// </summary>
    public int GetSelectedPlayerCount()
    {
      int selectedPlayers = 0;
      if(this.CurrentlySelectedView == this.playersGrid)
      {
        // The playersGrid has been selected or double clicked
        foreach(int selectedRow in CurrentlySelectedView.GetSelectedRows())
        {
          if(this.CurrentlySelectedView.IsDataRow(selectedRow))
          {
            selectedPlayers++;
          }
        }
      }

      return selectedPlayers;
    }

    /// <summary>
    /// The current view is one player's detail view, so this counts selected contacts of that
    /// player only.
    /// </summary>
    public int GetSelectedContactCount()
    {
      int selectedContacts = 0;

      // Any view other than playersGrid counts as a contact view; none is current before the grid is used.
      if(this.CurrentlySelectedView != null && this.CurrentlySelectedView != this.playersGrid)
      {
        // A contact grid has been selected or double clicked
        foreach(int selectedRow in CurrentlySelectedView.GetSelectedRows())
        {
          if(this.CurrentlySelectedView.IsDataRow(selectedRow))
          {
            selectedContacts++;
          }
        }
      }

      return selectedContacts;
    }

    /// <summary>
    /// With a contact view current, this is the Oid of the row focused in playersGrid. With
    /// playersGrid current and players selected, it is the Oid of the first selected row. In every
    /// other case it returns -1.
    /// </summary>
    public int GetSelectedPlayerOid()
    {
      if(this.IsContactGridSelected)
      {
        return (int)this.playersGrid.GetFocusedRowCellValue("Oid");
      }
      else
      {
        if(this.GetSelectedPlayerCount() >= 1)
        {
          return (int)this.CurrentlySelectedView.GetRowCellValue(this.CurrentlySelectedView.GetSelectedRows()[0], "Oid");
        }
      }
      return -1;
    }

    /// <summary>
    /// Returns the Oid of the first selected row of the current contact view, or -1 when no contact
    /// view with a selection is current.
    /// </summary>
    private int GetSelectedContactOid()
    {
      if(this.GetSelectedContactCount() >= 1)
      {
        if(this.IsContactGridSelected)
        {
          return (int)this.CurrentlySelectedView.GetRowCellValue(this.CurrentlySelectedView.GetSelectedRows()[0], "Oid");
        }
      }
      return -1;
    }

    /// <summary>
    /// SourceRowHandle is the master row in playersGrid that owns the current detail view, so this
    /// returns that row's player Oid. It returns -1 when the current view is not a detail of
    /// playersGrid.
    /// </summary>
    private int GetSelectedContactParent()
    {
      int playerOid = -1;
      if(this.CurrentlySelectedView != null && this.CurrentlySelectedView.ParentView == this.playersGrid)
      {
        playerOid = Convert.ToInt32(((GridView)this.CurrentlySelectedView.ParentView).GetRowCellValue(this.CurrentlySelectedView.SourceRowHandle, "Oid"));
      }
      return playerOid;
    }

    /// <summary>
    /// Looked up in playersSession as it stands now; a key that matches no player gives null.
    /// </summary>
    private statChampData.Player GetSelectedPlayer(int playerOid)
    {
      statChampData.Player selectedPlayer;
      selectedPlayer = (statChampData.Player)this.playersSession.GetObjectByKey(typeof(StatChampDataLayer.StatChampDataObjects.Player), playerOid);

      return selectedPlayer;
    }

    public bool PlayersAreSelected()
    {
      if(this.GetSelectedPlayerCount() > 0)
      {
        return true;
      }
      return false;
    }

    public bool ContactsAreSelected()
    {
      if(this.GetSelectedContactCount() > 0)
      {
        return true;
      }
      return false;
    }

    /// <summary>
    /// Always returns a collection, which is empty when no player rows are selected; group rows are
    /// skipped.
    /// </summary>
    private Collection<int> GetSelectedPlayerIDs()
    {
      Collection<int> returnValues = new Collection<int>();

      if(this.PlayersAreSelected() && this.CurrentlySelectedView != null)
      {
        foreach(int rowHandle in CurrentlySelectedView.GetSelectedRows())
        {
          if(this.currentlySelectedView.IsDataRow(rowHandle))
          {
            returnValues.Add((int)this.CurrentlySelectedView.GetRowCellValue(rowHandle, "Oid"));
          }
        }
      }
      return returnValues;
    }

    /// <summary>
    /// Returns contact Oids from the current contact view, or an empty collection when that view is
    /// not current.
    /// </summary>
    private Collection<int> GetSelectedContactsIDs()
    {
      Collection<int> returnValues = new Collection<int>();

      if(this.ContactsAreSelected() && this.IsContactGridSelected)
      {
        foreach(int rowHandle in CurrentlySelectedView.GetSelectedRows())
        {
          if(this.currentlySelectedView.IsDataRow(rowHandle))
          {
            returnValues.Add((int)this.CurrentlySelectedView.GetRowCellValue(rowHandle, "Oid"));
          }
        }
      }

      return returnValues;
    }

    /// <summary>
    /// The guard needs a contact view of playersGrid to be current. Otherwise the result is an
    /// empty string, and the caller shows its message. Matches are joined the same way as in
    /// EmailSelectedContacts: trimmed and separated by ", ".
    /// </summary>
    private string GetContactEmailsByContactType(int contactType)
    {
      string returnAddresses = "";
      if(this.GetSelectedContactParent() > 0)
      {
        statChampData.Player parentPlayer = (statChampData.Player)this.playersSession.GetObjectByKey(typeof(StatChampDataLayer.StatChampDataObjects.Player), this.GetSelectedPlayerOid());
        foreach(Contact teamContact in parentPlayer.Contacts)
        {
          if(teamContact.ContactType == contactType && !string.IsNullOrEmpty(teamContact.EmailAddress1.Trim()))
          {
            if(!string.IsNullOrEmpty(returnAddresses))
            {
              returnAddresses += ", ";
            }
            returnAddresses += teamContact.EmailAddress1.Trim();
          }
        }
      }

      return returnAddresses;
    }

    private bool IsShowingAllPlayers()
    {
      return this.showAllPlayersBox.Checked;
    }

    #region Designer Save Required Events

    /// <summary>
    /// The position filter is applied inside RefreshPlayers, so a new choice rebuilds the list
    /// before the preview is updated.
    /// </summary>
    private void positionsFilterBox_SelectedIndexChanged(object sender, EventArgs e)
    {
      this.RefreshPlayers();
      this.PlayerFiltersChanged();
    }
    private void playersGrid_ColumnFilterChanged(object sender, EventArgs e)
    {
      this.PlayerFiltersChanged();
    }

    /// <summary>
    /// Unlike the contact grid, this is handled at once. A double-click on a data row, and not on
    /// the column header panel, opens the player editor through EditSelectedPlayer.
    /// </summary>
    private void playersGrid_DoubleClick(object sender, EventArgs e)
    {
      DevExpress.Utils.DXMouseEventArgs eventArguments = (DevExpress.Utils.DXMouseEventArgs)e;
      this.SetSelectedGrid(sender);

      DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = this.playersGrid.CalcHitInfo(eventArguments.Location);
      if(hitInfo.InRow && !hitInfo.InColumnPanel)
      {
        this.EditSelectedPlayer();
      }
    }

    #endregion
  }
}
