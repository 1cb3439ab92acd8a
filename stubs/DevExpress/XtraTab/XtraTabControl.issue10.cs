// A stand-in for DevExpress's DevExpress.XtraTab, written from this project's calls, not DevExpress's code.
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
