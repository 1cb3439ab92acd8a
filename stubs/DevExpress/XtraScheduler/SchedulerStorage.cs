// A stand-in for DevExpress's DevExpress.XtraScheduler (storage and appointments), written from this project's calls, not DevExpress's code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraScheduler
{
    /// <summary>
    /// Holds the appointments and resources, each mapped from the rows of its DataSource through the mappings set.
    /// The edit form's Add, Remove and Commit raise AppointmentsInserted, AppointmentsDeleted and AppointmentsChanged.
    /// </summary>
    public partial class SchedulerStorage : Component, ISupportInitialize
    {
        public SchedulerStorage()
        {
            this.Appointments = new AppointmentStorage(this);
            this.Resources = new ResourceStorage();
        }

        public SchedulerStorage(IContainer container) : this()
        {
            container.Add(this);
        }

        public AppointmentStorage Appointments { get; private set; }

        public ResourceStorage Resources { get; private set; }

        public event PersistentObjectsEventHandler AppointmentsInserted;

        public event PersistentObjectsEventHandler AppointmentsChanged;

        public event PersistentObjectsEventHandler AppointmentsDeleted;

        /// <summary>Raised when the rows behind the appointments change, so views redraw.</summary>
        internal event EventHandler DataChanged;

        internal void OnDataChanged()
        {
            if (this.DataChanged != null)
                this.DataChanged(this, EventArgs.Empty);
        }

        internal void Raise(PersistentObjectsEventHandler handler, Appointment apt)
        {
            if (handler != null)
                handler(this, new PersistentObjectsEventArgs(new Appointment[] { apt }));
        }

        internal void RaiseInserted(Appointment apt) { this.Raise(this.AppointmentsInserted, apt); }

        internal void RaiseChanged(Appointment apt) { this.Raise(this.AppointmentsChanged, apt); }

        internal void RaiseDeleted(Appointment apt) { this.Raise(this.AppointmentsDeleted, apt); }

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, so setting properties between them takes
        /// effect at once; in DevExpress the storage holds back loading its data until EndInit.
        /// </summary>
        public void BeginInit() { }

        public void EndInit() { }
    }

    /// <summary>The appointments: one per row of DataSource (an IList), kept for as long as the row is there.</summary>
    public partial class AppointmentStorage
    {
        readonly SchedulerStorage storage;
        readonly Dictionary<object, Appointment> bound = new Dictionary<object, Appointment>();
        object dataSource;

        internal AppointmentStorage(SchedulerStorage storage)
        {
            this.storage = storage;
            this.Mappings = new AppointmentMappingInfo();
            this.CustomFieldMappings = new List<AppointmentCustomFieldMapping>();
        }

        public AppointmentMappingInfo Mappings { get; private set; }

        public List<AppointmentCustomFieldMapping> CustomFieldMappings { get; private set; }

        public object DataSource
        {
            get { return this.dataSource; }
            set
            {
                IBindingList old = this.dataSource as IBindingList;
                if (old != null)
                    old.ListChanged -= this.List_ListChanged;
                this.dataSource = value;
                this.bound.Clear();
                IBindingList list = value as IBindingList;
                if (list != null)
                    list.ListChanged += this.List_ListChanged;
                this.storage.OnDataChanged();
            }
        }

        void List_ListChanged(object sender, ListChangedEventArgs e)
        {
            this.storage.OnDataChanged();
        }

        /// <summary>The appointments of the current rows.</summary>
        public List<Appointment> Items
        {
            get
            {
                List<Appointment> result = new List<Appointment>();
                IList list = this.dataSource as IList;
                if (list == null)
                    return result;
                foreach (object row in list)
                {
                    Appointment apt;
                    if (!this.bound.TryGetValue(row, out apt))
                    {
                        apt = new Appointment();
                        apt.Bind(this, row);
                        this.bound[row] = apt;
                    }
                    result.Add(apt);
                }
                return result;
            }
        }

        public int Count { get { return this.Items.Count; } }

        /// <summary>Makes a row for a new appointment in DataSource (an object of the list's type, in the list's session
        /// when it has one), writes the appointment into it and raises AppointmentsInserted.</summary>
        public void Add(Appointment apt)
        {
            IList list = (IList)this.dataSource;
            Type type = ListItemType(list);
            Xpo.XPBaseCollection xpList = list as Xpo.XPBaseCollection;
            object row = xpList != null ? Activator.CreateInstance(type, xpList.Session) : Activator.CreateInstance(type);
            Dictionary<string, object> values = apt.Unbound;
            apt.Bind(this, row);
            foreach (KeyValuePair<string, object> pair in values)
                apt.SetValue(pair.Key, pair.Value);
            this.bound[row] = apt;
            list.Add(row);
            this.storage.RaiseInserted(apt);
        }

        /// <summary>Takes the appointment's row out of DataSource and raises AppointmentsDeleted.</summary>
        public void Remove(Appointment apt)
        {
            object row = apt.SourceObject;
            if (row == null)
                return;
            ((IList)this.dataSource).Remove(row);
            this.bound.Remove(row);
            this.storage.RaiseDeleted(apt);
        }

        /// <summary>Tells the storage that an appointment's values were edited: raises AppointmentsChanged.</summary>
        internal void Changed(Appointment apt)
        {
            this.storage.RaiseChanged(apt);
            this.storage.OnDataChanged();
        }

        static Type ListItemType(IList list)
        {
            Xpo.XPBaseCollection xpList = list as Xpo.XPBaseCollection;
            if (xpList != null)
                return xpList.ObjectType;
            return ListBindingHelper.GetListItemType(list);
        }

        /// <summary>The row member that an appointment member or custom field is mapped to, or null.</summary>
        internal string MemberOf(string name)
        {
            foreach (AppointmentCustomFieldMapping mapping in this.CustomFieldMappings)
                if (mapping.Name == name)
                    return mapping.Member;
            return this.Mappings.MemberOf(name);
        }

        internal PropertyDescriptor Property(object row, string member)
        {
            if (string.IsNullOrEmpty(member))
                return null;
            ITypedList typed = this.dataSource as ITypedList;
            PropertyDescriptorCollection properties = typed != null ? typed.GetItemProperties(null) : TypeDescriptor.GetProperties(row);
            return properties.Find(member, false);
        }
    }

    /// <summary>Names of the row members the standard appointment members are read from and written to.</summary>
    public partial class AppointmentMappingInfo
    {
        public string AllDay { get; set; }
        public string Description { get; set; }
        public string End { get; set; }
        public string Label { get; set; }
        public string Location { get; set; }
        public string RecurrenceInfo { get; set; }
        public string ReminderInfo { get; set; }
        public string ResourceId { get; set; }
        public string Start { get; set; }
        public string Status { get; set; }
        public string Subject { get; set; }
        public string Type { get; set; }

        /// <summary>
        /// RecurrenceInfo, ReminderInfo and Type fall to the default and give null, so this stub
        /// never reads or writes those mapped members; in DevExpress they bind an appointment's
        /// recurrence, reminders and type.
        /// </summary>
        internal string MemberOf(string name)
        {
            switch (name)
            {
                case "AllDay": return this.AllDay;
                case "Description": return this.Description;
                case "End": return this.End;
                case "Label": return this.Label;
                case "Location": return this.Location;
                case "ResourceId": return this.ResourceId;
                case "Start": return this.Start;
                case "Status": return this.Status;
                case "Subject": return this.Subject;
                default: return null;
            }
        }
    }

    /// <summary>An appointment custom field (by name) read from and written to a row member.</summary>
    public partial class AppointmentCustomFieldMapping
    {
        public AppointmentCustomFieldMapping(string name, string member)
        {
            this.Name = name;
            this.Member = member;
        }

        public string Name { get; private set; }

        public string Member { get; private set; }
    }

    public partial class ResourceStorage
    {
        public ResourceStorage()
        {
            this.Mappings = new ResourceMappingInfo();
        }

        /// <summary>
        /// The rows and Mappings set here are only kept: this stub's ResourceStorage makes no
        /// resources from them, unlike DevExpress, which builds its resource items from the
        /// DataSource rows through the mappings.
        /// </summary>
        public object DataSource { get; set; }

        public ResourceMappingInfo Mappings { get; private set; }
    }

    public partial class ResourceMappingInfo
    {
        public string Caption { get; set; }
        public string Color { get; set; }
        public string Id { get; set; }
        public string Image { get; set; }
    }

    /// <summary>
    /// One calendar entry. Bound to a row, its members and custom fields read and write the row's mapped members;
    /// a new one keeps its values until the storage adds it.
    /// </summary>
    public partial class Appointment
    {
        AppointmentStorage owner;
        object row;
        Dictionary<string, object> unbound = new Dictionary<string, object>();

        public Appointment()
        {
            this.CustomFields = new CustomFieldCollection(this);
        }

        internal Dictionary<string, object> Unbound { get { return this.unbound; } }

        internal object SourceObject { get { return this.row; } }

        internal void Bind(AppointmentStorage storage, object source)
        {
            this.owner = storage;
            this.row = source;
            this.unbound = new Dictionary<string, object>();
        }

        internal object GetValue(string name)
        {
            if (this.row != null)
            {
                PropertyDescriptor property = this.owner.Property(this.row, this.owner.MemberOf(name));
                return property == null ? null : property.GetValue(this.row);
            }
            object value;
            return this.unbound.TryGetValue(name, out value) ? value : null;
        }

        internal void SetValue(string name, object value)
        {
            if (this.row == null)
            {
                this.unbound[name] = value;
                return;
            }
            PropertyDescriptor property = this.owner.Property(this.row, this.owner.MemberOf(name));
            if (property != null)
                property.SetValue(this.row, value);
        }

        public CustomFieldCollection CustomFields { get; private set; }

        public string Subject
        {
            get { return (string)this.GetValue("Subject"); }
            set { this.SetValue("Subject", value); }
        }

        public string Location
        {
            get { return (string)this.GetValue("Location"); }
            set { this.SetValue("Location", value); }
        }

        public string Description
        {
            get { return (string)this.GetValue("Description"); }
            set { this.SetValue("Description", value); }
        }

        public DateTime Start
        {
            get { return (DateTime)(this.GetValue("Start") ?? DateTime.MinValue); }
            set { this.SetValue("Start", value); }
        }

        public DateTime End
        {
            get { return (DateTime)(this.GetValue("End") ?? DateTime.MinValue); }
            set { this.SetValue("End", value); }
        }

        public bool AllDay
        {
            get { return (bool)(this.GetValue("AllDay") ?? false); }
            set { this.SetValue("AllDay", value); }
        }

        public int StatusId
        {
            get { return (int)(this.GetValue("Status") ?? 0); }
            set { this.SetValue("Status", value); }
        }

        /// <summary>The row behind the appointment, or null for one not yet added.</summary>
        public object GetSourceObject(SchedulerStorage storage)
        {
            // The storage argument goes unused in this stub; the row returned is the one the
            // appointment was bound to by Bind.
            return this.row;
        }
    }

    /// <summary>Custom field values by name, through the storage's CustomFieldMappings.</summary>
    public partial class CustomFieldCollection
    {
        readonly Appointment appointment;

        internal CustomFieldCollection(Appointment appointment)
        {
            this.appointment = appointment;
        }

        public object this[string name]
        {
            get { return this.appointment.GetValue(name); }
            set { this.appointment.SetValue(name, value); }
        }
    }

    public class PersistentObjectsEventArgs : EventArgs
    {
        public PersistentObjectsEventArgs(IList objects)
        {
            this.Objects = objects;
        }

        public IList Objects { get; private set; }
    }

    public delegate void PersistentObjectsEventHandler(object sender, PersistentObjectsEventArgs e);
}
