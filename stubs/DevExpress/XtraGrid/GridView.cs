// A stand-in for DevExpress's DevExpress.XtraGrid.Views, written from this project's calls, not DevExpress's code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.Data
{
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

    /// <summary>
    /// These arguments carry nothing here, unlike DevExpress's, which tell the kind of change
    /// (Action) and the row it concerns (ControllerRow).
    /// </summary>
    public class SelectionChangedEventArgs : EventArgs
    {
    }
}

namespace DevExpress.Utils
{
    /// <summary>The mouse arguments the grid passes to DoubleClick.</summary>
    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseEventArgs e)
            : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
        }

        public bool Handled { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode
    {
        Default,
        ShowAlways,
        Never
    }

    public enum ShowButtonModeEnum
    {
        Default,
        ShowAlways,
        ShowForFocusedRow,
        ShowOnlyInEditor
    }

    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(GridColumn column, int rowHandle, object cell)
        {
            this.Column = column;
            this.RowHandle = rowHandle;
            this.Cell = cell;
        }

        public GridColumn Column { get; }
        public int RowHandle { get; }
        public object Cell { get; }
        public bool Handled { get; set; }
    }

    /// <summary>A view of a grid's rows; shown through its own DataGridView (Table).</summary>
    public abstract partial class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public GridControl GridControl { get; set; }
        public object DataSource { get; protected set; }

        /// <summary>The master view whose row this detail view belongs to; null for a main view.</summary>
        public BaseView ParentView { get; internal set; }

        /// <summary>The row of ParentView that owns this detail view; -1 for a main view.</summary>
        public int SourceRowHandle { get; internal set; } = -1;

        internal abstract Control Table { get; }

        internal abstract void SetDataSource(object source);

        public abstract void RefreshData();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest
    {
        None,
        EmptyRow,
        RowCell,
        Column,
        GroupRow,
        RowDetailIndicator
    }

    public class GridHitInfo
    {
        public GridHitTest HitTest { get; internal set; }
        public int RowHandle { get; internal set; } = int.MinValue;
        public GridColumn Column { get; internal set; }

        public bool InRow
        {
            get { return this.HitTest == GridHitTest.RowCell || this.HitTest == GridHitTest.GroupRow || this.HitTest == GridHitTest.RowDetailIndicator; }
        }

        public bool InRowCell
        {
            get { return this.HitTest == GridHitTest.RowCell; }
        }

        public bool InColumn
        {
            get { return this.HitTest == GridHitTest.Column; }
        }

        public bool InColumnPanel
        {
            get { return this.HitTest == GridHitTest.Column; }
        }
    }

    /// <summary>A cell as CustomDrawCell sees it; an empty CellButtonRect hides the row's expand button.</summary>
    public class GridCellInfo
    {
        public Rectangle CellButtonRect { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.XtraGrid.Views.Base;

    public enum DetailExpandButtonMode
    {
        Default,
        AlwaysEnabled,
        CheckAllDetails,
        CheckDefaultDetail
    }

    public delegate void GridMenuEventHandler(object sender, GridMenuEventArgs e);

    public class GridMenuEventArgs : EventArgs
    {
        public GridMenuEventArgs(GridHitInfo hitInfo)
        {
            this.HitInfo = hitInfo;
        }

        public GridHitInfo HitInfo { get; }
        public bool Allow { get; set; } = true;
    }

    public partial class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool AllowIncrementalSearch { get; set; }
    }

    public partial class GridOptionsDetail
    {
        public bool EnableMasterViewMode { get; set; } = true;
        public DetailExpandButtonMode SmartDetailExpandButtonMode { get; set; }
    }

    public partial class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    public partial class GridOptionsView
    {
        public bool RowAutoHeight { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowIndicator { get; set; } = true;
        public bool ShowGroupPanel { get; set; } = true;
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
    }

    /// <summary>
    /// The rows of its DataSource (an XPCollection or any list) in a DataGridView: one column per visible
    /// GridColumn, its cell the row's FieldName member. Rows are sorted by the sort column and may be
    /// grouped by one column (the header's menu); group rows have handles -1, -2, ... and data rows
    /// 0, 1, ... in display order. A view with a detail level shows a "+" before rows whose list is not
    /// empty; clicking it expands the row, and the detail view shows below the main rows.
    /// </summary>
    public partial class GridView : BaseView
    {
        private readonly DataGridView table = new DataGridView();
        private readonly List<object> rows = new List<object>();
        private readonly List<GroupInfo> groups = new List<GroupInfo>();
        private readonly Dictionary<int, GridView> details = new Dictionary<int, GridView>();
        private GridColumn groupColumn;
        private bool filling;

        public event SelectionChangedEventHandler SelectionChanged;
        public new event EventHandler DoubleClick;
        public event MouseEventHandler MouseUp;
        public event MouseEventHandler MouseDown;
        public event KeyEventHandler KeyUp;
        public event KeyEventHandler KeyDown;
        public event GridMenuEventHandler ShowGridMenu;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        /// <summary>
        /// ColumnFilterChanged is never raised in this stub, which has no filtering. DevExpress
        /// raises it whenever a column filter changes.
        /// </summary>
        public event EventHandler ColumnFilterChanged;
        /// <summary>
        /// FocusedRowChanged and CellValueChanged pass EventArgs.Empty here. DevExpress's events
        /// carry the previous and new focused row handles, and the changed cell's column, row
        /// handle and value.
        /// </summary>
        public event EventHandler FocusedRowChanged;
        public event EventHandler CellValueChanged;

        public GridView()
        {
            this.Columns = new GridColumnCollection(this);
            this.SortInfo = new GridColumnSortInfoCollection();
            this.OptionsBehavior = new GridOptionsBehavior();
            this.OptionsDetail = new GridOptionsDetail();
            this.OptionsSelection = new GridOptionsSelection();
            this.OptionsView = new GridOptionsView();
            this.table.Dock = DockStyle.Fill;
            this.table.AllowUserToAddRows = false;
            this.table.AllowUserToDeleteRows = false;
            this.table.AllowUserToResizeRows = false;
            this.table.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.table.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.table.BackgroundColor = SystemColors.Window;
            this.table.SelectionChanged += (sender, e) =>
            {
                if (this.filling) return;
                this.SelectionChanged?.Invoke(this, new SelectionChangedEventArgs());
                this.FocusedRowChanged?.Invoke(this, EventArgs.Empty);
            };
            this.table.CellMouseClick += this.OnCellMouseClick;
            this.table.MouseDoubleClick += (sender, e) => this.DoubleClick?.Invoke(this, new DXMouseEventArgs(e));
            this.table.MouseDown += (sender, e) => this.MouseDown?.Invoke(this, e);
            this.table.MouseUp += this.OnMouseUp;
            this.table.KeyUp += (sender, e) => this.KeyUp?.Invoke(this, e);
            this.table.KeyDown += (sender, e) => this.KeyDown?.Invoke(this, e);
            this.table.CellFormatting += this.OnCellFormatting;
            this.table.CellValueChanged += this.OnCellValueChanged;
            this.table.CurrentCellDirtyStateChanged += (sender, e) =>
            {
                if (this.table.IsCurrentCellDirty) this.table.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
            this.table.DataError += (sender, e) => e.ThrowException = false;
            this.table.ColumnHeaderMouseClick += (sender, e) =>
            {
                // A left click on any header sorts here, whatever OptionsColumn.AllowSort says;
                // DevExpress does not sort by a column whose AllowSort is false. Sorting here also
                // never adds to SortInfo.
                if (e.Button == MouseButtons.Left && this.table.Columns[e.ColumnIndex].Tag is GridColumn)
                {
                    GridColumn column = (GridColumn)this.table.Columns[e.ColumnIndex].Tag;
                    this.SortBy(column, column.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending);
                }
            };
        }

        public GridColumnCollection Columns { get; }
        public GridColumnSortInfoCollection SortInfo { get; }
        public GridOptionsBehavior OptionsBehavior { get; }
        public GridOptionsDetail OptionsDetail { get; }
        public GridOptionsSelection OptionsSelection { get; }
        public GridOptionsView OptionsView { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        internal override Control Table
        {
            get { return this.table; }
        }

        /// <summary>The data rows after the grid's own filters (all of them: the stand-in has no filter row).</summary>
        public int DataRowCount
        {
            get { return this.rows.Count; }
        }

        public int RowCount
        {
            get { return this.rows.Count + this.groups.Count; }
        }

        public int SelectedRowsCount
        {
            get { return this.table.SelectedRows.Count; }
        }

        public int FocusedRowHandle
        {
            get
            {
                DataGridViewRow row = this.table.CurrentRow;
                return row == null ? int.MinValue : (int)row.Tag;
            }
            set
            {
                DataGridViewRow row = this.FindRow(value);
                if (row != null && row.Cells.Count > 0)
                {
                    this.table.CurrentCell = row.Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
                }
            }
        }

        /// <summary>Shows the rows of source, and shows them again each time the list is reset (reloaded or filtered).</summary>
        internal override void SetDataSource(object source)
        {
            foreach (int handle in this.details.Keys.ToList())
            {
                this.CollapseMasterRow(handle);
            }
            if (this.DataSource is IBindingList) ((IBindingList)this.DataSource).ListChanged -= this.OnListChanged;
            this.DataSource = source;
            if (source is IBindingList) ((IBindingList)source).ListChanged += this.OnListChanged;
            this.RefreshData();
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            // Only a Reset reloads the rows here. Added, deleted or changed items stay unseen
            // until the next reset or RefreshData, whereas DevExpress follows every kind of list
            // change.
            if (e.ListChangedType == ListChangedType.Reset) this.RefreshData();
        }

        /// <summary>Reads the DataSource again and shows its rows, keeping the selection where it can.</summary>
        public override void RefreshData()
        {
            List<object> selected = this.GetSelectedRows().Where(h => h >= 0).Select(h => this.rows[h]).ToList();
            this.rows.Clear();
            IEnumerable list = this.DataSource as IEnumerable;
            if (list != null)
            {
                foreach (object item in list)
                {
                    this.rows.Add(item);
                }
            }
            // Rows are sorted by one column only: the first with a SortOrder, or else SortInfo[0].
            // Further SortInfo entries and the column's SortMode are ignored, unlike DevExpress,
            // which sorts by several columns and can sort by display text.
            GridColumn sortColumn = this.Columns.FirstOrDefault(c => c.SortOrder != ColumnSortOrder.None);
            if (sortColumn == null && this.SortInfo.Count > 0)
            {
                sortColumn = this.SortInfo[0].Column;
                sortColumn.SortOrder = this.SortInfo[0].SortOrder;
            }
            List<object> ordered = this.rows.ToList();
            if (sortColumn != null)
            {
                ordered = ordered.OrderBy(r => GetValue(r, sortColumn.FieldName), ValueComparer.Instance).ToList();
                if (sortColumn.SortOrder == ColumnSortOrder.Descending) ordered.Reverse();
            }
            this.groups.Clear();
            if (this.groupColumn != null)
            {
                foreach (IGrouping<string, object> g in ordered.GroupBy(r => Convert.ToString(GetValue(r, this.groupColumn.FieldName))))
                {
                    this.groups.Add(new GroupInfo { Text = this.groupColumn.GetCaption() + ": " + g.Key + " (" + g.Count() + ")", Rows = g.ToList() });
                }
                ordered = this.groups.SelectMany(g => g.Rows).ToList();
            }
            this.rows.Clear();
            this.rows.AddRange(ordered);
            this.Fill(selected);
        }

        public int[] GetSelectedRows()
        {
            return this.table.SelectedRows.Cast<DataGridViewRow>().OrderBy(r => r.Index).Select(r => (int)r.Tag).ToArray();
        }

        public void SelectRow(int rowHandle)
        {
            DataGridViewRow row = this.FindRow(rowHandle);
            if (row != null) row.Selected = true;
        }

        public void ClearSelection()
        {
            this.table.ClearSelection();
        }

        public object GetRow(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < this.rows.Count ? this.rows[rowHandle] : null;
        }

        /// <summary>The handle of the DataSource's row at listIndex.</summary>
        public int GetRowHandle(int listIndex)
        {
            IList list = this.DataSource as IList;
            return list == null || listIndex < 0 || listIndex >= list.Count ? int.MinValue : this.rows.IndexOf(list[listIndex]);
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            return GetValue(this.GetRow(rowHandle), fieldName);
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            return this.GetRowCellValue(rowHandle, column.FieldName);
        }

        public object GetFocusedRowCellValue(string fieldName)
        {
            return this.GetRowCellValue(this.FocusedRowHandle, fieldName);
        }

        public object GetFocusedRow()
        {
            return this.GetRow(this.FocusedRowHandle);
        }

        public bool IsDataRow(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < this.rows.Count;
        }

        public bool IsGroupRow(int rowHandle)
        {
            return rowHandle < 0 && -rowHandle <= this.groups.Count;
        }

        public bool IsValidRowHandle(int rowHandle)
        {
            return this.IsDataRow(rowHandle) || this.IsGroupRow(rowHandle);
        }

        public bool GetRowExpanded(int rowHandle)
        {
            // For a data row this answers whether its detail is expanded. DevExpress's
            // GetRowExpanded concerns group rows only and has GetMasterRowExpanded for master
            // rows.
            return this.IsGroupRow(rowHandle) ? this.groups[-rowHandle - 1].Expanded : this.details.ContainsKey(rowHandle);
        }

        public void ExpandGroupRow(int rowHandle)
        {
            this.SetGroupExpanded(rowHandle, true);
        }

        public void CollapseGroupRow(int rowHandle)
        {
            this.SetGroupExpanded(rowHandle, false);
        }

        public void ClearGrouping()
        {
            this.groupColumn = null;
            this.RefreshData();
        }

        /// <summary>Finishes the edit in the current cell and writes it to the row.</summary>
        public void PostEditor()
        {
            this.table.EndEdit();
        }

        public void CloseEditor()
        {
            this.table.EndEdit();
        }

        public void UpdateCurrentRow()
        {
            this.table.EndEdit();
        }

        public GridHitInfo CalcHitInfo(Point point)
        {
            GridHitInfo info = new GridHitInfo();
            DataGridView.HitTestInfo hit = this.table.HitTest(point.X, point.Y);
            if (hit.Type == DataGridViewHitTestType.ColumnHeader)
            {
                info.HitTest = GridHitTest.Column;
                info.Column = this.table.Columns[hit.ColumnIndex].Tag as GridColumn;
            }
            else if (hit.Type == DataGridViewHitTestType.Cell)
            {
                info.RowHandle = (int)this.table.Rows[hit.RowIndex].Tag;
                info.Column = this.table.Columns[hit.ColumnIndex].Tag as GridColumn;
                info.HitTest = info.RowHandle < 0 ? GridHitTest.GroupRow : info.Column == null ? GridHitTest.RowDetailIndicator : GridHitTest.RowCell;
            }
            else
            {
                info.HitTest = GridHitTest.EmptyRow;
            }
            return info;
        }

        public bool IsMasterRowEmpty(int rowHandle)
        {
            IList detail = this.GetDetailList(rowHandle);
            return detail == null || detail.Count == 0;
        }

        /// <summary>The detail view of an expanded master row, or null.</summary>
        public BaseView GetDetailView(int rowHandle, int relationIndex)
        {
            // relationIndex is ignored: each master row has at most one detail view here, built
            // from the first level. DevExpress picks the relation by this index.
            GridView view;
            return this.details.TryGetValue(rowHandle, out view) ? view : null;
        }

        /// <summary>Expands a master row: the level's template is cloned and bound to the row's list.</summary>
        public void ExpandMasterRow(int rowHandle)
        {
            GridLevelNode level = this.Level;
            if (level == null || !this.IsDataRow(rowHandle) || this.details.ContainsKey(rowHandle)) return;
            // At most one master row stays expanded here, and its detail is shown below all main
            // rows rather than under the row itself. DevExpress lets several master rows be
            // expanded at once by default.
            foreach (int other in this.details.Keys.ToList())
            {
                this.CollapseMasterRow(other);
            }
            GridView detail = ((GridView)level.LevelTemplate).CloneFor(this, rowHandle);
            this.details[rowHandle] = detail;
            detail.SetDataSource(this.GetDetailList(rowHandle));
            this.GridControl.ShowDetail(detail);
            this.UpdateExpandCell(rowHandle);
        }

        public void CollapseMasterRow(int rowHandle)
        {
            if (!this.details.Remove(rowHandle)) return;
            this.GridControl.ShowDetail(null);
            this.UpdateExpandCell(rowHandle);
        }

        private GridLevelNode Level
        {
            get
            {
                // Only the first node of LevelTree is used, and only by the grid's MainView. As a
                // result, a detail view never has a detail level of its own here, unlike
                // DevExpress, which nests levels.
                return this.GridControl == null || this.GridControl.MainView != this || !this.OptionsDetail.EnableMasterViewMode
                    ? null : this.GridControl.LevelTree.Nodes.FirstOrDefault();
            }
        }

        private IList GetDetailList(int rowHandle)
        {
            GridLevelNode level = this.Level;
            return level == null ? null : GetValue(this.GetRow(rowHandle), level.RelationName) as IList;
        }

        private GridView CloneFor(GridView parent, int rowHandle)
        {
            GridView clone = new GridView();
            clone.Name = this.Name;
            clone.GridControl = parent.GridControl;
            clone.ParentView = parent;
            clone.SourceRowHandle = rowHandle;
            foreach (GridColumn column in this.Columns)
            {
                clone.Columns.Add(column.Clone());
            }
            clone.OptionsBehavior.Editable = this.OptionsBehavior.Editable;
            clone.OptionsSelection.MultiSelect = this.OptionsSelection.MultiSelect;
            clone.SelectionChanged = this.SelectionChanged;
            clone.DoubleClick = this.DoubleClick;
            clone.MouseUp = this.MouseUp;
            clone.MouseDown = this.MouseDown;
            clone.KeyUp = this.KeyUp;
            clone.KeyDown = this.KeyDown;
            clone.ShowGridMenu = this.ShowGridMenu;
            clone.CustomDrawCell = this.CustomDrawCell;
            clone.FocusedRowChanged = this.FocusedRowChanged;
            clone.CellValueChanged = this.CellValueChanged;
            return clone;
        }

        internal void OnColumnsChanged()
        {
            if (this.GridControl != null) this.RefreshData();
        }

        private void Fill(List<object> selected)
        {
            this.filling = true;
            this.table.MultiSelect = this.OptionsSelection.MultiSelect;
            this.table.ReadOnly = !this.OptionsBehavior.Editable;
            this.table.RowHeadersVisible = false;
            this.table.Columns.Clear();
            if (this.Level != null)
            {
                this.table.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "", Width = 22, ReadOnly = true, AutoSizeMode = DataGridViewAutoSizeColumnMode.None });
            }
            foreach (GridColumn column in this.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
            {
                DataGridViewColumn view = column.CreateTableColumn();
                view.Tag = column;
                view.ReadOnly = !column.OptionsColumn.AllowEdit || column.OptionsColumn.ReadOnly;
                view.SortMode = DataGridViewColumnSortMode.Programmatic;
                view.HeaderCell.SortGlyphDirection = column.SortOrder == ColumnSortOrder.Ascending ? SortOrder.Ascending
                    : column.SortOrder == ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.None;
                this.table.Columns.Add(view);
            }
            this.table.Rows.Clear();
            if (this.table.Columns.Count > 0)
            {
                int handle = 0;
                for (int g = 0; g < Math.Max(1, this.groups.Count); g++)
                {
                    if (this.groups.Count > 0)
                    {
                        DataGridViewRow header = this.AddRow(-g - 1);
                        header.Cells[0].Value = (this.groups[g].Expanded ? "- " : "+ ") + this.groups[g].Text;
                        header.DefaultCellStyle.BackColor = SystemColors.Control;
                        header.ReadOnly = true;
                    }
                    int count = this.groups.Count > 0 ? this.groups[g].Rows.Count : this.rows.Count;
                    for (int i = 0; i < count; i++, handle++)
                    {
                        DataGridViewRow row = this.AddRow(handle);
                        row.Visible = this.groups.Count == 0 || this.groups[g].Expanded;
                        foreach (DataGridViewCell cell in row.Cells)
                        {
                            GridColumn column = this.table.Columns[cell.ColumnIndex].Tag as GridColumn;
                            cell.Value = column == null ? null : GetValue(this.rows[handle], column.FieldName);
                        }
                        this.UpdateExpandCell(handle);
                    }
                }
            }
            this.table.ClearSelection();
            foreach (DataGridViewRow row in this.table.Rows)
            {
                if ((int)row.Tag >= 0 && selected.Contains(this.rows[(int)row.Tag]))
                {
                    row.Selected = true;
                }
            }
            this.filling = false;
        }

        private DataGridViewRow AddRow(int handle)
        {
            DataGridViewRow row = this.table.Rows[this.table.Rows.Add()];
            row.Tag = handle;
            return row;
        }

        private DataGridViewRow FindRow(int rowHandle)
        {
            return this.table.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => (int)r.Tag == rowHandle);
        }

        private void UpdateExpandCell(int rowHandle)
        {
            DataGridViewRow row = this.FindRow(rowHandle);
            if (row == null || this.Level == null) return;
            bool empty = this.OptionsDetail.SmartDetailExpandButtonMode == DetailExpandButtonMode.CheckDefaultDetail && this.IsMasterRowEmpty(rowHandle);
            GridCellInfo cell = new GridCellInfo { CellButtonRect = empty ? Rectangle.Empty : new Rectangle(0, 0, 9, 9) };
            GridColumn first = this.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).FirstOrDefault();
            if (first != null)
            {
                // CustomDrawCell is raised here only from UpdateExpandCell, once per row, for the
                // first visible column, with a GridCellInfo that holds just the expand button
                // rectangle. DevExpress raises it for every cell each time the cell is painted,
                // with the graphics, bounds and appearance to draw with.
                this.CustomDrawCell?.Invoke(this, new RowCellCustomDrawEventArgs(first, rowHandle, cell));
            }
            row.Cells[0].Value = cell.CellButtonRect.IsEmpty ? "" : this.details.ContainsKey(rowHandle) ? "-" : "+";
        }

        private void SetGroupExpanded(int rowHandle, bool expanded)
        {
            if (!this.IsGroupRow(rowHandle)) return;
            this.groups[-rowHandle - 1].Expanded = expanded;
            this.Fill(new List<object>());
        }

        private void SortBy(GridColumn column, ColumnSortOrder order)
        {
            foreach (GridColumn other in this.Columns)
            {
                other.SortOrder = ColumnSortOrder.None;
            }
            column.SortOrder = order;
            this.RefreshData();
        }

        private void OnCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0 || e.Button != MouseButtons.Left) return;
            int handle = (int)this.table.Rows[e.RowIndex].Tag;
            if (this.IsGroupRow(handle))
            {
                this.SetGroupExpanded(handle, !this.groups[-handle - 1].Expanded);
            }
            else if (this.table.Columns[e.ColumnIndex].Tag == null && Convert.ToString(this.table.Rows[e.RowIndex].Cells[0].Value) != "")
            {
                if (this.details.ContainsKey(handle)) this.CollapseMasterRow(handle);
                else this.ExpandMasterRow(handle);
            }
        }

        private void OnMouseUp(object sender, MouseEventArgs e)
        {
            this.MouseUp?.Invoke(this, e);
            if (e.Button != MouseButtons.Right) return;
            GridHitInfo hit = this.CalcHitInfo(e.Location);
            if (hit.RowHandle >= 0 && !this.FindRow(hit.RowHandle).Selected)
            {
                this.table.ClearSelection();
                this.FocusedRowHandle = hit.RowHandle;
                this.SelectRow(hit.RowHandle);
            }
            GridMenuEventArgs args = new GridMenuEventArgs(hit);
            this.ShowGridMenu?.Invoke(this, args);
            if (args.Allow && hit.InColumn && hit.Column != null)
            {
                GridColumn column = hit.Column;
                ContextMenuStrip menu = new ContextMenuStrip();
                menu.Items.Add("Sort Ascending", null, (s, a) => this.SortBy(column, ColumnSortOrder.Ascending));
                menu.Items.Add("Sort Descending", null, (s, a) => this.SortBy(column, ColumnSortOrder.Descending));
                menu.Items.Add("Group By This Column", null, (s, a) => { this.groupColumn = column; this.RefreshData(); });
                menu.Items.Add("Clear Grouping", null, (s, a) => this.ClearGrouping());
                // The header menu here has just these four items and shows only over a column
                // header. DevExpress's column menu offers more, such as hiding columns and best
                // fit.
                menu.Show(this.table, e.Location);
            }
        }

        private void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            GridColumn column = this.table.Columns[e.ColumnIndex].Tag as GridColumn;
            // A non-empty FormatString is applied here whatever DisplayFormat.FormatType is.
            // DevExpress applies it only when FormatType is set (numeric, date-time or custom).
            // For example, a FormatString of "N2" is wrapped as "{0:N2}", so 3.5 shows as 3.50 in
            // a culture with "." as decimal separator.
            if (column != null && e.Value != null && !string.IsNullOrEmpty(column.DisplayFormat.FormatString))
            {
                string format = column.DisplayFormat.FormatString;
                e.Value = string.Format(format.Contains("{") ? format : "{0:" + format + "}", e.Value);
                e.FormattingApplied = true;
            }
        }

        private void OnCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (this.filling || e.RowIndex < 0) return;
            GridColumn column = this.table.Columns[e.ColumnIndex].Tag as GridColumn;
            object row = this.GetRow((int)this.table.Rows[e.RowIndex].Tag);
            PropertyDescriptor property = row == null || column == null ? null : TypeDescriptor.GetProperties(row)[column.FieldName];
            if (property != null && !property.IsReadOnly)
            {
                object value = this.table.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                property.SetValue(row, value == null || type.IsInstanceOfType(value) ? value
                    : type.IsEnum ? Enum.Parse(type, value.ToString()) : Convert.ChangeType(value, type));
                this.CellValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>A row's member by name ("A.B" follows references); null when there is none.</summary>
        internal static object GetValue(object row, string fieldName)
        {
            foreach (string part in (fieldName ?? "").Split('.'))
            {
                if (row == null) return null;
                PropertyDescriptor property = TypeDescriptor.GetProperties(row)[part];
                row = property == null ? null : property.GetValue(row);
            }
            return row;
        }

        private class GroupInfo
        {
            public string Text;
            public List<object> Rows;
            public bool Expanded = true;
        }

        private class ValueComparer : IComparer<object>
        {
            public static readonly ValueComparer Instance = new ValueComparer();

            public int Compare(object x, object y)
            {
                return x is IComparable && y != null && x.GetType() == y.GetType() ? ((IComparable)x).CompareTo(y)
                    : string.Compare(Convert.ToString(x), Convert.ToString(y), StringComparison.CurrentCulture);
            }
        }
    }
}
