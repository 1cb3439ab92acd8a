// A stand-in for DevExpress's DevExpress.Skins, written from this project's calls, not DevExpress's code.
using System.Collections.Generic;
using System.Drawing;
using DevExpress.LookAndFeel;

namespace DevExpress.Skins
{
    /// <summary>The skins of the common controls; every look gets the one skin of system colours.</summary>
    public static partial class CommonSkins
    {
        public const string SkinTextBorder = "TextBorder";
        public const string SkinButton = "Button";

        private static readonly Skin skin = new Skin();

        public static Skin GetSkin(UserLookAndFeel lookAndFeel)
        {
            return skin;
        }
    }

    /// <summary>Named elements and colours of a skin, drawn from the system colours.</summary>
    public partial class Skin
    {
        private readonly Dictionary<string, SkinElement> elements = new Dictionary<string, SkinElement>();

        public Skin()
        {
            this.Colors = new SkinColors();
        }

        public SkinColors Colors { get; }

        /// <summary>The element of that name; its border is the system's dark control colour.</summary>
        public SkinElement this[string name]
        {
            get
            {
                SkinElement element;
                if (!this.elements.TryGetValue(name, out element))
                {
                    element = new SkinElement(this);
                    this.elements.Add(name, element);
                }
                return element;
            }
        }

        /// <summary>The skin's colour for a system colour: the system colour itself.</summary>
        public Color TranslateColor(Color color)
        {
            return color;
        }
    }

    /// <summary>A skin's colours by system-colour name ("ControlText", "Window", ...).</summary>
    public partial class SkinColors
    {
        public Color this[string name]
        {
            get { return Color.FromName(name); }
        }
    }

    public partial class SkinElement
    {
        public SkinElement(Skin owner)
        {
            this.Properties = new SkinProperties(owner);
        }

        public SkinBorder Border { get; } = new SkinBorder();

        public SkinProperties Properties { get; }
    }

    public partial class SkinBorder
    {
        public Color All { get; set; } = SystemColors.ControlDark;
    }

    public partial class SkinProperties
    {
        public SkinProperties(Skin owner)
        {
            this.Owner = owner;
        }

        public Skin Owner { get; }
    }
}
