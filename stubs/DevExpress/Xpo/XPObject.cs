// Stand-in for DevExpress's DevExpress.Xpo (persistent objects), written from this project's calls, not DevExpress's code.
using System;
using System.Collections.Generic;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    public interface IXPSimpleObject
    {
        XPClassInfo ClassInfo { get; }
        Session Session { get; }
    }

    public interface IXPObject : IXPSimpleObject { }

    public delegate void ObjectChangeEventHandler(object sender, ObjectChangeEventArgs e);

    public class ObjectChangeEventArgs : EventArgs
    {
        /// <summary>
        /// Only the property name and the two values are carried here, and an OnChanged call that
        /// gives no values raises them as null. DevExpress's ObjectChangeEventArgs also reports the
        /// reason for the change, and this stub has no such member.
        /// </summary>
        public ObjectChangeEventArgs(string propertyName, object oldValue, object newValue)
        {
            this.PropertyName = propertyName;
            this.OldValue = oldValue;
            this.NewValue = newValue;
        }
        public string PropertyName { get; private set; }
        public object OldValue { get; private set; }
        public object NewValue { get; private set; }
    }

    public abstract class XPBaseObject : IXPObject
    {
        readonly Session session;
        readonly Dictionary<string, XPBaseCollection> collections = new Dictionary<string, XPBaseCollection>();
        XPClassInfo classInfo;
        internal int Key = -1;
        internal bool Loading;
        /// <summary>The column values last read or written, to skip unchanged rows when saving.</summary>
        internal Dictionary<string, object> Stored;
        /// <summary>The optimistic-lock version of the row last read or written; each update of the row raises it.</summary>
        internal int Version;

        protected XPBaseObject() : this(Session.DefaultSession) { }

        protected XPBaseObject(Session session)
        {
            this.session = session ?? Session.DefaultSession;
            // Objects built while the session reads rows are loaded ones: no AfterConstruction for them.
            if (!Session.TakeLoadingFlag())
            {
                this.session.RegisterNew(this);
                this.AfterConstruction();
            }
        }

        /// <summary>Runs once, when a new object is made; never when one is loaded.</summary>
        public virtual void AfterConstruction() { }

        public Session Session { get { return this.session; } }

        public XPClassInfo ClassInfo
        {
            get { return this.classInfo ?? (this.classInfo = XPClassInfo.Get(this.GetType())); }
        }

        public bool IsDeleted { get; internal set; }

        /// <summary>Whether the object's members are being set from a row just read.</summary>
        public bool IsLoading { get { return this.Loading || this.session.IsLoadingRows; } }

        internal bool IsNewObject { get { return this.Key <= 0; } }

        public event ObjectChangeEventHandler Changed;

        public virtual void Save()
        {
            this.session.Save(this);
        }

        public virtual void Delete()
        {
            this.session.Delete(this);
        }

        protected void OnChanged(string propertyName)
        {
            this.OnChanged(propertyName, null, null, false);
        }

        protected void OnChanged(string propertyName, object oldValue, object newValue)
        {
            this.OnChanged(propertyName, oldValue, newValue, true);
        }

        void OnChanged(string propertyName, object oldValue, object newValue, bool valuesKnown)
        {
            if (this.Loading || this.session.IsLoadingRows)
                return;
            this.session.MarkChanged(this);
            XPMemberInfo mi = this.ClassInfo.FindMember(propertyName);
            if (mi != null && mi.IsReference && mi.AssociationPartner != null && mi.AssociationPartner.IsAssociationList)
            {
                // Keeps a loaded collection on the other end in step with the reference.
                XPBaseObject oldOwner = valuesKnown ? oldValue as XPBaseObject : null;
                XPBaseObject newOwner = valuesKnown ? newValue as XPBaseObject : mi.GetValue(this) as XPBaseObject;
                XPBaseCollection c;
                if (oldOwner != null && oldOwner != newOwner && (c = oldOwner.FindCollection(mi.AssociationPartner.Name)) != null)
                    c.RemoveFromAssociation(this);
                if (newOwner != null && (c = newOwner.FindCollection(mi.AssociationPartner.Name)) != null)
                    c.AddFromAssociation(this);
            }
            ObjectChangeEventHandler handler = this.Changed;
            if (handler != null)
                handler(this, new ObjectChangeEventArgs(propertyName, oldValue, newValue));
        }

        protected bool SetPropertyValue<T>(string propertyName, ref T propertyValueHolder, T newValue)
        {
            if (EqualityComparer<T>.Default.Equals(propertyValueHolder, newValue))
                return false;
            T oldValue = propertyValueHolder;
            propertyValueHolder = newValue;
            this.OnChanged(propertyName, oldValue, newValue);
            return true;
        }

        /// <summary>The association collection behind the named property (made once per object).</summary>
        protected XPCollection GetCollection(string propertyName)
        {
            return (XPCollection)this.GetAssociation(propertyName, typeof(XPCollection));
        }

        protected XPCollection<T> GetCollection<T>(string propertyName) where T : class
        {
            return (XPCollection<T>)this.GetAssociation(propertyName, typeof(XPCollection<T>));
        }

        XPBaseCollection GetAssociation(string propertyName, Type collectionType)
        {
            XPBaseCollection c;
            if (!this.collections.TryGetValue(propertyName, out c))
            {
                XPMemberInfo mi = this.ClassInfo.GetMember(propertyName);
                c = collectionType == typeof(XPCollection) ? (XPBaseCollection)new XPCollection(this, mi) : (XPBaseCollection)Activator.CreateInstance(collectionType,
                    System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, new object[] { this, mi }, null);
                this.collections[propertyName] = c;
            }
            return c;
        }

        internal XPBaseCollection FindCollection(string propertyName)
        {
            XPBaseCollection c;
            return this.collections.TryGetValue(propertyName, out c) ? c : null;
        }
    }

    /// <summary>A persistent object with an auto-increment int key; -1 until the object is first saved.</summary>
    public abstract class XPObject : XPBaseObject
    {
        protected XPObject() : base() { }
        protected XPObject(Session session) : base(session) { }

        public int Oid
        {
            get { return this.Key; }
        }
    }
}
