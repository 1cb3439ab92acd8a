/*
 * Keeps a history of game snapshots and an index into it, and moves ScorebookGlobals.CurrentGame
 * backwards or forwards through that history. AddUndoStep clones the given game, drops any steps
 * after the current index, appends the new step and makes it current. UndoSpecific and
 * RedoSpecific find a step by ID, set the index and replace the global game with a fresh clone of
 * a stored snapshot, keeping the half-inning flag of the game being replaced. Because CloneGameEX
 * copies by binary serialization, a restored game can be edited without altering its snapshot.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using LanviTec.Data.Common;
using StatChampDataLayer.StatChampDataObjects;
using DevExpress.Xpo;


namespace LanviTec.CustomComponents.Scorebook
{
    public class UndoManager
    {        
        public delegate void GameStateChangedEventHandler(Game gameState);
        public delegate void AddedUndoStepEventHandler();

        /// <summary>
        /// Index of the step whose snapshot matches the current game; any steps after it can be
        /// redone. It stays 0 until a step is added.
        /// </summary>
        private int currentActionIndex = 0;
        private Collection<Action> actions = new Collection<Action>();

        public UndoManager()  { }

        public event GameStateChangedEventHandler GameStateChanged;
        public event AddedUndoStepEventHandler AddedUndoStep;
        public Collection<Action> Actions
        {
            get { return this.actions; }
            set { this.actions = value; }
        }

        public int CurrentActionIndex
        {
            get { return this.currentActionIndex; }
            set { this.currentActionIndex = value; }
        }

        /// <summary>
        /// Restores the snapshot of the step before the current one. For example, with steps 0 to 3
        /// and the index at 3, the index becomes 2 and the game becomes a clone of step 2. The list
        /// must hold an element at the current index.
        /// </summary>
        public void UndoLast()
        {
            UndoSpecific(Actions[currentActionIndex].ID);
        }

        /// <summary>
        /// Undoes the event defined by the Action object with the submitted Action ID.
        /// </summary>
        /// <param name="actionId">The action to undo.</param>
        public void UndoSpecific(Guid actionId)
        {
            bool wasTopOfInning = ScorebookGlobals.CurrentGame.TopOfInning;

            // The search starts at 1 because step 0 has no earlier snapshot, so undoing step 0's
            // ID, or an unknown ID, leaves the game and index unchanged.
            for (int i = 1; i < actions.Count; i++)
            {
                if (actions[i].ID == actionId)
                {
                    this.currentActionIndex = i - 1;
                    ScorebookGlobals.CurrentGame = null;
                    ScorebookGlobals.CurrentGame = CloneGameEX(actions[i - 1].GameState);
                    // The half-inning flag comes from the game being replaced, not from the
                    // snapshot.
                    ScorebookGlobals.CurrentGame.TopOfInning = wasTopOfInning;
                    break;
                }
            }
        }

        public void RedoPrevious()
        {
            // Needs a step after the current index, otherwise the indexer throws.
            RedoSpecific(Actions[currentActionIndex + 1].ID);
        }

        public void RedoSpecific(Guid actionId)
        {
            bool wasTopOfInning = ScorebookGlobals.CurrentGame.TopOfInning;
            
            // Unlike undo, this restores the matched step's own snapshot and makes that step
            // current.
            for (int i = 0; i < actions.Count; i++)
            {
                if (actions[i].ID == actionId)
                {
                    this.currentActionIndex = i;
                    ScorebookGlobals.CurrentGame = null;
                    ScorebookGlobals.CurrentGame = CloneGameEX(actions[i].GameState);
                    ScorebookGlobals.CurrentGame.TopOfInning = wasTopOfInning;
                    break;
                }
            }
        }

        public void AddUndoStep(Action.ActionTypes actionType, string caption, string description, StatChampDataLayer.StatChampDataObjects.GameEX gameState)
        {
            // The step holds a copy, so later edits of the live game do not change the history.
            Action newAction = new Action(actionType, caption, description, CloneGameEX(gameState));

            // Adding a step while some are undone discards them. For example, with 5 steps and the
            // index at 2, steps 3 and 4 are removed and the new step becomes step 3.
            if (CurrentActionIndex < this.Actions.Count - 1)
            {
                ClearAllRedoSteps();
            }

            actions.Add(newAction);
            CurrentActionIndex = actions.Count - 1;

            // Only Undoable steps raise AddedUndoStep.
            if (this.AddedUndoStep != null && actionType == Action.ActionTypes.Undoable)
            {
                this.AddedUndoStep();
            }
        }

        private void ClearAllRedoSteps()
        {
            while (CurrentActionIndex < this.Actions.Count - 1)
            {
                this.Actions.RemoveAt(this.Actions.Count - 1);
            }
        }

        /// <summary>
        /// Returns null when the input is null or when serialization throws. The exception is
        /// logged, not rethrown. Every object reached from the game must be serializable for the
        /// copy to succeed.
        /// </summary>
        public static StatChampDataLayer.StatChampDataObjects.GameEX CloneGameEX(StatChampDataLayer.StatChampDataObjects.GameEX game)
        {
            BinaryFormatter binFor = new BinaryFormatter(null, new StreamingContext(StreamingContextStates.Clone));
            StatChampDataLayer.StatChampDataObjects.GameEX copyOfGame = null;

            try
            {
                using (MemoryStream memStream = new MemoryStream())
                {
                    if (game != null)
                    {
                        binFor.Serialize(memStream, game);
                        memStream.Seek(0, System.IO.SeekOrigin.Begin);
                        copyOfGame = (StatChampDataLayer.StatChampDataObjects.GameEX)binFor.Deserialize(memStream);
                        memStream.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorProcessor.LogExceptionEvent(ex);
            }

            return copyOfGame;
        }
    }
}
