// A stand-in for DevExpress's DevExpress.Utils (tooltip items, wrap and default-boolean values), written from this project's calls, not DevExpress's code.
namespace DevExpress.Utils
{
    /// <summary>The title line of a SuperToolTip; added to its Items as its text.</summary>
    public partial class ToolTipTitleItem
    {
        public string Text { get; set; }

        public static implicit operator string(ToolTipTitleItem item)
        {
            return item.Text;
        }
    }

    /// <summary>A body line of a SuperToolTip; added to its Items as its text.</summary>
    public partial class ToolTipItem
    {
        public string Text { get; set; }
        public int LeftIndent { get; set; }

        public static implicit operator string(ToolTipItem item)
        {
            return item.Text;
        }
    }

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
