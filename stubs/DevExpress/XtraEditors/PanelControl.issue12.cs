// A stand-in for DevExpress's DevExpress.XtraEditors (PanelControl's designer initialisation), written from this project's calls, not DevExpress's code.
using System.ComponentModel;

namespace DevExpress.XtraEditors
{
    /// <summary>BeginInit/EndInit only bracket the designer's writes.</summary>
    public partial class PanelControl : ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
