/*
 * Pairs a Windows Forms control with the row and column it occupies in a scorebook grid. It is a
 * plain serializable data holder with no logic of its own.
 */
using System;
using System.Windows.Forms;

namespace LanviTec.CustomComponents.Scorebook
{
    [Serializable]
    public class ScorebookCell
    {
        private Control hostedControl = null;
        public Control HostedControl
        {
            get
            {
                return hostedControl;
            }
            set
            {
                hostedControl = value;
            }
        }
        /// <summary>
        /// Both indices start at -1 until they are set, either through the property or by the
        /// three-argument constructor. Nothing here checks them against a grid's bounds.
        /// </summary>
        private int row = -1;
        public int Row
        {
            get
            {
                return row;
            }
            set
            {
                row = value;
            }
        }
        private int column = -1;
        public int Column
        {
            get
            {
                return column;
            }
            set
            {
                column = value;
            }
        }
        public ScorebookCell()
        {
        }
        public ScorebookCell(Control hostedControl, int row, int column)
        {
            this.hostedControl = hostedControl;
            this.row = row;
            this.column = column;
        }
    }
}
