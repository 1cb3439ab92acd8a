// A stand-in for DevExpress's DevExpress.XtraScheduler (the calendar control), written from this project's calls, not DevExpress's code.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace DevExpress.XtraScheduler
{
    /// <summary>
    /// A plain calendar of the storage's appointments in a day, work-week, week or month view. The arrows in the
    /// header page through the days; a click picks the time a new appointment gets; a double click on an
    /// appointment opens its edit form (EditAppointmentFormShowing first); the right button opens the menu.
    /// </summary>
    public partial class SchedulerControl : Control, ISupportInitialize
    {
        const int HeaderHeight = 24;
        const int RulerWidth = 48;
        SchedulerStorage storage;
        SchedulerViewType activeViewType = SchedulerViewType.Day;
        DateTime start = DateTime.Today;
        readonly List<KeyValuePair<Rectangle, Appointment>> shownAppointments = new List<KeyValuePair<Rectangle, Appointment>>();
        readonly List<KeyValuePair<Rectangle, TimeInterval>> shownCells = new List<KeyValuePair<Rectangle, TimeInterval>>();

        public SchedulerControl()
        {
            this.Views = new SchedulerViewRepository(this);
            this.OptionsView = new SchedulerOptionsView();
            this.OptionsPrint = new SchedulerOptionsPrint();
            this.LookAndFeel = new SchedulerLookAndFeel();
            this.SelectedInterval = new TimeInterval(DateTime.Today.AddHours(8), DateTime.Today.AddHours(9));
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            this.BackColor = Color.White;
        }

        public SchedulerViewRepository Views { get; private set; }

        public DayView DayView { get { return this.Views.DayView; } }

        public WorkWeekView WorkWeekView { get { return this.Views.WorkWeekView; } }

        public SchedulerOptionsView OptionsView { get; private set; }

        public SchedulerOptionsPrint OptionsPrint { get; private set; }

        public SchedulerLookAndFeel LookAndFeel { get; private set; }

        /// <summary>
        /// GroupType is only stored and the drawing here never reads it, so columns are always laid
        /// out by day. In DevExpress's control, setting it groups the view's columns by resource or
        /// by date.
        /// </summary>
        public SchedulerGroupType GroupType { get; set; }

        /// <summary>The time a new appointment gets: the cell last clicked.</summary>
        public TimeInterval SelectedInterval { get; set; }

        public SchedulerStorage Storage
        {
            get { return this.storage; }
            set
            {
                if (this.storage != null)
                    this.storage.DataChanged -= this.Storage_DataChanged;
                this.storage = value;
                if (value != null)
                    value.DataChanged += this.Storage_DataChanged;
                this.Invalidate();
            }
        }

        void Storage_DataChanged(object sender, EventArgs e)
        {
            this.Invalidate();
        }

        /// <summary>A day the view shows; the view starts at the first day of its span holding it.</summary>
        public DateTime Start
        {
            get { return this.ActiveView.FirstDay(this.start); }
            set { this.start = value.Date; this.Invalidate(); }
        }

        public SchedulerViewType ActiveViewType
        {
            get { return this.activeViewType; }
            set
            {
                if (this.activeViewType == value)
                    return;
                this.activeViewType = value;
                this.Invalidate();
                if (this.ActiveViewChanged != null)
                    this.ActiveViewChanged(this, EventArgs.Empty);
            }
        }

        public SchedulerViewBase ActiveView { get { return this.Views[this.activeViewType]; } }

        public event EventHandler ActiveViewChanged;

        public event AppointmentDisplayTextEventHandler InitAppointmentDisplayText;

        public event PreparePopupMenuEventHandler PreparePopupMenu;

        public event AppointmentFormEventHandler EditAppointmentFormShowing;

        public void RefreshData()
        {
            this.Invalidate();
        }

        /// <summary>Opens the edit form on a new appointment at the selected time; the form adds it to the storage.</summary>
        public void CreateAppointment(bool allDay, bool recurring)
        {
            // The recurring argument is ignored, so the new appointment never gets a recurrence.
            // In DevExpress's control, passing true creates a recurring appointment.
            Appointment apt = new Appointment();
            apt.Start = allDay ? this.SelectedInterval.Start.Date : this.SelectedInterval.Start;
            apt.End = allDay ? apt.Start.AddDays(1) : this.SelectedInterval.End;
            apt.AllDay = allDay;
            this.ShowEditAppointmentForm(apt);
        }

        /// <summary>Raises EditAppointmentFormShowing; unless a handler did the editing, shows the built-in form.</summary>
        public void ShowEditAppointmentForm(Appointment apt)
        {
            AppointmentFormEventArgs e = new AppointmentFormEventArgs(apt);
            if (this.EditAppointmentFormShowing != null)
                this.EditAppointmentFormShowing(this, e);
            if (!e.Handled)
                this.ShowBuiltInForm(apt);
            this.Invalidate();
        }

        /// <summary>Shows the built-in edit form (in UI/AppointmentForm.cs).</summary>
        partial void ShowBuiltInForm(Appointment apt);

        /// <summary>Previews the view as it is shown, on one page.</summary>
        public void ShowPrintOptionsForm()
        {
            // This goes straight to a print preview of the view as drawn, fitted to one page.
            // DevExpress's control first opens its Print Options form, where a print style is
            // chosen before printing or previewing.
            using (PrintDocument document = new PrintDocument())
            using (PrintPreviewDialog preview = new PrintPreviewDialog())
            {
                document.PrintPage += (sender, e) => this.Draw(e.Graphics, e.MarginBounds);
                preview.Document = document;
                preview.ShowDialog(this.FindForm());
            }
        }

        /// <summary>The text shown for an appointment: its subject unless InitAppointmentDisplayText changes it.</summary>
        internal string DisplayText(Appointment apt)
        {
            AppointmentDisplayTextEventArgs e = new AppointmentDisplayTextEventArgs(apt, apt.Subject);
            if (this.InitAppointmentDisplayText != null)
                this.InitAppointmentDisplayText(this, e);
            return e.Text;
        }

        /// <summary>The appointments that overlap a span, in start order.</summary>
        internal List<Appointment> AppointmentsIn(DateTime from, DateTime to)
        {
            List<Appointment> result = new List<Appointment>();
            if (this.storage != null)
                foreach (Appointment apt in this.storage.Appointments.Items)
                    if (apt.Start < to && (apt.End > from || apt.Start >= from))
                        result.Add(apt);
            result.Sort((a, b) => a.Start.CompareTo(b.Start));
            return result;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            this.Draw(e.Graphics, this.ClientRectangle);
        }

        void Draw(Graphics g, Rectangle bounds)
        {
            this.shownAppointments.Clear();
            this.shownCells.Clear();
            SchedulerViewBase view = this.ActiveView;
            DateTime first = this.Start;
            Rectangle header = new Rectangle(bounds.X, bounds.Y, bounds.Width, HeaderHeight);
            Rectangle body = new Rectangle(bounds.X, bounds.Y + HeaderHeight, bounds.Width - 1, bounds.Height - HeaderHeight - 1);
            DateTime last = first.AddDays(view.Days - 1);
            if (view.Type == SchedulerViewType.Month)
                last = this.start.AddMonths(1).AddDays(-this.start.Day);
            string title = view.Type == SchedulerViewType.Month ? this.start.ToString("MMMM yyyy")
                : view.Days == 1 ? first.ToString("D") : first.ToString("d") + " - " + last.ToString("d");
            g.FillRectangle(SystemBrushes.Control, header);
            TextRenderer.DrawText(g, "<   >   " + title, this.Font, header, Color.Black, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            if (view is DayView)
                this.DrawDays(g, body, (DayView)view, first);
            else if (view.Type == SchedulerViewType.Month)
                this.DrawCells(g, body, first, 6, 7);
            else
                this.DrawCells(g, body, first, 1, 7);
        }

        void DrawDays(Graphics g, Rectangle body, DayView view, DateTime first)
        {
            TimeSpan from = view.VisibleTime.Start;
            TimeSpan to = view.VisibleTime.End > from ? view.VisibleTime.End : TimeSpan.FromDays(1);
            TimeSpan scale = view.TimeScale > TimeSpan.Zero ? view.TimeScale : TimeSpan.FromHours(1);
            int rows = Math.Max(1, (int)Math.Ceiling((to - from).Ticks / (double)scale.Ticks));
            int dayHeader = 20, allDayRow = 20;
            float rowHeight = (body.Height - dayHeader - allDayRow) / (float)rows;
            float columnWidth = (body.Width - RulerWidth) / (float)view.Days;
            Font font = view.Appearance.TimeRuler.Font ?? this.Font;
            for (int r = 0; r < rows; r++)
            {
                float y = body.Y + dayHeader + allDayRow + r * rowHeight;
                g.DrawLine(Pens.LightGray, body.X, y, body.Right, y);
                TextRenderer.DrawText(g, DateTime.Today.Add(from + TimeSpan.FromTicks(scale.Ticks * r)).ToString("t"), font, new Point(body.X + 2, (int)y + 1), Color.Black);
            }
            for (int d = 0; d < view.Days; d++)
            {
                DateTime day = first.AddDays(d);
                int x = (int)(body.X + RulerWidth + d * columnWidth);
                Rectangle column = new Rectangle(x, body.Y, (int)columnWidth, body.Height);
                g.DrawRectangle(Pens.Gray, column);
                TextRenderer.DrawText(g, day.ToString("ddd d MMM"), this.Font, new Rectangle(x, body.Y, (int)columnWidth, dayHeader), Color.Black, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                for (int r = 0; r < rows; r++)
                {
                    DateTime cellStart = day.Add(from + TimeSpan.FromTicks(scale.Ticks * r));
                    Rectangle cell = new Rectangle(x, (int)(body.Y + dayHeader + allDayRow + r * rowHeight), (int)columnWidth, (int)rowHeight);
                    this.shownCells.Add(new KeyValuePair<Rectangle, TimeInterval>(cell, new TimeInterval(cellStart, cellStart + scale)));
                }
                int allDayCount = 0;
                foreach (Appointment apt in this.AppointmentsIn(day, day.AddDays(1)))
                {
                    Rectangle box;
                    if (apt.AllDay || apt.End - apt.Start >= TimeSpan.FromDays(1))
                        box = new Rectangle(x + 2 + allDayCount++ * 4, body.Y + dayHeader + 1, (int)columnWidth - 4, allDayRow - 2);
                    else
                    {
                        double top = Math.Max(0, (apt.Start - day - from).Ticks / (double)scale.Ticks);
                        double bottom = Math.Min(rows, (apt.End - day - from).Ticks / (double)scale.Ticks);
                        if (bottom <= 0 || top >= rows)
                            continue;
                        box = new Rectangle(x + 4, (int)(body.Y + dayHeader + allDayRow + top * rowHeight), (int)columnWidth - 8, Math.Max(14, (int)((bottom - top) * rowHeight)));
                    }
                    this.DrawAppointment(g, box, apt, apt.Start.ToString("t") + " ");
                }
            }
        }

        void DrawCells(Graphics g, Rectangle body, DateTime first, int rowCount, int columnCount)
        {
            float cellWidth = body.Width / (float)columnCount, cellHeight = body.Height / (float)rowCount;
            int line = this.Font.Height + 2;
            for (int i = 0; i < rowCount * columnCount; i++)
            {
                DateTime day = first.AddDays(i);
                Rectangle cell = new Rectangle((int)(body.X + (i % columnCount) * cellWidth), (int)(body.Y + (i / columnCount) * cellHeight), (int)cellWidth, (int)cellHeight);
                if (rowCount > 1 && day.Month != this.start.Month)
                    g.FillRectangle(Brushes.WhiteSmoke, cell);
                g.DrawRectangle(Pens.Gray, cell);
                TextRenderer.DrawText(g, rowCount > 1 ? day.Day.ToString() : day.ToString("ddd d MMM"), this.Font, new Point(cell.X + 2, cell.Y + 2), Color.Black);
                this.shownCells.Add(new KeyValuePair<Rectangle, TimeInterval>(cell, new TimeInterval(day.AddHours(8), day.AddHours(9))));
                int y = cell.Y + line + 2;
                foreach (Appointment apt in this.AppointmentsIn(day, day.AddDays(1)))
                {
                    if (y + line > cell.Bottom)
                        break;
                    this.DrawAppointment(g, new Rectangle(cell.X + 2, y, cell.Width - 4, line), apt, apt.AllDay ? "" : apt.Start.ToString("t") + " ");
                    y += line + 1;
                }
            }
        }

        void DrawAppointment(Graphics g, Rectangle box, Appointment apt, string prefix)
        {
            g.FillRectangle(Brushes.LightSteelBlue, box);
            g.DrawRectangle(Pens.SteelBlue, box);
            TextRenderer.DrawText(g, prefix + this.DisplayText(apt), this.Font, box, Color.Black, TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis);
            this.shownAppointments.Add(new KeyValuePair<Rectangle, Appointment>(box, apt));
        }

        Appointment AppointmentAt(Point p)
        {
            for (int i = this.shownAppointments.Count - 1; i >= 0; i--)
                if (this.shownAppointments[i].Key.Contains(p))
                    return this.shownAppointments[i].Value;
            return null;
        }

        /// <summary>Moves the view one span back or forward.</summary>
        void Page(int direction)
        {
            if (this.activeViewType == SchedulerViewType.Month)
                this.Start = this.start.AddMonths(direction);
            else
                this.Start = this.Start.AddDays(direction * this.ActiveView.Days);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            this.Focus();
            if (e.Y < HeaderHeight)
            {
                if (e.X < 16)
                    this.Page(-1);
                else if (e.X < 32)
                    this.Page(1);
                return;
            }
            foreach (KeyValuePair<Rectangle, TimeInterval> cell in this.shownCells)
                if (cell.Key.Contains(e.Location))
                    this.SelectedInterval = cell.Value;
            if (e.Button == MouseButtons.Right)
                this.ShowMenu(this.AppointmentAt(e.Location), e.Location);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            Appointment apt = this.AppointmentAt(e.Location);
            if (apt != null)
                this.ShowEditAppointmentForm(apt);
        }

        void ShowMenu(Appointment apt, Point location)
        {
            SchedulerPopupMenu menu = new SchedulerPopupMenu();
            if (apt != null)
            {
                this.AddItem(menu, "Open", SchedulerMenuItemId.OpenAppointment, () => this.ShowEditAppointmentForm(apt));
                this.AddItem(menu, "Delete", SchedulerMenuItemId.DeleteAppointment, () => this.storage.Appointments.Remove(apt));
            }
            else
            {
                this.AddItem(menu, "New Appointment", SchedulerMenuItemId.NewAppointment, () => this.CreateAppointment(false, false));
                this.AddItem(menu, "New All Day Event", SchedulerMenuItemId.NewAllDayEvent, () => this.CreateAppointment(true, false));
                this.AddItem(menu, "Go to Today", SchedulerMenuItemId.GotoToday, () => this.Start = DateTime.Today);
                this.AddItem(menu, "Day View", SchedulerMenuItemId.SwitchToDayView, () => this.ActiveViewType = SchedulerViewType.Day);
                this.AddItem(menu, "Work Week View", SchedulerMenuItemId.SwitchToWorkWeekView, () => this.ActiveViewType = SchedulerViewType.WorkWeek);
                this.AddItem(menu, "Week View", SchedulerMenuItemId.SwitchToWeekView, () => this.ActiveViewType = SchedulerViewType.Week);
                this.AddItem(menu, "Month View", SchedulerMenuItemId.SwitchToMonthView, () => this.ActiveViewType = SchedulerViewType.Month);
            }
            if (this.PreparePopupMenu != null)
                this.PreparePopupMenu(this, new PreparePopupMenuEventArgs(menu));
            if (menu.Items.Count > 0)
                menu.Show(this, location);
        }

        void AddItem(SchedulerPopupMenu menu, string text, SchedulerMenuItemId id, Action action)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(text) { Tag = id };
            item.Click += (sender, e) => action();
            menu.Items.Add(item);
        }

        /// <summary>
        /// BeginInit and EndInit have empty bodies here, so nothing is held back between them.
        /// DevExpress's control defers its layout and updates until EndInit.
        /// </summary>
        public void BeginInit() { }

        public void EndInit() { }
    }
}
