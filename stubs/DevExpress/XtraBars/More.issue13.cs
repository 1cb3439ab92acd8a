// A stand-in for DevExpress's DevExpress.XtraBars (check buttons, item visibility and placement, editor sizes) and DevExpress.XtraBars.Ribbon (page change), written from this project's calls, not DevExpress's code.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility
    {
        Always,
        Never,
        OnlyInCustomizing,
        OnlyInRuntime
    }

    public enum BarItemLinkAlignment
    {
        Default,
        Left,
        Right
    }

    /// <summary>An item may be hidden (Visibility Never) and placed at the right end of its bar.</summary>
    public abstract partial class BarItem
    {
        private BarItemVisibility visibility = BarItemVisibility.Always;
        private BarItemLinkAlignment alignment = BarItemLinkAlignment.Default;

        public BarItemVisibility Visibility
        {
            get { return this.visibility; }
            set
            {
                this.visibility = value;
                foreach (ToolStripItem view in this.Views)
                {
                    this.ShowPlacement(view);
                }
            }
        }

        public BarItemLinkAlignment Alignment
        {
            get { return this.alignment; }
            set
            {
                this.alignment = value;
                foreach (ToolStripItem view in this.Views)
                {
                    this.ShowPlacement(view);
                }
            }
        }

        protected void ShowPlacement(ToolStripItem view)
        {
            view.Visible = this.visibility != BarItemVisibility.Never;
            view.Alignment = this.alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
        }
    }

    /// <summary>
    /// A check-style button (ButtonStyle Check) is pressed or released by each click of its views once
    /// Down has been set: its views then check on click, before the ItemClick handlers run. Down is
    /// its state, shown checked on its views; DownChanged follows each change.
    /// </summary>
    public partial class BarButtonItem
    {
        private readonly HashSet<ToolStripButton> checkViews = new HashSet<ToolStripButton>();
        private bool down;

        public event ItemClickEventHandler DownChanged;

        public bool Down
        {
            get { return this.down; }
            set
            {
                bool changed = this.down != value;
                this.down = value;
                foreach (ToolStripItem view in this.Views)
                {
                    ToolStripButton button = view as ToolStripButton;
                    if (button == null) continue;
                    button.CheckOnClick = this.ButtonStyle == BarButtonStyle.Check;
                    button.Checked = value;
                    if (this.checkViews.Add(button))
                    {
                        button.CheckedChanged += (sender, e) =>
                        {
                            if (button.Checked == this.down) return;
                            this.down = button.Checked;
                            this.DownChanged?.Invoke(this, new ItemClickEventArgs(this));
                        };
                    }
                }
                if (changed)
                {
                    this.DownChanged?.Invoke(this, new ItemClickEventArgs(this));
                }
            }
        }
    }

    public partial class BarStaticItem
    {
        public SuperToolTip SuperTip { get; set; }

        protected override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            this.ShowPlacement(view);
        }
    }

    public partial class BarSubItem
    {
        public SuperToolTip SuperTip { get; set; }
    }

    public partial class BarEditItem
    {
        public int EditHeight { get; set; }
        public bool AutoHideEdit { get; set; }

        /// <summary>Shows the item's caption and value again on every view.</summary>
        public void Refresh()
        {
            this.Caption = this.Caption;
        }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public partial class RibbonControl
    {
        public bool TransparentEditors { get; set; }
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }

        /// <summary>Raised when another page is shown.</summary>
        public event EventHandler SelectedPageChanged
        {
            add { this.pagesTabs.SelectedIndexChanged += value; }
            remove { this.pagesTabs.SelectedIndexChanged -= value; }
        }
    }
}

namespace DevExpress.XtraBars
{
    /// <summary>A button shown large; here as any bar button.</summary>
    public partial class BarLargeButtonItem : BarButtonItem
    {
    }
}
