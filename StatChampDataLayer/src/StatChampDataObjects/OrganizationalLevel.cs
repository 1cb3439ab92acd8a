/*
 * A persistent node in a tree of organizational levels. ParentLevel and ChildLevels are the two
 * ends of the same "ParentLevel-Children" association, so setting a level's ParentLevel makes it
 * appear in that parent's ChildLevels. Name and Description raise OnChanged only when the new
 * value differs from the old one.
 */
using StatChampDataLayer.DataCache;
using DevExpress.Xpo;

namespace StatChampDataLayer.StatChampDataObjects
{
    public class OrganizationalLevel : XPObject
    {
        [Association("ParentLevel-Children")]
        public OrganizationalLevel ParentLevel;

        [Size(100)]
        private string name = "";
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                string oldValue = name;
                if (oldValue == value)
                {
                    return;
                }
                name = value;
                OnChanged("Name", oldValue, value);
            }
        }

        [Size(-1)]
        private string description = "";
        public string Description
        {
            get
            {
                return description;
            }
            set
            {
                string oldValue = description;
                if (oldValue == value)
                {
                    return;
                }
                description = value;
                OnChanged("Description", oldValue, value);
            }
        }

        /// <summary>
        /// Aggregated: deleting a level also deletes its child levels, and their children in turn,
        /// down the tree.
        /// </summary>
        [Association("ParentLevel-Children", typeof(OrganizationalLevel)), Aggregated]
        public XPCollection ChildLevels
        {
            get { return GetCollection("ChildLevels"); }
        }

        public OrganizationalLevel() : base() { }
        public OrganizationalLevel(Session session) : base(session) { }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }
}
