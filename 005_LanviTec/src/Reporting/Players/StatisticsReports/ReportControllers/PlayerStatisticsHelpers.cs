using System.Reflection;
using DevExpress.Xpo;
using StatChampDataLayer.StatChampDataObjects;
using StatChampDataLayer.StatChampDataObjects.GameChildren;

namespace LanviTec.Reporting.Players.StatisticsReports.ReportControllers
{
    /// <summary>
    /// Adds up a player's statistics from the games stored for him, each game's record merged with
    /// what the game works out from its plate appearances (TransferToHittingStatsEX and
    /// TransferToFieldingStatsEX). A season Oid of -1 (or any non-positive one) takes every season,
    /// a team Oid of -1 every team.
    /// </summary>
    public static class PlayerStatisticsHelpers
    {
        public static HittingStatsEX GetPlayerHittingStatistics(UnitOfWork uow, int playerOid, int seasonOid)
        {
            return GetPlayerHittingStatistics(uow, playerOid, seasonOid, -1);
        }

        /// <summary>
        /// One game played for each game holding hitting statistics of the player.
        /// </summary>
        public static HittingStatsEX GetPlayerHittingStatistics(UnitOfWork uow, int playerOid, int seasonOid, int teamOid)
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
            return stats;
        }

        /// <summary>
        /// One game played for each game holding fielding statistics of the player; the game's
        /// winning, losing and save pitchers give the pitching decisions.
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
            return stats;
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
