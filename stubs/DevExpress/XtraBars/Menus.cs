// A stand-in for DevExpress's DevExpress.XtraBars (menus), written from this project's calls, not DevExpress's code.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    public abstract partial class BarItem
    {
        public Image Glyph { get; set; }
        public Image LargeGlyph { get; set; }
        public object Tag { get; set; }
        public BarShortcut ItemShortcut { get; set; }
        public BarManager Manager { get; set; }

        /// <summary>The item as an entry of a context menu, built afresh each time the menu opens.</summary>
        internal virtual ToolStripItem CreateMenuItem()
        {
            ToolStripMenuItem entry = new ToolStripMenuItem(this.Caption, this.Glyph);
            entry.Enabled = this.Enabled;
            entry.Tag = this;
            if (this.ItemShortcut != null) entry.ShortcutKeys = this.ItemShortcut.Key;
            entry.Click += (sender, e) => this.PerformClick();
            return entry;
        }
    }

    public partial class BarButtonItem
    {
        public BarButtonItem()
        {
        }

        public BarButtonItem(BarManager manager, string caption)
        {
            this.Manager = manager;
            this.Caption = caption;
        }
    }

    /// <summary>A key combination that runs an item.</summary>
    public partial class BarShortcut
    {
        public BarShortcut(Keys key)
        {
            this.Key = key;
        }

        public Keys Key { get; }
    }

    /// <summary>An item and whether a separator goes before it, as a menu lists it.</summary>
    public partial class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item)
            : this(item, false)
        {
        }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            this.Item = item;
            this.BeginGroup = beginGroup;
        }

        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    /// <summary>The items of a menu or submenu, in order.</summary>
    public partial class BarItemLinks
    {
        internal readonly List<LinkPersistInfo> Links = new List<LinkPersistInfo>();

        public int Count
        {
            get { return this.Links.Count; }
        }

        public void Add(BarItem item)
        {
            this.Links.Add(new LinkPersistInfo(item));
        }

        public void Add(BarItem item, bool beginGroup)
        {
            this.Links.Add(new LinkPersistInfo(item, beginGroup));
        }

        public void Insert(int index, BarItem item)
        {
            this.Links.Insert(index, new LinkPersistInfo(item));
        }

        public void Clear()
        {
            this.Links.Clear();
        }

        public void AddRange(IEnumerable<LinkPersistInfo> links)
        {
            this.Links.AddRange(links);
        }

        /// <summary>Fills a menu with an entry per link, a separator before each group.</summary>
        internal void FillMenu(ToolStripItemCollection entries)
        {
            foreach (LinkPersistInfo link in this.Links)
            {
                if (link.BeginGroup && entries.Count > 0)
                {
                    entries.Add(new ToolStripSeparator());
                }
                entries.Add(link.Item.CreateMenuItem());
            }
        }
    }

    /// <summary>A submenu: its links open from its entry.</summary>
    public partial class BarSubItem : BarItem
    {
        public BarSubItem()
        {
            this.ItemLinks = new BarItemLinks();
        }

        public BarItemLinks ItemLinks { get; }

        public BarItemLinks LinksPersistInfo
        {
            get { return this.ItemLinks; }
        }

        public void AddItem(BarItem item)
        {
            this.ItemLinks.Add(item);
        }

        public void ClearLinks()
        {
            this.ItemLinks.Clear();
        }

        protected override ToolStripItem CreateViewCore()
        {
            ToolStripDropDownButton button = new ToolStripDropDownButton();
            button.DropDownOpening += (sender, e) =>
            {
                button.DropDownItems.Clear();
                this.ItemLinks.FillMenu(button.DropDownItems);
            };
            button.DropDownItems.Add(new ToolStripSeparator());
            return button;
        }

        internal override ToolStripItem CreateMenuItem()
        {
            ToolStripMenuItem entry = new ToolStripMenuItem(this.Caption, this.Glyph);
            entry.Enabled = this.Enabled;
            this.ItemLinks.FillMenu(entry.DropDownItems);
            return entry;
        }
    }

    /// <summary>A group of links shown in place of the item.</summary>
    public partial class BarLinkContainerItem : BarSubItem
    {
    }

    /// <summary>An item with a check mark; a click toggles Checked before ItemClick is raised.</summary>
    public partial class BarCheckItem : BarItem
    {
        private bool isChecked;

        public event ItemClickEventHandler CheckedChanged;

        public bool Checked
        {
            get { return this.isChecked; }
            set
            {
                if (this.isChecked == value) return;
                this.isChecked = value;
                foreach (ToolStripItem view in this.Views)
                {
                    ((ToolStripButton)view).Checked = value;
                }
                this.CheckedChanged?.Invoke(this, new ItemClickEventArgs(this));
            }
        }

        protected override ToolStripItem CreateViewCore()
        {
            ToolStripButton button = new ToolStripButton { CheckOnClick = false, Checked = this.isChecked };
            button.Click += (sender, e) => this.Toggle();
            return button;
        }

        internal override ToolStripItem CreateMenuItem()
        {
            ToolStripMenuItem entry = new ToolStripMenuItem(this.Caption, this.Glyph) { Checked = this.isChecked, Enabled = this.Enabled };
            entry.Click += (sender, e) => this.Toggle();
            return entry;
        }

        private void Toggle()
        {
            if (!this.Enabled) return;
            this.Checked = !this.isChecked;
            this.PerformClick();
        }
    }

    /// <summary>Holds a form's bar items; its dock controls take no room.</summary>
    public partial class BarManager : Component, ISupportInitialize
    {
        public BarManager()
        {
        }

        public BarManager(IContainer container)
        {
            container?.Add(this);
        }

        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public List<BarItem> Items { get; } = new List<BarItem>();
        /// <summary>
        /// Stored but never read in this stub. DevExpress's BarManager places its bars and their
        /// dock controls on this form.
        /// </summary>
        public Control Form { get; set; }
        public object DockManager { get; set; }
        public int MaxItemId { get; set; }

        /// <summary>
        /// Empty in this stub, as is EndInit. DevExpress's BarManager defers its setup until
        /// EndInit while the designer code configures it.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>An edge of the form where bars would dock; the stand-in's bars live elsewhere, so it is empty.</summary>
    public partial class BarDockControl : Control
    {
        public BarDockControl()
        {
            this.Size = Size.Empty;
            this.Visible = false;
        }
    }

    /// <summary>A context menu of bar items, shown at a screen point.</summary>
    public partial class PopupMenu : Component, ISupportInitialize
    {
        private ContextMenuStrip strip;

        public event CancelEventHandler BeforePopup;

        public PopupMenu()
        {
            this.ItemLinks = new BarItemLinks();
        }

        public PopupMenu(IContainer container)
            : this()
        {
            container?.Add(this);
        }

        public string Name { get; set; }
        public BarManager Manager { get; set; }
        public RibbonControl Ribbon { get; set; }
        public BarItemLinks ItemLinks { get; }

        public BarItemLinks LinksPersistInfo
        {
            get { return this.ItemLinks; }
        }

        public void ClearLinks()
        {
            this.ItemLinks.Clear();
        }

        /// <summary>Raises BeforePopup, then (unless cancelled) shows the links as a context menu.</summary>
        public void ShowPopup(Point screenPoint)
        {
            CancelEventArgs e = new CancelEventArgs();
            this.BeforePopup?.Invoke(this, e);
            if (e.Cancel) return;
            this.strip?.Dispose();
            this.strip = new ContextMenuStrip();
            this.ItemLinks.FillMenu(this.strip.Items);
            this.strip.Show(screenPoint);
        }

        public void HidePopup()
        {
            this.strip?.Close();
        }

        /// <summary>
        /// Empty here, as is EndInit. The menu needs no setup step because its entries are built
        /// afresh in ShowPopup.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
