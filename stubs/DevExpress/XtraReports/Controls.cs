// A stand-in for DevExpress's DevExpress.XtraReports.UI, written from this project's calls, not DevExpress's code.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Text.RegularExpressions;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports
{
    /// <summary>Kept so that files importing this namespace compile.</summary>
    internal static class NamespaceDoc
    {
    }
}

namespace DevExpress.XtraReports.Templates
{
    /// <summary>Kept so that files importing this namespace compile.</summary>
    internal static class NamespaceDoc
    {
    }
}

namespace DevExpress.XtraReports.UI
{
    public enum XRColumnSortOrder
    {
        None, Ascending, Descending
    }

    /// <summary>Which of the parent's style values a control takes; a value set on the control wins anyway.</summary>
    public partial class StyleUsing
    {
        public bool UseFont { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
        public bool UseBackColor { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
        public bool UseBorderWidth { get; set; } = true;
    }

    /// <summary>Binds a property of a control (only "Text" is printed) to a member of the report's current row.</summary>
    public partial class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        {
            this.PropertyName = propertyName;
            this.DataSource = dataSource;
            this.DataMember = dataMember;
            this.FormatString = formatString;
        }

        public string PropertyName { get; private set; }
        public object DataSource { get; private set; }
        public string DataMember { get; private set; }
        public string FormatString { get; private set; }
    }

    public partial class XRBindingCollection : List<XRBinding>
    {
        public void Add(string propertyName, object dataSource, string dataMember, string formatString)
        {
            this.Add(new XRBinding(propertyName, dataSource, dataMember, formatString));
        }
    }

    public partial class XRControlCollection : List<XRControl>
    {
        readonly XRControl owner;

        public XRControlCollection(XRControl owner)
        {
            this.owner = owner;
        }

        public new void Add(XRControl control)
        {
            control.Parent = this.owner;
            base.Add(control);
        }

        public new void AddRange(IEnumerable<XRControl> controls)
        {
            foreach (XRControl c in controls)
                this.Add(c);
        }
    }

    /// <summary>
    /// A printed control: a box in its band (hundredths of an inch) with a text and style values it takes from
    /// its parent unless set. Before printing, its bindings fill its text from the current row, "[Member]" in the
    /// text is replaced with that member's value, and BeforePrint may change it or cancel it.
    /// </summary>
    public partial class XRControl : Component, ISupportInitialize
    {
        Font font;
        Color? foreColor, backColor, borderColor;
        BorderSide? borders;
        int? borderWidth;
        TextAlignment? textAlignment;

        public XRControl()
        {
            this.Controls = new XRControlCollection(this);
        }

        public event PrintEventHandler BeforePrint;

        public string Name { get; set; }
        public virtual string Text { get; set; } = "";
        public Point Location { get; set; }
        public Size Size { get; set; }
        public XRControl Parent { get; internal set; }
        public XRControlCollection Controls { get; private set; }
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();
        public StyleUsing ParentStyleUsing { get; } = new StyleUsing();
        public PaddingInfo Padding { get; set; }
        public string NavigateUrl { get; set; }
        public string Target { get; set; }
        public bool KeepTogether { get; set; }
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }

        public Font Font
        {
            get { return this.font ?? this.Parent?.Font ?? new Font("Times New Roman", 9.75F); }
            set { this.font = value; }
        }

        public Color ForeColor
        {
            get { return this.foreColor ?? this.Parent?.ForeColor ?? Color.Black; }
            set { this.foreColor = value; }
        }

        /// <summary>Not inherited: a parent's background is painted beneath the control already.</summary>
        public Color BackColor
        {
            get { return this.backColor ?? Color.Transparent; }
            set { this.backColor = value; }
        }

        public Color BorderColor
        {
            get { return this.borderColor ?? this.Parent?.BorderColor ?? Color.Black; }
            set { this.borderColor = value; }
        }

        public BorderSide Borders
        {
            get { return this.borders ?? this.Parent?.Borders ?? BorderSide.None; }
            set { this.borders = value; }
        }

        public int BorderWidth
        {
            get { return this.borderWidth ?? this.Parent?.BorderWidth ?? 1; }
            set { this.borderWidth = value; }
        }

        public TextAlignment TextAlignment
        {
            get { return this.textAlignment ?? this.Parent?.TextAlignment ?? TextAlignment.TopLeft; }
            set { this.textAlignment = value; }
        }

        public int Height
        {
            get { return this.Size.Height; }
            set { this.Size = new Size(this.Size.Width, value); }
        }

        public int Width
        {
            get { return this.Size.Width; }
            set { this.Size = new Size(value, this.Size.Height); }
        }

        public XtraReport Report
        {
            get
            {
                XRControl c = this;
                while (c != null && !(c is XtraReport))
                    c = c.Parent;
                return (XtraReport)c;
            }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        /// <summary>Applies the bindings and raises BeforePrint; false when the handler cancels printing.</summary>
        internal bool PrepareToPrint(object row)
        {
            if (row != null)
            {
                foreach (XRBinding b in this.DataBindings)
                {
                    if (b.PropertyName == "Text")
                    {
                        object value = XtraReport.GetMemberValue(row, b.DataMember);
                        this.Text = string.IsNullOrEmpty(b.FormatString) ? Convert.ToString(value) : string.Format(b.FormatString, value);
                    }
                }
            }
            PrintEventArgs e = new PrintEventArgs();
            this.BeforePrint?.Invoke(this, e);
            return !e.Cancel && this.Visible;
        }

        /// <summary>Adds this control's bricks, with its box moved to (x, y).</summary>
        internal virtual void Print(List<Brick> bricks, float x, float y, object row)
        {
            if (!this.PrepareToPrint(row))
                return;
            this.AddBrick(bricks, new RectangleF(x, y, this.Size.Width, this.Size.Height), this.PrintedText(row));
            foreach (XRControl c in this.Controls)
                c.Print(bricks, x + c.Location.X, y + c.Location.Y, row);
        }

        internal virtual string PrintedText(object row)
        {
            if (row == null || string.IsNullOrEmpty(this.Text))
                return this.Text;
            return Regex.Replace(this.Text, @"\[([A-Za-z_][\w.]*)\]", m => Convert.ToString(XtraReport.GetMemberValue(row, m.Groups[1].Value)));
        }

        internal Brick AddBrick(List<Brick> bricks, RectangleF rect, string text)
        {
            Brick b = new Brick();
            b.Rect = rect;
            b.Text = text;
            b.Font = this.Font;
            b.ForeColor = this.ForeColor;
            b.BackColor = this.BackColor;
            b.BorderColor = this.BorderColor;
            b.Sides = this.Borders;
            b.BorderWidth = this.BorderWidth;
            b.Format = ToFormat(this.TextAlignment);
            bricks.Add(b);
            return b;
        }

        static StringFormat ToFormat(TextAlignment alignment)
        {
            StringFormat f = new StringFormat();
            int a = (int)alignment;
            f.LineAlignment = (StringAlignment)(a / 3);
            f.Alignment = (StringAlignment)(a % 3);
            f.Trimming = StringTrimming.EllipsisCharacter;
            return f;
        }
    }

    public partial class XRLabel : XRControl
    {
    }

    public partial class XRTableCell : XRControl
    {
    }

    /// <summary>A row of cells laid side by side by their widths.</summary>
    public partial class XRTableRow : XRControl
    {
        public XRControlCollection Cells
        {
            get { return this.Controls; }
        }

        internal override void Print(List<Brick> bricks, float x, float y, object row)
        {
            if (!this.PrepareToPrint(row))
                return;
            this.AddBrick(bricks, new RectangleF(x, y, this.Size.Width, this.Size.Height), null).Sides = BorderSide.None;
            float cx = x;
            foreach (XRControl cell in this.Cells)
            {
                if (cell.PrepareToPrint(row))
                    cell.AddBrick(bricks, new RectangleF(cx, y, cell.Size.Width, this.Size.Height), cell.PrintedText(row));
                cx += cell.Size.Width;
            }
        }
    }

    /// <summary>Rows laid one below the other.</summary>
    public partial class XRTable : XRControl
    {
        public XRControlCollection Rows
        {
            get { return this.Controls; }
        }

        internal override void Print(List<Brick> bricks, float x, float y, object row)
        {
            if (!this.PrepareToPrint(row))
                return;
            this.AddBrick(bricks, new RectangleF(x, y, this.Size.Width, this.Size.Height), null).Sides = BorderSide.None;
            float ry = y;
            foreach (XRControl r in this.Rows)
            {
                r.Print(bricks, x, ry, row);
                ry += r.Size.Height;
            }
        }
    }

    /// <summary>A horizontal line across the middle of its box, in its fore colour.</summary>
    public partial class XRLine : XRControl
    {
        public int LineWidth { get; set; } = 1;

        internal override void Print(List<Brick> bricks, float x, float y, object row)
        {
            if (!this.PrepareToPrint(row))
                return;
            Brick b = this.AddBrick(bricks, new RectangleF(x, y, this.Size.Width, this.Size.Height), null);
            b.IsLine = true;
            b.BorderWidth = this.LineWidth;
            b.Sides = BorderSide.None;
        }
    }

    /// <summary>The page number and count ("{0}", "{1}" in Format) or the date and time ("{0}").</summary>
    public partial class XRPageInfo : XRControl
    {
        public string Format { get; set; }
        public PageInfo PageInfo { get; set; }

        internal override void Print(List<Brick> bricks, float x, float y, object row)
        {
            if (!this.PrepareToPrint(row))
                return;
            Brick b = this.AddBrick(bricks, new RectangleF(x, y, this.Size.Width, this.Size.Height), null);
            b.Info = this.PageInfo;
            b.InfoFormat = string.IsNullOrEmpty(this.Format) ? null : this.Format;
        }
    }

    public partial class XRPictureBox : XRControl
    {
        public Image Image { get; set; }

        internal override void Print(List<Brick> bricks, float x, float y, object row)
        {
            if (!this.PrepareToPrint(row))
                return;
            this.AddBrick(bricks, new RectangleF(x, y, this.Size.Width, this.Size.Height), null).Image = this.Image;
        }
    }
}
