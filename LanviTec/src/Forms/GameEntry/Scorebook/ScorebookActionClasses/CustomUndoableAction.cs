/*
 * Holds state shared by scorebook undoable actions: an action-type tag, an undo flag, and
 * references to the game, grid and grid controller. The properties are plain get/set with no
 * checks, so until they are assigned the references are null, the type is Undefined and CanUndo is
 * false.
 */
using SelsaLio;
using StatChampDataLayer.StatChampDataObjects;
using LanviTec.CustomComponents.Scorebook;

namespace LanviTec.Forms.GameEntry.Scorebook.ScorebookActionClasses
{
    public class CustomUndoableAction : UndoableAction
    {
        public enum UndoableActionTypes : int
        {
            Undefined = -1,
            Initialization = 0,
            AddInningAction = 1,
            ExtendInningAction = 2
        }

        UndoableActionTypes actionType = UndoableActionTypes.Undefined;
        bool canUndo = false;
        Game parentGame = null;
        ClassicScoreBookGrid parentGrid = null;
        ClassicScorebookGridController parentController = null;

        public UndoableActionTypes ActionType
        {
            get { return actionType; }
            set { actionType = value; }
        }

        public bool CanUndo
        {
            get { return canUndo; }
            set { canUndo = value; }
        }

        public Game ParentGame
        {
            get { return parentGame; }
            set { parentGame = value; }
        }

        /// <summary>
        /// Internal, so only code in the same assembly can read or set the grid and controller,
        /// unlike the public type, undo flag and game.
        /// </summary>
        internal ClassicScoreBookGrid ParentGrid
        {
            get { return parentGrid; }
            set { parentGrid = value; }
        }

        internal ClassicScorebookGridController ParentController
        {
            get { return parentController; }
            set { parentController = value; }
        }
    }
}
