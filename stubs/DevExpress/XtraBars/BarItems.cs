// A stand-in for DevExpress's DevExpress.XtraBars (bar items), written from this project's calls, not DevExpress's code.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public partial class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item)
        {
            this.Item = item;
        }

        public BarItem Item { get; }
    }

    /// <summary>
    /// A command shown in ribbon groups and bars. Each place it is linked to gets its own ToolStrip item,
    /// which follows the item's Caption and Enabled.
    /// </summary>
    public abstract partial class BarItem : Component
    {
        private readonly List<ToolStripItem> views = new List<ToolStripItem>();
        private string caption = "";
        private bool enabled = true;

        public event ItemClickEventHandler ItemClick;

        public string Name { get; set; }
        public int Id { get; set; }
        public string Description { get; set; }

        public string Caption
        {
            get { return this.caption; }
            set { this.caption = value; this.UpdateViews(); }
        }

        public bool Enabled
        {
            get { return this.enabled; }
            set { this.enabled = value; this.UpdateViews(); }
        }

        /// <summary>Raises ItemClick as a click on the item does; nothing happens while it is disabled.</summary>
        public void PerformClick()
        {
            if (this.enabled)
            {
                this.ItemClick?.Invoke(this, new ItemClickEventArgs(this));
            }
        }

        internal ToolStripItem CreateView()
        {
            ToolStripItem view = this.CreateViewCore();
            view.Tag = this;
            this.views.Add(view);
            this.UpdateView(view);
            return view;
        }

        protected abstract ToolStripItem CreateViewCore();

        protected virtual void UpdateView(ToolStripItem view)
        {
            view.Text = this.caption;
            view.Enabled = this.enabled;
            view.ToolTipText = this.Description;
        }

        protected IEnumerable<ToolStripItem> Views
        {
            get { return this.views; }
        }

        private void UpdateViews()
        {
            foreach (ToolStripItem view in this.views)
            {
                this.UpdateView(view);
            }
        }
    }

    public partial class BarButtonItem : BarItem
    {
        protected override ToolStripItem CreateViewCore()
        {
            if (this.ButtonStyle == BarButtonStyle.DropDown && !this.ActAsDropDown)
            {
                ToolStripSplitButton split = new ToolStripSplitButton { TextImageRelation = TextImageRelation.ImageAboveText };
                split.ButtonClick += (sender, e) => this.PerformClick();
                split.DropDownOpening += (sender, e) => this.DropDownControl?.ShowPopup(split.Owner.PointToScreen(new Point(split.Bounds.Left, split.Bounds.Bottom)));
                return split;
            }
            ToolStripButton button = new ToolStripButton();
            button.TextImageRelation = TextImageRelation.ImageAboveText;
            button.Click += (sender, e) => this.PerformClick();
            return button;
        }
    }

    public partial class BarStaticItem : BarItem
    {
        protected override ToolStripItem CreateViewCore()
        {
            return new ToolStripLabel();
        }
    }

    /// <summary>
    /// An editor on a bar. With a RepositoryItemComboBox as Edit it is a drop-down of the combo's
    /// items; picking one sets EditValue and raises EditValueChanged.
    /// </summary>
    public partial class BarEditItem : BarItem
    {
        private object editValue;
        private bool showingText;

        public event EventHandler EditValueChanged;

        public RepositoryItem Edit { get; set; }
        public int Width { get; set; } = 100;

        public object EditValue
        {
            get { return this.editValue; }
            set
            {
                if (object.Equals(this.editValue, value)) return;
                this.editValue = value;
                foreach (ToolStripItem view in this.Views)
                {
                    this.ShowValue(view);
                }
                this.EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override ToolStripItem CreateViewCore()
        {
            RepositoryItemComboBox combo = this.Edit as RepositoryItemComboBox;
            if (this.Edit is RepositoryItemCheckEdit)
            {
                CheckBox check = new CheckBox { AutoSize = true, BackColor = Color.Transparent };
                check.CheckedChanged += (sender, e) =>
                {
                    if (!object.Equals(this.EditValue ?? false, check.Checked)) this.EditValue = check.Checked;
                };
                return new ToolStripControlHost(check);
            }
            if (this.Edit is RepositoryItemPictureEdit)
            {
                return new ToolStripLabel { AutoSize = true, ImageScaling = ToolStripItemImageScaling.None };
            }
            if (combo == null)
            {
                // The typed text is the value; a spin or date editor's value is the number or date it reads as.
                ToolStripTextBox text = new ToolStripTextBox { Width = this.Width };
                // Under Mono a bar text box is only as wide as its text unless it has a minimum width.
                text.TextBox.MinimumSize = new Size(this.Width, 0);
                text.TextChanged += (sender, e) =>
                {
                    decimal number;
                    DateTime date;
                    if (this.showingText || text.Text == Convert.ToString(this.editValue))
                    {
                        return;
                    }
                    if (this.Edit is RepositoryItemSpinEdit)
                    {
                        if (decimal.TryParse(text.Text, out number)) this.EditValue = number;
                    }
                    else if (this.Edit is RepositoryItemDateEdit)
                    {
                        if (DateTime.TryParse(text.Text, out date)) this.EditValue = date;
                    }
                    else
                    {
                        this.EditValue = text.Text;
                    }
                };
                return text;
            }
            ToolStripComboBox box = new ToolStripComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = this.Width };
            combo.Items.Changed += (sender, e) =>
            {
                box.Items.Clear();
                foreach (object item in combo.Items)
                {
                    box.Items.Add(item);
                }
                this.ShowValue(box);
            };
            foreach (object item in combo.Items)
            {
                box.Items.Add(item);
            }
            box.SelectedIndexChanged += (sender, e) =>
            {
                if (box.SelectedIndex >= 0) this.EditValue = box.SelectedItem;
            };
            return box;
        }

        protected override void UpdateView(ToolStripItem view)
        {
            // The caption and the value shown pass through a text box's text; neither is a value typed.
            this.showingText = true;
            base.UpdateView(view);
            this.showingText = false;
            // The editor's text is its value; the caption is a label beside it.
            this.ShowValue(view);
        }

        private void ShowValue(ToolStripItem view)
        {
            ToolStripComboBox box = view as ToolStripComboBox;
            ToolStripControlHost host = view as ToolStripControlHost;
            if (box != null)
            {
                box.SelectedIndex = this.editValue == null ? -1 : box.Items.IndexOf(this.editValue);
            }
            else if (host != null && host.Control is CheckBox)
            {
                ((CheckBox)host.Control).Checked = this.editValue is bool && (bool)this.editValue;
            }
            else if (this.Edit is RepositoryItemPictureEdit)
            {
                view.Image = this.editValue as Image;
            }
            else if (view.Text != Convert.ToString(this.editValue))
            {
                this.showingText = true;
                view.Text = this.editValue == null ? "" : this.editValue.ToString();
                this.showingText = false;
            }
        }
    }

    /// <summary>
    /// The items shown in one group or bar. Each item gets its view on the target strip when the strip
    /// is created, so the view shows the item as the designer code left it.
    /// </summary>
    public partial class BarItemLinkCollection : IEnumerable<BarItem>
    {
        private readonly List<BarItem> items = new List<BarItem>();
        private readonly List<bool> beginGroups = new List<bool>();
        private readonly ToolStrip target;

        public BarItemLinkCollection(ToolStrip target)
        {
            this.target = target;
            this.target.HandleCreated += (sender, e) =>
            {
                for (int i = 0; i < this.items.Count; i++)
                {
                    this.AddView(this.items[i], this.beginGroups[i] && i > 0);
                }
            };
        }

        public int Count
        {
            get { return this.items.Count; }
        }

        public void Add(BarItem item)
        {
            this.Add(item, false);
        }

        public void Add(BarItem item, bool beginGroup)
        {
            this.items.Add(item);
            this.beginGroups.Add(beginGroup);
            if (this.target.IsHandleCreated)
            {
                this.AddView(item, beginGroup && this.items.Count > 1);
            }
        }

        private void AddView(BarItem item, bool separator)
        {
            if (separator)
            {
                this.target.Items.Add(new ToolStripSeparator());
            }
            if (item is BarEditItem && !string.IsNullOrEmpty(item.Caption))
            {
                // An editor's caption stands beside it.
                this.target.Items.Add(new ToolStripLabel(item.Caption + ":"));
            }
            this.target.Items.Add(item.CreateView());
        }

        public IEnumerator<BarItem> GetEnumerator()
        {
            return this.items.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.items.GetEnumerator();
        }
    }
}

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
    /// Down has been set, and by each click of its menu entries: its views then check on click, before
    /// the ItemClick handlers run. Down is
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

        /// <summary>A check-style button in a menu shows Down as its check mark; a click presses or releases it first.</summary>
        internal override ToolStripItem CreateMenuItem()
        {
            ToolStripMenuItem entry = (ToolStripMenuItem)base.CreateMenuItem();
            if (this.ButtonStyle == BarButtonStyle.Check)
            {
                entry.Checked = this.down;
                entry.CheckOnClick = true;
                entry.CheckedChanged += (sender, e) => this.Down = entry.Checked;
            }
            return entry;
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
