/*
 * Builds a table of each player's running hitting figures after every game, with a line graph of
 * the same figures drawn above each player's rows. CreateReport must run first. It loads each
 * player's per-game hitting records and keeps those whose game falls in the chosen season, or in
 * any season when the Oid is not positive. It orders them by start time and stores one
 * running-total snapshot per game. GetCellText then reads those snapshots row by row, and the
 * player header's BeforePrint handler draws a bitmap from the rows sharing the current row's
 * player Oid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraReports.UI;
using LanviTec.Reporting.Common;
using LanviTec.Reporting.Players.StatisticsReports.ReportControllers;
using StatChampDataLayer.StatChampDataObjects;
using StatChampDataLayer.StatChampDataObjects.GameChildren;

namespace LanviTec.Reporting.Players.StatisticsReports.PlayerTrendStatistics
{
    /// <summary>
    /// How each player's batting average, on-base and slugging percentages, hits and strikeouts
    /// per game stand after each game played, games in order of their start times, for a season
    /// or (season -1) the career; above each player's rows a line graph of the same figures.
    /// </summary>
    public class PlayerHittingTrendsReport : StatisticsTableReport
    {
        /// <summary>
        /// One entry per game played, in print order, each holding a player's totals through that
        /// game; games holds the matching game at the same index, and GetCellText reads both at
        /// CurrentRowIndex, so the two lists must grow together.
        /// </summary>
        private List<HittingStatsEX> statisticsSource = new List<HittingStatsEX>();
        private List<Game> games = new List<Game>();
        /// <summary>
        /// Player names by Oid for the Name column, since the rows carry only the Oid.
        /// </summary>
        private Dictionary<int, string> playerNames = new Dictionary<int, string>();
        /// <summary>
        /// Set by CreateReport and used by GetTitle to look up the season's name, so CreateReport
        /// must run before the report prints.
        /// </summary>
        private UnitOfWork uow;
        private int seasonOid = -1;
        private XRPictureBox graph = new XRPictureBox();
        /// <summary>
        /// Legend labels and line colors by figure index; both follow the order of the figures
        /// array built in graph_BeforePrint.
        /// </summary>
        private static readonly string[] graphNames = { "BA", "OBP", "SLG", "H/G", "SO/G" };
        private static readonly Color[] graphColors = { Color.Blue, Color.Green, Color.Red, Color.DarkOrange, Color.Purple };

        /// <summary>
        /// Column titles and widths are paired, ten of each, and line up with GetCellText's column
        /// numbers 0 to 9.
        /// </summary>
        public PlayerHittingTrendsReport()
            : base(new string[] { "Name", "Game", "G", "AB", "H", "BA", "OBP", "SLG", "H/G", "SO/G" },
                   new int[] { 200, 150, 50, 60, 60, 70, 70, 70, 70, 70 })
        {
            // A header over each player's rows (kept in their order) holds his graph.
            GroupHeaderBand player = new GroupHeaderBand();
            // A new header starts whenever PlayerOid changes between consecutive rows;
            // CreateReport adds each player's rows together, so each player gets one header.
            player.GroupFields.Add(new GroupField("PlayerOid", XRColumnSortOrder.None));
            this.graph.Location = new Point(8, 8);
            this.graph.Size = new Size(600, 180);
            this.graph.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.graph_BeforePrint);
            player.Controls.Add(this.graph);
            // Room for the graph at y 8 and 180 high, plus 8 below it.
            player.Height = 196;
            this.Bands.Add(player);
        }

        public void CreateReport(UnitOfWork uow, int seasonOid, List<Player> players)
        {
            this.uow = uow;
            this.seasonOid = seasonOid;
            // Sorts the caller's list in place by name, which sets the order of players in the
            // report.
            players.Sort((x, y) => string.Compare(x.Name, y.Name));
            foreach (Player p in players)
            {
                playerNames[p.Oid] = p.Name;
                List<HittingStats> played = new List<HittingStats>();
                using (XPCollection<HittingStats> gameStats = new XPCollection<HittingStats>(uow))
                {
                    gameStats.Criteria = new BinaryOperator("PlayerOid", p.Oid);
                    foreach (HittingStats s in gameStats)
                    {
                        // Records without a game are dropped; a season Oid of 0 or less keeps
                        // every season.
                        if (s.Game != null && (seasonOid <= 0 || s.Game.SeasonOid == seasonOid))
                            played.Add(s);
                    }
                }
                // Start time orders the running totals, so each row adds exactly one later game to
                // the row before it.
                played.Sort((x, y) => x.Game.StartTime.CompareTo(y.Game.StartTime));
                HittingStatsEX total = new HittingStatsEX();
                total.PlayerOid = p.Oid;
                foreach (HittingStats s in played)
                {
                    // Add skips the GamesPlayed counts, so the games count is raised by hand on
                    // the next line.
                    PlayerStatisticsHelpers.AccumulateHittingStatistics(total, s.TransferToHittingStatsEX());
                    total.GamesPlayedIn++;
                    // afterGame is a separate object filled from the total's counts, so later
                    // games leave earlier rows unchanged: hits of 2, 0 and 1 in three games give
                    // rows with 2, 2 and 3 hits and G of 1, 2 and 3.
                    HittingStatsEX afterGame = new HittingStatsEX();
                    afterGame.PlayerOid = p.Oid;
                    afterGame.GamesPlayedIn = total.GamesPlayedIn;
                    PlayerStatisticsHelpers.AccumulateHittingStatistics(afterGame, total);
                    statisticsSource.Add(afterGame);
                    games.Add(s.Game);
                }
            }
            // GetCellText and graph_BeforePrint index statisticsSource at CurrentRowIndex.
            this.Rows = statisticsSource;
        }

        protected override string GetTitle()
        {
            // A positive seasonOid names that season; any other value gives the Career title.
            return (seasonOid > 0 ? uow.GetObjectByKey<Season>(seasonOid).Name : "Career") + " Player Hitting Trends";
        }

        protected override string GetCellText(int column)
        {
            HittingStatsEX s = statisticsSource[CurrentRowIndex];
            switch (column)
            {
                case 0: return playerNames[s.PlayerOid];
                // Month/day/year with a 12-hour clock and AM/PM.
                case 1: return games[CurrentRowIndex].StartTime.ToString("MM/dd/yyyy h:mm tt");
                case 2: return s.GamesPlayedIn.ToString();
                case 3: return s.TotalAtBats.ToString();
                case 4: return s.TotalHits.ToString();
                // The # before the point drops the leading zero, so 0.3333 prints .333 and 1
                // prints 1.000.
                case 5: return string.Format("{0:#.000}", s.BattingAverage);
                case 6: return string.Format("{0:#.000}", s.OnBasePercentage);
                case 7: return string.Format("{0:#.000}", s.SluggingPercentage);
                // GamesPlayedIn is at least 1 in every row because it is raised before the row is
                // copied; 5 hits in 4 games print 1.25.
                case 8: return string.Format("{0:0.00}", s.TotalHits / (float)s.GamesPlayedIn);
                // Every column past 8 lands here: strikeouts per game.
                default: return string.Format("{0:0.00}", s.Strikeouts / (float)s.GamesPlayedIn);
            }
        }

        /// <summary>
        /// The figures of the player's rows, one line each, game by game from left to right on a scale
        /// from 0 at the bottom to the highest figure at the top; the legend at the right.
        /// </summary>
        private void graph_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // The rows of the current row's player, the ones this header stands over.
            List<HittingStatsEX> rows = statisticsSource.FindAll(s => s.PlayerOid == statisticsSource[CurrentRowIndex].PlayerOid);
            Func<HittingStatsEX, float>[] figures = { s => s.BattingAverage, s => s.OnBasePercentage, s => s.SluggingPercentage,
                s => s.TotalHits / (float)s.GamesPlayedIn, s => s.Strikeouts / (float)s.GamesPlayedIn };
            // Starting at 1 keeps the scale at least 0 to 1 and avoids dividing by zero when every
            // figure is 0; an H/G of 1.5 raises the top to 1.5.
            float top = 1;
            foreach (HittingStatsEX s in rows)
                foreach (Func<HittingStatsEX, float> f in figures)
                    top = Math.Max(top, f(s));
            // Plot area from x 40 to 480 and y 10 to 160; the 120 pixels to its right hold the
            // legend.
            Rectangle plot = new Rectangle(40, 10, 440, 150);
            Bitmap image = new Bitmap(600, 180);
            using (Graphics g = Graphics.FromImage(image))
            using (Font font = new Font("Tahoma", 8.25F))
            {
                g.Clear(Color.White);
                g.DrawLines(Pens.Gray, new Point[] { new Point(plot.X, plot.Y), new Point(plot.X, plot.Bottom), new Point(plot.Right, plot.Bottom) });
                g.DrawString(top.ToString("0.00"), font, Brushes.Black, 2, plot.Y - 6);
                g.DrawString("0", font, Brushes.Black, 2, plot.Bottom - 6);
                for (int k = 0; k < figures.Length; k++)
                {
                    PointF[] points = new PointF[rows.Count];
                    for (int i = 0; i < rows.Count; i++)
                        points[i] = new PointF(plot.X + (rows.Count == 1 ? 0 : i * plot.Width / (float)(rows.Count - 1)), plot.Bottom - figures[k](rows[i]) / top * plot.Height);
                    using (Pen pen = new Pen(graphColors[k], 2))
                    using (SolidBrush brush = new SolidBrush(graphColors[k]))
                    {
                        // DrawLines needs at least two points, so a single game shows only its
                        // dot.
                        if (points.Length > 1)
                            g.DrawLines(pen, points);
                        foreach (PointF p in points)
                            g.FillEllipse(brush, p.X - 3, p.Y - 3, 6, 6);
                        // Legend entries stack 20 pixels apart, and each sample line sits 8 below
                        // its label's top so it lines up with the text.
                        g.DrawLine(pen, plot.Right + 20, plot.Y + 8 + k * 20, plot.Right + 40, plot.Y + 8 + k * 20);
                        g.DrawString(graphNames[k], font, Brushes.Black, plot.Right + 45, plot.Y + k * 20);
                    }
                }
            }
            // A new bitmap is drawn for each player header before it prints.
            this.graph.Image = image;
        }
    }
}
