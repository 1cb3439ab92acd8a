// A stand-in for DevExpress's DevExpress.XtraEditors (forms, containers and message box), written from this project's calls, not DevExpress's code.
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using System.ComponentModel;

namespace DevExpress.XtraEditors
{
    public partial class XtraForm : Form
    {
        /// <summary>Mono places a window shown with no owner 22 pixels below the last one; such a window opens centred on the screen.</summary>
        protected override void OnLoad(System.EventArgs e)
        {
            if (this.Owner == null && this.StartPosition != FormStartPosition.Manual)
                this.CenterToScreen();
            base.OnLoad(e);
        }
    }

    public partial class XtraUserControl : UserControl
    {
    }

    /// <summary>A panel; BorderStyles.NoBorder draws none, Default a single line.</summary>
    public partial class PanelControl : Panel
    {
        private BorderStyles borderStyle;

        public PanelControl()
        {
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }

        public new BorderStyles BorderStyle
        {
            get { return this.borderStyle; }
            set
            {
                this.borderStyle = value;
                base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }
    }

    public partial class GroupControl : GroupBox
    {
    }

    public partial class XtraScrollableControl : Panel
    {
        public XtraScrollableControl()
        {
            this.AutoScroll = true;
        }
    }

    public static partial class XtraMessageBox
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        public static DialogResult Show(string text, string caption)
        {
            return MessageBox.Show(text, caption);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, caption, buttons);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }
}

namespace DevExpress.XtraEditors
{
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
