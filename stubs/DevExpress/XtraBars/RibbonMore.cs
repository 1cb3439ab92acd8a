// A stand-in for DevExpress's DevExpress.XtraBars.Ribbon (application menu and galleries), written from this project's calls, not DevExpress's code.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonQuickAccessToolbarLocation
    {
        Default,
        Above,
        Below,
        Hidden
    }

    public enum GallerySizeMode
    {
        None,
        Vertical,
        Both
    }

    /// <summary>The menu the ribbon's application button drops down: its commands, one per line.</summary>
    public partial class ApplicationMenu : Component, ISupportInitialize
    {
        private readonly ContextMenuStrip menu = new ContextMenuStrip();

        public ApplicationMenu()
        {
            this.menu.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.ItemLinks = new BarItemLinkCollection(this.menu);
            this.menu.CreateControl();
        }

        public ApplicationMenu(IContainer container) : this()
        {
            container?.Add(this);
        }

        public BarItemLinkCollection ItemLinks { get; }
        public RibbonControl Ribbon { get; set; }
        public Control BottomPaneControlContainer { get; set; }
        public Control RightPaneControlContainer { get; set; }
        public int RightPaneWidth { get; set; }

        public void BeginInit() { }

        public void EndInit() { }

        /// <summary>Drops the menu down at a point on the screen.</summary>
        public void ShowPopup(Point screenPoint)
        {
            this.menu.Show(screenPoint);
        }
    }

    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);

    public class GalleryItemClickEventArgs : EventArgs
    {
        public GalleryItemClickEventArgs(GalleryItem item)
        {
            this.Item = item;
        }

        public GalleryItem Item { get; }
    }

    /// <summary>One entry of a gallery: a caption, a description and the value it stands for.</summary>
    public partial class GalleryItem
    {
        public GalleryItem() { }

        public GalleryItem(Image image, string caption, string description)
        {
            this.Image = image;
            this.Caption = caption;
            this.Description = description;
        }

        public Image Image { get; set; }
        public string Caption { get; set; }
        public string Description { get; set; }
        public object Tag { get; set; }
    }

    public partial class GalleryItemGroup
    {
        public string Caption { get; set; }
        public List<GalleryItem> Items { get; } = new List<GalleryItem>();
    }

    /// <summary>The look of a gallery's item captions and descriptions; kept, not drawn differently.</summary>
    public partial class GalleryAppearances
    {
        public DevExpress.Utils.AppearanceObject ItemCaption { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject ItemDescription { get; } = new DevExpress.Utils.AppearanceObject();
    }

    /// <summary>The groups of items a gallery drop-down lists.</summary>
    public partial class DropDownGallery
    {
        public GalleryAppearances Appearance { get; } = new GalleryAppearances();
        public List<GalleryItemGroup> Groups { get; } = new List<GalleryItemGroup>();
        public int ColumnCount { get; set; }
        public int RowCount { get; set; }
        public bool FixedHoverImageSize { get; set; }
        public bool FixedImageSize { get; set; }
        public bool ShowItemText { get; set; }
        public GallerySizeMode SizeMode { get; set; }
    }

    /// <summary>
    /// A drop-down list of gallery items under group captions; picking one raises GalleryItemClick with it.
    /// </summary>
    public partial class GalleryDropDown : Component, ISupportInitialize
    {
        public event GalleryItemClickEventHandler GalleryItemClick;

        public GalleryDropDown() { }

        public GalleryDropDown(IContainer container)
        {
            container?.Add(this);
        }

        public DropDownGallery Gallery { get; } = new DropDownGallery();
        public RibbonControl Ribbon { get; set; }
        public bool ShowCaption { get; set; }

        public void BeginInit() { }

        public void EndInit() { }

        /// <summary>Drops the list down at a point on the screen.</summary>
        public void ShowPopup(Point screenPoint)
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (GalleryItemGroup group in this.Gallery.Groups)
            {
                if (this.ShowCaption && !string.IsNullOrEmpty(group.Caption))
                {
                    menu.Items.Add(new ToolStripLabel(group.Caption) { Font = new Font(menu.Font, FontStyle.Bold) });
                }
                foreach (GalleryItem item in group.Items)
                {
                    GalleryItem picked = item;
                    ToolStripMenuItem entry = new ToolStripMenuItem(item.Caption, item.Image);
                    entry.ToolTipText = item.Description;
                    entry.Click += (sender, e) => this.GalleryItemClick?.Invoke(this, new GalleryItemClickEventArgs(picked));
                    menu.Items.Add(entry);
                }
            }
            menu.Show(screenPoint);
        }
    }
}
