// A stand-in for DevExpress's DevExpress.Utils (tooltip controller), written from this project's calls, not DevExpress's code.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>Shows a control's SuperToolTip as a plain tooltip; a null tip removes it.</summary>
    public partial class ToolTipController : Component
    {
        private readonly ToolTip toolTip = new ToolTip();

        public ToolTipController()
        {
        }

        public ToolTipController(IContainer container)
        {
            container?.Add(this);
        }

        public int AutoPopDelay
        {
            get { return this.toolTip.AutoPopDelay; }
            set { this.toolTip.AutoPopDelay = value; }
        }

        public void SetSuperTip(Control control, SuperToolTip superTip)
        {
            this.toolTip.SetToolTip(control, superTip == null ? null : superTip.ToString());
        }
    }
}
