// A stand-in for DevExpress's DevExpress.XtraTab, written from this project's calls, not DevExpress's code.
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabControl : TabControl
    {
    }

    public class XtraTabPage : TabPage
    {
    }
}
