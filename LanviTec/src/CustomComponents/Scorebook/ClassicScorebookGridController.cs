namespace LanviTec.CustomComponents.Scorebook
{
    /// <summary>
    /// The controller a scorebook grid's lineup cells and undo actions are tied to; the callers
    /// only hold a reference to it.
    /// </summary>
    public class ClassicScorebookGridController
    {
    }
}
