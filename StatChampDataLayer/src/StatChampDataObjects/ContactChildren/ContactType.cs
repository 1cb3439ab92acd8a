using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Utils;

namespace StatChampDataLayer.StatChampDataObjects.ContactChildren
{
	/// <summary>
	/// Named contact category; the name is what shows wherever the object is turned into a string.
	/// </summary>
	public class ContactType : XPObject
	{
		/// <summary>
		/// Starts empty rather than null so ToString never returns null for a new object.
		/// </summary>
		private string name = "";

		public ContactType()
		{
		}

		public ContactType(Session session) : base(session)
		{
		}

		// This method is called when the object is created.  It is never called again when the object is loaded.
		public override void AfterConstruction()
		{
			base.AfterConstruction();
		}

		public string Name
		{
			get 
			{ 
				return name; 
			}
			set 
			{ 
				string _oldValue = name;
				if (_oldValue == value)
					return;
				name = value; 
				OnChanged("Name", _oldValue, value); 
			}
		}

		public override string ToString()
		{
			return Name;
		}
	}
}
