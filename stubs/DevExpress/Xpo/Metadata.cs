// Stand-in for DevExpress's DevExpress.Xpo.Metadata, written from this project's calls, not DevExpress's code.
// Mapping rule: public read/write properties and public fields that are not [NonPersistent], plus non-public members
// marked [Persistent]; collections are properties with [Association] whose type is an XPBaseCollection.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Reflection;
using DevExpress.Xpo;

namespace DevExpress.Xpo.Metadata
{
    public class XPClassInfo
    {
        /// <summary>
        /// One static cache, filled under a lock, serves every session and data layer in this stub,
        /// while XPO looks class infos up through a session's XPDictionary.
        /// </summary>
        static readonly Dictionary<Type, XPClassInfo> infos = new Dictionary<Type, XPClassInfo>();
        static readonly Dictionary<string, Type> typesByName = new Dictionary<string, Type>();

        readonly List<XPMemberInfo> persistent = new List<XPMemberInfo>();
        readonly List<XPMemberInfo> collections = new List<XPMemberInfo>();
        readonly Dictionary<string, XPMemberInfo> byName = new Dictionary<string, XPMemberInfo>(StringComparer.OrdinalIgnoreCase);

        internal static XPClassInfo Get(Type type)
        {
            lock (infos)
            {
                XPClassInfo info;
                if (!infos.TryGetValue(type, out info))
                {
                    if (!typeof(XPBaseObject).IsAssignableFrom(type) || type == typeof(XPBaseObject) || type == typeof(XPObject))
                        throw new ArgumentException(type + " is not a persistent class");
                    info = new XPClassInfo(type);
                    infos[type] = info;
                    typesByName[type.FullName] = type;
                    info.Build();
                }
                return info;
            }
        }

        /// <summary>The class stored under the discriminator value (its full name), or null when no loaded assembly has it.</summary>
        internal static Type FindType(string fullName)
        {
            lock (infos)
            {
                Type type;
                if (typesByName.TryGetValue(fullName, out type))
                    return type;
            }
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type type = a.GetType(fullName, false);
                if (type != null && typeof(XPBaseObject).IsAssignableFrom(type))
                    return type;
            }
            return null;
        }

        XPClassInfo(Type type)
        {
            this.ClassType = type;
        }

        internal Type ClassType { get; private set; }
        /// <summary>The class whose table holds this class's rows ([MapInheritance(ParentTable)] shares the parent's).</summary>
        internal XPClassInfo TableClass { get; private set; }
        /// <summary>
        /// The table is always named after the table class's short type name; a [Persistent("...")]
        /// name on the class is not read in this stub, unlike XPO, which maps the class to the
        /// table named there.
        /// </summary>
        internal string TableName { get { return this.TableClass.ClassType.Name; } }
        internal XPMemberInfo KeyProperty { get; private set; }
        public ICollection<XPMemberInfo> PersistentProperties { get { return this.persistent; } }
        public ICollection<XPMemberInfo> CollectionProperties { get { return this.collections; } }

        /// <summary>A new object of this class in the session (AfterConstruction runs).</summary>
        public object CreateObject(Session session)
        {
            return Activator.CreateInstance(this.ClassType, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { session }, null);
        }

        internal XPMemberInfo FindMember(string name)
        {
            XPMemberInfo mi;
            return this.byName.TryGetValue(name, out mi) ? mi : null;
        }

        internal XPMemberInfo GetMember(string name)
        {
            XPMemberInfo mi = this.FindMember(name);
            if (mi == null)
                throw new ArgumentException("No member " + name + " in " + this.ClassType.Name);
            return mi;
        }

        void Build()
        {
            MapInheritanceAttribute map = (MapInheritanceAttribute)Attribute.GetCustomAttribute(this.ClassType, typeof(MapInheritanceAttribute), false);
            Type baseType = this.ClassType.BaseType;
            bool baseIsPersistent = baseType != typeof(XPObject) && baseType != typeof(XPBaseObject) && !baseType.IsAbstract;
            this.TableClass = map != null && map.MapType == MapInheritanceType.ParentTable && baseIsPersistent ? Get(baseType).TableClass : this;

            // Every class here gets the same synthetic int key named Oid, read and written through
            // XPBaseObject.Key; a [Key] member declared on the class is not looked for, unlike
            // XPO, where a class not derived from XPObject takes its key from such a member.
            this.KeyProperty = new XPMemberInfo(this, "Oid", typeof(int), null, true);
            this.Add(this.KeyProperty);
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            for (Type t = this.ClassType; t != typeof(XPObject) && t != typeof(XPBaseObject) && t != null; t = t.BaseType)
            {
                foreach (PropertyInfo pi in t.GetProperties(flags))
                {
                    if (this.byName.ContainsKey(pi.Name) || pi.GetIndexParameters().Length > 0)
                        continue;
                    bool isPublic = pi.GetGetMethod() != null && pi.GetSetMethod() != null;
                    bool marked = pi.IsDefined(typeof(PersistentAttribute), true);
                    bool nonPersistent = pi.IsDefined(typeof(NonPersistentAttribute), true);
                    if (typeof(XPBaseCollection).IsAssignableFrom(pi.PropertyType))
                    {
                        if (pi.IsDefined(typeof(AssociationAttribute), true) && !nonPersistent)
                            this.Add(new XPMemberInfo(this, pi.Name, pi.PropertyType, pi, false));
                    }
                    else if ((isPublic || marked) && !nonPersistent && pi.CanRead && pi.CanWrite && XPMemberInfo.IsStorable(pi.PropertyType, marked))
                        this.Add(new XPMemberInfo(this, pi.Name, pi.PropertyType, pi, false));
                }
                foreach (FieldInfo fi in t.GetFields(flags))
                {
                    if (this.byName.ContainsKey(fi.Name) || fi.IsDefined(typeof(System.Runtime.CompilerServices.CompilerGeneratedAttribute), false)
                        || fi.IsInitOnly || fi.IsDefined(typeof(NonPersistentAttribute), true))
                        continue;
                    bool marked = fi.IsDefined(typeof(PersistentAttribute), true);
                    if ((fi.IsPublic || marked) && XPMemberInfo.IsStorable(fi.FieldType, marked))
                        this.Add(new XPMemberInfo(this, fi.Name, fi.FieldType, fi, false));
                }
            }
        }

        void Add(XPMemberInfo mi)
        {
            this.byName[mi.Name] = mi;
            if (mi.IsAssociationList)
                this.collections.Add(mi);
            else
                this.persistent.Add(mi);
        }

        public override string ToString()
        {
            return this.ClassType.Name;
        }
    }

    enum ColumnKind { Key, Integer, Boolean, Real, Decimal, Text, Guid, DateTime, TimeSpan, Point, Color, Image, Bytes, Reference }

    public class XPMemberInfo
    {
        readonly MemberInfo member;
        readonly ColumnKind kind;
        readonly Type valueType;
        XPMemberInfo partner;
        bool partnerSearched;

        internal XPMemberInfo(XPClassInfo owner, string name, Type memberType, MemberInfo member, bool isKey)
        {
            this.Owner = owner;
            this.Name = name;
            this.MemberType = memberType;
            this.member = member;
            this.IsKey = isKey;
            this.valueType = Nullable.GetUnderlyingType(memberType) ?? memberType;
            if (isKey)
                this.kind = ColumnKind.Key;
            else if (typeof(XPBaseCollection).IsAssignableFrom(memberType))
                this.IsAssociationList = true;
            else
                this.kind = KindOf(this.valueType);
            if (member != null)
            {
                PersistentAttribute pa = (PersistentAttribute)Attribute.GetCustomAttribute(member, typeof(PersistentAttribute), true);
                this.MappingField = pa != null && !string.IsNullOrEmpty(pa.MapTo) ? pa.MapTo : name;
                NullValueAttribute nv = (NullValueAttribute)Attribute.GetCustomAttribute(member, typeof(NullValueAttribute), true);
                if (nv != null)
                {
                    this.HasNullValue = true;
                    this.NullValue = nv.Value;
                }
                AssociationAttribute aa = (AssociationAttribute)Attribute.GetCustomAttribute(member, typeof(AssociationAttribute), true);
                if (aa != null)
                {
                    this.AssociationName = aa.Name;
                    if (this.IsAssociationList)
                    {
                        Type element = aa.ElementType;
                        if (element == null && memberType.IsGenericType)
                            element = memberType.GetGenericArguments()[0];
                        this.CollectionElementTypeValue = element;
                    }
                }
                this.IsAggregated = member.IsDefined(typeof(AggregatedAttribute), true);
            }
            else
                this.MappingField = name;
        }

        internal XPClassInfo Owner { get; private set; }
        internal string Name { get; private set; }
        internal Type MemberType { get; private set; }
        public bool IsKey { get; private set; }
        internal bool IsAssociationList { get; private set; }
        internal bool IsAggregated { get; private set; }
        internal string MappingField { get; private set; }
        internal string AssociationName { get; private set; }
        internal bool HasNullValue { get; private set; }
        internal object NullValue { get; private set; }
        Type CollectionElementTypeValue { get; set; }

        /// <summary>The referenced class for a reference member; null otherwise.</summary>
        public XPClassInfo ReferenceType
        {
            get { return this.kind == ColumnKind.Reference ? XPClassInfo.Get(this.valueType) : null; }
        }

        internal XPClassInfo CollectionElementType
        {
            get { return this.CollectionElementTypeValue == null ? null : XPClassInfo.Get(this.CollectionElementTypeValue); }
        }

        internal bool IsManyToMany
        {
            get { return this.IsAssociationList && this.AssociationPartner != null && this.AssociationPartner.IsAssociationList; }
        }

        /// <summary>The member on the other class with the same association name: the reference for a 1:N collection,
        /// the collection for a reference or for the other end of an M:N pair.</summary>
        internal XPMemberInfo AssociationPartner
        {
            get
            {
                if (!this.partnerSearched && this.AssociationName != null)
                {
                    this.partnerSearched = true;
                    XPClassInfo other = this.IsAssociationList ? this.CollectionElementType : this.ReferenceType;
                    if (other != null)
                        foreach (XPMemberInfo mi in AllMembers(other))
                            if (mi != this && mi.AssociationName == this.AssociationName)
                                this.partner = mi;
                }
                return this.partner;
            }
        }

        static IEnumerable<XPMemberInfo> AllMembers(XPClassInfo ci)
        {
            foreach (XPMemberInfo mi in ci.PersistentProperties)
                yield return mi;
            foreach (XPMemberInfo mi in ci.CollectionProperties)
                yield return mi;
        }

        public bool HasAttribute(Type attributeType)
        {
            return this.member != null && this.member.IsDefined(attributeType, true);
        }

        public object GetValue(object theObject)
        {
            if (this.IsKey)
                return ((XPBaseObject)theObject).Key;
            PropertyInfo pi = this.member as PropertyInfo;
            return pi != null ? pi.GetValue(theObject, null) : ((FieldInfo)this.member).GetValue(theObject);
        }

        public void SetValue(object theObject, object theValue)
        {
            if (this.IsKey)
            {
                ((XPBaseObject)theObject).Key = Convert.ToInt32(theValue);
                return;
            }
            if (this.IsAssociationList)
                return;
            PropertyInfo pi = this.member as PropertyInfo;
            if (pi != null)
                pi.SetValue(theObject, theValue, null);
            else
                ((FieldInfo)this.member).SetValue(theObject, theValue);
        }

        public override string ToString()
        {
            return this.Owner + "." + this.Name;
        }

        // ---- storage ----

        /// <summary>A Point is stored (as two columns) only when marked [Persistent].</summary>
        internal static bool IsStorable(Type type, bool marked)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            ColumnKind kind = KindOf(type);
            return kind != ColumnKind.Key && (kind != ColumnKind.Point || marked);
        }

        static ColumnKind KindOf(Type t)
        {
            if (t.IsEnum)
                return ColumnKind.Integer;
            switch (Type.GetTypeCode(t))
            {
                case TypeCode.Boolean: return ColumnKind.Boolean;
                case TypeCode.Byte: case TypeCode.SByte: case TypeCode.Int16: case TypeCode.UInt16: case TypeCode.Int32:
                case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.Char: return ColumnKind.Integer;
                case TypeCode.Single: case TypeCode.Double: return ColumnKind.Real;
                case TypeCode.Decimal: return ColumnKind.Decimal;
                case TypeCode.String: return ColumnKind.Text;
                case TypeCode.DateTime: return ColumnKind.DateTime;
            }
            if (t == typeof(Guid)) return ColumnKind.Guid;
            if (t == typeof(TimeSpan)) return ColumnKind.TimeSpan;
            if (t == typeof(Point)) return ColumnKind.Point;
            if (t == typeof(Color)) return ColumnKind.Color;
            if (typeof(Image).IsAssignableFrom(t)) return ColumnKind.Image;
            if (t == typeof(byte[])) return ColumnKind.Bytes;
            if (typeof(XPBaseObject).IsAssignableFrom(t) && t != typeof(XPBaseObject) && t != typeof(XPObject)) return ColumnKind.Reference;
            return ColumnKind.Key; // not storable
        }

        internal bool IsReference { get { return this.kind == ColumnKind.Reference; } }

        /// <summary>Column names and SQLite types (a Point takes two columns).</summary>
        internal IEnumerable<KeyValuePair<string, string>> Columns()
        {
            switch (this.kind)
            {
                case ColumnKind.Point:
                    yield return new KeyValuePair<string, string>(this.MappingField + "X", "INTEGER");
                    yield return new KeyValuePair<string, string>(this.MappingField + "Y", "INTEGER");
                    break;
                case ColumnKind.Real: yield return new KeyValuePair<string, string>(this.MappingField, "REAL"); break;
                case ColumnKind.Decimal: case ColumnKind.Text: case ColumnKind.Guid:
                    yield return new KeyValuePair<string, string>(this.MappingField, "TEXT"); break;
                case ColumnKind.Image: case ColumnKind.Bytes:
                    yield return new KeyValuePair<string, string>(this.MappingField, "BLOB"); break;
                default: yield return new KeyValuePair<string, string>(this.MappingField, "INTEGER"); break;
            }
        }

        /// <summary>Adds the member's database values (long, double, string, byte[] or DBNull) to the row.</summary>
        internal void ToDb(object obj, IDictionary<string, object> row)
        {
            object v = this.GetValue(obj);
            if (this.HasNullValue && v != null && Equals(Convert.ChangeType(this.NullValue, this.valueType.IsEnum ? Enum.GetUnderlyingType(this.valueType) : this.valueType, CultureInfo.InvariantCulture),
                this.valueType.IsEnum ? Convert.ChangeType(v, Enum.GetUnderlyingType(this.valueType)) : v))
                v = null;
            if (this.kind == ColumnKind.Point)
            {
                Point p = v == null ? Point.Empty : (Point)v;
                row[this.MappingField + "X"] = (long)p.X;
                row[this.MappingField + "Y"] = (long)p.Y;
                return;
            }
            object db = DBNull.Value;
            if (v != null)
            {
                switch (this.kind)
                {
                    case ColumnKind.Integer: db = v is char ? (long)(char)v : Convert.ToInt64(v, CultureInfo.InvariantCulture); break;
                    case ColumnKind.Boolean: db = (bool)v ? 1L : 0L; break;
                    case ColumnKind.Real: db = Convert.ToDouble(v, CultureInfo.InvariantCulture); break;
                    case ColumnKind.Decimal: db = ((decimal)v).ToString(CultureInfo.InvariantCulture); break;
                    case ColumnKind.Text: db = (string)v; break;
                    case ColumnKind.Guid: db = ((Guid)v).ToString("D"); break;
                    case ColumnKind.DateTime: db = ((DateTime)v).Ticks; break;
                    case ColumnKind.TimeSpan: db = ((TimeSpan)v).Ticks; break;
                    case ColumnKind.Color: db = ((Color)v).IsEmpty ? (object)DBNull.Value : (long)((Color)v).ToArgb(); break;
                    case ColumnKind.Bytes: db = v; break;
                    case ColumnKind.Image:
                        using (MemoryStream ms = new MemoryStream())
                        {
                            ((Image)v).Save(ms, ImageFormat.Png);
                            db = ms.ToArray();
                        }
                        break;
                    case ColumnKind.Reference:
                        int key = ((XPBaseObject)v).Key;
                        db = key > 0 ? (object)(long)key : DBNull.Value;
                        break;
                }
            }
            row[this.MappingField] = db;
        }

        /// <summary>The member value from a row read back; a reference gives the referenced key (int) or null.</summary>
        internal object FromDb(IDictionary<string, object> row)
        {
            if (this.kind == ColumnKind.Point)
                return new Point(ToInt(Read(row, this.MappingField + "X")), ToInt(Read(row, this.MappingField + "Y")));
            object db = Read(row, this.MappingField);
            if (db == null)
            {
                if (this.HasNullValue)
                    return this.valueType.IsEnum ? Enum.ToObject(this.valueType, this.NullValue) : Convert.ChangeType(this.NullValue, this.valueType, CultureInfo.InvariantCulture);
                return this.MemberType.IsValueType && Nullable.GetUnderlyingType(this.MemberType) == null ? Activator.CreateInstance(this.MemberType) : null;
            }
            switch (this.kind)
            {
                case ColumnKind.Integer:
                    if (this.valueType.IsEnum)
                        return Enum.ToObject(this.valueType, Convert.ToInt64(db));
                    if (this.valueType == typeof(char))
                        return (char)Convert.ToInt64(db);
                    return Convert.ChangeType(db, this.valueType, CultureInfo.InvariantCulture);
                case ColumnKind.Boolean: return Convert.ToInt64(db) != 0;
                case ColumnKind.Real: return Convert.ChangeType(db, this.valueType, CultureInfo.InvariantCulture);
                case ColumnKind.Decimal: return Convert.ToDecimal(db, CultureInfo.InvariantCulture);
                case ColumnKind.Text: return Convert.ToString(db, CultureInfo.InvariantCulture);
                case ColumnKind.Guid: return db is byte[] ? new Guid((byte[])db) : new Guid(Convert.ToString(db));
                case ColumnKind.DateTime: return new DateTime(Convert.ToInt64(db));
                case ColumnKind.TimeSpan: return new TimeSpan(Convert.ToInt64(db));
                case ColumnKind.Color: return Color.FromArgb(ToInt(db));
                case ColumnKind.Bytes: return db;
                case ColumnKind.Image: return Image.FromStream(new MemoryStream((byte[])db));
                case ColumnKind.Reference: return ToInt(db);
            }
            return null;
        }

        static object Read(IDictionary<string, object> row, string column)
        {
            object v;
            return row.TryGetValue(column, out v) && !(v is DBNull) ? v : null;
        }

        static int ToInt(object v)
        {
            return v == null ? 0 : Convert.ToInt32(v, CultureInfo.InvariantCulture);
        }
    }
}

namespace DevExpress.Xpo.Metadata.Helpers
{
    /// <summary>A bookkeeping member (lock field, deletion mark). This store keeps its lock version beside the members and
    /// no deletion mark, so no member is one.</summary>
    public abstract class ServiceField : XPMemberInfo
    {
        internal ServiceField(XPClassInfo owner, string name) : base(owner, name, typeof(int), null, false) { }
    }
}
