// A stand-in for DevExpress's DevExpress.Utils (appearance), written from this project's calls, not DevExpress's code.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>Look of a control; a font set here goes onto the control it belongs to.</summary>
    public class AppearanceObject
    {
        private readonly Control owner;
        private Font font;

        public AppearanceObject() : this(null) { }

        public AppearanceObject(Control owner)
        {
            this.owner = owner;
        }

        public AppearanceOptions Options { get; } = new AppearanceOptions();

        public Font Font
        {
            get { return this.font ?? this.owner?.Font; }
            set
            {
                this.font = value;
                if (this.owner != null && value != null) this.owner.Font = value;
            }
        }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
    }
}
