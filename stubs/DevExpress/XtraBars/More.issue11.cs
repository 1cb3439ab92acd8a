// A stand-in for DevExpress's DevExpress.XtraBars and DevExpress.XtraBars.Ribbon (drop-down buttons, tooltips, the ribbon's application button and quick access toolbar), written from this project's calls, not DevExpress's code.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;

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
    /// style button that is not ActAsDropDown keeps its click and shows the menu on a right click.
    /// Its SuperTip is the tooltip of its views.
    /// </summary>
    public partial class BarButtonItem
    {
        private readonly HashSet<ToolStripItem> hooked = new HashSet<ToolStripItem>();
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
            if (this.hooked.Add(view))
            {
                view.MouseUp += (sender, e) =>
                {
                    if (e.Button == MouseButtons.Right && this.ButtonStyle == BarButtonStyle.DropDown && this.DropDownControl != null && this.Enabled)
                    {
                        this.DropDownControl.ShowPopup(Cursor.Position);
                    }
                };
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
