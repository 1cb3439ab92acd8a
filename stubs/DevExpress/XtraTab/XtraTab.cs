// A stand-in for DevExpress's DevExpress.XtraTab, written from this project's calls, not DevExpress's code.
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public partial class XtraTabControl : TabControl
    {
    }

    public partial class XtraTabPage : TabPage
    {
    }
}
