/*
 * Shows one lineup slot of a scorebook grid as a vertical stack of rows, one row for each player
 * who has held the slot. Each row is a DevExpress ButtonEdit with jersey, "Sub" and position
 * buttons. Every entry point looks up players in the away roster when
 * ScorebookGlobals.CurrentGame.TopOfInning is true and in the home roster otherwise, builds a row
 * with CreateButtonEdit, and places it under the previous row with GetNextButtonLocation. Clicking
 * a jersey button edits the roster member's jersey number in place. Clicking Sub or the position
 * button opens a LineupChange dialog, and its result is passed on through one of five events for
 * subscribers to apply. Several methods treat the last control in
 * playerCellScrollableArea.Controls as the newest, current row, so the order in which rows are
 * added matters.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using StatChampDataLayer.StatChampDataObjects;
using static StatChampDataLayer.StatChampDataObjects.CommonEnumerations;
using StatChampDataLayer.StatChampDataObjects.GameChildren;
using System.Collections.ObjectModel;
using StatChampDataLayer.StatChampDataObjects.TeamChildren;
using LanviTec.Forms.GameEntry.Common;
using System.ComponentModel;

namespace LanviTec.CustomComponents.Scorebook
{
  /// <summary>
  /// The minimum and maximum size both fix the control at 200 by 64, which leaves a 196 by 60
  /// scroll area, so three 20-pixel rows fit and a fourth starts scrolling.
  /// </summary>
  public class PlayerInformationControl : XtraUserControl
  {
    #region Designer fields

    private IContainer components = null;
    private PanelControl panelControl1;
    internal XtraScrollableControl playerCellScrollableArea;

    #endregion

    #region Private constants and fields

    /// <summary>
    /// The width matches the scroll area, and the height of 20 is the vertical step between rows in
    /// GetNextButtonLocation.
    /// </summary>
    private Size defaultEditButtonSize = new Size(196, 20);
    private ClassicScorebookGridController parentController;
    /// <summary>
    /// Handed to every LineupChange dialog opened from a row; it stays null when the parameterless
    /// constructor is used.
    /// </summary>
    private UndoManager undoManager;
    private bool topOfInning = true;
    /// <summary>
    /// Oid of the player in the newest row, set by the change methods and by AddNewChange; -1 until
    /// one of them adds a row.
    /// </summary>
    private int currentPlayer = -1;
    private int rowIndex;
    private Collection<PlayerChangeEX> playerChanges = new Collection<PlayerChangeEX>();

    #endregion

    #region Constructor and disposer

    public PlayerInformationControl()
    {
      InitializeComponent();
    }
    public PlayerInformationControl(UndoManager undoManager)
    {
      InitializeComponent();
      this.undoManager = undoManager;
    }
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #endregion

    #region Component Designer generated code

    private void InitializeComponent()
    {
      this.playerCellScrollableArea = new XtraScrollableControl();
      this.panelControl1 = new PanelControl();
      ((ISupportInitialize)(this.panelControl1)).BeginInit();
      this.panelControl1.SuspendLayout();
      this.SuspendLayout();
      // 
      // playerCellScrollableArea
      // 
      this.playerCellScrollableArea.Dock = DockStyle.Fill;
      this.playerCellScrollableArea.Location = new Point(2, 2);
      this.playerCellScrollableArea.Margin = new Padding(0);
      this.playerCellScrollableArea.Name = "playerCellScrollableArea";
      this.playerCellScrollableArea.Size = new Size(196, 60);
      this.playerCellScrollableArea.TabIndex = 0;
      // 
      // panelControl1
      // 
      this.panelControl1.Controls.Add(this.playerCellScrollableArea);
      this.panelControl1.Dock = DockStyle.Fill;
      this.panelControl1.Location = new Point(0, 0);
      this.panelControl1.Margin = new Padding(0);
      this.panelControl1.Name = "panelControl1";
      this.panelControl1.Size = new Size(200, 64);
      this.panelControl1.TabIndex = 1;
      // 
      // PlayerInformationControl
      // 
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Controls.Add(this.panelControl1);
      this.Margin = new Padding(0);
      this.MaximumSize = new Size(200, 64);
      this.MinimumSize = new Size(200, 64);
      this.Name = "PlayerInformationControl";
      this.Size = new Size(200, 64);
      ((ISupportInitialize)(this.panelControl1)).EndInit();
      this.panelControl1.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion

    #region Public properties

    public int RowIndex
    {
      set { rowIndex = value; }
      get { return rowIndex; }
    }
    internal int CurrentPlayer
    {
      get { return currentPlayer; }
      set { currentPlayer = value; }
    }
    internal Collection<PlayerChangeEX> PlayerChanges
    {
      get { return playerChanges; }
      set { playerChanges = value; }
    }

    #endregion

    #region Delegates

    /// <summary>
    /// The change is passed by ref so a subscriber can alter or replace it; the control itself
    /// always passes false for preSetChange and revolvingLineup.
    /// </summary>
    public delegate void SubstitutionMadeEventHandler(ref PlayerChangeEX change, PlayerInformationControl playerInfoControl, bool preSetChange);
    public delegate void PositionChangeMadeEventHandler(ref PlayerChangeEX change, PlayerInformationControl playerInfoControl, bool preSetChange);
    public delegate void PositionSwapMadeEventHandler(ref PlayerChangeEX change, PlayerInformationControl playerInfoControl, bool revolvingLineup, bool preSetChange);
    public delegate void PinchRunnerEventHandler(ref PlayerChangeEX change, PlayerInformationControl playerInfoControl, bool revolvingLineup, bool preSetChange);
    public delegate void PinchHitterEventHandler(ref PlayerChangeEX change, PlayerInformationControl playerInfoControl, bool revolvingLineup, bool preSetChange);

    #endregion

    #region Public events

    /// <summary>
    /// These events are raised only from HandleLineupChange, after a LineupChange dialog closes
    /// with OK.
    /// </summary>
    public event SubstitutionMadeEventHandler SubstitutionMade;
    public event PositionChangeMadeEventHandler PositionChangeMade;
    public event PositionSwapMadeEventHandler PositionSwapMade;
    public event PinchRunnerEventHandler PinchRunnerAdded;
    public event PinchHitterEventHandler PinchHitterAdded;
    #endregion

    #region Public methods

    /// <summary>
    /// Takes the first batting-roster member whose Oid equals PlayerOneOid. A row is added only
    /// when one is found and ChangeType is StartingPlayer; otherwise nothing changes.
    /// </summary>
    public void StarterPlayerChange(ref PlayerChangeEX change, int inning)
    {

      RosterMemberEX rm = null;
      Collection<RosterMemberEX> p = null;
      if (ScorebookGlobals.CurrentGame.TopOfInning)
      {
        p = ScorebookGlobals.AwayRoster.RosterMembers;
      }
      else
      {
        p = ScorebookGlobals.HomeRoster.RosterMembers;
      }
      foreach (RosterMemberEX member in p)
      {
        if (member.PlayerOid == change.PlayerOneOid)
        {
          rm = member;
          break;
        }
      }
      if (rm != null)
      {
        ButtonEdit be = null;
        if (change.ChangeType == PlayerChangeTypes.StartingPlayer)
        {
          // Passing true for starter makes the position caption end in "/S" and the tooltip read
          // "Started at", so the inning passed here is not shown.
          be = CreateButtonEdit(rm.JerseyNumber,
                                rm.PlayerName, true, change.InningNumber,
                                (int)change.PlayerOneNewPosition);

          be.Tag = rm.PlayerOid;
          be.Location = GetNextButtonLocation();
          currentPlayer = rm.PlayerOid;
          DisableEditButtons();
          playerCellScrollableArea.Controls.Add(be);
        }
      }
    }
    /// <summary>
    /// Shows the incoming player, PlayerTwoOid, at PlayerTwoNewPosition. The lookup loop does not
    /// break, so if several members match, the last one is used. A row is added only for the
    /// Substitution change type.
    /// </summary>
    public void SubstitutionPlayerChange(ref PlayerChangeEX change, int inning)
    {
      RosterMemberEX rm = null;
      Collection<RosterMemberEX> p = null;
      if (ScorebookGlobals.CurrentGame.TopOfInning)
      {
        p = ScorebookGlobals.AwayRoster.RosterMembers;
      }
      else
      {
        p = ScorebookGlobals.HomeRoster.RosterMembers;
      }
      foreach (RosterMemberEX member in p)
      {
        if (member.PlayerOid == change.PlayerTwoOid)
        {
          rm = member;
        }
      }
      if (rm != null)
      {
        ButtonEdit be = null;
        if (change.ChangeType == PlayerChangeTypes.Substitution)
        {
          // With starter false, the position caption gets the change's inning; for example, inning
          // 6 gives the abbreviation followed by "/6".
          be = CreateButtonEdit(rm.JerseyNumber,
                                rm.PlayerName,
                                false, change.InningNumber,
                                (int)change.PlayerTwoNewPosition);

          be.Tag = rm.PlayerOid;
          be.Location = GetNextButtonLocation();
          currentPlayer = rm.PlayerOid;
          DisableEditButtons();
          playerCellScrollableArea.Controls.Add(be);
        }
      }
    }
    /// <summary>
    /// Follows the same lookup and row-building steps as SubstitutionPlayerChange, but acts only on
    /// the PinchHitter change type.
    /// </summary>
    public void PinchHitterPlayerChange(ref PlayerChangeEX change, int inning)
    {
      RosterMemberEX rm = null;
      Collection<RosterMemberEX> p = null;
      if (ScorebookGlobals.CurrentGame.TopOfInning)
      {
        p = ScorebookGlobals.AwayRoster.RosterMembers;
      }
      else
      {
        p = ScorebookGlobals.HomeRoster.RosterMembers;
      }
      foreach (RosterMemberEX member in p)
      {
        if (member.PlayerOid == change.PlayerTwoOid)
        {
          rm = member;
        }
      }
      if (rm != null)
      {
        ButtonEdit be = null;
        if (change.ChangeType == PlayerChangeTypes.PinchHitter)
        {
          be = CreateButtonEdit(rm.JerseyNumber,
                                rm.PlayerName,
                                false, change.InningNumber,
                                (int)change.PlayerTwoNewPosition);

          be.Tag = rm.PlayerOid;
          be.Location = GetNextButtonLocation();
          currentPlayer = rm.PlayerOid;
          DisableEditButtons();
          playerCellScrollableArea.Controls.Add(be);
        }
      }
    }
    /// <summary>
    /// Follows the same lookup and row-building steps as SubstitutionPlayerChange, but acts only on
    /// the PinchRunner change type.
    /// </summary>
    public void PinchRunnerPlayerChange(ref PlayerChangeEX change, int inning)
    {
      RosterMemberEX rm = null;
      Collection<RosterMemberEX> p = null;
      if (ScorebookGlobals.CurrentGame.TopOfInning)
      {
        p = ScorebookGlobals.AwayRoster.RosterMembers;
      }
      else
      {
        p = ScorebookGlobals.HomeRoster.RosterMembers;
      }
      foreach (RosterMemberEX member in p)
      {
        if (member.PlayerOid == change.PlayerTwoOid)
        {
          rm = member;
        }
      }
      if (rm != null)
      {
        ButtonEdit be = null;
        if (change.ChangeType == PlayerChangeTypes.PinchRunner)
        {
          be = CreateButtonEdit(rm.JerseyNumber,
                                rm.PlayerName,
                                false, change.InningNumber,
                                (int)change.PlayerTwoNewPosition);

          be.Tag = rm.PlayerOid;
          be.Location = GetNextButtonLocation();
          currentPlayer = rm.PlayerOid;
          DisableEditButtons();
          playerCellScrollableArea.Controls.Add(be);
        }
      }
    }

    #endregion

    #region Private methods

    /// <summary>
    /// Builds an unplaced row. The caller sets Location and Tag, and Tag must hold the player's Oid
    /// as an int because the click handler casts it back.
    /// </summary>
    private ButtonEdit CreateButtonEdit(string jerseyNumber, string playerName,
                                        bool starter, int inning, int position)
    {
      ButtonEdit b = new ButtonEdit();
      EditorButton jerseyButton = new EditorButton(ButtonPredefines.Glyph);
      EditorButton lineupButton = new EditorButton(ButtonPredefines.Glyph);
      EditorButton positionButton = new EditorButton(ButtonPredefines.Glyph);
      // The count is taken before this row is added. While fewer than four rows exist, the width
      // is 196. From the fifth row on, the width is 176, matching the rows that AddNewChange or
      // AddPastButton narrowed once the fourth was added.
      if (playerCellScrollableArea.Controls.Count >= 4)
      {
        b.Size = new Size(this.defaultEditButtonSize.Width - 20,
                        this.defaultEditButtonSize.Height);
      }
      else
      {
        b.Size = defaultEditButtonSize;
      }
      // Hiding the text editor leaves the player name as a label that cannot be typed into, with
      // only the three buttons clickable.
      b.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
      b.Text += playerName;
      b.SuperTip = new DevExpress.Utils.SuperToolTip();
      b.Properties.Buttons.Clear();
      // This order fixes the button indexes: 0 is Sub, 1 is position and 2 is jersey.
      // PlayerInfoButtonClicked and the position updates in AddNewChange depend on these indexes.
      b.Properties.Buttons.AddRange(new EditorButton[] { lineupButton, 
          positionButton, jerseyButton});
      // Draws the jersey button at the left edge; its index in Buttons is still 2.
      jerseyButton.IsLeft = true;
      lineupButton.Caption = "Sub";
      lineupButton.SuperTip = new DevExpress.Utils.SuperToolTip();
      lineupButton.SuperTip.Items.Add("Click to make a substitution.");

      positionButton.Caption = Player.GetFieldingPositionAbbreviation((FieldingPositions)position);
      positionButton.SuperTip = new DevExpress.Utils.SuperToolTip();
      positionButton.SuperTip.Items.Add("Click to make a position change.");

      // A null or empty jersey number is shown as "#?". Any other number is trimmed of surrounding
      // whitespace.
      if (String.IsNullOrEmpty(jerseyNumber))
      {
        jerseyButton.Caption = "#?";
      }
      else
      {
        jerseyButton.Caption = jerseyNumber.Trim();
      }
      jerseyButton.SuperTip = new DevExpress.Utils.SuperToolTip();
      jerseyButton.SuperTip.Items.Add("Click to change jersey number.");

      // The jersey button is the only one given a Tag, and PlayerInfoButtonClicked uses that Tag
      // to tell it apart from the lineup buttons.
      jerseyButton.Tag = "JerseyButton";
      // The caption becomes the position abbreviation plus "/S" for a starter, or plus "/" and the
      // inning number otherwise, such as "/7" for inning 7.
      if (starter)
      {
        positionButton.Caption += "/S";
      }
      else
      {
        positionButton.Caption += "/" + inning.ToString();
      }
      // The tooltip holds the title at index 0 and one description line at index 1. AddNewChange
      // replaces index 1 when the position changes.
      b.SuperTip.Items.AddTitle(b.Text);
      if (starter)
      {
        b.SuperTip.Items.Add("Started at " + Player.GetFieldingPositionAbbreviation((FieldingPositions)position));
      }
      else
      {
        b.SuperTip.Items.Add("Moved to " + Player.GetFieldingPositionAbbreviation((FieldingPositions)position) + " in inning " + inning.ToString());
      }
      // Every row uses this one handler; the sender tells it which row was clicked.
      b.ButtonClick +=
        new ButtonPressedEventHandler(PlayerInfoButtonClicked);
      return b;
    }
    /// <summary>
    /// Stacks rows 20 pixels apart below the last control. For example, with rows at Y 0 and 20,
    /// the next row goes at Y 40. This assumes the last control in the collection is the lowest
    /// row.
    /// </summary>
    private Point GetNextButtonLocation()
    {
      if (playerCellScrollableArea.Controls.Count == 0)
      {
        return new Point(0, 0);
      }
      else
      {
        return new Point
          (0, playerCellScrollableArea.Controls[playerCellScrollableArea.Controls.Count - 1].Location.Y +
          defaultEditButtonSize.Height);
      }
    }
    private void PlayerInfoButtonClicked(object sender, ButtonPressedEventArgs e)
    {
      ButtonEdit be = (ButtonEdit)sender;
      // Only the jersey button carries a string Tag, so any other click here came from Sub or the
      // position button.
      if (e.Button.Tag is string)
      {
        ChangeJerseyNumberForm jf = new ChangeJerseyNumberForm();
        // Opens the jersey dialog at the mouse pointer.
        jf.Location = Cursor.Position;
        if (jf.ShowDialog() == DialogResult.OK)
        {
          // The player is read from the row that was clicked.
          int pOid = (int)be.Tag;
          TeamRosterEX roster = null;

          if (ScorebookGlobals.CurrentGame.TopOfInning)
          {
            roster = ScorebookGlobals.AwayRoster;
          }
          else
          {
            roster = ScorebookGlobals.HomeRoster;
          }
          // If the Oid is not found in the batting roster, the dialog's number is discarded and
          // the caption stays as it was.
          RosterMemberEX rm = roster.GetRosterMember(pOid);
          if (rm != null)
          {
            rm.JerseyNumber = jf.NewNumber;
            e.Button.Caption = rm.JerseyNumber;
          }
        }
      }
      else //Must be a lineup change button
      {
        LineupChange lc = new LineupChange();
        lc.SetUndoManager(undoManager);
        Collection<RosterMemberEX> roster = null;
        // The row's Tag holds the player Oid, set when the row was created.
        int playerOid =
          (int)be.Tag;
        FieldingPositions playerPosition = FieldingPositions.Undefined;
        if (ScorebookGlobals.CurrentGame.TopOfInning)
        {
          roster = ScorebookGlobals.AwayRoster.RosterMembers;
        }
        else
        {
          roster = ScorebookGlobals.HomeRoster.RosterMembers;
        }
        // The position comes from the roster entry, not the button caption. If no member matches,
        // Undefined is passed to the dialog.
        for (int i = 0; i < roster.Count; i++)
        {
          if (roster[i].PlayerOid == playerOid)
          {

            playerPosition = roster[i].Position;
          }
        }
        lc.SetGame(ScorebookGlobals.CurrentGame.TopOfInning, playerOid,
                   playerPosition);
        lc.ReturnedChange = new PlayerChangeEX();
        // Index 0 is Sub and index 1 is the position button. The preset type is only a starting
        // value, because HandleLineupChange dispatches on whatever type the dialog returns.
        if (e.Button.Index == 0)
        {
          lc.ReturnedChange.ChangeType = PlayerChangeTypes.Substitution;
        }
        else
          if (e.Button.Index == 1)
          {
            lc.ReturnedChange.ChangeType = PlayerChangeTypes.PositionChange;
          }
        lc.ShowDialog();
        // A cancelled dialog raises no event, and the control's rows stay unchanged.
        if (lc.DialogResult == DialogResult.OK)
        {
          HandleLineupChange(lc.ReturnedChange);
        }
      }
    }
    /// <summary>
    /// Maps each of five change types to its event. An event with no subscribers is skipped, and
    /// any other type, such as StartingPlayer, raises nothing.
    /// </summary>
    private void HandleLineupChange(PlayerChangeEX change)
    {
      switch (change.ChangeType)
      {
        case PlayerChangeTypes.PositionChange:
          if (PositionChangeMade != null)
          {
            PositionChangeMade(ref change, this, false);
          }
          break;
        case PlayerChangeTypes.Substitution:
          if (SubstitutionMade != null)
          {
            SubstitutionMade(ref change, this, false);
          }
          break;
        case PlayerChangeTypes.PositionSwap:
          if (PositionSwapMade != null)
          {
            PositionSwapMade(ref change, this, false, false);
          }
          break;
        case PlayerChangeTypes.PinchRunner:
          if (PinchRunnerAdded != null)
          {
            PinchRunnerAdded(ref change, this, false, false);
          }
          break;
        case PlayerChangeTypes.PinchHitter:
          if (PinchHitterAdded != null)
          {
            PinchHitterAdded(ref change, this, false, false);
          }
          break;
      }
    }

    /// <summary>
    /// Applies a confirmed change to the cell. Substitution and pinch types add a row for player
    /// two. Position change and swap only relabel the current row. Players are loaded from the XPO
    /// default session, and player two is looked up only when PlayerTwoOid is 1 or more.
    /// </summary>
    internal void AddNewChange(ref PlayerChangeEX change, int inningNumber,
      bool affectsPlayerTwo)
    {

      Player playerOne =
        Session.DefaultSession.GetObjectByKey<Player>(change.PlayerOneOid);
      Player playerTwo = null;
      RosterMemberEX rm = null, rm2 = null;
      if (ScorebookGlobals.CurrentGame.TopOfInning)
      {
        rm = ScorebookGlobals.AwayRoster.GetRosterMember(change.PlayerOneOid);

      }
      else
      {
        rm = ScorebookGlobals.HomeRoster.GetRosterMember(change.PlayerOneOid);
      }

      if (change.PlayerTwoOid >= 1)
      {
        playerTwo =
          Session.DefaultSession.GetObjectByKey<Player>(change.PlayerTwoOid);
        if (ScorebookGlobals.CurrentGame.TopOfInning)
        {
          rm2 = ScorebookGlobals.AwayRoster.GetRosterMember(change.PlayerTwoOid);

        }
        else
        {
          rm2 = ScorebookGlobals.HomeRoster.GetRosterMember(change.PlayerTwoOid);
        }
      }
      switch (change.ChangeType)
      {
        case PlayerChangeTypes.Substitution:
        case PlayerChangeTypes.PinchRunner:
        case PlayerChangeTypes.PinchHitter:
          // Requires PlayerTwoOid of at least 1, a player found in the session and a member in the
          // batting roster; if either lookup returns null, a NullReferenceException is thrown
          // here.
          ButtonEdit be = CreateButtonEdit(rm2.JerseyNumber, playerTwo.Name,
                                           false, inningNumber,
                                           (int)change.PlayerTwoNewPosition);
          be.Location = GetNextButtonLocation();
          be.Tag = change.PlayerTwoOid;
          currentPlayer = change.PlayerTwoOid;
          // Rows are disabled before the new one is added, so only the newest row stays clickable.
          // The click handler acts on the row that was clicked.
          DisableEditButtons();
          playerCellScrollableArea.Controls.Add(be);
          // Example: the fourth row is created while three exist, so it is 196 wide; this loop
          // then narrows all four rows to 176. Later rows are created at 176 by CreateButtonEdit,
          // and the loop does not run again because the count is then past 4.
          if (playerCellScrollableArea.Controls.Count == 4)
          {
            for (int i = 0; i < playerCellScrollableArea.Controls.Count; i++)
            {
              playerCellScrollableArea.Controls[i].Size =
                 new Size(playerCellScrollableArea.Controls[i].Width - 20,
                          playerCellScrollableArea.Controls[i].Height);
            }
          }
          break;
        case PlayerChangeTypes.PositionChange:
          // Changes the newest row in place instead of adding one, so at least one row must
          // already exist.
          ButtonEdit tPositionChange = GetCurrentButtonEdit();
          tPositionChange.Properties.Buttons[1].Caption =
            Convert.ToString(
            Player.GetFieldingPositionAbbreviation(change.PlayerOneNewPosition) +
            "/" + inningNumber.ToString());
          // Removing index 1 drops the old description and keeps the title, and the new line takes
          // index 1 again, so repeated changes keep two items.
          tPositionChange.SuperTip.Items.RemoveAt(1);
          tPositionChange.SuperTip.Items.Add("Position changed to " +
              Player.GetFieldingPositionAbbreviation(change.PlayerOneNewPosition) +
              " in inning " + inningNumber.ToString());
          break;
        case PlayerChangeTypes.PositionSwap:
          ButtonEdit tPositionSwap = GetCurrentButtonEdit();
          // In a swap, affectsPlayerTwo picks which player's new position this cell shows, in the
          // caption and in the one current tooltip line.
          FieldingPositions swappedTo = affectsPlayerTwo ? change.PlayerTwoNewPosition : change.PlayerOneNewPosition;
          tPositionSwap.Properties.Buttons[1].Caption =
            Convert.ToString(
            Player.GetFieldingPositionAbbreviation(swappedTo) +
            "/" + inningNumber.ToString());
          tPositionSwap.SuperTip.Items.RemoveAt(1);
          tPositionSwap.SuperTip.Items.Add("Position changed to " +
              Player.GetFieldingPositionAbbreviation(swappedTo) +
              " in inning " + inningNumber.ToString());
          break;
      }
    }
    /// <summary>
    /// Rebuilds a row for player one from an existing change, using PlayerOneIsStarter to choose
    /// between "/S" and the inning. Unlike AddNewChange, it does not disable earlier rows or set
    /// currentPlayer.
    /// </summary>
    internal void AddPastButton(ref PlayerChangeEX change, int inningNumber,
      bool affectsPlayerTwo)
    {

      Player playerOne =
        Session.DefaultSession.GetObjectByKey<Player>(change.PlayerOneOid);
      Player playerTwo = null;
      RosterMemberEX rm = null, rm2 = null;
      if (ScorebookGlobals.CurrentGame.TopOfInning)
      {
        rm = ScorebookGlobals.AwayRoster.GetRosterMember(change.PlayerOneOid);

      }
      else
      {
        rm = ScorebookGlobals.HomeRoster.GetRosterMember(change.PlayerOneOid);
      }

      if (change.PlayerTwoOid >= 1)
      {
        playerTwo =
          Session.DefaultSession.GetObjectByKey<Player>(change.PlayerTwoOid);
        if (ScorebookGlobals.CurrentGame.TopOfInning)
        {
          rm2 = ScorebookGlobals.AwayRoster.GetRosterMember(change.PlayerTwoOid);

        }
        else
        {
          rm2 = ScorebookGlobals.HomeRoster.GetRosterMember(change.PlayerTwoOid);
        }
      }

      // Requires player one in both the session and the batting roster; otherwise rm or playerOne
      // is null and this line throws.
      ButtonEdit be = CreateButtonEdit(rm.JerseyNumber, playerOne.Name,
                                       change.PlayerOneIsStarter, inningNumber,
                                       (int)change.PlayerOneNewPosition);
      be.Location = GetNextButtonLocation();
      be.Tag = change.PlayerOneOid;
      playerCellScrollableArea.Controls.Add(be);
      if (playerCellScrollableArea.Controls.Count == 4)
      {
        for (int i = 0; i < playerCellScrollableArea.Controls.Count; i++)
        {
          playerCellScrollableArea.Controls[i].Size =
             new Size(playerCellScrollableArea.Controls[i].Width - 20,
                      playerCellScrollableArea.Controls[i].Height);
        }
      }
    }
    /// <summary>
    /// The newest row is the last control added. An empty collection throws
    /// ArgumentOutOfRangeException, and any child that is not a ButtonEdit makes the cast fail.
    /// </summary>
    private ButtonEdit GetCurrentButtonEdit()
    {
      return (ButtonEdit)playerCellScrollableArea.Controls[playerCellScrollableArea.Controls.Count - 1];
    }
    /// <summary>
    /// Disables every row present at the time of the call, including rows added by AddPastButton.
    /// </summary>
    private void DisableEditButtons()
    {
      foreach (Control c in playerCellScrollableArea.Controls)
      {
        c.Enabled = false;
      }
    }
    #endregion
  }
}
