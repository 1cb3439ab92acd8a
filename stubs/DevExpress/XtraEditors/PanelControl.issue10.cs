// A stand-in for DevExpress's DevExpress.XtraEditors, written from this project's calls, not DevExpress's code.
using System.ComponentModel;

namespace DevExpress.XtraEditors
{
    /// <summary>The designer initializes panels like the other components; nothing to do.</summary>
    public partial class PanelControl : ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
