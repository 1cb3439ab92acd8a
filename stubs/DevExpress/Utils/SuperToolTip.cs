// Stand-in for DevExpress's DevExpress.Utils.SuperToolTip, written from this project's calls, not DevExpress's code.
using System;
using System.Collections.Generic;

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
