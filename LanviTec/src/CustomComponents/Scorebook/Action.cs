/*
 * Holds one history entry: its kind, a caption and description for display, and the GameEX passed
 * in. All are set once in the constructor and exposed read-only, and each instance gets a fresh
 * Guid.
 */
using System;
using StatChampDataLayer.StatChampDataObjects;

namespace LanviTec.CustomComponents.Scorebook
{
    /// <summary>
    /// One step of the UndoManager's history: what was done and the game as it stood afterwards.
    /// </summary>
    public class Action
    {
        public enum ActionTypes { Initialization, Undoable }

        /// <summary>
        /// A new Guid per instance, so two entries with the same caption and description still have
        /// different IDs.
        /// </summary>
        private Guid id = Guid.NewGuid();
        private ActionTypes actionType;
        private string caption;
        private string description;
        private GameEX gameState;

        public Action(ActionTypes actionType, string caption, string description, GameEX gameState)
        {
            this.actionType = actionType;
            this.caption = caption;
            this.description = description;
            this.gameState = gameState;
        }

        public Guid ID
        {
            get { return this.id; }
        }

        public ActionTypes ActionType
        {
            get { return this.actionType; }
        }

        public string Caption
        {
            get { return this.caption; }
        }

        public string Description
        {
            get { return this.description; }
        }

        public GameEX GameState
        {
            get { return this.gameState; }
        }
    }
}
