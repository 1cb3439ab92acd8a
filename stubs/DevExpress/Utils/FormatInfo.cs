// A stand-in for DevExpress's DevExpress.Utils (display formats), written from this project's calls, not DevExpress's code.
namespace DevExpress.Utils
{
    public enum FormatType
    {
        None,
        Numeric,
        DateTime,
        Custom
    }

    public partial class FormatInfo
    {
        public string FormatString { get; set; }
        public FormatType FormatType { get; set; }
    }
}
