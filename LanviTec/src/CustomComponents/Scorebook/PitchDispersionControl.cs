/*
 * Draws a strike zone and records pitches where the user clicks. A left click creates a PitchEX at
 * the click point, but only while a plate appearance is set and a pitch type other than Undefined
 * is chosen. The click then updates that appearance's pitch count, appends the pitch, repaints and
 * raises PitchesUpdated. Painting works in layers: first a heat map built from each plate
 * appearance of ScorebookGlobals.CurrentGame with the same batter or pitcher, then the zone grid,
 * then the current appearance's pitches as numbered dots. Setters that affect drawing call
 * Invalidate; PitchType does not, since only the next click reads it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using StatChampDataLayer.StatChampDataObjects;
using StatChampDataLayer.StatChampDataObjects.GameChildren;

namespace LanviTec.CustomComponents.Scorebook
{
    /// <summary>
    /// The strike zone seen from behind the plate. A click places a pitch of the chosen PitchType
    /// in the selected plate appearance and counts it in the AtBatEX's PitchCount (balls and
    /// strikes no higher than the limits of SetPitchMaximums; a foul is a strike until the last
    /// one); PitchesUpdated follows. The pitches can be shown, and a heat map of the batter's or
    /// of the pitcher's pitches in this game.
    /// </summary>
    public class PitchDispersionControl : XtraUserControl
    {
        /// <summary>
        /// Carries no arguments, so a handler that needs the new pitch or count has to read them
        /// from CurrentAtBat.
        /// </summary>
        public delegate void PitchesUpdatedEventHandler();

        /// <summary>
        /// The plate appearance that clicks add to and painting shows; null turns off click
        /// handling and both the pitch and heat map drawing.
        /// </summary>
        private AtBatEX currentAtBat;
        /// <summary>
        /// The type given to the next clicked pitch; Undefined makes clicks do nothing.
        /// </summary>
        private CommonEnumerations.PitchTypes pitchType = CommonEnumerations.PitchTypes.Ball;
        private bool showPitches = true;
        private bool showHeatMap = false;
        private bool showHeatMapForPitcher = false;
        private Color lineColor = Color.Gray;
        /// <summary>
        /// Caps applied in OnMouseDown; the defaults of 4 and 3 hold until SetPitchMaximums changes
        /// them.
        /// </summary>
        private int ballMaximum = 4;
        private int strikeMaximum = 3;

        public PitchDispersionControl()
        {
            // Double buffering keeps the heat map, grid and dots, drawn in separate passes, from
            // flickering on each repaint.
            this.DoubleBuffered = true;
            this.Size = new Size(180, 180);
        }

        public event PitchesUpdatedEventHandler PitchesUpdated;

        public AtBatEX CurrentAtBat
        {
            get { return this.currentAtBat; }
            set
            {
                this.currentAtBat = value;
                this.Invalidate();
            }
        }

        public CommonEnumerations.PitchTypes PitchType
        {
            get { return this.pitchType; }
            set { this.pitchType = value; }
        }

        public bool ShowPitches
        {
            get { return this.showPitches; }
            set
            {
                this.showPitches = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Shows a heat map of this game's pitches: to the batter, or (with ShowHeatMapForPitcher)
        /// by the plate appearance's pitcher.
        /// </summary>
        public bool ShowHeatMap
        {
            get { return this.showHeatMap; }
            set
            {
                this.showHeatMap = value;
                this.Invalidate();
            }
        }

        public bool ShowHeatMapForPitcher
        {
            get { return this.showHeatMapForPitcher; }
            set
            {
                this.showHeatMapForPitcher = value;
                this.Invalidate();
            }
        }

        public Color LineColor
        {
            get { return this.lineColor; }
            set
            {
                this.lineColor = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// The most balls and strikes a plate appearance counts (the game's limits).
        /// </summary>
        public void SetPitchMaximums(int balls, int strikes)
        {
            // Only later clicks use the new limits; counts already recorded are not clamped again,
            // and nothing is repainted.
            this.ballMaximum = balls;
            this.strikeMaximum = strikes;
        }

        /// <summary>
        /// The strike zone: the middle third across and the middle half down.
        /// </summary>
        private Rectangle StrikeZone
        {
            // Integer division on the current size: at the default 180 by 180 this gives x 60, y
            // 45, 60 wide and 90 tall, so the zone scales with the control.
            get { return new Rectangle(this.Width / 3, this.Height / 4, this.Width / 3, this.Height / 2); }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            // Right and middle clicks are ignored, as are clicks with no plate appearance or with
            // the Undefined type.
            if (this.currentAtBat == null || e.Button != MouseButtons.Left || this.pitchType == CommonEnumerations.PitchTypes.Undefined)
            {
                return;
            }

            // A plate appearance may have no count yet; one is created and attached here so the
            // increments below have something to update.
            PitchCountEX count = this.currentAtBat.Outcome.PitchCount;
            if (count == null)
            {
                count = new PitchCountEX();
                this.currentAtBat.Outcome.PitchCount = count;
            }

            PitchEX pitch = new PitchEX();
            pitch.PitchType = this.pitchType;
            pitch.PitcherOid = this.currentAtBat.PitcherOid;
            // The location is in this control's pixels, so the pitch is drawn back at that same
            // pixel point; at a different control size it shifts relative to the zone.
            pitch.PitchLocation = e.Location;

            switch (this.pitchType)
            {
                case CommonEnumerations.PitchTypes.Ball:
                    // Math.Min holds the count at the limit: with the default 4, a fifth ball
                    // leaves BallCount at 4, though the pitch itself is still added.
                    count.BallCount = Math.Min(count.BallCount + 1, this.ballMaximum);
                    break;
                case CommonEnumerations.PitchTypes.Strike:
                    count.StrikeCount = Math.Min(count.StrikeCount + 1, this.strikeMaximum);
                    break;
                // A foul always adds to FoulCount but becomes a strike only below the last strike.
                // With a limit of 3, fouls at 0 and 1 strikes raise the count to 1 and 2, and a
                // foul at 2 strikes leaves it at 2 with FoulStrike false.
                case CommonEnumerations.PitchTypes.Foul:
                    count.FoulCount++;
                    if (count.StrikeCount < this.strikeMaximum - 1)
                    {
                        count.StrikeCount++;
                        pitch.FoulStrike = true;
                    }
                    break;
                // An in-play pitch only sets the flag; any other type changes no count but is
                // still stored.
                case CommonEnumerations.PitchTypes.InPlay:
                    count.HasInplayPitch = true;
                    break;
            }
            // Pitches are appended, so list order is click order and gives the numbers painted on
            // the dots.
            this.currentAtBat.Pitches.Add(pitch);
            this.Invalidate();

            // Raised after the pitch is stored, so handlers see it in Pitches along with the
            // updated count.
            if (this.PitchesUpdated != null)
            {
                this.PitchesUpdated();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;

            // The heat map is painted first so the grid and dots are drawn over it.
            if (this.showHeatMap && this.currentAtBat != null)
            {
                foreach (PitchEX pitch in this.GetHeatMapPitches())
                {
                    using (GraphicsPath path = new GraphicsPath())
                    {
                        // Each pitch adds a 32-pixel circle centered on its point. Its fill fades
                        // from half-transparent red at the center to fully transparent at the
                        // edge, so overlapping circles stack their alpha and clusters look hotter.
                        path.AddEllipse(pitch.PitchLocation.X - 16, pitch.PitchLocation.Y - 16, 32, 32);
                        using (PathGradientBrush heat = new PathGradientBrush(path))
                        {
                            heat.CenterColor = Color.FromArgb(110, Color.Red);
                            heat.SurroundColors = new Color[] { Color.FromArgb(0, Color.Yellow) };
                            g.FillPath(heat, path);
                        }
                    }
                }
            }

            Rectangle zone = this.StrikeZone;
            using (Pen pen = new Pen(this.lineColor, 2f))
            using (Pen thin = new Pen(this.lineColor, 1f))
            {
                g.DrawRectangle(pen, zone);
                // Two inner lines each way split the zone into a three by three grid. Multiplying
                // before dividing keeps integer rounding small; for example, a 60-pixel width puts
                // lines at 20 and 40 past zone.X.
                for (int i = 1; i < 3; i++)
                {
                    g.DrawLine(thin, zone.X + zone.Width * i / 3, zone.Y, zone.X + zone.Width * i / 3, zone.Bottom);
                    g.DrawLine(thin, zone.X, zone.Y + zone.Height * i / 3, zone.Right, zone.Y + zone.Height * i / 3);
                }
            }

            // The zone is drawn even when pitches are hidden or no plate appearance is set.
            if (!this.showPitches || this.currentAtBat == null)
            {
                return;
            }

            using (Font font = new Font(FontFamily.GenericSansSerif, 6.5f, FontStyle.Bold))
            {
                int number = 1;
                foreach (PitchEX pitch in this.currentAtBat.Pitches)
                {
                    // A 12-pixel dot centered on the click point, filled by pitch type and labeled
                    // in white with its 1-based order.
                    Rectangle dot = new Rectangle(pitch.PitchLocation.X - 6, pitch.PitchLocation.Y - 6, 12, 12);
                    using (SolidBrush brush = new SolidBrush(GetPitchColor(pitch.PitchType)))
                    {
                        g.FillEllipse(brush, dot);
                    }
                    TextRenderer.DrawText(g, number.ToString(), font, dot, Color.White, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                    number++;
                }
            }
        }

        /// <summary>
        /// Balls and strikes take their colors from AtbatControlLayout; fouls get dark orange, and
        /// every other type, in-play included, gets royal blue.
        /// </summary>
        private static Color GetPitchColor(CommonEnumerations.PitchTypes pitchType)
        {
            switch (pitchType)
            {
                case CommonEnumerations.PitchTypes.Ball:
                    return AtbatControlLayout.BallsForeColor;
                case CommonEnumerations.PitchTypes.Strike:
                    return AtbatControlLayout.StrikesForeColor;
                case CommonEnumerations.PitchTypes.Foul:
                    return Color.DarkOrange;
                default:
                    return Color.RoyalBlue;
            }
        }

        /// <summary>
        /// Collects the pitches of each plate appearance in ScorebookGlobals.CurrentGame with the
        /// same pitcher as the current one when ShowHeatMapForPitcher is set, or else the same
        /// batter. The current appearance is included when it belongs to that game, and CurrentGame
        /// must be set whenever the heat map is painted.
        /// </summary>
        private List<PitchEX> GetHeatMapPitches()
        {
            List<PitchEX> pitches = new List<PitchEX>();
            foreach (InningEX inning in ScorebookGlobals.CurrentGame.Innings)
            {
                foreach (AtBatEX atbat in inning.AtBats)
                {
                    bool matches = this.showHeatMapForPitcher ? atbat.PitcherOid == this.currentAtBat.PitcherOid : atbat.PlayerOid == this.currentAtBat.PlayerOid;
                    if (matches)
                    {
                        pitches.AddRange(atbat.Pitches);
                    }
                }
            }
            return pitches;
        }
    }
}
