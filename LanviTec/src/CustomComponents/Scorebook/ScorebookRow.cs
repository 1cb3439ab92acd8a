/*
 * Describes one scorebook grid row by its height, stationary flag and kind (header, at-bat or
 * summary), as plain serializable data.
 */
using System;

namespace LanviTec.CustomComponents.Scorebook
{
    [Serializable]
    public class ScorebookRow
    {
        private bool stationary = true;
        public bool Stationary
        {
            get
            {
                return stationary;
            }
            set
            {
                stationary = value;
            }
        }
        /// <summary>
        /// Defaults to 50, and a new row is stationary and of type AtBat unless the three-argument
        /// constructor says otherwise.
        /// </summary>
        private int height = 50;
        public int Height
        {
            get
            {
                return height;
            }
            set
            {
                height = value;
            }
        }
        public enum RowTypes { Header, AtBat, Summary };
        private RowTypes rowType = RowTypes.AtBat;
        public RowTypes RowType
        {
            get
            {
                return rowType;
            }
            set
            {
                rowType = value;
            }
        }
        public ScorebookRow()
        {
        }
        public ScorebookRow(int height, RowTypes rowType, bool isStationary)
        {
            this.height = height;
            // Sets the type through the property rather than the field. The setter only assigns,
            // so the result matches the field writes beside it.
            this.RowType = rowType;
            this.stationary = isStationary;
        }
    }
}
