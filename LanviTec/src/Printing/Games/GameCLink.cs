/*
 * Totals is a plain holder of nine per-team batting counts, each an int that starts at zero and
 * accepts any value. GameCLink is a DevExpress composite print link for one team's score sheet of
 * a GameEX. It puts a centered printed-on date and time in the header of every page. It also
 * builds the sheet's title line from TeamType and from the game's location, start time and game
 * id.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using System.Windows.Forms;
using DevExpress.XtraPrintingLinks;

using DevExpress.Xpo;

using StatChampDataLayer.StatChampDataObjects;

namespace LanviTec.Printing.Games
{
    public class Totals
    {
        int atbats;
        int hits;
        int runs;
        int rbi;
        int strikeouts;
        int walks;
        int sacs;
        int lob;
        int errors;

        public int Atbats
        {
            get { return atbats; }
            set { atbats = value; }
        }
        public int Hits
        {
            get { return hits; }
            set { hits = value; }
        }
        public int Runs
        {
            get { return runs; }
            set { runs = value; }
        }
        public int RBI
        {
            get { return rbi; }
            set { rbi = value; }
        }
        public int Strikeouts
        {
            get { return strikeouts; }
            set { strikeouts = value; }
        }
        public int Walks
        {
            get { return walks; }
            set { walks = value; }
        }
        public int Sacs
        {
            get { return sacs; }
            set { sacs = value; }
        }
        public int LOB
        {
            get { return lob;}
            set { lob = value;}
        }
        public int Errors
        {
            get { return errors; }
            set { errors = value; }
        }
    }

    public class GameCLink : CompositeLink
    {
        /// <summary>
        /// Print palette. The page header uses fieldLineColor for borders, foreColor for text, and
        /// cellBorderColor as the color passed for the page-info brick.
        /// </summary>
        Color backColor = Color.White;
        Color foreColor = Color.FromArgb(74, 108, 150);
        Color cellBackColor = Color.FromArgb(201, 214, 237);
        Color fieldLineColor = Color.FromArgb(74, 108, 150);
        Color cellBorderColor = Color.Black;
        /// <summary>
        /// While this is null, GetReportTitle returns an empty string.
        /// </summary>
        StatChampDataLayer.StatChampDataObjects.GameEX nonPersistentGame;
        LanviTec.Printing.Games.GameLink.TeamTypes teamType;

        public StatChampDataLayer.StatChampDataObjects.GameEX NonPersistentGame
        {
            get { return nonPersistentGame; }
            set { nonPersistentGame = value; }
        }

        public LanviTec.Printing.Games.GameLink.TeamTypes TeamType
        {
            get { return teamType; }
            set { teamType = value; }
        }

        /// <summary>
        /// Each constructor only passes its argument through to CompositeLink.
        /// </summary>
        public GameCLink(System.ComponentModel.IContainer container)
            : base(container)
        {
        }

        public GameCLink()
		    : base()
		{
		}
		public GameCLink(PrintingSystem ps)
            : base(ps)
		{
		}

        #region BaseOverrides
        /// <summary>
        /// The MarginalHeader modifier is set before drawing so that the bricks drawn after it go
        /// to the page header and repeat on every page.
        /// </summary>
        protected override void CreateMarginalHeader(BrickGraphics gr)
        {
            //create header for each page
            gr.Modifier = BrickModifier.MarginalHeader;

            gr.BorderColor = fieldLineColor;
            gr.ForeColor = foreColor;

            //create page info
            string paramsFormatString = "Printed on {0:MMMM, dd hh:mm tt}";
            // The format gives the full month name, a two-digit day and a 12-hour time with AM or
            // PM, with no year. The zero width works with AutoWidth so the brick grows to fit its
            // text; its height is 20.
            PageInfoBrick brick = gr.DrawPageInfo(PageInfo.DateTime, paramsFormatString, cellBorderColor, new RectangleF(0, 0, 0, 20), BorderSide.None);
            brick.Alignment = BrickAlignment.Center;
            brick.AutoWidth = true;
        }
        #endregion

        string GetReportTitle()
        {
            string title = "";
            if (nonPersistentGame != null)
            {
                // Any TeamType other than Away gives the home title.
                if (this.TeamType == GameLink.TeamTypes.Away)
                {
                    title = "Away Team Score Sheet";
                }
                else
                {
                    title = "Home Team Score Sheet";
                }

                // Example: a location of "  Field 3 " becomes "     Location: Field 3". A null or
                // empty location leaves a run of blank spaces after the label instead.
                if (!string.IsNullOrEmpty(nonPersistentGame.Location))
                {
                    title += "     Location: " + nonPersistentGame.Location.Trim();
                }
                else
                {
                    title += "     Location:                     ";
                }

                // The time is added whether or not it is set, in StartTime's default string form.
                title += "     Time: " + nonPersistentGame.StartTime.ToString();

                // A missing game id, like a missing location, is replaced by blank spaces after
                // its label.
                if (!string.IsNullOrEmpty(nonPersistentGame.GameId))
                {
                    title += "     Game ID: " + nonPersistentGame.GameId.Trim();
                }
                else
                {
                    title += "     Game ID:          ";
                }
            }

            return title;
        }
    }
}
