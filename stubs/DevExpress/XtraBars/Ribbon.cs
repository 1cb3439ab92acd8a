// A stand-in for DevExpress's DevExpress.XtraBars.Ribbon, written from this project's calls, not DevExpress's code.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    public partial class RibbonForm : XtraForm
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
    }

    /// <summary>
    /// The ribbon: a tab per page, each page rows of captioned groups of commands (a group that does not
    /// fit the width stands in the next row, and the ribbon grows to show every row), and a strip at
    /// the top right for the page-header items.
    /// </summary>
    public partial class RibbonControl : UserControl
    {
        private readonly TabControl pagesTabs = new TabControl();
        private readonly ToolStrip headerStrip = new ToolStrip();
        private bool fitting;

        public RibbonControl()
        {
            this.Dock = DockStyle.Top;
            this.Height = 118;
            this.pagesTabs.Dock = DockStyle.Fill;
            this.headerStrip.Dock = DockStyle.None;
            this.headerStrip.GripStyle = ToolStripGripStyle.Hidden;
            this.headerStrip.AutoSize = true;
            this.headerStrip.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.Controls.Add(this.headerStrip);
            this.Controls.Add(this.pagesTabs);
            this.headerStrip.BringToFront();
            this.Pages = new RibbonPageCollection(this.pagesTabs);
            this.PageHeaderItemLinks = new BarItemLinkCollection(this.headerStrip);
            this.headerStrip.SizeChanged += (sender, e) => this.PlaceHeaderStrip();
            this.SizeChanged += (sender, e) => this.PlaceHeaderStrip();
            this.SizeChanged += (sender, e) => this.FitHeightLater();
            this.HandleCreated += (sender, e) =>
            {
                // A fit waiting on a handle that is gone is not run.
                this.fitting = false;
                this.FitHeightLater();
            };
        }

        public RibbonPageCollection Pages { get; }
        public BarItemLinkCollection PageHeaderItemLinks { get; }
        public List<BarItem> Items { get; } = new List<BarItem>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public string ApplicationCaption { get; set; }
        public int MaxItemId { get; set; }

        private void PlaceHeaderStrip()
        {
            this.headerStrip.Location = new Point(this.Width - this.headerStrip.Width - 2, 0);
        }

        /// <summary>
        /// Fits the height once the layout under way is done (a height set while the ribbon is being sized
        /// leaves its pages at their old size).
        /// </summary>
        internal void FitHeightLater()
        {
            if (this.IsHandleCreated && !this.fitting)
            {
                this.fitting = true;
                this.BeginInvoke(new MethodInvoker(this.FitHeight));
            }
        }

        /// <summary>As high as the tabs and the rows of the page with the most rows (kept while no page has a group).</summary>
        private void FitHeight()
        {
            this.fitting = false;
            if (this.IsDisposed) return;
            int rows = 0;
            foreach (RibbonPage page in this.pagesTabs.TabPages)
            {
                rows = Math.Max(rows, page.RowsHeight(this.pagesTabs.DisplayRectangle.Width));
            }
            if (rows > 0) this.Height = rows + this.pagesTabs.Height - this.pagesTabs.DisplayRectangle.Height;
        }
    }

    public partial class RibbonPageCollection
    {
        private readonly TabControl tabs;

        public RibbonPageCollection(TabControl tabs)
        {
            this.tabs = tabs;
        }

        public void AddRange(RibbonPage[] pages)
        {
            this.tabs.TabPages.AddRange(pages);
        }
    }

    public partial class RibbonPage : TabPage
    {
        private readonly FlowLayoutPanel groupsPanel = new FlowLayoutPanel();

        public RibbonPage()
        {
            this.groupsPanel.Dock = DockStyle.Fill;
            this.groupsPanel.WrapContents = true;
            this.groupsPanel.Layout += (sender, e) => (this.Parent?.Parent as RibbonControl)?.FitHeightLater();
            this.Controls.Add(this.groupsPanel);
            this.Groups = new RibbonPageGroupCollection(this.groupsPanel);
        }

        public RibbonPageGroupCollection Groups { get; }

        /// <summary>The height of the groups placed in rows of the width, as the page's panel places them.</summary>
        internal int RowsHeight(int width)
        {
            int x = 0, y = 0, row = 0;
            if (this.groupsPanel.Controls.Count == 0) return 0;
            foreach (Control group in this.groupsPanel.Controls)
            {
                int w = group.Width + group.Margin.Horizontal;
                if (x > 0 && x + w > width)
                {
                    y += row;
                    x = row = 0;
                }
                x += w;
                row = Math.Max(row, group.Height + group.Margin.Vertical);
            }
            return y + row + this.groupsPanel.Padding.Vertical;
        }
    }

    public partial class RibbonPageGroupCollection
    {
        private readonly FlowLayoutPanel panel;

        public RibbonPageGroupCollection(FlowLayoutPanel panel)
        {
            this.panel = panel;
        }

        public void AddRange(RibbonPageGroup[] groups)
        {
            this.panel.Controls.AddRange(groups);
        }
    }

    /// <summary>A captioned box holding its commands on a strip.</summary>
    public partial class RibbonPageGroup : GroupBox
    {
        private readonly ToolStrip strip = new ToolStrip();

        public RibbonPageGroup()
        {
            this.strip.Dock = DockStyle.Fill;
            this.strip.GripStyle = ToolStripGripStyle.Hidden;
            this.strip.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.strip.ImageScalingSize = new Size(32, 32);
            this.Controls.Add(this.strip);
            this.AutoSize = false;
            this.Height = 80;
            this.ItemLinks = new BarItemLinkCollection(this.strip);
            this.strip.Layout += (sender, e) => this.FitItems();
        }

        /// <summary>
        /// As wide as its items, measured again each time they are laid out (an item added, a caption or a
        /// picture changed); a long group of editors stands in two rows, as a ribbon stacks its editors.
        /// </summary>
        private void FitItems()
        {
            int width = 0;
            int editors = 0;
            foreach (ToolStripItem item in this.strip.Items)
            {
                if (!item.Available) continue;
                width += item.GetPreferredSize(Size.Empty).Width + item.Margin.Horizontal;
                if (item is ToolStripControlHost) editors++;
            }
            if (editors > 2 && width > 500)
            {
                this.strip.LayoutStyle = ToolStripLayoutStyle.Flow;
                width = width / 2 + 100;
            }
            this.Width = width + 12;
        }

        public BarItemLinkCollection ItemLinks { get; }
        public bool ShowCaptionButton { get; set; }
    }

    public partial class RibbonStatusBar : StatusStrip
    {
        public RibbonStatusBar()
        {
            this.ItemLinks = new BarItemLinkCollection(this);
        }

        public BarItemLinkCollection ItemLinks { get; }
        public RibbonControl Ribbon { get; set; }
    }
}
