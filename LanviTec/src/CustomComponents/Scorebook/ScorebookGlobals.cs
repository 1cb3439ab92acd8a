using StatChampDataLayer.StatChampDataObjects;
using StatChampDataLayer.StatChampDataObjects.TeamChildren;

namespace LanviTec.CustomComponents.Scorebook
{
    /// <summary>
    /// The state the scorebook works on: the game being edited (replaced by undo and redo), its
    /// away and home rosters, and the pitcher of the team in the field for the half-inning shown.
    /// </summary>
    public static class ScorebookGlobals
    {
        private static GameEX currentGame = null;
        private static int opposingPitcher = -1;

        public static GameEX CurrentGame
        {
            get { return currentGame; }
            set { currentGame = value; }
        }

        /// <summary>
        /// The away roster of the current game, so it follows the game through undo and redo.
        /// </summary>
        public static TeamRosterEX AwayRoster
        {
            get { return currentGame == null ? null : currentGame.AwayRoster; }
        }

        public static TeamRosterEX HomeRoster
        {
            get { return currentGame == null ? null : currentGame.HomeRoster; }
        }

        /// <summary>
        /// Oid of the fielding team's pitcher at the selected plate appearance; -1 when unknown.
        /// </summary>
        public static int OpposingPitcher
        {
            get { return opposingPitcher; }
            set { opposingPitcher = value; }
        }
    }
}
