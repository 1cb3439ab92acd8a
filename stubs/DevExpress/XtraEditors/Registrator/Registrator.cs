// A stand-in for DevExpress's DevExpress.XtraEditors.Registrator, written from this project's calls, not DevExpress's code.
using System;
using System.Collections.ObjectModel;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors.Registrator
{
    /// <summary>Names the static method that registers a custom editor.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public partial class UserRepositoryItemAttribute : Attribute
    {
        public UserRepositoryItemAttribute(string registerMethodName)
        {
            this.RegisterMethodName = registerMethodName;
        }

        public string RegisterMethodName { get; }
    }

    /// <summary>The editors known by name; an editor finds its settings, view and painter here.</summary>
    public partial class EditorRegistrationInfo
    {
        public static EditorRegistrationInfo Default { get; } = new EditorRegistrationInfo();

        public EditorClassInfoCollection Editors { get; } = new EditorClassInfoCollection();
    }

    public partial class EditorClassInfoCollection : Collection<EditorClassInfo>
    {
        /// <summary>The first editor registered under that name, or null.</summary>
        public EditorClassInfo this[string name]
        {
            get
            {
                foreach (EditorClassInfo info in this)
                {
                    if (info.Name == name)
                        return info;
                }
                return null;
            }
        }
    }

    /// <summary>One editor: its name, its classes, and the one painter every editor of that name draws with.</summary>
    public partial class EditorClassInfo
    {
        public EditorClassInfo(string name, Type editorType, Type propertiesType, Type viewInfoType, BaseEditPainter painter, bool designTimeVisible)
        {
            this.Name = name;
            this.EditorType = editorType;
            this.PropertiesType = propertiesType;
            this.ViewInfoType = viewInfoType;
            this.Painter = painter;
            this.DesignTimeVisible = designTimeVisible;
        }

        public string Name { get; }

        public Type EditorType { get; }

        public Type PropertiesType { get; }

        public Type ViewInfoType { get; }

        public BaseEditPainter Painter { get; }

        public bool DesignTimeVisible { get; }

        public RepositoryItem CreateRepositoryItem()
        {
            return (RepositoryItem)Activator.CreateInstance(this.PropertiesType);
        }

        public BaseEditViewInfo CreateViewInfo(RepositoryItem item)
        {
            return (BaseEditViewInfo)Activator.CreateInstance(this.ViewInfoType, item);
        }
    }
}
