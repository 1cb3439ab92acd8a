/*
 * Holds fixed dimensions for the scorebook grid and builds the at-bat header's position and size
 * from them as System.Drawing values.
 */
using System;
using System.Drawing;

namespace LanviTec.Forms.GameEntry.Scorebook
{
    public class LayoutConstants
    {
        internal const Int32 HeaderRowHeight = 20;
        internal const Int32 RowHeight = 64;
        internal const Int32 AtBatHeaderOffsetX = 0;
        internal const Int32 AtBatHeaderOffsetY = 0;
        internal const Int32 AtBatColumnWidth = 78;
        internal const Int32 LineupHeaderOffsetX = 0;
        internal const Int32 LineupHeaderOffsetY = 0;
        internal const Int32 LineupColumnWidth = 200;

        public static Point AtBatHeaderOffset()
        {
            // Both offsets are zero, so this returns the origin (0, 0).
            return new Point(AtBatHeaderOffsetX, AtBatHeaderOffsetY);
        }

        public static Size AtBatHeaderSize()
        {
            // The header is one at-bat column wide and one header row high, giving 78 by 20.
            return new Size(AtBatColumnWidth, HeaderRowHeight);
        }
    }
}
