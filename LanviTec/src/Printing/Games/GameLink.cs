/*
 * Lays out a printable baseball score sheet for one team, or for the away team and then the home
 * team, as DevExpress printing bricks. The bricks are built from an in-memory GameEX.
 * CreateDocument picks the team, and the base Link then calls back into the marginal header,
 * detail header and detail overrides. The header draws title lines and column captions. The detail
 * draws a grid with one row per starting batting slot and one column per inning or extension, then
 * a totals block below it. Every layout helper reads TeamType to choose top or bottom
 * half-innings, so it must be set before a pass starts, and pitchersDrawn carries the pitchers
 * already printed from one totals row to the next.
 */
using System;
using System.Drawing;
using DevExpress.XtraPrinting;
using LanviTec.Printing.Games;
using StatChampDataLayer.StatChampDataObjects;
using static StatChampDataLayer.StatChampDataObjects.CommonEnumerations;
using StatChampDataLayer.StatChampDataObjects.GameChildren;
using StatChampDataLayer.StatChampDataObjects.TeamChildren;
using System.Collections.ObjectModel;

namespace LanviTec.Printing.Games
{
    /// <summary>
    /// Holds the game to print and which team's sheet to build. Set NonPersistentGame or
    /// PersistentGame, and TeamType or PrintBothTeams, before the printing system builds the
    /// document.
    /// </summary>
    public class GameLink : Link
    {
        /// <summary>
        /// Selects which half of each inning a sheet covers: Away matches records whose TopOfInning
        /// is true, and Home matches those where it is false.
        /// </summary>
        public enum TeamTypes
        {
            Away,
            Home
        }

        #region properties

        /// <summary>
        /// Backing store shared by both game properties. Every drawing method reads from it, and a
        /// null value makes CreateDocument draw nothing.
        /// </summary>
        GameEX nonPersistentGame;
        public Game PersistentGame
        {
            get 
            {
                return null;
            }
            set 
            {
                // A fresh GameEX is created and handed to the Game's TransferToGameEX to fill,
                // replacing whatever NonPersistentGame held before.
                nonPersistentGame = new GameEX();
                value.TransferToGameEX(ref nonPersistentGame);
            }
        }

        public GameEX NonPersistentGame
        {
            get { return nonPersistentGame; }
            set { nonPersistentGame = value; }
        }

        /// <summary>
        /// Drives every home or away lookup in this class; CreateDocument overwrites it when
        /// PrintBothTeams is set.
        /// </summary>
        TeamTypes teamType;
        public TeamTypes TeamType
        {
            get { return teamType; }
            set { teamType = value; }
        }

        /// <summary>
        /// When true, CreateDocument builds the away sheet and then the home sheet in one document,
        /// instead of only the sheet named by TeamType.
        /// </summary>
        bool printBothTeams;
        public bool PrintBothTeams
        {
            get { return printBothTeams; }
            set { printBothTeams = value; }
        }

        /// <summary>
        /// At-bat background built lazily by GetBackgroundImage and reused for every at-bat cell of
        /// every pass.
        /// </summary>
        Bitmap backgroundImage;

        #endregion

        // constants
        Font defaultFont = new Font("Verdana", 4, FontStyle.Regular);
        Font playerInfoFont = new Font("Verdana", 6);
        Font subHeaderFont = new Font("Verdana", 8, FontStyle.Regular);
        Font headerFont = new Font("Verdana", 15, FontStyle.Regular);
        Color backColor = Color.White;
        /// <summary>
        /// The fore colour and the field line colour are the same blue; cellBorderColor is used for
        /// the printed-time text and for the at-bat foreground marks.
        /// </summary>
        Color foreColor = Color.FromArgb(74, 108, 150);
        Color cellBackColor = Color.FromArgb(201, 214, 237);
        Color fieldLineColor = Color.FromArgb(74, 108, 150);
        Color cellBorderColor = Color.Black;

        /// <summary>
        /// These factors shrink the nominal 60 by 74 cell: RowHeight becomes Convert.ToInt32(60 *
        /// 0.70) = 42 and AtbatWidth becomes Convert.ToInt32(74 * 0.73) = 54. Because they are
        /// static, they are set before the instance field initializers below that read them.
        /// </summary>
        static float scaleFactorX = 0.73F;
        static float scaleFactorY = 0.70F;

        // variables for keeping track of pitchers
        Collection<int> pitchersDrawn;

        // fixed variables
        int RowHeight = Convert.ToInt32(60.0 * scaleFactorY);
        /// <summary>
        /// Height of the caption row. The captions sit at y 50, below the two 25-high title lines.
        /// </summary>
        int subHeaderRowHeight = 15;
        /// <summary>
        /// Width of the player information column. At-bat column c, counted from 1, starts at 207 +
        /// (c - 1) * 54.
        /// </summary>
        int PlayerInfoWidth = 207;
        internal int AtbatWidth = Convert.ToInt32(74.0 * scaleFactorX);
        /// <summary>
        /// The batting block uses AB 18, H 15, R 15, RBI 22, SO 18, BB 18, SAC 22, E 15 and LOB 22,
        /// a total of 165. The pitching block below it uses No. 18, W|L|S 32, IP 27, H 15, ER, SO
        /// and BB at 17 each, and a blank 22, also a total of 165, so both blocks line up to the
        /// right of the grid.
        /// </summary>
        internal float sStatWidth = 15;
        internal float statWidth = 18;
        internal float lStatWidth = 22;

        #region Constructors

        public GameLink(System.ComponentModel.IContainer container)
            : base(container)
        {
        }

        public GameLink()
            : base()
        {
        }

        public GameLink(PrintingSystem ps)
            : base(ps)
        {
        }

        #endregion

        #region overrides

        /// <summary>
        /// Builds the sheet only when a game is loaded; otherwise it returns without calling the
        /// base, so no bricks are created.
        /// </summary>
        public override void CreateDocument(PrintingSystem ps)
        {
            // Check if the gameToPrint exists
            if (nonPersistentGame == null)
            {
                return;
            }

            // When both teams are printed, the away sheet comes first, then a page break and the
            // home sheet, drawn one after the other into the same document.
            if (PrintBothTeams)
            {
                // The flag is cleared during the two passes and restored in finally, so it reads
                // true again even if a pass throws. TeamType is left as Home afterwards.
                PrintBothTeams = false;
                try
                {
                    TeamType = TeamTypes.Away;
                    base.CreateDocument(ps);
                    ps.InsertPageBreak(0);
                    TeamType = TeamTypes.Home;
                    base.CreateDocument(ps);
                }
                finally
                {
                    PrintBothTeams = true;
                }
                return;
            }

            // Get a reference to the report's graphics object
            BrickGraphics gr = ps.Graph;
            // Call this method to create a new document
            base.CreateDocument(ps);
        }

        /// <summary>
        /// Draws the print time in the page's top margin, right-aligned. AutoWidth lets the
        /// zero-width rectangle grow to fit the text, and the format gives the month name, day and
        /// a 12-hour time with AM or PM.
        /// </summary>
        protected override void CreateMarginalHeader(BrickGraphics gr)
        {
            // initialize the brick graphics' properties
            
            gr.Modifier = BrickModifier.MarginalHeader;
            gr.BorderColor = fieldLineColor;
            gr.ForeColor = foreColor;
            string headerText = "Printed on {0:MMMM, dd hh:mm tt}";
            PageInfoBrick info = gr.DrawPageInfo(PageInfo.DateTime, headerText, this.cellBorderColor,
                new RectangleF(0, 0, 0, 20), BorderSide.None);
            
            info.Alignment = BrickAlignment.Far;
            info.AutoWidth = true;
        }

        /// <summary>
        /// Draws the two title lines, then the caption row. PrintGridHeaders leaves currentX at the
        /// left edge of the last inning column, so adding one AtbatWidth gives the grid's right
        /// edge, where the batting totals captions start. With 10 columns that is 207 + 54 * 9 =
        /// 693, then 747. With no innings the loop never sets currentX, and the captions start at
        /// 54.
        /// </summary>
        protected override void CreateDetailHeader(BrickGraphics gr)
        {
            float currentX = 0;
            PrintReportHeaderLines(gr);
            
            // create header row texts:
            PrintGridHeaders(gr, ref currentX);

            currentX += AtbatWidth;
            PrintSummaryGridHeaders(gr, currentX);

        }

        /// <summary>
        /// Sets up text for the grid: no wrapping, a line limit, top alignment and the 6-point
        /// player font. CreateDetail calls it first so the grid does not inherit the font and
        /// format set by the header methods.
        /// </summary>
        private void InitializeDetailBrickGraphics(BrickGraphics gr)
        {
            gr.StringFormat = new BrickStringFormat(StringFormatFlags.NoWrap | StringFormatFlags.LineLimit);
            gr.StringFormat = gr.StringFormat.ChangeLineAlignment(StringAlignment.Near);
            gr.Font = playerInfoFont;
            gr.BorderColor = fieldLineColor;
            gr.ForeColor = foreColor;
        }

        /// <summary>
        /// Draws the grid row by row. Cell 0 of each row is the player information for batting slot
        /// row + 1, and cells 1 to columns are at-bat tiles. The inner loop therefore runs columns
        /// + 1 times: once for the info cell and once per inning or extension column.
        /// </summary>
        private void DrawPlayerInfoAtbatCells(BrickGraphics gr, int columns, int rows, Totals sheetTotals,
            RectangleF bounds, Bitmap atbatImage)
        {
            for (int i = 0; i < rows; i++)
            {

                for (int j = 0; j <= columns; j++)
                {

                    // determine bounds
                    SetDataObject(ref bounds, i, j);

                    #region draw black table brick
                    gr.BorderColor = fieldLineColor;
                    #endregion

                    #region draw info/atbat text
                    if (j == 0)
                    {
                        // Print player information
                        ScoresheetPrintingGraphics.CreatePlayerInformationBricks(gr, i, GetPlayerChanges(i),
                            this, ref sheetTotals);
                    }
                    else
                    {
                        // Print atbat data
                        atbatImage = new Bitmap(GetBackgroundImage());
                        atbatImage.SetResolution(300, 300);
                        ScoresheetPrintingGraphics.ProduceAtbatForeground(ref atbatImage,
                            cellBorderColor, GetNonPersistentAtBat(i, j));

                        gr.DrawImage(atbatImage, bounds, BorderSide.All,
                            Color.Transparent);
                    }
                    #endregion
                }
            }
        }

        /// <summary>
        /// Runs before every totals row. DrawStatisticsTotals switches to a bold font and centred
        /// alignment, so the umpire and inning cells of the next row need left-aligned, vertically
        /// centred, 5-point regular text again.
        /// </summary>
        private void ResetTotalsBrickGraphics(BrickGraphics gr)
        {
            gr.StringFormat = gr.StringFormat.ChangeAlignment(StringAlignment.Near);
            gr.StringFormat = gr.StringFormat.ChangeLineAlignment(StringAlignment.Center);
            gr.Font = new Font(gr.Font.FontFamily.Name, 5, FontStyle.Regular);
            gr.BorderColor = fieldLineColor;
        }

        /// <summary>
        /// Fills the player information column of the totals block: rows 0 to 3 get 'UMP:', row 4
        /// gets 'SCORER: ', and later rows get nothing. Each totals row is a third of RowHeight, 14
        /// units high, so row i starts at startTotals + 14 * i.
        /// </summary>
        private void DrawUmpireScorerCell(BrickGraphics gr, int startTotals, int i)
        {
            if (i <= 4)
            {
                string umpireSc = "UMP:";
                if (i == 4)
                {
                    umpireSc = "SCORER: ";
                }

                gr.DrawString(umpireSc, foreColor, new RectangleF(0, startTotals + i * (RowHeight / 3f),
                        this.PlayerInfoWidth, RowHeight / 3f), BorderSide.All);
            }
        }

        /// <summary>
        /// Draws the totals for one inning under one grid column, split into two half-width cells.
        /// Row 0 shows runs and an ER label, row 1 hits and errors, and row 2 LOB and DP; other
        /// rows draw nothing here. For column 1 on totals row 0, the cells sit at x 207 and x 234,
        /// each 27 wide and 14 high.
        /// </summary>
        private void DrawInningTotals(BrickGraphics gr, int startTotals, int i, int col)
        {
            var bounds = new RectangleF(this.PlayerInfoWidth + (col - 1) * this.AtbatWidth, startTotals + (i * (this.RowHeight / 3f)), this.AtbatWidth / 2f, this.RowHeight / 3f);
            var bounds2 = new RectangleF(bounds.X + (this.AtbatWidth / 2f), startTotals + (i * (this.RowHeight / 3f)), this.AtbatWidth / 2f, this.RowHeight / 3f);

            // Get the inning these are to be posted to
            int inning = 0;
            int ext = 0;
            var isAway = this.TeamType == TeamTypes.Away;
            this.GetInningAndExtension(col, ref inning, ref ext);
            inning--; //this.NonPersistentGame.Innings[inning].inning is base 1, so we decrease to base 0 for collection
            
            
            // Extension columns get blank cells. Only the chosen branch of each conditional runs,
            // so the Innings lookup is never made for them. The lookup is by position, so it
            // relies on Innings holding inning n at index n - 1.
            switch (i)
            {
                case 0:
                    gr.DrawString(ext == 0 ? "R:" + this.NonPersistentGame.Innings[inning].GetInningRuns(isAway) : "", foreColor, bounds, BorderSide.Left | BorderSide.Top | BorderSide.Bottom);
                    gr.DrawString(ext == 0 ? "ER:" : "", foreColor, bounds2, BorderSide.Top | BorderSide.Right | BorderSide.Bottom);
                    break;
                case 1:
                    gr.DrawString(ext == 0 ? "H:" + this.NonPersistentGame.Innings[inning].GetInningHits(isAway) : "", foreColor, bounds, BorderSide.Left | BorderSide.Top | BorderSide.Bottom);
                    gr.DrawString(ext == 0 ? "E:" + this.NonPersistentGame.Innings[inning].GetInningErrors(isAway) : "", foreColor, bounds2, BorderSide.Top | BorderSide.Right | BorderSide.Bottom);
                    break;
                case 2:
                    gr.DrawString(ext == 0 ? "LOB:" + this.NonPersistentGame.Innings[inning].GetInningLOB(isAway).ToString() : "", foreColor, bounds, BorderSide.Left | BorderSide.Top | BorderSide.Bottom);
                    gr.DrawString(ext == 0 ? "DP:" + this.NonPersistentGame.Innings[inning].GetInningDP(isAway).ToString() : "", foreColor, bounds2, BorderSide.Top | BorderSide.Right | BorderSide.Bottom);
                    break;
            }
        }

        // returns boolean for if continuing printing of lines
        private bool DrawStatisticsTotals(BrickGraphics gr, int columns, Totals sheetTotals, int startTotals, int i)
        {
            // The statistics block starts where the last at-bat column ends, for example 207 + 54
            // * 10 = 747 with ten columns, and each row is 14 high.
            float totalsStartX = (this.AtbatWidth * columns) + this.PlayerInfoWidth;
            float totalsStartY = startTotals + (i * (this.RowHeight / 3f));
            float brickHeight3 = this.RowHeight / 3f;

            gr.Font = new Font(gr.Font.FontFamily.Name, 5, FontStyle.Bold);

            // Print main bricks
            if (i == 0)
            {
                gr.StringFormat = gr.StringFormat.ChangeAlignment(StringAlignment.Center);

                gr.DrawString(i == 0 ? sheetTotals.Atbats.ToString() : "", foreColor, new RectangleF(totalsStartX, totalsStartY, this.statWidth, brickHeight3), BorderSide.All);
                totalsStartX += this.statWidth;

                // hits
                gr.DrawString(i == 0 ? sheetTotals.Hits.ToString() : "", foreColor, new RectangleF(totalsStartX, totalsStartY, this.sStatWidth, brickHeight3), BorderSide.All);
                totalsStartX += this.sStatWidth;

                // runs
                gr.DrawString(i == 0 ? sheetTotals.Runs.ToString() : "", foreColor, new RectangleF(totalsStartX, totalsStartY, this.sStatWidth, brickHeight3), BorderSide.All);
                totalsStartX += this.sStatWidth;

                //rbi
                gr.DrawString(i == 0 ? sheetTotals.RBI.ToString() : "", foreColor, new RectangleF(totalsStartX, totalsStartY, lStatWidth, brickHeight3), BorderSide.All);
                totalsStartX += this.lStatWidth;

                // so
                gr.DrawString(i == 0 ? sheetTotals.Strikeouts.ToString() : "", foreColor, new RectangleF(totalsStartX, totalsStartY, this.statWidth, brickHeight3), BorderSide.All);
                totalsStartX += this.statWidth;

                // bb
                gr.DrawString(i == 0 ? sheetTotals.Walks.ToString() : "", foreColor, new RectangleF(totalsStartX, totalsStartY, this.statWidth, brickHeight3), BorderSide.All);
                totalsStartX += this.statWidth;

                // sac
                gr.DrawString(i == 0 ? sheetTotals.Sacs.ToString() : "", foreColor, new RectangleF(totalsStartX, totalsStartY, this.lStatWidth, brickHeight3), BorderSide.All);
                totalsStartX += this.lStatWidth;

                // err
                gr.DrawString(i == 0 ? sheetTotals.Errors.ToString() : "", foreColor, new RectangleF(totalsStartX, totalsStartY, this.sStatWidth, brickHeight3), BorderSide.All);
                totalsStartX += this.sStatWidth;

                // lob
                gr.DrawString(i == 0 ? sheetTotals.LOB.ToString() : "", foreColor, new RectangleF(totalsStartX, totalsStartY, this.lStatWidth, brickHeight3), BorderSide.All);

                return true;

            }

            // Rows from 1 on hold pitching: row 1 shows the captions, and each later row shows the
            // next pitcher found.
            bool pitcherWasAdded = false;
            // Print pitching data (if sat 4-7, pitcherId depends on Player changes)
            DrawPitchingStatisticTotals(gr, i, totalsStartX, totalsStartY, brickHeight3, ref pitcherWasAdded);

            // print empty space:
            if (i == 3)
            {
                totalsStartX = this.PlayerInfoWidth;
                gr.Font = new Font(gr.Font, System.Drawing.FontStyle.Bold);
                gr.DrawString("", foreColor, new RectangleF(totalsStartX, totalsStartY, (this.AtbatWidth * columns), brickHeight3), BorderSide.All);

                totalsStartY += brickHeight3;
                gr.Font = new Font(gr.Font, System.Drawing.FontStyle.Regular);
                gr.DrawString("", foreColor, new RectangleF(totalsStartX, totalsStartY, (this.AtbatWidth * columns), brickHeight3), BorderSide.All);
            }
            else if (i > 4)
            {
                // got to next one.
                if (pitcherWasAdded)
                {
                    // For rows after 4 that add a pitcher, an empty band spans the player column
                    // and the whole grid from x 0, since no umpire or inning cells are drawn
                    // there.
                    totalsStartX = 0;
                    gr.Font = new Font(gr.Font, System.Drawing.FontStyle.Bold);
                    gr.DrawString("", foreColor, new RectangleF(totalsStartX, totalsStartY, 
                        (this.PlayerInfoWidth + (columns * this.AtbatWidth)), brickHeight3), BorderSide.All);
                }
            }

            // Rows 0 to 3 always continue. From row 4 on, the loop in CreateDetail goes on only
            // while each row finds a new pitcher. With one pitcher the block ends after row 4;
            // with four pitchers, on rows 2 to 5, it ends after row 6.
            return i >= 4 ? pitcherWasAdded : true;
        }

        /// <summary>
        /// Draws one row of the pitching block. Row 1 draws only the captions. Any other row scans
        /// the player changes in order for the first one that puts a player not yet in
        /// pitchersDrawn at pitcher, records that id, and prints the jersey, decision and pitching
        /// line for that player. pitcherWasAdded tells the caller whether such a pitcher was found.
        /// </summary>
        private void DrawPitchingStatisticTotals(BrickGraphics gr, int i, float totalsStartX,
            float totalsStartY, float brickHeight2, ref bool pitcherWasAdded)
        {
            if (i == 1) //header line.
            {
                gr.StringFormat = gr.StringFormat.ChangeAlignment(StringAlignment.Center);

                gr.DrawString("No.", foreColor, new RectangleF(totalsStartX, totalsStartY, this.statWidth, brickHeight2), BorderSide.All);
                totalsStartX += this.statWidth;

                gr.DrawString("W|L|S", foreColor, new RectangleF(totalsStartX, totalsStartY, this.lStatWidth + 10, brickHeight2), BorderSide.All);
                totalsStartX += this.lStatWidth + 10;

                gr.DrawString("IP", foreColor, new RectangleF(totalsStartX, totalsStartY, this.lStatWidth + 5, brickHeight2), BorderSide.All);
                totalsStartX += this.lStatWidth + 5;

                gr.DrawString("H", foreColor, new RectangleF(totalsStartX, totalsStartY, this.sStatWidth, brickHeight2), BorderSide.All);
                totalsStartX += this.sStatWidth;

                gr.DrawString("ER", foreColor, new RectangleF(totalsStartX, totalsStartY, this.sStatWidth + 2, brickHeight2), BorderSide.All);
                totalsStartX += this.sStatWidth + 2;

                gr.DrawString("SO", foreColor, new RectangleF(totalsStartX, totalsStartY, this.sStatWidth + 2, brickHeight2), BorderSide.All);
                totalsStartX += this.sStatWidth + 2;

                gr.DrawString("BB", foreColor, new RectangleF(totalsStartX, totalsStartY, this.sStatWidth + 2, brickHeight2), BorderSide.All);
                totalsStartX += this.sStatWidth + 2;

                gr.DrawString("", foreColor, new RectangleF(totalsStartX, totalsStartY, this.lStatWidth, brickHeight2), BorderSide.All);
            }
            else
            {
                bool pitcherAdded = false;
                gr.StringFormat = gr.StringFormat.ChangeAlignment(StringAlignment.Center);
                // Only changes from this team's half are examined. Starting players count when
                // PlayerOne starts at pitcher. Substitutions and position changes check PlayerOne
                // first and look at PlayerTwo only if PlayerOne's new position is not pitcher.
                // Pinch-hitter changes check PlayerTwo only.
                foreach (PlayerChangeEX playerChange in this.nonPersistentGame.PlayerChanges)
                {
                    if (playerChange.TopOfInning == (TeamType == GameLink.TeamTypes.Away))
                    {
                        switch (playerChange.ChangeType)
                        {
                            case PlayerChangeTypes.StartingPlayer:
                                if (playerChange.PlayerOneNewPosition == FieldingPositions.Pitcher && 
                                    (!pitchersDrawn.Contains(playerChange.PlayerOneOid)))
                                {
                                    pitchersDrawn.Add(playerChange.PlayerOneOid);
                                    pitcherAdded = true;
                                }
                                break;
                            case PlayerChangeTypes.Substitution:
                            case PlayerChangeTypes.PositionChange:
                                if (playerChange.PlayerOneNewPosition == FieldingPositions.Pitcher)
                                {
                                    if (!pitchersDrawn.Contains(playerChange.PlayerOneOid))
                                    {
                                        pitchersDrawn.Add(playerChange.PlayerOneOid);
                                        pitcherAdded = true;
                                    }
                                }
                                else if (playerChange.PlayerTwoNewPosition == FieldingPositions.Pitcher &&
                                    (!pitchersDrawn.Contains(playerChange.PlayerTwoOid)))
                                {
                                    pitchersDrawn.Add(playerChange.PlayerTwoOid);
                                    pitcherAdded = true;
                                }
                                break;
                            case PlayerChangeTypes.PinchHitter:
                                if (playerChange.PlayerTwoNewPosition == FieldingPositions.Pitcher &&
                                    (!pitchersDrawn.Contains(playerChange.PlayerTwoOid)))
                                {
                                    pitchersDrawn.Add(playerChange.PlayerTwoOid);
                                    pitcherAdded = true;
                                }
                                break;
                        }
                    }

                    // The scan stops at the first new pitcher, so each row shows at most one. The
                    // next call scans again from the start and skips ids already in the
                    // collection.
                    if (pitcherAdded)
                    { break; }
                }

                pitcherWasAdded = pitcherAdded;

                #region Retrieve Pitcher Information

                // The pitcher is the id just appended, looked up in the roster of the team being
                // printed; it stays null when no new pitcher was found.
                RosterMemberEX pitcher = null;
                if (pitcherAdded)
                {
                    if (this.TeamType == TeamTypes.Away)
                    {
                        //away
                        pitcher = nonPersistentGame.AwayRoster.GetRosterMember(pitchersDrawn[pitchersDrawn.Count - 1]);
                        
                    }
                    else
                    {
                        //home
                        pitcher = nonPersistentGame.HomeRoster.GetRosterMember(pitchersDrawn[pitchersDrawn.Count - 1]);
                    }
                }
                FieldingStatsEX pitcherStats = null;
                // FindFieldingStats fills pitcherStats through ref. If pitcherStats is still null
                // afterwards, the stat cells below print blank.
                if(pitcher != null)
                {
                    //find stat line for pitcher
                    ScoresheetPrintingGraphics.FindFieldingStats(this, ScoresheetPrintingGraphics.GetPlayer(pitcher.PlayerOid), ref pitcherStats);

                }
                #endregion

                #region Writing Pitcher cells
                string jerseyNum = "";
                if (pitcher != null)
                {
                    if (!string.IsNullOrEmpty(pitcher.JerseyNumber))
                    {
                        jerseyNum = pitcher.JerseyNumber;
                    }
                }
                // Rows 2 to 4 always draw their cells, left empty when no pitcher was found, so
                // the block has at least three pitcher rows. Later rows draw only when a pitcher
                // was added.
                if (i <= 4 || pitcherAdded)
                {
                    // print on current row
                    gr.DrawString(jerseyNum, foreColor, new RectangleF(totalsStartX, totalsStartY, this.statWidth, brickHeight2), BorderSide.All);
                }
                totalsStartX += this.statWidth;
                // back to writing pitcher cells

                if (this.nonPersistentGame.Finalized && pitcher != null)
                {
                    if (nonPersistentGame.WinningPitcherOid == pitcher.PlayerOid)
                    {
                        gr.DrawString("W", foreColor, new RectangleF(totalsStartX, totalsStartY, this.lStatWidth + 10, brickHeight2), BorderSide.All);
                    }
                    else if(nonPersistentGame.LosingPitcherOid == pitcher.PlayerOid)
                    {
                        gr.DrawString("L", foreColor, new RectangleF(totalsStartX, totalsStartY, this.lStatWidth + 10, brickHeight2), BorderSide.All);

                    }
                    else if (nonPersistentGame.SavePitcherOid == pitcher.PlayerOid)
                    {
                        gr.DrawString("S", foreColor, new RectangleF(totalsStartX, totalsStartY, this.lStatWidth + 10, brickHeight2), BorderSide.All);

                    }
                    else
                    {
                        gr.DrawString("", foreColor, new RectangleF(totalsStartX, totalsStartY, this.lStatWidth + 10, brickHeight2), BorderSide.All);

                    }
                }
                else if (i <= 4 || pitcherAdded)
                {
                    // print on current row
                    gr.DrawString("", foreColor, new RectangleF(totalsStartX, totalsStartY, this.lStatWidth + 10, brickHeight2), BorderSide.All);
                }
                totalsStartX += this.lStatWidth + 10;

                // Shows innings pitched as whole innings plus thirds: 5 and 2 thirds gives '5
                // 2/3', and 6 with no thirds gives '6'.
                string stats = "";
                if (pitcherStats != null)
                {
                    stats = pitcherStats.InningsPitched.ToString();
                    if (pitcherStats.Thirds > 0)
                    {
                        stats += " "+pitcherStats.Thirds.ToString() + "/3";
                    }
                }
                // writing pitcher stats
                if (i <= 4 || pitcherAdded)
                {
                    // print on current row
                    gr.DrawString(stats.ToString(), foreColor, new RectangleF(totalsStartX, totalsStartY, this.lStatWidth + 5, brickHeight2), BorderSide.All);

                    totalsStartX += this.lStatWidth + 5;

                    gr.DrawString(pitcherStats != null ? pitcherStats.HitsGivenUp.ToString() : "", foreColor, new RectangleF(totalsStartX, totalsStartY, this.sStatWidth, brickHeight2), BorderSide.All);
                    totalsStartX += this.sStatWidth;
                    gr.DrawString(pitcherStats != null ? pitcherStats.EarnedRuns.ToString() : "", foreColor, new RectangleF(totalsStartX, totalsStartY, this.sStatWidth + 2, brickHeight2), BorderSide.All);
                    totalsStartX += this.sStatWidth + 2;
                    gr.DrawString(pitcherStats != null ? pitcherStats.PitchingStrikeouts.ToString() : "", foreColor, new RectangleF(totalsStartX, totalsStartY, this.sStatWidth + 2, brickHeight2), BorderSide.All);
                    totalsStartX += this.sStatWidth + 2;
                    gr.DrawString(pitcherStats != null ? pitcherStats.Walks.ToString() : "", foreColor, new RectangleF(totalsStartX, totalsStartY, this.sStatWidth + 2, brickHeight2), BorderSide.All);
                    totalsStartX += this.sStatWidth + 2;

                    gr.DrawString("", foreColor, new RectangleF(totalsStartX, totalsStartY, this.lStatWidth, brickHeight2), BorderSide.All);
                }

                #endregion
            }
        }

        /// <summary>
        /// Builds the body in two parts: the grid, then the totals rows below it starting at rows *
        /// RowHeight. For example, 9 batting slots put the totals at 9 * 42 = 378. pitchersDrawn is
        /// recreated here, so each pass, including the home pass after the away pass, starts with
        /// no pitchers drawn.
        /// </summary>
        protected override void CreateDetail(BrickGraphics gr)
        {
            InitializeDetailBrickGraphics(gr);
            pitchersDrawn = new Collection<int>();

            int columns = GetColumns();
            int rows = GetRows();
            Totals sheetTotals = new Totals();
            RectangleF bounds = RectangleF.Empty;
            Bitmap atbatImage = null;

            // player information and atbat grid
            DrawPlayerInfoAtbatCells(gr, columns, rows, sheetTotals, bounds, atbatImage);

            // totals below the grid
            int startTotals = rows * RowHeight;
            bool continuePrinting = true;
            int totalsRow = 0;
            // Each totals row first resets the text format. It then fills column 0 with umpire or
            // scorer labels and columns 1 to columns with inning totals, then draws the statistics
            // to the right. DrawStatisticsTotals decides whether another row follows.
            while (continuePrinting)
            {
                ResetTotalsBrickGraphics(gr);
                for (int col = 0; col <= columns; col++)
                {
                    if (col == 0)
                    {
                        DrawUmpireScorerCell(gr, startTotals, totalsRow);
                    }
                    else
                    {
                        DrawInningTotals(gr, startTotals, totalsRow, col);
                    }
                }

                continuePrinting = DrawStatisticsTotals(gr, columns, sheetTotals, startTotals, totalsRow);
                totalsRow++;
            }
        }

        #endregion

        #region helper functions

        /// <summary>
        /// Draws the batting totals captions at y 50, starting from currentX, with widths and order
        /// matching row 0 of DrawStatisticsTotals. currentX is a value parameter here, so moving it
        /// does not affect the caller.
        /// </summary>
        private void PrintSummaryGridHeaders(BrickGraphics gr, float currentX)
        {
            // Print player's summary header row:
            gr.Font = playerInfoFont;
            gr.StringFormat = gr.StringFormat.ChangeAlignment(StringAlignment.Center);
            gr.StringFormat = gr.StringFormat.ChangeLineAlignment(StringAlignment.Center);
            gr.DrawString("AB", gr.ForeColor, new System.Drawing.RectangleF(currentX, 50, this.statWidth, subHeaderRowHeight), BorderSide.All);
            currentX += this.statWidth;
            gr.DrawString("H", gr.ForeColor, new System.Drawing.RectangleF(currentX, 50, this.sStatWidth, subHeaderRowHeight), BorderSide.All);
            currentX += this.sStatWidth;
            gr.DrawString("R", gr.ForeColor, new System.Drawing.RectangleF(currentX, 50, this.sStatWidth, subHeaderRowHeight), BorderSide.All);
            currentX += this.sStatWidth;
            gr.DrawString("RBI", gr.ForeColor, new System.Drawing.RectangleF(currentX, 50, this.lStatWidth, subHeaderRowHeight), BorderSide.All);
            currentX += this.lStatWidth;
            gr.DrawString("SO", gr.ForeColor, new System.Drawing.RectangleF(currentX, 50, this.statWidth, subHeaderRowHeight), BorderSide.All);
            currentX += this.statWidth;
            gr.DrawString("BB", gr.ForeColor, new System.Drawing.RectangleF(currentX, 50, this.statWidth, subHeaderRowHeight), BorderSide.All);
            currentX += this.statWidth;
            gr.DrawString("SAC", gr.ForeColor, new System.Drawing.RectangleF(currentX, 50, this.lStatWidth, subHeaderRowHeight), BorderSide.All);
            currentX += this.lStatWidth;
            gr.DrawString("E", gr.ForeColor, new System.Drawing.RectangleF(currentX, 50, this.sStatWidth, subHeaderRowHeight), BorderSide.All);
            currentX += this.sStatWidth;
            gr.DrawString("LOB", gr.ForeColor, new System.Drawing.RectangleF(currentX, 50, this.lStatWidth, subHeaderRowHeight), BorderSide.All);
        }

        /// <summary>
        /// Draws the jersey, player name and P/I captions at positions taken from
        /// ScoresheetPrintingGraphics, then one caption per grid column. currentX is passed by ref
        /// and left at the left edge of the last column, which CreateDetailHeader uses to place the
        /// totals captions.
        /// </summary>
        private void PrintGridHeaders(BrickGraphics gr, ref float currentX)
        {
            gr.Font = subHeaderFont;
            gr.DrawString("#", gr.ForeColor, new System.Drawing.RectangleF(ScoresheetPrintingGraphics.JERSEY_BRICK_X, 50, ScoresheetPrintingGraphics.JERSEY_BRICK_WIDTH, subHeaderRowHeight), BorderSide.All);
            gr.DrawString("Player Name", gr.ForeColor, new System.Drawing.RectangleF(ScoresheetPrintingGraphics.PLAYERNAME_BRICK_X, 50, ScoresheetPrintingGraphics.PLAYERNAME_BRICK_WIDTH, subHeaderRowHeight), BorderSide.All);
            gr.DrawString("P/I", gr.ForeColor, new System.Drawing.RectangleF(ScoresheetPrintingGraphics.SUBINFO_BRICK_X, 50, ScoresheetPrintingGraphics.SUBINFO_BRICK_WIDTH, subHeaderRowHeight), BorderSide.All);

            int columns = GetColumns();

            for (int i = 1; i <= columns; i++)
            {
                currentX = PlayerInfoWidth + AtbatWidth * (i - 1);
                gr.DrawString(GetInningText(i), gr.ForeColor, new System.Drawing.RectangleF(PlayerInfoWidth + AtbatWidth * (i - 1), 50, AtbatWidth, subHeaderRowHeight), BorderSide.All);
            }
        }

        /// <summary>
        /// Draws two title lines, each 25 high, at y 0 and y 25, as wide as the printable page
        /// width less 40. The first line names the sheet and the game details; the second joins the
        /// away and home lines with a run of spaces between them.
        /// </summary>
        private void PrintReportHeaderLines(BrickGraphics gr) 
        {
            gr.Modifier = BrickModifier.DetailHeader;
            gr.Font = subHeaderFont;
            gr.BackColor = backColor;
            gr.BorderColor = fieldLineColor;
            gr.ForeColor = foreColor;
            gr.StringFormat = new BrickStringFormat(StringFormatFlags.NoWrap);
            gr.StringFormat = gr.StringFormat.ChangeAlignment(StringAlignment.Near);

            Rectangle titleRect = new Rectangle(0, 0, Convert.ToInt32(gr.PrintingSystem.PageBounds.Width -
                gr.PrintingSystem.PageMargins.Left - gr.PrintingSystem.PageMargins.Right - 40),
                                25);

            // print the sheets title lines:
            gr.Font = new Font("Arial", 8, FontStyle.Bold);
            gr.DrawString(GetReportTitleLine1(), foreColor, titleRect,BorderSide.None);
            gr.StringFormat = gr.StringFormat.ChangeAlignment(StringAlignment.Near);
            titleRect = new Rectangle(0, titleRect.Y + titleRect.Height,
            titleRect.Width, titleRect.Height);
            gr.Font = new Font("Arial", 8, FontStyle.Bold);
            gr.DrawString(GetReportTitleLine2() + "        " + GetReportTitleLine3(), foreColor, titleRect, BorderSide.None);
        }

        /// <summary>
        /// Collects, in game order, the changes for batting slot row + 1 in this team's half. The
        /// list is empty when there are none, and null only when no game is loaded.
        /// </summary>
        private Collection<PlayerChangeEX> GetPlayerChanges(int row)
        {
            if (this.nonPersistentGame == null)
            { return null; }

            bool isAwayTeam = TeamType == GameLink.TeamTypes.Away;

            Collection<PlayerChangeEX> playerChangesForRow = new Collection<PlayerChangeEX>();
            foreach (PlayerChangeEX change in this.NonPersistentGame.PlayerChanges)
            {
                if (change.AssociatedBattingOrder == (row + 1) && 
                    change.TopOfInning == isAwayTeam)
                {
                    playerChangesForRow.Add(change);
                }
            }

            return playerChangesForRow;
        }

        /// <summary>
        /// Finds the at-bat shown in a grid cell. The column gives the inning and extension, the
        /// row gives batting order row + 1, and the half must match the team. Innings are matched
        /// by InningNumber, not by position, and null is returned when nothing matches.
        /// </summary>
        private AtBatEX GetNonPersistentAtBat(int row, int col)
        {
            if (this.NonPersistentGame != null)
            {
                int inning = 0;
                int ext = 0;
                bool tileIsAway = this.TeamType == GameLink.TeamTypes.Away;

                GetInningAndExtension(col, ref inning, ref ext);

                foreach (InningEX currInning in this.NonPersistentGame.Innings)
                {
                    if (currInning.InningNumber == inning)
                    {
                        foreach (AtBatEX atbat in currInning.AtBats)
                        {
                            if ((atbat.TopOfInning == tileIsAway) && (atbat.OrderIndex == (row + 1)) &&
                                (atbat.ExtensionNumber == ext))
                            { return atbat; }
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Created on first use at 54 by 42, the size of one at-bat cell, with field lines drawn by
        /// ProduceAtbatBackground. Later calls return the same bitmap, which callers copy before
        /// drawing on it.
        /// </summary>
        private Image GetBackgroundImage()
        {
            if (backgroundImage == null)
            {
                backgroundImage = new Bitmap(AtbatWidth, RowHeight);
                ScoresheetPrintingGraphics.ProduceAtbatBackground(ref backgroundImage,
                    fieldLineColor, false);
            }
            return backgroundImage;
        }

        /// <summary>
        /// Builds the first title line. When the location or game ID is empty, it writes the label
        /// followed by a run of spaces instead of a value.
        /// </summary>
        private string GetReportTitleLine1()
        {
            string sheetTitle = "";
            if (this.nonPersistentGame != null)
            {
                if (TeamType == GameLink.TeamTypes.Away)
                { sheetTitle = "Away Team Score Sheet"; }
                else
                { sheetTitle = "Home Team Score Sheet"; }

                if (!string.IsNullOrEmpty(this.nonPersistentGame.Location))
                { sheetTitle = sheetTitle + "    Location: " + this.nonPersistentGame.Location.Trim(); }
                else
                { sheetTitle = sheetTitle + "    Location:                     "; }

                sheetTitle = sheetTitle + "    Time: " + this.nonPersistentGame.StartTime.ToString();

                if (!string.IsNullOrEmpty(this.nonPersistentGame.GameId))
                { sheetTitle = sheetTitle + "    Game ID: " + this.nonPersistentGame.GameId.Trim(); }
                else
                { sheetTitle = sheetTitle + "    Game ID:          "; }

                sheetTitle = sheetTitle + "    Season: " + this.nonPersistentGame.GetSeasonName();
            }
            return sheetTitle;
        }

        /// <summary>
        /// Away team name and final score; empty only when no game is loaded.
        /// </summary>
        private string GetReportTitleLine2()
        {
            string sheetTitle2 = "";
            if (this.nonPersistentGame != null)
            {
                sheetTitle2 = "Away Team: " + this.NonPersistentGame.AwayTeamName + "   Runs: " + this.NonPersistentGame.AwayFinalScore.ToString();
            }
            return sheetTitle2;
        }

        /// <summary>
        /// Home team name and final score; empty only when no game is loaded.
        /// </summary>
        private string GetReportTitleLine3()
        {
            string sheetTitle3 = "";
            if (this.nonPersistentGame != null)
            {
                sheetTitle3 = "Home Team: " + this.nonPersistentGame.HomeTeamName + "   Runs: " + this.nonPersistentGame.HomeFinalScore.ToString();
            }
            return sheetTitle3;
        }

        /// <summary>
        /// Counts grid columns: one per inning, plus that inning's extensions for this team's half.
        /// Nine innings with two top extensions in the ninth give 11 columns on the away sheet, and
        /// 9 on the home sheet if the bottom halves have none.
        /// </summary>
        internal int GetColumns()
        {
            int count = 0;
            if (this.nonPersistentGame != null)
            {
                foreach (InningEX inning in this.nonPersistentGame.Innings)
                {
                    count++;
                    if (this.TeamType == GameLink.TeamTypes.Away)
                    {
                        count += inning.TopExtensions;
                    }
                    else
                    {
                        count += inning.BottomExtensions;
                    }
                }
            }
            return count;
        }

        /// <summary>
        /// Counts grid rows as the starting-player changes in this team's half, so nine starters
        /// give nine rows, and later substitutions add none.
        /// </summary>
        private int GetRows()
        {
            int rows = 0;
            if (this.nonPersistentGame != null)
            {
                foreach (PlayerChangeEX pc in this.nonPersistentGame.PlayerChanges)
                {
                    if (pc.ChangeType == PlayerChangeTypes.StartingPlayer)
                    {
                        if (this.TeamType == GameLink.TeamTypes.Away)
                        {
                            if (pc.TopOfInning)
                            {
                                rows++;
                            }
                        }
                        else
                        {
                            if (pc.TopOfInning == false)
                            { rows++; }
                        }
                    }
                }
            }
            return rows;
        }

        /// <summary>
        /// Turns a grid column into its caption: the inning number, with '(ext n)' appended for
        /// extension columns. An inning with two extensions gives '9', '9(ext 1)' and '9(ext 2)'.
        /// </summary>
        private string GetInningText(int column)
        {
            int inning = 0;
            int ext = 0;
            GetInningAndExtension(column, ref inning, ref ext);
            if (ext > 0)
            {
                return inning.ToString() + "(ext " + ext.ToString() + ")";
            }
            else
            {
                return inning.ToString();
            }
        }

        /// <summary>
        /// Maps a 1-based grid column to an inning and extension. It walks the innings, adding 1
        /// plus this half's extensions to a running count until the count reaches the column. With
        /// innings 1 to 8 plain and inning 9 having two extensions, the count jumps from 8 to 11 at
        /// inning 9, so columns 9, 10 and 11 give extensions 0, 1 and 2 of inning 9. A column past
        /// the last leaves both outputs unchanged.
        /// </summary>
        private void GetInningAndExtension(int column, ref int inning, ref int extension)
        {
            int count = 0;
            if (this.nonPersistentGame != null)
            {
                foreach (InningEX iVar in this.nonPersistentGame.Innings)
                {
                    count++;
                    if (this.TeamType == GameLink.TeamTypes.Away)
                    {
                        count += iVar.TopExtensions;
                    }
                    else
                    {
                        count += iVar.BottomExtensions;
                    }
                    
                    if (count >= column)
                    {
                        if (this.TeamType == GameLink.TeamTypes.Away && iVar.TopExtensions > 0)
                        {
                            int ext = column - (count - iVar.TopExtensions);



                            inning = iVar.InningNumber;
                            extension = ext;
                        }
                        else if (this.TeamType == TeamTypes.Home && iVar.BottomExtensions > 0)
                        {
                            int ext = column - (count - iVar.BottomExtensions);

                            inning = iVar.InningNumber;
                            extension = ext;
                        }
                        else
                        {
                            inning = iVar.InningNumber;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Sets the rectangle of a grid cell. Column 0 is the 207-wide info cell at x 0, column c
        /// is 54 wide at 207 + (c - 1) * 54, and every row is 42 high at y row * 42. For example,
        /// row 2, column 3 gives x 315, y 84.
        /// </summary>
        private void SetDataObject(ref RectangleF bounds, int row, int col)
        { 
            if (col == 0)
            {
                 bounds = new RectangleF(new Point(0, row * this.RowHeight), new
                    Size(this.PlayerInfoWidth, this.RowHeight));
            }
            else
            {
                bounds = new RectangleF(new Point((col - 1) * this.AtbatWidth +
                this.PlayerInfoWidth, row * this.RowHeight),
                new Size(this.AtbatWidth, this.RowHeight));
            }
               
        }

        #endregion
    }
}
