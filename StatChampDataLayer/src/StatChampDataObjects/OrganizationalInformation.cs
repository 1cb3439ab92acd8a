/*
 * Persistent record of an organization's name and contact details: address, phone, fax and email.
 * Every value starts as an empty string. Each setter compares the new value with the old one and
 * returns early when they are equal, so OnChanged is raised, and the object marked modified, only
 * on a real change. There is no validation or formatting of the stored text.
 */
using DevExpress.Xpo;

namespace StatChampDataLayer.StatChampDataObjects
{
    public class OrganizationalInformation :XPObject
    {

        public OrganizationalInformation()
            : base()
        {

        }

        public OrganizationalInformation(Session session)
            : base(session)
        {

        }
        /// <summary>
        /// AfterConstruction runs only for newly created objects, not for ones loaded from the
        /// store.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        private string name = "";
        public string Name
        {
            get
            {
                return name;
              
            }
            set
            {
                string oldName = name;
                // String == compares by value, ordinally and case-sensitively, so "abc" to "ABC"
                // counts as a change. Setting null over the empty default is also a change, and
                // null is then stored.
                if ((oldName == value))
                {
                    return;
                }
                name = value;
                OnChanged("Name", oldName, value);
            }
        }

        private string address = "";
        public string Address
        {
            get
            {
                return address;
            }
            set
            {
                string oldAddress = address;
                if ((oldAddress == value))
                {
                    return;
                }
                address = value;
                OnChanged("Address", oldAddress, value);
            }
        }

        private string phoneNumber = "";
        public string PhoneNumber
        {
            get
            {
                return phoneNumber;
            }
            set
            {
                string oldPhone = phoneNumber;
                if ((oldPhone == value))
                {
                    return;
                }
                phoneNumber = value;
                OnChanged("PhoneNumber", oldPhone, value);
            }
        }

        private string faxNumber = "";
        public string FaxNumber
        {
            get
            {
                return faxNumber;
            }
            set
            {
                string oldFax = faxNumber;
                if ((oldFax == value))
                {
                    return;
                }
                faxNumber = value;
                OnChanged("FaxNumber", oldFax, value);
            }
        }

        private string emailAddress = "";
        public string EmailAddress
        {
            get
            {
                return emailAddress;
            }
            set
            {
                string oldEmail = emailAddress;
                if ((oldEmail == value))
                {
                    return;
                }
                emailAddress = value;
                OnChanged("EmailAddress", oldEmail, value);
            }
        }
    }
}
