// A stand-in for DevExpress's DevExpress.XtraEditors (a user control's look), written from this project's calls, not DevExpress's code.
using System.Drawing;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraEditors
{
    /// <summary>The look a user control asks its skin for (the scorebook hands one control's look to another) and its background colour.</summary>
    public partial class XtraUserControl
    {
        private XtraUserControlAppearance appearance;

        public UserLookAndFeel LookAndFeel { get; set; } = UserLookAndFeel.Default;

        public XtraUserControlAppearance Appearance
        {
            get { return this.appearance ?? (this.appearance = new XtraUserControlAppearance(this)); }
        }
    }

    /// <summary>A background colour set here goes onto the control.</summary>
    public partial class XtraUserControlAppearance
    {
        private readonly XtraUserControl owner;

        public XtraUserControlAppearance(XtraUserControl owner)
        {
            this.owner = owner;
        }

        public XtraUserControlAppearanceOptions Options { get; } = new XtraUserControlAppearanceOptions();

        public Color BackColor
        {
            get { return this.owner.BackColor; }
            set { this.owner.BackColor = value; }
        }
    }

    public partial class XtraUserControlAppearanceOptions
    {
        public bool UseBackColor { get; set; }
    }
}
