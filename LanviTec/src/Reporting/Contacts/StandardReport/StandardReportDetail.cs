/*
 * Carries one contact's data as a Guid ID plus nineteen text fields covering type, names, phones,
 * emails, mail, addresses and comments. Every property reads and writes its backing field
 * directly, with no validation, trimming or formatting, so the code that fills an instance decides
 * what the values hold. Fields start at Guid.Empty or an empty string, so a record that is never
 * filled reads as blank rather than null.
 */
using System;

namespace LanviTec.Reporting.Contacts.StandardReport
{
    public class StandardReportDetail
    {



        #region data private attributes

        /// <summary>
        /// An ID that is never set stays Guid.Empty, so all records not yet given an ID compare
        /// equal on ID.
        /// </summary>
        private Guid id = Guid.Empty;
        /// <summary>
        /// Empty-string defaults let unfilled fields be printed or concatenated without null
        /// checks, unless a caller later assigns null through a setter.
        /// </summary>
        private string contactType = "";
        private string name = "";
        private string preferredName = "";
        private string homePhone = "";
        /// <summary>
        /// Each second phone of a kind is stored apart from the first, with no link between them,
        /// so it can hold a value while the first is still empty.
        /// </summary>
        private string homePhone2 = "";
        private string mobilePhone = "";
        private string mobilePhone2 = "";
        private string workPhone = "";
        private string workPhone2 = "";
        private string primaryEmail = "";
        private string alternativeEmail = "";
        private string homeAddress = "";
        private string workMail = "";
        private string homeMail = "";
        private string otherMail = "";
        private string workAddress = "";
        private string otherAddress = "";
        private string comments = "";
        private string contactFor = "";
        #endregion

        #region data properties


        /// <summary>
        /// The setter accepts any Guid, Guid.Empty included, so a caller can set the ID back to its
        /// unset value.
        /// </summary>
        public Guid ID
        {
            get { return id; }
            set { id = value; }
        }

        public string ContactType
        {
            get { return contactType; }
            set { contactType = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string PreferredName
        {
            get { return preferredName; }
            set { preferredName = value; }
        }
        public string  HomePhone
        {
 	        get { return homePhone;}
	        set { homePhone = value;}
        }
        
        public string  HomePhone2
        {
 	        get { return homePhone2;}
	        set { homePhone2 = value;}
        }
        
        public string  MobilePhone
        {
 	        get { return mobilePhone;}
	        set { mobilePhone = value;}
        }
        public string MobilePhone2
        {
            get { return mobilePhone2; }
            set { mobilePhone2 = value; }
        }
        public string  WorkPhone
        {
 	        get { return workPhone;}
	        set { workPhone = value;}
        }
        public string  WorkPhone2
        {
            get { return workPhone2; }
            set { workPhone2 = value; }
        }
        public string  PrimaryEmail
        {
            get { return primaryEmail; }
            set { primaryEmail = value; }
        }
        public string AlternativeEmail
        {
            get { return alternativeEmail; }
            set { alternativeEmail = value; }
        }
        public string HomeAddress
        {
            get { return homeAddress; }
            set { homeAddress = value; }
        }
        public string WorkMail
        {
 	        get { return workMail;}
	        set { workMail = value;}
        }
        public string HomeMail
        {
 	        get { return homeMail;}
	        set { homeMail = value;}
        }
        public string WorkAddress
        {
 	        get { return workAddress;}
	        set { workAddress = value;}
        }
        public string OtherMail
        {
            get { return otherMail; }
            set { otherMail = value; }
        }
        public string OtherAddress
        {
            get { return otherAddress; }
            set { otherAddress = value; }
        }
        public string Comments
        {
            get { return comments; }
            set { comments = value; }
        }
        /// <summary>
        /// Like every property here, this returns exactly the last value set, null included,
        /// because the setter does no checking.
        /// </summary>
        public string ContactFor
        {
            get { return contactFor; }
            set { contactFor = value; }
        }
        #endregion
    }//close class
   
}
