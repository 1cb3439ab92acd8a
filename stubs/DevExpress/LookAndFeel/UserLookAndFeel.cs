// A stand-in for DevExpress's DevExpress.LookAndFeel, written from this project's calls, not DevExpress's code.

namespace DevExpress.LookAndFeel
{
    /// <summary>The look a control asks its skin for: only the skin's name.</summary>
    public partial class UserLookAndFeel
    {
        /// <summary>The look every control uses unless given its own.</summary>
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

        public string SkinName { get; set; }
    }
}
