/*
 * Tests the scheduling pane and schedule printing with a SchedulingViewer on a host form that
 * stays shown for the whole test, a fresh database and a season set as current in the settings.
 * Events are stored as SchedulerTask objects through XpoDefault.Session and read back in a new
 * session ordered by start, while the pane's scheduler storage is reached by reflection. Answering
 * runs the action, then keeps pumping messages until a window has been seen and every window but
 * the host is hidden, or ten seconds pass. Dispose restores the season that was current before the
 * test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using LanviTec.Navigation.SchedulingPane;
using LanviTec.Printing.Scheduling;
using LanviTec.Properties;
using StatChampDataLayer.StatChampDataObjects;
using Xunit;
using static Tests.FormDriver;

namespace Tests
{
    /// <summary>
    /// The schedule pane on a window of its own with a current season set, driven as a user would: a timer
    /// answers each window that opens (the event form, the print dialog, the preview).
    /// </summary>
    [Collection("XpoDefault")]
    public class SchedulingTests : IDisposable
    {
        private readonly TempDatabase db = new TempDatabase();
        /// <summary>
        /// Read when the test object is built, before the constructor changes the setting, and put
        /// back in Dispose.
        /// </summary>
        private readonly int savedSeason = Settings.Default.CurrentSeason;
        /// <summary>
        /// Created unsaved; the constructor saves it after the database field above has been
        /// initialized.
        /// </summary>
        private readonly Season season = new Season { Name = "2026" };
        private readonly Form host = new Form();
        private readonly SchedulingViewer viewer = new SchedulingViewer { Dock = DockStyle.Fill };
        private readonly List<string> seen = new List<string>();
        /// <summary>
        /// One fixed day used for every event, so start and end times can be compared exactly.
        /// </summary>
        private static readonly DateTime Day = new DateTime(2026, 5, 4);

        public SchedulingTests()
        {
            this.season.Save();
            Settings.Default.CurrentSeason = this.season.Oid;
            this.host.Controls.Add(this.viewer);
            this.host.Show();
        }

        public void Dispose()
        {
            this.host.Dispose();
            Settings.Default.CurrentSeason = this.savedSeason;
            this.db.Dispose();
        }

        private void Answering(Action<Form> answer, Action action)
        {
            FormDriver.Answering(form => this.seen.Add(form.GetType().Name), answer, () =>
            {
                action();
                DateTime until = DateTime.Now.AddSeconds(10);
                // Stops once at least one window has been seen and no visible form other than the
                // host remains, or after ten seconds, so a window that never opens cannot hang the
                // test.
                while ((this.seen.Count == 0 || Application.OpenForms.Cast<Form>().Any(f => f.Visible && f != this.host)) && DateTime.Now < until)
                    Application.DoEvents();
            });
        }

        private SchedulerStorage Storage
        {
            get { return Field<SchedulerStorage>(this.viewer, "schedulerStorage1"); }
        }

        private List<SchedulerTask> StoredTasks()
        {
            // A new session on each call, so only what is stored is seen, sorted by Started.
            return new XPCollection<SchedulerTask>(this.db.NewSession()).OrderBy(t => t.Started).ToList();
        }

        private SchedulerTask NewTask(string subject, DateTime start, SchedulerTask.TaskBaseTypes type)
        {
            // Always one hour long and in this test's season; the caller may change fields and
            // save again.
            SchedulerTask task = new SchedulerTask(XpoDefault.Session) { Subject = subject, Started = start, Finish = start.AddHours(1), BaseType = type, SeasonOid = this.season.Oid };
            task.Save();
            return task;
        }

        [Fact]
        public void NewEventTypedIntoTheFormIsStoredWithTheSeasonAndShownWithItsType()
        {
            this.Answering(form =>
            {
                // The event form is filled in field by field: the times are set as full DateTimes
                // on the fixed day, 17:00 to 18:30, and the type goes into the resource box.
                Field<TextEdit>(form, "tbSubject").EditValue = "Batting practice";
                Field<DateEdit>(form, "edtStartDate").EditValue = Day;
                Field<DateEdit>(form, "edtEndDate").EditValue = Day;
                Field<TimeEdit>(form, "edtStartTime").EditValue = Day.AddHours(17);
                Field<TimeEdit>(form, "edtEndTime").EditValue = Day.AddHours(18.5);
                Field<ComboBoxEdit>(form, "edtResource").EditValue = SchedulerTask.TaskBaseTypes.Practice;
                Field<SimpleButton>(form, "btnOk").PerformClick();
            }, () => Field<SimpleButton>(this.viewer, "newEventButton").PerformClick());

            SchedulerTask task = this.StoredTasks().Single();
            Assert.Equal(new object[] { "Batting practice", Day.AddHours(17), Day.AddHours(18.5), this.season.Oid, SchedulerTask.TaskBaseTypes.Practice },
                new object[] { task.Subject, task.Started, task.Finish, task.SeasonOid, task.BaseType });
            Appointment shown = this.Storage.Appointments.Items.Single();
            // The private subject formatter is expected to append the type in brackets to the
            // subject.
            Assert.Equal("Batting practice [Practice]", typeof(SchedulingViewer).GetMethod("GetCustomSubjectText", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this.viewer, new object[] { shown }));
        }

        [Fact]
        public void EditingAnEventMovesItAndDeletingRemovesIt()
        {
            this.NewTask("Opening game", Day.AddHours(10), SchedulerTask.TaskBaseTypes.Game);
            // RefreshScheduler loads the stored task into the pane's storage, giving exactly one
            // appointment.
            this.viewer.RefreshScheduler();
            Appointment apt = this.Storage.Appointments.Items.Single();

            this.Answering(form =>
            {
                // Only the dates move, by one week; the 10:00 start time and the Game type must be
                // kept.
                Field<DateEdit>(form, "edtStartDate").EditValue = Day.AddDays(7);
                Field<DateEdit>(form, "edtEndDate").EditValue = Day.AddDays(7);
                Field<SimpleButton>(form, "btnOk").PerformClick();
            }, () => this.viewer.schedulerControl1.ShowEditAppointmentForm(apt));
            SchedulerTask moved = this.StoredTasks().Single();
            Assert.Equal(Day.AddDays(7).AddHours(10), moved.Started);
            Assert.Equal(SchedulerTask.TaskBaseTypes.Game, moved.BaseType);

            // The same appointment is opened again and deleted, after which both the database and
            // the pane's storage must be empty.
            this.Answering(form => Field<SimpleButton>(form, "btnDelete").PerformClick(),
                () => this.viewer.schedulerControl1.ShowEditAppointmentForm(apt));
            Assert.Empty(this.StoredTasks());
            Assert.Empty(this.Storage.Appointments.Items);
        }

        [Fact]
        public void SpecificScheduleForATeamShowsOnlyItsEventsAndOverallShowsAll()
        {
            Team team = new Team(XpoDefault.Session) { Name = "Hawks" };
            SeasonVisibility visibility = new SeasonVisibility(XpoDefault.Session) { SeasonOid = this.season.Oid };
            team.SeasonVisibilities.Add(visibility);
            team.Save();
            visibility.Save();
            SchedulerTask practice = this.NewTask("Hawks practice", Day.AddHours(17), SchedulerTask.TaskBaseTypes.Practice);
            practice.ParentType = SchedulerTask.TaskParentTypes.Team;
            // The practice is tied to the team through the team's SchedulingID; the banquet has no
            // owner.
            practice.ParentGuid = team.SchedulingID;
            practice.Save();
            this.NewTask("League banquet", Day.AddHours(19), SchedulerTask.TaskBaseTypes.Banquet);

            Field<CheckEdit>(this.viewer, "specificScheduleBox").Checked = true;
            // Index 1 of the owner type box is expected to select teams, leaving only the Hawks
            // practice shown.
            Field<ComboBoxEdit>(this.viewer, "ownerTypeBox").SelectedIndex = 1;
            Assert.Equal(new[] { "Hawks practice" }, this.Storage.Appointments.Items.Select(a => a.Subject));

            // The overall schedule brings back every event of the season, both tasks.
            Field<CheckEdit>(this.viewer, "overallScheduleBox").Checked = true;
            Assert.Equal(2, this.Storage.Appointments.Items.Count);
        }

        [Fact]
        public void DayViewTimeBoxesSetTheVisibleHoursAndAStartAfterTheEndIsCorrected()
        {
            Field<CheckButton>(this.viewer, "dayViewButton").Checked = true;
            Assert.Equal(SchedulerViewType.Day, this.viewer.schedulerControl1.ActiveViewType);
            TimeEdit start = Field<TimeEdit>(this.viewer, "schedulerStartScale");
            TimeEdit end = Field<TimeEdit>(this.viewer, "schedulerEndScale");

            // A start of 23:00 lies past the end, so it is expected to be corrected, leaving the
            // day view showing 14:00 to 22:00.
            start.EditValue = Day.AddHours(23);
            Assert.Equal(TimeSpan.FromHours(14), this.viewer.schedulerControl1.DayView.VisibleTime.Start);
            Assert.Equal(TimeSpan.FromHours(22), this.viewer.schedulerControl1.DayView.VisibleTime.End);

            // An end of 5:30 is expected to leave the day view starting at 0:00 and the work week
            // view ending at 8:00.
            end.EditValue = Day.AddHours(5.5);
            Assert.Equal(TimeSpan.Zero, this.viewer.schedulerControl1.DayView.VisibleTime.Start);
            Assert.Equal(TimeSpan.FromHours(8), this.viewer.schedulerControl1.WorkWeekView.VisibleTime.End);
        }

        [Fact]
        public void PrintScheduleOffersTheSeasonTitleAndPreviewsOnOk()
        {
            string title = null;
            this.Answering(form =>
            {
                PrintScheduleForm print = form as PrintScheduleForm;
                if (print != null)
                {
                    // The title is captured and the games box unticked before the print form is
                    // accepted.
                    title = print.titleBox.Text;
                    print.gamesBox.Checked = false;
                    print.AcceptButton.PerformClick();
                }
                else
                {
                    form.Close();
                }
            }, () => new SchedulePrintingController().PrintSchedule(this.season.Oid, Guid.Empty, null, SchedulerTask.TaskParentTypes.None));

            Assert.Equal("Complete Schedule for 2026", title);
            // The print form must open first, then the preview, which Answering closes.
            Assert.Equal(new[] { "PrintScheduleForm", "PreviewForm" }, this.seen);
        }

        [Fact]
        public void TheScheduleReportListsTheTickedTypesInDateOrderUnderTheTitle()
        {
            // The tasks are saved out of date order, so the order in the report must come from the
            // dates.
            this.NewTask("Second practice", Day.AddDays(2), SchedulerTask.TaskBaseTypes.Practice);
            this.NewTask("Opening game", Day.AddDays(1), SchedulerTask.TaskBaseTypes.Game);
            this.NewTask("First practice", Day, SchedulerTask.TaskBaseTypes.Practice);
            // Only practices are ticked, so the game must be left out.
            ScheduleReport report = new ScheduleReport { SeasonOid = this.season.Oid, ReportTitleText = "Spring", PrintPractices = true };
            report.CreateDocument();
            List<string> texts = report.PrintingSystem.Pages.SelectMany(p => p.Bricks).Select(b => b.Text).ToList();
            Assert.True(texts.IndexOf("Spring") < texts.IndexOf("First practice"));
            Assert.True(texts.IndexOf("First practice") < texts.IndexOf("Second practice"));
            Assert.DoesNotContain("Opening game", texts);

            // Rebuilt with practices turned off: no practice text may remain.
            report.PrintPractices = false;
            report.CreateDocument();
            Assert.DoesNotContain("First practice", report.PrintingSystem.Pages.SelectMany(p => p.Bricks).Select(b => b.Text));
        }
    }
}
