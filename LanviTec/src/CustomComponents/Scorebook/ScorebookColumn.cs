/*
 * Describes one scorebook grid column: its width, whether it is stationary, its kind (player,
 * inning or summary), and an inning and extension number that apply only to some column types. It
 * stores values only; the three-argument constructor sets width, type and stationary flag, leaving
 * inning and extension at -1.
 */
using System;

namespace LanviTec.CustomComponents.Scorebook
{
    [Serializable]
    public class ScorebookColumn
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
        /// Defaults to 50. No lower bound is enforced, so zero or negative widths are stored as
        /// given.
        /// </summary>
        private int width = 50;
        public int Width
        {
            get
            {
                return width;
            }
            set
            {
                width = value;
            }
        }
        private int inning = -1;   // Not applicable for all column types
        public int Inning
        {
            get
            {
                return inning;
            }
            set
            {
                inning = value;
            }
        }
        private int extension = -1;   // Not applicable for all column types
        public int Extension
        {
            get
            {
                return extension;
            }
            set
            {
                extension = value;
            }
        }
        public enum ColumnTypes {Player, Inning, Summary};
        /// <summary>
        /// The parameterless constructor leaves a column typed as Inning, stationary and 50 wide,
        /// with Inning and Extension still at -1 until assigned.
        /// </summary>
        private ColumnTypes columnType = ColumnTypes.Inning;
        public ColumnTypes ColumnType
        {
            get
            {
                return columnType;
            }
            set
            {
                columnType = value;
            }
        }
        public ScorebookColumn()
        {
        }
        public ScorebookColumn(int width, ColumnTypes columnType, bool isStationary)
        {
            this.width = width;
            this.columnType = columnType;
            this.stationary = isStationary;
        }
    }
}
