// A stand-in for DevExpress's DevExpress.XtraEditors (a user control's look), written from this project's calls, not DevExpress's code.
using DevExpress.LookAndFeel;

namespace DevExpress.XtraEditors
{
    /// <summary>The look a user control asks its skin for; the scorebook hands one control's look to another.</summary>
    public partial class XtraUserControl
    {
        public UserLookAndFeel LookAndFeel { get; set; } = UserLookAndFeel.Default;
    }
}
