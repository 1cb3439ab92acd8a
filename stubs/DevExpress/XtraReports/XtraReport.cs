// A stand-in for DevExpress's DevExpress.XtraReports.UI, written from this project's calls, not DevExpress's code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public partial class GroupField
    {
        public GroupField(string fieldName, XRColumnSortOrder sortOrder)
        {
            this.FieldName = fieldName;
            this.SortOrder = sortOrder;
        }

        public string FieldName { get; set; }
        public XRColumnSortOrder SortOrder { get; set; }
    }

    /// <summary>A horizontal strip of a report, printed at the left margin with its controls.</summary>
    public partial class Band : XRControl
    {
    }

    public partial class DetailBand : Band
    {
        public List<GroupField> SortFields { get; } = new List<GroupField>();
    }

    /// <summary>Printed before each run of rows with equal group fields; a higher Level is an outer group.</summary>
    public partial class GroupHeaderBand : Band
    {
        public List<GroupField> GroupFields { get; } = new List<GroupField>();
        public int Level { get; set; }
        public bool RepeatEveryPage { get; set; }
    }

    public partial class GroupFooterBand : Band
    {
        public int Level { get; set; }
    }

    public partial class PageHeaderBand : Band
    {
    }

    public partial class PageFooterBand : Band
    {
    }

    public partial class ReportHeaderBand : Band
    {
    }

    public partial class ReportFooterBand : Band
    {
    }

    public partial class TopMarginBand : Band
    {
    }

    public partial class BottomMarginBand : Band
    {
    }

    /// <summary>
    /// A report: its bands printed over the rows of its DataSource (a list, a binding source or an XPCollection)
    /// into pages, which CreateDocument leaves in PrintingSystem.Pages and ShowPreview shows in a print preview.
    /// </summary>
    public partial class XtraReport : XRControl
    {
        PrintingSystem printingSystem;

        public XtraReport()
        {
            this.Bands = new XRControlCollection(this);
        }

        public XRControlCollection Bands { get; private set; }
        public object DataSource { get; set; }
        public bool Landscape { get; set; }
        public int PageWidth { get; set; } = 850;
        public int PageHeight { get; set; } = 1100;
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);

        /// <summary>The position in the DataSource of the row being printed.</summary>
        public int CurrentRowIndex { get; private set; }

        public PrintingSystem PrintingSystem
        {
            get { return this.printingSystem ?? (this.printingSystem = new PrintingSystem()); }
        }

        /// <summary>Reads a member (a property or field; a dotted path such as "OwningRoster.TeamName") of a row.</summary>
        public static object GetMemberValue(object row, string path)
        {
            object value = row;
            foreach (string name in path.Split('.'))
            {
                if (value == null)
                    return null;
                PropertyDescriptor p = TypeDescriptor.GetProperties(value)[name];
                // Persistent references are often public fields.
                System.Reflection.FieldInfo f = p == null ? value.GetType().GetField(name) : null;
                value = p != null ? p.GetValue(value) : f?.GetValue(value);
            }
            return value;
        }

        public void ShowPreview()
        {
            this.CreateDocument();
            this.PrintingSystem.ShowPreview();
        }

        public void ShowPreviewDialog()
        {
            this.CreateDocument();
            this.PrintingSystem.ShowPreviewDialog();
        }

        public void CreateDocument()
        {
            new Layout(this).Run();
        }

        static IList RowsOf(object dataSource)
        {
            IListSource source = dataSource as IListSource;
            if (source != null)
                return source.GetList();
            if (dataSource is string)
                return null;
            IEnumerable items = dataSource as IEnumerable;
            return items == null ? null : items.Cast<object>().ToList();
        }

        /// <summary>Lays the bands out page by page.</summary>
        sealed class Layout
        {
            readonly XtraReport report;
            readonly PrintingSystem ps;
            readonly List<GroupHeaderBand> groups;
            readonly List<Band> bands;
            readonly List<GroupHeaderBand> open = new List<GroupHeaderBand>();
            Page page;
            float y;
            float contentTop;
            object row;

            public Layout(XtraReport report)
            {
                this.report = report;
                this.ps = report.PrintingSystem;
                this.bands = report.Bands.OfType<Band>().ToList();
                this.groups = this.bands.OfType<GroupHeaderBand>().OrderByDescending(g => g.Level).ToList();
            }

            T Band<T>() where T : Band
            {
                return this.bands.OfType<T>().FirstOrDefault();
            }

            float Bottom
            {
                get
                {
                    PageFooterBand footer = this.Band<PageFooterBand>();
                    return this.ps.PageBounds.Height - this.report.Margins.Bottom - (footer == null ? 0 : footer.Height);
                }
            }

            public void Run()
            {
                this.ps.Landscape = this.report.Landscape;
                this.ps.PaperSize = new Size(this.report.PageWidth, this.report.PageHeight);
                this.ps.PageMargins = this.report.Margins;
                this.ps.Pages.Clear();
                this.page = null;
                IList list = RowsOf(this.report.DataSource);
                List<int> order = list == null ? new List<int> { -1 } : this.Sorted(list);
                this.row = order.Count > 0 && order[0] >= 0 ? list[order[0]] : null;
                this.report.CurrentRowIndex = Math.Max(0, order.FirstOrDefault());
                this.NewPage(this.Band<ReportHeaderBand>());
                object previous = null;
                for (int i = 0; i < order.Count; i++)
                {
                    this.report.CurrentRowIndex = Math.Max(0, order[i]);
                    this.row = order[i] >= 0 ? list[order[i]] : null;
                    int changed = i == 0 ? 0 : this.FirstChangedGroup(previous, this.row);
                    if (i > 0)
                        this.PrintFooters(changed);
                    this.open.RemoveRange(Math.Min(changed, this.open.Count), this.open.Count - Math.Min(changed, this.open.Count));
                    for (int g = changed; g < this.groups.Count; g++)
                    {
                        this.Print(this.groups[g]);
                        this.open.Add(this.groups[g]);
                    }
                    this.Print(this.Band<DetailBand>());
                    previous = this.row;
                }
                if (order.Count > 0)
                    this.PrintFooters(0);
                this.Print(this.Band<ReportFooterBand>());
                this.FinishPage();
                this.ps.ResolvePageInfo();
            }

            /// <summary>Row positions in printed order: by the group fields, outer first, then the detail's sort fields.</summary>
            List<int> Sorted(IList list)
            {
                List<GroupField> fields = this.groups.SelectMany(g => g.GroupFields).ToList();
                DetailBand detail = this.Band<DetailBand>();
                if (detail != null)
                    fields.AddRange(detail.SortFields);
                IEnumerable<int> order = Enumerable.Range(0, list.Count);
                IOrderedEnumerable<int> sorted = null;
                foreach (GroupField f in fields.Where(f => f.SortOrder != XRColumnSortOrder.None))
                {
                    Func<int, object> key = i => GetMemberValue(list[i], f.FieldName);
                    bool down = f.SortOrder == XRColumnSortOrder.Descending;
                    if (sorted == null)
                        sorted = down ? order.OrderByDescending(key, Comparer<object>.Default) : order.OrderBy(key, Comparer<object>.Default);
                    else
                        sorted = down ? sorted.ThenByDescending(key, Comparer<object>.Default) : sorted.ThenBy(key, Comparer<object>.Default);
                }
                return (sorted ?? order).ToList();
            }

            /// <summary>The outermost group whose fields differ between the two rows, or the group count.</summary>
            int FirstChangedGroup(object a, object b)
            {
                for (int g = 0; g < this.groups.Count; g++)
                {
                    foreach (GroupField f in this.groups[g].GroupFields)
                    {
                        if (!Equals(GetMemberValue(a, f.FieldName), GetMemberValue(b, f.FieldName)))
                            return g;
                    }
                }
                return this.groups.Count;
            }

            void PrintFooters(int outermost)
            {
                for (int g = this.groups.Count - 1; g >= outermost; g--)
                {
                    int level = this.groups[g].Level;
                    this.Print(this.bands.OfType<GroupFooterBand>().FirstOrDefault(f => f.Level == level));
                }
            }

            void Print(Band band)
            {
                if (band == null)
                    return;
                if (this.y + band.Height > this.Bottom && this.y > this.contentTop)
                {
                    this.FinishPage();
                    this.NewPage();
                    foreach (GroupHeaderBand g in this.open.Where(g => g.RepeatEveryPage && g != band))
                        this.PrintAt(g, this.y);
                }
                this.PrintAt(band, this.y);
            }

            void PrintAt(Band band, float top)
            {
                band.Print(this.page.Bricks, this.report.Margins.Left, top, this.row);
                this.y = top + band.Height;
            }

            /// <summary>Starts a page: its top margin, then first (the report header on the first page), then the page header.</summary>
            void NewPage(Band first = null)
            {
                this.page = new Page();
                this.ps.Pages.Add(this.page);
                TopMarginBand margin = this.Band<TopMarginBand>();
                if (margin != null)
                    margin.Print(this.page.Bricks, this.report.Margins.Left, 0, this.row);
                this.y = this.report.Margins.Top;
                if (first != null)
                    this.PrintAt(first, this.y);
                PageHeaderBand header = this.Band<PageHeaderBand>();
                if (header != null)
                    this.PrintAt(header, this.y);
                this.contentTop = this.y;
            }

            void FinishPage()
            {
                PageFooterBand footer = this.Band<PageFooterBand>();
                if (footer != null)
                    footer.Print(this.page.Bricks, this.report.Margins.Left, this.Bottom, this.row);
                BottomMarginBand margin = this.Band<BottomMarginBand>();
                if (margin != null)
                    margin.Print(this.page.Bricks, this.report.Margins.Left, this.ps.PageBounds.Height - this.report.Margins.Bottom, this.row);
            }
        }
    }
}
