// A stand-in for DevExpress's DevExpress.XtraGrid.Columns, written from this project's calls, not DevExpress's code.
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>A column of a view: the rows' member FieldName under Caption.</summary>
    public partial class GridColumn
    {
        private bool visible;
        private int visibleIndex = -1;

        public GridColumn()
        {
            this.OptionsColumn = new OptionsColumn();
            this.DisplayFormat = new FormatInfo();
            this.AppearanceCell = new AppearanceObject();
            this.AppearanceHeader = new AppearanceObject();
        }

        public string Name { get; set; }
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public string CustomizationCaption { get; set; }
        public int Width { get; set; } = 75;
        public RepositoryItem ColumnEdit { get; set; }
        public ColumnSortMode SortMode { get; set; }
        public ColumnSortOrder SortOrder { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public OptionsColumn OptionsColumn { get; }
        public FormatInfo DisplayFormat { get; }
        public AppearanceObject AppearanceCell { get; }
        public AppearanceObject AppearanceHeader { get; }
        public GridView View { get; internal set; }

        public bool Visible
        {
            get { return this.visible; }
            set
            {
                this.visible = value;
                // Setting Visible to true here leaves VisibleIndex at -1, so Fill, which orders by
                // VisibleIndex, puts the column first. DevExpress instead gives a column made
                // visible the next visible index, at the end.
                if (!value) this.visibleIndex = -1;
                this.View?.OnColumnsChanged();
            }
        }

        /// <summary>The column's place among the visible ones; -1 hides it.</summary>
        public int VisibleIndex
        {
            get { return this.visibleIndex; }
            set
            {
                this.visibleIndex = value;
                this.visible = value >= 0;
                this.View?.OnColumnsChanged();
            }
        }

        internal string GetCaption()
        {
            return string.IsNullOrEmpty(this.Caption) ? this.FieldName : this.Caption;
        }

        internal GridColumn Clone()
        {
            GridColumn clone = (GridColumn)this.MemberwiseClone();
            clone.View = null;
            return clone;
        }

        /// <summary>The table column showing this one: a drop-down for a combo editor, else text.</summary>
        internal DataGridViewColumn CreateTableColumn()
        {
            // Only a RepositoryItemComboBox changes how the cell is shown: it becomes a drop-down
            // of its Items. Every other ColumnEdit shows as plain text here, whereas DevExpress
            // edits and draws the cell with the assigned repository item.
            DataGridViewColumn column;
            RepositoryItemComboBox combo = this.ColumnEdit as RepositoryItemComboBox;
            if (combo != null)
            {
                DataGridViewComboBoxColumn box = new DataGridViewComboBoxColumn { DisplayStyle = DataGridViewComboBoxDisplayStyle.DropDownButton };
                foreach (object item in combo.Items)
                {
                    box.Items.Add(item);
                }
                column = box;
            }
            else
            {
                column = new DataGridViewTextBoxColumn();
            }
            column.HeaderText = this.GetCaption();
            column.Name = this.FieldName;
            column.FillWeight = this.Width;
            return column;
        }
    }

    public partial class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowSort { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
    }

    /// <summary>The view's columns; adding one shows it in the view.</summary>
    public partial class GridColumnCollection : List<GridColumn>
    {
        private readonly GridView view;

        public GridColumnCollection(GridView view)
        {
            this.view = view;
        }

        public GridColumn this[string fieldName]
        {
            get { return this.Find(c => c.FieldName == fieldName); }
        }

        public new void Add(GridColumn column)
        {
            column.View = this.view;
            base.Add(column);
            this.view.OnColumnsChanged();
        }

        public new void AddRange(IEnumerable<GridColumn> columns)
        {
            foreach (GridColumn column in columns)
            {
                this.Add(column);
            }
        }
    }

    public partial class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder)
        {
            this.Column = column;
            this.SortOrder = sortOrder;
        }

        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }

    public partial class GridColumnSortInfoCollection : List<GridColumnSortInfo>
    {
    }
}
