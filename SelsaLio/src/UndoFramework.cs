/*
 * Keeps a linear undo/redo history as a list of actions plus the index of the last applied one.
 * Undo calls OnUndoing on the action at that index and then steps back. Redo steps forward and
 * then calls OnRedoing, so both walk the same list. Recording a new action first discards
 * everything past the index, so redo history is lost once new work is added.
 */
namespace SelsaLio
{
    using System.Collections.ObjectModel;

    public class UndoFramework
    {
        /// <summary>
        /// A value of -1 means no action is applied; otherwise it ranges up to Count - 1.
        /// </summary>
        private int currentUndoStep = -1;
        private Collection<UndoableAction> undoableActions = new Collection<UndoableAction>();

        public int CurrentUndoStep
        {
            get
            {
                return this.currentUndoStep;
            }

            set
            {
                // Stores any value without checking its range; CanUndo and CanRedo compare against
                // it directly.
                this.currentUndoStep = value;
            }
        }

        public Collection<UndoableAction> UndoableActions
        {
            get
            {
                return this.undoableActions;
            }
        }

        public bool CanUndo
        {
            get
            {
                if (this.currentUndoStep >= 0)
                {
                    return true;
                }

                return false;
            }
        }

        public bool CanRedo
        {
            get
            {
                // With three actions and the step at 0, 0 < 2 holds, so two redos remain.
                if (this.currentUndoStep < this.undoableActions.Count - 1)
                {
                    return true;
                }

                return false;
            }
        }

        public void Undo()
        {
            if (this.CanUndo)
            {
                this.UndoableActions[this.currentUndoStep].OnUndoing();
                this.currentUndoStep--;
            }
        }

        public void Redo()
        {
            if (this.CanRedo)
            {
                this.currentUndoStep++;
                this.undoableActions[this.currentUndoStep].OnRedoing();
            }
        }

        public void AddUndoableAction(UndoableAction action)
        {
            if (this.currentUndoStep < this.undoableActions.Count - 1)
            {
                // We have undoed some actions and now a new action is being recorded
                // We need to erase all undone actions from the list
                while (this.currentUndoStep < this.undoableActions.Count - 1)
                {
                    // Removes from the end until the current step is last; at step -1 this empties
                    // the list.
                    this.undoableActions.RemoveAt(this.undoableActions.Count - 1);
                }
            }

            // Appended only after trimming, so the new action follows the current step, which then
            // moves onto it.
            this.UndoableActions.Add(action);
            this.currentUndoStep = this.undoableActions.Count - 1;
        }
    }
}
