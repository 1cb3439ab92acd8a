/*
 * Answers questions about the game held in ScorebookGlobals.CurrentGame. It finds which plate
 * appearances of a batting-order slot come at or after a given point, whether a player is on the
 * field at a given inning and out count and at what position, and which player held a position at
 * that moment. Presence is worked out by walking the game's PlayerChanges into
 * PlayerEntranceExitItem windows, each with an entry moment, an exit moment (inning number and
 * outs before the change) and a position. GetOutsBeforeAtbat turns a plate appearance into an out
 * count so it can be compared with those moments.
 */
using System;

using LanviTec.CustomComponents.Scorebook;

using StatChampDataLayer.StatChampDataObjects;
using StatChampDataLayer.StatChampDataObjects.GameChildren;
using StatChampDataLayer.StatChampDataObjects.TeamChildren;

namespace LanviTec.GameProcessing.Classic
{
    public class ClassicGameHelpers
    {
        /// <summary>
        /// Collects, across all innings, the plate appearances of the given batting-order slot in
        /// the given half that come at or after a point in the game: any later inning, or the same
        /// inning with at least outsBefore outs already recorded. For example, slot 3, inning 5 and
        /// outsBefore 1 take a slot-3 plate appearance of inning 5 with 2 outs before it and skip
        /// one with 0, and they take any of inning 6. Results follow the order of Innings, then
        /// AtBats.
        /// </summary>
        public static System.Collections.ObjectModel.Collection<StatChampDataLayer.StatChampDataObjects.GameChildren.AtBatEX> GetExistingAtbatOids(int battingOrder, int inningNumber, int extension, bool topOfInning, int outsBefore)
        {
            System.Collections.ObjectModel.Collection<StatChampDataLayer.StatChampDataObjects.GameChildren.AtBatEX> items = new System.Collections.ObjectModel.Collection<StatChampDataLayer.StatChampDataObjects.GameChildren.AtBatEX>();

            foreach (InningEX inning in ScorebookGlobals.CurrentGame.Innings)
            {
                foreach (StatChampDataLayer.StatChampDataObjects.GameChildren.AtBatEX atbat in inning.AtBats)
                {
                    if (atbat.TopOfInning == topOfInning)
                    {

                        if (atbat.OrderIndex == battingOrder)
                        {
                            // The outs check runs only when the inning numbers are equal, because
                            // || and && short-circuit.
                            if (atbat.GetInningNumber(ScorebookGlobals.CurrentGame) > inningNumber || 
                                (atbat.GetInningNumber(ScorebookGlobals.CurrentGame) == inningNumber && GetOutsBeforeAtbat(atbat) >= outsBefore))
                            {
                                items.Add(atbat);
                            }
                        }
                    }
                }
            }

            return items;
        }

        /// <summary>
        /// Finds the first window of the player that covers the moment, with both ends inclusive:
        /// the entry is at or before (inningNumber, outCount), and the exit is either unset or at
        /// or after it. The window's position comes back through fieldingPosition; if no window
        /// covers the moment, the method returns false with Undefined. For example, a window from
        /// inning 3 with 1 out to inning 6 with 2 outs covers inning 6 with 2 outs but not inning 3
        /// with 0 outs.
        /// </summary>
        public static bool IsPlayerInGame(int playerOid, int inningNumber, int outCount, out StatChampDataLayer.StatChampDataObjects.CommonEnumerations.FieldingPositions fieldingPosition)
        {
            bool playerInGame = false;

            System.Collections.ObjectModel.Collection<PlayerEntranceExitItem> changeItems = new System.Collections.ObjectModel.Collection<PlayerEntranceExitItem>();
            GetPlayerEntryExitMoments(ref changeItems, playerOid, inningNumber, outCount);
            fieldingPosition = CommonEnumerations.FieldingPositions.Undefined;

            foreach (PlayerEntranceExitItem item in changeItems)
            {
                if (item.EntryInningNumber < inningNumber || (item.EntryInningNumber == inningNumber && item.EntryOutsBefore <= outCount))
                {
                    // && binds tighter than ||, so the last test means the same exit inning with
                    // exit outs at or after outCount. An exit inning of -1 marks a window that is
                    // still open.
                    if (item.ExitInningNumber == -1 || item.ExitInningNumber > inningNumber || inningNumber == item.ExitInningNumber && item.ExitOutsBefore >= outCount)
                    {
                        playerInGame = true;
                        fieldingPosition = item.FieldingPosition;
                        break;
                    }
                }
            }

            return playerInGame;
        }

        /// <summary>
        /// Applies the same window test, but one end becomes exclusive so that a change made
        /// exactly at outCount credits only one player. When resultedInOut is true, the entry must
        /// come before outCount and the exit may equal it; otherwise the entry may equal it and the
        /// exit must come after. For example, if X leaves and Y enters in inning 4 with 1 out, a
        /// query for inning 4 with 1 out finds X when resultedInOut is true and Y when it is false.
        /// </summary>
        public static bool IsPlayerInGameForSelectedAtbat(int playerOid, int inningNumber, int outCount, out StatChampDataLayer.StatChampDataObjects.CommonEnumerations.FieldingPositions fieldingPosition, bool resultedInOut)
        {
            bool playerInGame = false;

            System.Collections.ObjectModel.Collection<PlayerEntranceExitItem> changeItems = new System.Collections.ObjectModel.Collection<PlayerEntranceExitItem>();
            GetPlayerEntryExitMoments(ref changeItems, playerOid, inningNumber, outCount);
            fieldingPosition = CommonEnumerations.FieldingPositions.Undefined;

            foreach (PlayerEntranceExitItem item in changeItems)
            {
                if (resultedInOut)
                {
                    if (item.EntryInningNumber < inningNumber || (item.EntryInningNumber == inningNumber && item.EntryOutsBefore < outCount))
                    {
                        if (item.ExitInningNumber == -1 || item.ExitInningNumber > inningNumber || inningNumber == item.ExitInningNumber && item.ExitOutsBefore >= outCount)
                        {
                            playerInGame = true;
                            fieldingPosition = item.FieldingPosition;
                            break;
                        }
                    }
                }
                else
                {
                    if (item.EntryInningNumber < inningNumber || (item.EntryInningNumber == inningNumber && item.EntryOutsBefore <= outCount))
                    {
                        if (item.ExitInningNumber == -1 || item.ExitInningNumber > inningNumber || inningNumber == item.ExitInningNumber && item.ExitOutsBefore > outCount)
                        {
                            playerInGame = true;
                            fieldingPosition = item.FieldingPosition;
                            break;
                        }
                    }
                }
            }

            return playerInGame;
        }

        /// <summary>
        /// Returns the oid of the first roster member found at fieldingPosition at that moment, or
        /// -1 when none is. The fielding roster is the home one when the plate appearance is in the
        /// top of the inning and the away one otherwise. currentAtbat must not be null; only its
        /// TopOfInning is read.
        /// </summary>
        public static int GetInstantaneousFielder(StatChampDataLayer.StatChampDataObjects.GameChildren.AtBatEX currentAtbat, StatChampDataLayer.StatChampDataObjects.CommonEnumerations.FieldingPositions fieldingPosition, int inningNumber, int outCount,
            bool resultedInOut)
        {
            int playerOid = -1;

            System.Collections.ObjectModel.Collection<RosterMemberEX> roster = null;
            
            StatChampDataLayer.StatChampDataObjects.CommonEnumerations.FieldingPositions position = CommonEnumerations.FieldingPositions.Undefined;

            if (currentAtbat.TopOfInning)
            {
                roster = ScorebookGlobals.CurrentGame.HomeRoster.RosterMembers;
            }
            else
            {
                roster = ScorebookGlobals.CurrentGame.AwayRoster.RosterMembers;
            }

            foreach (RosterMemberEX member in roster)
            {
                bool isInGame = IsPlayerInGameForSelectedAtbat(member.PlayerOid, inningNumber, outCount, out position, resultedInOut);
                if (isInGame)
                {
                    if (position == fieldingPosition)
                    {
                        playerOid = member.PlayerOid;
                        break;
                    }
                }
            }

            return playerOid;
        }

        /// <summary>
        /// Walks CurrentGame.PlayerChanges in stored order and appends the player's windows to
        /// items, so the windows follow that order. While no window is open, it looks for an entry;
        /// once one is open, it checks each change for an exit, including the change that opened
        /// the window. Changes naming the player as neither player one nor player two are skipped.
        /// </summary>
        private static void GetPlayerEntryExitMoments(ref System.Collections.ObjectModel.Collection<PlayerEntranceExitItem> items, int playerOid, int inningNumber, int outCount)
        {
            bool foundAnEntryItem = false;
            bool foundAnExitItem = false;

            PlayerEntranceExitItem entryItem = null;

            foreach (StatChampDataLayer.StatChampDataObjects.GameChildren.PlayerChangeEX change in ScorebookGlobals.CurrentGame.PlayerChanges)
            {
                if (!foundAnEntryItem)
                {
                    if (change.PlayerOneOid == playerOid)
                    {
                        GetPossiblePlayerOneEntry(ref foundAnEntryItem, ref entryItem, change);
                    }
                    else if (change.PlayerTwoOid == playerOid)
                    {
                        GetPossiblePlayerTwoEntry(ref foundAnEntryItem, ref entryItem, change);
                    }

                    // Only an entry found by the two entry helpers is added here. A window opened
                    // by a position change is added by the exit helper, and the open flag then
                    // keeps this block from adding it again.
                    if (entryItem != null)
                    {
                        items.Add(entryItem);
                    }
                }

                // An exit is looked for only while a window is open and no plain exit has been
                // recorded.
                if (!foundAnExitItem)
                {
                    if (foundAnEntryItem)
                    {
                        if (change.PlayerOneOid == playerOid)
                        {
                            GetPossiblePlayerOneExit(ref items, ref foundAnExitItem, ref foundAnEntryItem, ref entryItem, change);
                        }
                        else if (change.PlayerTwoOid == playerOid)
                        {
                            GetPossiblePlayerTwoExit(ref items, ref foundAnExitItem, ref foundAnEntryItem, ref entryItem, change);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Player one is the player leaving a change. The only entry recorded for player one is a
        /// starter's.
        /// </summary>
        private static void GetPossiblePlayerOneEntry(ref bool foundEntry, ref PlayerEntranceExitItem newItem, StatChampDataLayer.StatChampDataObjects.GameChildren.PlayerChangeEX change)
        {
            StatChampDataLayer.StatChampDataObjects.CommonEnumerations.PlayerChangeTypes changeType = change.ChangeType;

            // Any other change type leaves newItem and foundEntry unchanged.
            switch (changeType)
            {
                case CommonEnumerations.PlayerChangeTypes.StartingPlayer:
                    newItem = new PlayerEntranceExitItem();

                    newItem.EntryInningNumber = change.InningNumber;
                    newItem.EntryOutsBefore = change.OutsBeforeChange;
                    newItem.FieldingPosition = change.PlayerOneNewPosition;

                    foundEntry = true;

                    break;
            }
        }

        private static void GetPossiblePlayerTwoEntry(ref bool foundEntry, ref PlayerEntranceExitItem newItem, StatChampDataLayer.StatChampDataObjects.GameChildren.PlayerChangeEX change)
        {
            // Player two enters on a substitution, pinch hitter or pinch runner, at
            // PlayerTwoNewPosition. Other change types leave the refs unchanged.
            switch (change.ChangeType)
            {
                case CommonEnumerations.PlayerChangeTypes.Substitution:
                case CommonEnumerations.PlayerChangeTypes.PinchHitter:
                case CommonEnumerations.PlayerChangeTypes.PinchRunner:
                    newItem = new PlayerEntranceExitItem();

                    newItem.EntryInningNumber = change.InningNumber;
                    newItem.EntryOutsBefore = change.OutsBeforeChange;
                    newItem.FieldingPosition = change.PlayerTwoNewPosition;

                    foundEntry = true;

                    break;
            }
        }

        /// <summary>
        /// The caller's entryItem follows: null after the player leaves, or the window a position
        /// change opens, so a later exit closes that window.
        /// </summary>
        private static void GetPossiblePlayerOneExit(ref System.Collections.ObjectModel.Collection<PlayerEntranceExitItem> items, ref bool foundExit, ref bool foundEntry, ref PlayerEntranceExitItem newItem, StatChampDataLayer.StatChampDataObjects.GameChildren.PlayerChangeEX change)
        {
            switch (change.ChangeType)
            {
                case CommonEnumerations.PlayerChangeTypes.Substitution:
                case CommonEnumerations.PlayerChangeTypes.PositionChange:
                case CommonEnumerations.PlayerChangeTypes.PositionSwap:
                case CommonEnumerations.PlayerChangeTypes.PinchHitter:
                case CommonEnumerations.PlayerChangeTypes.PinchRunner:
                    // The open window is already in items, so setting its exit through this
                    // reference closes it in the list too. Clearing the reference afterwards does
                    // not remove the window from the list.
                    newItem.ExitInningNumber = change.InningNumber;
                    newItem.ExitOutsBefore = change.OutsBeforeChange;
                    foundExit = true;
                    foundEntry = false;
                    newItem = null;

                    //Create an entry item if applicable
                    if (change.ChangeType == CommonEnumerations.PlayerChangeTypes.PositionChange || change.ChangeType == CommonEnumerations.PlayerChangeTypes.PositionSwap)
                    {
                        // For example, a starter moved to another position in inning 5 with 1 out
                        // gets one window ending at inning 5 with 1 out and a new one starting
                        // there at PlayerOneNewPosition. A substitution or pinch change ends the
                        // window with no new one.
                        newItem = new PlayerEntranceExitItem();

                        newItem.EntryInningNumber = change.InningNumber;
                        newItem.EntryOutsBefore = change.OutsBeforeChange;
                        newItem.FieldingPosition = change.PlayerOneNewPosition;

                        items.Add(newItem);

                        foundEntry = true;
                        foundExit = false;
                    }
                    break;
            }
        }

        /// <summary>
        /// For player two only a position change or swap counts as an exit. The old window is closed
        /// and a new one opens at player two's new position.
        /// </summary>
        private static void GetPossiblePlayerTwoExit(ref System.Collections.ObjectModel.Collection<PlayerEntranceExitItem> items, ref bool foundExit, ref bool foundEntry, ref PlayerEntranceExitItem newItem, StatChampDataLayer.StatChampDataObjects.GameChildren.PlayerChangeEX change)
        {
            switch (change.ChangeType)
            {
                case CommonEnumerations.PlayerChangeTypes.PositionChange:
                case CommonEnumerations.PlayerChangeTypes.PositionSwap:
                    // The old window, already in items, is closed in place before newItem is
                    // pointed at the new window, so a later position change closes the new one in
                    // turn.
                    newItem.ExitInningNumber = change.InningNumber;
                    newItem.ExitOutsBefore = change.OutsBeforeChange;

                    //Create an entry item
                    newItem = new PlayerEntranceExitItem();

                    newItem.EntryInningNumber = change.InningNumber;
                    newItem.EntryOutsBefore = change.OutsBeforeChange;
                    newItem.FieldingPosition = change.PlayerTwoNewPosition;

                    items.Add(newItem);

                    foundEntry = true;
                    foundExit = false;

                    break;
            }
        }
        /// <summary>
        /// Outs recorded before this plate appearance. If it made an out, this is OutNumber minus
        /// one; for example out number 3 gives 2. Otherwise it counts the out-making plate
        /// appearances of the same half-inning that come before it.
        /// </summary>
        public static int GetOutsBeforeAtbat(StatChampDataLayer.StatChampDataObjects.GameChildren.AtBatEX atbatItem)
        {
            int outsBeforeItem = 0;
            bool endLoop = false;

            // A null plate appearance gives 0.
            if (atbatItem != null)
            {
                if (atbatItem.Outcome != null)
                {
                    if (atbatItem.Outcome.OutDescriptor != null)
                    {
                        // The stored out number is used only when an out descriptor is set and the
                        // number is positive; otherwise the count comes from the loop below.
                        if (atbatItem.Outcome.OutNumber > 0)
                        {
                            outsBeforeItem = atbatItem.Outcome.OutNumber - 1;
                            endLoop = true;
                        }
                    }
                }

                if (!endLoop)
                {
                    // If no inning contains the plate appearance, the result stays 0. The search
                    // stops at the first inning that does.
                    foreach (InningEX inning in ScorebookGlobals.CurrentGame.Innings)
                    {
                        if (inning.AtBats.Contains(atbatItem))
                        {
                            foreach (StatChampDataLayer.StatChampDataObjects.GameChildren.AtBatEX item in inning.AtBats)
                            {
                                // Only the plate appearances before this one are counted. Each
                                // one needs a non-null Outcome here.
                                if (item == atbatItem)
                                    break;
                                // An inning holds both halves, so only plate appearances of the
                                // same half count, and each adds at most 1 whatever its out
                                // number. For example, earlier same-half plate appearances with
                                // out numbers 1, 0 and 2 give 2.
                                if (item.Outcome.OutNumber > 0 && atbatItem.TopOfInning == item.TopOfInning)
                                {
                                    outsBeforeItem += 1;
                                }
                            }

                            break;
                        }
                    }
                }
            }

            return outsBeforeItem;
        }
    }

    /// <summary>
    /// One period a player spent at one fielding position, bounded by an entry moment and an exit
    /// moment, each given as an inning number and the outs before the change. Every field starts at
    /// -1 or Undefined, and an exit inning left at -1 is read by the IsPlayerInGame methods as
    /// still in the game.
    /// </summary>
    internal class PlayerEntranceExitItem
    {
        private int entryInningNumber = -1;
        private int entryOutsBefore = -1;
        private StatChampDataLayer.StatChampDataObjects.CommonEnumerations.FieldingPositions fieldingPosition = CommonEnumerations.FieldingPositions.Undefined;
        private int exitInningNumber = -1;
        private int exitOutsBefore = -1;

        public int EntryInningNumber
        {
            get { return this.entryInningNumber; }
            set { this.entryInningNumber = value; }
        }

        public int EntryOutsBefore
        {
            get { return this.entryOutsBefore; }
            set { this.entryOutsBefore = value; }
        }

        public StatChampDataLayer.StatChampDataObjects.CommonEnumerations.FieldingPositions FieldingPosition
        {
            get { return this.fieldingPosition; }
            set { this.fieldingPosition = value; }
        }

        public int ExitInningNumber
        {
            get { return this.exitInningNumber; }
            set { this.exitInningNumber = value; }
        }

        public int ExitOutsBefore
        {
            get { return this.exitOutsBefore; }
            set { this.exitOutsBefore = value; }
        }
    }
}
