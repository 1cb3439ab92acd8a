/*
 * Static layout constants for drawing an at-bat cell: pixel positions, sizes and colors for base
 * vertices, ball and strike counts, a marker triangle, the out number, RBI, a hit-location line
 * and outcome text. The fields are public static and not readonly, so a change made anywhere is
 * seen by all code that reads them.
 */
using System.Drawing;

namespace LanviTec.CustomComponents.Scorebook
{
    public class AtbatControlLayout
    {
        /// <summary>
        /// The four vertices form a diamond: FB and TB share y=29 and sit 19 px either side of x=37
        /// (56 and 18), with SB above at y=18 and HP below at y=40.
        /// </summary>
        public static System.Drawing.Point FBVertex = new System.Drawing.Point(56, 29);
        public static System.Drawing.Point SBVertex = new System.Drawing.Point(37, 18);
        public static System.Drawing.Point TBVertex = new System.Drawing.Point(18, 29);
        public static System.Drawing.Point HPVertex = new System.Drawing.Point(37, 40);
        /// <summary>
        /// The ABS points form a second diamond, each within 3 px of its counterpart above, e.g.
        /// ABSHP (38,43) against HP (37,40).
        /// </summary>
        public static System.Drawing.Point ABSFBVertex = new System.Drawing.Point(58, 30);
        public static System.Drawing.Point ABSSBVertex = new System.Drawing.Point(38, 18);
        public static System.Drawing.Point ABSTBVertex = new System.Drawing.Point(19, 30);
        public static System.Drawing.Point ABSHPVertex = new System.Drawing.Point(38, 43);
        public static System.Drawing.Size baseSize = new System.Drawing.Size(3, 3);
        public static System.Drawing.Color baseColor = System.Drawing.Color.Black;
        public static System.Drawing.Color outlineColor = System.Drawing.Color.Red;
        public static System.Drawing.Point BallsVertex = new System.Drawing.Point(14, 39);
        public static System.Drawing.Point StrikesVertex = new System.Drawing.Point(14, 48);
        public static System.Drawing.Color BallsForeColor = Color.Green;
        public static System.Drawing.Color StrikesForeColor = Color.Maroon;
        /// <summary>
        /// A right triangle whose two 7 px legs meet at (75,2).
        /// </summary>
        public static System.Drawing.Point[] AtbatExistsPoints = new Point[]{
            new Point(68,2), new Point(75,2), new Point(75,9)};
        /// <summary>
        /// The two colors differ only in alpha: 240 is nearly opaque and 10 is nearly transparent.
        /// </summary>
        public static Color AtbatExistsStartColor = Color.FromArgb(240, Color.DarkGreen);
        public static Color AtbatExistsEndColor = Color.FromArgb(10, Color.DarkGreen);

        public static System.Drawing.Point OutNumberVertex = new System.Drawing.Point(61, 32);
        public static System.Drawing.Color OutNumberForeColor = System.Drawing.Color.Black;
        /// <summary>
        /// Starts 2 px left of OutNumberVertex at the same y; with its 12x12 size and alpha 150 it
        /// gives a translucent yellow square.
        /// </summary>
        public static System.Drawing.Point OutBGVertex = new System.Drawing.Point(59, 32);
        public static System.Drawing.Color OutBGColor = Color.FromArgb(150, Color.Yellow);
        public static System.Drawing.Size OutBGSize = new System.Drawing.Size(12, 12);
        public static System.Drawing.Color ThirdOutBarBorderColor = Color.FromArgb(200, Color.Black);
        public static System.Drawing.Color ThirdOutBarColor = System.Drawing.Color.FromArgb(200, Color.Black);
        public static System.Drawing.Point RBIVertex = new System.Drawing.Point(59, 46);
        public static System.Drawing.Color RBIForeColor = System.Drawing.Color.Black;
        public static System.Drawing.Color HitLocationLineColor = Color.FromArgb(200, Color.DarkGreen);
        /// <summary>
        /// Separate scale factors for x (.325) and y (.25).
        /// </summary>
        public static System.Drawing.PointF HitLocationMiniRatio = new System.Drawing.PointF(.325f, .25f);
        public static System.Drawing.Point OutcomeTextVertex = new System.Drawing.Point(27, 46);
        public static System.Drawing.Color OutcomeTextColor = System.Drawing.Color.FromArgb(215, Color.Black);
    }
}
