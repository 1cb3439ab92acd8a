/*
 * Binds a DevExpress scheduler's appointment storage to an XPO collection of SchedulerTask objects
 * and writes scheduler edits back to the database. The constructor wires handlers and custom-field
 * mappings, then SetFilters builds a fresh unit of work and a collection filtered by season and,
 * optionally, by parent type or Guid. New or changed appointments are stamped with the
 * controller's current parent and season values and committed at once. Tasks removed from the
 * collection are deleted and committed. Changed season or parent settings reach the filter only
 * after RefreshScheduler.
 */
using System;
using DevExpress.Xpo;
using StatChampDataLayer.StatChampDataObjects;
using DevExpress.XtraScheduler;

namespace StatChampDataLayer.StandardDataAccess
{
    public class SchedulerController
    {
        /// <summary>
        /// Created in SetFilters, which the constructor calls; each refresh replaces it, and the
        /// handlers commit through whichever instance is current.
        /// </summary>
        UnitOfWork uow;
        SchedulerControl scheduler;
        SchedulerStorage storage;
        XPCollection<SchedulerTask> appointmentsCollection;
        Guid parentGuid = Guid.Empty;
        /// <summary>
        /// Stays -1 until SetSeason or the setter runs, so the filter applied by the constructor
        /// selects tasks whose SeasonOid is -1.
        /// </summary>
        int seasonOid = -1;
        SchedulerTask.TaskParentTypes parentTaskType = SchedulerTask.TaskParentTypes.None;


        public SchedulerController(
            SchedulerControl schedulerControl,
            SchedulerStorage storage,
            XPCollection<SchedulerTask> appointmentsCollection,
            SchedulerTask.TaskParentTypes parentType,
            Guid parentGuid)
        {
            this.scheduler = schedulerControl;
            this.storage = storage;
            this.appointmentsCollection = appointmentsCollection;
            // Temporary: SetFilters below replaces this collection and data source with one bound
            // to its own unit of work.
            this.storage.Appointments.DataSource = this.appointmentsCollection;

            this.parentTaskType = parentType;
            this.parentGuid = parentGuid;

            SetEventHandlers(true);
            SetCustomFieldMappings();
            SetFilters();

            scheduler.OptionsView.ShowOnlyResourceAppointments = false;
            scheduler.GroupType = DevExpress.XtraScheduler.SchedulerGroupType.None;
            // A zero-length interval at the current time moves the active view to today.
            scheduler.ActiveView.GotoTimeInterval(new DevExpress.XtraScheduler.TimeInterval(DateTime.Now, DateTime.Now));
            scheduler.RefreshData();
        }

        public SchedulerControl Scheduler
        {
            get { return scheduler; }
        }

        public SchedulerStorage Storage
        {
            get { return storage; }
        }

        public XPCollection<SchedulerTask> AppointmentsCollection
        {
            get { return appointmentsCollection; }
        }

        public Guid ParentGuid
        {
            get { return parentGuid; }
            set { parentGuid = value; }
        }

        public int SeasonOid
        {
            get { return seasonOid; }
            set { seasonOid = value; }
        }

        public SchedulerTask.TaskParentTypes ParentTaskType
        {
            get { return parentTaskType; }
            set { parentTaskType = value; }
        }


        /// <summary>
        /// Handles inserts as well as edits. Through the custom-field mappings, every such
        /// appointment is reassigned to the current parent and season. Its source SchedulerTask is
        /// then saved, and the unit of work is committed once per appointment.
        /// </summary>
        void Storage_AppointmentsChanged(object sender, DevExpress.XtraScheduler.PersistentObjectsEventArgs e)
        {
            foreach (Appointment apt in e.Objects)
            {
                apt.CustomFields["CustomParentType"] = ParentTaskType;
                apt.CustomFields["CustomParentGuid"] = ParentGuid;
                apt.CustomFields["CustomSeasonOid"] = SeasonOid;
                XPBaseObject srcScedulerTask = apt.GetSourceObject(Storage) as XPBaseObject;
                if (srcScedulerTask != null)
                    srcScedulerTask.Save();
                uow.CommitChanges();
            }
        }

        void AppointmentsCollection_CollectionChanged(object sender, XPCollectionChangedEventArgs e)
        {
            // Only removals are acted on: the removed task is deleted and committed, so it leaves
            // the database and not just the collection.
            if (e.CollectionChangedType == XPCollectionChangedType.AfterRemove)
            {

                (e.ChangedObject as XPBaseObject).Delete();
                if (e.ChangedObject is IXPObject)
                    (e.ChangedObject as XPBaseObject).Save();
                uow.CommitChanges();
            }
        }

        public void ShowPreview()
        {
            if (scheduler != null)
            {
                scheduler.ShowPrintOptionsForm();
            }
        }

        /// <summary>
        /// Maps appointment custom-field names to SchedulerTask property names; CustomTaskType is
        /// mapped but never assigned by this controller.
        /// </summary>
        private void SetCustomFieldMappings()
        {
            storage.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("CustomParentType", "ParentType"));
            storage.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("CustomParentGuid", "ParentGuid"));
            storage.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("CustomTaskType", "BaseType"));
            storage.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("CustomSeasonOid", "SeasonOid"));
        }

        /// <summary>
        /// Storage events are hooked only when includeStorage is true: the storage survives
        /// refreshes, while each new collection needs its own CollectionChanged handler.
        /// </summary>
        private void SetEventHandlers(bool includeStorage)
        {
            scheduler.EditAppointmentFormShowing += new AppointmentFormEventHandler(scheduler_EditAppointmentFormShowing);
            if (includeStorage)
            {
                Storage.AppointmentsChanged += new DevExpress.XtraScheduler.PersistentObjectsEventHandler(Storage_AppointmentsChanged);
                Storage.AppointmentsInserted += new DevExpress.XtraScheduler.PersistentObjectsEventHandler(Storage_AppointmentsChanged);
            }
            AppointmentsCollection.CollectionChanged += new XPCollectionChangedEventHandler(AppointmentsCollection_CollectionChanged);
        }

        void scheduler_EditAppointmentFormShowing(object sender, AppointmentFormEventArgs e)
        {
            // Marking the event handled stops the scheduler's built-in appointment edit form from
            // opening.
            e.Handled = true;
        }

        private void SetFilters()
        {

            this.uow = new UnitOfWork(XpoDefault.DataLayer);
            this.appointmentsCollection = new XPCollection<SchedulerTask>(uow);
            SetEventHandlers(false);

            this.storage.Appointments.DataSource = this.appointmentsCollection;
            // Example: with ParentTaskType None and season 12 the criteria is [SeasonOid]=12. With
            // a parent type but an empty ParentGuid, tasks match on that type and season. With a
            // non-empty ParentGuid, they match that Guid and season whatever their type.
            if (ParentTaskType != SchedulerTask.TaskParentTypes.None)
            {
                if (parentGuid == Guid.Empty)
                {
                    this.appointmentsCollection.Criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse("[ParentType]=? AND [SeasonOid]=?", ParentTaskType, SeasonOid);
                }
                else
                {
                    this.appointmentsCollection.Criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse("[ParentGuid]=? AND [SeasonOid]=?", ParentGuid, SeasonOid);
                }
            }
            else
            {
                this.appointmentsCollection.Criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse("[SeasonOid]=?", seasonOid);
            }
            Scheduler.RefreshData();
        }

        public void SetSeason(int season)
        {
            this.seasonOid = season;
        }

        public void RefreshScheduler()
        {
            SetFilters();
        }
    }
}
