using DevExpress.Xpo;

namespace LanviTec.Reporting.Games
{
    /// <summary>
    /// Has no members, so creating it does nothing.
    /// </summary>
    public class ScoresheetPrinting
    {

    }
}
