// A stand-in for DevExpress's DevExpress.XtraBars.Ribbon (application menu, galleries, quick access toolbar, ribbon parts), written from this project's calls, not DevExpress's code.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;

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
        public GalleryItemAppearance ItemCaption { get; } = new GalleryItemAppearance();
        public GalleryItemAppearance ItemDescription { get; } = new GalleryItemAppearance();
    }

    public partial class GalleryItemAppearance
    {
        public Font Font { get; set; }
        public GalleryAppearanceOptions Options { get; } = new GalleryAppearanceOptions();
        public GalleryTextOptions TextOptions { get; } = new GalleryTextOptions();
    }

    public partial class GalleryAppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public partial class GalleryTextOptions
    {
        public DevExpress.Utils.HorzAlignment HAlignment { get; set; }
        public DevExpress.Utils.VertAlignment VAlignment { get; set; }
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
        public string Name { get; set; }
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

namespace DevExpress.XtraBars
{
    public enum BarButtonStyle
    {
        Default,
        Check,
        DropDown
    }

    /// <summary>
    /// A button may drop down a menu: with ActAsDropDown a click shows DropDownControl; a drop-down
    /// style button that is not ActAsDropDown is split: its arrow shows the menu, the rest keeps its click.
    /// Its SuperTip is the tooltip of its views.
    /// </summary>
    public partial class BarButtonItem
    {
        private bool actAsDropDown;

        public bool ActAsDropDown
        {
            get { return this.actAsDropDown; }
            set
            {
                if (value && !this.actAsDropDown)
                {
                    this.ItemClick += (sender, e) => this.DropDownControl?.ShowPopup(Cursor.Position);
                }
                this.actAsDropDown = value;
            }
        }

        public BarButtonStyle ButtonStyle { get; set; }
        public PopupMenu DropDownControl { get; set; }
        public RibbonItemStyles RibbonStyle { get; set; }
        public SuperToolTip SuperTip { get; set; }

        protected override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            if (this.SuperTip != null)
            {
                view.ToolTipText = this.SuperTip.ToString();
            }
        }
    }

    public partial class BarStaticItem
    {
        public StringAlignment TextAlignment { get; set; }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonItemStyles
    {
        Default,
        Large,
        SmallWithText,
        SmallWithoutText
    }

    /// <summary>The commands of the quick access toolbar; shown on the ribbon's header strip.</summary>
    public partial class RibbonQuickAccessToolbar
    {
        public RibbonQuickAccessToolbar(ToolStrip strip)
        {
            this.ItemLinks = new BarItemLinkCollection(strip);
        }

        public BarItemLinkCollection ItemLinks { get; }
    }

    /// <summary>
    /// The application button (first on the header strip) drops down ApplicationButtonDropDownControl;
    /// the document caption goes before the application caption in the form's title.
    /// </summary>
    public partial class RibbonControl
    {
        private ToolStripButton applicationButton;
        private ApplicationMenu applicationMenu;
        private string applicationDocumentCaption;
        private RibbonQuickAccessToolbar toolbar;

        public Image ApplicationIcon { get; set; }
        public string ApplicationButtonKeyTip { get; set; }
        public RibbonStatusBar StatusBar { get; set; }

        public RibbonQuickAccessToolbar Toolbar
        {
            get { return this.toolbar ?? (this.toolbar = new RibbonQuickAccessToolbar(this.headerStrip)); }
        }

        public ApplicationMenu ApplicationButtonDropDownControl
        {
            get { return this.applicationMenu; }
            set
            {
                this.applicationMenu = value;
                if (this.applicationButton == null)
                {
                    this.applicationButton = new ToolStripButton("Menu");
                    this.applicationButton.Click += (sender, e) => this.applicationMenu?.ShowPopup(Cursor.Position);
                    this.headerStrip.Items.Insert(0, this.applicationButton);
                }
            }
        }

        public string ApplicationDocumentCaption
        {
            get { return this.applicationDocumentCaption; }
            set
            {
                this.applicationDocumentCaption = value;
                Form form = this.FindForm();
                if (form != null)
                {
                    form.Text = string.IsNullOrEmpty(value) ? this.ApplicationCaption : value + " - " + this.ApplicationCaption;
                }
            }
        }

        public RibbonPage SelectedPage
        {
            get { return this.pagesTabs.SelectedTab as RibbonPage; }
            set { this.pagesTabs.SelectedTab = value; }
        }
    }

    public partial class RibbonPage
    {
        public string KeyTip { get; set; }
    }

    public partial class RibbonPageGroup
    {
        public string KeyTip { get; set; }
    }

    public partial class ApplicationMenu
    {
        public string Name { get; set; }
    }

    /// <summary>The form's text options; kept, the form draws its title itself.</summary>
    public partial class RibbonFormAppearance
    {
        public RibbonFormAppearanceOptions Options { get; } = new RibbonFormAppearanceOptions();
        public RibbonFormTextOptions TextOptions { get; } = new RibbonFormTextOptions();
    }

    public partial class RibbonFormAppearanceOptions
    {
        public bool UseTextOptions { get; set; }
    }

    public partial class RibbonFormTextOptions
    {
        public WordWrap WordWrap { get; set; }
    }

    public partial class RibbonForm
    {
        public RibbonFormAppearance Appearance { get; } = new RibbonFormAppearance();
    }
}
