/*
 * Paints one scorecard cell from its AtBatEX and that at-bat's outcome, and turns clicks into a
 * checked state that the owning grid listens to. Painting always draws the background, the
 * selection tint, the border and the empty diamond, then stops for an empty cell. An existing
 * at-bat adds a corner marker, and an outcome adds the hit line, base path, counts, text, out
 * number, RBIs and the closing bar. Checking goes through the Checked setter, which repaints and
 * raises CheckedChanged only on true; OnMouseDown wraps that call with SelectedByUser so a handler
 * can tell a click from code.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using StatChampDataLayer.StatChampDataObjects;
using StatChampDataLayer.StatChampDataObjects.GameChildren;

namespace LanviTec.CustomComponents.Scorebook
{
    /// <summary>
    /// One cell of the scorecard: the plate appearance of one batting slot in one inning column,
    /// drawn as a paper scorecard shows it (the diamond with the bases reached, the out number,
    /// the hit or out type, the ball and strike count, the runs batted in), with AtbatControlLayout's
    /// points and colours. AtBatObject is null while the cell is empty.
    /// </summary>
    public class AtbatControl : Control
    {
        public delegate void CheckedChangedEventHandler(AtbatControl atbatControl);

        /// <summary>
        /// The field sketch of the at-bat editor is this size, with home plate at its bottom middle;
        /// hit locations are stored in its coordinates.
        /// </summary>
        internal static readonly Size FieldSketchSize = new Size(200, 160);

        private AtBatEX atBatObject;
        private InningEX inning;
        /// <summary>
        /// Which column of the inning this cell sits in: 0 for the inning's first column, then 1, 2
        /// and so on for each extension column the grid builds.
        /// </summary>
        private int inningExtension;
        private int rowIndex;
        private bool isChecked = false;
        private bool selectedByUser = false;

        public AtbatControl(AtBatEX atBatObject, InningEX inning, int inningExtension, int rowIndex)
        {
            this.atBatObject = atBatObject;
            this.inning = inning;
            this.inningExtension = inningExtension;
            this.rowIndex = rowIndex;
            // Drawing off screen keeps the frequent repaints caused by Invalidate from flickering.
            this.DoubleBuffered = true;
            this.Margin = new Padding(0);
            this.Padding = new Padding(0);
        }

        /// <summary>
        /// Raised when the cell becomes checked (selected), by a click or by setting Checked.
        /// </summary>
        public event CheckedChangedEventHandler CheckedChanged;

        public AtBatEX AtBatObject
        {
            get { return this.atBatObject; }
            // Assigning repaints at once, so a newly created plate appearance shows its marker
            // without a grid rebuild.
            set
            {
                this.atBatObject = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// True while a mouse click is checking the cell, so the grid knows the user chose it.
        /// </summary>
        internal bool SelectedByUser
        {
            get { return this.selectedByUser; }
        }

        public InningEX Inning
        {
            get { return this.inning; }
        }

        public int InningExtension
        {
            get { return this.inningExtension; }
        }

        /// <summary>
        /// The batting slot (1 for the lead-off spot) the cell belongs to.
        /// </summary>
        public int RowIndex
        {
            get { return this.rowIndex; }
        }

        /// <summary>
        /// Setting true selects the cell: the grid unchecks the others and reports the selection.
        /// </summary>
        public bool Checked
        {
            get { return this.isChecked; }
            // Setting false only repaints and raises nothing, so the grid can uncheck the previous
            // cell from inside its handler without starting another round of events.
            set
            {
                this.isChecked = value;
                this.Invalidate();

                if (value && this.CheckedChanged != null)
                {
                    this.CheckedChanged(this);
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            // A left click always checks the cell, and so raises CheckedChanged again even on a
            // checked cell. Any other button checks only an unchecked cell, so a right click for
            // the menu on the selected cell raises nothing.
            if (e.Button == MouseButtons.Left || !this.isChecked)
            {
                // The flag is true only for the length of the setter call, so only the synchronous
                // CheckedChanged handlers ever see it set.
                this.selectedByUser = true;
                this.Checked = true;
                this.selectedByUser = false;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;

            // The yellow wash, alpha 90 of 255, goes down before any scoring marks, so those marks
            // are painted on top of it.
            g.Clear(Color.White);
            if (this.isChecked)
            {
                using (SolidBrush tint = new SolidBrush(Color.FromArgb(90, Color.Yellow)))
                {
                    g.FillRectangle(tint, this.ClientRectangle);
                }
            }
            using (Pen border = new Pen(Color.Gray))
            {
                // Width - 1 and Height - 1 because DrawRectangle covers one pixel past its width
                // and height; full size would push the right and bottom edges outside the client
                // area.
                g.DrawRectangle(border, 0, 0, this.Width - 1, this.Height - 1);
            }

            // The faint diamond is drawn for every cell, empty or not, before the null check
            // below.
            Point[] diamond = new Point[] { AtbatControlLayout.HPVertex, AtbatControlLayout.FBVertex,
                AtbatControlLayout.SBVertex, AtbatControlLayout.TBVertex };
            using (Pen outline = new Pen(Color.FromArgb(120, AtbatControlLayout.outlineColor)))
            {
                g.DrawPolygon(outline, diamond);
            }

            if (this.atBatObject == null)
            {
                return;
            }

            AtBatOutcomeEX outcome = this.atBatObject.Outcome;

            // The gradient corner mark shows that an at-bat exists, even while it has no outcome
            // yet.
            using (LinearGradientBrush marker = new LinearGradientBrush(new Point(75, 2), new Point(68, 9),
                AtbatControlLayout.AtbatExistsStartColor, AtbatControlLayout.AtbatExistsEndColor))
            {
                g.FillPolygon(marker, AtbatControlLayout.AtbatExistsPoints);
            }

            if (outcome == null)
            {
                return;
            }

            // Hit line first and base path second, so the base path is painted over the dotted
            // line where they cross.
            this.DrawHitLocation(g, outcome);
            this.DrawBasesReached(g, outcome);

            using (Font font = new Font(FontFamily.GenericSansSerif, 6.5f))
            {
                if (outcome.PitchCount != null)
                {
                    using (SolidBrush balls = new SolidBrush(AtbatControlLayout.BallsForeColor))
                    using (SolidBrush strikes = new SolidBrush(AtbatControlLayout.StrikesForeColor))
                    {
                        // The count texts sit at fixed offsets from BallsVertex and StrikesVertex,
                        // so moving those layout points moves the text with them.
                        g.DrawString("B" + outcome.PitchCount.BallCount.ToString(), font, balls, AtbatControlLayout.BallsVertex.X - 12, AtbatControlLayout.BallsVertex.Y - 4);
                        g.DrawString("S" + outcome.PitchCount.StrikeCount.ToString(), font, strikes, AtbatControlLayout.StrikesVertex.X - 12, AtbatControlLayout.StrikesVertex.Y - 2);
                    }
                }

                string outcomeText = GetOutcomeText(outcome);
                if (outcomeText.Length > 0)
                {
                    using (SolidBrush text = new SolidBrush(AtbatControlLayout.OutcomeTextColor))
                    {
                        g.DrawString(outcomeText, font, text, AtbatControlLayout.OutcomeTextVertex);
                    }
                }

                // An out number of zero means the plate appearance made no out, so no circle is
                // drawn.
                if (outcome.OutNumber > 0)
                {
                    using (SolidBrush bg = new SolidBrush(AtbatControlLayout.OutBGColor))
                    using (SolidBrush number = new SolidBrush(AtbatControlLayout.OutNumberForeColor))
                    {
                        g.FillEllipse(bg, new Rectangle(AtbatControlLayout.OutBGVertex, AtbatControlLayout.OutBGSize));
                        g.DrawString(outcome.OutNumber.ToString(), font, number, AtbatControlLayout.OutNumberVertex);
                    }
                }

                if (outcome.RBICredited > 0)
                {
                    using (SolidBrush rbi = new SolidBrush(AtbatControlLayout.RBIForeColor))
                    {
                        g.DrawString(outcome.RBICredited.ToString() + "RBI", font, rbi, AtbatControlLayout.RBIVertex);
                    }
                }
            }

            // The plate appearance that made the third out closes the half-inning with a bar.
            if (outcome.CausedThirdOut || this.atBatObject.LastAtBat)
            {
                // The bar also closes the column for an at-bat flagged LastAtBat, even when no
                // third out was recorded; it is a 3 by 20 strip near the bottom right corner.
                using (SolidBrush bar = new SolidBrush(AtbatControlLayout.ThirdOutBarColor))
                using (Pen barBorder = new Pen(AtbatControlLayout.ThirdOutBarBorderColor))
                {
                    Rectangle r = new Rectangle(this.Width - 5, this.Height - 22, 3, 20);
                    g.FillRectangle(bar, r);
                    g.DrawRectangle(barBorder, r);
                }
            }
        }

        /// <summary>
        /// Short scorecard text: the hit type, else how the batter reached, else the out type.
        /// </summary>
        internal static string GetOutcomeText(AtBatOutcomeEX outcome)
        {
            // The checks run in this order, so a hit type wins over an out type, which wins over
            // the batter's reason for reaching first. A missing descriptor or an Undefined value
            // passes on to the next check, and an empty string means no text is drawn.
            if (outcome.HitDescriptor != null && outcome.HitDescriptor.HitType != CommonEnumerations.HitTypes.Undefined)
            {
                return CommonEnumerations.GetHitTypeAbbreviation(outcome.HitDescriptor.HitType, outcome.HitDescriptor.Bunt);
            }
            if (outcome.OutDescriptor != null && outcome.OutDescriptor.OutType != CommonEnumerations.OutTypes.Undefined)
            {
                return CommonEnumerations.GetOutTypeAbbreviation(outcome.OutDescriptor.OutType);
            }
            if (outcome.HomeToFirstAdvancement != null && outcome.HomeToFirstAdvancement.AdvancementReason != CommonEnumerations.AdvancementReasons.Undefined)
            {
                return CommonEnumerations.GetAdvancementAbbreviation(outcome.HomeToFirstAdvancement.AdvancementReason);
            }
            return "";
        }

        private void DrawBasesReached(Graphics g, AtBatOutcomeEX outcome)
        {
            // Undefined means no base was reached, so neither the path nor the base squares are
            // drawn.
            if (outcome.BaseReached == CommonEnumerations.BaseTypes.Undefined)
            {
                return;
            }

            // Home appears at both ends so the path closes: leg i runs from path[i] to path[i +
            // 1].
            Point[] path = new Point[] { AtbatControlLayout.ABSHPVertex, AtbatControlLayout.ABSFBVertex,
                AtbatControlLayout.ABSSBVertex, AtbatControlLayout.ABSTBVertex, AtbatControlLayout.ABSHPVertex };
            // legs is the number of segments drawn from home and must stay within 1 to 4, since
            // path has five points. For example, legs 2 draws ABSHPVertex to ABSFBVertex and
            // ABSFBVertex to ABSSBVertex, with squares on those two bases.
            int legs = (int)outcome.BaseReached + 1;

            // A run scored fills the diamond.
            if (outcome.BaseReached == CommonEnumerations.BaseTypes.Home)
            {
                using (SolidBrush run = new SolidBrush(Color.FromArgb(160, AtbatControlLayout.baseColor)))
                {
                    g.FillPolygon(run, path);
                }
            }

            using (Pen pen = new Pen(AtbatControlLayout.baseColor, 2f))
            {
                for (int i = 0; i < legs; i++)
                {
                    g.DrawLine(pen, path[i], path[i + 1]);
                }
            }

            using (SolidBrush baseBrush = new SolidBrush(AtbatControlLayout.baseColor))
            {
                // i starts at 1 and stops before 4, so squares mark only the three base points and
                // never the home point at either end of path. Each square starts one pixel up and
                // left of its vertex.
                for (int i = 1; i <= legs && i < 4; i++)
                {
                    g.FillRectangle(baseBrush, new Rectangle(new Point(path[i].X - 1, path[i].Y - 1), AtbatControlLayout.baseSize));
                }
            }
        }

        private void DrawHitLocation(Graphics g, AtBatOutcomeEX outcome)
        {
            // An InPlayLocation of (0,0), which is Point.Empty, is taken to mean no location was
            // recorded.
            if (outcome.InPlayLocation == Point.Empty)
            {
                return;
            }

            // Sketch coordinates are scaled by HitLocationMiniRatio and shifted so that the
            // sketch's home plate at (100, 160) lands on HPVertex. For example, (100, 160) maps
            // exactly to HPVertex, and (100, 0), the top middle of the sketch, lands 160 × ratio.Y
            // above it.
            PointF ratio = AtbatControlLayout.HitLocationMiniRatio;
            float offsetX = AtbatControlLayout.HPVertex.X - (FieldSketchSize.Width / 2) * ratio.X;
            float offsetY = AtbatControlLayout.HPVertex.Y - FieldSketchSize.Height * ratio.Y;
            PointF end = new PointF(offsetX + outcome.InPlayLocation.X * ratio.X, offsetY + outcome.InPlayLocation.Y * ratio.Y);

            using (Pen pen = new Pen(AtbatControlLayout.HitLocationLineColor, 1f))
            {
                pen.DashStyle = DashStyle.Dot;
                g.DrawLine(pen, AtbatControlLayout.HPVertex, end);
            }
        }
    }
}
