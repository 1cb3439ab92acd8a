// Stand-in for DevExpress's DevExpress.Xpo (sessions), written from this project's calls, not DevExpress's code.
using System;
using System.Collections.Generic;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    /// <summary>
    /// Holds one object per key (identity map) read through a data layer. A plain session writes on Save and Delete
    /// straight away; a UnitOfWork keeps them until CommitChanges. A query that reads the row of an object already
    /// held takes the row's values when another session has saved a newer version of it, unless this session has
    /// changes of its own waiting.
    /// </summary>
    public class Session : IDisposable, System.ComponentModel.ISupportInitialize
    {
        static Session defaultSession;
        [ThreadStatic] static bool loadingNext;

        readonly IDataLayer dataLayer;
        readonly IDisposable[] disposeOnDisconnect;
        readonly Dictionary<Type, Dictionary<int, XPBaseObject>> map = new Dictionary<Type, Dictionary<int, XPBaseObject>>();
        /// <summary>Unsaved objects made in this session and objects changed in memory: they may belong to a collection
        /// that the database does not yet show them in.</summary>
        readonly List<XPBaseObject> newObjects = new List<XPBaseObject>();
        readonly HashSet<XPBaseObject> changed = new HashSet<XPBaseObject>();
        int loadingRows;
        /// <summary>Keys being read ahead, so a reference cycle is not read ahead twice.</summary>
        readonly HashSet<string> fetching = new HashSet<string>();

        /// <summary>A session on XpoDefault.DataLayer, whichever layer that is when it is used.</summary>
        public Session() { }

        public Session(IDataLayer layer, params IDisposable[] disposeOnDisconnect)
        {
            this.dataLayer = layer;
            this.disposeOnDisconnect = disposeOnDisconnect;
        }

        /// <summary>The session of objects and collections made without one; the same object as XpoDefault.Session.</summary>
        public static Session DefaultSession
        {
            get { return defaultSession ?? (defaultSession = new Session()); }
            internal set { defaultSession = value; }
        }

        internal IDataLayer DataLayer
        {
            get { return this.dataLayer ?? XpoDefault.DataLayer; }
        }

        internal SqliteDataLayer Store
        {
            get
            {
                SqliteDataLayer store = this.DataLayer as SqliteDataLayer;
                if (store == null)
                    throw new InvalidOperationException("No data layer: set XpoDefault.DataLayer (XpoDefault.GetDataLayer) first.");
                return store;
            }
        }

        internal bool IsLoadingRows { get { return this.loadingRows > 0; } }

        public T GetObjectByKey<T>(object id)
        {
            return (T)this.GetObjectByKey(typeof(T), id);
        }

        /// <summary>The object of the class (or a subclass) with the key, or null when there is none.</summary>
        public object GetObjectByKey(Type classType, object id)
        {
            if (id == null)
                return null;
            XPClassInfo ci = XPClassInfo.Get(classType);
            int key = Convert.ToInt32(id);
            XPBaseObject obj = this.FindLoaded(ci, key);
            if (obj == null && key > 0)
            {
                Dictionary<string, object> row = this.Store.SelectByKey(ci.TableClass, key);
                if (row != null)
                    obj = this.Load(ci.TableClass, row);
            }
            return obj != null && classType.IsInstanceOfType(obj) && !obj.IsDeleted ? obj : null;
        }

        internal virtual void Save(object theObject)
        {
            this.SaveGraph(new XPBaseObject[] { (XPBaseObject)theObject });
        }

        public virtual void Delete(object theObject)
        {
            XPBaseObject obj = theObject as XPBaseObject;
            if (obj == null || obj.IsDeleted)
                return;
            List<XPBaseObject> set = this.CollectDeletes(obj);
            using (SqliteDataLayer.TransactionScope scope = this.Store.Transaction())
            {
                foreach (XPBaseObject o in set)
                    this.DeleteRow(o);
                scope.Complete();
            }
        }

        /// <summary>A designer-made session: BeginInit/EndInit only bracket the designer's writes.</summary>
        public void BeginInit() { }

        public void EndInit() { }

        public void Dispose()
        {
            this.DropIdentityMap();
            if (this.disposeOnDisconnect != null)
                foreach (IDisposable d in this.disposeOnDisconnect)
                    if (d != null)
                        d.Dispose();
        }

        internal void DropIdentityMap()
        {
            this.map.Clear();
            this.newObjects.Clear();
            this.changed.Clear();
        }

        // ---- bookkeeping called by the objects ----

        internal static bool TakeLoadingFlag()
        {
            bool result = loadingNext;
            loadingNext = false;
            return result;
        }

        internal virtual void RegisterNew(XPBaseObject obj)
        {
            this.newObjects.Add(obj);
        }

        internal virtual void MarkChanged(XPBaseObject obj)
        {
            this.changed.Add(obj);
        }

        // ---- loading ----

        XPBaseObject FindLoaded(XPClassInfo ci, int key)
        {
            Dictionary<int, XPBaseObject> objects;
            XPBaseObject obj;
            return this.map.TryGetValue(ci.TableClass.ClassType, out objects) && objects.TryGetValue(key, out obj) ? obj : null;
        }

        void Register(XPBaseObject obj)
        {
            Type table = obj.ClassInfo.TableClass.ClassType;
            Dictionary<int, XPBaseObject> objects;
            if (!this.map.TryGetValue(table, out objects))
                this.map[table] = objects = new Dictionary<int, XPBaseObject>();
            objects[obj.Key] = obj;
            this.newObjects.Remove(obj);
        }

        /// <summary>The object for a row: the one already in the session, or a new instance filled from the row.</summary>
        XPBaseObject Load(XPClassInfo table, Dictionary<string, object> row)
        {
            int key = Convert.ToInt32(row["Oid"]);
            XPBaseObject obj = this.FindLoaded(table, key);
            if (obj != null)
            {
                if (SqliteDataLayer.Version(row) != obj.Version && !this.HasChangesPending(obj))
                    this.Fill(obj, row);
                return obj;
            }
            Type type = row.ContainsKey("ObjectType") && row["ObjectType"] is string ? XPClassInfo.FindType((string)row["ObjectType"]) : null;
            XPClassInfo ci = XPClassInfo.Get(type ?? table.ClassType);
            loadingNext = true;
            try
            {
                obj = (XPBaseObject)ci.CreateObject(this);
            }
            finally
            {
                loadingNext = false;
            }
            obj.Key = key;
            this.Register(obj);
            this.Fill(obj, row);
            return obj;
        }

        /// <summary>Sets the object's members to the row's values, without marking it changed.</summary>
        void Fill(XPBaseObject obj, Dictionary<string, object> row)
        {
            obj.Loading = true;
            this.loadingRows++;
            try
            {
                foreach (XPMemberInfo mi in obj.ClassInfo.PersistentProperties)
                {
                    if (mi.IsKey)
                        continue;
                    object value = mi.FromDb(row);
                    if (mi.IsReference)
                        value = value == null ? null : this.GetObjectByKey(mi.ReferenceType.ClassType, value);
                    mi.SetValue(obj, value);
                }
            }
            finally
            {
                obj.Loading = false;
                this.loadingRows--;
            }
            obj.Stored = Row(obj);
            obj.Version = SqliteDataLayer.Version(row);
        }

        /// <summary>Whether the object has changes in this session not yet written (a unit of work: any change waiting).</summary>
        internal virtual bool HasChangesPending(XPBaseObject obj)
        {
            return this.changed.Contains(obj) || obj.IsDeleted;
        }

        /// <summary>The objects for rows of one table. The objects they reference are read first, a table at a time.</summary>
        List<XPBaseObject> Load(XPClassInfo table, List<Dictionary<string, object>> rows)
        {
            Dictionary<XPClassInfo, List<int>> wanted = new Dictionary<XPClassInfo, List<int>>();
            foreach (Dictionary<string, object> row in rows)
            {
                if (this.FindLoaded(table, Convert.ToInt32(row["Oid"])) != null)
                    continue;
                Type type = row.ContainsKey("ObjectType") && row["ObjectType"] is string ? XPClassInfo.FindType((string)row["ObjectType"]) : null;
                foreach (XPMemberInfo mi in XPClassInfo.Get(type ?? table.ClassType).PersistentProperties)
                {
                    object key = mi.IsReference ? mi.FromDb(row) : null;
                    XPClassInfo target = key == null ? null : mi.ReferenceType.TableClass;
                    if (target == null || this.FindLoaded(target, (int)key) != null || !this.fetching.Add(target.ClassType.FullName + "#" + key))
                        continue;
                    List<int> keys;
                    if (!wanted.TryGetValue(target, out keys))
                        wanted[target] = keys = new List<int>();
                    keys.Add((int)key);
                }
            }
            try
            {
                foreach (KeyValuePair<XPClassInfo, List<int>> pair in wanted)
                    this.Load(pair.Key, this.Store.SelectByKeys(pair.Key, pair.Value));
            }
            finally
            {
                foreach (KeyValuePair<XPClassInfo, List<int>> pair in wanted)
                    foreach (int key in pair.Value)
                        this.fetching.Remove(pair.Key.ClassType.FullName + "#" + key);
            }
            List<XPBaseObject> result = new List<XPBaseObject>();
            foreach (Dictionary<string, object> row in rows)
                result.Add(this.Load(table, row));
            return result;
        }

        /// <summary>All objects of the class that fit the criteria, in key order.</summary>
        internal List<object> LoadObjects(XPClassInfo ci, CriteriaOperator criteria)
        {
            List<object> result = new List<object>();
            if (ci == null)
                return result;
            foreach (XPBaseObject obj in this.Load(ci.TableClass, this.Store.SelectAll(ci.TableClass)))
            {
                if (ci.ClassType.IsInstanceOfType(obj) && !obj.IsDeleted && (criteria == null || criteria.Fit(obj)))
                    result.Add(obj);
            }
            return result;
        }

        /// <summary>The parts of an association collection: rows pointing at the owner (or linked to it), plus objects in
        /// memory whose reference was set to it.</summary>
        internal List<object> LoadAssociation(XPBaseObject owner, XPMemberInfo member)
        {
            List<object> result = new List<object>();
            XPMemberInfo partner = member.AssociationPartner;
            XPClassInfo element = member.CollectionElementType;
            if (partner == null || element == null)
                return result;
            if (partner.IsAssociationList)
            {
                if (owner.Key > 0)
                    foreach (int key in this.Store.SelectLinks(member, partner, owner.Key))
                    {
                        object obj = this.GetObjectByKey(element.ClassType, key);
                        if (obj != null && !result.Contains(obj))
                            result.Add(obj);
                    }
                return result;
            }
            List<XPBaseObject> candidates = new List<XPBaseObject>();
            if (owner.Key > 0)
                candidates.AddRange(this.Load(element.TableClass, this.Store.SelectWhere(element.TableClass, partner.MappingField, owner.Key)));
            candidates.AddRange(this.newObjects);
            candidates.AddRange(this.changed);
            foreach (XPBaseObject obj in candidates)
                if (element.ClassType.IsInstanceOfType(obj) && !obj.IsDeleted && partner.GetValue(obj) == owner && !result.Contains(obj))
                    result.Add(obj);
            return result;
        }

        // ---- saving ----

        internal static Dictionary<string, object> Row(XPBaseObject obj)
        {
            Dictionary<string, object> row = new Dictionary<string, object>();
            foreach (XPMemberInfo mi in obj.ClassInfo.PersistentProperties)
                if (!mi.IsKey)
                    mi.ToDb(obj, row);
            return row;
        }

        static bool SameRow(Dictionary<string, object> a, Dictionary<string, object> b)
        {
            if (a == null || b == null || a.Count != b.Count)
                return false;
            foreach (KeyValuePair<string, object> pair in a)
            {
                object other;
                if (!b.TryGetValue(pair.Key, out other))
                    return false;
                byte[] x = pair.Value as byte[], y = other as byte[];
                if (x != null && y != null)
                {
                    if (x.Length != y.Length)
                        return false;
                    for (int i = 0; i < x.Length; i++)
                        if (x[i] != y[i])
                            return false;
                }
                else if (!Equals(pair.Value, other))
                    return false;
            }
            return true;
        }

        /// <summary>Writes the objects with what saving them takes along: new referenced objects, aggregated references
        /// and parts (recursively), new objects in loaded collections, parts taken out of a collection, and link rows.</summary>
        internal void SaveGraph(IEnumerable<XPBaseObject> roots)
        {
            List<XPBaseObject> set = new List<XPBaseObject>();
            HashSet<XPBaseObject> seen = new HashSet<XPBaseObject>();
            foreach (XPBaseObject root in roots)
                Collect(root, set, seen);
            if (set.Count == 0)
                return;
            SqliteDataLayer store = this.Store;
            using (SqliteDataLayer.TransactionScope scope = store.Transaction())
            {
                foreach (XPBaseObject obj in set)
                    if (obj.IsNewObject)
                    {
                        Dictionary<string, object> row = Row(obj);
                        obj.Key = store.Insert(obj.ClassInfo, row);
                        obj.Stored = row;
                        obj.Version = 0;
                        obj.Session.Register(obj);
                    }
                foreach (XPBaseObject obj in set)
                {
                    // Second pass: references to objects that were new in the first pass now have keys.
                    Dictionary<string, object> row = Row(obj);
                    if (!SameRow(row, obj.Stored))
                        obj.Version = store.Update(obj.ClassInfo, obj.Key, row);
                    obj.Stored = row;
                    obj.Session.changed.Remove(obj);
                }
                foreach (XPBaseObject obj in set)
                    foreach (XPMemberInfo mi in obj.ClassInfo.CollectionProperties)
                    {
                        XPBaseCollection c = obj.FindCollection(mi.Name);
                        if (c == null)
                            continue;
                        if (mi.IsManyToMany && c.LinksChanged && c.IsLoaded)
                        {
                            List<int> keys = new List<int>();
                            foreach (XPBaseObject item in c.Items)
                                if (!item.IsDeleted && item.Key > 0)
                                    keys.Add(item.Key);
                            store.ReplaceLinks(mi, mi.AssociationPartner, obj.Key, keys);
                            c.LinksChanged = false;
                            // The other end's collections were kept in step, so they need no rewrite for this owner.
                        }
                        c.Removed.Clear();
                    }
                scope.Complete();
            }
        }

        static void Collect(XPBaseObject obj, List<XPBaseObject> set, HashSet<XPBaseObject> seen)
        {
            if (obj == null || obj.IsDeleted || !seen.Add(obj))
                return;
            set.Add(obj);
            foreach (XPMemberInfo mi in obj.ClassInfo.PersistentProperties)
                if (mi.IsReference)
                {
                    XPBaseObject target = mi.GetValue(obj) as XPBaseObject;
                    if (target != null && (target.IsNewObject || mi.IsAggregated))
                        Collect(target, set, seen);
                }
            foreach (XPMemberInfo mi in obj.ClassInfo.CollectionProperties)
            {
                // Aggregated parts are always taken along (the collection is read if need be); other collections
                // only when loaded, and then only their new members.
                XPBaseCollection c = mi.IsAggregated ? mi.GetValue(obj) as XPBaseCollection : obj.FindCollection(mi.Name);
                if (c == null)
                    continue;
                if (mi.IsAggregated)
                    c.Load();
                if (!c.IsLoaded)
                    continue;
                foreach (XPBaseObject item in c.Items)
                    if (mi.IsAggregated || item.IsNewObject)
                        Collect(item, set, seen);
                foreach (XPBaseObject item in c.Removed.ToArray())
                    Collect(item, set, seen);
            }
        }

        // ---- deleting ----

        /// <summary>The object and its aggregated parts (recursively), marked deleted and taken out of loaded
        /// collections. References from non-aggregated parts to a deleted object are cleared.</summary>
        internal List<XPBaseObject> CollectDeletes(XPBaseObject root)
        {
            List<XPBaseObject> set = new List<XPBaseObject>();
            List<XPBaseObject> released = new List<XPBaseObject>();
            this.CollectDeletes(root, set, released);
            foreach (XPBaseObject obj in set)
                obj.IsDeleted = true;
            released.RemoveAll(o => o.IsDeleted);
            if (released.Count > 0)
                this.SaveReleased(released);
            return set;
        }

        internal virtual void SaveReleased(List<XPBaseObject> released)
        {
            this.SaveGraph(released);
        }

        void CollectDeletes(XPBaseObject obj, List<XPBaseObject> set, List<XPBaseObject> released)
        {
            if (obj == null || obj.IsDeleted || set.Contains(obj))
                return;
            set.Add(obj);
            foreach (XPMemberInfo mi in obj.ClassInfo.PersistentProperties)
                if (mi.IsReference)
                {
                    XPBaseObject target = mi.GetValue(obj) as XPBaseObject;
                    if (target == null)
                        continue;
                    if (mi.IsAggregated)
                        this.CollectDeletes(target, set, released);
                    XPMemberInfo partner = mi.AssociationPartner;
                    XPBaseCollection c = partner != null && partner.IsAssociationList ? target.FindCollection(partner.Name) : null;
                    if (c != null)
                        c.RemoveFromAssociation(obj);
                }
            foreach (XPMemberInfo mi in obj.ClassInfo.CollectionProperties)
            {
                XPBaseCollection c = mi.GetValue(obj) as XPBaseCollection;
                if (c == null)
                    continue;
                c.Load();
                XPMemberInfo partner = mi.AssociationPartner;
                foreach (XPBaseObject item in c.Items.ToArray())
                {
                    if (mi.IsAggregated)
                        this.CollectDeletes(item, set, released);
                    else if (partner != null && partner.IsAssociationList)
                    {
                        XPBaseCollection other = item.FindCollection(partner.Name);
                        if (other != null)
                            other.RemoveFromAssociation(obj);
                    }
                    else if (partner != null && partner.GetValue(item) == obj)
                    {
                        partner.SetValue(item, null);
                        released.Add(item);
                    }
                }
            }
        }

        internal void DeleteRow(XPBaseObject obj)
        {
            obj.IsDeleted = true;
            this.newObjects.Remove(obj);
            this.changed.Remove(obj);
            if (obj.Key <= 0)
                return;
            this.Store.Delete(obj.ClassInfo, obj.Key);
            foreach (XPMemberInfo mi in obj.ClassInfo.CollectionProperties)
                if (mi.IsManyToMany)
                    this.Store.ReplaceLinks(mi, mi.AssociationPartner, obj.Key, new List<int>());
            Dictionary<int, XPBaseObject> objects;
            if (this.map.TryGetValue(obj.ClassInfo.TableClass.ClassType, out objects))
                objects.Remove(obj.Key);
        }
    }

    /// <summary>Keeps new, changed, saved and deleted objects until CommitChanges writes them in one transaction.</summary>
    public class UnitOfWork : Session
    {
        readonly List<XPBaseObject> toSave = new List<XPBaseObject>();
        readonly List<XPBaseObject> toDelete = new List<XPBaseObject>();

        public UnitOfWork() { }

        public UnitOfWork(IDataLayer layer, params IDisposable[] disposeOnDisconnect) : base(layer, disposeOnDisconnect) { }

        /// <summary>True while changes wait for CommitChanges.</summary>
        public bool InTransaction
        {
            get { return this.toSave.Count > 0 || this.toDelete.Count > 0; }
        }

        internal override void Save(object theObject)
        {
            this.MarkChanged((XPBaseObject)theObject);
        }

        public override void Delete(object theObject)
        {
            XPBaseObject obj = theObject as XPBaseObject;
            if (obj == null || obj.IsDeleted)
                return;
            foreach (XPBaseObject o in this.CollectDeletes(obj))
                if (!this.toDelete.Contains(o))
                    this.toDelete.Add(o);
        }

        internal override void SaveReleased(List<XPBaseObject> released)
        {
            foreach (XPBaseObject o in released)
                this.MarkChanged(o);
        }

        internal override bool HasChangesPending(XPBaseObject obj)
        {
            return this.InTransaction || base.HasChangesPending(obj);
        }

        internal override void RegisterNew(XPBaseObject obj)
        {
            base.RegisterNew(obj);
            this.toSave.Add(obj);
        }

        internal override void MarkChanged(XPBaseObject obj)
        {
            base.MarkChanged(obj);
            if (!this.toSave.Contains(obj))
                this.toSave.Add(obj);
        }

        public void CommitChanges()
        {
            if (!this.InTransaction)
                return;
            using (SqliteDataLayer.TransactionScope scope = this.Store.Transaction())
            {
                this.SaveGraph(this.toSave.ToArray());
                foreach (XPBaseObject obj in this.toDelete)
                    this.DeleteRow(obj);
                scope.Complete();
            }
            this.toSave.Clear();
            this.toDelete.Clear();
        }

        /// <summary>Drops the waiting changes; objects are read again from the database afterwards.</summary>
        public void RollbackTransaction()
        {
            this.toSave.Clear();
            this.toDelete.Clear();
            this.DropIdentityMap();
        }
    }

    /// <summary>A unit of work inside another one (declared by the project, not made by it).</summary>
    public class NestedUnitOfWork : UnitOfWork
    {
        internal NestedUnitOfWork() { }
    }

    public static class XpoDefault
    {
        static IDataLayer dataLayer;

        /// <summary>The layer that sessions made without one use; changing it empties the default session.</summary>
        public static IDataLayer DataLayer
        {
            get { return dataLayer; }
            set
            {
                if (dataLayer == value)
                    return;
                dataLayer = value;
                Session.DefaultSession.DropIdentityMap();
            }
        }

        /// <summary>The same object as Session.DefaultSession; setting one sets the other.</summary>
        public static Session Session
        {
            get { return Session.DefaultSession; }
            set { Session.DefaultSession = value; }
        }

        /// <summary>A data layer on the database of the connection string (SQLiteConnectionProvider form); the file is
        /// made if missing and, unless the option says the schema exists, the tables and columns it lacks are added.</summary>
        public static IDataLayer GetDataLayer(string connectionString, AutoCreateOption autoCreateOption)
        {
            return new SqliteDataLayer(connectionString, autoCreateOption);
        }
    }
}
