/*
 * Checks the undo history: actions are recorded, undone and redone in order, and recording after
 * an undo discards what could have been redone.
 */
using System.Collections.Generic;
using SelsaLio;
using Xunit;

namespace Tests
{
    public class UndoFrameworkTests
    {
        /// <summary>
        /// Each undo or redo callback is written to a shared log, so the test can compare the order
        /// of calls.
        /// </summary>
        class RecordedAction : UndoableAction
        {
            readonly string name;
            readonly List<string> log;

            public RecordedAction(string name, List<string> log)
            {
                this.name = name;
                this.log = log;
            }

            public override void OnUndoing() { log.Add("undo " + name); }

            public override void OnRedoing() { log.Add("redo " + name); }
        }

        [Fact]
        public void RecordUndoRedoThenRecordTrimsTheRedoTail()
        {
            var log = new List<string>();
            var history = new UndoFramework();
            Assert.False(history.CanUndo);

            foreach (var name in new[] { "a", "b", "c" })
                history.AddUndoableAction(new RecordedAction(name, log));
            Assert.True(history.CanUndo);
            Assert.False(history.CanRedo);

            history.Undo();
            history.Undo();
            Assert.True(history.CanRedo);
            history.Redo();
            Assert.Equal(new[] { "undo c", "undo b", "redo b" }, log);

            // History holds a and b, with c waiting to be redone; recording d drops c, leaving a,
            // b, d, so there are 3 actions and nothing to redo.
            history.AddUndoableAction(new RecordedAction("d", log));
            Assert.False(history.CanRedo);
            Assert.Equal(3, history.UndoableActions.Count);

            history.Undo();
            history.Undo();
            history.Undo();
            Assert.False(history.CanUndo);
            // With every action already undone, another Undo adds nothing to the log.
            history.Undo();
            Assert.Equal(new[] { "undo c", "undo b", "redo b", "undo d", "undo b", "undo a" }, log);
        }
    }
}
