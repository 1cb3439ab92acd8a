namespace LanviTec.Forms.Teams {
    partial class TeamEditorXPOBased {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TeamEditorXPOBased));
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
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.applicationMenu1 = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
            this.newLeagueButton = new DevExpress.XtraBars.BarButtonItem();
            this.saveLeagueButton = new DevExpress.XtraBars.BarButtonItem();
            this.printLeagueButton = new DevExpress.XtraBars.BarButtonItem();
            this.openHelpButton = new DevExpress.XtraBars.BarButtonItem();
            this.closeButton = new DevExpress.XtraBars.BarButtonItem();
            this.saveAndCloseButton = new DevExpress.XtraBars.BarButtonItem();
            this.saveAndNewButton = new DevExpress.XtraBars.BarButtonItem();
            this.rosterDropdownButton = new DevExpress.XtraBars.BarButtonItem();
            this.rosterPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.newContactDropdownButton = new DevExpress.XtraBars.BarButtonItem();
            this.newContactPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.createNewContactButton = new DevExpress.XtraBars.BarButtonItem();
            this.addExistingContactButton = new DevExpress.XtraBars.BarButtonItem();
            this.editContactButton = new DevExpress.XtraBars.BarButtonItem();
            this.editContactPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.deleteContactButton = new DevExpress.XtraBars.BarButtonItem();
            this.deleteContactPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.printScheduleButton = new DevExpress.XtraBars.BarButtonItem();
            this.dayViewButton = new DevExpress.XtraBars.BarButtonItem();
            this.weekViewButton = new DevExpress.XtraBars.BarButtonItem();
            this.workWeekButton = new DevExpress.XtraBars.BarButtonItem();
            this.monthViewButton = new DevExpress.XtraBars.BarButtonItem();
            this.timelineViewButton = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.lastTeamEditedLabel = new DevExpress.XtraBars.BarStaticItem();
            this.createNewRoster = new DevExpress.XtraBars.BarButtonItem();
            this.videoTutorialButton = new DevExpress.XtraBars.BarButtonItem();
            this.createNewEventButton = new DevExpress.XtraBars.BarButtonItem();
            this.editorSeasonBox = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.scheduleViewPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.clientPanel = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.feesHeadingLabel = new DevExpress.XtraEditors.LabelControl();
            this.recordHeadingLabel = new DevExpress.XtraEditors.LabelControl();
            this.membershipHeadingLabel = new DevExpress.XtraEditors.LabelControl();
            this.perPlayerFeeBox = new DevExpress.XtraEditors.CalcEdit();
            this.refreshLeagueFeesButton = new DevExpress.XtraEditors.SimpleButton();
            this.balanceDueBox = new DevExpress.XtraEditors.CalcEdit();
            this.leagueFeesRequiredBox = new DevExpress.XtraEditors.CalcEdit();
            this.leagueFeesPaidBox = new DevExpress.XtraEditors.CalcEdit();
            this.commentsBox = new DevExpress.XtraEditors.MemoEdit();
            this.visibleDuringAllSeasonsBox = new DevExpress.XtraEditors.CheckEdit();
            this.seasonsCheckBox = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.tiesBox = new DevExpress.XtraEditors.SpinEdit();
            this.lossesBox = new DevExpress.XtraEditors.SpinEdit();
            this.winsBox = new DevExpress.XtraEditors.SpinEdit();
            this.divisionsBox = new DevExpress.XtraEditors.LookUpEdit();
            this.leaguesBox = new DevExpress.XtraEditors.LookUpEdit();
            this.nameBox = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.schedulingViewer1 = new LanviTec.Navigation.SchedulingPane.SchedulingViewer();
            this.primaryHelpProvider = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rosterPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.newContactPopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editContactPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deleteContactPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scheduleViewPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).BeginInit();
            this.clientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.perPlayerFeeBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.balanceDueBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leagueFeesRequiredBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leagueFeesPaidBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commentsBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.visibleDuringAllSeasonsBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seasonsCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tiesBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lossesBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.winsBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.divisionsBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leaguesBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonDropDownControl = this.applicationMenu1;
            this.ribbon.ApplicationButtonKeyTip = "";
            this.ribbon.ApplicationIcon = ((System.Drawing.Bitmap)(resources.GetObject("ribbon.ApplicationIcon")));
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.saveAndCloseButton,
            this.saveAndNewButton,
            this.closeButton,
            this.rosterDropdownButton,
            this.newContactDropdownButton,
            this.editContactButton,
            this.deleteContactButton,
            this.printScheduleButton,
            this.createNewContactButton,
            this.addExistingContactButton,
            this.dayViewButton,
            this.weekViewButton,
            this.workWeekButton,
            this.monthViewButton,
            this.timelineViewButton,
            this.barButtonItem1,
            this.newLeagueButton,
            this.saveLeagueButton,
            this.printLeagueButton,
            this.openHelpButton,
            this.barButtonItem6,
            this.lastTeamEditedLabel,
            this.createNewRoster,
            this.videoTutorialButton,
            this.createNewEventButton,
            this.editorSeasonBox});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 34;
            this.ribbon.Name = "ribbon";
            this.ribbon.PageHeaderItemLinks.Add(this.editorSeasonBox);
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1});
            this.ribbon.SelectedPage = this.ribbonPage1;
            this.ribbon.Size = new System.Drawing.Size(673, 149);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ItemLinks.Add(this.saveLeagueButton);
            this.ribbon.Toolbar.ItemLinks.Add(this.printLeagueButton);
            this.ribbon.Toolbar.ItemLinks.Add(this.videoTutorialButton, true);
            this.ribbon.Toolbar.ItemLinks.Add(this.openHelpButton);
            // 
            // applicationMenu1
            // 
            this.applicationMenu1.BottomPaneControlContainer = null;
            this.applicationMenu1.ItemLinks.Add(this.newLeagueButton);
            this.applicationMenu1.ItemLinks.Add(this.saveLeagueButton, true);
            this.applicationMenu1.ItemLinks.Add(this.printLeagueButton, true);
            this.applicationMenu1.ItemLinks.Add(this.openHelpButton);
            this.applicationMenu1.ItemLinks.Add(this.closeButton, true);
            this.applicationMenu1.Name = "applicationMenu1";
            this.applicationMenu1.Ribbon = this.ribbon;
            this.applicationMenu1.RightPaneControlContainer = null;
            this.applicationMenu1.RightPaneWidth = 240;
            // 
            // newLeagueButton
            // 
            this.newLeagueButton.Caption = "New";
            this.newLeagueButton.Description = "Create a new league";
            this.newLeagueButton.Id = 18;
            this.newLeagueButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("newLeagueButton.LargeGlyph")));
            this.newLeagueButton.Name = "newLeagueButton";
            this.newLeagueButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newLeagueButton_ItemClick);
            // 
            // saveLeagueButton
            // 
            this.saveLeagueButton.Caption = "Save";
            this.saveLeagueButton.Description = "Save the league and continue editing";
            this.saveLeagueButton.Glyph = ((System.Drawing.Image)(resources.GetObject("saveLeagueButton.Glyph")));
            this.saveLeagueButton.Id = 19;
            this.saveLeagueButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control));
            this.saveLeagueButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("saveLeagueButton.LargeGlyph")));
            this.saveLeagueButton.Name = "saveLeagueButton";
            toolTipTitleItem1.Text = "Save (Ctrl + S)";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Save the team";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.saveLeagueButton.SuperTip = superToolTip1;
            this.saveLeagueButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.saveLeagueButton_ItemClick);
            // 
            // printLeagueButton
            // 
            this.printLeagueButton.Caption = "Print";
            this.printLeagueButton.Description = "Print the league";
            this.printLeagueButton.Glyph = ((System.Drawing.Image)(resources.GetObject("printLeagueButton.Glyph")));
            this.printLeagueButton.Id = 20;
            this.printLeagueButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("printLeagueButton.LargeGlyph")));
            this.printLeagueButton.Name = "printLeagueButton";
            this.printLeagueButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printLeagueButton_ItemClick);
            // 
            // openHelpButton
            // 
            this.openHelpButton.Caption = "Help";
            this.openHelpButton.Description = "Open StatChamp help";
            this.openHelpButton.Glyph = ((System.Drawing.Image)(resources.GetObject("openHelpButton.Glyph")));
            this.openHelpButton.Id = 21;
            this.openHelpButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("openHelpButton.LargeGlyph")));
            this.openHelpButton.Name = "openHelpButton";
            this.openHelpButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.openHelpButton_ItemClick);
            // 
            // closeButton
            // 
            this.closeButton.Caption = "Close";
            this.closeButton.Description = "Close the league editor";
            this.closeButton.Glyph = ((System.Drawing.Image)(resources.GetObject("closeButton.Glyph")));
            this.closeButton.Id = 2;
            this.closeButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Q | System.Windows.Forms.Keys.Control));
            this.closeButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("closeButton.LargeGlyph")));
            this.closeButton.Name = "closeButton";
            this.closeButton.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            toolTipTitleItem2.Text = "Close (Ctrl + Q)";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Close the team editor";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.closeButton.SuperTip = superToolTip2;
            this.closeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeButton_ItemClick);
            // 
            // saveAndCloseButton
            // 
            this.saveAndCloseButton.Caption = "Save && Close";
            this.saveAndCloseButton.Glyph = ((System.Drawing.Image)(resources.GetObject("saveAndCloseButton.Glyph")));
            this.saveAndCloseButton.Id = 0;
            this.saveAndCloseButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control));
            this.saveAndCloseButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("saveAndCloseButton.LargeGlyph")));
            this.saveAndCloseButton.Name = "saveAndCloseButton";
            toolTipTitleItem3.Text = "Save && Close (Ctrl + Shift + S)";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Save the team and close the team editor";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.saveAndCloseButton.SuperTip = superToolTip3;
            this.saveAndCloseButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.saveAndCloseButton_ItemClick);
            // 
            // saveAndNewButton
            // 
            this.saveAndNewButton.Caption = "Save && New";
            this.saveAndNewButton.Glyph = ((System.Drawing.Image)(resources.GetObject("saveAndNewButton.Glyph")));
            this.saveAndNewButton.Id = 1;
            this.saveAndNewButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control));
            this.saveAndNewButton.Name = "saveAndNewButton";
            toolTipTitleItem4.Text = "Save && New (Ctrl + N)";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Save the team and begin editing a new team";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.saveAndNewButton.SuperTip = superToolTip4;
            this.saveAndNewButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.saveAndNewButton_ItemClick);
            // 
            // rosterDropdownButton
            // 
            this.rosterDropdownButton.ActAsDropDown = true;
            this.rosterDropdownButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.rosterDropdownButton.Caption = "Rosters && Lineups";
            this.rosterDropdownButton.DropDownControl = this.rosterPopupMenu;
            this.rosterDropdownButton.Glyph = ((System.Drawing.Image)(resources.GetObject("rosterDropdownButton.Glyph")));
            this.rosterDropdownButton.Id = 3;
            this.rosterDropdownButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("rosterDropdownButton.LargeGlyph")));
            this.rosterDropdownButton.Name = "rosterDropdownButton";
            // 
            // rosterPopupMenu
            // 
            this.rosterPopupMenu.Name = "rosterPopupMenu";
            this.rosterPopupMenu.Ribbon = this.ribbon;
            // 
            // newContactDropdownButton
            // 
            this.newContactDropdownButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.newContactDropdownButton.Caption = " New  Contact";
            this.newContactDropdownButton.DropDownControl = this.newContactPopup;
            this.newContactDropdownButton.Id = 5;
            this.newContactDropdownButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("newContactDropdownButton.LargeGlyph")));
            this.newContactDropdownButton.Name = "newContactDropdownButton";
            this.newContactDropdownButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newContactDropdownButton_ItemClick);
            // 
            // newContactPopup
            // 
            this.newContactPopup.ItemLinks.Add(this.createNewContactButton);
            this.newContactPopup.ItemLinks.Add(this.addExistingContactButton);
            this.newContactPopup.Name = "newContactPopup";
            this.newContactPopup.Ribbon = this.ribbon;
            // 
            // createNewContactButton
            // 
            this.createNewContactButton.Caption = "Create a New Contact";
            this.createNewContactButton.Id = 10;
            this.createNewContactButton.Name = "createNewContactButton";
            this.createNewContactButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.createNewContactButton_ItemClick);
            // 
            // addExistingContactButton
            // 
            this.addExistingContactButton.Caption = "Add an Existing Contact";
            this.addExistingContactButton.Id = 11;
            this.addExistingContactButton.Name = "addExistingContactButton";
            this.addExistingContactButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.addExistingContactButton_ItemClick);
            // 
            // editContactButton
            // 
            this.editContactButton.ActAsDropDown = true;
            this.editContactButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.editContactButton.Caption = " Edit  Contact";
            this.editContactButton.DropDownControl = this.editContactPopupMenu;
            this.editContactButton.Id = 6;
            this.editContactButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("editContactButton.LargeGlyph")));
            this.editContactButton.Name = "editContactButton";
            // 
            // editContactPopupMenu
            // 
            this.editContactPopupMenu.Name = "editContactPopupMenu";
            this.editContactPopupMenu.Ribbon = this.ribbon;
            // 
            // deleteContactButton
            // 
            this.deleteContactButton.ActAsDropDown = true;
            this.deleteContactButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.deleteContactButton.Caption = "Delete Contact";
            this.deleteContactButton.DropDownControl = this.deleteContactPopupMenu;
            this.deleteContactButton.Id = 7;
            this.deleteContactButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("deleteContactButton.LargeGlyph")));
            this.deleteContactButton.Name = "deleteContactButton";
            // 
            // deleteContactPopupMenu
            // 
            this.deleteContactPopupMenu.Name = "deleteContactPopupMenu";
            this.deleteContactPopupMenu.Ribbon = this.ribbon;
            // 
            // printScheduleButton
            // 
            this.printScheduleButton.Caption = "Print Schedule";
            this.printScheduleButton.Glyph = ((System.Drawing.Image)(resources.GetObject("printScheduleButton.Glyph")));
            this.printScheduleButton.Id = 8;
            this.printScheduleButton.Name = "printScheduleButton";
            this.printScheduleButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printScheduleButton_ItemClick);
            // 
            // dayViewButton
            // 
            this.dayViewButton.Id = 29;
            this.dayViewButton.Name = "dayViewButton";
            // 
            // weekViewButton
            // 
            this.weekViewButton.Id = 30;
            this.weekViewButton.Name = "weekViewButton";
            // 
            // workWeekButton
            // 
            this.workWeekButton.Id = 31;
            this.workWeekButton.Name = "workWeekButton";
            // 
            // monthViewButton
            // 
            this.monthViewButton.Id = 32;
            this.monthViewButton.Name = "monthViewButton";
            // 
            // timelineViewButton
            // 
            this.timelineViewButton.Id = 33;
            this.timelineViewButton.Name = "timelineViewButton";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 17;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "Close";
            this.barButtonItem6.Id = 22;
            this.barButtonItem6.Name = "barButtonItem6";
            // 
            // lastTeamEditedLabel
            // 
            this.lastTeamEditedLabel.Caption = "Last Team Viewed/Edited: NA";
            this.lastTeamEditedLabel.Id = 23;
            this.lastTeamEditedLabel.Name = "lastTeamEditedLabel";
            this.lastTeamEditedLabel.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // createNewRoster
            // 
            this.createNewRoster.Caption = "Create a New Roster";
            this.createNewRoster.Id = 24;
            this.createNewRoster.Name = "createNewRoster";
            // 
            // videoTutorialButton
            // 
            this.videoTutorialButton.Caption = "Video Tutorial";
            this.videoTutorialButton.Glyph = ((System.Drawing.Image)(resources.GetObject("videoTutorialButton.Glyph")));
            this.videoTutorialButton.Id = 25;
            this.videoTutorialButton.Name = "videoTutorialButton";
            toolTipTitleItem5.Text = "Online Video Tutorials";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Click this button to visit our website and view a tutorial that covers the team e" +
    "ditor.  The team editor tutorial is part of the larger Introduction to StatChamp" +
    " tutorial video.";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.videoTutorialButton.SuperTip = superToolTip5;
            // 
            // createNewEventButton
            // 
            this.createNewEventButton.Caption = "Schedule New Event";
            this.createNewEventButton.Glyph = ((System.Drawing.Image)(resources.GetObject("createNewEventButton.Glyph")));
            this.createNewEventButton.Id = 26;
            this.createNewEventButton.Name = "createNewEventButton";
            this.createNewEventButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.createNewEventButton_ItemClick_1);
            // 
            // editorSeasonBox
            // 
            this.editorSeasonBox.Caption = "Selected Season";
            this.editorSeasonBox.Edit = this.repositoryItemComboBox1;
            this.editorSeasonBox.Id = 28;
            this.editorSeasonBox.Name = "editorSeasonBox";
            this.editorSeasonBox.Width = 125;
            this.editorSeasonBox.EditValueChanged += new System.EventHandler(this.editorSeasonBox_EditValueChanged);
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup3,
            this.ribbonPageGroup4});
            this.ribbonPage1.KeyTip = "";
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Common";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.saveAndCloseButton);
            this.ribbonPageGroup1.ItemLinks.Add(this.saveAndNewButton, true);
            this.ribbonPageGroup1.ItemLinks.Add(this.closeButton);
            this.ribbonPageGroup1.KeyTip = "";
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "Actions";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.rosterDropdownButton);
            this.ribbonPageGroup2.KeyTip = "";
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.ShowCaptionButton = false;
            this.ribbonPageGroup2.Text = "Misc.";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.newContactDropdownButton);
            this.ribbonPageGroup3.ItemLinks.Add(this.editContactButton);
            this.ribbonPageGroup3.ItemLinks.Add(this.deleteContactButton);
            this.ribbonPageGroup3.KeyTip = "";
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.ShowCaptionButton = false;
            this.ribbonPageGroup3.Text = "Team Contacts";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.createNewEventButton);
            this.ribbonPageGroup4.ItemLinks.Add(this.printScheduleButton);
            this.ribbonPageGroup4.KeyTip = "";
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.ShowCaptionButton = false;
            this.ribbonPageGroup4.Text = "Schedule";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.lastTeamEditedLabel);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 521);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(673, 23);
            // 
            // scheduleViewPopupMenu
            // 
            this.scheduleViewPopupMenu.ItemLinks.Add(this.dayViewButton);
            this.scheduleViewPopupMenu.ItemLinks.Add(this.weekViewButton);
            this.scheduleViewPopupMenu.ItemLinks.Add(this.workWeekButton);
            this.scheduleViewPopupMenu.ItemLinks.Add(this.monthViewButton);
            this.scheduleViewPopupMenu.ItemLinks.Add(this.timelineViewButton);
            this.scheduleViewPopupMenu.Name = "scheduleViewPopupMenu";
            this.scheduleViewPopupMenu.Ribbon = this.ribbon;
            // 
            // clientPanel
            // 
            this.clientPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.clientPanel.Controls.Add(this.xtraTabControl1);
            this.clientPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clientPanel.Location = new System.Drawing.Point(0, 149);
            this.clientPanel.Name = "clientPanel";
            this.clientPanel.Size = new System.Drawing.Size(673, 372);
            this.clientPanel.TabIndex = 2;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(673, 372);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            this.xtraTabControl1.Text = "xtraTabControl1";
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.layoutControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(664, 342);
            this.xtraTabPage1.Text = "Team Information";
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.layoutControl1.Controls.Add(this.labelControl2);
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.feesHeadingLabel);
            this.layoutControl1.Controls.Add(this.recordHeadingLabel);
            this.layoutControl1.Controls.Add(this.membershipHeadingLabel);
            this.layoutControl1.Controls.Add(this.perPlayerFeeBox);
            this.layoutControl1.Controls.Add(this.refreshLeagueFeesButton);
            this.layoutControl1.Controls.Add(this.balanceDueBox);
            this.layoutControl1.Controls.Add(this.leagueFeesRequiredBox);
            this.layoutControl1.Controls.Add(this.leagueFeesPaidBox);
            this.layoutControl1.Controls.Add(this.commentsBox);
            this.layoutControl1.Controls.Add(this.visibleDuringAllSeasonsBox);
            this.layoutControl1.Controls.Add(this.seasonsCheckBox);
            this.layoutControl1.Controls.Add(this.tiesBox);
            this.layoutControl1.Controls.Add(this.lossesBox);
            this.layoutControl1.Controls.Add(this.winsBox);
            this.layoutControl1.Controls.Add(this.divisionsBox);
            this.layoutControl1.Controls.Add(this.leaguesBox);
            this.layoutControl1.Controls.Add(this.nameBox);
            this.layoutControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsFocus.EnableAutoTabOrder = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(664, 342);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.LineVisible = true;
            this.labelControl2.Location = new System.Drawing.Point(396, 215);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(262, 13);
            this.labelControl2.StyleController = this.layoutControl1;
            this.labelControl2.TabIndex = 18;
            this.labelControl2.Text = "Comments";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(396, 7);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(262, 13);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 17;
            this.labelControl1.Text = "Season Visibility";
            // 
            // feesHeadingLabel
            // 
            this.feesHeadingLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.feesHeadingLabel.Appearance.Options.UseFont = true;
            this.feesHeadingLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.feesHeadingLabel.LineVisible = true;
            this.feesHeadingLabel.Location = new System.Drawing.Point(7, 209);
            this.feesHeadingLabel.Name = "feesHeadingLabel";
            this.feesHeadingLabel.Size = new System.Drawing.Size(378, 13);
            this.feesHeadingLabel.StyleController = this.layoutControl1;
            this.feesHeadingLabel.TabIndex = 16;
            this.feesHeadingLabel.Text = "Fees for the Fall Season";
            // 
            // recordHeadingLabel
            // 
            this.recordHeadingLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.recordHeadingLabel.Appearance.Options.UseFont = true;
            this.recordHeadingLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.recordHeadingLabel.LineVisible = true;
            this.recordHeadingLabel.Location = new System.Drawing.Point(7, 144);
            this.recordHeadingLabel.Name = "recordHeadingLabel";
            this.recordHeadingLabel.Size = new System.Drawing.Size(378, 13);
            this.recordHeadingLabel.StyleController = this.layoutControl1;
            this.recordHeadingLabel.TabIndex = 15;
            this.recordHeadingLabel.Text = "Record During the Fall Season";
            // 
            // membershipHeadingLabel
            // 
            this.membershipHeadingLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.membershipHeadingLabel.Appearance.Options.UseFont = true;
            this.membershipHeadingLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.membershipHeadingLabel.LineVisible = true;
            this.membershipHeadingLabel.Location = new System.Drawing.Point(7, 48);
            this.membershipHeadingLabel.Name = "membershipHeadingLabel";
            this.membershipHeadingLabel.Size = new System.Drawing.Size(378, 13);
            this.membershipHeadingLabel.StyleController = this.layoutControl1;
            this.membershipHeadingLabel.TabIndex = 14;
            this.membershipHeadingLabel.Text = "League && Division for the Fall Season";
            // 
            // perPlayerFeeBox
            // 
            this.perPlayerFeeBox.Location = new System.Drawing.Point(136, 299);
            this.perPlayerFeeBox.Name = "perPlayerFeeBox";
            this.perPlayerFeeBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.perPlayerFeeBox.Properties.DisplayFormat.FormatString = "{0:c}";
            this.perPlayerFeeBox.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.perPlayerFeeBox.Properties.EditFormat.FormatString = "{0:c}";
            this.perPlayerFeeBox.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.perPlayerFeeBox.Size = new System.Drawing.Size(75, 20);
            this.perPlayerFeeBox.StyleController = this.layoutControl1;
            toolTipTitleItem11.Text = "Per Player Fee";
            toolTipItem11.LeftIndent = 6;
            toolTipItem11.Text = resources.GetString("toolTipItem6.Text");
            superToolTip11.Items.Add(toolTipTitleItem11);
            superToolTip11.Items.Add(toolTipItem11);
            this.perPlayerFeeBox.SuperTip = superToolTip11;
            this.perPlayerFeeBox.TabIndex = 9;
            this.perPlayerFeeBox.EditValueChanged += new System.EventHandler(this.FeeBoxEditValueChanged);
            this.perPlayerFeeBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FeeBoxKeyupEventHandler);
            // 
            // refreshLeagueFeesButton
            // 
            this.refreshLeagueFeesButton.Location = new System.Drawing.Point(222, 266);
            this.refreshLeagueFeesButton.Name = "refreshLeagueFeesButton";
            this.refreshLeagueFeesButton.Size = new System.Drawing.Size(153, 22);
            this.refreshLeagueFeesButton.StyleController = this.layoutControl1;
            this.refreshLeagueFeesButton.TabIndex = 13;
            this.refreshLeagueFeesButton.Text = "Refresh Required Fees";
            this.refreshLeagueFeesButton.Click += new System.EventHandler(this.refreshLeagueFeesButton_Click);
            // 
            // balanceDueBox
            // 
            this.balanceDueBox.Enabled = false;
            this.balanceDueBox.Location = new System.Drawing.Point(303, 233);
            this.balanceDueBox.Name = "balanceDueBox";
            this.balanceDueBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.balanceDueBox.Properties.DisplayFormat.FormatString = "{0:c}";
            this.balanceDueBox.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.balanceDueBox.Properties.EditFormat.FormatString = "{0:c}";
            this.balanceDueBox.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.balanceDueBox.Size = new System.Drawing.Size(72, 20);
            this.balanceDueBox.StyleController = this.layoutControl1;
            toolTipTitleItem6.Text = "Balance Due";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "The amount of league fees still owed by this team.";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.balanceDueBox.SuperTip = superToolTip6;
            this.balanceDueBox.TabIndex = 12;
            // 
            // leagueFeesRequiredBox
            // 
            this.leagueFeesRequiredBox.Location = new System.Drawing.Point(136, 233);
            this.leagueFeesRequiredBox.Name = "leagueFeesRequiredBox";
            this.leagueFeesRequiredBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leagueFeesRequiredBox.Properties.DisplayFormat.FormatString = "{0:c}";
            this.leagueFeesRequiredBox.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.leagueFeesRequiredBox.Properties.EditFormat.FormatString = "{0:c}";
            this.leagueFeesRequiredBox.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.leagueFeesRequiredBox.Size = new System.Drawing.Size(75, 20);
            this.leagueFeesRequiredBox.StyleController = this.layoutControl1;
            toolTipTitleItem7.Text = "League Fees Required";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "The fees required to the league that this team belongs to in the season selected" +
    " above. Click the \'Refresh Required Fees\' button to refresh this field.";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipItem7);
            this.leagueFeesRequiredBox.SuperTip = superToolTip7;
            this.leagueFeesRequiredBox.TabIndex = 7;
            this.leagueFeesRequiredBox.EditValueChanged += new System.EventHandler(this.FeeBoxEditValueChanged);
            this.leagueFeesRequiredBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FeeBoxKeyupEventHandler);
            // 
            // leagueFeesPaidBox
            // 
            this.leagueFeesPaidBox.Location = new System.Drawing.Point(136, 266);
            this.leagueFeesPaidBox.Name = "leagueFeesPaidBox";
            this.leagueFeesPaidBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leagueFeesPaidBox.Properties.DisplayFormat.FormatString = "{0:c}";
            this.leagueFeesPaidBox.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.leagueFeesPaidBox.Properties.EditFormat.FormatString = "{0:c}";
            this.leagueFeesPaidBox.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.leagueFeesPaidBox.Size = new System.Drawing.Size(75, 20);
            this.leagueFeesPaidBox.StyleController = this.layoutControl1;
            toolTipTitleItem8.Text = "League Fees Paid";
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "The amount that has already been paid toward this team\'s league fees.";
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipItem8);
            this.leagueFeesPaidBox.SuperTip = superToolTip8;
            this.leagueFeesPaidBox.TabIndex = 8;
            this.leagueFeesPaidBox.EditValueChanged += new System.EventHandler(this.FeeBoxEditValueChanged);
            this.leagueFeesPaidBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FeeBoxKeyupEventHandler);
            // 
            // commentsBox
            // 
            this.commentsBox.Location = new System.Drawing.Point(396, 239);
            this.commentsBox.Name = "commentsBox";
            this.commentsBox.Size = new System.Drawing.Size(262, 97);
            this.commentsBox.StyleController = this.layoutControl1;
            toolTipTitleItem9.Text = "Comments";
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "Enter any notes about this team that you may need to remember in the future.\r\n\r\n(" +
    "Ex. The Badgers have had 6 straight winning seasons.)";
            superToolTip9.Items.Add(toolTipTitleItem9);
            superToolTip9.Items.Add(toolTipItem9);
            this.commentsBox.SuperTip = superToolTip9;
            this.commentsBox.TabIndex = 12;
            this.commentsBox.EditValueChanged += new System.EventHandler(this.commentsBox_EditValueChanged);
            // 
            // visibleDuringAllSeasonsBox
            // 
            this.visibleDuringAllSeasonsBox.Location = new System.Drawing.Point(396, 31);
            this.visibleDuringAllSeasonsBox.Name = "visibleDuringAllSeasonsBox";
            this.visibleDuringAllSeasonsBox.Properties.Caption = "Visible during all seasons";
            this.visibleDuringAllSeasonsBox.Size = new System.Drawing.Size(262, 18);
            this.visibleDuringAllSeasonsBox.StyleController = this.layoutControl1;
            toolTipTitleItem10.Text = "Visible During All Seasons";
            toolTipItem10.LeftIndent = 6;
            toolTipItem10.Text = "Checking this box will ignore the specific seasons you have checked below and th" +
    "is team will be visible during regardless of the season selected in the main wi" +
    "ndow.";
            superToolTip10.Items.Add(toolTipTitleItem10);
            superToolTip10.Items.Add(toolTipItem10);
            this.visibleDuringAllSeasonsBox.SuperTip = superToolTip10;
            this.visibleDuringAllSeasonsBox.TabIndex = 10;
            this.visibleDuringAllSeasonsBox.CheckedChanged += new System.EventHandler(this.visibleDuringAllSeasonsBox_CheckedChanged);
            // 
            // seasonsCheckBox
            // 
            this.seasonsCheckBox.CheckOnClick = true;
            this.seasonsCheckBox.Location = new System.Drawing.Point(396, 60);
            this.seasonsCheckBox.Name = "seasonsCheckBox";
            this.seasonsCheckBox.Size = new System.Drawing.Size(262, 134);
            this.seasonsCheckBox.StyleController = this.layoutControl1;
            toolTipTitleItem12.Text = "Season Visibility";
            toolTipItem12.LeftIndent = 6;
            toolTipItem12.Text = "If you want this player to be visible only during specific seasons, check those" +
    " specific seasons here.  Also, you\'ll need to make sure that the Visible During" +
    " All Seasons checkbox is not checked.";
            superToolTip12.Items.Add(toolTipTitleItem12);
            superToolTip12.Items.Add(toolTipItem12);
            this.seasonsCheckBox.SuperTip = superToolTip12;
            this.seasonsCheckBox.TabIndex = 11;
            this.seasonsCheckBox.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.seasonsCheckBox_ItemCheck);
            // 
            // tiesBox
            // 
            this.tiesBox.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tiesBox.Location = new System.Drawing.Point(273, 168);
            this.tiesBox.Name = "tiesBox";
            this.tiesBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tiesBox.Size = new System.Drawing.Size(48, 20);
            this.tiesBox.StyleController = this.layoutControl1;
            this.tiesBox.TabIndex = 6;
            this.tiesBox.EditValueChanged += new System.EventHandler(this.tiesBox_EditValueChanged);
            // 
            // lossesBox
            // 
            this.lossesBox.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.lossesBox.Location = new System.Drawing.Point(171, 168);
            this.lossesBox.Name = "lossesBox";
            this.lossesBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lossesBox.Size = new System.Drawing.Size(50, 20);
            this.lossesBox.StyleController = this.layoutControl1;
            this.lossesBox.TabIndex = 5;
            this.lossesBox.EditValueChanged += new System.EventHandler(this.lossesBox_EditValueChanged);
            // 
            // winsBox
            // 
            this.winsBox.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.winsBox.Location = new System.Drawing.Point(52, 168);
            this.winsBox.Name = "winsBox";
            this.winsBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.winsBox.Size = new System.Drawing.Size(54, 20);
            this.winsBox.StyleController = this.layoutControl1;
            this.winsBox.TabIndex = 4;
            this.winsBox.EditValueChanged += new System.EventHandler(this.winsBox_EditValueChanged);
            // 
            // divisionsBox
            // 
            this.divisionsBox.Location = new System.Drawing.Point(66, 103);
            this.divisionsBox.Name = "divisionsBox";
            this.divisionsBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.divisionsBox.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None)});
            this.divisionsBox.Properties.DisplayMember = "Name";
            this.divisionsBox.Properties.NullText = "Select a Division...";
            this.divisionsBox.Properties.ValueMember = "Oid";
            this.divisionsBox.Size = new System.Drawing.Size(319, 20);
            this.divisionsBox.StyleController = this.layoutControl1;
            toolTipTitleItem13.Text = "Division";
            toolTipItem13.LeftIndent = 6;
            toolTipItem13.Text = "Select the division this team is a part of during the selected season.";
            superToolTip13.Items.Add(toolTipTitleItem13);
            superToolTip13.Items.Add(toolTipItem13);
            this.divisionsBox.SuperTip = superToolTip13;
            this.divisionsBox.TabIndex = 3;
            this.divisionsBox.EditValueChanged += new System.EventHandler(this.divisionsBox_EditValueChanged);
            // 
            // leaguesBox
            // 
            this.leaguesBox.Location = new System.Drawing.Point(66, 72);
            this.leaguesBox.Name = "leaguesBox";
            this.leaguesBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leaguesBox.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None)});
            this.leaguesBox.Properties.DisplayMember = "Name";
            this.leaguesBox.Properties.NullText = "Select a League...";
            this.leaguesBox.Properties.ValueMember = "Oid";
            this.leaguesBox.Size = new System.Drawing.Size(319, 20);
            this.leaguesBox.StyleController = this.layoutControl1;
            toolTipTitleItem14.Text = "League";
            toolTipItem14.LeftIndent = 6;
            toolTipItem14.Text = "Select the league this team is a part of during the selected season.";
            superToolTip14.Items.Add(toolTipTitleItem14);
            superToolTip14.Items.Add(toolTipItem14);
            this.leaguesBox.SuperTip = superToolTip14;
            this.leaguesBox.TabIndex = 2;
            this.leaguesBox.EditValueChanged += new System.EventHandler(this.leaguesBox_EditValueChanged);
            // 
            // nameBox
            // 
            this.nameBox.Location = new System.Drawing.Point(44, 7);
            this.nameBox.Name = "nameBox";
            this.nameBox.Size = new System.Drawing.Size(341, 20);
            this.nameBox.StyleController = this.layoutControl1;
            this.nameBox.TabIndex = 0;
            this.nameBox.EditValueChanged += new System.EventHandler(this.nameBox_EditValueChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem10,
            this.layoutControlItem5,
            this.layoutControlItem4,
            this.layoutControlItem3,
            this.layoutControlItem7,
            this.emptySpaceItem2,
            this.layoutControlItem2,
            this.layoutControlItem19,
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.layoutControlItem20,
            this.layoutControlItem9,
            this.layoutControlItem8,
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.layoutControlItem6});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(664, 342);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem1.Control = this.nameBox;
            this.layoutControlItem1.CustomizationFormText = "Name";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(389, 31);
            this.layoutControlItem1.Text = "Name";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(32, 20);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.commentsBox;
            this.layoutControlItem10.CustomizationFormText = "Comments:";
            this.layoutControlItem10.Location = new System.Drawing.Point(389, 232);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(273, 108);
            this.layoutControlItem10.Text = "Comments:";
            this.layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextToControlDistance = 0;
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.winsBox;
            this.layoutControlItem5.CustomizationFormText = "Wins";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 161);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(110, 31);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(110, 31);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(110, 31);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "Wins (S)";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(40, 20);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.divisionsBox;
            this.layoutControlItem4.CustomizationFormText = "Division";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(389, 31);
            this.layoutControlItem4.Text = "Division (S)";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(54, 20);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.leaguesBox;
            this.layoutControlItem3.CustomizationFormText = "League";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 65);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(389, 31);
            this.layoutControlItem3.Text = "League (S)";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(54, 20);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.tiesBox;
            this.layoutControlItem7.CustomizationFormText = "Ties";
            this.layoutControlItem7.Location = new System.Drawing.Point(225, 161);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(100, 31);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(100, 31);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(100, 31);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "Ties (S)";
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(36, 20);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(325, 161);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(64, 31);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.membershipHeadingLabel;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 31);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 15, 5);
            this.layoutControlItem2.Size = new System.Drawing.Size(389, 34);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.recordHeadingLabel;
            this.layoutControlItem19.CustomizationFormText = "layoutControlItem19";
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 127);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 15, 5);
            this.layoutControlItem19.Size = new System.Drawing.Size(389, 34);
            this.layoutControlItem19.Text = "layoutControlItem19";
            this.layoutControlItem19.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextToControlDistance = 0;
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.refreshLeagueFeesButton;
            this.layoutControlItem17.CustomizationFormText = "layoutControlItem17";
            this.layoutControlItem17.Location = new System.Drawing.Point(215, 259);
            this.layoutControlItem17.MaxSize = new System.Drawing.Size(164, 33);
            this.layoutControlItem17.MinSize = new System.Drawing.Size(164, 33);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(164, 33);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.Text = "layoutControlItem17";
            this.layoutControlItem17.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextToControlDistance = 0;
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.perPlayerFeeBox;
            this.layoutControlItem18.CustomizationFormText = "Per Player Fee";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 292);
            this.layoutControlItem18.MaxSize = new System.Drawing.Size(215, 33);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(215, 33);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(215, 48);
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem18.Text = "Per Player Fee (S)";
            this.layoutControlItem18.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(124, 20);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(215, 292);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(164, 35);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(164, 35);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(164, 48);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(379, 226);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(10, 114);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.leagueFeesPaidBox;
            this.layoutControlItem14.CustomizationFormText = "League Fees Paid";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 259);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(215, 31);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(215, 31);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(215, 33);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.Text = "League Fees Paid (S)";
            this.layoutControlItem14.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(124, 20);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.leagueFeesRequiredBox;
            this.layoutControlItem15.CustomizationFormText = "League Fees Required";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 226);
            this.layoutControlItem15.MaxSize = new System.Drawing.Size(215, 33);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(215, 33);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(215, 33);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.Text = "League Fees Required (S)";
            this.layoutControlItem15.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(124, 20);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.balanceDueBox;
            this.layoutControlItem16.CustomizationFormText = "Balance Due";
            this.layoutControlItem16.Location = new System.Drawing.Point(215, 226);
            this.layoutControlItem16.MaxSize = new System.Drawing.Size(164, 31);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(164, 31);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(164, 33);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.Text = "Balance Due (S)";
            this.layoutControlItem16.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem16.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(76, 20);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.feesHeadingLabel;
            this.layoutControlItem20.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 192);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 15, 5);
            this.layoutControlItem20.Size = new System.Drawing.Size(389, 34);
            this.layoutControlItem20.Text = "layoutControlItem20";
            this.layoutControlItem20.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextToControlDistance = 0;
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.visibleDuringAllSeasonsBox;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(389, 24);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(273, 29);
            this.layoutControlItem9.Text = "layoutControlItem9";
            this.layoutControlItem9.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextToControlDistance = 0;
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.seasonsCheckBox;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(389, 53);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(273, 145);
            this.layoutControlItem8.Text = "layoutControlItem8";
            this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextToControlDistance = 0;
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.labelControl1;
            this.layoutControlItem21.CustomizationFormText = "layoutControlItem21";
            this.layoutControlItem21.Location = new System.Drawing.Point(389, 0);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(273, 24);
            this.layoutControlItem21.Text = "layoutControlItem21";
            this.layoutControlItem21.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextToControlDistance = 0;
            this.layoutControlItem21.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.labelControl2;
            this.layoutControlItem22.CustomizationFormText = "layoutControlItem22";
            this.layoutControlItem22.Location = new System.Drawing.Point(389, 198);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 15, 5);
            this.layoutControlItem22.Size = new System.Drawing.Size(273, 34);
            this.layoutControlItem22.Text = "layoutControlItem22";
            this.layoutControlItem22.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextToControlDistance = 0;
            this.layoutControlItem22.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.lossesBox;
            this.layoutControlItem6.CustomizationFormText = "Losses";
            this.layoutControlItem6.Location = new System.Drawing.Point(110, 161);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(115, 31);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(115, 31);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(115, 31);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "Losses (S)";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(49, 20);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.schedulingViewer1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(664, 345);
            this.xtraTabPage2.Text = "Schedule (Changes are saved immediately)";
            // 
            // schedulingViewer1
            // 
            this.schedulingViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.schedulingViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.schedulingViewer1.Location = new System.Drawing.Point(0, 0);
            this.schedulingViewer1.Name = "schedulingViewer1";
            this.schedulingViewer1.Size = new System.Drawing.Size(664, 345);
            this.schedulingViewer1.TabIndex = 0;
            // 
            // TeamEditorXPOBased
            // 
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(673, 544);
            this.Controls.Add(this.clientPanel);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TeamEditorXPOBased";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "New Team";
            this.Load += new System.EventHandler(this.TeamEditorXPOBased_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TeamEditorXPOBased_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rosterPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.newContactPopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editContactPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deleteContactPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scheduleViewPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).EndInit();
            this.clientPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.perPlayerFeeBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.balanceDueBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leagueFeesRequiredBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leagueFeesPaidBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commentsBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.visibleDuringAllSeasonsBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seasonsCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tiesBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lossesBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.winsBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.divisionsBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leaguesBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.PanelControl clientPanel;
        private DevExpress.XtraBars.Ribbon.ApplicationMenu applicationMenu1;
        private DevExpress.XtraBars.BarButtonItem saveAndCloseButton;
        private DevExpress.XtraBars.BarButtonItem saveAndNewButton;
        private DevExpress.XtraBars.BarButtonItem closeButton;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarButtonItem rosterDropdownButton;
        private DevExpress.XtraBars.BarButtonItem newContactDropdownButton;
        private DevExpress.XtraBars.BarButtonItem editContactButton;
        private DevExpress.XtraBars.BarButtonItem deleteContactButton;
        private DevExpress.XtraBars.BarButtonItem printScheduleButton;
        private DevExpress.XtraBars.PopupMenu newContactPopup;
        private DevExpress.XtraBars.PopupMenu editContactPopupMenu;
        private DevExpress.XtraBars.PopupMenu deleteContactPopupMenu;
        private DevExpress.XtraBars.PopupMenu scheduleViewPopupMenu;
        private DevExpress.XtraBars.BarButtonItem createNewContactButton;
        private DevExpress.XtraBars.BarButtonItem addExistingContactButton;
        private DevExpress.XtraBars.BarButtonItem dayViewButton;
        private DevExpress.XtraBars.BarButtonItem weekViewButton;
        private DevExpress.XtraBars.BarButtonItem workWeekButton;
        private DevExpress.XtraBars.BarButtonItem monthViewButton;
        private DevExpress.XtraBars.BarButtonItem timelineViewButton;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem newLeagueButton;
        private DevExpress.XtraBars.BarButtonItem saveLeagueButton;
        private DevExpress.XtraBars.BarButtonItem printLeagueButton;
        private DevExpress.XtraBars.BarButtonItem openHelpButton;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.SpinEdit tiesBox;
        private DevExpress.XtraEditors.SpinEdit lossesBox;
        private DevExpress.XtraEditors.SpinEdit winsBox;
        private DevExpress.XtraEditors.LookUpEdit divisionsBox;
        private DevExpress.XtraEditors.LookUpEdit leaguesBox;
        private DevExpress.XtraEditors.TextEdit nameBox;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.MemoEdit commentsBox;
        private DevExpress.XtraEditors.CheckEdit visibleDuringAllSeasonsBox;
        private DevExpress.XtraEditors.CheckedListBoxControl seasonsCheckBox;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraBars.BarStaticItem lastTeamEditedLabel;
        private DevExpress.XtraBars.PopupMenu rosterPopupMenu;
        private DevExpress.XtraBars.BarButtonItem createNewRoster;
        private DevExpress.XtraBars.BarButtonItem videoTutorialButton;
        private DevExpress.XtraBars.BarButtonItem createNewEventButton;
        private DevExpress.XtraEditors.CalcEdit leagueFeesPaidBox;
        private DevExpress.XtraEditors.CalcEdit leagueFeesRequiredBox;
        private DevExpress.XtraEditors.SimpleButton refreshLeagueFeesButton;
        private DevExpress.XtraEditors.CalcEdit balanceDueBox;
        private DevExpress.XtraEditors.CalcEdit perPlayerFeeBox;
        private System.Windows.Forms.HelpProvider primaryHelpProvider;
        private DevExpress.XtraBars.BarEditItem editorSeasonBox;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.LabelControl membershipHeadingLabel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl feesHeadingLabel;
        private DevExpress.XtraEditors.LabelControl recordHeadingLabel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private Navigation.SchedulingPane.SchedulingViewer schedulingViewer1;
    }
}
