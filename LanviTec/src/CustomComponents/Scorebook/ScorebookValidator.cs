/*
 * Finds fielding positions held by more than one player in each team's current lineup.
 * ValidateCurrentLineup replaces the error list, then handles each half of the innings separately.
 * For each half it replays the game's player changes in stored order into a map from player to
 * position and groups players by position. It records a LineupError naming the team, the position
 * and its holders. Top-of-inning changes are checked against the away roster and team name, the
 * others against the home ones.
 */
using System.Collections.Generic;
using StatChampDataLayer.StatChampDataObjects;
using StatChampDataLayer.StatChampDataObjects.GameChildren;
using StatChampDataLayer.StatChampDataObjects.TeamChildren;

namespace LanviTec.CustomComponents.Scorebook
{
    /// <summary>
    /// One fault of a current lineup, such as a fielding position held by two players.
    /// </summary>
    public class LineupError
    {
        private string description;

        public LineupError(string description)
        {
            this.description = description;
        }

        public string Description
        {
            get { return this.description; }
        }
    }

    /// <summary>
    /// Checks the current lineups of both teams, as the game's player changes leave them, and
    /// keeps the errors found by the last check.
    /// </summary>
    public static class ScorebookValidator
    {
        /// <summary>
        /// Replaced, not cleared, on each validation, so a collection taken from Errors earlier
        /// keeps the results of its own check.
        /// </summary>
        private static List<LineupError> errors = new List<LineupError>();

        public static ICollection<LineupError> Errors
        {
            get { return errors; }
        }

        public static void ValidateCurrentLineup()
        {
            // The list is emptied before the null check, so with no game loaded the result is no
            // errors.
            errors = new List<LineupError>();
            if (ScorebookGlobals.CurrentGame == null)
            {
                return;
            }
            ValidateLineup(true, ScorebookGlobals.AwayRoster);
            ValidateLineup(false, ScorebookGlobals.HomeRoster);
        }

        /// <summary>
        /// Plays the half's player changes in order to find who holds each fielding position now;
        /// a position held by more than one player is an error.
        /// </summary>
        private static void ValidateLineup(bool topOfInning, TeamRosterEX roster)
        {
            Dictionary<int, CommonEnumerations.FieldingPositions> positions = new Dictionary<int, CommonEnumerations.FieldingPositions>();

            // Later changes overwrite earlier ones for the same player, so the map ends with each
            // player's last assigned position; change types not listed here leave it untouched.
            foreach (PlayerChangeEX change in ScorebookGlobals.CurrentGame.PlayerChanges)
            {
                if (change.TopOfInning != topOfInning)
                {
                    continue;
                }
                switch (change.ChangeType)
                {
                    case CommonEnumerations.PlayerChangeTypes.StartingPlayer:
                    case CommonEnumerations.PlayerChangeTypes.PositionChange:
                        positions[change.PlayerOneOid] = change.PlayerOneNewPosition;
                        break;
                    // The outgoing player leaves the map and the incoming one takes the new
                    // position, so afterwards only the incoming player can hold it.
                    case CommonEnumerations.PlayerChangeTypes.Substitution:
                    case CommonEnumerations.PlayerChangeTypes.PinchHitter:
                    case CommonEnumerations.PlayerChangeTypes.PinchRunner:
                        positions.Remove(change.PlayerOneOid);
                        positions[change.PlayerTwoOid] = change.PlayerTwoNewPosition;
                        break;
                    case CommonEnumerations.PlayerChangeTypes.PositionSwap:
                        positions[change.PlayerOneOid] = change.PlayerOneNewPosition;
                        positions[change.PlayerTwoOid] = change.PlayerTwoNewPosition;
                        break;
                }
            }

            Dictionary<CommonEnumerations.FieldingPositions, List<int>> holders = new Dictionary<CommonEnumerations.FieldingPositions, List<int>>();
            foreach (KeyValuePair<int, CommonEnumerations.FieldingPositions> entry in positions)
            {
                // Undefined and Benched players hold no fielding position and never conflict.
                if (entry.Value == CommonEnumerations.FieldingPositions.Undefined || entry.Value == CommonEnumerations.FieldingPositions.Benched)
                {
                    continue;
                }
                if (!holders.ContainsKey(entry.Value))
                {
                    holders.Add(entry.Value, new List<int>());
                }
                holders[entry.Value].Add(entry.Key);
            }

            string team = topOfInning ? ScorebookGlobals.CurrentGame.AwayTeamName : ScorebookGlobals.CurrentGame.HomeTeamName;
            foreach (KeyValuePair<CommonEnumerations.FieldingPositions, List<int>> holder in holders)
            {
                // Example: starting players with Oids 7 and 9 at different positions, followed by
                // a PositionChange moving 9 to 7's position, leave two holders. With no roster
                // members for them, this gives an error of the form "<team>: <position> is held by
                // 7, 9."
                if (holder.Value.Count > 1)
                {
                    string names = "";
                    foreach (int playerOid in holder.Value)
                    {
                        // A missing roster or roster member falls back to the Oid, so the message
                        // is still built.
                        RosterMemberEX member = roster == null ? null : roster.GetRosterMember(playerOid);
                        names += (names.Length > 0 ? ", " : "") + (member == null ? playerOid.ToString() : member.PlayerName);
                    }
                    errors.Add(new LineupError(team + ": " + Player.GetFieldingPositionName(holder.Key) + " is held by " + names + "."));
                }
            }
        }
    }
}
