// A stand-in for DevExpress's DevExpress.XtraScheduler (views, intervals, options, events), written from this project's calls, not DevExpress's code.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraScheduler
{
    public enum SchedulerViewType { Day, WorkWeek, Week, Month, Timeline }

    public enum SchedulerGroupType { None, Date, Resource }

    public enum AppointmentTimeVisibility { Auto, Always, Never }

    public enum SchedulerMenuItemId
    {
        OpenAppointment, DeleteAppointment, DeleteRecurringAppointment, NewAppointment, NewAllDayEvent,
        NewRecurringAppointment, NewRecurringEvent, OpenRecurringAppointment, ForwardAppointment, GotoToday,
        SwitchToDayView, SwitchToWorkWeekView, SwitchToWeekView, SwitchToMonthView
    }

    /// <summary>A span of time from Start to End.</summary>
    public partial class TimeInterval
    {
        public TimeInterval(DateTime start, DateTime end)
        {
            this.Start = start;
            this.End = end;
        }

        public DateTime Start { get; set; }

        public DateTime End { get; set; }
    }

    /// <summary>A span of the day, from Start to End after midnight.</summary>
    public partial class TimeOfDayInterval
    {
        public TimeOfDayInterval() : this(TimeSpan.Zero, TimeSpan.FromDays(1)) { }

        public TimeOfDayInterval(TimeSpan start, TimeSpan end)
        {
            this.Start = start;
            this.End = end;
        }

        public TimeSpan Start { get; set; }

        public TimeSpan End { get; set; }
    }

    public partial class TimeRuler
    {
    }

    public partial class AppointmentDisplayOptions
    {
        public AppointmentTimeVisibility EndTimeVisibility { get; set; }
    }

    public partial class TimeRulerAppearance
    {
        public Font Font { get; set; }

        public Utils.AppearanceOptions Options { get; } = new Utils.AppearanceOptions();
    }

    public partial class DayViewAppearance
    {
        public TimeRulerAppearance TimeRuler { get; } = new TimeRulerAppearance();
    }

    /// <summary>What a view shows: the days from its start and, for day views, the visible hours.</summary>
    public partial class SchedulerViewBase
    {
        internal readonly SchedulerControl Control;

        internal SchedulerViewBase(SchedulerControl control, SchedulerViewType type, int days)
        {
            this.Control = control;
            this.Type = type;
            this.Days = days;
            this.Enabled = true;
        }

        internal SchedulerViewType Type { get; private set; }

        /// <summary>The number of days shown at once.</summary>
        internal int Days { get; private set; }

        public bool Enabled { get; set; }

        public AppointmentDisplayOptions AppointmentDisplayOptions { get; } = new AppointmentDisplayOptions();

        /// <summary>The first day shown for a view that includes the given day.</summary>
        internal DateTime FirstDay(DateTime day)
        {
            day = day.Date;
            // The week is taken to start on Monday: for 2024-05-15, a Wednesday, ((3 + 6) % 7) = 2
            // gives Monday 2024-05-13. DevExpress takes the first day from its first-day-of-week
            // option, by default the system culture's, and a work week from its work-days option.
            switch (this.Type)
            {
                case SchedulerViewType.WorkWeek:
                case SchedulerViewType.Week:
                    return day.AddDays(-(((int)day.DayOfWeek + 6) % 7));
                case SchedulerViewType.Month:
                    DateTime first = new DateTime(day.Year, day.Month, 1);
                    return first.AddDays(-(((int)first.DayOfWeek + 6) % 7));
                default:
                    return day;
            }
        }

        /// <summary>Shows the days that hold the start of the interval.</summary>
        public void GotoTimeInterval(TimeInterval interval)
        {
            // Only the start date moves here; the number of days shown stays as it is.
            this.Control.Start = interval.Start.Date;
        }
    }

    public partial class DayView : SchedulerViewBase
    {
        internal DayView(SchedulerControl control, SchedulerViewType type, int days) : base(control, type, days)
        {
            this.TimeRulers = new List<TimeRuler>();
            this.TimeScale = TimeSpan.FromMinutes(30);
            this.VisibleTime = new TimeOfDayInterval();
        }

        public DayViewAppearance Appearance { get; } = new DayViewAppearance();

        public List<TimeRuler> TimeRulers { get; private set; }

        public TimeSpan TimeScale { get; set; }

        TimeOfDayInterval visibleTime;

        public TimeOfDayInterval VisibleTime
        {
            get { return this.visibleTime; }
            set { this.visibleTime = value; this.Control.Invalidate(); }
        }
    }

    public partial class WorkWeekView : DayView
    {
        /// <summary>
        /// The work week is always five days from the Monday found by FirstDay, Monday to Friday.
        /// </summary>
        internal WorkWeekView(SchedulerControl control) : base(control, SchedulerViewType.WorkWeek, 5) { }
    }

    public partial class WeekView : SchedulerViewBase
    {
        internal WeekView(SchedulerControl control) : base(control, SchedulerViewType.Week, 7) { }
    }

    public partial class MonthView : SchedulerViewBase
    {
        internal MonthView(SchedulerControl control) : base(control, SchedulerViewType.Month, 42) { }
    }

    public partial class TimelineView : SchedulerViewBase
    {
        internal TimelineView(SchedulerControl control) : base(control, SchedulerViewType.Timeline, 7) { }
    }

    public partial class SchedulerViewRepository
    {
        internal SchedulerViewRepository(SchedulerControl control)
        {
            this.DayView = new DayView(control, SchedulerViewType.Day, 1);
            this.WorkWeekView = new WorkWeekView(control);
            this.WeekView = new WeekView(control);
            this.MonthView = new MonthView(control);
            this.TimelineView = new TimelineView(control);
        }

        public DayView DayView { get; private set; }
        public WorkWeekView WorkWeekView { get; private set; }
        public WeekView WeekView { get; private set; }
        public MonthView MonthView { get; private set; }
        public TimelineView TimelineView { get; private set; }

        internal SchedulerViewBase this[SchedulerViewType type]
        {
            get
            {
                switch (type)
                {
                    case SchedulerViewType.Day: return this.DayView;
                    case SchedulerViewType.WorkWeek: return this.WorkWeekView;
                    case SchedulerViewType.Month: return this.MonthView;
                    case SchedulerViewType.Timeline: return this.TimelineView;
                    default: return this.WeekView;
                }
            }
        }
    }

    public partial class SchedulerOptionsView
    {
        public bool ShowOnlyResourceAppointments { get; set; }
    }

    public partial class SchedulerOptionsPrint
    {
        public Printing.SchedulerPrintStyleKind PrintStyle { get; set; }
    }

    public partial class SchedulerLookAndFeel
    {
        public string SkinName { get; set; }
    }

    public class AppointmentDisplayTextEventArgs : EventArgs
    {
        public AppointmentDisplayTextEventArgs(Appointment appointment, string text)
        {
            this.Appointment = appointment;
            this.Text = text;
        }

        public Appointment Appointment { get; private set; }

        public string Text { get; set; }
    }

    public delegate void AppointmentDisplayTextEventHandler(object sender, AppointmentDisplayTextEventArgs e);

    public class AppointmentFormEventArgs : EventArgs
    {
        public AppointmentFormEventArgs(Appointment appointment)
        {
            this.Appointment = appointment;
        }

        public Appointment Appointment { get; private set; }

        public DialogResult DialogResult { get; set; }

        public bool Handled { get; set; }
    }

    public delegate void AppointmentFormEventHandler(object sender, AppointmentFormEventArgs e);

    /// <summary>The calendar's context menu; each item is tagged with its SchedulerMenuItemId.</summary>
    public partial class SchedulerPopupMenu : ContextMenuStrip
    {
        public void RemoveMenuItem(SchedulerMenuItemId id)
        {
            this.RemoveMenuItem(id, false);
        }

        public void RemoveMenuItem(SchedulerMenuItemId id, bool recursive)
        {
            foreach (ToolStripItem item in new List<ToolStripItem>(this.ItemsOf(this.Items, recursive)))
                if (item.Tag is SchedulerMenuItemId && (SchedulerMenuItemId)item.Tag == id)
                    item.Owner.Items.Remove(item);
        }

        IEnumerable<ToolStripItem> ItemsOf(ToolStripItemCollection items, bool recursive)
        {
            foreach (ToolStripItem item in items)
            {
                yield return item;
                ToolStripMenuItem menu = item as ToolStripMenuItem;
                if (recursive && menu != null)
                    foreach (ToolStripItem child in this.ItemsOf(menu.DropDownItems, true))
                        yield return child;
            }
        }
    }

    public class PreparePopupMenuEventArgs : EventArgs
    {
        public PreparePopupMenuEventArgs(SchedulerPopupMenu menu)
        {
            this.Menu = menu;
        }

        public SchedulerPopupMenu Menu { get; private set; }
    }

    public delegate void PreparePopupMenuEventHandler(object sender, PreparePopupMenuEventArgs e);
}

namespace DevExpress.XtraScheduler.Printing
{
    public enum SchedulerPrintStyleKind { Default, Daily, Weekly, Monthly }
}
