using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DevExpress.Xpo;
using StatChampDataLayer.StatChampDataObjects;
using StatChampDataLayer.StatChampDataObjects.GameChildren;

namespace LanviTec.Reporting.Players.StatisticsReports.ReportControllers
{
    /// <summary>
    /// Adds up a player's statistics from the games stored for him, each game's record merged with
    /// what the game works out from its plate appearances (TransferToHittingStatsEX and
    /// TransferToFieldingStatsEX), and from each other game whose lineup he stood in, what that
    /// game credits him. A season Oid of -1 (or any non-positive one) takes every season, a team
    /// Oid of -1 every team.
    /// </summary>
    public static class PlayerStatisticsHelpers
    {
        public static HittingStatsEX GetPlayerHittingStatistics(Session uow, int playerOid, int seasonOid)
        {
            return GetPlayerHittingStatistics(uow, playerOid, seasonOid, -1);
        }

        /// <summary>
        /// One game played for each game holding hitting statistics of the player or naming him
        /// in its lineup.
        /// </summary>
        public static HittingStatsEX GetPlayerHittingStatistics(Session uow, int playerOid, int seasonOid, int teamOid)
        {
            HittingStatsEX stats = new HittingStatsEX();
            stats.PlayerOid = playerOid;
            using (XPCollection<HittingStats> games = new XPCollection<HittingStats>(uow))
            {
                games.Criteria = new DevExpress.Data.Filtering.BinaryOperator("PlayerOid", playerOid);
                foreach (HittingStats gameStats in games)
                {
                    if (Counts(gameStats.Game, seasonOid, teamOid))
                    {
                        Add(stats, gameStats.TransferToHittingStatsEX());
                        stats.GamesPlayedIn++;
                    }
                }
            }
            foreach (Game game in LineupGamesWithoutRecord(uow, playerOid, seasonOid, teamOid, g => g.HittingStatistics.Any(h => h.PlayerOid == playerOid)))
            {
                Add(stats, game.GetPlayerHittingStats(playerOid));
                stats.GamesPlayedIn++;
            }
            return stats;
        }

        /// <summary>
        /// One game played for each game holding fielding statistics of the player or naming him
        /// in its lineup; the game's winning, losing and save pitchers give the pitching decisions.
        /// </summary>
        public static FieldingStatsEX GetPlayerFieldingStatistics(UnitOfWork uow, int playerOid, int seasonOid, int teamOid)
        {
            FieldingStatsEX stats = new FieldingStatsEX();
            stats.FielderOid = playerOid;
            using (XPCollection<FieldingStats> games = new XPCollection<FieldingStats>(uow))
            {
                games.Criteria = new DevExpress.Data.Filtering.BinaryOperator("FielderOid", playerOid);
                foreach (FieldingStats gameStats in games)
                {
                    Game game = gameStats.Game;
                    if (Counts(game, seasonOid, teamOid))
                    {
                        Add(stats, gameStats.TransferToFieldingStatsEX());
                        stats.GamesPlayed++;
                        if (game.WinningPitcherOid == playerOid)
                            stats.PitchingWins++;
                        if (game.LosingPitcherOid == playerOid)
                            stats.PitchingLosses++;
                        if (game.SavePitcherOid == playerOid)
                            stats.PitchingSaves++;
                    }
                }
            }
            foreach (Game game in LineupGamesWithoutRecord(uow, playerOid, seasonOid, teamOid, g => g.FielderStatistics.Any(f => f.FielderOid == playerOid)))
            {
                Add(stats, game.GetPlayerFieldingStats(playerOid));
                stats.GamesPlayed++;
            }
            return stats;
        }

        /// <summary>
        /// The games whose lineup changes (starters among them) name the player and that hold no
        /// record of his that hasRecord finds.
        /// </summary>
        private static List<Game> LineupGamesWithoutRecord(Session uow, int playerOid, int seasonOid, int teamOid, System.Func<Game, bool> hasRecord)
        {
            List<Game> games = new List<Game>();
            using (XPCollection<PlayerChange> changes = new XPCollection<PlayerChange>(uow))
            {
                changes.Criteria = new DevExpress.Data.Filtering.GroupOperator(DevExpress.Data.Filtering.GroupOperatorType.Or,
                    new DevExpress.Data.Filtering.BinaryOperator("PlayerOneOid", playerOid), new DevExpress.Data.Filtering.BinaryOperator("PlayerTwoOid", playerOid));
                foreach (PlayerChange change in changes)
                    if (Counts(change.Game, seasonOid, teamOid) && !games.Contains(change.Game) && !hasRecord(change.Game))
                        games.Add(change.Game);
            }
            return games;
        }

        /// <summary>
        /// Adds every count of add to total; the player, team and games-played figures stay.
        /// </summary>
        public static void AccumulateHittingStatistics(HittingStatsEX total, HittingStatsEX add)
        {
            Add(total, add);
        }

        public static void AccumulateFieldingStatistics(FieldingStatsEX total, FieldingStatsEX add)
        {
            Add(total, add);
        }

        private static bool Counts(Game game, int seasonOid, int teamOid)
        {
            return game != null && (seasonOid <= 0 || game.SeasonOid == seasonOid)
                && (teamOid <= 0 || game.HomeTeamOid == teamOid || game.AwayTeamOid == teamOid);
        }

        /// <summary>
        /// Adds each whole-number count of source to the count of the same name in total.
        /// </summary>
        private static void Add(object total, object source)
        {
            foreach (PropertyInfo p in total.GetType().GetProperties())
            {
                if (p.PropertyType != typeof(int) || !p.CanWrite || p.Name.EndsWith("Oid") || p.Name.StartsWith("GamesPlayed"))
                    continue;
                PropertyInfo from = source.GetType().GetProperty(p.Name);
                if (from != null && from.PropertyType == typeof(int))
                    p.SetValue(total, (int)p.GetValue(total, null) + (int)from.GetValue(source, null), null);
            }
        }
    }
}
