
/*
 * Undoable action whose undo and redo overrides only call the CustomUndoableAction base, adding no
 * behavior of their own.
 */
namespace LanviTec.Forms.GameEntry.Scorebook.ScorebookActionClasses
{
    public class ExtendInningAction : CustomUndoableAction
    {
        public override void OnUndoing()
        {
            base.OnUndoing();
        }

        public override void OnRedoing()
        {
            base.OnRedoing();
        }
    }
}
