// A stand-in for DevExpress's DevExpress.Xpo, written from this project's calls, not DevExpress's code.
using System.ComponentModel;

namespace DevExpress.Xpo
{
    /// <summary>A session placed on a designer surface is initialized like the other components; nothing to do.</summary>
    public partial class Session : ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
