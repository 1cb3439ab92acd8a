namespace SelsaLio
{
    /// <summary>
    /// One recorded step of an UndoFramework history. Do performs the action; the framework calls
    /// OnUndoing when the step is undone and OnRedoing when it is done again.
    /// </summary>
    public abstract class UndoableAction
    {
        public virtual void Do()
        {
        }

        public virtual void OnUndoing()
        {
        }

        public virtual void OnRedoing()
        {
        }
    }
}
