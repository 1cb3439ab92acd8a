/*
 * Prints one season's events as a table, with date, time, event, type and location, under a title.
 * The report is its own IListSource, so the events are queried only when the report asks for its
 * list. That query filters by season and, unless ParentGuid is empty, by owner, keeps the ticked
 * types and sorts by start time. The properties must therefore be set before the report is
 * previewed or printed. The time and type cells are filled per row from the same list the report
 * enumerates.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraReports.UI;
using StatChampDataLayer.StatChampDataObjects;

namespace LanviTec.Printing.Scheduling
{
    /// <summary>
    /// A season's schedule under its title: the events of one owner (every owner when ParentGuid is empty) whose
    /// types are ticked, in date order. The report is its own data source, so the events are read when it is
    /// laid out, with the values set by then.
    /// </summary>
    internal class ScheduleReport : XtraReport, IListSource
    {
        private XRLabel titleLabel = new XRLabel();
        private XRLabel timeLabel = new XRLabel();
        private XRLabel typeLabel = new XRLabel();
        /// <summary>
        /// Holds the rows last returned by GetList; CurrentTask indexes it by the report's current
        /// row, so it must stay the list the report is printing.
        /// </summary>
        private List<SchedulerTask> tasks = new List<SchedulerTask>();

        public ScheduleReport()
        {
            ReportHeaderBand header = new ReportHeaderBand();
            header.Height = 60;
            this.titleLabel.Location = new Point(0, 0);
            this.titleLabel.Size = new Size(650, 30);
            this.titleLabel.Font = new Font("Tahoma", 14F, FontStyle.Bold);
            header.Controls.Add(this.titleLabel);
            DetailBand detail = new DetailBand();
            detail.Height = 20;
            string[] captions = { "Date", "Time", "Event", "Type", "Location" };
            int[] widths = { 120, 130, 200, 90, 110 };
            XRLabel[] cells = { new XRLabel(), this.timeLabel, new XRLabel(), this.typeLabel, new XRLabel() };
            cells[0].DataBindings.Add("Text", null, "Started", "{0:ddd d MMM yyyy}");
            cells[2].DataBindings.Add("Text", null, "Subject", "");
            cells[4].DataBindings.Add("Text", null, "Location", "");
            // x accumulates the widths, giving columns at 0, 120, 250, 450 and 540, which end at
            // 650, the title's width.
            for (int i = 0, x = 0; i < cells.Length; x += widths[i], i++)
            {
                XRLabel caption = new XRLabel();
                caption.Text = captions[i];
                caption.Font = new Font("Tahoma", 9F, FontStyle.Bold);
                caption.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
                caption.Location = new Point(x, 38);
                caption.Size = new Size(widths[i], 20);
                header.Controls.Add(caption);
                cells[i].Location = new Point(x, 0);
                cells[i].Size = new Size(widths[i], 20);
                cells[i].Font = new Font("Tahoma", 9F);
                detail.Controls.Add(cells[i]);
            }
            this.timeLabel.BeforePrint += new System.Drawing.Printing.PrintEventHandler(timeLabel_BeforePrint);
            this.typeLabel.BeforePrint += new System.Drawing.Printing.PrintEventHandler(typeLabel_BeforePrint);
            this.Bands.Add(header);
            this.Bands.Add(detail);
            // Binding the report to itself defers the query until layout, through
            // IListSource.GetList.
            this.DataSource = this;
        }

        public Guid ParentGuid { get; set; }
        public SchedulerTask.TaskParentTypes ParentType { get; set; }
        public int SeasonOid { get; set; }
        public bool PrintPractices { get; set; }
        public bool PrintGames { get; set; }
        public bool PrintBanquets { get; set; }
        public bool PrintTryouts { get; set; }
        public bool PrintOther { get; set; }
        public bool PrintMeetings { get; set; }

        public string ReportTitleText
        {
            get { return this.titleLabel.Text; }
            set { this.titleLabel.Text = value; }
        }

        private SchedulerTask CurrentTask
        {
            get { return this.tasks[this.CurrentRowIndex]; }
        }

        private void timeLabel_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Short time format of the current culture, for example "6:00 PM - 7:30 PM"; all-day
            // events print "All day" instead.
            this.timeLabel.Text = this.CurrentTask.AllDay ? "All day" : this.CurrentTask.Started.ToString("t") + " - " + this.CurrentTask.Finish.ToString("t");
        }

        private void typeLabel_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            this.typeLabel.Text = SchedulerTask.GetTaskTypeDescription(this.CurrentTask.BaseType);
        }

        private bool IsPrinted(SchedulerTask.TaskBaseTypes type)
        {
            switch (type)
            {
                case SchedulerTask.TaskBaseTypes.Practice: return this.PrintPractices;
                case SchedulerTask.TaskBaseTypes.Game: return this.PrintGames;
                case SchedulerTask.TaskBaseTypes.Banquet: return this.PrintBanquets;
                case SchedulerTask.TaskBaseTypes.Tryouts: return this.PrintTryouts;
                case SchedulerTask.TaskBaseTypes.ParentMeeting: return this.PrintMeetings;
                // Any type not named above, including future ones, falls under PrintOther.
                default: return this.PrintOther;
            }
        }

        bool IListSource.ContainsListCollection
        {
            // false tells the binding that GetList returns the rows themselves, not a list of
            // lists.
            get { return false; }
        }

        /// <summary>
        /// The season's events of the owner, or of every owner, of the ticked types, in date order.
        /// </summary>
        IList IListSource.GetList()
        {
            // A new Session is opened on each call, so the report reads the stored data as it is
            // at print time.
            XPCollection<SchedulerTask> all = new XPCollection<SchedulerTask>(new Session(XpoDefault.DataLayer));
            all.Criteria = this.ParentGuid == Guid.Empty
                ? CriteriaOperator.Parse("[SeasonOid]=?", this.SeasonOid)
                : CriteriaOperator.Parse("[ParentGuid]=? AND [SeasonOid]=?", this.ParentGuid, this.SeasonOid);
            // Type filtering and sorting run in memory after the criteria query; events with equal
            // start times keep the order the collection returned.
            this.tasks = all.Where(t => this.IsPrinted(t.BaseType)).OrderBy(t => t.Started).ToList();
            return this.tasks;
        }
    }
}
