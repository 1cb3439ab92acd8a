/*
 * Describes a scheduled team event as a persistent XPO object. The event's times, text, recurrence
 * and reminder strings, status codes and resource are stored as properties. ParentType says which
 * kind of record owns the event, and ParentGuid identifies that record. Every property setter goes
 * through SetPropertyValue, so XPO tracks changes. Two static helpers turn an event kind into
 * singular or plural display text.
 */
using System;
using DevExpress.Xpo;

namespace StatChampDataLayer.StatChampDataObjects
{
    public class SchedulerTask : XPObject
    {
		#region ENUMS

		/// <summary>
		/// None is -1, so League through Contact take the values 0 to 3.
		/// </summary>
		public enum TaskParentTypes
		{
			None = -1,
			League,
			Team,
			Player,
			Contact
		}
        /// <summary>
        /// There is no explicit value here, so Practice is 0 and Other is 5. Because of that, 0
        /// means Practice rather than unset.
        /// </summary>
        public enum TaskBaseTypes
        {
            Practice,
            Game,
            Tryouts,
            ParentMeeting,
            Banquet,
            Other
        }

		#endregion
		#region Boolean
        private bool allDay;
		#endregion
		#region Integer
        private int label;
        private int status;
        private int appointmentType;
        /// <summary>
        /// Starts at -1 rather than 0 until a season is assigned.
        /// </summary>
        private int seasonOid = -1;
		#endregion
		#region Double
		#endregion
		#region String
        /// <summary>
        /// SizeAttribute.Unlimited lets XPO map the column without the default string length limit.
        /// The same attribute applies to the recurrence and reminder text below.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        private string description;
        private string location;
        [Size(SizeAttribute.Unlimited)]
        private string recurrence;
        [Size(SizeAttribute.Unlimited)]
        private string reminder;
        private string subject;
		#endregion
		#region Date/Time
        private DateTime finish;
		private DateTime started;
		#endregion
		#region CommonEnumerations.BaseTypes
        /// <summary>
        /// New tasks have no parent type and are of kind Other until these values are set.
        /// </summary>
        private TaskParentTypes parentType = TaskParentTypes.None;
        private TaskBaseTypes baseType = TaskBaseTypes.Other;
		#endregion
		#region Point
		#endregion
		#region Guid
		/// <summary>
		/// Stays Guid.Empty until a parent record is linked.
		/// </summary>
		private Guid parentGuid = Guid.Empty;
		#endregion
		#region Other
		#endregion
    
		#region LISTS

		#endregion
        
        #region CONSTRUCTORS
        public SchedulerTask() { }

        public SchedulerTask(Session session)
            : base(session) { }


        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
        #endregion

        #region PROPERTIES

        /// <summary>
        /// The generic SetPropertyValue stores the value and raises a change only when it differs
        /// from the current one.
        /// </summary>
        public bool AllDay
        {
            get { return allDay; }
            set { SetPropertyValue<bool>("AllDay", ref allDay, value); }
        }
        public string Description
        {
            get { return description; }
            set { SetPropertyValue<string>("Description", ref description, value); }
        }

        public DateTime Finish
        {
            get { return finish; }
            set { SetPropertyValue<DateTime>("Finish", ref finish, value); }
        }
        public int Label
        {
            get { return label; }
            set { SetPropertyValue<int>("Label", ref label, value); }
        }
        public string Location
        {
            get { return location; }
            set { SetPropertyValue<string>("Location", ref location, value); }
        }
        public string Recurrence
        {
            get { return recurrence; }
            set { SetPropertyValue<string>("Recurrence", ref recurrence, value); }
        }
        public string Reminder
        {
            get { return reminder; }
            set { SetPropertyValue<string>("Reminder", ref reminder, value); }
        }
        public DateTime Started
        {
            get { return started; }
            set { SetPropertyValue<DateTime>("Started", ref started, value); }
        }
        /// <summary>
        /// A public field rather than a property, so it has no setter logic. NullValue(0) makes XPO
        /// store 0 as a database null.
        /// </summary>
        [NullValue(0)]
        public int ResourceID;
        public int Status
        {
            get { return status; }
            set { SetPropertyValue<int>("Status", ref status, value); }
        }
        public string Subject
        {
            get { return subject; }
            set { SetPropertyValue<string>("Subject", ref subject, value); }
        }
        public int AppointmentType
        {
            get { return appointmentType; }
            set { SetPropertyValue<int>("AppointmentType", ref appointmentType, value); }
        }
        public TaskParentTypes ParentType
        {
            get { return parentType; }
            set { SetPropertyValue<TaskParentTypes>("ParentType", ref parentType, value); }
        }
        public TaskBaseTypes BaseType
        {
            get { return baseType; }
            set { SetPropertyValue<TaskBaseTypes>("BaseType", ref baseType, value); }
        }
        public Guid ParentGuid
        {
            get { return parentGuid; }
            set { SetPropertyValue<Guid>("ParentGuid", ref parentGuid, value); }
        }
        public int SeasonOid
        {
            get { return seasonOid; }
            set { SetPropertyValue<int>("SeasonOid", ref seasonOid, value); }
        }
        #endregion

        #region FUNCTIONS
        /// <summary>
        /// Maps each event kind to a singular label; for example, Tryouts gives "Tryout". Other has
        /// no case, so it falls through and returns an empty string.
        /// </summary>
        public static string GetTaskTypeDescription(SchedulerTask.TaskBaseTypes taskType)
        {
            string taskTypeDescription = "";
            switch (taskType)
            {
                case SchedulerTask.TaskBaseTypes.Game:
                    taskTypeDescription = "Game";
                    break;
                case SchedulerTask.TaskBaseTypes.Practice:
                    taskTypeDescription = "Practice";
                    break;
                case SchedulerTask.TaskBaseTypes.Banquet:
                    taskTypeDescription = "Banquet";
                    break;
                case SchedulerTask.TaskBaseTypes.ParentMeeting:
                    taskTypeDescription = "Parent Meeting";
                    break;
                case SchedulerTask.TaskBaseTypes.Tryouts:
                    taskTypeDescription = "Tryout";
                    break;
            }
            return taskTypeDescription;
        }
        /// <summary>
        /// Returns the plural label, for example "Parent Meetings" for ParentMeeting. The default
        /// branch returns "Other Events" for Other and for any value outside the enum.
        /// </summary>
        public static string GetPluralTaskTypeDescription(SchedulerTask.TaskBaseTypes baseType)
        {
            string description = "";
            switch (baseType)
            {
                case SchedulerTask.TaskBaseTypes.Game:
                    description = "Games";
                    break;
                case SchedulerTask.TaskBaseTypes.Practice:
                    description = "Practices";
                    break;
                case SchedulerTask.TaskBaseTypes.Banquet:
                    description = "Banquets";
                    break;
                case SchedulerTask.TaskBaseTypes.ParentMeeting:
                    description = "Parent Meetings";
                    break;
                case SchedulerTask.TaskBaseTypes.Tryouts:
                    description = "Tryouts";
                    break;
                default:
                    description = "Other Events";
                    break;
            }
            return description;
        }
        #endregion
    }

}
