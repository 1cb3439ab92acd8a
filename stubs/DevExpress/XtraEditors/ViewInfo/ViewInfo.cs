// A stand-in for DevExpress's DevExpress.XtraEditors.ViewInfo, written from this project's calls, not DevExpress's code.
using System.Drawing;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.ViewInfo
{
    /// <summary>What a painter needs to know of the control it draws: colours, look, focus and bounds.</summary>
    public partial class BaseControlViewInfo
    {
        public EditorAppearance Appearance { get; } = new EditorAppearance();

        public UserLookAndFeel LookAndFeel { get; set; } = UserLookAndFeel.Default;

        public bool Focused { get; set; }

        public Rectangle Bounds { get; set; }
    }

    /// <summary>An editor's view: its settings, value and the text it shows.</summary>
    public partial class BaseEditViewInfo : BaseControlViewInfo
    {
        public BaseEditViewInfo(RepositoryItem item)
        {
            this.Item = item;
        }

        public RepositoryItem Item { get; }

        public object EditValue { get; set; }

        public string DisplayText { get; set; }
    }

    public partial class ButtonEditViewInfo : BaseEditViewInfo
    {
        public ButtonEditViewInfo(RepositoryItem item) : base(item)
        {
        }
    }

    /// <summary>Colours and font a painter draws with; it may change them while it draws.</summary>
    public partial class EditorAppearance
    {
        public Color BackColor { get; set; }

        public Color ForeColor { get; set; }

        public Font Font { get; set; }
    }
}
