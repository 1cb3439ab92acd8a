using System.Drawing;
using LanviTec.Forms.GameEntry.Scorebook;

namespace LanviTec.Forms.Boxscores.Baseball
{
    /// <summary>
    /// The scorebook's line score, drawn by SCBoxScore, handed out as a picture for the editor's ribbon.
    /// </summary>
    public class BoxScoreControl : SCBoxScore
    {
        /// <summary>
        /// Draws the line score of the game set on the control into a new bitmap as wide as its
        /// header, away and home rows with every inning and the R, H and E columns need.
        /// </summary>
        public Image CreateBoxScoreImage()
        {
            int innings = this.NonPersistantGame != null ? this.NonPersistantGame.Innings.Count : 0;
            this.Size = new Size(200 + (innings + 3) * 20, 64);
            Bitmap image = new Bitmap(this.Width, this.Height);
            using (Graphics graphics = Graphics.FromImage(image))
            {
                this.OnPaint(new System.Windows.Forms.PaintEventArgs(graphics, new Rectangle(Point.Empty, this.Size)));
            }
            return image;
        }
    }
}
