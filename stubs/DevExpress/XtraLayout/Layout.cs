// A stand-in for DevExpress's DevExpress.XtraLayout, written from this project's calls, not DevExpress's code.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public struct Padding
    {
        public Padding(int left, int right, int top, int bottom)
        {
            this.Left = left;
            this.Right = right;
            this.Top = top;
            this.Bottom = bottom;
        }

        public int Left { get; }
        public int Right { get; }
        public int Top { get; }
        public int Bottom { get; }
    }

    public enum LayoutVisibility
    {
        Always,
        Never,
        OnlyInCustomization,
        OnlyInRuntime
    }
}

namespace DevExpress.Utils
{
    public enum Locations
    {
        Default,
        Left,
        Top,
        Right,
        Bottom
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType
    {
        Default,
        SupportHorzAlignment,
        Custom
    }

    public enum TextAlignModeItem
    {
        UseParentOptions,
        AutoSize,
        CustomSize
    }

    public partial class OptionsFocus
    {
        /// <summary>
        /// EnableAutoTabOrder is only stored in this stub. DevExpress's LayoutControl uses it to
        /// set the controls' tab order from the layout, and nothing here does that.
        /// </summary>
        public bool EnableAutoTabOrder { get; set; }
    }

    /// <summary>
    /// A panel whose Root group places the controls: each item puts its control (and its caption as a
    /// label) at the item's Location and Size, scaled as the form's font scaling scaled the panel.
    /// Items reaching the group's right or bottom edge grow with it. Placed again at each layout.
    /// </summary>
    public partial class LayoutControl : Panel, ISupportInitialize
    {
        private LayoutControlGroup root;
        private bool arranging;

        public LayoutControl()
        {
            this.Root = new LayoutControlGroup();
        }

        /// <summary>
        /// AllowCustomizationMenu is only stored in this stub, which has no customization menu. In
        /// DevExpress, this flag decides whether right-clicking the layout offers that menu.
        /// </summary>
        public bool AllowCustomizationMenu { get; set; }
        public OptionsFocus OptionsFocus { get; } = new OptionsFocus();

        public LayoutControlGroup Root
        {
            get { return this.root; }
            set
            {
                this.root = value;
                value.Owner = this;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            this.Arrange();
        }

        /// <summary>How much the form's scaling has scaled the designer's sizes, across and down.</summary>
        internal SizeF Scaled { get; private set; } = new SizeF(1, 1);

        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            base.ScaleControl(factor, specified);
            this.Scaled = new SizeF(this.Scaled.Width * factor.Width, this.Scaled.Height * factor.Height);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            this.Arrange();
        }

        /// <summary>Places every item's control, scaled, grown by what the panel has beyond the scaled root.</summary>
        internal void Arrange()
        {
            if (this.arranging) return;
            this.arranging = true;
            this.SuspendLayout();
            Size size = this.root.Size.IsEmpty ? this.ClientSize : this.root.Size;
            Size growth = new Size(this.ClientSize.Width - (int)Math.Round(size.Width * this.Scaled.Width), this.ClientSize.Height - (int)Math.Round(size.Height * this.Scaled.Height));
            this.root.Arrange(this, Point.Empty, size, this.root, growth);
            this.ResumeLayout(false);
            this.arranging = false;
        }
    }

    /// <summary>An area of a layout: its Location and Size are in its group's coordinates.</summary>
    public abstract partial class BaseLayoutItem : Component, ISupportInitialize
    {
        private LayoutVisibility visibility;

        public string Name { get; set; }
        public string Text { get; set; }
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public Utils.Padding Padding { get; set; } = new Utils.Padding(5, 5, 5, 5);
        /// <summary>
        /// Spacing is stored, but no Arrange method reads it, so only Padding insets an item's
        /// control here. DevExpress instead keeps Spacing as outer space around the item.
        /// </summary>
        public Utils.Padding Spacing { get; set; }
        public bool TextVisible { get; set; } = true;
        public Size TextSize { get; set; }
        public Locations TextLocation { get; set; }
        public int TextToControlDistance { get; set; } = 5;
        /// <summary>
        /// TextAlignMode is only stored. A caption's width here comes only from TextSize or the
        /// measured text, whereas DevExpress sizes and aligns captions across items according to
        /// this mode.
        /// </summary>
        public TextAlignModeItem TextAlignMode { get; set; }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public object Tag { get; set; }
        internal LayoutControl Owner { get; set; }

        public LayoutVisibility Visibility
        {
            get { return this.visibility; }
            set
            {
                this.visibility = value;
                this.ShowOrHide(this.Shown);
            }
        }

        internal bool Shown
        {
            get { return this.visibility != LayoutVisibility.Never && this.visibility != LayoutVisibility.OnlyInCustomization; }
        }

        /// <summary>Places the item; growth is how much its group has grown beyond the scaled designer size.</summary>
        internal abstract void Arrange(Control host, Point offset, Size groupSize, BaseLayoutItem tallest, Size growth);

        /// <summary>A designer rectangle scaled as the panel was, then moved or grown by growth as anchor says.</summary>
        internal Rectangle Fit(Rectangle r, AnchorStyles anchor, Size growth)
        {
            SizeF s = this.Owner == null ? new SizeF(1, 1) : this.Owner.Scaled;
            int left = (int)Math.Round(r.Left * s.Width), top = (int)Math.Round(r.Top * s.Height);
            int right = (int)Math.Round(r.Right * s.Width), bottom = (int)Math.Round(r.Bottom * s.Height);
            if ((anchor & AnchorStyles.Right) != 0)
            {
                right += growth.Width;
                if ((anchor & AnchorStyles.Left) == 0) left += growth.Width;
            }
            if ((anchor & AnchorStyles.Bottom) != 0)
            {
                bottom += growth.Height;
                if ((anchor & AnchorStyles.Top) == 0) top += growth.Height;
            }
            return Rectangle.FromLTRB(left, top, Math.Max(left + 1, right), Math.Max(top + 1, bottom));
        }

        /// <summary>How much an item anchored so grows, out of its group's growth.</summary>
        internal static Size Grown(AnchorStyles anchor, Size growth)
        {
            return new Size((anchor & (AnchorStyles.Left | AnchorStyles.Right)) == (AnchorStyles.Left | AnchorStyles.Right) ? growth.Width : 0,
                (anchor & (AnchorStyles.Top | AnchorStyles.Bottom)) == (AnchorStyles.Top | AnchorStyles.Bottom) ? growth.Height : 0);
        }

        internal virtual void ShowOrHide(bool shown)
        {
        }

        /// <summary>
        /// How an item follows its group's growth: across, an item reaching the right edge grows (or moves
        /// when its width is fixed); down, the tallest item without a fixed height grows with the items
        /// beside it, and the items below it move down.
        /// </summary>
        internal AnchorStyles AnchorIn(Size groupSize, BaseLayoutItem tallest)
        {
            AnchorStyles anchor = AnchorStyles.Top | AnchorStyles.Left;
            bool fixedWidth = this.SizeConstraintsType == SizeConstraintsType.Custom && this.MaxSize.Width > 0;
            if (this.Location.X + this.Size.Width >= groupSize.Width)
            {
                anchor = fixedWidth && this.Location.X > 0 ? AnchorStyles.Top | AnchorStyles.Right : anchor | AnchorStyles.Right;
            }
            if (tallest != null && this.Location.Y >= tallest.Location.Y + tallest.Size.Height)
            {
                anchor = (anchor & ~AnchorStyles.Top) | AnchorStyles.Bottom;
            }
            else if (tallest != null && this.Location.Y <= tallest.Location.Y && this.Location.Y + this.Size.Height >= tallest.Location.Y + tallest.Size.Height)
            {
                anchor |= AnchorStyles.Bottom;
            }
            return anchor;
        }

        /// <summary>The tallest of the items whose height may change.</summary>
        internal static BaseLayoutItem Tallest(IEnumerable<BaseLayoutItem> items)
        {
            return items.Where(i => !(i.SizeConstraintsType == SizeConstraintsType.Custom && i.MaxSize.Height > 0))
                .OrderByDescending(i => i.Size.Height).FirstOrDefault();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>Holds one control, with its caption before or above it.</summary>
    public partial class LayoutControlItem : BaseLayoutItem
    {
        private Label label;

        public Control Control { get; set; }

        internal override void Arrange(Control host, Point offset, Size groupSize, BaseLayoutItem tallest, Size growth)
        {
            if (this.Control == null) return;
            Rectangle area = new Rectangle(offset.X + this.Location.X + this.Padding.Left, offset.Y + this.Location.Y + this.Padding.Top,
                this.Size.Width - this.Padding.Left - this.Padding.Right, this.Size.Height - this.Padding.Top - this.Padding.Bottom);
            AnchorStyles anchor = this.AnchorIn(groupSize, tallest);
            if (this.TextVisible && !string.IsNullOrEmpty(this.Text))
            {
                if (this.label == null)
                {
                    // In this stub the caption becomes a child Label of the host, so the host's
                    // Controls gains extra labels. DevExpress's LayoutControl paints item captions
                    // itself and adds no label controls.
                    this.label = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft };
                    host.Controls.Add(this.label);
                }
                this.label.Text = this.Text;
                this.label.Font = this.AppearanceItemCaption.Font ?? host.Font;
                int width = this.TextSize.Width > 0 ? this.TextSize.Width : TextRenderer.MeasureText(this.Text, this.label.Font).Width;
                if (this.TextLocation == Locations.Top)
                {
                    this.label.Bounds = this.Fit(new Rectangle(area.X, area.Y, area.Width, 16), Beside(anchor, false), growth);
                    area = new Rectangle(area.X, area.Y + 16 + this.TextToControlDistance, area.Width, Math.Max(1, area.Height - 16 - this.TextToControlDistance));
                }
                else
                {
                    this.label.Bounds = this.Fit(new Rectangle(area.X, area.Y, width, Math.Min(area.Height, 20)), Beside(anchor, true), growth);
                    area = new Rectangle(area.X + width + this.TextToControlDistance, area.Y, Math.Max(1, area.Width - width - this.TextToControlDistance), area.Height);
                }
                this.label.Visible = this.Shown;
            }
            if (this.Control.Parent != host)
            {
                host.Controls.Add(this.Control);
            }
            this.Control.Bounds = this.Fit(area, anchor, growth);
            this.Control.Visible = this.Shown;
        }

        /// <summary>A caption moves with its control but does not grow down (nor across when before it).</summary>
        private static AnchorStyles Beside(AnchorStyles anchor, bool before)
        {
            if ((anchor & AnchorStyles.Top) != 0) anchor &= ~AnchorStyles.Bottom;
            if (before && (anchor & AnchorStyles.Left) != 0) anchor &= ~AnchorStyles.Right;
            return anchor;
        }

        internal override void ShowOrHide(bool shown)
        {
            if (this.label != null) this.label.Visible = shown;
            if (this.Control != null) this.Control.Visible = shown;
        }
    }

    public partial class EmptySpaceItem : BaseLayoutItem
    {
        internal override void Arrange(Control host, Point offset, Size groupSize, BaseLayoutItem tallest, Size growth)
        {
        }
    }

    /// <summary>A group of items; with borders and a caption it shows as a group box around them.</summary>
    public partial class LayoutControlGroup : BaseLayoutItem
    {
        private GroupBox box;

        public LayoutControlGroup()
        {
            this.Items = new LayoutItemCollection();
        }

        public LayoutItemCollection Items { get; }
        public bool GroupBordersVisible { get; set; } = true;
        public LayoutType DefaultLayoutType { get; set; }

        internal override void Arrange(Control host, Point offset, Size groupSize, BaseLayoutItem tallest, Size growth)
        {
            Control inner = host;
            AnchorStyles anchor = this.AnchorIn(groupSize, tallest);
            Point origin = new Point(offset.X + this.Location.X, offset.Y + this.Location.Y);
            if (this.GroupBordersVisible && this.TextVisible && this.Owner != null && this != this.Owner.Root)
            {
                if (this.box == null)
                {
                    this.box = new GroupBox();
                    host.Controls.Add(this.box);
                }
                this.box.Text = this.Text;
                this.box.Bounds = this.Fit(new Rectangle(origin, this.Size), anchor, growth);
                this.box.Visible = this.Shown;
                inner = this.box;
                // The items' places are inside the group's borders and below its caption.
                origin = new Point(3, 21);
            }
            BaseLayoutItem tallestItem = Tallest(this.Items);
            foreach (BaseLayoutItem item in this.Items)
            {
                item.Owner = this.Owner;
                item.Arrange(inner, origin, this.Size, tallestItem, this == this.Owner.Root ? growth : Grown(anchor, growth));
            }
        }

        internal override void ShowOrHide(bool shown)
        {
            if (this.box != null) this.box.Visible = shown;
            foreach (BaseLayoutItem item in this.Items)
            {
                item.ShowOrHide(shown && item.Shown);
            }
        }
    }

    public enum LayoutType
    {
        Horizontal,
        Vertical
    }

    /// <summary>Groups shown as the pages of a tab control.</summary>
    public partial class TabbedControlGroup : BaseLayoutItem
    {
        private TabControl tabs;
        private int selectedIndex;

        public TabbedControlGroup()
        {
            this.TabPages = new LayoutItemCollection();
        }

        /// <summary>The pages: each a LayoutControlGroup.</summary>
        public LayoutItemCollection TabPages { get; }

        public int SelectedTabPageIndex
        {
            get { return this.tabs == null ? this.selectedIndex : this.tabs.SelectedIndex; }
            set
            {
                this.selectedIndex = value;
                if (this.tabs != null && value < this.tabs.TabCount) this.tabs.SelectedIndex = value;
            }
        }

        public LayoutControlGroup SelectedTabPage
        {
            get { return this.SelectedTabPageIndex >= 0 && this.SelectedTabPageIndex < this.TabPages.Count ? (LayoutControlGroup)this.TabPages[this.SelectedTabPageIndex] : null; }
            set { this.SelectedTabPageIndex = this.TabPages.IndexOf(value); }
        }

        internal override void Arrange(Control host, Point offset, Size groupSize, BaseLayoutItem tallest, Size growth)
        {
            AnchorStyles anchor = this.AnchorIn(groupSize, tallest);
            if (this.tabs == null)
            {
                this.tabs = new TabControl();
                host.Controls.Add(this.tabs);
            }
            this.tabs.Bounds = this.Fit(new Rectangle(offset.X + this.Location.X, offset.Y + this.Location.Y, this.Size.Width, this.Size.Height), anchor, growth);
            this.tabs.Visible = this.Shown;
            while (this.tabs.TabPages.Count < this.TabPages.Count)
            {
                this.tabs.TabPages.Add(new TabPage());
            }
            for (int i = 0; i < this.TabPages.Count; i++)
            {
                LayoutControlGroup page = (LayoutControlGroup)this.TabPages[i];
                page.Owner = this.Owner;
                this.tabs.TabPages[i].Text = page.Text;
                BaseLayoutItem tallestItem = Tallest(page.Items);
                foreach (BaseLayoutItem item in page.Items)
                {
                    item.Owner = this.Owner;
                    item.Arrange(this.tabs.TabPages[i], new Point(-page.Location.X, -page.Location.Y), page.Size, tallestItem, Grown(anchor, growth));
                }
            }
            if (this.selectedIndex < this.tabs.TabCount) this.tabs.SelectedIndex = this.selectedIndex;
        }
    }

    public partial class LayoutItemCollection : List<BaseLayoutItem>
    {
    }
}
