/*
 * Hosts a DevExpress scheduler whose storage maps SchedulerTask rows to appointments and
 * SchedulerResource rows to resources. Loading and filtering are handed to a SchedulerController
 * built over the control, that storage and a task collection opened in schedulingSession. The
 * controller is built on Load, or on first read of ScheduleController, after ResetSession swaps in
 * a fresh session, and it is then given the current season. Three check buttons and
 * ActiveViewChanged keep the active view and the button state in step, and two time editors set
 * the visible hours of the day-style views. Two radio checks choose between the overall schedule
 * and a specific one, where the owner type and owner boxes set the controller's ParentTaskType and
 * ParentGuid before each refresh.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraScheduler;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using StatChampDataLayer.StandardDataAccess;
using StatChampDataLayer.Forms;
using StatChampDataLayer.StatChampDataObjects;
using StatChampDataLayer.StatChampDataObjects.ScheduleTaskChildren;
using LanviTec.Properties;
using DevExpress.Utils;

namespace LanviTec.Navigation.SchedulingPane
{
    /// <summary>
    /// The top row holds the New Event button, the view buttons and the time editors. The
    /// overall/specific selector row sits beneath it, and the scheduler fills the rest.
    /// </summary>
    internal class SchedulingViewer : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Null until Load or the ScheduleController getter builds it. The edit-form, time-scale
        /// and owner handlers read this field directly, so they rely on one of those having run
        /// first.
        /// </summary>
        private SchedulerController scheduleController;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraScheduler.SchedulerStorage schedulerStorage1;
        internal DevExpress.XtraScheduler.SchedulerControl schedulerControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        /// <summary>
        /// ResetSession replaces this on each refresh. The owner lists and key lookups below read
        /// whichever session is current.
        /// </summary>
        internal DevExpress.Xpo.Session schedulingSession;
        private DevExpress.Xpo.XPCollection appointmentsCollection;
        private DevExpress.Xpo.XPCollection resourcesCollection;
        private DevExpress.XtraEditors.CheckButton dayViewButton;
        private DevExpress.XtraEditors.CheckButton weekViewButton;
        private DevExpress.XtraEditors.CheckButton monthViewButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.TimeEdit schedulerEndScale;
        private DevExpress.XtraEditors.TimeEdit schedulerStartScale;
        private DevExpress.XtraLayout.LayoutControlItem startScaleLCItem;
        private DevExpress.XtraLayout.LayoutControlItem endScaleLCItem;
        private DevExpress.XtraEditors.SimpleButton newEventButton;
        private LayoutControlItem layoutControlItem4;
        private EmptySpaceItem emptySpaceItem1;
        private ComboBoxEdit ownerTypeBox;
        private LookUpEdit ownerBox;
        private CheckEdit specificScheduleBox;
        private CheckEdit overallScheduleBox;
        private LayoutControlItem selectorCell1;
        private LayoutControlItem selectorCell2;
        private LayoutControlItem selectorCell4;
        private LayoutControlItem selectorCell3;

        public SchedulingViewer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The first read has the same effect as Load: the session is reset, the controller is
        /// built with the current season, and the scheduler is refreshed.
        /// </summary>
        public SchedulerController ScheduleController
        {
            get
            {
                // The main window may ask for the controller before Load has made it.
                if (scheduleController == null)
                    RefreshScheduleController(true);
                return scheduleController;
            }
        }

        private void schedulerControl1_InitAppointmentDisplayText(object sender, AppointmentDisplayTextEventArgs e)
        {
            // The display text comes from GetCustomSubjectText, so a task type appears in brackets
            // after the subject.
            e.Text = GetCustomSubjectText(e.Appointment);
        }

        private void schedulerControl1_EditAppointmentFormShowing(object sender, AppointmentFormEventArgs e)
        {
            // Replaces the built-in editor with CustomEditAppointmentForm and hands it the
            // controller's season. Setting e.Handled stops the scheduler from showing its own form
            // as well.
            CustomEditAppointmentForm form = new CustomEditAppointmentForm(schedulerControl1, e.Appointment, false);
            form.SeasonOid = scheduleController.SeasonOid;

            e.DialogResult = form.ShowDialog();
            e.Handled = true;
        }

        private void schedulerControl1_ActiveViewChanged(object sender, EventArgs e)
        {
            // Both time editors are hidden first and shown again only for Day view. Checking the
            // matching button unchecks the other two in group 0 and raises its CheckedChanged,
            // which assigns the same view type back. Any other view type leaves the buttons as
            // they were.
            startScaleLCItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            endScaleLCItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            switch (this.schedulerControl1.ActiveViewType)
            {
                case SchedulerViewType.Day:
                    this.dayViewButton.Checked = true;
                    this.startScaleLCItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.endScaleLCItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    break;
                case SchedulerViewType.Week:
                    this.weekViewButton.Checked = true;
                    break;
                case SchedulerViewType.Month:
                    this.monthViewButton.Checked = true;
                    break;
            }
        }

        private void monthViewButton_CheckedChanged(object sender, EventArgs e)
        {
            // Only the newly checked button acts, because the button being unchecked in the same
            // group also raises CheckedChanged.
            if (this.monthViewButton.Checked)
            {
                this.schedulerControl1.ActiveViewType = SchedulerViewType.Month;
            }
        }

        private void weekViewButton_CheckedChanged(object sender, EventArgs e)
        {
            if (this.weekViewButton.Checked)
            {
                this.schedulerControl1.ActiveViewType = SchedulerViewType.Week;
            }
        }

        private void dayViewButton_CheckedChanged(object sender, EventArgs e)
        {
            if (this.dayViewButton.Checked)
            {
                this.schedulerControl1.ActiveViewType = SchedulerViewType.Day;
            }
        }

        private void SchedulingViewer_Load(object sender, EventArgs e)
        {
            // Skipped in the designer, so no session or controller is built there.
            if (!this.DesignMode)
                RefreshScheduleController(true);
        }

        /// <summary>
        /// Replaces any existing controller unconditionally, over a new task collection in the
        /// current session and with Guid.Empty as parent. Unlike RefreshScheduleController, it sets
        /// no season and does not refresh. Any parentType other than League, Team or Player becomes
        /// None.
        /// </summary>
        public void CreateNewController(SchedulerTask.TaskParentTypes parentType)
        {
            switch (parentType)
            {
                case SchedulerTask.TaskParentTypes.League:
                    scheduleController = new SchedulerController(schedulerControl1, schedulerStorage1, new XPCollection<SchedulerTask>(schedulingSession), SchedulerTask.TaskParentTypes.League, Guid.Empty);
                    break;
                case SchedulerTask.TaskParentTypes.Team:
                    scheduleController = new SchedulerController(schedulerControl1, schedulerStorage1, new XPCollection<SchedulerTask>(schedulingSession), SchedulerTask.TaskParentTypes.Team, Guid.Empty);
                    break;
                case SchedulerTask.TaskParentTypes.Player:
                    scheduleController = new SchedulerController(schedulerControl1, schedulerStorage1, new XPCollection<SchedulerTask>(schedulingSession), SchedulerTask.TaskParentTypes.Player, Guid.Empty);
                    break;
                default:
                    scheduleController = new SchedulerController(schedulerControl1, schedulerStorage1, new XPCollection<SchedulerTask>(schedulingSession), SchedulerTask.TaskParentTypes.None, Guid.Empty);
                    break;
            }
        }

        /// <summary>
        /// A controller is built only if none exists, so an existing one is reused with whatever
        /// ParentTaskType and ParentGuid were last set.
        /// </summary>
        public void RefreshScheduler()
        {
            RefreshScheduleController(true);
        }

        private void RefreshScheduleController(bool createNewController)
        {
            // The session is replaced before the controller is built, so a new controller's task
            // collection opens on the fresh session. An existing controller is not handed the new
            // session here.
            ResetSession();

            if (createNewController && scheduleController == null)
            {
                scheduleController = new SchedulerController(schedulerControl1, schedulerStorage1, new XPCollection<SchedulerTask>(schedulingSession), SchedulerTask.TaskParentTypes.None, Guid.Empty);
                // The pane shows the current season's events.
                scheduleController.SetSeason(Settings.Default.CurrentSeason);
            }

            // With createNewController false, this needs a controller that was already built.
            scheduleController.RefreshScheduler();
        }

        private void changeEventParentType_SelectedIndexChanged(object sender, EventArgs e)
        {
            ownerBox.EditValue = null;
            RefreshScheduleController(false);
        }

        private void individualParentDropDown_EditValueChanged(object sender, EventArgs e)
        {
            RefreshScheduleController(false);
        }

        private string GetCustomSubjectText(DevExpress.XtraScheduler.Appointment appointment)
        {
            // Appointments with no CustomTaskType value, or with type Other, show the bare
            // subject. Example: subject Practice with a non-Other type shows as "Practice [d]",
            // where d is GetTaskTypeDescription's text for that type.
            if (appointment.CustomFields["CustomTaskType"] != null)
            {
                SchedulerTask.TaskBaseTypes taskType = (SchedulerTask.TaskBaseTypes)appointment.CustomFields["CustomTaskType"];
                if (taskType != SchedulerTask.TaskBaseTypes.Other)
                    return appointment.Subject + " [" + SchedulerTask.GetTaskTypeDescription(taskType) + "]";
            }

            return appointment.Subject;
        }

        internal void ResetSession()
        {
            // A new Session on the default XPO data layer starts with an empty object cache, so
            // objects read through it are loaded again rather than reused from the earlier
            // session. The previous session is simply dropped from this field.
            this.schedulingSession = new Session(XpoDefault.DataLayer, new IDisposable[0]);
        }

        private void schedulerControl1_PreparePopupMenu(object sender, DevExpress.XtraScheduler.PreparePopupMenuEventArgs e)
        {
            // Strips the context menu of its delete, new-event, recurring-open and forward
            // entries.
            e.Menu.RemoveMenuItem(SchedulerMenuItemId.DeleteRecurringAppointment, true);
            e.Menu.RemoveMenuItem(SchedulerMenuItemId.DeleteAppointment, true);

            e.Menu.RemoveMenuItem(SchedulerMenuItemId.NewAllDayEvent);
            e.Menu.RemoveMenuItem(SchedulerMenuItemId.NewAppointment);
            e.Menu.RemoveMenuItem(SchedulerMenuItemId.NewRecurringEvent);
            e.Menu.RemoveMenuItem(SchedulerMenuItemId.NewRecurringAppointment);
            e.Menu.RemoveMenuItem(SchedulerMenuItemId.OpenRecurringAppointment, true);
            e.Menu.RemoveMenuItem(SchedulerMenuItemId.ForwardAppointment);
        }

        private void schedulerStartScale_EditValueChanged(object sender, EventArgs e)
        {
            // Wired to both time editors. A correction happens only when the start is strictly
            // later than the end by time of day. If the end is under 8 hours past midnight, the
            // range becomes 00:00 to 08:00; otherwise the start becomes the end minus 8 hours.
            // Examples: start 23:00 and end 22:00 give start 14:00; start 07:00 and end 05:00 give
            // 00:00 to 08:00. Each corrective assignment re-enters this handler, which then only
            // applies the times.
            if (this.schedulerStartScale.Time.TimeOfDay > this.schedulerEndScale.Time.TimeOfDay)
            {
                // This is the end's time of day, found as the end minus midnight of its own date.
                TimeSpan timeFromBeginning = this.schedulerEndScale.Time - Convert.ToDateTime(this.schedulerEndScale.Time.Date.ToShortDateString() + " 12:00:00 AM");

                if (timeFromBeginning.Hours < 8)
                {
                    this.schedulerEndScale.Time = Convert.ToDateTime(this.schedulerEndScale.Time.Date.ToShortDateString() + " 08:00:00 AM");
                    this.schedulerStartScale.Time = Convert.ToDateTime(this.schedulerEndScale.Time.Date.ToShortDateString() + " 12:00:00 AM");
                }
                else
                    this.schedulerStartScale.Time = this.schedulerEndScale.Time.Subtract(new TimeSpan(0, 8, 0, 0));
            }

            // Both day-style views get the same window, taking only the time of day from each
            // editor. This reads the controller's Scheduler, so the controller must exist before
            // either editor changes. The designer sets both editors before attaching this handler,
            // so construction raises no call.
            this.scheduleController.Scheduler.DayView.VisibleTime = new DevExpress.XtraScheduler.TimeOfDayInterval(new TimeSpan(this.schedulerStartScale.Time.TimeOfDay.Ticks), new TimeSpan(this.schedulerEndScale.Time.TimeOfDay.Ticks));
            this.scheduleController.Scheduler.WorkWeekView.VisibleTime = new DevExpress.XtraScheduler.TimeOfDayInterval(new TimeSpan(this.schedulerStartScale.Time.TimeOfDay.Ticks), new TimeSpan(this.schedulerEndScale.Time.TimeOfDay.Ticks));
        }

        private void newEventButton_Click(object sender, EventArgs e)
        {
            // Starts a timed, non-recurring appointment, whose editing goes through the custom
            // form handler above.
            this.schedulerControl1.CreateAppointment(false, false);
        }

        private void overallScheduleBox_CheckedChanged(object sender, EventArgs e)
        {
            // The two radio checks share group 1, so checking this one unchecks
            // specificScheduleBox. That box's handler hides the owner boxes and loads the overall
            // schedule.
            if (!this.overallScheduleBox.Checked)
                return;
            
            // reset drop downs
            ownerTypeBox.EditValue = null;
            ownerBox.EditValue = null;
        }

        private void specificScheduleBox_CheckedChanged(object sender, EventArgs e)
        {
            // Checking shows the owner boxes and selects League. If that changes the index,
            // ownerTypeBox_SelectedIndexChanged fills the owner list and picks its first entry.
            // The owner is then cleared, which through ownerBox_EditValueChanged leaves League as
            // the type and Guid.Empty as the parent. Unchecking hides the boxes and returns to the
            // unfiltered schedule.
            if (specificScheduleBox.Checked)
            {
                MakeSpecificSelectorsVisible();
                this.ownerTypeBox.SelectedIndex = 0;
                SetSpecificSchedulerOwnerType();
                this.ownerBox.EditValue = null;
            }
            else
            {
                MakeSpecificSelectorsHidden();
                LoadOverallSchedule();
            }
        }

        private void ownerTypeBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any owner chosen under the previous type is cleared before the new list loads. While
            // specific mode is off, the type change does not touch the controller.
            ownerBox.EditValue = null;
            
            if (specificScheduleBox.Checked)
            {
                SetSpecificSchedulerOwnerType();
                LoadOwnerTypeDescendants();
            }
        }

        private void LoadOwnerTypeDescendants()
        {
            // Relies on SetSpecificSchedulerOwnerType having just set ParentTaskType; for None,
            // the owner list keeps its previous data source. Each branch lists entities whose
            // SeasonVisibilities contain an entry with the current season's SeasonOid or with
            // AllSeasons true. Picking the first Oid raises ownerBox_EditValueChanged, which
            // filters the schedule to that owner.
            switch (scheduleController.ParentTaskType)
            {
                case SchedulerTask.TaskParentTypes.League:
                    XPCollection<League> leagues = new XPCollection<League>(schedulingSession);
                    leagues.SuspendChangedEvents();
                    leagues.Criteria = new ContainsOperator("SeasonVisibilities", new GroupOperator(GroupOperatorType.Or, 
                        new BinaryOperator("SeasonOid", Settings.Default.CurrentSeason), new BinaryOperator("AllSeasons", true)));
                    ownerBox.Properties.DataSource = leagues;
                    if (leagues.Count > 0)
                        ownerBox.EditValue = leagues[0].Oid;
                    break;
                case SchedulerTask.TaskParentTypes.Team:
                    XPCollection<Team> teams = new XPCollection<Team>(schedulingSession);
                    teams.SuspendChangedEvents();
                    teams.Criteria = new ContainsOperator("SeasonVisibilities", new GroupOperator(GroupOperatorType.Or, 
                        new BinaryOperator("SeasonOid", Settings.Default.CurrentSeason), new BinaryOperator("AllSeasons", true)));
                    ownerBox.Properties.DataSource = teams;
                    if (teams.Count > 0)
                        ownerBox.EditValue = teams[0].Oid;
                    break;
                case SchedulerTask.TaskParentTypes.Player:
                    XPCollection<Player> players = new XPCollection<Player>(schedulingSession);
                    players.SuspendChangedEvents();
                    players.Criteria = new ContainsOperator("SeasonVisibilities", new GroupOperator(GroupOperatorType.Or,
                        new BinaryOperator("SeasonOid", Settings.Default.CurrentSeason), new BinaryOperator("AllSeasons", true)));
                    ownerBox.Properties.DataSource = players;
                    if (players.Count > 0)
                        ownerBox.EditValue = players[0].Oid;
                    break;
            }
        }

        private void ownerBox_EditValueChanged(object sender, EventArgs e)
        {
            // Outside specific mode, owner changes are ignored. The combo index picks the entity
            // class in which the Oid key is looked up (0 League, 1 Team, 2 Player), and that
            // entity's SchedulingID becomes the controller's parent. A null owner sets Guid.Empty
            // instead.
            if (specificScheduleBox.Checked)
            {
                SetSpecificSchedulerOwnerType();
                if (this.ownerBox.EditValue != null)
                {
                    if (this.ownerTypeBox.SelectedIndex == 0)
                        scheduleController.ParentGuid = schedulingSession.GetObjectByKey<League>(Convert.ToInt32(ownerBox.EditValue)).SchedulingID;
                    else if (this.ownerTypeBox.SelectedIndex == 1)
                        scheduleController.ParentGuid = schedulingSession.GetObjectByKey<Team>(Convert.ToInt32(ownerBox.EditValue)).SchedulingID;
                    else if (this.ownerTypeBox.SelectedIndex == 2)
                        scheduleController.ParentGuid = schedulingSession.GetObjectByKey<Player>(Convert.ToInt32(ownerBox.EditValue)).SchedulingID;
                }
                else
                    scheduleController.ParentGuid = Guid.Empty;

                scheduleController.RefreshScheduler();
            }
        }

        private void MakeSpecificSelectorsVisible()
        {
            this.selectorCell3.Visibility = LayoutVisibility.Always;
            this.selectorCell4.Visibility = LayoutVisibility.Always;
        }

        private void MakeSpecificSelectorsHidden()
        {
            this.selectorCell3.Visibility = LayoutVisibility.Never;
            this.selectorCell4.Visibility = LayoutVisibility.Never;
        }

        private void LoadOverallSchedule()
        {
            // Clearing both the parent type and the parent id returns the controller to the
            // unfiltered state it was built with.
            scheduleController.ParentGuid = Guid.Empty;
            scheduleController.ParentTaskType = SchedulerTask.TaskParentTypes.None;
            
            ScheduleController.RefreshScheduler();
        }

        private void SetSpecificSchedulerOwnerType()
        {
            // Indexes 0, 1 and 2 follow the League, Team, Player order of the combo's items. Any
            // other index, such as -1 after the box is cleared, leaves ParentTaskType unchanged
            // but still refreshes.
            switch (ownerTypeBox.SelectedIndex)
            {
                case 0:
                    scheduleController.ParentTaskType = SchedulerTask.TaskParentTypes.League;
                    break;
                case 1:
                    scheduleController.ParentTaskType = SchedulerTask.TaskParentTypes.Team;
                    break;
                case 2:
                    scheduleController.ParentTaskType = SchedulerTask.TaskParentTypes.Player;
                    break;
            }

            scheduleController.RefreshScheduler();
        }

        public void HideFilterRow()
        {
            // Hides both radio checks and both owner boxes. Nothing in this class shows cells 1
            // and 2 again, because MakeSpecificSelectorsVisible shows only cells 3 and 4.
            this.selectorCell1.Visibility = LayoutVisibility.Never;
            this.selectorCell2.Visibility = LayoutVisibility.Never;
            this.selectorCell3.Visibility = LayoutVisibility.Never;
            this.selectorCell4.Visibility = LayoutVisibility.Never;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraScheduler.TimeRuler timeRuler1 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraScheduler.TimeRuler timeRuler2 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            this.schedulerControl1 = new DevExpress.XtraScheduler.SchedulerControl();
            this.schedulerStorage1 = new DevExpress.XtraScheduler.SchedulerStorage(this.components);
            this.appointmentsCollection = new DevExpress.Xpo.XPCollection();
            this.resourcesCollection = new DevExpress.Xpo.XPCollection();
            this.schedulingSession = new DevExpress.Xpo.Session();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.ownerTypeBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ownerBox = new DevExpress.XtraEditors.LookUpEdit();
            this.specificScheduleBox = new DevExpress.XtraEditors.CheckEdit();
            this.overallScheduleBox = new DevExpress.XtraEditors.CheckEdit();
            this.newEventButton = new DevExpress.XtraEditors.SimpleButton();
            this.schedulerEndScale = new DevExpress.XtraEditors.TimeEdit();
            this.schedulerStartScale = new DevExpress.XtraEditors.TimeEdit();
            this.dayViewButton = new DevExpress.XtraEditors.CheckButton();
            this.weekViewButton = new DevExpress.XtraEditors.CheckButton();
            this.monthViewButton = new DevExpress.XtraEditors.CheckButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.startScaleLCItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.endScaleLCItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.selectorCell1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.selectorCell2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.selectorCell4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.selectorCell3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appointmentsCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resourcesCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulingSession)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ownerTypeBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ownerBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.specificScheduleBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.overallScheduleBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerEndScale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStartScale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startScaleLCItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endScaleLCItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectorCell1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectorCell2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectorCell4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectorCell3)).BeginInit();
            this.SuspendLayout();
            // 
            // schedulerControl1
            // 
            this.schedulerControl1.ActiveViewType = DevExpress.XtraScheduler.SchedulerViewType.Week;
            this.schedulerControl1.GroupType = DevExpress.XtraScheduler.SchedulerGroupType.Date;
            this.schedulerControl1.Location = new System.Drawing.Point(1, 63);
            this.schedulerControl1.LookAndFeel.SkinName = "Office 2007 Blue";
            this.schedulerControl1.Margin = new System.Windows.Forms.Padding(0);
            this.schedulerControl1.Name = "schedulerControl1";
            this.schedulerControl1.OptionsPrint.PrintStyle = DevExpress.XtraScheduler.Printing.SchedulerPrintStyleKind.Default;
            this.schedulerControl1.Size = new System.Drawing.Size(664, 319);
            this.schedulerControl1.Start = new System.DateTime(2007, 6, 11, 0, 0, 0, 0);
            this.schedulerControl1.Storage = this.schedulerStorage1;
            this.schedulerControl1.TabIndex = 0;
            this.schedulerControl1.Text = "schedulerControl1";
            this.schedulerControl1.Views.DayView.Appearance.TimeRuler.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.schedulerControl1.Views.DayView.Appearance.TimeRuler.Options.UseFont = true;
            this.schedulerControl1.Views.DayView.AppointmentDisplayOptions.EndTimeVisibility = DevExpress.XtraScheduler.AppointmentTimeVisibility.Never;
            this.schedulerControl1.Views.DayView.TimeRulers.Add(timeRuler1);
            this.schedulerControl1.Views.DayView.TimeScale = System.TimeSpan.Parse("01:00:00");
            this.schedulerControl1.Views.DayView.VisibleTime.End = System.TimeSpan.Parse("22:00:00");
            this.schedulerControl1.Views.DayView.VisibleTime.Start = System.TimeSpan.Parse("06:00:00");
            this.schedulerControl1.Views.MonthView.AppointmentDisplayOptions.EndTimeVisibility = DevExpress.XtraScheduler.AppointmentTimeVisibility.Never;
            this.schedulerControl1.Views.TimelineView.Enabled = false;
            this.schedulerControl1.Views.WeekView.AppointmentDisplayOptions.EndTimeVisibility = DevExpress.XtraScheduler.AppointmentTimeVisibility.Never;
            this.schedulerControl1.Views.WorkWeekView.AppointmentDisplayOptions.EndTimeVisibility = DevExpress.XtraScheduler.AppointmentTimeVisibility.Never;
            this.schedulerControl1.Views.WorkWeekView.TimeRulers.Add(timeRuler2);
            this.schedulerControl1.Views.WorkWeekView.TimeScale = System.TimeSpan.Parse("01:00:00");
            this.schedulerControl1.Views.WorkWeekView.VisibleTime.End = System.TimeSpan.Parse("22:00:00");
            this.schedulerControl1.Views.WorkWeekView.VisibleTime.Start = System.TimeSpan.Parse("06:00:00");
            this.schedulerControl1.ActiveViewChanged += new System.EventHandler(this.schedulerControl1_ActiveViewChanged);
            this.schedulerControl1.InitAppointmentDisplayText += new DevExpress.XtraScheduler.AppointmentDisplayTextEventHandler(this.schedulerControl1_InitAppointmentDisplayText);
            this.schedulerControl1.PreparePopupMenu += new DevExpress.XtraScheduler.PreparePopupMenuEventHandler(this.schedulerControl1_PreparePopupMenu);
            this.schedulerControl1.EditAppointmentFormShowing += new DevExpress.XtraScheduler.AppointmentFormEventHandler(this.schedulerControl1_EditAppointmentFormShowing);
            // 
            // schedulerStorage1
            // 
            this.schedulerStorage1.Appointments.DataSource = this.appointmentsCollection;
            this.schedulerStorage1.Appointments.Mappings.AllDay = "AllDay";
            this.schedulerStorage1.Appointments.Mappings.Description = "Description";
            this.schedulerStorage1.Appointments.Mappings.End = "Finish";
            this.schedulerStorage1.Appointments.Mappings.Label = "Label";
            this.schedulerStorage1.Appointments.Mappings.Location = "Location";
            this.schedulerStorage1.Appointments.Mappings.RecurrenceInfo = "Recurrence";
            this.schedulerStorage1.Appointments.Mappings.ReminderInfo = "Reminder";
            this.schedulerStorage1.Appointments.Mappings.ResourceId = "ResourceID";
            this.schedulerStorage1.Appointments.Mappings.Start = "Started";
            this.schedulerStorage1.Appointments.Mappings.Status = "Status";
            this.schedulerStorage1.Appointments.Mappings.Subject = "Subject";
            this.schedulerStorage1.Appointments.Mappings.Type = "AppointmentType";
            this.schedulerStorage1.Resources.DataSource = this.resourcesCollection;
            this.schedulerStorage1.Resources.Mappings.Caption = "Name";
            this.schedulerStorage1.Resources.Mappings.Color = "Color";
            this.schedulerStorage1.Resources.Mappings.Id = "Oid";
            this.schedulerStorage1.Resources.Mappings.Image = "Image";
            // 
            // appointmentsCollection
            // 
            this.appointmentsCollection.ObjectType = typeof(StatChampDataLayer.StatChampDataObjects.SchedulerTask);
            // 
            // resourcesCollection
            // 
            this.resourcesCollection.ObjectType = typeof(StatChampDataLayer.StatChampDataObjects.ScheduleTaskChildren.SchedulerResource);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.ownerTypeBox);
            this.layoutControl1.Controls.Add(this.ownerBox);
            this.layoutControl1.Controls.Add(this.specificScheduleBox);
            this.layoutControl1.Controls.Add(this.overallScheduleBox);
            this.layoutControl1.Controls.Add(this.newEventButton);
            this.layoutControl1.Controls.Add(this.schedulerEndScale);
            this.layoutControl1.Controls.Add(this.schedulerStartScale);
            this.layoutControl1.Controls.Add(this.dayViewButton);
            this.layoutControl1.Controls.Add(this.weekViewButton);
            this.layoutControl1.Controls.Add(this.monthViewButton);
            this.layoutControl1.Controls.Add(this.schedulerControl1);
            this.layoutControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(665, 382);
            this.layoutControl1.TabIndex = 4;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // ownerTypeBox
            // 
            this.ownerTypeBox.Location = new System.Drawing.Point(303, 37);
            this.ownerTypeBox.Name = "ownerTypeBox";
            this.ownerTypeBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ownerTypeBox.Properties.Items.AddRange(new object[] {
            "League",
            "Team",
            "Player"});
            this.ownerTypeBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ownerTypeBox.Size = new System.Drawing.Size(167, 20);
            this.ownerTypeBox.StyleController = this.layoutControl1;
            this.ownerTypeBox.TabIndex = 14;
            this.ownerTypeBox.SelectedIndexChanged += new System.EventHandler(this.ownerTypeBox_SelectedIndexChanged);
            // 
            // ownerBox
            // 
            this.ownerBox.Location = new System.Drawing.Point(518, 37);
            this.ownerBox.Name = "ownerBox";
            this.ownerBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ownerBox.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None)});
            this.ownerBox.Properties.DisplayMember = "Name";
            this.ownerBox.Properties.NullText = "";
            this.ownerBox.Properties.ValueMember = "Oid";
            this.ownerBox.Size = new System.Drawing.Size(142, 20);
            this.ownerBox.StyleController = this.layoutControl1;
            this.ownerBox.TabIndex = 13;
            this.ownerBox.EditValueChanged += new System.EventHandler(this.ownerBox_EditValueChanged);
            // 
            // specificScheduleBox
            // 
            this.specificScheduleBox.Location = new System.Drawing.Point(126, 37);
            this.specificScheduleBox.Name = "specificScheduleBox";
            this.specificScheduleBox.Properties.Caption = "Specific Schedule";
            this.specificScheduleBox.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.specificScheduleBox.Properties.RadioGroupIndex = 1;
            this.specificScheduleBox.Size = new System.Drawing.Size(102, 19);
            this.specificScheduleBox.StyleController = this.layoutControl1;
            this.specificScheduleBox.TabIndex = 12;
            this.specificScheduleBox.TabStop = false;
            this.specificScheduleBox.CheckedChanged += new System.EventHandler(this.specificScheduleBox_CheckedChanged);
            // 
            // overallScheduleBox
            // 
            this.overallScheduleBox.EditValue = true;
            this.overallScheduleBox.Location = new System.Drawing.Point(6, 37);
            this.overallScheduleBox.Name = "overallScheduleBox";
            this.overallScheduleBox.Properties.Caption = "Overall Schedule";
            this.overallScheduleBox.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.overallScheduleBox.Properties.RadioGroupIndex = 1;
            this.overallScheduleBox.Size = new System.Drawing.Size(109, 19);
            this.overallScheduleBox.StyleController = this.layoutControl1;
            this.overallScheduleBox.TabIndex = 11;
            this.overallScheduleBox.CheckedChanged += new System.EventHandler(this.overallScheduleBox_CheckedChanged);
            // 
            // newEventButton
            // 
            this.newEventButton.Location = new System.Drawing.Point(1, 1);
            this.newEventButton.Name = "newEventButton";
            this.newEventButton.Size = new System.Drawing.Size(69, 27);
            this.newEventButton.StyleController = this.layoutControl1;
            this.newEventButton.TabIndex = 10;
            this.newEventButton.Text = "New Event";
            this.newEventButton.Click += new System.EventHandler(this.newEventButton_Click);
            // 
            // schedulerEndScale
            // 
            this.schedulerEndScale.EditValue = new System.DateTime(2008, 1, 26, 22, 0, 0, 0);
            this.schedulerEndScale.Location = new System.Drawing.Point(579, 6);
            this.schedulerEndScale.Name = "schedulerEndScale";
            this.schedulerEndScale.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.schedulerEndScale.Size = new System.Drawing.Size(81, 20);
            this.schedulerEndScale.StyleController = this.layoutControl1;
            toolTipTitleItem1.Text = "Latest Time";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Specifies the latest visible time for the day view of the scheduler.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.schedulerEndScale.SuperTip = superToolTip1;
            this.schedulerEndScale.TabIndex = 9;
            this.schedulerEndScale.EditValueChanged += new System.EventHandler(this.schedulerStartScale_EditValueChanged);
            // 
            // schedulerStartScale
            // 
            this.schedulerStartScale.EditValue = new System.DateTime(2008, 1, 26, 6, 0, 0, 0);
            this.schedulerStartScale.Location = new System.Drawing.Point(431, 6);
            this.schedulerStartScale.Name = "schedulerStartScale";
            this.schedulerStartScale.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.schedulerStartScale.Size = new System.Drawing.Size(89, 20);
            this.schedulerStartScale.StyleController = this.layoutControl1;
            toolTipTitleItem2.Text = "Earliest Time";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Specifies the earliest visible time for the day view of the scheduler.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.schedulerStartScale.SuperTip = superToolTip2;
            this.schedulerStartScale.TabIndex = 8;
            this.schedulerStartScale.EditValueChanged += new System.EventHandler(this.schedulerStartScale_EditValueChanged);
            // 
            // dayViewButton
            // 
            this.dayViewButton.GroupIndex = 0;
            this.dayViewButton.Location = new System.Drawing.Point(89, 1);
            this.dayViewButton.Name = "dayViewButton";
            this.dayViewButton.Size = new System.Drawing.Size(69, 27);
            this.dayViewButton.StyleController = this.layoutControl1;
            this.dayViewButton.TabIndex = 6;
            this.dayViewButton.TabStop = false;
            this.dayViewButton.Text = "Day View";
            this.dayViewButton.CheckedChanged += new System.EventHandler(this.dayViewButton_CheckedChanged);
            // 
            // weekViewButton
            // 
            this.weekViewButton.Checked = true;
            this.weekViewButton.GroupIndex = 0;
            this.weekViewButton.Location = new System.Drawing.Point(159, 1);
            this.weekViewButton.Name = "weekViewButton";
            this.weekViewButton.Size = new System.Drawing.Size(69, 27);
            this.weekViewButton.StyleController = this.layoutControl1;
            this.weekViewButton.TabIndex = 5;
            this.weekViewButton.Text = "Week View";
            this.weekViewButton.CheckedChanged += new System.EventHandler(this.weekViewButton_CheckedChanged);
            // 
            // monthViewButton
            // 
            this.monthViewButton.GroupIndex = 0;
            this.monthViewButton.Location = new System.Drawing.Point(229, 1);
            this.monthViewButton.Name = "monthViewButton";
            this.monthViewButton.Size = new System.Drawing.Size(69, 27);
            this.monthViewButton.StyleController = this.layoutControl1;
            this.monthViewButton.TabIndex = 4;
            this.monthViewButton.TabStop = false;
            this.monthViewButton.Text = "Month View";
            this.monthViewButton.CheckedChanged += new System.EventHandler(this.monthViewButton_CheckedChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.startScaleLCItem,
            this.endScaleLCItem,
            this.emptySpaceItem2,
            this.layoutControlItem4,
            this.emptySpaceItem1,
            this.selectorCell1,
            this.selectorCell2,
            this.selectorCell4,
            this.selectorCell3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(665, 382);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.schedulerControl1;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 62);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem7.Size = new System.Drawing.Size(665, 320);
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.monthViewButton;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(228, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(70, 28);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(70, 28);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem1.Size = new System.Drawing.Size(70, 31);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.weekViewButton;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(158, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(70, 28);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(70, 28);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem2.Size = new System.Drawing.Size(70, 31);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.dayViewButton;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(88, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(70, 28);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(70, 28);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem3.Size = new System.Drawing.Size(70, 31);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // startScaleLCItem
            // 
            this.startScaleLCItem.Control = this.schedulerStartScale;
            this.startScaleLCItem.CustomizationFormText = "Visible Start";
            this.startScaleLCItem.Location = new System.Drawing.Point(335, 0);
            this.startScaleLCItem.MaxSize = new System.Drawing.Size(190, 31);
            this.startScaleLCItem.MinSize = new System.Drawing.Size(190, 31);
            this.startScaleLCItem.Name = "startScaleLCItem";
            this.startScaleLCItem.Size = new System.Drawing.Size(190, 31);
            this.startScaleLCItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.startScaleLCItem.Text = "Visible: Start Time";
            this.startScaleLCItem.TextLocation = DevExpress.Utils.Locations.Top;
            this.startScaleLCItem.TextSize = new System.Drawing.Size(85, 20);
            this.startScaleLCItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // endScaleLCItem
            // 
            this.endScaleLCItem.Control = this.schedulerEndScale;
            this.endScaleLCItem.CustomizationFormText = "Latest Time";
            this.endScaleLCItem.Location = new System.Drawing.Point(525, 0);
            this.endScaleLCItem.MaxSize = new System.Drawing.Size(159, 31);
            this.endScaleLCItem.MinSize = new System.Drawing.Size(140, 31);
            this.endScaleLCItem.Name = "endScaleLCItem";
            this.endScaleLCItem.Size = new System.Drawing.Size(140, 31);
            this.endScaleLCItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.endScaleLCItem.Text = "End Time";
            this.endScaleLCItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.endScaleLCItem.TextLocation = DevExpress.Utils.Locations.Top;
            this.endScaleLCItem.TextSize = new System.Drawing.Size(43, 20);
            this.endScaleLCItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(298, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(37, 31);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.newEventButton;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(70, 28);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(70, 28);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem4.Size = new System.Drawing.Size(70, 31);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(70, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(18, 31);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // selectorCell1
            // 
            this.selectorCell1.Control = this.overallScheduleBox;
            this.selectorCell1.CustomizationFormText = "selectorCell1";
            this.selectorCell1.Location = new System.Drawing.Point(0, 31);
            this.selectorCell1.MaxSize = new System.Drawing.Size(120, 29);
            this.selectorCell1.MinSize = new System.Drawing.Size(111, 29);
            this.selectorCell1.Name = "selectorCell1";
            this.selectorCell1.Size = new System.Drawing.Size(120, 31);
            this.selectorCell1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.selectorCell1.Text = "selectorCell1";
            this.selectorCell1.TextLocation = DevExpress.Utils.Locations.Top;
            this.selectorCell1.TextSize = new System.Drawing.Size(0, 0);
            this.selectorCell1.TextToControlDistance = 0;
            this.selectorCell1.TextVisible = false;
            // 
            // selectorCell2
            // 
            this.selectorCell2.Control = this.specificScheduleBox;
            this.selectorCell2.CustomizationFormText = "selectorCell2";
            this.selectorCell2.Location = new System.Drawing.Point(120, 31);
            this.selectorCell2.MaxSize = new System.Drawing.Size(113, 29);
            this.selectorCell2.MinSize = new System.Drawing.Size(113, 29);
            this.selectorCell2.Name = "selectorCell2";
            this.selectorCell2.Size = new System.Drawing.Size(113, 31);
            this.selectorCell2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.selectorCell2.Text = "selectorCell2";
            this.selectorCell2.TextLocation = DevExpress.Utils.Locations.Top;
            this.selectorCell2.TextSize = new System.Drawing.Size(0, 0);
            this.selectorCell2.TextToControlDistance = 0;
            this.selectorCell2.TextVisible = false;
            // 
            // selectorCell4
            // 
            this.selectorCell4.Control = this.ownerBox;
            this.selectorCell4.CustomizationFormText = "Owner";
            this.selectorCell4.Location = new System.Drawing.Point(475, 31);
            this.selectorCell4.Name = "selectorCell4";
            this.selectorCell4.Size = new System.Drawing.Size(190, 31);
            this.selectorCell4.Text = "Owner";
            this.selectorCell4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.selectorCell4.TextLocation = DevExpress.Utils.Locations.Top;
            this.selectorCell4.TextSize = new System.Drawing.Size(32, 20);
            this.selectorCell4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // selectorCell3
            // 
            this.selectorCell3.Control = this.ownerTypeBox;
            this.selectorCell3.CustomizationFormText = "Owner Type";
            this.selectorCell3.Location = new System.Drawing.Point(233, 31);
            this.selectorCell3.Name = "selectorCell3";
            this.selectorCell3.Size = new System.Drawing.Size(242, 31);
            this.selectorCell3.Text = "Owner Type";
            this.selectorCell3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.selectorCell3.TextLocation = DevExpress.Utils.Locations.Top;
            this.selectorCell3.TextSize = new System.Drawing.Size(59, 20);
            this.selectorCell3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // SchedulingViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "SchedulingViewer";
            this.Size = new System.Drawing.Size(665, 382);
            this.Load += new System.EventHandler(this.SchedulingViewer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.schedulerControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appointmentsCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resourcesCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulingSession)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ownerTypeBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ownerBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.specificScheduleBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.overallScheduleBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerEndScale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStartScale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startScaleLCItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endScaleLCItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectorCell1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectorCell2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectorCell4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectorCell3)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
