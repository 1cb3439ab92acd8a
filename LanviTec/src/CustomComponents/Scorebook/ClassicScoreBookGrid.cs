/*
 * Builds and rebuilds one half's scorecard from ScorebookGlobals.CurrentGame, and turns clicks on
 * it into edits of that game. ResetScorebookGrid clears every control, then BuildGrid adds a
 * header row of inning captions and, per batting slot, a lineup cell and one at-bat cell per
 * inning column. Each of these is recorded as a ScorebookCell that the custom layout engine
 * places. Checking a cell selects its column, may create a plate appearance, sets
 * ScorebookGlobals.OpposingPitcher and raises SelectedAtBatChanged. Lineup edits are written into
 * the game and roster, logged to the UndoManager, and followed by a full rebuild.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Layout;
using LanviTec.Forms.GameEntry.Scorebook;
using StatChampDataLayer.StatChampDataObjects;
using StatChampDataLayer.StatChampDataObjects.GameChildren;
using StatChampDataLayer.StatChampDataObjects.TeamChildren;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using LanviTec.GameProcessing.Classic;

namespace LanviTec.CustomComponents.Scorebook
{
    /// <summary>
    /// The scorecard of one half of the game (away batting in the top, home in the bottom): a
    /// header row, one lineup column of PlayerInformationControl rows for the batting slots of the
    /// batting team's PlayerChanges, and one column of AtbatControl cells per inning and inning
    /// extension. ScorebookGridLayout places the cells with LayoutConstants' sizes.
    /// </summary>
    public partial class ClassicScoreBookGrid : ScrollableControl
    {
        public delegate void SelectedAtBatChangedEventHandler(AtbatControl atbatControl);

        /// <summary>
        /// Returned by the LayoutEngine override, so ScorebookGridLayout lays out the child
        /// controls.
        /// </summary>
        private readonly ScorebookGridLayout layoutEngine = new ScorebookGridLayout();
        /// <summary>
        /// Cells refer to rows and columns by index, with row 0 the header and column 0 the lineup,
        /// so all three collections are cleared and rebuilt together.
        /// </summary>
        private Collection<ScorebookCell> cells = new Collection<ScorebookCell>();
        private Collection<ScorebookColumn> columns = new Collection<ScorebookColumn>();
        private Collection<ScorebookRow> rows = new Collection<ScorebookRow>();
        /// <summary>
        /// The Switch methods also copy this value to CurrentGame.TopOfInning and rebuild; the
        /// ShowingTopOfInning setter changes only this field and rebuilds nothing.
        /// </summary>
        private bool showingTopOfInning = true;
        private ScorebookColumn selectedColumn = null;
        /// <summary>
        /// The one checked cell, kept so it can be unchecked when another is chosen; it is cleared
        /// on every rebuild and not restored.
        /// </summary>
        private AtbatControl selectedAtbat = null;
        private UndoManager undoManager;
        private PopupMenu inningHeaderMenu;
        private PopupMenu atbatMenu;

        public ClassicScoreBookGrid()
        {
            // Together with the AutoScrollMinSize set on each rebuild, this makes the grid scroll
            // when the scorecard is larger than the control.
            this.AutoScroll = true;
            this.DoubleBuffered = true;
            this.BackColor = Color.White;
        }

        public event SelectedAtBatChangedEventHandler SelectedAtBatChanged;

        public override LayoutEngine LayoutEngine
        {
            get { return this.layoutEngine; }
        }

        public Collection<ScorebookCell> Cells
        {
            get { return this.cells; }
        }

        public Collection<ScorebookColumn> Columns
        {
            get { return this.columns; }
        }

        public Collection<ScorebookRow> Rows
        {
            get { return this.rows; }
        }

        /// <summary>
        /// True while the away team's scorecard (the top halves) is shown.
        /// </summary>
        public bool ShowingTopOfInning
        {
            get { return this.showingTopOfInning; }
            set { this.showingTopOfInning = value; }
        }

        /// <summary>
        /// The inning column last chosen, by its header or by one of its cells; null for none.
        /// </summary>
        public ScorebookColumn SelectedColumn
        {
            get { return this.selectedColumn; }
            set { this.selectedColumn = value; }
        }

        /// <summary>
        /// The undo history shared with the at-bat editor, and the menu of a plate appearance.
        /// </summary>
        public void SetParentObjects(UndoManager undoManager, PopupMenu atbatMenu)
        {
            // InitializeGrid also sets atbatMenu, so whichever of the two runs last decides which
            // menu is shown. The undo manager must be set before the grid is built, because
            // AddLineupCell hands its current value to each new lineup cell.
            this.undoManager = undoManager;
            this.atbatMenu = atbatMenu;
        }

        /// <summary>
        /// The menus shown by a right click on an inning header and on a plate appearance.
        /// </summary>
        public void InitializeGrid(PopupMenu inningHeaderMenu, PopupMenu atbatMenu)
        {
            this.inningHeaderMenu = inningHeaderMenu;
            this.atbatMenu = atbatMenu;
        }

        public void SwitchToAwayScorecard()
        {
            // CurrentGame must be set here. The game's TopOfInning is updated before the rebuild,
            // so the game and the grid agree on the half shown.
            this.showingTopOfInning = true;
            ScorebookGlobals.CurrentGame.TopOfInning = true;
            this.ResetScorebookGrid();
        }

        public void SwitchToHomeScorecard()
        {
            this.showingTopOfInning = false;
            ScorebookGlobals.CurrentGame.TopOfInning = false;
            this.ResetScorebookGrid();
        }

        /// <summary>
        /// The inning of the selected column, or null when no inning column is selected.
        /// </summary>
        public InningEX GetSelectedInning()
        {
            if (this.selectedColumn == null || ScorebookGlobals.CurrentGame == null)
            {
                return null;
            }
            // The inning is looked up by number, so the result is also null if the game no longer
            // has that inning.
            return GetInning(this.selectedColumn.Inning);
        }

        /// <summary>
        /// Rebuilds every row and column from the current game for the half shown.
        /// </summary>
        public void ResetScorebookGrid()
        {
            // The rebuild recreates the column objects, so the selection is remembered as an
            // inning and extension and matched again afterwards; -1 matches no column.
            int selectedInning = this.selectedColumn == null ? -1 : this.selectedColumn.Inning;
            int selectedExtension = this.selectedColumn == null ? -1 : this.selectedColumn.Extension;

            // Layout is suspended while controls are removed and added, and runs once through
            // ResumeLayout(true) at the end.
            this.SuspendLayout();
            this.selectedAtbat = null;
            this.selectedColumn = null;
            this.cells.Clear();
            this.columns.Clear();
            this.rows.Clear();
            // Each child, whether header, lineup or at-bat cell, is removed and then disposed, so
            // no control from before the rebuild remains in the grid.
            while (this.Controls.Count > 0)
            {
                Control c = this.Controls[0];
                this.Controls.RemoveAt(0);
                c.Dispose();
            }

            GameEX game = ScorebookGlobals.CurrentGame;
            if (game != null)
            {
                this.BuildGrid(game);

                foreach (ScorebookColumn column in this.columns)
                {
                    // Example: with inning 5, extension 1 selected, that column is selected again
                    // only if the shown half of inning 5 still has at least one extension;
                    // otherwise nothing is selected.
                    if (column.ColumnType == ScorebookColumn.ColumnTypes.Inning && column.Inning == selectedInning && column.Extension == selectedExtension)
                    {
                        this.selectedColumn = column;
                    }
                }
            }

            // The scroll area is the sum of all column widths by the sum of all row heights: the
            // lineup width plus one AtBatColumnWidth per inning column, and the header height plus
            // one RowHeight per slot.
            int width = 0, height = 0;
            foreach (ScorebookColumn column in this.columns)
            {
                width += column.Width;
            }
            foreach (ScorebookRow row in this.rows)
            {
                height += row.Height;
            }
            this.AutoScrollMinSize = new Size(width, height);
            this.ResumeLayout(true);
            this.Invalidate();
        }

        private void BuildGrid(GameEX game)
        {
            // Column 0 and row 0 are created first, so every later index counts from them; cell
            // (0,0) names the batting team.
            this.columns.Add(new ScorebookColumn(LayoutConstants.LineupColumnWidth, ScorebookColumn.ColumnTypes.Player, true));
            this.rows.Add(new ScorebookRow(LayoutConstants.HeaderRowHeight, ScorebookRow.RowTypes.Header, true));

            Label teamHeader = this.CreateHeaderLabel(this.showingTopOfInning ? game.AwayTeamName : game.HomeTeamName);
            this.AddCell(teamHeader, 0, 0);

            List<InningEX> innings = new List<InningEX>(game.Innings);
            // Innings are ordered by number whatever their order in game.Innings, so columns run
            // left to right by inning.
            innings.Sort(delegate(InningEX a, InningEX b) { return a.InningNumber.CompareTo(b.InningNumber); });
            foreach (InningEX inning in innings)
            {
                int extensions = this.showingTopOfInning ? inning.TopExtensions : inning.BottomExtensions;
                // An inning with N extensions in this half gets N + 1 columns, numbered 0 to N;
                // with 2 extensions, inning 5 shows the headers "5", "5 (1)" and "5 (2)".
                for (int ext = 0; ext <= extensions; ext++)
                {
                    ScorebookColumn column = new ScorebookColumn(LayoutConstants.AtBatColumnWidth, ScorebookColumn.ColumnTypes.Inning, false);
                    column.Inning = inning.InningNumber;
                    column.Extension = ext;
                    this.columns.Add(column);

                    string caption = ext == 0 ? inning.InningNumber.ToString() : inning.InningNumber.ToString() + " (" + ext.ToString() + ")";
                    Label header = this.CreateHeaderLabel(caption);
                    // The header's Tag carries its column, so InningHeaderMouseDown can select
                    // that column from the sender alone.
                    header.Tag = column;
                    header.MouseDown += new MouseEventHandler(this.InningHeaderMouseDown);
                    this.AddCell(header, 0, this.columns.Count - 1);
                }
            }

            // Changes are grouped by batting slot for the half shown, and slot numbers of 0 or
            // below are left out. The sorted keys give one row per slot, in batting order.
            SortedDictionary<int, List<PlayerChangeEX>> slots = new SortedDictionary<int, List<PlayerChangeEX>>();
            List<PlayerChangeEX> swaps = new List<PlayerChangeEX>();
            foreach (PlayerChangeEX change in game.PlayerChanges)
            {
                if (change.TopOfInning == this.showingTopOfInning && change.AssociatedBattingOrder > 0)
                {
                    if (!slots.ContainsKey(change.AssociatedBattingOrder))
                    {
                        slots.Add(change.AssociatedBattingOrder, new List<PlayerChangeEX>());
                    }
                    if (change.ChangeType == CommonEnumerations.PlayerChangeTypes.PositionSwap)
                    {
                        swaps.Add(change);
                    }
                    // Each change joins its own slot's list once; swaps are also collected for the
                    // pass below.
                    slots[change.AssociatedBattingOrder].Add(change);
                }
            }

            // A swap concerns two slots: the other player's row gets it too, in game order.
            foreach (PlayerChangeEX swap in swaps)
            {
                // Every slot list that lacks the swap receives it and is re-sorted by each
                // change's index in game.PlayerChanges. AddLineupCell later writes the swap only
                // on a row whose current player is one of its two players.
                foreach (List<PlayerChangeEX> changes in slots.Values)
                {
                    if (!changes.Contains(swap))
                    {
                        changes.Add(swap);
                        changes.Sort(delegate(PlayerChangeEX a, PlayerChangeEX b) { return game.PlayerChanges.IndexOf(a).CompareTo(game.PlayerChanges.IndexOf(b)); });
                    }
                }
            }

            foreach (KeyValuePair<int, List<PlayerChangeEX>> slot in slots)
            {
                this.rows.Add(new ScorebookRow(LayoutConstants.RowHeight, ScorebookRow.RowTypes.AtBat, false));
                int row = this.rows.Count - 1;

                this.AddLineupCell(slot.Key, slot.Value, row);

                // Column 0 holds the lineup cell, so at-bat cells start at column 1, one per
                // inning column; a cell with no matching at-bat starts empty.
                for (int col = 1; col < this.columns.Count; col++)
                {
                    InningEX inning = GetInning(this.columns[col].Inning);
                    AtbatControl cell = new AtbatControl(this.FindAtbat(inning, slot.Key, this.columns[col].Extension),
                        inning, this.columns[col].Extension, slot.Key);
                    cell.CheckedChanged += new AtbatControl.CheckedChangedEventHandler(this.AtbatCellChecked);
                    cell.MouseUp += new MouseEventHandler(this.AtbatCellMouseUp);
                    this.AddCell(cell, row, col);
                }
            }
        }

        /// <summary>
        /// Every control goes both into cells, for placement, and into Controls, for display and
        /// for disposal on the next rebuild.
        /// </summary>
        private void AddCell(Control control, int row, int column)
        {
            this.cells.Add(new ScorebookCell(control, row, column));
            this.Controls.Add(control);
        }

        private Label CreateHeaderLabel(string caption)
        {
            Label label = new Label();
            label.Text = caption;
            label.TextAlign = ContentAlignment.MiddleCenter;
            label.BorderStyle = BorderStyle.FixedSingle;
            label.BackColor = SystemColors.Control;
            label.Margin = new Padding(0);
            return label;
        }

        /// <summary>
        /// Reads CurrentGame directly and returns the first inning with that number, or null when
        /// there is none.
        /// </summary>
        private static InningEX GetInning(int inningNumber)
        {
            foreach (InningEX inning in ScorebookGlobals.CurrentGame.Innings)
            {
                if (inning.InningNumber == inningNumber)
                {
                    return inning;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the first at-bat of the inning matching the half, the slot (OrderIndex) and the
        /// extension; null leaves the cell empty.
        /// </summary>
        private AtBatEX FindAtbat(InningEX inning, int battingSlot, int extension)
        {
            foreach (AtBatEX atbat in inning.AtBats)
            {
                if (atbat.TopOfInning == this.showingTopOfInning && atbat.OrderIndex == battingSlot && atbat.ExtensionNumber == extension)
                {
                    return atbat;
                }
            }
            return null;
        }

        private void InningHeaderMouseDown(object sender, MouseEventArgs e)
        {
            // Any mouse button selects the column; only the right button also opens the menu.
            this.selectedColumn = (ScorebookColumn)((Control)sender).Tag;
            this.ShowInningHeaderMenu((Control)sender, e);
        }

        private void AtbatCellMouseUp(object sender, MouseEventArgs e)
        {
            this.ShowAtbatMenu((Control)sender, e);
        }

        /// <summary>
        /// A checked cell becomes the only selected one, its column the selected column, and the
        /// fielding team's pitcher at that moment the opposing pitcher; then SelectedAtBatChanged
        /// is raised.
        /// </summary>
        private void AtbatCellChecked(AtbatControl cell)
        {
            // Unchecking the old cell raises no event, because the Checked setter raises only on
            // true.
            if (this.selectedAtbat != null && this.selectedAtbat != cell)
            {
                this.selectedAtbat.Checked = false;
            }
            this.selectedAtbat = cell;

            foreach (ScorebookColumn column in this.columns)
            {
                if (column.ColumnType == ScorebookColumn.ColumnTypes.Inning && cell.Inning != null
                    && column.Inning == cell.Inning.InningNumber && column.Extension == cell.InningExtension)
                {
                    this.selectedColumn = column;
                }
            }

            // Only a user's click on an empty cell creates a plate appearance; checking an empty
            // cell from code just selects it.
            if (cell.AtBatObject == null && cell.SelectedByUser)
            {
                this.CreateAtbat(cell);
            }

            this.SetOpposingPitcher(cell);

            if (this.SelectedAtBatChanged != null)
            {
                this.SelectedAtBatChanged(cell);
            }
        }

        /// <summary>
        /// Makes a new plate appearance for the slot's current batter in an empty cell, after
        /// asking when the game's AlertAtbatCreation says so, and records it as an undo step.
        /// </summary>
        private void CreateAtbat(AtbatControl cell)
        {
            GameEX game = ScorebookGlobals.CurrentGame;
            // When GetSlotPlayer returns -1, or no Player exists for the key, the prompt and undo
            // text use the slot number instead of a name.
            int batter = this.GetSlotPlayer(cell.RowIndex, cell.Inning.InningNumber);
            Player player = DevExpress.Xpo.Session.DefaultSession.GetObjectByKey<Player>(batter);
            string name = player == null ? "slot " + cell.RowIndex.ToString() : player.Name;

            if (game.AlertAtbatCreation)
            {
                if (XtraMessageBox.Show("Create a plate appearance for " + name + " in inning " + cell.Inning.InningNumber.ToString() + "?",
                    "New Plate Appearance", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }
            }

            // The new at-bat is added to the inning and set on the cell before its outs are
            // counted. Its pitcher and catcher are then found with resultedInOut false.
            AtBatEX atbat = new AtBatEX();
            atbat.PlayerOid = batter;
            atbat.TopOfInning = this.showingTopOfInning;
            atbat.OrderIndex = cell.RowIndex;
            atbat.ExtensionNumber = cell.InningExtension;
            cell.Inning.AtBats.Add(atbat);
            cell.AtBatObject = atbat;

            int outs = ClassicGameHelpers.GetOutsBeforeAtbat(atbat);
            atbat.PitcherOid = ClassicGameHelpers.GetInstantaneousFielder(atbat, CommonEnumerations.FieldingPositions.Pitcher, cell.Inning.InningNumber, outs, false);
            atbat.CatcherOid = ClassicGameHelpers.GetInstantaneousFielder(atbat, CommonEnumerations.FieldingPositions.Catcher, cell.Inning.InningNumber, outs, false);

            // The undo step is added after the at-bat is in the game, so the state it records
            // includes the new at-bat; declining the prompt adds neither.
            if (this.undoManager != null)
            {
                this.undoManager.AddUndoStep(Action.ActionTypes.Undoable, "New Plate Appearance",
                    "Created plate appearance for " + name + " in inning " + cell.Inning.InningNumber.ToString(), game);
            }
        }

        /// <summary>
        /// The player batting in a slot in an inning: the last one to come into it by then.
        /// </summary>
        private int GetSlotPlayer(int battingSlot, int inning)
        {
            // Changes are read in game list order, and the last matching one wins. A starter sets
            // PlayerOneOid; a substitute, pinch hitter or pinch runner sets PlayerTwoOid; position
            // changes and swaps are skipped. E.g. starter A in inning 1 and pinch hitter B in
            // inning 6 give A for inning 5 and B for inning 7; -1 means no one was found.
            int playerOid = -1;
            foreach (PlayerChangeEX change in ScorebookGlobals.CurrentGame.PlayerChanges)
            {
                if (change.TopOfInning == this.showingTopOfInning && change.AssociatedBattingOrder == battingSlot && change.InningNumber <= inning)
                {
                    if (change.ChangeType == CommonEnumerations.PlayerChangeTypes.StartingPlayer)
                    {
                        playerOid = change.PlayerOneOid;
                    }
                    else if (change.ChangeType == CommonEnumerations.PlayerChangeTypes.Substitution
                        || change.ChangeType == CommonEnumerations.PlayerChangeTypes.PinchHitter
                        || change.ChangeType == CommonEnumerations.PlayerChangeTypes.PinchRunner)
                    {
                        playerOid = change.PlayerTwoOid;
                    }
                }
            }
            return playerOid;
        }

        /// <summary>
        /// The opposing pitcher is the fielding team's pitcher at the selected plate appearance.
        /// </summary>
        private void SetOpposingPitcher(AtbatControl cell)
        {
            // Reset first, so selecting an empty cell leaves no pitcher from an earlier selection.
            ScorebookGlobals.OpposingPitcher = -1;
            if (cell.AtBatObject != null && cell.Inning != null)
            {
                AtBatEX atbat = cell.AtBatObject;
                // A plate appearance with an out number counts as having resulted in an out for
                // the pitcher lookup.
                bool resultedInOut = atbat.Outcome != null && atbat.Outcome.OutNumber > 0;
                ScorebookGlobals.OpposingPitcher = ClassicGameHelpers.GetInstantaneousFielder(atbat, CommonEnumerations.FieldingPositions.Pitcher,
                    cell.Inning.InningNumber, ClassicGameHelpers.GetOutsBeforeAtbat(atbat), resultedInOut);
            }
        }

        /// <summary>
        /// The lineup cell of a batting slot: a row per player who came into it, in order, with
        /// position changes and swaps written on the current row.
        /// </summary>
        private void AddLineupCell(int battingSlot, List<PlayerChangeEX> changes, int row)
        {
            // The cell takes whatever undo manager is set at build time; its RowIndex is the
            // batting slot, not the grid row.
            PlayerInformationControl cell = new PlayerInformationControl(this.undoManager);
            cell.RowIndex = battingSlot;
            this.AddCell(cell, row, 0);

            for (int i = 0; i < changes.Count; i++)
            {
                PlayerChangeEX change = changes[i];
                cell.PlayerChanges.Add(change);
                // Changes are replayed in list order, so each one acts on the player who is
                // current after the earlier ones.
                switch (change.ChangeType)
                {
                    case CommonEnumerations.PlayerChangeTypes.StartingPlayer:
                        cell.StarterPlayerChange(ref change, change.InningNumber);
                        break;
                    case CommonEnumerations.PlayerChangeTypes.Substitution:
                        cell.SubstitutionPlayerChange(ref change, change.InningNumber);
                        break;
                    case CommonEnumerations.PlayerChangeTypes.PinchHitter:
                        cell.PinchHitterPlayerChange(ref change, change.InningNumber);
                        break;
                    case CommonEnumerations.PlayerChangeTypes.PinchRunner:
                        cell.PinchRunnerPlayerChange(ref change, change.InningNumber);
                        break;
                    case CommonEnumerations.PlayerChangeTypes.PositionChange:
                    case CommonEnumerations.PlayerChangeTypes.PositionSwap:
                        // A position change or swap is written only when the current player is one
                        // of its two players; the last argument is true when that player is
                        // PlayerTwo.
                        if (cell.CurrentPlayer > 0 && (cell.CurrentPlayer == change.PlayerOneOid || cell.CurrentPlayer == change.PlayerTwoOid))
                        {
                            cell.AddNewChange(ref change, change.InningNumber, change.PlayerTwoOid == cell.CurrentPlayer);
                        }
                        break;
                }
            }

            // All five edit events go to LineupChangeMade, and they are attached only after the
            // replay above.
            cell.SubstitutionMade += new PlayerInformationControl.SubstitutionMadeEventHandler(this.LineupChangeMade);
            cell.PositionChangeMade += new PlayerInformationControl.PositionChangeMadeEventHandler(this.LineupChangeMade);
            cell.PositionSwapMade += new PlayerInformationControl.PositionSwapMadeEventHandler(this.LineupChangeMade);
            cell.PinchHitterAdded += new PlayerInformationControl.PinchHitterEventHandler(this.LineupChangeMade);
            cell.PinchRunnerAdded += new PlayerInformationControl.PinchRunnerEventHandler(this.LineupChangeMade);
        }

        private void LineupChangeMade(ref PlayerChangeEX change, PlayerInformationControl playerInfoControl, bool revolvingLineup, bool preSetChange)
        {
            // revolvingLineup is dropped; only preSetChange is passed on.
            this.LineupChangeMade(ref change, playerInfoControl, preSetChange);
        }

        /// <summary>
        /// A change made in a lineup cell joins the game at the selected inning (the last inning shown,
        /// the one being scored, when none is selected), before the selected plate appearance; the
        /// players' roster entries take their new positions and the scorecard is rebuilt.
        /// </summary>
        private void LineupChangeMade(ref PlayerChangeEX change, PlayerInformationControl playerInfoControl, bool preSetChange)
        {
            GameEX game = ScorebookGlobals.CurrentGame;
            TeamRosterEX roster = this.showingTopOfInning ? ScorebookGlobals.AwayRoster : ScorebookGlobals.HomeRoster;

            change.TopOfInning = this.showingTopOfInning;
            change.AssociatedBattingOrder = playerInfoControl.RowIndex;
            // With no selected column, the last column is used, which is the last extension of the
            // highest inning whenever the game has any inning.
            ScorebookColumn column = this.selectedColumn ?? this.columns[this.columns.Count - 1];
            change.InningNumber = column.Inning;
            change.Extension = column.Extension;
            // Outs before the change come from the selected at-bat, or are 0 when no cell is
            // selected or the selected cell is empty.
            change.OutsBeforeChange = this.selectedAtbat != null && this.selectedAtbat.AtBatObject != null ? ClassicGameHelpers.GetOutsBeforeAtbat(this.selectedAtbat.AtBatObject) : 0;
            game.PlayerChanges.Add(change);

            RosterMemberEX one = roster.GetRosterMember(change.PlayerOneOid);
            RosterMemberEX two = change.PlayerTwoOid > 0 ? roster.GetRosterMember(change.PlayerTwoOid) : null;
            // A player not found in the batting team's roster is skipped, and a PlayerTwoOid of 0
            // or less means there is no second player.
            if (one != null)
            {
                one.Position = change.PlayerOneNewPosition;
            }
            if (two != null)
            {
                two.Position = change.PlayerTwoNewPosition;
                // A swap leaves both players in their batting slots; any other change with a
                // second player moves that player into this row's slot.
                if (change.ChangeType != CommonEnumerations.PlayerChangeTypes.PositionSwap)
                {
                    two.BattingOrder = playerInfoControl.RowIndex;
                }
            }

            if (this.undoManager != null)
            {
                this.undoManager.AddUndoStep(Action.ActionTypes.Undoable, change.GetShortDescription(),
                    change.GetLongDescription(one, two), game);
            }
            // The rebuild disposes the lineup control that raised this event and restores the
            // selected column by inning and extension.
            this.ResetScorebookGrid();
        }

        private void ShowInningHeaderMenu(Control header, MouseEventArgs e)
        {
            // Only the right button opens the menu, at the click point converted to screen
            // coordinates; nothing is shown while no menu has been set.
            if (e.Button == MouseButtons.Right && this.inningHeaderMenu != null)
            {
                this.inningHeaderMenu.ShowPopup(header.PointToScreen(e.Location));
            }
        }

        private void ShowAtbatMenu(Control cell, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && this.atbatMenu != null)
            {
                this.atbatMenu.ShowPopup(cell.PointToScreen(e.Location));
            }
        }
    }
}
