/*
 * Prints one detail row per player: a line of hitting and pitching figures, followed by two images
 * drawn at print time. CreateReport must run first. It stores the unit of work and the season,
 * sorts the players by name, and fills the hitting and pitching lists at the same indexes.
 * GetCellText and both BeforePrint handlers can then use CurrentRowIndex to reach one player's
 * data in every list. Each image handler builds a scorebook control offscreen, points it at that
 * player's data and renders it into a bitmap for its picture box.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraReports.UI;
using LanviTec.CustomComponents.Scorebook;
using LanviTec.Reporting.Common;
using LanviTec.Reporting.Players.StatisticsReports.ReportControllers;
using StatChampDataLayer.StatChampDataObjects;
using StatChampDataLayer.StatChampDataObjects.GameChildren;

namespace LanviTec.Reporting.Players.StatisticsReports.BasicStatisticsByPlayer
{
    /// <summary>
    /// Hitting and pitching statistics side by side, one row per player in name order, for a
    /// season or (season -1) the career, and below them his hitting spread (his balls in play on
    /// the field, as the scorebook's plate appearance editor draws them) and his pitching spread
    /// (his pitches in the zone, as the scorebook's pitch dispersion control draws them).
    /// </summary>
    public class BasicPlayerStatisticsReport : StatisticsTableReport
    {
        /// <summary>
        /// Parallel lists: after CreateReport, index i of players, hitting and pitching all belong
        /// to the same player.
        /// </summary>
        private List<Player> players = new List<Player>();
        private List<HittingStatsEX> hitting = new List<HittingStatsEX>();
        private List<FieldingStatsEX> pitching = new List<FieldingStatsEX>();
        private UnitOfWork uow;
        /// <summary>
        /// Any value of 0 or less means the career. A positive value is a season Oid, which
        /// GetTitle and the image handlers use.
        /// </summary>
        private int seasonOid = -1;
        private XRPictureBox hittingSpread = new XRPictureBox();
        private XRPictureBox pitchingSpread = new XRPictureBox();

        /// <summary>
        /// There are nineteen headers and nineteen widths. H, BB and SO each appear twice: columns
        /// 4, 7 and 8 are hitting, and columns 15, 17 and 16 are pitching.
        /// </summary>
        public BasicPlayerStatisticsReport()
            : base(new string[] { "Name", "G", "AB", "R", "H", "HR", "RBI", "BB", "SO", "BA", "OBP", "SLG", "IP", "W", "L", "H", "SO", "BB", "ERA" },
                   new int[] { 160, 36, 40, 36, 36, 36, 40, 36, 36, 50, 50, 50, 50, 36, 36, 36, 36, 36, 50 })
        {
            this.hittingSpread.Location = new Point(8, 30);
            this.hittingSpread.Size = new Size(240, 164);
            this.hittingSpread.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.hittingSpread_BeforePrint);
            this.pitchingSpread.Location = new Point(260, 30);
            this.pitchingSpread.Size = new Size(180, 180);
            this.pitchingSpread.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.pitchingSpread_BeforePrint);
            // First throws if the base report has no DetailBand. Both picture boxes join the band
            // that prints once per row, so their BeforePrint handlers run for each player.
            DetailBand detail = this.Bands.OfType<DetailBand>().First();
            detail.Controls.AddRange(new XRControl[] { this.hittingSpread, this.pitchingSpread });
            // A height of 215 leaves room for the 180-high pitching box placed 30 down (30 + 180 =
            // 210).
            detail.Height = 215;
        }

        public void CreateReport(UnitOfWork uow, int seasonOid, List<Player> selection)
        {
            this.uow = uow;
            this.seasonOid = seasonOid;
            players.AddRange(selection);
            // string.Compare uses the current culture, and a null Name sorts before any text.
            players.Sort((x, y) => string.Compare(x.Name, y.Name));
            foreach (Player p in players)
            {
                // The statistics are fetched in the sorted order, so hitting[i] and pitching[i]
                // line up with players[i].
                hitting.Add(PlayerStatisticsHelpers.GetPlayerHittingStatistics(uow, p.Oid, seasonOid));
                pitching.Add(PlayerStatisticsHelpers.GetPlayerFieldingStatistics(uow, p.Oid, seasonOid, -1));
            }
            this.Rows = players;
        }

        protected override string GetTitle()
        {
            // A season Oid of 0 or less gives Career. A positive Oid has its Season looked up for
            // the name.
            return (seasonOid > 0 ? uow.GetObjectByKey<Season>(seasonOid).Name : "Career") + " Combined Player Statistics";
        }

        protected override string GetCellText(int column)
        {
            HittingStatsEX h = hitting[CurrentRowIndex];
            FieldingStatsEX p = pitching[CurrentRowIndex];
            switch (column)
            {
                case 0: return players[CurrentRowIndex].Name;
                case 1: return h.GamesPlayedIn.ToString();
                case 2: return h.TotalAtBats.ToString();
                case 3: return h.RunsScored.ToString();
                case 4: return h.TotalHits.ToString();
                case 5: return h.Homeruns.ToString();
                case 6: return h.RBIs.ToString();
                // Intentional walks are added to plain walks, so 5 + 2 shows 7.
                case 7: return (h.Walks + h.IntentionalWalks).ToString();
                case 8: return h.Strikeouts.ToString();
                // The #.000 format drops the leading zero: 0.3127 prints as .313, and 0 prints as
                // .000.
                case 9: return string.Format("{0:#.000}", h.BattingAverage);
                case 10: return string.Format("{0:#.000}", h.OnBasePercentage);
                case 11: return string.Format("{0:#.000}", h.SluggingPercentage);
                case 12: return ReportSelection.FormatInnings(p.InningsPitched, p.Thirds);
                case 13: return p.PitchingWins.ToString();
                case 14: return p.PitchingLosses.ToString();
                case 15: return p.HitsGivenUp.ToString();
                case 16: return p.PitchingStrikeouts.ToString();
                case 17: return (p.Walks + p.IntentionalWalks).ToString();
                // Column 18 and any higher index end up here, showing ERA with two decimals, so
                // 3.456 prints as 3.46.
                default: return string.Format("{0:#.00}", p.ERA);
            }
        }

        private void hittingSpread_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // The editor's field sketch (its top 240 x 164) with the player's stored balls in play as a heat map and lines.
            using (EditableAtbatControl field = new EditableAtbatControl())
            {
                // A positive season Oid shows that season's balls in play; any other value shows
                // the career.
                field.HitDataType = seasonOid > 0 ? EditableAtbatControl.HitDataTypes.Season : EditableAtbatControl.HitDataTypes.Career;
                field.SeasonOid = seasonOid;
                field.ShowHeatMap = field.ShowLineMap = true;
                // The control is pointed at the player through a new, otherwise empty plate
                // appearance that carries only his Oid.
                field.CurrentAtBat = new AtBatEX { PlayerOid = players[CurrentRowIndex].Oid };
                // The using block disposes the control after Draw has copied its pixels into the
                // bitmap.
                this.hittingSpread.Image = Draw(field, this.hittingSpread.Size);
            }
        }

        private void pitchingSpread_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // The dispersion control shows the pitches of one plate appearance: here all the player threw.
            AtBatEX thrown = new AtBatEX();
            // The query fetches every pitch this player threw in any season. The season is
            // filtered in memory below.
            using (XPCollection<Pitch> pitches = new XPCollection<Pitch>(uow))
            {
                pitches.Criteria = new BinaryOperator("PitcherOid", players[CurrentRowIndex].Oid);
                foreach (Pitch pitch in pitches)
                {
                    // A saved game's earlier pitches are left behind without their plate appearance.
                    if (pitch.Atbat != null && (seasonOid <= 0 || pitch.Atbat.SeasonOid == seasonOid))
                        thrown.Pitches.Add(pitch.TransferToPitchEX());
                }
            }
            using (PitchDispersionControl zone = new PitchDispersionControl())
            {
                // A white background fills the parts of the captured bitmap that the control
                // leaves unpainted.
                zone.BackColor = Color.White;
                zone.CurrentAtBat = thrown;
                this.pitchingSpread.Image = Draw(zone, this.pitchingSpread.Size);
            }
        }

        /// <summary>
        /// Renders a control that is never shown into a new bitmap of the given size, clipping
        /// anything outside it. The picture box then keeps the returned image.
        /// </summary>
        private static Image Draw(Control control, Size size)
        {
            Bitmap image = new Bitmap(size.Width, size.Height);
            control.DrawToBitmap(image, new Rectangle(Point.Empty, size));
            return image;
        }
    }
}
