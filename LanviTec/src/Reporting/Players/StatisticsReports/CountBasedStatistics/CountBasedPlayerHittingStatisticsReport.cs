/*
 * CreateReport sorts the given list by name. For each player it loads all his at-bats and keeps
 * those from the chosen season, or all of them for the career. It files each kept at-bat under its
 * count string, with one HittingStatsEX per count. AddAtBat finds the count by replaying the
 * pitches, then charges that count with a walk, or with an at-bat plus any strikeout and hit. Each
 * count becomes a report row in key order within its player, such as 0-0, 0-1, 1-0. GetCellText
 * reads the row at CurrentRowIndex and looks up its player's name in playerNames.
 */
using System.Collections.Generic;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using LanviTec.Reporting.Common;
using StatChampDataLayer.StatChampDataObjects;
using StatChampDataLayer.StatChampDataObjects.GameChildren;
using static StatChampDataLayer.StatChampDataObjects.CommonEnumerations;

namespace LanviTec.Reporting.Players.StatisticsReports.CountBasedStatistics
{
    /// <summary>
    /// Each player's at-bats grouped by the count ("balls-strikes") before the pitch that ended
    /// them, one row per player and count, for a season or (season -1) the career. A fourth ball
    /// is a walk, a third strike a strikeout; every other at-bat counts as an at-bat, its hit by
    /// type.
    /// </summary>
    public class CountBasedPlayerHittingStatisticsReport : StatisticsTableReport
    {
        /// <summary>
        /// Holds one entry per player and count, in the order CreateReport adds them. This list
        /// becomes Rows.
        /// </summary>
        private List<CountBasedStatisticsReportObject> statisticsSource = new List<CountBasedStatisticsReportObject>();
        /// <summary>
        /// Maps each player's Oid to his name, because a row holds only statistics. A repeated
        /// player overwrites the same entry.
        /// </summary>
        private Dictionary<int, string> playerNames = new Dictionary<int, string>();
        private UnitOfWork uow;
        private int seasonOid = -1;

        public CountBasedPlayerHittingStatisticsReport()
            : base(new string[] { "Name", "Count", "AB", "H", "2B", "3B", "HR", "BB", "SO", "BA", "SLG" },
                   new int[] { 200, 60, 60, 60, 60, 60, 60, 60, 60, 70, 70 })
        {
        }

        public void CreateReport(UnitOfWork uow, int seasonOid, List<Player> players)
        {
            this.uow = uow;
            this.seasonOid = seasonOid;
            // Sort works in place, so the caller's list is reordered too.
            players.Sort((x, y) => string.Compare(x.Name, y.Name));
            foreach (Player p in players)
            {
                playerNames[p.Oid] = p.Name;
                // A fresh dictionary for each player keeps his counts apart from everyone else's.
                SortedDictionary<string, HittingStatsEX> counts = new SortedDictionary<string, HittingStatsEX>();
                using (XPCollection<AtBat> atBats = new XPCollection<AtBat>(uow))
                {
                    atBats.Criteria = new BinaryOperator("PlayerOid", p.Oid);
                    foreach (AtBat atBat in atBats)
                    {
                        // A season of 0 or less keeps every at-bat; otherwise only that season's
                        // at-bats are kept.
                        if (seasonOid <= 0 || atBat.SeasonOid == seasonOid)
                            AddAtBat(counts, atBat);
                    }
                }
                foreach (KeyValuePair<string, HittingStatsEX> count in counts)
                {
                    CountBasedStatisticsReportObject row = new CountBasedStatisticsReportObject();
                    row.CountName = count.Key;
                    row.HittingStatistics = count.Value;
                    statisticsSource.Add(row);
                }
            }
            this.Rows = statisticsSource;
        }

        /// <summary>
        /// Replays the pitches in order. A ball adds a ball, and a strike adds a strike. A foul
        /// adds a strike only while there are fewer than two. The last pitch is left out when it
        /// put the ball in play or was ball four or strike three. For example, Ball, Strike, Foul,
        /// Foul, InPlay gives 1-2: the second foul adds nothing at two strikes, and the InPlay
        /// pitch ends the loop.
        /// </summary>
        private static void AddAtBat(SortedDictionary<string, HittingStatsEX> counts, AtBat atBat)
        {
            // An at-bat with no pitches adds nothing to any count.
            if (atBat.Pitches.Count == 0)
                return;
            int balls = 0, strikes = 0;
            PitchTypes last = atBat.Pitches[atBat.Pitches.Count - 1].PitchType;
            // ended stays false when the last pitch did not end the at-bat, such as a foul with
            // two strikes. That pitch is then counted, and the at-bat is charged as a plain
            // at-bat.
            bool ended = false;
            for (int i = 0; i < atBat.Pitches.Count; i++)
            {
                PitchTypes type = atBat.Pitches[i].PitchType;
                // The last pitch is not part of the count when it ended the plate appearance.
                ended = i == atBat.Pitches.Count - 1 && (type == PitchTypes.InPlay
                    || (type == PitchTypes.Ball && balls >= 3) || (type == PitchTypes.Strike && strikes >= 2));
                if (ended)
                    break;
                if (type == PitchTypes.Ball)
                    balls++;
                else if (type == PitchTypes.Strike || (type == PitchTypes.Foul && strikes < 2))
                    strikes++;
            }
            // The caps keep names within 0-0 to 3-2. For example, five recorded balls reach 4
            // before the fifth, which ends the at-bat, so it is filed under 3-0.
            balls = System.Math.Min(balls, 3);
            strikes = System.Math.Min(strikes, 2);
            string name = balls + "-" + strikes;
            HittingStatsEX stats;
            // The first at-bat at a count creates that count's stats, tagged with the player's Oid
            // and the count name.
            if (!counts.TryGetValue(name, out stats))
            {
                stats = new HittingStatsEX();
                stats.PlayerOid = atBat.PlayerOid;
                stats.CountName = name;
                counts.Add(name, stats);
            }
            // A final ball four counts as a walk only, not as an at-bat.
            if (ended && last == PitchTypes.Ball)
            {
                stats.Walks++;
                return;
            }
            // Every other at-bat counts, including one whose last pitch did not end it.
            stats.TotalAtBats++;
            // Only a final strike three adds a strikeout; a final foul never does.
            if (ended && last == PitchTypes.Strike)
                stats.Strikeouts++;
            // Hits come from the outcome's descriptor. An at-bat with no outcome or no descriptor
            // adds no hit.
            Hit hit = atBat.Outcome == null ? null : atBat.Outcome.HitDescriptor;
            if (hit == null)
                return;
            // Any hit type not listed here adds neither a hit nor bases.
            switch (hit.HitType)
            {
                case HitTypes.Single: stats.Singles++; stats.TotalBases += 1; break;
                case HitTypes.Double:
                // A ground-rule double counts as a double and is worth two bases.
                case HitTypes.GroundRuleDouble: stats.Doubles++; stats.TotalBases += 2; break;
                case HitTypes.Triple: stats.Triples++; stats.TotalBases += 3; break;
                case HitTypes.Homerun: stats.Homeruns++; stats.TotalBases += 4; break;
            }
        }

        protected override string GetTitle()
        {
            return (seasonOid > 0 ? uow.GetObjectByKey<Season>(seasonOid).Name : "Career") + " Count-Based Player Hitting Statistics";
        }

        protected override string GetCellText(int column)
        {
            HittingStatsEX s = statisticsSource[CurrentRowIndex].HittingStatistics;
            switch (column)
            {
                // Every PlayerOid in the rows is in playerNames, because both are filled by the
                // same loop.
                case 0: return playerNames[s.PlayerOid];
                case 1: return statisticsSource[CurrentRowIndex].CountName;
                case 2: return s.TotalAtBats.ToString();
                case 3: return s.TotalHits.ToString();
                case 4: return s.Doubles.ToString();
                case 5: return s.Triples.ToString();
                case 6: return s.Homeruns.ToString();
                case 7: return s.Walks.ToString();
                case 8: return s.Strikeouts.ToString();
                // Batting average and slugging use #.000 and so drop the leading zero; .250 is an
                // example.
                case 9: return string.Format("{0:#.000}", s.BattingAverage);
                default: return string.Format("{0:#.000}", s.SluggingPercentage);
            }
        }
    }
}
