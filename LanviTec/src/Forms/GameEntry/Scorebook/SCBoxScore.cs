/*
 * Draws a compact line score for one game: a Teams column with each side's name and season record,
 * one column per inning with each side's runs, and a run total at the right. The control holds one
 * of two game sources, a persistent Game or a GameEX, and every helper checks the persistent one
 * first. Painting runs in a fixed order: pick colors from the current skin if not yet done, draw
 * the grid with inning and total figures, then draw the Teams heading and the team rows. The grid
 * needs the width of the widest team label first, because that width decides where the inning
 * columns begin.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Skins;
using System.ComponentModel;
using DevExpress.XtraEditors;
using StatChampDataLayer.StatChampDataObjects;
using StatChampDataLayer.StatChampDataObjects.GameChildren;

using LanviTec.Data.Common;
using DevExpress.Xpo;
namespace LanviTec.Forms.GameEntry.Scorebook
{
    public class SCBoxScore : DevExpress.XtraEditors.XtraUserControl
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Horizontal shift added to every inning column's X position; nothing in this class
        /// changes it from (0,0).
        /// </summary>
        private Point ScrollOffset = new Point(0, 0);
        /// <summary>
        /// Height of each of the three rows (heading, away, home); the horizontal separators sit at
        /// one and two times this value.
        /// </summary>
        private const Int32 gridLineHeight = 20;
        /// <summary>
        /// Width of one inning column; the R, H and E headings use the same 20-pixel spacing.
        /// </summary>
        private const Int32 gridColumnWidth = 20;
        /// <summary>
        /// X position of the team labels; also part of the offset of the line between the labels
        /// and the innings.
        /// </summary>
        private const Int32 teamIndent = 4;
        private const Int32 headerIndent = 2;
        private Font TeamNameFont = new Font("Tahoma", 8, FontStyle.Bold);
        private Font ResultsFont = new Font("Tahoma", 8, FontStyle.Bold);
        private Font HeaderFont = new Font("Tahoma", 8, FontStyle.Bold | FontStyle.Italic);

        /// <summary>
        /// Color.Empty means SetColorTable has not yet succeeded; OnPaint checks this before
        /// drawing.
        /// </summary>
        private Color lineColor = Color.Empty;
        private Color headerColor = Color.Empty;


        private Game regularGame = null;
        private GameEX nonPersistantGame = null;
        public SCBoxScore()
        {
            InitializeComponent();
        }

        public StatChampDataLayer.StatChampDataObjects.Game RegularGame
        {
            // A non-null game drops any GameEX and repaints; null clears only this field, does not
            // repaint and leaves the other source as it was.
            set
            {
                this.regularGame = value;

                if (regularGame != null)
                {
                    this.nonPersistantGame = null;
                    this.Invalidate();
                }
            }
            get
            {
                return this.regularGame;
            }
        }

        public GameEX NonPersistantGame
        {
            // A non-null GameEX replaces the persistent game and repaints; null changes only this
            // field.
            set
            {
                this.nonPersistantGame = value;

                if (nonPersistantGame != null)
                {
                    this.regularGame = null;
                    this.Invalidate();
                }
            }
            get
            {
                return this.nonPersistantGame;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The whole surface is cleared to BackColor first, so nothing from an earlier paint
            // remains under the new figures.
            e.Graphics.Clear(this.BackColor);
            base.OnPaint(e);

            if ((this.regularGame != null) || (this.nonPersistantGame != null))
            {
                // Colors are read from the skin on the first paint that has a game; if reading
                // fails, lineColor stays Empty and the next paint tries again.
                if (lineColor == Color.Empty)
                {
                    SetColorTable();
                }
                this.RenderBackgroundGrid(e.Graphics);
                this.RenderHeaders(e.Graphics);
                this.RenderTeamNames(e.Graphics);
            }
        }

        private void RenderBackgroundGrid(Graphics graphics)
        {
            // Width of the longer of the two team labels; everything to its right is placed
            // relative to this width.
            Int32 maxLeft = this.GetMaximumTextWidth(graphics);
            // Each drawn inning column sets this to its right edge; with no innings it stays 0, so
            // the totals divider and R/H/E headings start at the control's left edge.
            Int32 maxTextXPosition = 0;

            // 1. we need to draw a left vertical line that separates titles from 
            using (Pen linePen = new Pen(this.lineColor, 1))
            {
                // Separator between the team labels and the inning columns, 3 pixels past the end
                // of the widest label plus the indent.
                graphics.DrawLine(linePen, new Point(maxLeft + teamIndent + 3, 0), new Point(maxLeft + teamIndent + 3, this.Height - this.Padding.Bottom));

                if (regularGame != null)
                {
                    foreach (Inning inning in regularGame.Innings)
                    {
                        // The inning's position in the list sets its column; InningNumber is used
                        // only as the heading text.
                        this.RenderInningHeaderWithLine(graphics, maxLeft, regularGame.Innings.IndexOf(inning), inning.InningNumber, ref maxTextXPosition);
                    }
                }
                else if (nonPersistantGame != null)
                {
                    foreach (InningEX inning in nonPersistantGame.Innings)
                    {
                        this.RenderInningHeaderWithLine(graphics, maxLeft, nonPersistantGame.Innings.IndexOf(inning), inning.InningNumber, ref maxTextXPosition);
                    }
                }

                // Two adjacent 1-pixel lines form a thicker divider between the last inning and
                // the totals.
                Int32 vLineX = maxTextXPosition;
                graphics.DrawLine(linePen, new Point(vLineX, 2), new Point(vLineX, Height - Padding.Bottom));
                vLineX += 1;
                graphics.DrawLine(linePen, new Point(vLineX, 2), new Point(vLineX, Height - Padding.Bottom));

                // These two lines split the rows into heading (0 to 20), away (20 to 40) and home
                // (below 40), and they stop at the totals divider.
                graphics.DrawLine(linePen, new Point(Padding.Left, gridLineHeight), new Point(maxTextXPosition, gridLineHeight));
                graphics.DrawLine(linePen, new Point(Padding.Left, 2 * gridLineHeight), new Point(maxTextXPosition, 2 * gridLineHeight));


                using (SolidBrush brush = new SolidBrush(this.headerColor))
                {
                    graphics.DrawString("R", this.HeaderFont, brush, new Point(maxTextXPosition + 4, 2));
                    graphics.DrawString("H", this.HeaderFont, brush, new Point(maxTextXPosition + 20 + 4, 2));
                    graphics.DrawString("E", this.HeaderFont, brush, new Point(maxTextXPosition + 40 + 4, 2));
                }

                // GetRuns(true) goes in the away row and GetRuns(false) in the home row, the same
                // order RenderTeamNames uses; only the run total is drawn, under the R heading.
                using (SolidBrush brush = new SolidBrush(this.ForeColor))
                {
                    if (regularGame != null)
                    {
                        graphics.DrawString(regularGame.GetRuns(true).ToString(), this.ResultsFont, brush, new Point(maxTextXPosition + 4, gridLineHeight + 2));
                        graphics.DrawString(regularGame.GetRuns(false).ToString(), this.ResultsFont, brush, new Point(maxTextXPosition + 4, 2 * gridLineHeight + 2));
                    }
                    else if (nonPersistantGame != null)
                    {
                        graphics.DrawString(nonPersistantGame.GetRuns(true).ToString(), this.ResultsFont, brush, new Point(maxTextXPosition + 4, gridLineHeight + 2));
                        graphics.DrawString(nonPersistantGame.GetRuns(false).ToString(), this.ResultsFont, brush, new Point(maxTextXPosition + 4, 2 * gridLineHeight + 2));
                    }
                }
            }
        }

        /// <summary>
        /// Draws one inning column and reports its right edge through maxWidth. Example: a widest
        /// label of 60 gives startX 68; index 2 with zero scroll puts the line at 68 + 2 × 20 = 108
        /// and sets maxWidth to 128.
        /// </summary>
        private void RenderInningHeaderWithLine(Graphics graphics, Int32 startX, Int32 inningIndex, Int32 inningNumber, ref Int32 maxWidth)
        {
            startX += 8;
            // The base X comes after an 8-pixel gap, then the scroll offset is added, then one
            // column width for each earlier inning.
            Point lineLocator = new Point(startX + this.ScrollOffset.X + (inningIndex * SCBoxScore.gridColumnWidth), 2);

            // Only render the header if it doesn't intersect with the text section
            if (lineLocator.X >= startX)
            {
                using (Pen linePen = new Pen(this.lineColor, 1))
                {
                    graphics.DrawLine(linePen, new Point(lineLocator.X, this.Padding.Top), new Point(lineLocator.X, this.Height - this.Padding.Top - this.Padding.Bottom));

                    using (SolidBrush brush = new SolidBrush(this.headerColor))
                    {
                        graphics.DrawString(inningNumber.ToString(), this.HeaderFont, brush, new Point(lineLocator.X + 3, 2));
                    }

                    using (SolidBrush brush = new SolidBrush(this.ForeColor))
                    {
                        // The else branch reads the GameEX; callers reach this method only from a
                        // branch where one of the two games is non-null.
                        if (regularGame != null)
                        {
                            graphics.DrawString(regularGame.Innings[inningIndex].GetInningRuns(true).ToString(), this.ResultsFont, brush, new Point(lineLocator.X + 3, gridLineHeight + 2));
                            graphics.DrawString(regularGame.Innings[inningIndex].GetInningRuns(false).ToString(), this.ResultsFont, brush, new Point(lineLocator.X + 3, 2 * gridLineHeight + 2));
                        }
                        else
                        {
                            graphics.DrawString(nonPersistantGame.Innings[inningIndex].GetInningRuns(true).ToString(), this.ResultsFont, brush, new Point(lineLocator.X + 3, gridLineHeight + 2));
                            graphics.DrawString(nonPersistantGame.Innings[inningIndex].GetInningRuns(false).ToString(), this.ResultsFont, brush, new Point(lineLocator.X + 3, 2 * gridLineHeight + 2));
                        }
                    }
                }
                // Only drawn columns update maxWidth, so after the loop it holds the right edge of
                // the last column that passed the check above.
                maxWidth = lineLocator.X + gridColumnWidth;
            }
        }

        private void RenderHeaders(Graphics graphics)
        {
            using (SolidBrush brush = new SolidBrush(this.headerColor))
            {
                // The heading sits in the top row above the team labels; it is indented by the
                // left padding rather than by teamIndent.
                graphics.DrawString("Teams", this.HeaderFont, brush, this.Padding.Left, 2);
            }
        }

        private void RenderTeamNames(Graphics graphics)
        {
            using (SolidBrush brush = new SolidBrush(this.ForeColor))
            {
                // Labels sit 3 pixels below the top of the away and home rows, at y 23 and 43.
                graphics.DrawString(this.GetAwayName() + this.GetAwayRecord(), this.TeamNameFont, brush, new Point(teamIndent, gridLineHeight + 3));
                graphics.DrawString(this.GetHomeName() + this.GetHomeRecord(), this.TeamNameFont, brush, new Point(teamIndent, (2 * gridLineHeight) + 3));
            }
        }

        /// <summary>
        /// Measures the same name-plus-record strings that RenderTeamNames draws, so the separator
        /// clears the longer one; ToSize drops the fractional part of the width.
        /// </summary>
        private Int32 GetMaximumTextWidth(Graphics graphics)
        {
            Size awaySize = Size.Empty;
            Size homeSize = Size.Empty;

            awaySize = graphics.MeasureString(this.GetAwayName() + this.GetAwayRecord(), this.TeamNameFont).ToSize();
            homeSize = graphics.MeasureString(this.GetHomeName() + this.GetHomeRecord(), this.TeamNameFont).ToSize();

            if (awaySize.Width > homeSize.Width) return awaySize.Width;
            return homeSize.Width;
        }

        private string GetAwayName()
        {
            // The persistent game wins when both are set; with neither set, the label is empty.
            if (this.regularGame != null)
            {
                return this.regularGame.AwayTeamName;
            }
            if (this.nonPersistantGame != null)
            {
                return this.nonPersistantGame.AwayTeamName;
            }

            return "";
        }

        private string GetHomeName()
        {
            if (this.regularGame != null)
            {
                return this.regularGame.HomeTeamName;
            }
            if (this.nonPersistantGame != null)
            {
                return this.nonPersistantGame.HomeTeamName;
            }

            return "";
        }

        private string GetAwayRecord()
        {
            // Builds " (W-L)" from the away team's record for the game's season, so 5 wins and 3
            // losses give " (5-3)"; returns an empty string when there is no game or no record.
            StatChampDataLayer.StatChampDataObjects.TeamChildren.TeamRecord rec = null;
            if (this.regularGame != null)
            {
                rec = this.regularGame.AwayTeam.GetRecordBySeasonOid(this.regularGame.SeasonOid);
                if (rec != null)
                {
                    return " (" + rec.Wins.ToString() + "-" + rec.Losses.ToString() + ")";
                }
            }
            else if (this.nonPersistantGame != null)
            {
                // A GameEX carries only the team Oid, so the team is loaded through a new XPO
                // Session on the default data layer; this happens on every paint, twice per team
                // (once to measure and once to draw).
                Session s = new Session(XpoDefault.DataLayer);
                Team t = s.GetObjectByKey<Team>(this.nonPersistantGame.AwayTeamOid);
                rec = t.GetRecordBySeasonOid(this.nonPersistantGame.SeasonOid);
                if (rec != null)
                {
                    return " (" + rec.Wins.ToString() + "-" + rec.Losses.ToString() + ")";
                }
            }

            return "";
        }

        private string GetHomeRecord()
        {
            // Same as GetAwayRecord, but for the home team.
            StatChampDataLayer.StatChampDataObjects.TeamChildren.TeamRecord rec = null;
            if (this.regularGame != null)
            {
                rec = this.regularGame.HomeTeam.GetRecordBySeasonOid(this.regularGame.SeasonOid);
                if (rec != null)
                {
                    return " (" + rec.Wins.ToString() + "-" + rec.Losses.ToString() + ")";
                }
            }
            else if (this.nonPersistantGame != null)
            {
                Session s = new Session(XpoDefault.DataLayer);
                Team t = s.GetObjectByKey<Team>(this.nonPersistantGame.HomeTeamOid);
                rec = t.GetRecordBySeasonOid(this.nonPersistantGame.SeasonOid);
                if (rec != null)
                {
                    return " (" + rec.Wins.ToString() + "-" + rec.Losses.ToString() + ")";
                } 
            }

            return "";
        }

        private void SetColorTable()
        {
            try
            {
                Skin currentSkin = CommonSkins.GetSkin(this.LookAndFeel);

                // Grid lines take the border color of the skin's text border element.
                SkinElement skinElement = currentSkin[DevExpress.Skins.CommonSkins.SkinTextBorder];
                 this.lineColor = skinElement.Border.All;

                // ForeColor itself is replaced with the skin's version of the system text color,
                // so labels and figures follow the skin; headerColor is the same color at alpha
                // 200.
                this.ForeColor = currentSkin.TranslateColor(SystemColors.ControlText);
                this.headerColor = Color.FromArgb(200, this.ForeColor);
            }
            catch (Exception ex)
            {
                // Failures are logged and not rethrown; any colors assigned before the failure are
                // kept.
                ErrorProcessor.LogExceptionEvent(ex);
            }
        }



        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The default 353 × 64 size fits the heading row and both team rows, which end at y 60.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // SCBoxScore
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "SCBoxScore";
            this.Size = new System.Drawing.Size(353, 64);
            this.ResumeLayout(false);

        }
    }
}
