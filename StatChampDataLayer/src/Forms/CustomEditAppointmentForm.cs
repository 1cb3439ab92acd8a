/*
 * Edits one scheduler appointment using the library's appointment form, with an event-type choice
 * in the resource row and the label row hidden. The base constructor runs first, then the designer
 * layout, then the constructor fills the event-type list and attaches the OK handler. On OK, the
 * handler copies the chosen type into the appointment's custom fields. It also copies the
 * SeasonOid property there when no season is stored yet, so callers should set SeasonOid before
 * showing the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.UI;

namespace StatChampDataLayer.Forms 
{
	public class CustomEditAppointmentForm : DevExpress.XtraScheduler.UI.AppointmentForm 
  {
    #region Overrides

    protected override void Dispose(bool disposing)
    {
      // Clean up any resources being used.
      if (disposing)
      {
        if (components != null)
          components.Dispose();
      }
      base.Dispose(disposing);
    }

    #endregion
    #region WindowsFormDesignerGenerated Code 

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
		private void InitializeComponent() 
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomEditAppointmentForm));

      ((System.ComponentModel.ISupportInitialize)(this.chkAllDay.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtStartDate.Properties.VistaTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtStartDate.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtEndDate.Properties.VistaTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtEndDate.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtStartTime.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtEndTime.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtLabel.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtShowTimeAs.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbSubject.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtResource.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtResources.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkReminder.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbDescription.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cbReminder.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbLocation.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // lblLabel
      // 
      this.lblLabel.Location = new System.Drawing.Point(333, 44);
      this.lblLabel.Visible = false;
      // 
      // chkAllDay
      // 
      this.chkAllDay.Location = new System.Drawing.Point(334, 78);
      // 
      // btnOk
      // 
      this.btnOk.Location = new System.Drawing.Point(16, 302);
      // 
      // btnCancel
      // 
      this.btnCancel.Location = new System.Drawing.Point(104, 302);
      // 
      // btnDelete
      // 
      this.btnDelete.Location = new System.Drawing.Point(192, 302);
      // 
      // btnRecurrence
      // 
      this.btnRecurrence.Location = new System.Drawing.Point(280, 302);
      // 
      // edtStartDate
      // 
      this.edtStartDate.EditValue = new System.DateTime(2005, 3, 31, 0, 0, 0, 0);
      this.edtStartDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.edtStartDate.Size = new System.Drawing.Size(126, 20);
      // 
      // edtEndDate
      // 
      this.edtEndDate.EditValue = new System.DateTime(2005, 3, 31, 0, 0, 0, 0);
      this.edtEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.edtEndDate.Size = new System.Drawing.Size(126, 20);
      // 
      // edtStartTime
      // 
      this.edtStartTime.EditValue = new System.DateTime(2005, 3, 31, 0, 0, 0, 0);
      this.edtStartTime.Location = new System.Drawing.Point(230, 78);
      // 
      // edtEndTime
      // 
      this.edtEndTime.EditValue = new System.DateTime(2005, 3, 31, 0, 0, 0, 0);
      this.edtEndTime.Location = new System.Drawing.Point(230, 103);
      // 
      // edtLabel
      // 
      this.edtLabel.Location = new System.Drawing.Point(406, 41);
      this.edtLabel.Size = new System.Drawing.Size(78, 20);
      this.edtLabel.Visible = false;
      // 
      // edtShowTimeAs
      // 
      this.edtShowTimeAs.Size = new System.Drawing.Size(222, 20);
      // 
      // tbSubject
      // 
      this.tbSubject.Size = new System.Drawing.Size(388, 20);
      // 
      // edtResource
      // 
      this.edtResource.Location = new System.Drawing.Point(406, 103);
      this.edtResource.Size = new System.Drawing.Size(78, 20);
      // 
      // lblResource
      // 
      this.lblResource.Location = new System.Drawing.Point(333, 106);
      this.lblResource.Size = new System.Drawing.Size(66, 13);
      this.lblResource.Text = "Event Type:";
      // 
      // edtResources
      // 
      this.edtResources.Location = new System.Drawing.Point(406, 103);
      this.edtResources.Size = new System.Drawing.Size(78, 20);
      // 
      // chkReminder
      // 
      this.chkReminder.Location = new System.Drawing.Point(334, 140);
      // 
      // tbDescription
      // 
      this.tbDescription.Size = new System.Drawing.Size(468, 118);
      // 
      // cbReminder
      // 
      this.cbReminder.Location = new System.Drawing.Point(406, 140);
      this.cbReminder.Size = new System.Drawing.Size(78, 20);
      // 
      // tbLocation
      // 
      this.tbLocation.Size = new System.Drawing.Size(388, 20);
      // 
      // CustomEditAppointmentForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(496, 337);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "CustomEditAppointmentForm";
      this.Text = "Edit Event/Appointment";

      ((System.ComponentModel.ISupportInitialize)(this.chkAllDay.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtStartDate.Properties.VistaTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtStartDate.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtEndDate.Properties.VistaTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtEndDate.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtStartTime.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtEndTime.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtLabel.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtShowTimeAs.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbSubject.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtResource.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtResources.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkReminder.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbDescription.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cbReminder.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbLocation.Properties)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

		}
		#endregion

    #region Constructor
    public CustomEditAppointmentForm(SchedulerControl control, Appointment appointment, bool openRecurrenceForm) : base(control, appointment, openRecurrenceForm)
    {
      InitializeComponent();
      this.appointment = appointment;
      // The resource row is the event type (its caption reads "Event Type:"); OK writes it, and a new
      // event's season, into the appointment before the base form stores it.
      foreach (StatChampDataObjects.SchedulerTask.TaskBaseTypes type in Enum.GetValues(typeof(StatChampDataObjects.SchedulerTask.TaskBaseTypes)))
        this.edtResource.Properties.Items.Add(type);
      // An appointment with no stored CustomTaskType opens with Other selected; a stored value is
      // shown as it is.
      this.edtResource.EditValue = appointment.CustomFields["CustomTaskType"] ?? StatChampDataObjects.SchedulerTask.TaskBaseTypes.Other;
      this.btnOk.Click += new EventHandler(btnOk_Click);
      this.lblLabel.Visible = false;
      this.edtLabel.Visible = false;
    }
    #endregion

    private Appointment appointment;

    /// <summary>
    /// The season a new event is stored with.
    /// </summary>
    public int SeasonOid { get; set; }

    private void btnOk_Click(object sender, EventArgs e)
    {
      this.appointment.CustomFields["CustomTaskType"] = this.edtResource.EditValue;
      // Only an unset season is filled in, so an existing event keeps its season; if SeasonOid was
      // never set, 0 is stored.
      if (this.appointment.CustomFields["CustomSeasonOid"] == null)
        this.appointment.CustomFields["CustomSeasonOid"] = this.SeasonOid;
    }

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;
  }
}
