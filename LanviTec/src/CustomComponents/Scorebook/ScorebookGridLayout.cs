/*
 * Lays out the hosted controls of a ClassicScoreBookGrid as a table of cells. Layout visits every
 * cell in the grid's Cells. GetControlLocation gives each cell its top-left point and
 * GetControlSize gives its extent, and both are written onto the cell's HostedControl. A cell's
 * position comes from adding the widths of cells to its left in the same row and the heights of
 * cells above it in the same column. The grid's Columns and Rows supply those widths and heights,
 * indexed by the cell's column and row numbers.
 */
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Layout;

namespace LanviTec.CustomComponents.Scorebook
{
    public class ScorebookGridLayout : LayoutEngine
    {
        private Collection<ScorebookColumn> columns = new Collection<ScorebookColumn>();
        public Collection<ScorebookColumn> Columns
        {
            get { return columns; }
            set { columns = value; }
        }

        private Collection<ScorebookRow> rows = new Collection<ScorebookRow>();
        public Collection<ScorebookRow> Rows
        {
            get { return rows; }
            set { rows = value; }
        }

        private Collection<ScorebookCell> cells = new Collection<ScorebookCell>();
        public Collection<ScorebookCell> Cells
        {
            get { return cells; }
            set { cells = value; }
        }

        /// <summary>
        /// Containers of any other type are left untouched. Returning false tells WinForms that the
        /// container's parent need not be laid out again.
        /// </summary>
        public override bool Layout(object container, LayoutEventArgs layoutEventArgs)
        {
            if (container is ClassicScoreBookGrid)
            {
                ClassicScoreBookGrid grid = (ClassicScoreBookGrid)container;

                // iterate through all the cells in the grid and calculate
                // its bounds based on all the other cells.
                if (grid.Cells != null && grid.Cells.Count > 0)
                {
                    foreach (ScorebookCell cell in grid.Cells)
                    {
                        cell.HostedControl.Location = GetControlLocation(grid, cell.Row, cell.Column);
                        cell.HostedControl.Size = GetControlSize(grid, cell.Row, cell.Column, cell.HostedControl.Padding);
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Determines location of a control based on where it falls on the grid
        /// </summary>
        private Point GetControlLocation(ClassicScoreBookGrid grid, int row, int column)
        {
            // Example: for row 1, column 2, the cells in row 1 at columns 0 and 1 add
            // Columns[0].Width and Columns[1].Width to X. The cell in column 2 at row 0 adds
            // Rows[0].Height to Y. Each matching cell adds once, so two cells that share a row and
            // column add their size twice. Row and column numbers must be valid indexes into the
            // grid's Columns and Rows.
            Point location = grid.DisplayRectangle.Location;
            foreach (ScorebookCell cell in grid.Cells)
            {
                if (cell.Column < column && cell.Row == row)
                {
                    if (grid.Columns != null)
                    {
                        location.X += grid.Columns[cell.Column].Width;
                    }
                }

                if (cell.Row < row && cell.Column == column)
                {
                    if (grid.Rows != null)
                    {
                        location.Y += grid.Rows[cell.Row].Height;
                    }
                }
            }
            return location;
        }

        /// <summary>
        /// Determines the size of the control based in its requested size and its insets (padding)
        /// </summary>
        private Size GetControlSize(ClassicScoreBookGrid grid, int row, int column, Padding padding)
        {
            // Example: a column 100 wide with a padding of 3 on each side gives a width of 94. If
            // either collection is null, the control takes the whole grid's size.
            if (grid.Columns != null && grid.Rows != null)
            {
                return new Size(grid.Columns[column].Width - padding.Horizontal, grid.Rows[row].Height - padding.Vertical);
            }
            return grid.Size;
        }
    }
}
