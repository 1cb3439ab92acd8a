// Stand-in for DevExpress's DevExpress.Xpo (mapping attributes), written from this project's calls, not DevExpress's code.
using System;

namespace DevExpress.Xpo
{
    /// <summary>Pairs a collection with the reference (1:N) or the collection (M:N) of the same name on the other class.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
    public sealed class AssociationAttribute : Attribute
    {
        public AssociationAttribute(string name) { this.Name = name; }
        public AssociationAttribute(string name, Type elementType) { this.Name = name; this.ElementType = elementType; }
        public string Name { get; private set; }
        public Type ElementType { get; private set; }
    }

    /// <summary>Saving or deleting the owner saves or deletes the parts.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
    public sealed class AggregatedAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Class, Inherited = true)]
    public sealed class NonPersistentAttribute : Attribute { }

    /// <summary>Maps a member (public or not) to a column; mapTo names the column.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Class, Inherited = true)]
    public sealed class PersistentAttribute : Attribute
    {
        public PersistentAttribute() { }
        public PersistentAttribute(string mapTo) { this.MapTo = mapTo; }
        public string MapTo { get; private set; }
    }

    /// <summary>Column size; SQLite text columns are unbounded, so it is only recorded.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
    public sealed class SizeAttribute : Attribute
    {
        public const int Unlimited = -1;
        public SizeAttribute(int size) { this.Size = size; }
        public int Size { get; private set; }
    }

    public enum MapInheritanceType { OwnTable, ParentTable }

    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class MapInheritanceAttribute : Attribute
    {
        public MapInheritanceAttribute(MapInheritanceType mapType) { this.MapType = mapType; }
        public MapInheritanceType MapType { get; private set; }
    }

    /// <summary>The member's value that is stored as a database null (and read back from one).</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
    public sealed class NullValueAttribute : Attribute
    {
        public NullValueAttribute(object value) { this.Value = value; }
        public object Value { get; private set; }
    }
}
