// Stand-in for DevExpress's DevExpress.Xpo (collections), written from this project's calls, not DevExpress's code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    public enum XPCollectionChangedType { BeforeAdd, AfterAdd, BeforeRemove, AfterRemove }

    public class XPCollectionChangedEventArgs : EventArgs
    {
        public XPCollectionChangedEventArgs(XPCollectionChangedType collectionChangedType, object changedObject)
        {
            this.CollectionChangedType = collectionChangedType;
            this.ChangedObject = changedObject;
        }
        public XPCollectionChangedType CollectionChangedType { get; private set; }
        public object ChangedObject { get; private set; }
    }

    public delegate void XPCollectionChangedEventHandler(object sender, XPCollectionChangedEventArgs e);

    /// <summary>A sort order for a collection; the project passes none.</summary>
    public class SortProperty { }

    /// <summary>
    /// The objects of a class in a session: loaded on first use by Criteria (or, for an association collection, the
    /// owner's parts), narrowed on the client by Filter. With LoadingEnabled false it holds only what is added.
    /// </summary>
    public abstract class XPBaseCollection : Component, IBindingList, ITypedList, ISupportInitialize
    {
        Session session;
        XPClassInfo classInfo;
        CriteriaOperator criteria;
        CriteriaOperator filter;
        List<object> items = new List<object>();
        List<object> view;
        bool loaded;
        bool loadingEnabled = true;
        int suspended;
        internal readonly XPBaseObject Owner;
        internal readonly XPMemberInfo OwnerMember;
        /// <summary>Parts taken out since the owner was last saved (their cleared reference must be written).</summary>
        internal readonly List<XPBaseObject> Removed = new List<XPBaseObject>();
        internal bool LinksChanged;

        protected XPBaseCollection(Session session, Type objectType, CriteriaOperator criteria)
        {
            this.session = session;
            if (objectType != null)
                this.classInfo = XPClassInfo.Get(objectType);
            this.criteria = criteria;
        }

        internal XPBaseCollection(XPBaseObject owner, XPMemberInfo member)
        {
            this.session = owner.Session;
            this.Owner = owner;
            this.OwnerMember = member;
            this.classInfo = member.CollectionElementType;
        }

        internal Session Session
        {
            get { return this.session ?? Session.DefaultSession; }
            set { this.session = value; this.Reset(); }
        }

        public Type ObjectType
        {
            get { return this.classInfo == null ? null : this.classInfo.ClassType; }
            set { this.classInfo = value == null ? null : XPClassInfo.Get(value); this.Reset(); }
        }

        /// <summary>What is loaded; setting it (null for all) reloads on next use.</summary>
        public CriteriaOperator Criteria
        {
            get { return this.criteria; }
            set { this.criteria = value; this.Reset(); }
        }

        /// <summary>Narrows the loaded objects on the client; null shows them all.</summary>
        public CriteriaOperator Filter
        {
            get { return this.filter; }
            set { this.filter = value; this.view = null; this.OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1)); }
        }

        public bool LoadingEnabled
        {
            get { return this.loadingEnabled; }
            set { this.loadingEnabled = value; }
        }

        internal bool IsLoaded { get { return this.loaded; } }

        /// <summary>Removing an object from the collection deletes it.</summary>
        public bool DeleteObjectOnRemove { get; set; }

        /// <summary>
        /// In this stub the value is only stored. GetItemProperties below never reads it, whereas
        /// DevExpress uses it to choose which properties bound controls are offered.
        /// </summary>
        public string DisplayableProperties { get; set; }

        public int Count { get { return this.View.Count; } }

        public event XPCollectionChangedEventHandler CollectionChanged;

        public event ListChangedEventHandler ListChanged;

        public void Load()
        {
            this.EnsureLoaded();
        }

        /// <summary>Stops list change notifications to bound controls.</summary>
        public void SuspendChangedEvents() { this.suspended++; }

        public int BaseAdd(object newObject)
        {
            this.EnsureLoaded();
            XPBaseObject obj = (XPBaseObject)newObject;
            this.RaiseCollectionChanged(XPCollectionChangedType.BeforeAdd, obj);
            if (!this.items.Contains(obj))
            {
                this.items.Add(obj);
                this.view = null;
                if (this.Owner != null)
                {
                    this.Removed.Remove(obj);
                    XPMemberInfo partner = this.OwnerMember.AssociationPartner;
                    if (partner != null && partner.IsAssociationList)
                    {
                        // Many-to-many: the other end's loaded collection gets the owner.
                        this.LinksChanged = true;
                        XPBaseCollection other = (XPBaseCollection)partner.GetValue(obj);
                        other.Load();
                        other.AddFromAssociation(this.Owner);
                        this.Owner.Session.MarkChanged(this.Owner);
                    }
                    else if (partner != null && partner.GetValue(obj) != this.Owner)
                        partner.SetValue(obj, this.Owner);
                }
            }
            this.RaiseCollectionChanged(XPCollectionChangedType.AfterAdd, obj);
            this.OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, this.View.IndexOf(obj)));
            return this.View.IndexOf(obj);
        }

        public bool BaseRemove(object theObject)
        {
            this.EnsureLoaded();
            XPBaseObject obj = theObject as XPBaseObject;
            int index = this.View.IndexOf(obj);
            if (obj == null || !this.items.Contains(obj))
                return false;
            this.RaiseCollectionChanged(XPCollectionChangedType.BeforeRemove, obj);
            this.items.Remove(obj);
            this.view = null;
            if (this.Owner != null)
            {
                XPMemberInfo partner = this.OwnerMember.AssociationPartner;
                if (partner != null && partner.IsAssociationList)
                {
                    this.LinksChanged = true;
                    XPBaseCollection other = (XPBaseCollection)partner.GetValue(obj);
                    other.Load();
                    other.RemoveFromAssociation(this.Owner);
                    this.Owner.Session.MarkChanged(this.Owner);
                }
                else if (partner != null)
                {
                    if (!this.Removed.Contains(obj))
                        this.Removed.Add(obj);
                    if (partner.GetValue(obj) == this.Owner)
                        partner.SetValue(obj, null);
                }
            }
            if (this.DeleteObjectOnRemove)
                obj.Delete();
            this.RaiseCollectionChanged(XPCollectionChangedType.AfterRemove, obj);
            this.OnListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
            return true;
        }

        internal int BaseIndexOf(object value)
        {
            return this.View.IndexOf(value);
        }

        internal object BaseGet(int index)
        {
            return this.View[index];
        }

        internal List<object> View
        {
            get
            {
                this.EnsureLoaded();
                if (this.view == null)
                {
                    this.view = new List<object>();
                    foreach (object o in this.items)
                        if (!((XPBaseObject)o).IsDeleted && (this.filter == null || this.filter.Fit(o)))
                            this.view.Add(o);
                }
                return this.view;
            }
        }

        /// <summary>Everything held, unfiltered (for saving parts).</summary>
        internal List<object> Items
        {
            get { return this.items; }
        }

        void Reset()
        {
            if (this.Owner == null && this.loadingEnabled)
            {
                this.loaded = false;
                this.items = new List<object>();
                this.view = null;
                this.OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
            }
        }

        void EnsureLoaded()
        {
            if (this.loaded)
                return;
            this.loaded = true;
            if (!this.loadingEnabled)
                return;
            List<object> added = this.items;
            if (this.Owner != null)
                this.items = new List<object>(this.Owner.Session.LoadAssociation(this.Owner, this.OwnerMember));
            else
                this.items = new List<object>(this.Session.LoadObjects(this.classInfo, this.criteria));
            foreach (object o in added)
                if (!this.items.Contains(o))
                    this.items.Add(o);
            this.view = null;
        }

        /// <summary>The other end of an association changed: take the object in or out without events on that end.</summary>
        internal void AddFromAssociation(XPBaseObject obj)
        {
            if (!this.loaded || this.items.Contains(obj))
                return;
            this.items.Add(obj);
            this.Removed.Remove(obj);
            if (this.Owner != null && this.OwnerMember.IsManyToMany)
                this.LinksChanged = true;
            this.view = null;
            this.OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        internal void RemoveFromAssociation(XPBaseObject obj)
        {
            if (!this.loaded || !this.items.Remove(obj))
                return;
            if (this.Owner != null && this.OwnerMember.IsManyToMany)
                this.LinksChanged = true;
            if (this.Owner != null && !this.OwnerMember.IsManyToMany && !this.Removed.Contains(obj))
                this.Removed.Add(obj);
            this.view = null;
            this.OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        void RaiseCollectionChanged(XPCollectionChangedType type, object obj)
        {
            XPCollectionChangedEventHandler handler = this.CollectionChanged;
            if (handler != null)
                handler(this, new XPCollectionChangedEventArgs(type, obj));
        }

        protected virtual void OnListChanged(ListChangedEventArgs e)
        {
            ListChangedEventHandler handler = this.ListChanged;
            if (handler != null && this.suspended == 0)
                handler(this, e);
        }

        public IEnumerator GetEnumerator()
        {
            // A copy, so the loop may remove what it visits.
            return this.View.ToArray().GetEnumerator();
        }

        // ---- IList / IBindingList / ITypedList for binding ----
        object IList.this[int index] { get { return this.BaseGet(index); } set { throw new NotSupportedException(); } }
        int IList.Add(object value) { return this.BaseAdd(value); }
        void IList.Remove(object value) { this.BaseRemove(value); }
        void IList.RemoveAt(int index) { this.BaseRemove(this.BaseGet(index)); }
        void IList.Insert(int index, object value) { this.BaseAdd(value); }
        void IList.Clear() { foreach (object o in this.View.ToArray()) this.BaseRemove(o); }
        bool IList.Contains(object value) { return this.View.Contains(value); }
        int IList.IndexOf(object value) { return this.View.IndexOf(value); }
        bool IList.IsReadOnly { get { return false; } }
        bool IList.IsFixedSize { get { return false; } }
        void ICollection.CopyTo(Array array, int index) { ((ICollection)this.View).CopyTo(array, index); }
        object ICollection.SyncRoot { get { return this; } }
        bool ICollection.IsSynchronized { get { return false; } }
        int ICollection.Count { get { return this.Count; } }
        /// <summary>
        /// This stub reports that new rows cannot be added and makes AddNew throw. DevExpress's
        /// collections allow new rows by default and create an object of the collection's class in
        /// AddNew.
        /// </summary>
        bool IBindingList.AllowNew { get { return false; } }
        bool IBindingList.AllowEdit { get { return true; } }
        bool IBindingList.AllowRemove { get { return true; } }
        bool IBindingList.SupportsChangeNotification { get { return true; } }
        bool IBindingList.SupportsSearching { get { return false; } }
        bool IBindingList.SupportsSorting { get { return false; } }
        bool IBindingList.IsSorted { get { return false; } }
        PropertyDescriptor IBindingList.SortProperty { get { return null; } }
        ListSortDirection IBindingList.SortDirection { get { return ListSortDirection.Ascending; } }
        object IBindingList.AddNew() { throw new NotSupportedException(); }
        void IBindingList.AddIndex(PropertyDescriptor property) { }
        void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction) { throw new NotSupportedException(); }
        int IBindingList.Find(PropertyDescriptor property, object key) { throw new NotSupportedException(); }
        void IBindingList.RemoveIndex(PropertyDescriptor property) { }
        void IBindingList.RemoveSort() { throw new NotSupportedException(); }

        /// <summary>The class's public properties (without the base object's own, except Oid) and its persistent
        /// public fields, so bindings can name fields such as a resource's Color or Image.</summary>
        PropertyDescriptorCollection ITypedList.GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            Type type = listAccessors != null && listAccessors.Length > 0 ? listAccessors[listAccessors.Length - 1].PropertyType : this.ObjectType;
            if (type == null)
                return PropertyDescriptorCollection.Empty;
            List<PropertyDescriptor> result = new List<PropertyDescriptor>();
            foreach (PropertyDescriptor pd in TypeDescriptor.GetProperties(type))
                if (pd.ComponentType.Assembly != typeof(XPBaseObject).Assembly || pd.Name == "Oid")
                    result.Add(pd);
            if (typeof(XPBaseObject).IsAssignableFrom(type))
                foreach (XPMemberInfo mi in XPClassInfo.Get(type).PersistentProperties)
                {
                    System.Reflection.FieldInfo fi = type.GetField(mi.Name);
                    if (fi != null && !fi.IsStatic)
                        result.Add(new FieldDescriptor(fi));
                }
            return new PropertyDescriptorCollection(result.ToArray());
        }

        sealed class FieldDescriptor : PropertyDescriptor
        {
            readonly System.Reflection.FieldInfo field;
            public FieldDescriptor(System.Reflection.FieldInfo field) : base(field.Name, null) { this.field = field; }
            public override Type ComponentType { get { return this.field.DeclaringType; } }
            public override bool IsReadOnly { get { return false; } }
            public override Type PropertyType { get { return this.field.FieldType; } }
            public override bool CanResetValue(object component) { return false; }
            public override object GetValue(object component) { return this.field.GetValue(component); }
            public override void ResetValue(object component) { }
            public override void SetValue(object component, object value) { this.field.SetValue(component, value); this.OnValueChanged(component, EventArgs.Empty); }
            public override bool ShouldSerializeValue(object component) { return false; }
        }

        string ITypedList.GetListName(PropertyDescriptor[] listAccessors)
        {
            return this.ObjectType == null ? "" : this.ObjectType.Name;
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class XPCollection : XPBaseCollection
    {
        public XPCollection() : base(null, null, null) { }
        public XPCollection(Type objectType) : base(null, objectType, null) { }
        public XPCollection(Session session, Type objectType) : base(session, objectType, null) { }
        /// <summary>
        /// The sort properties are ignored in this stub, so the collection keeps the order in which
        /// objects were loaded and added. DevExpress's XPCollection sorts its objects by the sort
        /// properties it is given.
        /// </summary>
        public XPCollection(Type objectType, CriteriaOperator theCriteria, params SortProperty[] sortProperties) : base(null, objectType, theCriteria) { }
        internal XPCollection(XPBaseObject owner, XPMemberInfo member) : base(owner, member) { }

        public object this[int index] { get { return this.BaseGet(index); } }
        public int Add(object newObject) { return this.BaseAdd(newObject); }
        public void Remove(object theObject) { this.BaseRemove(theObject); }
    }

    public class XPCollection<T> : XPBaseCollection, IEnumerable<T> where T : class
    {
        public XPCollection() : base(null, typeof(T), null) { }
        public XPCollection(Session session) : base(session, typeof(T), null) { }
        /// <summary>
        /// As in the non-generic stub, the sort properties are dropped here and no ordering is
        /// applied, unlike DevExpress's XPCollection&lt;T&gt;, which sorts by them.
        /// </summary>
        public XPCollection(CriteriaOperator theCriteria, params SortProperty[] sortProperties) : base(null, typeof(T), theCriteria) { }
        internal XPCollection(XPBaseObject owner, XPMemberInfo member) : base(owner, member) { }

        public T this[int index] { get { return (T)this.BaseGet(index); } }
        public int Add(T newObject) { return this.BaseAdd(newObject); }
        public void Remove(T theObject) { this.BaseRemove(theObject); }
        public int IndexOf(T theObject) { return this.BaseIndexOf(theObject); }
        public bool Contains(T theObject) { return this.BaseIndexOf(theObject) >= 0; }

        public new IEnumerator<T> GetEnumerator()
        {
            foreach (object o in this.View.ToArray())
                yield return (T)o;
        }
    }
}
