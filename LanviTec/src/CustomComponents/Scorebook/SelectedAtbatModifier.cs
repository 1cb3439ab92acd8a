/*
 * Exposes a static entry point that takes an at-bat and a foul ball's pitch location.
 */
namespace LanviTec.CustomComponents.Scorebook
{
    public class SelectedAtbatModifier
    {
        public static void FoulBallThrown(StatChampDataLayer.StatChampDataObjects.GameChildren.AtBatEX atbatObject, System.Drawing.Point pitchLocation)
        {
        }
    }
}
