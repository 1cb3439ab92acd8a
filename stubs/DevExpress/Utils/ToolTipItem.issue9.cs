// A stand-in for DevExpress's DevExpress.Utils (tooltip lines), written from this project's calls, not DevExpress's code.
namespace DevExpress.Utils
{
    /// <summary>The title line of a SuperToolTip; it goes into the tooltip's lines as its text.</summary>
    public partial class ToolTipTitleItem
    {
        public string Text { get; set; }

        public static implicit operator string(ToolTipTitleItem item)
        {
            return item.Text;
        }
    }

    /// <summary>A body line of a SuperToolTip; it goes into the tooltip's lines as its text.</summary>
    public partial class ToolTipItem
    {
        public string Text { get; set; }

        public int LeftIndent { get; set; }

        public static implicit operator string(ToolTipItem item)
        {
            return item.Text;
        }
    }
}
