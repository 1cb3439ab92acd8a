/*
 * Builds a landscape batting table in code: a title header, a caption row, one detail line per
 * player and a page-count footer. The name label is bound to each row's Name. Each figure label
 * fills itself in BeforePrint: it finds the player at CurrentRowIndex in DataSource, gets that
 * player's totals and picks the figure named by its caption. Totals come from
 * PlayerStatisticsHelpers once per player and are cached by Oid; setting SeasonOid empties the
 * cache, so totals read afterwards are summed for the new season.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Xpo;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using LanviTec.Reporting.Players.StatisticsReports.ReportControllers;
using StatChampDataLayer.StatChampDataObjects;
using StatChampDataLayer.StatChampDataObjects.GameChildren;

namespace LanviTec.Reporting.Games
{
    /// <summary>
    /// The batting figures of the players in its DataSource, one line each, added up over the stored
    /// games of a season (SeasonOid) or over all games (SeasonOid -1, career), as the statistics reports
    /// add them up (PlayerStatisticsHelpers): a game counts for a player who stood in its lineup.
    /// </summary>
    public class PlayerStatsReport : XtraReport
    {
        private static readonly string[] captions = { "G", "AB", "R", "H", "2B", "3B", "HR", "RBI", "BB", "SO", "SB", "AVG", "OBP", "SLG" };
        private const int nameWidth = 190;
        /// <summary>
        /// The figure columns start right after the name column: column i sits at x = 190 + 42 × i,
        /// so the 14 figures end at 190 + 588 = 778.
        /// </summary>
        private const int columnWidth = 42;

        /// <summary>
        /// Totals per player Oid for the current seasonOid, filled on first use by GetTotals.
        /// </summary>
        private readonly Dictionary<int, HittingStatsEX> totals = new Dictionary<int, HittingStatsEX>();
        private readonly XRLabel titleLabel = new XRLabel();
        private readonly XRLabel[] figureLabels = new XRLabel[captions.Length];
        private int seasonOid = -1;

        public PlayerStatsReport()
        {
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);

            ReportHeaderBand header = new ReportHeaderBand();
            header.Height = 40;
            this.titleLabel.Font = new Font("Tahoma", 14F, FontStyle.Bold);
            this.titleLabel.Size = new Size(900, 30);
            this.titleLabel.BeforePrint += (sender, e) => this.titleLabel.Text = this.GetTitle();
            header.Controls.Add(this.titleLabel);

            PageHeaderBand columnHeader = new PageHeaderBand();
            columnHeader.Height = 22;
            DetailBand detail = new DetailBand();
            detail.Height = 20;
            XRLabel nameLabel = new XRLabel();
            nameLabel.Size = new Size(nameWidth, 20);
            // Binds the label's text to each row's Name member, so every item in DataSource needs
            // one.
            nameLabel.DataBindings.Add(new XRBinding("Text", null, "Name", null));
            detail.Controls.Add(nameLabel);
            XRLabel nameCaption = new XRLabel();
            nameCaption.Text = "Player";
            nameCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            nameCaption.Size = new Size(nameWidth, 20);
            columnHeader.Controls.Add(nameCaption);

            for (int i = 0; i < captions.Length; i++)
            {
                // A copy is made on each pass because a for loop has one i for all passes; lambdas
                // capturing i would all see 14 and index past the array.
                int column = i;
                XRLabel caption = new XRLabel();
                caption.Text = captions[i];
                caption.Font = nameCaption.Font;
                caption.TextAlignment = TextAlignment.TopRight;
                caption.Location = new Point(nameWidth + i * columnWidth, 0);
                caption.Size = new Size(columnWidth, 20);
                columnHeader.Controls.Add(caption);

                this.figureLabels[i] = new XRLabel();
                this.figureLabels[i].TextAlignment = TextAlignment.TopRight;
                this.figureLabels[i].Location = caption.Location;
                this.figureLabels[i].Size = caption.Size;
                this.figureLabels[i].BeforePrint += (sender, e) => this.figureLabels[column].Text = this.GetFigure(column);
                detail.Controls.Add(this.figureLabels[i]);
            }

            PageFooterBand footer = new PageFooterBand();
            footer.Height = 20;
            XRPageInfo pageInfo = new XRPageInfo();
            pageInfo.Format = "Page {0} of {1}";
            // Prints the current page number and the page count into the format's two places.
            pageInfo.PageInfo = PageInfo.NumberOfTotal;
            pageInfo.Size = new Size(200, 20);
            footer.Controls.Add(pageInfo);

            this.Bands.AddRange(new Band[] { header, columnHeader, detail, footer });
        }

        /// <summary>The season the figures are added up over; -1 adds up every game (career).</summary>
        public int SeasonOid
        {
            get { return this.seasonOid; }
            set
            {
                this.seasonOid = value;
                // Totals summed for the old season no longer apply, so the cache is emptied.
                this.totals.Clear();
            }
        }

        /// <summary>Shows the figures of the players in the collection, read through the unit of work.</summary>
        public void CreateReport(UnitOfWork uow, XPCollection players)
        {
            this.DataSource = players;
            this.ShowPreview();
        }

        private string GetTitle()
        {
            string title = "Career Batting Statistics";
            // Only a positive Oid names a season. -1 gives "Career Batting Statistics", a season
            // named Spring gives "Spring Batting Statistics", and an Oid with no season gives the
            // title with an empty name.
            if (this.seasonOid > 0)
            {
                // The season's name is read through XpoDefault.Session, not through the players'
                // session.
                Season season = XpoDefault.Session.GetObjectByKey<Season>(this.seasonOid);
                title = (season != null ? season.Name : "") + " Batting Statistics";
            }
            return title;
        }

        private string GetFigure(int column)
        {
            IEnumerable rows = this.DataSource as IEnumerable;
            Player player = null;
            int index = 0;
            // Walks the rows from the start to reach CurrentRowIndex, so for row n each of the 14
            // labels steps through n + 1 items.
            foreach (object row in rows)
            {
                if (index++ == this.CurrentRowIndex)
                {
                    player = row as Player;
                    break;
                }
            }
            // An item that is not a Player, or an index past the end, prints as an empty cell.
            if (player == null)
            {
                return "";
            }

            HittingStatsEX stats = this.GetTotals(player);
            switch (captions[column])
            {
                case "G": return stats.GamesPlayedIn.ToString();
                case "AB": return stats.TotalAtBats.ToString();
                case "R": return stats.RunsScored.ToString();
                case "H": return stats.TotalHits.ToString();
                case "2B": return stats.Doubles.ToString();
                case "3B": return stats.Triples.ToString();
                case "HR": return stats.Homeruns.ToString();
                case "RBI": return stats.RBIs.ToString();
                // Walks shown here include intentional ones: 5 walks and 2 intentional walks print
                // as 7.
                case "BB": return (stats.Walks + stats.IntentionalWalks).ToString();
                case "SO": return stats.Strikeouts.ToString();
                case "SB": return stats.StolenBases.ToString();
                // Rates print with three decimals, so 0.25 prints as 0.250.
                case "AVG": return string.Format("{0:0.000}", stats.BattingAverage);
                case "OBP": return string.Format("{0:0.000}", stats.OnBasePercentage);
                // SLG is the only caption left for the default case.
                default: return string.Format("{0:0.000}", stats.SluggingPercentage);
            }
        }

        /// <summary>Adds the player's figures up over the games of the season (or all games) once.</summary>
        private HittingStatsEX GetTotals(Player player)
        {
            HittingStatsEX sum;
            if (!this.totals.TryGetValue(player.Oid, out sum))
            {
                // The totals are read through the player's own session, so they come from wherever
                // the player was loaded.
                sum = PlayerStatisticsHelpers.GetPlayerHittingStatistics(player.Session, player.Oid, this.seasonOid);
                this.totals[player.Oid] = sum;
            }
            return sum;
        }
    }
}
