/*
 * A WinForms user control that shows a roster's members in a DevExpress grid sorted by batting
 * order, with buttons to move the selected rows up or down and to remove them. The host sets
 * EditingRoster and EditMode, then calls RefreshPlayersOnRosterList to bind the grid. Each button
 * reads the PlayerOid cell of the selected rows and calls the roster's own methods to change it.
 * After a move or removal it raises LineupChanged so the host can react.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using DevExpress.Xpo;
using StatChampDataLayer.StatChampDataObjects;
using StatChampDataLayer.StatChampDataObjects.TeamChildren;


namespace LanviTec.Forms.Teams
{
  public class LineupEditorXPOBased : UserControl
  {
  
    #region "Private Data"
    /// <summary>
    /// Backing value for ShowXButton, which also sets the remove button's visibility.
    /// </summary>
    bool showXButton = true;
    public delegate void LineupChangedEventHandler();
    /// <summary>
    /// Backing delegate for LineupChanged; it stays null until a handler subscribes, so
    /// DispatchLineupChangedEvent checks it first.
    /// </summary>
    private LineupChangedEventHandler lineupChanged;
    /// <summary>
    /// Only read during removal, where it decides whether removed members are deleted; defaults to
    /// TeamEditor.
    /// </summary>
    EditModes editMode = EditModes.TeamEditor;
    #endregion

    #region "Public Data"
    public UnitOfWork uow;
    public NestedUnitOfWork nuow;
    TeamRoster editingRoster;
    Team editingTeam;
    Game editingGame;

    /// <summary>
    /// The code only tells GameEditor apart from the two team modes, which it treats the same.
    /// </summary>
    public enum EditModes
    {
      TeamEditor,
      StandAloneTeamEditor,
      GameEditor
    }

    public event LineupChangedEventHandler LineupChanged
    {
      add
      {
        lineupChanged += value;
      }
      remove
      {
        lineupChanged -= value;
      }
    }
    #endregion

    #region "Constructor"
    public LineupEditorXPOBased()
    {
      InitializeComponent();
    }
    #endregion

    #region "Events"
    private void moveUpInLineupButton_Click(object sender, EventArgs e)
    {
      MoveSelectedRosterMembersUpward();
    }

    private void moveDownInLineupButton_Click(object sender, EventArgs e)
    {
      MoveSelectedRosterMembersDownward();
    }

    private void removeFromLineupButton_Click(object sender, EventArgs e)
    {
      RemoveSelectedRosterMembers();
    }

    private void positionComboEditor_EditValueChanged(object sender, EventArgs e)
    {
      // Posting the value, closing the editor and updating the row writes the chosen position into
      // the bound member at once, instead of when the user leaves the cell.
      lineupGrid.PostEditor();
      lineupGrid.CloseEditor();
      lineupGrid.UpdateCurrentRow();
    }
    #endregion

    #region "Properties"
    public EditModes EditMode
    {
      get
      {
        return editMode;
      }
      set
      {
        editMode = value;
      }
    }

    public TeamRoster EditingRoster
    {
      get
      {
        return editingRoster;
      }
      set
      {
        editingRoster = value;
      }
    }

    public Team EditingTeam
    {
      get
      {
        return editingTeam;
      }
      set
      {
        editingTeam = value;
      }
    }

    public Game EditingGame
    {
      get
      {
        return editingGame;
      }
      set
      {
        editingGame = value;
      }
    }

    public bool ShowXButton
    {
      get
      {
        return showXButton;
      }
      set
      {
        showXButton = value;
        if (value)
          removeFromLineupButton.Visible = true;
        else
          removeFromLineupButton.Visible = false;
      }
    }
    #endregion

    #region "Public Methods"
    /// <summary>
    /// Call this after setting EditingRoster; a null roster clears the grid, otherwise the grid is
    /// bound to the roster's member collection and redrawn.
    /// </summary>
    public void RefreshPlayersOnRosterList()
    {
      if (EditingRoster != null)
        lineupGridControl.DataSource = EditingRoster.RosterMembers;
      else
        lineupGridControl.DataSource = null;


      lineupGridControl.RefreshDataSource();
      
    }
    #endregion

    #region "Private Methods"
    private void RemoveSelectedRosterMembers()
    {
      // All player ids are read from the selected rows before the roster is changed.
      Collection<int> playersToRemove = new Collection<int>();
      foreach (int r in lineupGrid.GetSelectedRows())
        playersToRemove.Add((int)lineupGrid.GetRowCellValue(r, "PlayerOid"));

      RosterMember rosterMemberToRemove = null;
      foreach (int id in playersToRemove)
      {
        // Reset on each pass so an id with no matching member does not remove the previous match
        // again.
        rosterMemberToRemove = null;
        foreach (RosterMember member in EditingRoster.RosterMembers)
        {
          if (member.PlayerOid == id)
          {
            rosterMemberToRemove = member;
            break;
          }
        }

        if (rosterMemberToRemove != null)
        {
          // In both team modes the removed member is deleted as well as taken off the roster; in
          // GameEditor it is only detached.
          if (EditMode == EditModes.TeamEditor || EditMode == EditModes.StandAloneTeamEditor)
            EditingRoster.RosterMembers.DeleteObjectOnRemove = true;

          EditingRoster.RemoveMember(rosterMemberToRemove);
          // Reset after every removal so later removals elsewhere do not delete objects.
          EditingRoster.RosterMembers.DeleteObjectOnRemove = false;
        }
      }
      // Raised even when no selected id matched a member.
      DispatchLineupChangedEvent();
    }

    private void DispatchLineupChangedEvent()
    {
      if (lineupChanged != null)
        lineupChanged();
    }

    private void MoveSelectedRosterMembersDownward()
    {
      if (CanMovePlayersDown())
      {
        // Walks the selection from last to first, the reverse of the upward move, and fetches the
        // selected rows again on each step.
        for (int i = lineupGrid.SelectedRowsCount - 1; i >= 0; i--)
        {
          int r = lineupGrid.GetSelectedRows()[i];
          int id = (int)lineupGrid.GetRowCellValue(r, "PlayerOid");
          EditingRoster.AdjustBattingOrder(id, 1);
        }
        DispatchLineupChangedEvent();
      }
    }

    private void MoveSelectedRosterMembersUpward()
    {
      if (CanMovePlayersUp())
      {
        foreach (int r in lineupGrid.GetSelectedRows())
        {
          int id = (int)lineupGrid.GetRowCellValue(r, "PlayerOid");
          EditingRoster.AdjustBattingOrder(id, -1);
        }
        DispatchLineupChangedEvent();
      }
    }

    /// <summary>
    /// Blocks the move if any selected row holds the last slot, where BattingOrder equals the
    /// member count; with 9 members, a selected row at order 9 stops the move for the whole
    /// selection.
    /// </summary>
    private bool CanMovePlayersDown()
    {
      foreach (int r in lineupGrid.GetSelectedRows())
        if ((int)lineupGrid.GetRowCellValue(r, "BattingOrder") == editingRoster.RosterMembers.Count)
          return false;

      return true;
    }

    /// <summary>
    /// Blocks the move if any selected row already has BattingOrder 1, so no player is moved above
    /// the first slot.
    /// </summary>
    private bool CanMovePlayersUp()
    {
      foreach (int r in lineupGrid.GetSelectedRows())
        if ((int)lineupGrid.GetRowCellValue(r, "BattingOrder") == 1)
          return false;

      return true;
    }
    #endregion

    #region "Clean Up"

    protected override void Dispose( bool disposing )
		{
      // Managed children are disposed only on an explicit Dispose, not from a finalizer.
      if( disposing )
      {            
        if(components != null)
				  components.Dispose();   
      }
      base.Dispose( disposing );
	  }
    #endregion 

    #region Component Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LineupEditorXPOBased));
      this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
      this.removeFromLineupButton = new DevExpress.XtraEditors.SimpleButton();
      this.moveDownInLineupButton = new DevExpress.XtraEditors.SimpleButton();
      this.moveUpInLineupButton = new DevExpress.XtraEditors.SimpleButton();
      this.lineupGridControl = new DevExpress.XtraGrid.GridControl();
      this.lineupGrid = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.memberIDCol = new DevExpress.XtraGrid.Columns.GridColumn();
      this.playerOidCol = new DevExpress.XtraGrid.Columns.GridColumn();
      this.battingOrderCol = new DevExpress.XtraGrid.Columns.GridColumn();
      this.jerseyCol = new DevExpress.XtraGrid.Columns.GridColumn();
      this.playerNameCol = new DevExpress.XtraGrid.Columns.GridColumn();
      this.positionCol = new DevExpress.XtraGrid.Columns.GridColumn();
      this.positionComboEditor = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
      this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
      this.layoutControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.lineupGridControl)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lineupGrid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.positionComboEditor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
      this.SuspendLayout();
      // 
      // layoutControl1
      // 
      this.layoutControl1.AllowCustomizationMenu = false;
      this.layoutControl1.Controls.Add(this.removeFromLineupButton);
      this.layoutControl1.Controls.Add(this.moveDownInLineupButton);
      this.layoutControl1.Controls.Add(this.moveUpInLineupButton);
      this.layoutControl1.Controls.Add(this.lineupGridControl);
      this.layoutControl1.Cursor = System.Windows.Forms.Cursors.Default;
      this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl1.Location = new System.Drawing.Point(0, 0);
      this.layoutControl1.Name = "layoutControl1";
      this.layoutControl1.Root = this.layoutControlGroup1;
      this.layoutControl1.Size = new System.Drawing.Size(512, 391);
      this.layoutControl1.TabIndex = 0;
      this.layoutControl1.Text = "layoutControl1";
      // 
      // removeFromLineupButton
      // 
      this.removeFromLineupButton.Image = ((System.Drawing.Image)(resources.GetObject("removeFromLineupButton.Image")));
      this.removeFromLineupButton.Location = new System.Drawing.Point(475, 92);
      this.removeFromLineupButton.Name = "removeFromLineupButton";
      this.removeFromLineupButton.Size = new System.Drawing.Size(32, 32);
      this.removeFromLineupButton.StyleController = this.layoutControl1;
      this.removeFromLineupButton.TabIndex = 7;
      this.removeFromLineupButton.Click += new System.EventHandler(this.removeFromLineupButton_Click);
      // 
      // moveDownInLineupButton
      // 
      this.moveDownInLineupButton.Image = ((System.Drawing.Image)(resources.GetObject("moveDownInLineupButton.Image")));
      this.moveDownInLineupButton.Location = new System.Drawing.Point(475, 49);
      this.moveDownInLineupButton.Name = "moveDownInLineupButton";
      this.moveDownInLineupButton.Size = new System.Drawing.Size(32, 32);
      this.moveDownInLineupButton.StyleController = this.layoutControl1;
      this.moveDownInLineupButton.TabIndex = 6;
      this.moveDownInLineupButton.Click += new System.EventHandler(this.moveDownInLineupButton_Click);
      // 
      // moveUpInLineupButton
      // 
      this.moveUpInLineupButton.Image = ((System.Drawing.Image)(resources.GetObject("moveUpInLineupButton.Image")));
      this.moveUpInLineupButton.Location = new System.Drawing.Point(475, 6);
      this.moveUpInLineupButton.Name = "moveUpInLineupButton";
      this.moveUpInLineupButton.Size = new System.Drawing.Size(32, 32);
      this.moveUpInLineupButton.StyleController = this.layoutControl1;
      this.moveUpInLineupButton.TabIndex = 5;
      this.moveUpInLineupButton.Click += new System.EventHandler(this.moveUpInLineupButton_Click);
      // 
      // lineupGridControl
      // 
      this.lineupGridControl.EmbeddedNavigator.Name = "";
      this.lineupGridControl.Location = new System.Drawing.Point(6, 6);
      this.lineupGridControl.MainView = this.lineupGrid;
      this.lineupGridControl.Name = "lineupGridControl";
      this.lineupGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.positionComboEditor});
      this.lineupGridControl.Size = new System.Drawing.Size(458, 380);
      this.lineupGridControl.TabIndex = 4;
      this.lineupGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.lineupGrid});
      // 
      // lineupGrid
      // 
      this.lineupGrid.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.memberIDCol,
            this.playerOidCol,
            this.battingOrderCol,
            this.jerseyCol,
            this.playerNameCol,
            this.positionCol});
      this.lineupGrid.GridControl = this.lineupGridControl;
      this.lineupGrid.Name = "lineupGrid";
      this.lineupGrid.OptionsDetail.EnableMasterViewMode = false;
      this.lineupGrid.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.lineupGrid.OptionsSelection.MultiSelect = true;
      this.lineupGrid.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
      this.lineupGrid.OptionsView.ShowGroupPanel = false;
      this.lineupGrid.OptionsView.ShowIndicator = false;
      this.lineupGrid.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.battingOrderCol, DevExpress.Data.ColumnSortOrder.Ascending)});
      // 
      // memberIDCol
      // 
      this.memberIDCol.Caption = "ID";
      this.memberIDCol.FieldName = "Oid";
      this.memberIDCol.Name = "memberIDCol";
      this.memberIDCol.OptionsColumn.AllowEdit = false;
      // 
      // playerOidCol
      // 
      this.playerOidCol.Caption = "PlayerOid";
      this.playerOidCol.FieldName = "PlayerOid";
      this.playerOidCol.Name = "playerOidCol";
      // 
      // battingOrderCol
      // 
      this.battingOrderCol.Caption = "Order";
      this.battingOrderCol.FieldName = "BattingOrder";
      this.battingOrderCol.Name = "battingOrderCol";
      this.battingOrderCol.OptionsColumn.AllowEdit = false;
      this.battingOrderCol.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
      this.battingOrderCol.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
      this.battingOrderCol.Visible = true;
      this.battingOrderCol.VisibleIndex = 0;
      this.battingOrderCol.Width = 60;
      // 
      // jerseyCol
      // 
      this.jerseyCol.Caption = "#";
      this.jerseyCol.FieldName = "JerseyNumber";
      this.jerseyCol.Name = "jerseyCol";
      this.jerseyCol.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
      this.jerseyCol.Visible = true;
      this.jerseyCol.VisibleIndex = 1;
      this.jerseyCol.Width = 45;
      // 
      // playerNameCol
      // 
      this.playerNameCol.Caption = "Player Name";
      this.playerNameCol.FieldName = "PlayerName";
      this.playerNameCol.Name = "playerNameCol";
      this.playerNameCol.OptionsColumn.AllowEdit = false;
      this.playerNameCol.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
      this.playerNameCol.Visible = true;
      this.playerNameCol.VisibleIndex = 2;
      this.playerNameCol.Width = 195;
      // 
      // positionCol
      // 
      this.positionCol.Caption = "Position";
      this.positionCol.ColumnEdit = this.positionComboEditor;
      this.positionCol.FieldName = "PositionName";
      this.positionCol.Name = "positionCol";
      this.positionCol.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
      this.positionCol.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
      this.positionCol.Visible = true;
      this.positionCol.VisibleIndex = 3;
      this.positionCol.Width = 152;
      // 
      // positionComboEditor
      // 
      this.positionComboEditor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.positionComboEditor.DropDownItemHeight = 15;
      this.positionComboEditor.HideSelection = false;
      this.positionComboEditor.ImmediatePopup = true;
      this.positionComboEditor.Items.AddRange(new object[] {
            "Not a Starter",
            "Pitcher",
            "Catcher",
            "First Baseman",
            "Second Baseman",
            "Short Stop",
            "Third Baseman",
            "Left Fielder",
            "Center Fielder",
            "Right Fielder",
            "Short Fielder",
            "Designated Hitter"});
      this.positionComboEditor.Name = "positionComboEditor";
      this.positionComboEditor.PopupFormMinSize = new System.Drawing.Size(100, 100);
      this.positionComboEditor.PopupSizeable = true;
      this.positionComboEditor.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.positionComboEditor.EditValueChanged += new System.EventHandler(this.positionComboEditor_EditValueChanged);
      // 
      // layoutControlGroup1
      // 
      this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
      this.layoutControlGroup1.GroupBordersVisible = false;
      this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4});
      this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
      this.layoutControlGroup1.Name = "layoutControlGroup1";
      this.layoutControlGroup1.Size = new System.Drawing.Size(512, 391);
      this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.layoutControlGroup1.Text = "layoutControlGroup1";
      this.layoutControlGroup1.TextVisible = false;
      // 
      // layoutControlItem1
      // 
      this.layoutControlItem1.Control = this.lineupGridControl;
      this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
      this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItem1.Name = "layoutControlItem1";
      this.layoutControlItem1.Size = new System.Drawing.Size(469, 391);
      this.layoutControlItem1.Text = "layoutControlItem1";
      this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Left;
      this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem1.TextToControlDistance = 0;
      this.layoutControlItem1.TextVisible = false;
      // 
      // layoutControlItem2
      // 
      this.layoutControlItem2.Control = this.moveUpInLineupButton;
      this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
      this.layoutControlItem2.Location = new System.Drawing.Point(469, 0);
      this.layoutControlItem2.MaxSize = new System.Drawing.Size(43, 43);
      this.layoutControlItem2.MinSize = new System.Drawing.Size(43, 43);
      this.layoutControlItem2.Name = "layoutControlItem2";
      this.layoutControlItem2.Size = new System.Drawing.Size(43, 43);
      this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem2.Text = "layoutControlItem2";
      this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Left;
      this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem2.TextToControlDistance = 0;
      this.layoutControlItem2.TextVisible = false;
      // 
      // layoutControlItem3
      // 
      this.layoutControlItem3.Control = this.moveDownInLineupButton;
      this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
      this.layoutControlItem3.Location = new System.Drawing.Point(469, 43);
      this.layoutControlItem3.MaxSize = new System.Drawing.Size(43, 43);
      this.layoutControlItem3.MinSize = new System.Drawing.Size(43, 43);
      this.layoutControlItem3.Name = "layoutControlItem3";
      this.layoutControlItem3.Size = new System.Drawing.Size(43, 43);
      this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem3.Text = "layoutControlItem3";
      this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Left;
      this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem3.TextToControlDistance = 0;
      this.layoutControlItem3.TextVisible = false;
      // 
      // layoutControlItem4
      // 
      this.layoutControlItem4.Control = this.removeFromLineupButton;
      this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
      this.layoutControlItem4.Location = new System.Drawing.Point(469, 86);
      this.layoutControlItem4.MaxSize = new System.Drawing.Size(43, 43);
      this.layoutControlItem4.MinSize = new System.Drawing.Size(43, 43);
      this.layoutControlItem4.Name = "layoutControlItem4";
      this.layoutControlItem4.Size = new System.Drawing.Size(43, 305);
      this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem4.Text = "layoutControlItem4";
      this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Left;
      this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem4.TextToControlDistance = 0;
      this.layoutControlItem4.TextVisible = false;
      // 
      // LineupEditorXPOBased
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.layoutControl1);
      this.Name = "LineupEditorXPOBased";
      this.Size = new System.Drawing.Size(512, 391);
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
      this.layoutControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.lineupGridControl)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lineupGrid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.positionComboEditor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
      this.ResumeLayout(false);

    }

    /// <summary>
    /// InitializeComponent never assigns this, which is why Dispose checks it for null.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraLayout.LayoutControl layoutControl1;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private DevExpress.XtraGrid.GridControl lineupGridControl;
    private DevExpress.XtraGrid.Views.Grid.GridView lineupGrid;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private DevExpress.XtraEditors.SimpleButton moveUpInLineupButton;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    private DevExpress.XtraEditors.SimpleButton removeFromLineupButton;
    private DevExpress.XtraEditors.SimpleButton moveDownInLineupButton;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    private DevExpress.XtraGrid.Columns.GridColumn memberIDCol;
    private DevExpress.XtraGrid.Columns.GridColumn battingOrderCol;
    private DevExpress.XtraGrid.Columns.GridColumn jerseyCol;
    private DevExpress.XtraGrid.Columns.GridColumn playerNameCol;
    private DevExpress.XtraGrid.Columns.GridColumn positionCol;
    private DevExpress.XtraEditors.Repository.RepositoryItemComboBox positionComboEditor;
    private DevExpress.XtraGrid.Columns.GridColumn playerOidCol;
    #endregion
  }
}
