// A stand-in for DevExpress's DevExpress.XtraEditors (checked list initialization), written from this project's calls, not DevExpress's code.
using System.ComponentModel;

namespace DevExpress.XtraEditors
{
    public partial class CheckedListBoxControl : ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
