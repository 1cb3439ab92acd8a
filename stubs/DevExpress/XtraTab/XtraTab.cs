// A stand-in for DevExpress's DevExpress.XtraTab, written from this project's calls, not DevExpress's code.
using System.Windows.Forms;
using System.ComponentModel;

namespace DevExpress.XtraTab
{
    public partial class XtraTabControl : TabControl
    {
    }

    public partial class XtraTabPage : TabPage
    {
    }
}

namespace DevExpress.XtraTab
{
    public partial class XtraTabControl
    {
        public XtraTabPage SelectedTabPage
        {
            get { return this.SelectedTab as XtraTabPage; }
            set { this.SelectedTab = value; }
        }
    }
}

namespace DevExpress.XtraTab
{
    public partial class XtraTabControl : ISupportInitialize
    {
        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, whereas DevExpress's XtraTabControl uses
        /// this pair to hold back layout and repainting until EndInit is called.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
