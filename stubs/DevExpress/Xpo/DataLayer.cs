// Stand-in for DevExpress's DevExpress.Xpo data layer and DevExpress.Xpo.DB, written from this project's calls, not
// DevExpress's code. It keeps the objects in a SQLite file through Mono.Data.Sqlite; every value goes in as a parameter.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Reflection;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;
using Mono.Data.Sqlite;

namespace DevExpress.Xpo
{
    /// <summary>Where sessions read and write objects (see XpoDefault.GetDataLayer).</summary>
    public interface IDataLayer { }

    /// <summary>One table per class (a [MapInheritance(ParentTable)] class shares its parent's), an "Oid" integer key,
    /// an "ObjectType" column with the class's full name, an "OptimisticLockField" version that each update raises,
    /// and one link table per many-to-many association.</summary>
    internal sealed class SqliteDataLayer : IDataLayer, IDisposable
    {
        internal const string LockField = "OptimisticLockField";
        readonly SqliteConnection connection;
        readonly bool updateSchema;
        readonly Dictionary<string, HashSet<string>> columns = new Dictionary<string, HashSet<string>>(StringComparer.OrdinalIgnoreCase);
        readonly HashSet<Type> ensured = new HashSet<Type>();
        SqliteTransaction transaction;
        int transactionDepth;

        public SqliteDataLayer(string connectionString, AutoCreateOption option)
        {
            DbConnectionStringBuilder source = new DbConnectionStringBuilder();
            source.ConnectionString = connectionString;
            string provider = source.ContainsKey("XpoProvider") ? Convert.ToString(source["XpoProvider"]) : "SQLite";
            if (!string.Equals(provider, "SQLite", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException("Only SQLite databases are supported, not " + provider);
            string file = source.ContainsKey("Data Source") ? Convert.ToString(source["Data Source"]) : null;
            if (string.IsNullOrEmpty(file))
                throw new ArgumentException("The connection string names no Data Source");
            // The system's SQLite has no encryption, so a password in the connection string is not passed on.
            SqliteConnectionStringBuilder target = new SqliteConnectionStringBuilder();
            if (System.IO.Path.DirectorySeparatorChar == '/')
                file = file.Replace('\\', '/');
            target.DataSource = file;
            target.Version = 3;
            this.connection = new SqliteConnection(target.ConnectionString);
            this.connection.Open();
            this.updateSchema = option == AutoCreateOption.DatabaseAndSchema || option == AutoCreateOption.SchemaOnly;
            if (this.updateSchema)
                using (TransactionScope scope = this.Transaction())
                {
                    this.CreateKnownTables();
                    scope.Complete();
                }
        }

        public void Dispose()
        {
            this.connection.Dispose();
        }

        /// <summary>Makes the tables of every persistent class in the loaded assemblies.</summary>
        void CreateKnownTables()
        {
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (!a.GetReferencedAssemblies().Any(n => n.Name == typeof(XPBaseObject).Assembly.GetName().Name))
                    continue;
                Type[] types;
                try
                {
                    types = a.GetTypes();
                }
                catch (ReflectionTypeLoadException e)
                {
                    types = e.Types.Where(t => t != null).ToArray();
                }
                foreach (Type t in types)
                    if (!t.IsAbstract && !t.ContainsGenericParameters && typeof(XPBaseObject).IsAssignableFrom(t) && t.GetConstructor(new[] { typeof(Session) }) != null)
                        this.Ensure(XPClassInfo.Get(t));
            }
        }

        /// <summary>A transaction that nests: the outermost commits when every scope was completed, else rolls back.</summary>
        public TransactionScope Transaction()
        {
            if (this.transactionDepth++ == 0)
            {
                this.transaction = this.connection.BeginTransaction();
                this.rollbackOnly = false;
            }
            return new TransactionScope(this);
        }

        bool rollbackOnly;

        internal sealed class TransactionScope : IDisposable
        {
            readonly SqliteDataLayer owner;
            bool completed;
            bool disposed;
            public TransactionScope(SqliteDataLayer owner) { this.owner = owner; }
            public void Complete() { this.completed = true; }
            public void Dispose()
            {
                if (this.disposed)
                    return;
                this.disposed = true;
                if (!this.completed)
                    this.owner.rollbackOnly = true;
                if (--this.owner.transactionDepth == 0)
                {
                    SqliteTransaction t = this.owner.transaction;
                    this.owner.transaction = null;
                    if (this.owner.rollbackOnly)
                    {
                        t.Rollback();
                        // Cached column lists may name columns added inside the rolled back transaction.
                        this.owner.columns.Clear();
                        this.owner.ensured.Clear();
                    }
                    else
                        t.Commit();
                    t.Dispose();
                }
            }
        }

        SqliteCommand Command(string sql, params object[] values)
        {
            SqliteCommand cmd = this.connection.CreateCommand();
            cmd.CommandText = sql;
            cmd.Transaction = this.transaction;
            for (int i = 0; i < values.Length; i++)
                cmd.Parameters.Add(new SqliteParameter("@p" + i, values[i] ?? DBNull.Value));
            return cmd;
        }

        static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        // ---- schema ----

        HashSet<string> TableColumns(string table)
        {
            HashSet<string> result;
            if (!this.columns.TryGetValue(table, out result))
            {
                result = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                using (SqliteCommand cmd = this.Command("PRAGMA table_info(" + Quote(table) + ")"))
                using (IDataReader reader = cmd.ExecuteReader())
                    while (reader.Read())
                        result.Add(Convert.ToString(reader["name"]));
                this.columns[table] = result;
            }
            return result;
        }

        /// <summary>Makes the class's table and the columns it lacks (and the link tables of its many-to-many collections).</summary>
        void Ensure(XPClassInfo ci)
        {
            if (!this.updateSchema || !this.ensured.Add(ci.ClassType))
                return;
            if (ci.TableClass != ci)
                this.Ensure(ci.TableClass);
            string table = ci.TableName;
            HashSet<string> existing = this.TableColumns(table);
            if (existing.Count == 0)
            {
                // The ObjectType column holds the class's full name as text here, whereas
                // DevExpress stores an integer reference to a row of its XPObjectType table.
                using (SqliteCommand cmd = this.Command("CREATE TABLE " + Quote(table) + " (\"Oid\" INTEGER PRIMARY KEY AUTOINCREMENT, \"ObjectType\" TEXT)"))
                    cmd.ExecuteNonQuery();
                existing.Add("Oid");
                existing.Add("ObjectType");
            }
            if (existing.Add(LockField))
                using (SqliteCommand cmd = this.Command("ALTER TABLE " + Quote(table) + " ADD COLUMN " + Quote(LockField) + " INTEGER"))
                    cmd.ExecuteNonQuery();
            foreach (XPMemberInfo mi in ci.PersistentProperties)
                if (!mi.IsKey)
                    foreach (KeyValuePair<string, string> column in mi.Columns())
                        if (existing.Add(column.Key))
                            using (SqliteCommand cmd = this.Command("ALTER TABLE " + Quote(table) + " ADD COLUMN " + Quote(column.Key) + " " + column.Value))
                                cmd.ExecuteNonQuery();
            foreach (XPMemberInfo mi in ci.CollectionProperties)
                if (mi.IsManyToMany)
                {
                    string link = LinkTable(mi);
                    if (this.TableColumns(link).Count == 0)
                    {
                        string[] names = LinkColumns(mi, mi.AssociationPartner);
                        using (SqliteCommand cmd = this.Command("CREATE TABLE " + Quote(link) + " (\"OID\" INTEGER PRIMARY KEY AUTOINCREMENT, "
                            + Quote(names[0]) + " INTEGER, " + Quote(names[1]) + " INTEGER)"))
                            cmd.ExecuteNonQuery();
                        this.columns.Remove(link);
                    }
                }
        }

        static string LinkTable(XPMemberInfo mi)
        {
            char[] name = mi.AssociationName.ToCharArray();
            for (int i = 0; i < name.Length; i++)
                if (!char.IsLetterOrDigit(name[i]))
                    name[i] = '_';
            return new string(name);
        }

        /// <summary>Each link column is named after a collection and holds the keys of the objects that collection holds.</summary>
        static string[] LinkColumns(XPMemberInfo mi, XPMemberInfo partner)
        {
            return new[] { mi.Name, partner.Name };
        }

        // ---- rows ----

        List<Dictionary<string, object>> Select(string sql, params object[] values)
        {
            List<Dictionary<string, object>> rows = new List<Dictionary<string, object>>();
            using (SqliteCommand cmd = this.Command(sql, values))
            using (IDataReader reader = cmd.ExecuteReader())
                while (reader.Read())
                {
                    Dictionary<string, object> row = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                    for (int i = 0; i < reader.FieldCount; i++)
                        row[reader.GetName(i)] = reader.GetValue(i);
                    rows.Add(row);
                }
            return rows;
        }

        public Dictionary<string, object> SelectByKey(XPClassInfo table, int key)
        {
            this.Ensure(table);
            if (this.TableColumns(table.TableName).Count == 0)
                return null;
            return this.Select("SELECT * FROM " + Quote(table.TableName) + " WHERE \"Oid\" = @p0", (long)key).FirstOrDefault();
        }

        public List<Dictionary<string, object>> SelectAll(XPClassInfo table)
        {
            this.Ensure(table);
            if (this.TableColumns(table.TableName).Count == 0)
                return new List<Dictionary<string, object>>();
            return this.Select("SELECT * FROM " + Quote(table.TableName) + " ORDER BY \"Oid\"");
        }

        public List<Dictionary<string, object>> SelectWhere(XPClassInfo table, string column, int value)
        {
            this.Ensure(table);
            if (!this.TableColumns(table.TableName).Contains(column))
                return new List<Dictionary<string, object>>();
            return this.Select("SELECT * FROM " + Quote(table.TableName) + " WHERE " + Quote(column) + " = @p0 ORDER BY \"Oid\"", (long)value);
        }

        public List<Dictionary<string, object>> SelectByKeys(XPClassInfo table, List<int> keys)
        {
            this.Ensure(table);
            List<Dictionary<string, object>> rows = new List<Dictionary<string, object>>();
            if (this.TableColumns(table.TableName).Count == 0)
                return rows;
            for (int start = 0; start < keys.Count; start += 500)
            {
                object[] values = keys.Skip(start).Take(500).Select(k => (object)(long)k).ToArray();
                rows.AddRange(this.Select("SELECT * FROM " + Quote(table.TableName) + " WHERE \"Oid\" IN ("
                    + string.Join(", ", values.Select((v, i) => "@p" + i).ToArray()) + ")", values));
            }
            return rows;
        }

        public int Insert(XPClassInfo ci, Dictionary<string, object> row)
        {
            this.Ensure(ci);
            List<string> names = new List<string> { "ObjectType" };
            List<object> values = new List<object> { ci.ClassType.FullName };
            if (this.TableColumns(ci.TableName).Contains(LockField))
            {
                names.Add(LockField);
                values.Add(0L);
            }
            foreach (KeyValuePair<string, object> pair in row)
            {
                names.Add(pair.Key);
                values.Add(pair.Value);
            }
            string sql = "INSERT INTO " + Quote(ci.TableName) + " (" + string.Join(", ", names.Select(Quote).ToArray()) + ") VALUES ("
                + string.Join(", ", names.Select((n, i) => "@p" + i).ToArray()) + ")";
            using (SqliteCommand cmd = this.Command(sql, values.ToArray()))
                cmd.ExecuteNonQuery();
            using (SqliteCommand cmd = this.Command("SELECT last_insert_rowid()"))
                return Convert.ToInt32(cmd.ExecuteScalar());
        }

        /// <summary>Writes the row and raises its version; returns the new version.</summary>
        public int Update(XPClassInfo ci, int key, Dictionary<string, object> row)
        {
            this.Ensure(ci);
            List<object> values = new List<object>();
            List<string> sets = new List<string>();
            foreach (KeyValuePair<string, object> pair in row)
            {
                sets.Add(Quote(pair.Key) + " = @p" + values.Count);
                values.Add(pair.Value);
            }
            bool versioned = this.TableColumns(ci.TableName).Contains(LockField);
            if (versioned)
                sets.Add(Quote(LockField) + " = COALESCE(" + Quote(LockField) + ", 0) + 1");
            values.Add((long)key);
            using (SqliteCommand cmd = this.Command("UPDATE " + Quote(ci.TableName) + " SET " + string.Join(", ", sets.ToArray())
                + " WHERE \"Oid\" = @p" + (values.Count - 1), values.ToArray()))
                cmd.ExecuteNonQuery();
            if (!versioned)
                return 0;
            using (SqliteCommand cmd = this.Command("SELECT " + Quote(LockField) + " FROM " + Quote(ci.TableName) + " WHERE \"Oid\" = @p0", (long)key))
                return Convert.ToInt32(cmd.ExecuteScalar());
        }

        /// <summary>The version of a row read back (0 for a row written before the table had versions).</summary>
        public static int Version(Dictionary<string, object> row)
        {
            object v;
            return row.TryGetValue(LockField, out v) && !(v is DBNull) ? Convert.ToInt32(v) : 0;
        }

        public void Delete(XPClassInfo ci, int key)
        {
            this.Ensure(ci);
            using (SqliteCommand cmd = this.Command("DELETE FROM " + Quote(ci.TableName) + " WHERE \"Oid\" = @p0", (long)key))
                cmd.ExecuteNonQuery();
        }

        /// <summary>The keys of the objects in the owner's many-to-many collection.</summary>
        public List<int> SelectLinks(XPMemberInfo mi, XPMemberInfo partner, int ownerKey)
        {
            this.Ensure(mi.Owner);
            this.Ensure(partner.Owner);
            List<int> keys = new List<int>();
            string link = LinkTable(mi);
            if (this.TableColumns(link).Count == 0)
                return keys;
            foreach (Dictionary<string, object> row in this.Select("SELECT " + Quote(mi.Name) + " FROM " + Quote(link) + " WHERE " + Quote(partner.Name) + " = @p0 ORDER BY \"OID\"", (long)ownerKey))
                if (!(row[mi.Name] is DBNull))
                    keys.Add(Convert.ToInt32(row[mi.Name]));
            return keys;
        }

        /// <summary>Sets the owner's many-to-many collection to the given keys.</summary>
        public void ReplaceLinks(XPMemberInfo mi, XPMemberInfo partner, int ownerKey, List<int> keys)
        {
            this.Ensure(mi.Owner);
            this.Ensure(partner.Owner);
            string link = LinkTable(mi);
            if (this.TableColumns(link).Count == 0)
                return;
            using (SqliteCommand cmd = this.Command("DELETE FROM " + Quote(link) + " WHERE " + Quote(partner.Name) + " = @p0", (long)ownerKey))
                cmd.ExecuteNonQuery();
            foreach (int key in keys)
                using (SqliteCommand cmd = this.Command("INSERT INTO " + Quote(link) + " (" + Quote(mi.Name) + ", " + Quote(partner.Name) + ") VALUES (@p0, @p1)", (long)key, (long)ownerKey))
                    cmd.ExecuteNonQuery();
        }
    }
}

namespace DevExpress.Xpo.DB
{
    public enum AutoCreateOption { DatabaseAndSchema, SchemaOnly, None, SchemaAlreadyExists }

    public static class SQLiteConnectionProvider
    {
        public static string GetConnectionString(string database, string password)
        {
            string result = "XpoProvider=SQLite;Data Source=" + database;
            return string.IsNullOrEmpty(password) ? result : result + ";Password=" + password;
        }
    }

    /// <summary>Connection strings for the other databases the setup names; only SQLite is opened here.</summary>
    public static class AccessConnectionProvider
    {
        public static string GetConnectionString(string database)
        {
            return "XpoProvider=MSAccess;Provider=Microsoft.Jet.OLEDB.4.0;Mode=Share Deny None;Data Source=" + database;
        }
    }

    public static class MSSqlConnectionProvider
    {
        public static string GetConnectionString(string server, string userId, string password, string database)
        {
            return "XpoProvider=MSSqlServer;Data Source=" + server + ";User ID=" + userId + ";Password=" + password + ";Initial Catalog=" + database;
        }
    }
}
