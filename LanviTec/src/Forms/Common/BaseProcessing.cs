/*
 * Holds one process-wide CanClose flag in a static field, so every caller reads and writes the
 * same value.
 */
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using DevExpress.Xpo;
using DevExpress.Data.Filtering;

using LanviTec.Reporting.Players;

namespace LanviTec.Forms.Common
{
    class BaseProcessing
    {
        private static bool canClose;
        internal static bool CanClose
        {
            get { return canClose; }
            set { canClose = value; }
        }
    }
}
