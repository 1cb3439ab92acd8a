using System.Drawing;

namespace ScorebookCustomEditors.Properties
{
    /// <summary>
    /// The library's images. The scorecard background of an at-bat is a blank placeholder the
    /// size of a scorebook at-bat cell (78 x 64) less the painter's 2-pixel inset on each side.
    /// </summary>
    internal class Resources
    {
        private static Bitmap scorebookAtbatBGPSD2;

        internal static Bitmap ScorebookAtbatBGPSD2
        {
            get
            {
                if (scorebookAtbatBGPSD2 == null)
                    scorebookAtbatBGPSD2 = new Bitmap(74, 60);
                return scorebookAtbatBGPSD2;
            }
        }
    }
}
