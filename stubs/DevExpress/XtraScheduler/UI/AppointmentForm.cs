// A stand-in for DevExpress's DevExpress.XtraScheduler.UI (the appointment edit form), written from this project's calls, not DevExpress's code.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraScheduler.UI
{
    /// <summary>
    /// Edits one appointment: subject, location, start and end (date and time), all day, show time as and
    /// description. The values are shown on Load; OK writes them back and adds a new appointment to the storage
    /// (or tells the storage of the change), after any OK handler a derived form added; Delete removes it. Reminders,
    /// recurrence and resources are not offered (their controls stay hidden or empty).
    /// </summary>
    public partial class AppointmentForm : XtraForm
    {
        readonly SchedulerControl control;
        readonly Appointment appointment;
        protected LabelControl lblSubject = new LabelControl { Text = "Subject:", Location = new Point(16, 16), AutoSize = true };
        protected TextEdit tbSubject = new TextEdit { Location = new Point(96, 13), Size = new Size(388, 20) };
        protected LabelControl lblLocation = new LabelControl { Text = "Location:", Location = new Point(16, 44), AutoSize = true };
        protected TextEdit tbLocation = new TextEdit { Location = new Point(96, 41), Size = new Size(222, 20) };
        protected LabelControl lblLabel = new LabelControl { Text = "Label:", Location = new Point(333, 44), AutoSize = true };
        protected ComboBoxEdit edtLabel = new ComboBoxEdit { Location = new Point(406, 41), Size = new Size(78, 20) };
        protected LabelControl lblStartTime = new LabelControl { Text = "Start time:", Location = new Point(16, 81), AutoSize = true };
        protected DateEdit edtStartDate = new DateEdit { Location = new Point(96, 78), Size = new Size(126, 20) };
        protected TimeEdit edtStartTime = new TimeEdit { Location = new Point(230, 78), Size = new Size(90, 20) };
        protected CheckEdit chkAllDay = new CheckEdit { Text = "All day event", Location = new Point(334, 78), Size = new Size(150, 20) };
        protected LabelControl lblEndTime = new LabelControl { Text = "End time:", Location = new Point(16, 106), AutoSize = true };
        protected DateEdit edtEndDate = new DateEdit { Location = new Point(96, 103), Size = new Size(126, 20) };
        protected TimeEdit edtEndTime = new TimeEdit { Location = new Point(230, 103), Size = new Size(90, 20) };
        protected LabelControl lblResource = new LabelControl { Text = "Resource:", Location = new Point(333, 106), AutoSize = true };
        protected ComboBoxEdit edtResource = new ComboBoxEdit { Location = new Point(406, 103), Size = new Size(78, 20) };
        protected ComboBoxEdit edtResources = new ComboBoxEdit { Location = new Point(406, 103), Size = new Size(78, 20), Visible = false };
        protected LabelControl lblShowTimeAs = new LabelControl { Text = "Show time as:", Location = new Point(16, 143), AutoSize = true };
        protected ComboBoxEdit edtShowTimeAs = new ComboBoxEdit { Location = new Point(96, 140), Size = new Size(222, 20) };
        protected CheckEdit chkReminder = new CheckEdit { Text = "Reminder", Location = new Point(334, 140), Visible = false };
        protected ComboBoxEdit cbReminder = new ComboBoxEdit { Location = new Point(406, 140), Size = new Size(78, 20), Visible = false };
        protected MemoEdit tbDescription = new MemoEdit { Location = new Point(16, 172), Size = new Size(468, 118) };
        protected SimpleButton btnOk = new SimpleButton { Text = "OK", Location = new Point(16, 302), Size = new Size(80, 23) };
        protected SimpleButton btnCancel = new SimpleButton { Text = "Cancel", Location = new Point(104, 302), Size = new Size(80, 23), DialogResult = DialogResult.Cancel };
        protected SimpleButton btnDelete = new SimpleButton { Text = "Delete", Location = new Point(192, 302), Size = new Size(80, 23) };
        protected SimpleButton btnRecurrence = new SimpleButton { Text = "Recurrence", Location = new Point(280, 302), Size = new Size(80, 23), Visible = false };

        /// <summary>
        /// openRecurrenceForm goes unused in this stub; in DevExpress, true opens the recurrence
        /// editor along with the form.
        /// </summary>
        public AppointmentForm(SchedulerControl control, Appointment apt, bool openRecurrenceForm)
        {
            this.control = control;
            this.appointment = apt;
            this.Text = "Appointment";
            this.ClientSize = new Size(496, 337);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = this.MinimizeBox = false;
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            foreach (string status in new string[] { "Free", "Tentative", "Busy", "Out Of Office" })
                this.edtShowTimeAs.Properties.Items.Add(status);
            this.Controls.AddRange(new Control[] { this.lblSubject, this.tbSubject, this.lblLocation, this.tbLocation, this.lblLabel, this.edtLabel,
                this.lblStartTime, this.edtStartDate, this.edtStartTime, this.chkAllDay, this.lblEndTime, this.edtEndDate, this.edtEndTime,
                this.lblResource, this.edtResource, this.edtResources, this.lblShowTimeAs, this.edtShowTimeAs, this.chkReminder, this.cbReminder,
                this.tbDescription, this.btnOk, this.btnCancel, this.btnDelete, this.btnRecurrence });
            this.chkAllDay.CheckedChanged += (sender, e) => this.edtStartTime.Enabled = this.edtEndTime.Enabled = !this.chkAllDay.Checked;
            this.btnDelete.Click += this.btnDelete_Click;
        }

        bool IsNew { get { return this.appointment.GetSourceObject(this.control.Storage) == null; } }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.tbSubject.EditValue = this.appointment.Subject;
            this.tbLocation.EditValue = this.appointment.Location;
            this.tbDescription.EditValue = this.appointment.Description;
            this.edtStartDate.EditValue = this.appointment.Start.Date;
            this.edtStartTime.EditValue = this.appointment.Start;
            // An all-day appointment ends at midnight after its last day; the form shows that last day.
            this.edtEndDate.EditValue = this.appointment.AllDay ? this.appointment.End.Date.AddDays(-1) : this.appointment.End.Date;
            this.edtEndTime.EditValue = this.appointment.End;
            this.chkAllDay.Checked = this.appointment.AllDay;
            this.edtShowTimeAs.SelectedIndex = Math.Max(0, Math.Min(3, this.appointment.StatusId));
            this.btnDelete.Enabled = !this.IsNew;
            // Hooked here, after the constructors, so a derived form's OK handler runs first.
            this.btnOk.Click += this.btnOk_Click;
        }

        static DateTime At(object date, object time)
        {
            return ((DateTime)date).Date + ((DateTime)time).TimeOfDay;
        }

        /// <summary>The values go into the appointment, and the storage adds it or is told of the change.</summary>
        void btnOk_Click(object sender, EventArgs e)
        {
            this.appointment.Subject = (string)this.tbSubject.EditValue;
            this.appointment.Location = (string)this.tbLocation.EditValue;
            this.appointment.Description = (string)this.tbDescription.EditValue;
            this.appointment.AllDay = this.chkAllDay.Checked;
            this.appointment.Start = this.chkAllDay.Checked ? ((DateTime)this.edtStartDate.EditValue).Date : At(this.edtStartDate.EditValue, this.edtStartTime.EditValue);
            this.appointment.End = this.chkAllDay.Checked ? ((DateTime)this.edtEndDate.EditValue).Date.AddDays(1) : At(this.edtEndDate.EditValue, this.edtEndTime.EditValue);
            this.appointment.StatusId = this.edtShowTimeAs.SelectedIndex;
            if (this.IsNew)
                this.control.Storage.Appointments.Add(this.appointment);
            else
                this.control.Storage.Appointments.Changed(this.appointment);
            this.DialogResult = DialogResult.OK;
        }

        void btnDelete_Click(object sender, EventArgs e)
        {
            this.control.Storage.Appointments.Remove(this.appointment);
            this.DialogResult = DialogResult.Abort;
        }
    }
}

namespace DevExpress.XtraScheduler
{
    public partial class SchedulerControl
    {
        partial void ShowBuiltInForm(Appointment apt)
        {
            using (UI.AppointmentForm form = new UI.AppointmentForm(this, apt, false))
                form.ShowDialog(this.FindForm());
        }
    }
}
