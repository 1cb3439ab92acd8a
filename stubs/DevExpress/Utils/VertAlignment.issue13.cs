// A stand-in for DevExpress's DevExpress.Utils (vertical text alignment), written from this project's calls, not DevExpress's code.
namespace DevExpress.Utils
{
    public enum VertAlignment
    {
        Default,
        Top,
        Center,
        Bottom
    }
}
