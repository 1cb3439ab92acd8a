// A stand-in for DevExpress's DevExpress.Utils (super tooltips, tooltip items and controller), written from this project's calls, not DevExpress's code.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>A tooltip of text lines: a title line and body lines, in the order they were added.</summary>
    public class SuperToolTip
    {
        readonly ToolTipItemCollection items = new ToolTipItemCollection();

        public ToolTipItemCollection Items { get { return this.items; } }

        public override string ToString()
        {
            return string.Join(Environment.NewLine, this.items.ToArray());
        }
    }

    public class ToolTipItemCollection : List<string>
    {
        public void AddTitle(string text)
        {
            this.Add(text);
        }
    }
}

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

namespace DevExpress.Utils
{
    /// <summary>Shows a control's SuperToolTip as a plain tooltip; a null tip removes it.</summary>
    public partial class ToolTipController : Component
    {
        private readonly ToolTip toolTip = new ToolTip();

        public ToolTipController()
        {
        }

        public ToolTipController(IContainer container)
        {
            container?.Add(this);
        }

        public int AutoPopDelay
        {
            get { return this.toolTip.AutoPopDelay; }
            set { this.toolTip.AutoPopDelay = value; }
        }

        public void SetSuperTip(Control control, SuperToolTip superTip)
        {
            this.toolTip.SetToolTip(control, superTip == null ? null : superTip.ToString());
        }
    }
}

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
