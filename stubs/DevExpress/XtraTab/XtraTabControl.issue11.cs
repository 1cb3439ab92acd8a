// A stand-in for DevExpress's DevExpress.XtraTab (tab control initialization), written from this project's calls, not DevExpress's code.
using System.ComponentModel;

namespace DevExpress.XtraTab
{
    public partial class XtraTabControl : ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
