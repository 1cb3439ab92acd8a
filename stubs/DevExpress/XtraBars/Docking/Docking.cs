// A stand-in for DevExpress's DevExpress.XtraBars.Docking, written from this project's calls, not DevExpress's code.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle
    {
        Float,
        Top,
        Bottom,
        Left,
        Right,
        Fill
    }

    public enum DockVisibility
    {
        Visible,
        Hidden,
        AutoHide
    }

    public delegate void DockPanelEventHandler(object sender, DockPanelEventArgs e);

    public delegate void DockPanelCancelEventHandler(object sender, DockPanelCancelEventArgs e);

    public class DockPanelEventArgs : EventArgs
    {
        public DockPanelEventArgs(DockPanel panel)
        {
            this.Panel = panel;
        }

        public DockPanel Panel { get; }
    }

    public class DockPanelCancelEventArgs : DockPanelEventArgs
    {
        public DockPanelCancelEventArgs(DockPanel panel) : base(panel) { }

        public bool Cancel { get; set; }
    }

    /// <summary>
    /// Keeps the form's dock panels: their layout (dock side, size, visibility, active tab) is written to
    /// and read back from an XML file, each panel found by its ID.
    /// </summary>
    public partial class DockManager : Component, ISupportInitialize
    {
        public DockManager() { }

        public DockManager(IContainer container)
        {
            container?.Add(this);
        }

        /// <summary>
        /// Stored but never read in this stub. DevExpress's DockManager docks its panels into this
        /// container, while here a panel docks wherever it is added as a control.
        /// </summary>
        public ContainerControl Form { get; set; }
        public List<DockPanel> RootPanels { get; } = new List<DockPanel>();
        public List<AutoHideContainer> AutoHideContainers { get; } = new List<AutoHideContainer>();
        /// <summary>
        /// The names listed here are stored but never read in this stub. DevExpress keeps controls
        /// of the listed types above its dock panels in the z-order.
        /// </summary>
        public List<string> TopZIndexControls { get; } = new List<string>();

        /// <summary>
        /// Empty in this stub, unlike DevExpress's DockManager, which holds back its setup between
        /// BeginInit and EndInit while the designer code configures it.
        /// </summary>
        public void BeginInit() { }

        public void EndInit() { }

        /// <summary>Every panel of the manager: the root panels, the auto-hidden ones and their children.</summary>
        public IEnumerable<DockPanel> Panels
        {
            get
            {
                List<DockPanel> all = new List<DockPanel>();
                foreach (DockPanel panel in this.RootPanels)
                {
                    this.AddWithChildren(panel, all);
                }
                foreach (AutoHideContainer container in this.AutoHideContainers)
                {
                    foreach (Control control in container.Controls)
                    {
                        if (control is DockPanel) this.AddWithChildren((DockPanel)control, all);
                    }
                }
                return all;
            }
        }

        /// <summary>
        /// Writes only each panel's ID, caption, visibility, width, height and active tab.
        /// DevExpress's layout file also records dock sides, floating state and how panels are
        /// grouped.
        /// </summary>
        public void SaveLayoutToXml(string path)
        {
            XmlDocument document = new XmlDocument();
            XmlElement root = document.CreateElement("DockLayout");
            document.AppendChild(root);
            foreach (DockPanel panel in this.Panels)
            {
                XmlElement element = document.CreateElement("Panel");
                element.SetAttribute("ID", panel.ID.ToString());
                element.SetAttribute("Text", panel.Text);
                element.SetAttribute("Visibility", panel.Visibility.ToString());
                element.SetAttribute("Width", panel.Width.ToString());
                element.SetAttribute("Height", panel.Height.ToString());
                if (panel.ActiveChild != null)
                {
                    element.SetAttribute("ActiveChild", panel.ActiveChild.ID.ToString());
                }
                root.AppendChild(element);
            }
            document.Save(path);
        }

        /// <summary>
        /// Unlike DevExpress, which rebuilds the docking arrangement from the file, this stub only
        /// reapplies caption, size, visibility and active tab to panels that already exist with a
        /// matching ID. An ID with no such panel is skipped, and each panel keeps its current dock
        /// side and parent.
        /// </summary>
        public void RestoreLayoutFromXml(string path)
        {
            XmlDocument document = new XmlDocument();
            document.Load(path);
            Dictionary<Guid, DockPanel> byId = new Dictionary<Guid, DockPanel>();
            foreach (DockPanel panel in this.Panels)
            {
                byId[panel.ID] = panel;
            }
            foreach (XmlElement element in document.DocumentElement.GetElementsByTagName("Panel"))
            {
                DockPanel panel;
                if (!byId.TryGetValue(new Guid(element.GetAttribute("ID")), out panel)) continue;
                panel.Text = element.GetAttribute("Text");
                if (panel.DockStyleOf != DockStyle.Fill)
                {
                    panel.Size = new Size(int.Parse(element.GetAttribute("Width")), int.Parse(element.GetAttribute("Height")));
                }
                panel.Visibility = (DockVisibility)Enum.Parse(typeof(DockVisibility), element.GetAttribute("Visibility"));
                DockPanel active;
                if (element.HasAttribute("ActiveChild") && byId.TryGetValue(new Guid(element.GetAttribute("ActiveChild")), out active))
                {
                    panel.ActiveChild = active;
                }
            }
        }

        private void AddWithChildren(DockPanel panel, List<DockPanel> all)
        {
            all.Add(panel);
            foreach (DockPanel child in panel.ChildPanels)
            {
                this.AddWithChildren(child, all);
            }
        }
    }

    /// <summary>
    /// A captioned panel docked to a side of the form. Its close button hides it (ClosingPanel may cancel,
    /// ClosedPanel follows). A panel holding other dock panels with Tabbed shows one of them at a time,
    /// chosen by the tab buttons at its foot. Auto-hidden, it shrinks to a button on its AutoHideContainer
    /// that slides it out and back.
    /// </summary>
    public partial class DockPanel : Panel
    {
        private readonly Panel header = new Panel();
        private readonly Label caption = new Label();
        private readonly Button closeButton = new Button();
        private readonly Button pinButton = new Button();
        private readonly FlowLayoutPanel tabStrip = new FlowLayoutPanel();
        private readonly List<DockPanel> childPanels = new List<DockPanel>();
        private DockingStyle dock = DockingStyle.Float;
        private DockVisibility visibility = DockVisibility.Visible;
        private DockPanel activeChild;
        private bool tabbed;
        private AutoHideContainer hideContainer;

        public event DockPanelCancelEventHandler ClosingPanel;
        public event DockPanelEventHandler ClosedPanel;

        public DockPanel()
        {
            this.caption.Dock = DockStyle.Fill;
            this.caption.TextAlign = ContentAlignment.MiddleLeft;
            this.caption.BackColor = SystemColors.ActiveCaption;
            this.caption.ForeColor = SystemColors.ActiveCaptionText;
            this.closeButton.Text = "x";
            this.closeButton.Width = 22;
            this.closeButton.Dock = DockStyle.Right;
            this.closeButton.Click += (sender, e) => this.Close();
            this.pinButton.Text = "-";
            this.pinButton.Width = 22;
            this.pinButton.Dock = DockStyle.Right;
            this.pinButton.Click += (sender, e) => this.TogglePinned();
            this.header.Height = 20;
            this.header.Dock = DockStyle.Top;
            this.header.Controls.Add(this.caption);
            this.header.Controls.Add(this.pinButton);
            this.header.Controls.Add(this.closeButton);
            this.tabStrip.Dock = DockStyle.Bottom;
            this.tabStrip.Height = 26;
            this.tabStrip.Visible = false;
            this.tabStrip.WrapContents = false;
            this.Controls.Add(this.header);
            this.Controls.Add(this.tabStrip);
        }

        public Guid ID { get; set; }
        /// <summary>
        /// FloatSize, SavedDock and SavedIndex are only stored in this stub. DevExpress uses them
        /// to size a floating panel and to dock a panel back where it was.
        /// </summary>
        public Size FloatSize { get; set; }
        public bool FloatVertical { get; set; }
        public DockingStyle SavedDock { get; set; }
        public int SavedIndex { get; set; }

        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                this.caption.Text = value;
                if (this.TabButton != null) this.TabButton.Text = value;
                DockPanel parent = this.Parent as DockPanel;
                if (parent != null && parent.tabbed && parent.activeChild == this) parent.caption.Text = value;
                this.hideContainer?.UpdateButton(this);
            }
        }

        /// <summary>The side the panel docks to; Fill inside a panel container.</summary>
        public new DockingStyle Dock
        {
            get { return this.dock; }
            set
            {
                this.dock = value;
                base.Dock = this.DockStyleOf;
            }
        }

        internal DockStyle DockStyleOf
        {
            get
            {
                switch (this.dock)
                {
                    case DockingStyle.Top: return DockStyle.Top;
                    case DockingStyle.Bottom: return DockStyle.Bottom;
                    case DockingStyle.Left: return DockStyle.Left;
                    case DockingStyle.Right: return DockStyle.Right;
                    case DockingStyle.Fill: return DockStyle.Fill;
                    // Float opens no floating window in this stub: the panel just stops docking
                    // (DockStyle.None) inside its parent. DevExpress shows a floating panel in a
                    // window of its own.
                    default: return DockStyle.None;
                }
            }
        }

        public bool Tabbed
        {
            get { return this.tabbed; }
            set
            {
                // Tabbed, the container's caption is its active panel's and the panels show none.
                this.tabbed = value;
                this.tabStrip.Visible = value;
                foreach (DockPanel child in this.childPanels)
                {
                    child.header.Visible = !value;
                }
                this.ActiveChild = this.activeChild;
            }
        }

        public DockPanel ActiveChild
        {
            get { return this.activeChild; }
            set
            {
                this.activeChild = value;
                foreach (DockPanel child in this.childPanels)
                {
                    child.Visible = child.visibility == DockVisibility.Visible && (!this.tabbed || child == value);
                }
                if (this.tabbed && value != null)
                {
                    this.caption.Text = value.Text;
                }
            }
        }

        internal IEnumerable<DockPanel> ChildPanels
        {
            get { return this.childPanels; }
        }

        internal Button TabButton { get; private set; }

        public DockVisibility Visibility
        {
            get { return this.visibility; }
            set
            {
                this.visibility = value;
                AutoHideContainer container = this.Parent as AutoHideContainer ?? this.hideContainer;
                if (container != null)
                {
                    container.SetPanelState(this, value);
                }
                else
                {
                    this.Visible = value != DockVisibility.Hidden;
                }
                if (this.TabButton != null) this.TabButton.Visible = value == DockVisibility.Visible;
                DockPanel parent = this.Parent as DockPanel;
                if (parent != null)
                {
                    parent.ChildVisibilityChanged(this);
                }
            }
        }

        /// <summary>Shows the panel again where it was; in a tabbed container it becomes the active tab.</summary>
        public void Show()
        {
            if (this.visibility != DockVisibility.AutoHide) this.Visibility = DockVisibility.Visible;
            DockPanel parent = this.Parent as DockPanel;
            if (parent != null && parent.tabbed) parent.ActiveChild = this;
        }

        /// <summary>Brings a closed panel back, docked as it was.</summary>
        public void Restore()
        {
            this.Visibility = this.hideContainer != null ? DockVisibility.AutoHide : DockVisibility.Visible;
            this.Show();
        }

        internal void SetHideContainer(AutoHideContainer container)
        {
            this.hideContainer = container;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            DockPanel child = e.Control as DockPanel;
            if (child != null && !this.childPanels.Contains(child))
            {
                this.childPanels.Add(child);
                child.Dock = DockingStyle.Fill;
                child.header.Visible = !this.tabbed;
                child.TabButton = new Button { Text = child.Text, AutoSize = true };
                child.TabButton.Click += (sender, args) => this.ActiveChild = child;
                this.tabStrip.Controls.Add(child.TabButton);
                child.BringToFront();
                this.ActiveChild = this.activeChild ?? child;
            }
            else if (e.Control != this.header && e.Control != this.tabStrip)
            {
                e.Control.BringToFront();
            }
        }

        private void ChildVisibilityChanged(DockPanel child)
        {
            if (child.visibility == DockVisibility.Visible && this.visibility == DockVisibility.Hidden)
            {
                this.Visibility = DockVisibility.Visible;
            }
            if (this.activeChild == child && child.visibility != DockVisibility.Visible)
            {
                this.activeChild = this.childPanels.Find(p => p.visibility == DockVisibility.Visible);
            }
            this.ActiveChild = this.activeChild ?? child;
            if (this.childPanels.TrueForAll(p => p.visibility == DockVisibility.Hidden))
            {
                this.Visibility = DockVisibility.Hidden;
            }
        }

        private void Close()
        {
            DockPanel target = this.tabbed && this.activeChild != null ? this.activeChild : this;
            DockPanelCancelEventArgs closing = new DockPanelCancelEventArgs(target);
            target.ClosingPanel?.Invoke(target, closing);
            if (closing.Cancel) return;
            target.Visibility = DockVisibility.Hidden;
            target.ClosedPanel?.Invoke(target, new DockPanelEventArgs(target));
        }

        private void TogglePinned()
        {
            if (this.hideContainer == null) return;
            this.Visibility = this.visibility == DockVisibility.AutoHide ? DockVisibility.Visible : DockVisibility.AutoHide;
        }
    }

    /// <summary>The client area of a dock panel; fills the panel under its caption.</summary>
    public partial class ControlContainer : Panel
    {
        public ControlContainer()
        {
            base.Dock = DockStyle.Fill;
        }
    }

    /// <summary>
    /// A strip along a side of the form holding a button per auto-hidden panel. The button slides its
    /// panel out beside the strip and back in. A pinned panel (Visibility Visible) docks beside the
    /// strip and leaves it; a hidden one leaves both.
    /// </summary>
    public partial class AutoHideContainer : Panel
    {
        private readonly Dictionary<DockPanel, Button> buttons = new Dictionary<DockPanel, Button>();

        public AutoHideContainer()
        {
            this.Width = 22;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // The panel stays here, hidden, while it is not slid out or pinned.
            DockPanel panel = e.Control as DockPanel;
            if (panel == null) return;
            panel.Visible = false;
            if (this.buttons.ContainsKey(panel)) return;
            panel.SetHideContainer(this);
            Button button = new Button { Text = panel.Text, Dock = DockStyle.Top, Height = 120 };
            button.Paint += (sender, args) => PaintVertical(button, args.Graphics);
            button.Click += (sender, args) => this.Slide(panel);
            this.buttons[panel] = button;
            this.Controls.Add(button);
        }

        internal void UpdateButton(DockPanel panel)
        {
            Button button;
            if (this.buttons.TryGetValue(panel, out button))
            {
                button.Text = panel.Text;
                button.Invalidate();
            }
        }

        internal void SetPanelState(DockPanel panel, DockVisibility visibility)
        {
            Button button;
            if (!this.buttons.TryGetValue(panel, out button)) return;
            button.Visible = visibility == DockVisibility.AutoHide;
            this.Visible = false;
            foreach (DockPanel other in this.buttons.Keys)
            {
                this.Visible |= other.Visibility == DockVisibility.AutoHide;
            }
            Control form = this.Parent;
            if (form == null) return;
            if (visibility == DockVisibility.Visible)
            {
                // Pinned: docked beside the strip as a panel of its own.
                if (panel.Parent != form)
                {
                    form.Controls.Add(panel);
                    form.Controls.SetChildIndex(panel, form.Controls.GetChildIndex(this));
                }
                panel.Visible = true;
            }
            else if (panel.Parent == form)
            {
                this.Controls.Add(panel);
            }
        }

        private void Slide(DockPanel panel)
        {
            Control form = this.Parent;
            if (form == null) return;
            if (panel.Parent == form)
            {
                this.Controls.Add(panel);
                return;
            }
            // Slid out beside the strip until its button is pressed again.
            form.Controls.Add(panel);
            form.Controls.SetChildIndex(panel, form.Controls.GetChildIndex(this));
            panel.Visible = true;
        }

        private static void PaintVertical(Button button, Graphics graphics)
        {
            graphics.Clear(button.BackColor);
            using (StringFormat format = new StringFormat(StringFormatFlags.DirectionVertical))
            using (Brush brush = new SolidBrush(button.ForeColor))
            {
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;
                graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, button.Width - 1, button.Height - 1);
                graphics.DrawString(button.Text, button.Font, brush, new RectangleF(0, 0, button.Width, button.Height), format);
            }
        }
    }
}
