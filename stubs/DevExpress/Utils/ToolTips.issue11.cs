// A stand-in for DevExpress's DevExpress.Utils (wrap and default-boolean values; the tooltip items are in ToolTipItem.issue9.cs), written from this project's calls, not DevExpress's code.
namespace DevExpress.Utils
{
    public enum WordWrap
    {
        Default,
        Wrap,
        NoWrap
    }

    /// <summary>True, False or Default; where an option is a plain bool, True and Default read as true.</summary>
    public partial struct DefaultBoolean
    {
        private readonly int value;

        private DefaultBoolean(int value)
        {
            this.value = value;
        }

        public static readonly DefaultBoolean Default = new DefaultBoolean(0);
        public static readonly DefaultBoolean True = new DefaultBoolean(1);
        public static readonly DefaultBoolean False = new DefaultBoolean(2);

        public static implicit operator bool(DefaultBoolean b)
        {
            return b.value != 2;
        }
    }
}
