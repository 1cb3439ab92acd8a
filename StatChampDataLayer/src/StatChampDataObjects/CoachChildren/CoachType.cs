/*
 * Persistent lookup record holding one name for a coach role; the name is saved through the XPO
 * session and is also what ToString returns, so any list that displays the object shows its name.
 */
using System;

namespace StatChampDataLayer.StatChampDataObjects.CoachChildren
{
    using DevExpress.Xpo;

    public class CoachType : XPObject
    {
        private String name="";

        public CoachType()
            : base()
        {
        }

        public CoachType(Session session) : base(session)
        { }

        public override void AfterConstruction()
        {
        base.AfterConstruction();

        }
	
	
        public String Name
        {
            get
            {
                return name;
            }
            set
            {
                String oldValue = this.name;
                // String != compares text, so assigning the same name again raises no change
                // notice and leaves the object unmodified in its session.
                if (oldValue != value)
                {
                    this.name = value;
                    OnChanged("Name", oldValue, value);
                }
            }
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
