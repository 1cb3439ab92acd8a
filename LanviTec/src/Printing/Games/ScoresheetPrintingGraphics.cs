/*
 * Renders the printed scoresheet in two layers: one bitmap per at-bat cell, and up to three player
 * rows per batting-order slot. ProduceAtbatBackground replaces the caller's bitmap with a white
 * canvas in document units. That canvas holds the field outline, the outs circle, the position
 * numbers, and either the standard or the blank count and play-description outline.
 * ProduceAtbatForeground then draws a single at-bat's outcome onto an existing bitmap. Cell layout
 * is kept as pixel constants that are converted with GraphicsUnitConverter.PixelToDoc at each draw
 * call. CreatePlayerInformationBricks writes the player rows as DevExpress bricks, fetching
 * players through XPO and stats through the game link, and adds each row's stats into totals
 * passed by reference.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections.ObjectModel;

using DevExpress.XtraPrinting;
using DevExpress.Xpo;

using StatChampDataLayer.StatChampDataObjects;
using StatChampDataLayer.StatChampDataObjects.TeamChildren;
using StatChampDataLayer.StatChampDataObjects.GameChildren;
using LanviTec.CustomComponents.Scorebook;

namespace LanviTec.Printing.Games
{
    public class ScoresheetPrintingGraphics
    {
        /// <summary>
        /// Each batting-order slot holds this many player rows, so one slot is 3 × 14 = 42 units
        /// tall. CreatePlayerInformationBricks uses 42 as its per-slot Y step.
        /// </summary>
        private const int MAX_PLAYER_ROWS = 3;
        private const float PLAYER_ROW_HEIGHT = 14f;
        /// <summary>
        /// The three left-hand cells of a player row sit edge to edge: the jersey cell spans 0 to
        /// 25, the name cell 25 to 175, and the sub-info cell 175 to 207. The stat columns start
        /// after the at-bat grid, whose left edge is at 207.
        /// </summary>
        public const float JERSEY_BRICK_X = 0f;
        public const float JERSEY_BRICK_WIDTH = 25f;
        public const float PLAYERNAME_BRICK_X = 25f;
        public const float PLAYERNAME_BRICK_WIDTH = 150f;
        public const float SUBINFO_BRICK_X = 175f;
        public const float SUBINFO_BRICK_WIDTH = 32f;
        /// <summary>
        /// These are the X values the drawing code actually uses for the jersey and name cells.
        /// They equal JERSEY_BRICK_X and PLAYERNAME_BRICK_X, so a change to one pair must be made
        /// to the other as well.
        /// </summary>
        private const float playerNameX = 25f;
        private const float jerseyNumberX = 0f;
        private const float subInfoX = 190f;
        private const float playerRowHeight = 14f;

        // These value represent the number of pixels each location is away from the top-left of the background identified by its variable name.
        private static float fieldArcPaddingLeft = 16f;
        private static float fieldArcPaddingRight = 9f;
        private static float fieldArcPaddingTop = 13.5f;
        /// <summary>
        /// This value is in pixels. It is converted to document units and rounded to a whole number
        /// before it becomes the height of the outfield arc's bounding rectangle.
        /// </summary>
        private static int fieldArcHeight = 25;

        /// <summary>
        /// These are the cell-pixel corners of the field drawing. The diamond runs home (28,31),
        /// first (43,21), second (28,12), third (13,21), and the foul lines run from home out to
        /// the left and right field points.
        /// </summary>
        private static PointF leftFieldVertex = new PointF(5, (float)16.5);
        private static PointF homePlateVertex = new PointF(28, 31);
        private static PointF rightFieldVertex = new PointF(51, (float)16.5);
        private static PointF thirdBaseVertex = new PointF(13, 21);
        private static PointF firstBaseVertex = new PointF(43, 21);
        private static PointF secondBaseVertex = new PointF(28, 12);

        /// <summary>
        /// These are the top-left anchors for the position numbers 1–9 that DrawFieldingPositions
        /// writes around the diamond.
        /// </summary>
        private static PointF leftFieldNumVertex = new PointF((float)6.8, (float)3.5);
        private static PointF centerFieldNumVertex = new PointF(26, (float)1.3);
        private static PointF rightFieldNumVertex = new PointF((float)45.2, (float)3.5);
        private static PointF shortStopNumVertex = new PointF((float)18.5, 9);
        private static PointF thirdBaseNumVertex = new PointF((float)17.8, 18);
        private static PointF secondBaseNumVertex = new PointF((float)33.5, 9);
        private static PointF firstBaseNumVertex = new PointF((float)34.2, 18);
        private static PointF pitcherBaseNumVertex = new PointF((float)26.0, (float)15.0);
        private static PointF catcherBaseNumVertex = new PointF((float)26.0, 23);

        /// <summary>
        /// The outs circle's bounding box starts at (43,22) and is outsDiameter wide. Its number is
        /// drawn 1.5 right and 0.5 down from that corner so that it sits inside the circle.
        /// </summary>
        private static PointF outsVertex = new PointF(43, 22);
        private static PointF outsTextVertex = new PointF((float)44.5, (float)22.5);
        /// <summary>
        /// The play-description box spans y 33 to 41. Its verticals are at about 19.5 (left), 41.5
        /// (middle) and 52.2 (right). The blank sheet starts the top line at x 10 and leaves out
        /// the left vertical.
        /// </summary>
        private static PointF playDescTopLeftVertex = new PointF(19, 33);
        private static PointF playDescTopRightVertex = new PointF((float)52.5, 33);
        private static PointF playDescTopMiddleVertex = new PointF((float)41.5, 33);
        private static PointF playDescBlankTopLeftVertex = new PointF(10, 33);
        private static PointF playDescVTopLeftVertex = new PointF((float)19.5, 33);
        private static PointF playDescVTopRightVertex = new PointF((float)52.2, 33);
        private static PointF playDescBottomLeftVertex = new PointF((float)19.5, 41);
        private static PointF playDescBottomMiddleVertex = new PointF((float)41.5, 41);
        private static PointF playDescBottomRightVertex = new PointF((float)52.2, 41);

        /// <summary>
        /// In the standard sheet the ball row is at y 26.5 and the strike row at y 33.5. Each row
        /// has a label at x 0, a colon at x 4 and the drawn count at x 7.
        /// </summary>
        private static PointF ballsLabelVertex = new PointF(0, (float)26.5);
        private static PointF strikesLabelVertex = new PointF(0, (float)33.5);
        private static PointF ballsColonVertex = new PointF(4, (float)26.5);
        private static PointF strikesColonVertex = new PointF(4, (float)33.5);
        private static PointF ballsValueVertex = new PointF(7, (float)26.5);
        private static PointF strikesValueVertex = new PointF(7, (float)33.5);
        private static float outsDiameter = (float)9.2;
        private static PointF rbiVertex = new PointF(44, (float)33.5);
        /// <summary>
        /// These fonts are static and shared by every draw call. The 4-point font is used for
        /// position numbers, RBIs and outcome text. The 5-point font is used for the count and the
        /// out number.
        /// </summary>
        private static Font defaultFont = new Font("Verdana", 4);
        private static Font countFont = new Font("Verdana", 5);

        /// <summary>
        /// The blank sheet's tally boxes are 5 × 5 pixels. They are stacked from this top-left
        /// point down the left edge of the cell.
        /// </summary>
        private static SizeF countBoxSize = new SizeF(5, 5);
        private static PointF ballBoxTopLeft = new PointF((float).5, 21);

        private static Color baseReachedColor = Color.Black;
        /// <summary>
        /// This font is assigned to the brick graphics before any player row is written, so every
        /// jersey, name, sub-info and stat cell uses it.
        /// </summary>
        private static Font playerInfoFont = new Font("Verdana", 7);

        /// <summary>
        /// The incoming bitmap supplies only its size and horizontal resolution. The caller's
        /// reference is replaced by a new bitmap that must be used afterwards. blankScoreSheet
        /// selects hollow tally boxes and an open play-description box instead of the B:/S: labels
        /// and the three-cell box.
        /// </summary>
        public static void ProduceAtbatBackground(ref Bitmap backgroundImage, Color borderColor, bool blankScoreSheet)
        {
            // This is the original pixel size expressed in document units. It becomes the pixel
            // size of the new bitmap and the width that the outfield arc is fitted into.
            RectangleF bitmapRectangle = GraphicsUnitConverter.PixelToDoc(new RectangleF(new PointF(0, 0), backgroundImage.Size));

            // A new bitmap under Mono reports no resolution; the screen's 96 dpi stands for it there.
            int dpi = (int)(GraphicsUnitConverter.PixelToDoc(100) / 100 * (backgroundImage.HorizontalResolution > 0 ? backgroundImage.HorizontalResolution : 96));

            // Width and height are truncated to whole pixels. Because the resolution below is
            // scaled by the same pixel-to-document ratio as the size, the larger bitmap keeps the
            // original's physical size.
            backgroundImage = new Bitmap((int)bitmapRectangle.Width, (int)bitmapRectangle.Height);
            backgroundImage.SetResolution(dpi, dpi);

            Graphics g = Graphics.FromImage(backgroundImage);

            // With the page unit set to Document, every coordinate passed to the draw calls is
            // read in document units. This is why every pixel constant goes through PixelToDoc
            // first.
            g.PageUnit = GraphicsUnit.Document;

            using(Pen borderPen = new Pen(borderColor, 3))
            {
                // The arc's left and top padding are used as given. Its width is whatever remains
                // of the bitmap width after both paddings are removed, and its height is the
                // converted fieldArcHeight.
                RectangleF fieldArcRect = new RectangleF(fieldArcPaddingLeft,
                    fieldArcPaddingTop,
                    bitmapRectangle.Width - fieldArcPaddingLeft - fieldArcPaddingRight,
                    Convert.ToInt32(GraphicsUnitConverter.PixelToDoc((float)fieldArcHeight)));

                // Clearing to white before any outline is drawn gives the cell an opaque
                // background. The foreground layer is then drawn on top of it.
                g.Clear(Color.White);

                // The order of these calls matters because they share the Graphics state. The
                // outline methods switch to anti-aliasing, and DrawFieldingPositions switches back
                // to the default mode. As a result, the play-description and count outlines drawn
                // after it are not anti-aliased.
                DrawFieldOutline(g, borderPen, fieldArcRect);
                DrawOutsOutline(g, borderPen);
                DrawFieldingPositions(g, borderColor);

                if(!blankScoreSheet)
                {
                    DrawStandardPlaydescriptionOutline(g, borderPen);
                    DrawStandardCountArea(g, borderColor);
                }
                else
                {
                    DrawBlankPlaydescriptionOutline(g, borderPen);
                    DrawBlankCountArea(g, borderPen);
                }
            }
        }

        /// <summary>
        /// This draws only the fence arc, the two foul lines and the upper two sides of the
        /// diamond. The lower sides are drawn only as base-path lines in the foreground.
        /// </summary>
        private static void DrawFieldOutline(Graphics g, Pen borderPen, RectangleF fieldArcRect)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;

            // A start angle of -180 with a 180-degree sweep draws the upper half of the ellipse,
            // from its left point over the top to its right point.
            g.DrawArc(borderPen, fieldArcRect, -180, 180);

            // First and third base lie almost on these foul lines. For example, the
            // home-to-right-field line passes x 43 at about y 21.5, next to first base at (43,21).
            // The foreground's home-to-first path therefore follows this line.
            g.DrawLine(borderPen, GraphicsUnitConverter.PixelToDoc(leftFieldVertex), GraphicsUnitConverter.PixelToDoc(homePlateVertex));
            g.DrawLine(borderPen, GraphicsUnitConverter.PixelToDoc(homePlateVertex), GraphicsUnitConverter.PixelToDoc(rightFieldVertex));
            g.DrawLine(borderPen, GraphicsUnitConverter.PixelToDoc(thirdBaseVertex), GraphicsUnitConverter.PixelToDoc(secondBaseVertex));
            g.DrawLine(borderPen, GraphicsUnitConverter.PixelToDoc(firstBaseVertex), GraphicsUnitConverter.PixelToDoc(secondBaseVertex));
        }

        /// <summary>
        /// This draws only the empty outs circle. DrawOutMade later fills the same rectangle in
        /// yellow when an out was recorded.
        /// </summary>
        private static void DrawOutsOutline(Graphics g, Pen borderPen)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;

            g.DrawEllipse(borderPen, new RectangleF(GraphicsUnitConverter.PixelToDoc(outsVertex),
                GraphicsUnitConverter.PixelToDoc(new SizeF(outsDiameter, outsDiameter))));
        }

        private static void DrawFieldingPositions(Graphics g, Color borderColor)
        {
            // Text is drawn without anti-aliasing. This mode stays in force for the outline calls
            // made after this method.
            g.SmoothingMode = SmoothingMode.Default;

            // Use this to cover up the old text (in case of overlap)
            g.FillRectangle(new SolidBrush(Color.White), GraphicsUnitConverter.PixelToDoc(new RectangleF(centerFieldNumVertex, new SizeF((float)4.5, 5))));
            // Each number is drawn with a new brush in the border colour, at its fixed anchor,
            // using GenericDefault formatting.
            g.DrawString("7", defaultFont, new SolidBrush(borderColor), GraphicsUnitConverter.PixelToDoc(leftFieldNumVertex), StringFormat.GenericDefault);
            g.DrawString("8", defaultFont, new SolidBrush(borderColor), GraphicsUnitConverter.PixelToDoc(centerFieldNumVertex), StringFormat.GenericDefault);
            g.DrawString("9", defaultFont, new SolidBrush(borderColor), GraphicsUnitConverter.PixelToDoc(rightFieldNumVertex), StringFormat.GenericDefault);
            g.DrawString("6", defaultFont, new SolidBrush(borderColor), GraphicsUnitConverter.PixelToDoc(shortStopNumVertex), StringFormat.GenericDefault);
            g.DrawString("5", defaultFont, new SolidBrush(borderColor), GraphicsUnitConverter.PixelToDoc(thirdBaseNumVertex), StringFormat.GenericDefault);
            g.DrawString("4", defaultFont, new SolidBrush(borderColor), GraphicsUnitConverter.PixelToDoc(secondBaseNumVertex), StringFormat.GenericDefault);
            g.DrawString("3", defaultFont, new SolidBrush(borderColor), GraphicsUnitConverter.PixelToDoc(firstBaseNumVertex), StringFormat.GenericDefault);
            g.DrawString("1", defaultFont, new SolidBrush(borderColor), GraphicsUnitConverter.PixelToDoc(pitcherBaseNumVertex), StringFormat.GenericDefault);
            g.DrawString("2", defaultFont, new SolidBrush(borderColor), GraphicsUnitConverter.PixelToDoc(catcherBaseNumVertex), StringFormat.GenericDefault);
        }

        /// <summary>
        /// Four lines form the standard box: a top edge from x 19 to 52.5, a left vertical at 19.5,
        /// a right vertical at 52.2, and a middle divider at 41.5. The left cell then holds the
        /// outcome text and the right cell the RBI count.
        /// </summary>
        private static void DrawStandardPlaydescriptionOutline(Graphics g, Pen borderPen)
        {
            g.DrawLine(borderPen, GraphicsUnitConverter.PixelToDoc(playDescTopLeftVertex), GraphicsUnitConverter.PixelToDoc(playDescTopRightVertex));
            g.DrawLine(borderPen, GraphicsUnitConverter.PixelToDoc(playDescVTopLeftVertex), GraphicsUnitConverter.PixelToDoc(playDescBottomLeftVertex));

            g.DrawLine(borderPen, GraphicsUnitConverter.PixelToDoc(playDescVTopRightVertex), GraphicsUnitConverter.PixelToDoc(playDescBottomRightVertex));
            g.DrawLine(borderPen, GraphicsUnitConverter.PixelToDoc(playDescTopMiddleVertex), GraphicsUnitConverter.PixelToDoc(playDescBottomMiddleVertex));
        }

        /// <summary>
        /// The blank box has no left vertical, and its top edge starts further left at x 10. The
        /// middle and right verticals are the same as in the standard box.
        /// </summary>
        private static void DrawBlankPlaydescriptionOutline(Graphics g, Pen borderPen)
        {
            g.DrawLine(borderPen, GraphicsUnitConverter.PixelToDoc(playDescBlankTopLeftVertex), GraphicsUnitConverter.PixelToDoc(playDescTopRightVertex));
            g.DrawLine(borderPen, GraphicsUnitConverter.PixelToDoc(playDescVTopRightVertex), GraphicsUnitConverter.PixelToDoc(playDescBottomRightVertex));
            g.DrawLine(borderPen, GraphicsUnitConverter.PixelToDoc(playDescTopMiddleVertex), GraphicsUnitConverter.PixelToDoc(playDescBottomMiddleVertex));
        }

        /// <summary>
        /// Only the labels and colons are drawn here. The counts themselves are added by
        /// DrawBallsStrikes in the foreground, at x 7 on the same rows.
        /// </summary>
        private static void DrawStandardCountArea(Graphics g, Color borderColor)
        {
            g.DrawString("B", countFont, new SolidBrush(borderColor), GraphicsUnitConverter.PixelToDoc(ballsLabelVertex), StringFormat.GenericDefault);
            g.DrawString(":", countFont, new SolidBrush(borderColor), GraphicsUnitConverter.PixelToDoc(ballsColonVertex), StringFormat.GenericDefault);

            g.DrawString("S", countFont, new SolidBrush(borderColor), GraphicsUnitConverter.PixelToDoc(strikesLabelVertex), StringFormat.GenericDefault);
            g.DrawString(":", countFont, new SolidBrush(borderColor), GraphicsUnitConverter.PixelToDoc(strikesColonVertex), StringFormat.GenericDefault);
        }

        /// <summary>
        /// The loop draws seven boxes. The first pass draws a single box at (0.5,21). Each later
        /// pass moves down 5 pixels and draws a pair, at x 0.5 and x 5.5. This gives rows at y 21,
        /// 26, 31 and 36.
        /// </summary>
        private static void DrawBlankCountArea(Graphics g, Pen borderPen)
        {
            PointF currentPoint = ballBoxTopLeft;
            PointF nextPoint = PointF.Empty;

            for(int i = 0; i < 4; i++)
            {
                if(i > 0)
                {
                    currentPoint = new PointF(currentPoint.X, currentPoint.Y + countBoxSize.Height);
                    nextPoint = new PointF(currentPoint.X + countBoxSize.Width, currentPoint.Y);
                    g.DrawRectangles(borderPen, new RectangleF[] { GraphicsUnitConverter.PixelToDoc(new RectangleF(nextPoint, countBoxSize)) });
                }

                g.DrawRectangles(borderPen, new RectangleF[] { GraphicsUnitConverter.PixelToDoc(new RectangleF(currentPoint, countBoxSize)) });
            }
        }

        /// <summary>
        /// This draws onto the bitmap passed in and does not replace it. Nothing is drawn when the
        /// at-bat or its outcome is null. The outcome text shows a hit abbreviation if one exists,
        /// otherwise an advancement abbreviation, and for outs the fielding sequence or the
        /// out-type abbreviation.
        /// </summary>
        public static void ProduceAtbatForeground(ref Bitmap contentImage, Color borderColor, AtBatEX nonPersistentAB)
        {
            if(nonPersistentAB != null && nonPersistentAB.Outcome != null)
            {
                Graphics g = Graphics.FromImage(contentImage);

                g.PageUnit = GraphicsUnit.Document;

                // Anti-aliasing applies to the base path, the outs fill and the count. Once
                // DrawLastAtbatLine runs, the mode stays at default, so the hit-location line and
                // the text drawn after it are not anti-aliased.
                g.SmoothingMode = SmoothingMode.AntiAlias;

                // Draw The Line Gfx
                DrawBaseReached(g, nonPersistentAB.Outcome.BaseReached);

                // A non-positive out number leaves the outs circle empty, as DrawOutMade returns
                // early in that case.
                DrawOutMade(g, nonPersistentAB.Outcome.OutNumber);

                if(nonPersistentAB.Outcome.PitchCount != null)
                {
                    DrawBallsStrikes(g, nonPersistentAB.Outcome.PitchCount.BallCount, nonPersistentAB.Outcome.PitchCount.StrikeCount);
                }

                if(nonPersistentAB.LastAtBat)
                {
                    DrawLastAtbatLine(g);
                }

                // Point.Empty, which is (0,0), means no in-play location was recorded, so no hit
                // line is drawn.
                if(nonPersistentAB.Outcome.InPlayLocation != Point.Empty)
                {
                    DrawHitLocation(g, nonPersistentAB.Outcome.InPlayLocation);
                }

                // Draw any/all normal output text
                if(nonPersistentAB.Outcome.RBICredited > 0)
                {
                    DrawRBIs(g, nonPersistentAB.Outcome.RBICredited);
                }

                // When a base was reached, a hit descriptor takes precedence over the
                // home-to-first advancement. If there is neither, or the advancement reason is
                // Undefined, no outcome text is drawn.
                if(nonPersistentAB.Outcome.BaseReached != CommonEnumerations.BaseTypes.Undefined)
                {
                    if(nonPersistentAB.Outcome.HitDescriptor != null)
                    {
                        DrawOutcomeText(g, CommonEnumerations.GetHitTypeAbbreviation(nonPersistentAB.Outcome.HitDescriptor.HitType, false));
                    }
                    else if(nonPersistentAB.Outcome.HomeToFirstAdvancement != null)
                    {
                        if(nonPersistentAB.Outcome.HomeToFirstAdvancement.AdvancementReason != CommonEnumerations.AdvancementReasons.Undefined)
                        {
                            DrawOutcomeText(g, CommonEnumerations.GetAdvancementAbbreviation(nonPersistentAB.Outcome.HomeToFirstAdvancement.AdvancementReason));
                        }
                    }
                }
                else
                {
                    if(nonPersistentAB.Outcome.OutDescriptor != null)
                    {
                        // A recorded fielding sequence is shown as it is. Only when it is null or
                        // empty does the out-type abbreviation take its place.
                        if(!string.IsNullOrEmpty(nonPersistentAB.Outcome.OutDescriptor.FieldingSequence))
                        {
                            DrawOutcomeText(g, nonPersistentAB.Outcome.OutDescriptor.FieldingSequence);
                        }
                        else
                        {
                            DrawOutcomeText(g, CommonEnumerations.GetOutTypeAbbreviation(nonPersistentAB.Outcome.OutDescriptor.OutType));
                        }
                    }
                }
            }
        }

        private static void DrawRBIs(Graphics g, int rbiCount)
        {
            using(SolidBrush rbiBrush = new SolidBrush(Color.Black))
            {
                // The count is drawn at (44,33.5), in the right cell of the play-description box,
                // with no explicit string format.
                g.DrawString(rbiCount.ToString(), defaultFont, rbiBrush, GraphicsUnitConverter.PixelToDoc(rbiVertex));
            }
        }

        private static void DrawHitLocation(Graphics g, Point point)
        {
            using(Pen hitLocationPen = new Pen(new SolidBrush(AtbatControlLayout.HitLocationLineColor), 2))
            {
                // The stored location is scaled by 0.239 on X and 0.17 on Y before conversion. For
                // example, (100,100) becomes (23.9,17). The line runs from home plate to that
                // point and ends in a round anchor.
                PointF pointToDraw = new PointF(point.X * 0.239f, point.Y * 0.17f);

                hitLocationPen.EndCap = LineCap.RoundAnchor;
                g.DrawLine(hitLocationPen, GraphicsUnitConverter.PixelToDoc(homePlateVertex), GraphicsUnitConverter.PixelToDoc(pointToDraw));
            }
        }

        /// <summary>
        /// The conditions build on each other. Any defined base draws home-to-first. Anything other
        /// than First adds first-to-second. Anything other than First or Second adds
        /// second-to-third. Any value other than Undefined, First, Second or Third closes the
        /// diamond back to home and shades it with 20-alpha black.
        /// </summary>
        private static void DrawBaseReached(Graphics g, CommonEnumerations.BaseTypes baseType)
        {
            // The 4-unit pen is one unit wider than the background's 3-unit border, so the path
            // covers the diamond lines beneath it.
            using(Pen baseReachedPen = new Pen(baseReachedColor, 4))
            {
                if(baseType != CommonEnumerations.BaseTypes.Undefined)
                {
                    g.DrawLine(baseReachedPen, GraphicsUnitConverter.PixelToDoc(homePlateVertex), GraphicsUnitConverter.PixelToDoc(firstBaseVertex));
                }

                if(baseType != CommonEnumerations.BaseTypes.Undefined && baseType != CommonEnumerations.BaseTypes.First)
                {
                    g.DrawLine(baseReachedPen, GraphicsUnitConverter.PixelToDoc(firstBaseVertex), GraphicsUnitConverter.PixelToDoc(secondBaseVertex));
                }

                if(baseType != CommonEnumerations.BaseTypes.Undefined && baseType != CommonEnumerations.BaseTypes.First && baseType != CommonEnumerations.BaseTypes.Second)
                {
                    g.DrawLine(baseReachedPen, GraphicsUnitConverter.PixelToDoc(secondBaseVertex), GraphicsUnitConverter.PixelToDoc(thirdBaseVertex));
                }

                if(baseType != CommonEnumerations.BaseTypes.Undefined && baseType != CommonEnumerations.BaseTypes.First && baseType != CommonEnumerations.BaseTypes.Second && baseType != CommonEnumerations.BaseTypes.Third)
                {
                    g.DrawLine(baseReachedPen, GraphicsUnitConverter.PixelToDoc(thirdBaseVertex), GraphicsUnitConverter.PixelToDoc(homePlateVertex));

                    // The polygon repeats home plate as its last point to close the outline.
                    g.FillPolygon(new SolidBrush(Color.FromArgb(20, Color.Black)),
                                new PointF[] { GraphicsUnitConverter.PixelToDoc(homePlateVertex), 
                                               GraphicsUnitConverter.PixelToDoc(firstBaseVertex),
                                               GraphicsUnitConverter.PixelToDoc(secondBaseVertex),
                                               GraphicsUnitConverter.PixelToDoc(thirdBaseVertex),   
                                               GraphicsUnitConverter.PixelToDoc(homePlateVertex) });
                }
            }
        }

        private static void DrawOutMade(Graphics g, int outNumber)
        {
            if(outNumber <= 0)
            {
                return;
            }

            // The yellow fill uses the same rectangle as the outline from DrawOutsOutline, and the
            // black number is drawn on top of it.
            using(SolidBrush outsBrush = new SolidBrush(Color.Yellow))
            {
                g.FillEllipse(outsBrush, GraphicsUnitConverter.PixelToDoc(new RectangleF(outsVertex, new SizeF(outsDiameter, outsDiameter))));
                g.DrawString(outNumber.ToString(), countFont, new SolidBrush(Color.Black), GraphicsUnitConverter.PixelToDoc(outsTextVertex), StringFormat.GenericDefault);
            }
        }

        private static void DrawBallsStrikes(Graphics g, int balls, int strikes)
        {
            // A zero count draws nothing, so on the standard sheet the labels stay without a
            // value. Balls are drawn in green and strikes in maroon.
            if(balls > 0)
            {
                using(SolidBrush ballBrush = new SolidBrush(Color.ForestGreen))
                {
                    g.DrawString(balls.ToString(), countFont, ballBrush, GraphicsUnitConverter.PixelToDoc(ballsValueVertex));
                }
            }

            if(strikes > 0)
            {
                using(SolidBrush strikeBrush = new SolidBrush(Color.Maroon))
                {
                    g.DrawString(strikes.ToString(), countFont, strikeBrush, GraphicsUnitConverter.PixelToDoc(strikesValueVertex));
                }
            }
        }

        private static void DrawLastAtbatLine(Graphics g)
        {
            using(Pen lastAtbatPen = new Pen(Color.Black, 3))
            {
                g.SmoothingMode = SmoothingMode.Default;
                // The line spans the full 55-pixel cell width at y 41, the bottom edge of the
                // play-description box.
                g.DrawLine(lastAtbatPen, GraphicsUnitConverter.PixelToDoc(new PointF(0f, 41f)), GraphicsUnitConverter.PixelToDoc(new PointF(55f, 41f)));
            }
        }

        private static void DrawOutcomeText(Graphics g, string outcomeText)
        {
            using(SolidBrush textBrush = new SolidBrush(Color.Black))
            {
                // Text that does not fit stays on one line and is cut with an ellipsis. It does
                // not spill into the RBI cell.
                StringFormat format = new StringFormat();
                format.Trimming = StringTrimming.EllipsisCharacter;
                format.FormatFlags = StringFormatFlags.NoWrap;

                // The text box starts half a pixel inside the box's top-left corner at (19,33) and
                // is 23 × 7 pixels, so it covers the left cell up to about x 42.5.
                RectangleF bounds = new RectangleF(new PointF(playDescTopLeftVertex.X + 0.5f, playDescTopLeftVertex.Y + 0.5f), new SizeF(23, 7));
                g.DrawString(outcomeText, defaultFont, textBrush, GraphicsUnitConverter.PixelToDoc(bounds), format);
            }
        }

        /// <summary>
        /// This uses the first statistics record whose PlayerOid matches. If none matches,
        /// hittingStats keeps the value the caller passed in, which is null in
        /// CreatePlayerInformationBricks.
        /// </summary>
        private static void FindHittingStats(GameLink gameLink, Player currentPlayer, ref HittingStatsEX hittingStats)
        {
            foreach(HittingStatsEX stat in gameLink.NonPersistentGame.HittingStatistics)
            {
                if(stat.PlayerOid == currentPlayer.Oid)
                {
                    // The record merged with what the plate appearances count, as a game read
                    // again from the database holds it.
                    hittingStats = stat.TransferToHittingStats().TransferToHittingStatsEX(gameLink.NonPersistentGame.GetPlayerHittingStats(currentPlayer.Oid));
                    break;
                }
            }
        }

        /// <summary>
        /// This works like FindHittingStats but matches on FielderOid, and the record is merged
        /// with the game's fielding stats for the player. When there is no match, the ref argument
        /// is left unchanged.
        /// </summary>
        internal static void FindFieldingStats(GameLink gameLink, Player currentPlayer, ref FieldingStatsEX fieldingStats)
        {
            foreach(FieldingStatsEX stat in gameLink.NonPersistentGame.FieldingStatistics)
            {
                if(stat.FielderOid == currentPlayer.Oid)
                {
                    fieldingStats = stat.TransferToFieldingStats().TransferToFieldingStatsEX(gameLink.NonPersistentGame.GetPlayerFieldingStats(currentPlayer.Oid));
                    break;
                }
            }
        }

        /// <summary>
        /// row is the zero-based batting slot, and changes are matched on the one-based
        /// AssociatedBattingOrder. Each matching change that GetPlayerInformationRowPlayer
        /// recognises takes the next row, and only the first three are drawn. The jersey, name and
        /// sub-info cells are drawn with all borders, followed by nine stat cells. Unused rows are
        /// then filled with empty cells. Stats of drawn rows are added to totals.
        /// </summary>
        public static void CreatePlayerInformationBricks(BrickGraphics gr, int row, Collection<PlayerChangeEX> playerChanges, GameLink gameLink, ref Printing.Games.Totals totals)
        {
            int playerCount = 0;
            int rowNumber = row + 1;

            // Each slot is 42 units tall. For example, row 2 starts at y 84, so its second player
            // is drawn at 84 + 14 = 98.
            float brickY = 42 * row;
            float yCoord = 0;

            string subPosition = "";
            string subInning = "";

            Player player = null;
            RosterMemberEX member = null;

            gr.Font = playerInfoFont;

            using(SolidBrush textBrush = new SolidBrush(Color.Black))
            {
                foreach(PlayerChangeEX change in playerChanges)
                {
                    if(change.AssociatedBattingOrder == rowNumber)
                    {
                        // player, member and playerCount are carried from one matching change to
                        // the next through these refs. The count sets the Y position of the row
                        // and decides which prefix is shown.
                        GetPlayerInformationRowPlayer(ref player, ref member, ref playerCount, ref subInning, ref subPosition, change, ref gameLink);

                        if(player != null && member != null && playerCount <= MAX_PLAYER_ROWS)
                        {
                            HittingStatsEX hittingStats = null;
                            FieldingStatsEX fieldingStats = null;

                            FindHittingStats(gameLink, player, ref hittingStats);
                            FindFieldingStats(gameLink, player, ref fieldingStats);

                            yCoord = (playerCount - 1) * PLAYER_ROW_HEIGHT + brickY;

                            // The StringFormat set on the brick graphics stays in effect for later
                            // cells. The jersey is centred both ways, the name is near-aligned,
                            // and from the sub-info cell onward everything is centred, including
                            // all nine stat cells.
                            gr.StringFormat = gr.StringFormat.ChangeAlignment(StringAlignment.Center);
                            gr.StringFormat = gr.StringFormat.ChangeLineAlignment(StringAlignment.Center);

                            gr.DrawString((member.JerseyNumber != null ? member.JerseyNumber.Trim() : ""),
                               gr.ForeColor,
                               new RectangleF(jerseyNumberX, yCoord, JERSEY_BRICK_WIDTH, PLAYER_ROW_HEIGHT),
                               BorderSide.All);

                            string playerDescriptor = player.Name.Trim();
                            // Only rows after the first get a prefix, so the first row for a slot
                            // shows the bare name whatever its change type.
                            if(playerCount > 1)
                            {
                                if(change.ChangeType == CommonEnumerations.PlayerChangeTypes.CourtesyRunner)
                                {
                                    playerDescriptor = "PS: " + playerDescriptor;
                                }
                                else if(change.ChangeType == CommonEnumerations.PlayerChangeTypes.PinchHitter)
                                {
                                    playerDescriptor = "PH: " + playerDescriptor;
                                }
                                else if(change.ChangeType == CommonEnumerations.PlayerChangeTypes.PinchRunner)
                                {
                                    playerDescriptor = "PR: " + playerDescriptor;
                                }
                                else
                                {
                                    playerDescriptor = "SUB: " + playerDescriptor;
                                }
                            }

                            gr.StringFormat = gr.StringFormat.ChangeAlignment(StringAlignment.Near);
                            gr.DrawString(playerDescriptor,
                               gr.ForeColor,
                               new RectangleF(playerNameX, yCoord, PLAYERNAME_BRICK_WIDTH, PLAYER_ROW_HEIGHT),
                               BorderSide.All);

                            gr.StringFormat = gr.StringFormat.ChangeAlignment(StringAlignment.Center);
                            // The cell shows the inning or "S" followed by the position
                            // abbreviation. For example, a substitute in inning 4 at a position
                            // abbreviated 6 shows "4/6".
                            gr.DrawString(subInning + "/" + subPosition,
                               gr.ForeColor,
                               new RectangleF(SUBINFO_BRICK_X, yCoord, SUBINFO_BRICK_WIDTH, PLAYER_ROW_HEIGHT),
                               BorderSide.All);

                            // Courtesy runners get their descriptor and sub info drawn,
                            // but their stat cells stay blank and add nothing to the team totals.
                            if(change.ChangeType == CommonEnumerations.PlayerChangeTypes.CourtesyRunner)
                            {
                                hittingStats = null;
                                fieldingStats = null;
                            }

                            int columns = gameLink.GetColumns();

                            // The stat columns start after the at-bat grid: columns × AtbatWidth +
                            // 25 + 150 + 32. For example, if there are 9 columns of width 60, the
                            // first stat cell is at 540 + 207 = 747.
                            float xCoord = (columns * gameLink.AtbatWidth) + PLAYERNAME_BRICK_WIDTH + playerNameX + SUBINFO_BRICK_WIDTH;

                            // Go in order and ensure columns filled in. 
                            gr.DrawString(hittingStats != null ? hittingStats.TotalAtBats.ToString() : "",
                                new RectangleF(xCoord, yCoord, gameLink.statWidth, PLAYER_ROW_HEIGHT));

                            xCoord += gameLink.statWidth;

                            gr.DrawString(hittingStats != null ? hittingStats.TotalHits.ToString() : "",
                                new RectangleF(xCoord, yCoord, gameLink.sStatWidth, PLAYER_ROW_HEIGHT));

                            xCoord += gameLink.sStatWidth;

                            gr.DrawString(hittingStats != null ? hittingStats.RunsScored.ToString() : "",
                                new RectangleF(xCoord, yCoord, gameLink.sStatWidth, PLAYER_ROW_HEIGHT));

                            xCoord += gameLink.sStatWidth;

                            gr.DrawString(hittingStats != null ? hittingStats.RBIs.ToString() : "",
                                new RectangleF(xCoord, yCoord, gameLink.lStatWidth, PLAYER_ROW_HEIGHT));

                            xCoord += gameLink.lStatWidth;

                            gr.DrawString(hittingStats != null ? hittingStats.Strikeouts.ToString() : "",
                                new RectangleF(xCoord, yCoord, gameLink.statWidth, PLAYER_ROW_HEIGHT));

                            xCoord += gameLink.statWidth;

                            // Walks in this cell count intentional walks as well. For example, 2
                            // walks and 1 intentional walk show as 3.
                            int walks = 0;
                            if(hittingStats != null)
                            {
                                walks = (hittingStats.Walks + hittingStats.IntentionalWalks);
                            }

                            gr.DrawString(hittingStats != null ? walks.ToString() : "",
                                new RectangleF(xCoord, yCoord, gameLink.statWidth, PLAYER_ROW_HEIGHT));

                            xCoord += gameLink.statWidth;

                            // Sacrifice bunts and sacrifice flies share one cell and one total.
                            int sacs = 0;
                            if(hittingStats != null)
                            {
                                sacs = hittingStats.SacrificeBunts + hittingStats.SacrificeFlies;
                            }

                            gr.DrawString(hittingStats != null ? sacs.ToString() : "",
                                new RectangleF(xCoord, yCoord, gameLink.lStatWidth, PLAYER_ROW_HEIGHT));

                            xCoord += gameLink.lStatWidth;

                            // Errors come from the fielding record. The other eight cells come
                            // from the hitting record, so each record's absence blanks only its
                            // own columns.
                            gr.DrawString(fieldingStats != null ? fieldingStats.Errors.ToString() : "",
                                new RectangleF(xCoord, yCoord, gameLink.sStatWidth, PLAYER_ROW_HEIGHT));

                            xCoord += gameLink.sStatWidth;

                            gr.DrawString(hittingStats != null ? hittingStats.LeftOnBase.ToString() : "",
                                new RectangleF(xCoord, yCoord, gameLink.lStatWidth, PLAYER_ROW_HEIGHT));

                            // Rows whose change type is undefined are still drawn, but they are left
                            // out of the team totals.
                            if(change.ChangeType != CommonEnumerations.PlayerChangeTypes.Undefined)
                            {
                                // The totals are kept by the caller and grow with every slot
                                // processed. Null stats add zero, which is the case for courtesy
                                // runners, whose stats were cleared above.
                                totals.Atbats += hittingStats != null ? hittingStats.TotalAtBats : 0;
                                totals.Errors += fieldingStats != null ? fieldingStats.Errors : 0;
                                totals.Hits += hittingStats != null ? hittingStats.TotalHits : 0;
                                totals.RBI += hittingStats != null ? hittingStats.RBIs : 0;
                                totals.Strikeouts += hittingStats != null ? hittingStats.Strikeouts : 0;
                                totals.Walks += hittingStats != null ? walks : 0;
                                totals.Sacs += hittingStats != null ? sacs : 0;
                                totals.Runs += hittingStats != null ? hittingStats.RunsScored : 0;
                                totals.LOB += hittingStats != null ? hittingStats.LeftOnBase : 0;
                            }
                        }
                    }
                }

                // The empty cells keep the grid borders of unused rows. For example, a slot with
                // only a starter gets blank rows at brickY + 14 and brickY + 28. If the count is
                // three or more, nothing is added.
                if(playerCount < MAX_PLAYER_ROWS)
                {
                    for(int i = (playerCount + 1); i <= MAX_PLAYER_ROWS; i++)
                    {
                        yCoord = (i - 1) * PLAYER_ROW_HEIGHT + brickY;

                        gr.DrawString("", gr.ForeColor, new RectangleF(jerseyNumberX, yCoord, JERSEY_BRICK_WIDTH, PLAYER_ROW_HEIGHT), BorderSide.All);
                        gr.DrawString("", gr.ForeColor, new RectangleF(playerNameX, yCoord, PLAYERNAME_BRICK_WIDTH, PLAYER_ROW_HEIGHT), BorderSide.All);
                        gr.DrawString("", gr.ForeColor, new RectangleF(SUBINFO_BRICK_X, yCoord, SUBINFO_BRICK_WIDTH, PLAYER_ROW_HEIGHT), BorderSide.All);

                        int columns = gameLink.GetColumns();

                        float xCoord = (columns * gameLink.AtbatWidth) + PLAYERNAME_BRICK_WIDTH + playerNameX + SUBINFO_BRICK_WIDTH;

                        gr.DrawString("", new RectangleF(xCoord, yCoord, gameLink.statWidth, PLAYER_ROW_HEIGHT));
                        xCoord += gameLink.statWidth;
                        gr.DrawString("", new RectangleF(xCoord, yCoord, gameLink.sStatWidth, PLAYER_ROW_HEIGHT));
                        xCoord += gameLink.sStatWidth;
                        gr.DrawString("", new RectangleF(xCoord, yCoord, gameLink.sStatWidth, PLAYER_ROW_HEIGHT));
                        xCoord += gameLink.sStatWidth;
                        gr.DrawString("", new RectangleF(xCoord, yCoord, gameLink.lStatWidth, PLAYER_ROW_HEIGHT));
                        xCoord += gameLink.lStatWidth;
                        gr.DrawString("", new RectangleF(xCoord, yCoord, gameLink.statWidth, PLAYER_ROW_HEIGHT));
                        xCoord += gameLink.statWidth;
                        gr.DrawString("", new RectangleF(xCoord, yCoord, gameLink.statWidth, PLAYER_ROW_HEIGHT));
                        xCoord += gameLink.statWidth;
                        gr.DrawString("", new RectangleF(xCoord, yCoord, gameLink.lStatWidth, PLAYER_ROW_HEIGHT));
                        xCoord += gameLink.lStatWidth;
                        gr.DrawString("", new RectangleF(xCoord, yCoord, gameLink.sStatWidth, PLAYER_ROW_HEIGHT));
                        xCoord += gameLink.sStatWidth;
                        gr.DrawString("", new RectangleF(xCoord, yCoord, gameLink.lStatWidth, PLAYER_ROW_HEIGHT));
                    }
                }
            }
        }

        /// <summary>
        /// Each recognised change type increments playerCount and sets the player, the roster entry
        /// and the sub-info text. Any other change type leaves all the ref values exactly as they
        /// were. gameLink is only read here.
        /// </summary>
        private static void GetPlayerInformationRowPlayer(ref Player player, ref RosterMemberEX member, ref int playerCount, ref string subInning, ref string subPosition, PlayerChangeEX change, ref GameLink gameLink)
        {
            switch(change.ChangeType)
            {
                // Substitutes, pinch runners and pinch hitters show the incoming player (PlayerTwo)
                // and the inning; starters and courtesy runners show PlayerOne.
                case CommonEnumerations.PlayerChangeTypes.Substitution:
                {
                    playerCount++;

                    player = GetPlayer(change.PlayerTwoOid);
                    member = GetRosterMember(change.PlayerTwoOid, ref gameLink);

                    subInning = change.InningNumber.ToString();
                    // The position abbreviation is converted with ToString so that it can be
                    // joined into the "inning/position" text.
                    subPosition = Player.GetFieldingPositionAbbreviation(change.PlayerTwoNewPosition).ToString();

                    break;
                }
                case CommonEnumerations.PlayerChangeTypes.PinchRunner:
                case CommonEnumerations.PlayerChangeTypes.PinchHitter:
                {
                    playerCount++;

                    player = GetPlayer(change.PlayerTwoOid);
                    member = GetRosterMember(change.PlayerTwoOid, ref gameLink);

                    subInning = change.InningNumber.ToString();
                    subPosition = Player.GetFieldingPositionAbbreviation(change.PlayerTwoNewPosition).ToString();

                    break;
                }
                case CommonEnumerations.PlayerChangeTypes.StartingPlayer:
                {
                    playerCount++;

                    player = GetPlayer(change.PlayerOneOid);
                    member = GetRosterMember(change.PlayerOneOid, ref gameLink);

                    // Starter rows show "S" in place of an inning number, giving
                    // "S/<position>" in the sub-info cell.
                    subInning = "S";
                    subPosition = Player.GetFieldingPositionAbbreviation(change.PlayerOneNewPosition).ToString();

                    break;
                }
                case CommonEnumerations.PlayerChangeTypes.CourtesyRunner:
                {
                    playerCount++;

                    player = GetPlayer(change.PlayerOneOid);
                    member = GetRosterMember(change.PlayerOneOid, ref gameLink);

                    subInning = change.InningNumber.ToString();
                    subPosition = Player.GetFieldingPositionAbbreviation(change.PlayerOneNewPosition).ToString();

                    break;
                }
            }
        }

        /// <summary>
        /// The roster is chosen by the link's team type. Away uses the away roster index, and any
        /// other team type uses the home roster. The method returns the first member with a
        /// matching PlayerOid, or null if there is none, and in that case the caller skips drawing
        /// the row.
        /// </summary>
        private static RosterMemberEX GetRosterMember(int playerOid, ref GameLink gameLink)
        {
            bool awayGame = (gameLink.TeamType == GameLink.TeamTypes.Away);

            Collection<RosterMemberEX> members = null;
            RosterMemberEX member = null;

            if(awayGame)
            {
                members = gameLink.NonPersistentGame.Rosters[gameLink.NonPersistentGame.AwayTeamIndex].RosterMembers;
            }
            else
            {
                members = gameLink.NonPersistentGame.Rosters[gameLink.NonPersistentGame.HomeTeamIndex].RosterMembers;
            }

            foreach(RosterMemberEX rosterMember in members)
            {
                if(rosterMember.PlayerOid == playerOid)
                {
                    member = rosterMember;
                    break;
                }
            }

            return member;
        }

        /// <summary>
        /// Each call opens its own XPO session on the default data layer and loads the player by
        /// key. The session is disposed before returning. A player marked as deleted is returned as
        /// null, just like a missing key.
        /// </summary>
        internal static Player GetPlayer(int playerOid)
        {
            Player player = null;

            using(Session session = new Session(XpoDefault.DataLayer))
            {
                player = session.GetObjectByKey<Player>(playerOid);

                if(player != null && player.IsDeleted)
                {
                    player = null;
                }
            }

            return player;
        }
    }
}
