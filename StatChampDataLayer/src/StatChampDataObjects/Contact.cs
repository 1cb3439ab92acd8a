namespace StatChampDataLayer.StatChampDataObjects
{
    using System;
    using DevExpress.Xpo;
    using StatChampDataLayer.DataCache;

    /// <summary>
    /// A Contact is an object used to store personal, address, and other
    /// miscellaneous information about a person. A Contact is connected to the 
    /// database via Object Relational Mapping. The members of this class
    /// are marked up as Xpo Objects via DevExpress 8.3 to facilitate
    /// the mapping of members and properties in this class to their
    /// appropriate column in the database table associated with this data
    /// type.
    /// </summary>
    public class Contact : XPObject
    {
        /// <summary>
        /// The default constructor.
        /// </summary>
        public Contact()
        {
        }

        /// <summary>
        /// A Xpo constructor. It is not used by StatChamp but is required
        /// by Xpo.
        /// </summary>
        /// <param name="session"></param>
        public Contact(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// A Xpo method that is not used by StatChamp.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// Cross links a contact to the player that owns the contact.
        /// This is useful for one-to-many relations (player to contacts).
        /// </summary>
        private Player owner;

        /// <summary>
        /// Indicates whether this contact is shared by players
        /// </summary>
        private bool shared  = false;

        /// <summary>
        /// Cross links a player to the contact it owns.
        /// This is useful for one-to-many relations (player to contacts).
        /// </summary>
        public Player Owner
        {
            get { return owner; }
            // Keeps both sides of the link in step: the old owner's PersonalContact is released,
            // but only if it still points here, and the new owner's PersonalContact is pointed at
            // this contact.
            set
            {
                // The early return stops recursion, since setting owner.PersonalContact may set
                // Owner back to this contact.
                if (owner == value)
                    return;
                Player oldOwner = owner;
                owner = value;
                if (oldOwner != null && oldOwner.PersonalContact == this)
                    oldOwner.PersonalContact = null;
                if (owner != null)
                    owner.PersonalContact = this;
            }
        }

        /// <summary>
        /// This value is held only in the field and no change notification is raised when it is
        /// set.
        /// </summary>
        private Guid temporaryID = Guid.Empty;
        public Guid TemporaryID
        {
            get { return temporaryID; }
            set { temporaryID = value; }
        }

        /// <summary>
        /// The full name of the player of up to 150 characters.
        /// </summary>
        [Size(150)]
        private string name = "";
        public string Name
        {
            get { return name; }
            set
            {
                string oldValue = name;
                if (oldValue == value)
                    return;
                name = value;
                OnChanged("Name", oldValue, value);
            }
        }

        /// <summary>
        /// Indicates whether the contact holder is player or coach.
        /// </summary>
        private int contactType = -1;
        public int ContactType
        {
            get { return contactType; }
            set
            {
                int oldValue = contactType;
                if (oldValue == value)
                    return;
                contactType = value;
                OnChanged("ContactType", oldValue, value);
            }
        }

        /// <summary>
        /// Resolves ContactType, which is an Oid in the cached ContactTypes, to its display name by
        /// a linear scan. Returns an empty string when the cache is null or no Oid matches,
        /// including for the default of -1.
        /// </summary>
        public string ContactTypeName
        {
            get
            {
                if (CommonData.ContactTypes != null)
                {
                    for (int i = 0; i < CommonData.ContactTypes.Count; i++)
                    {
                        if (CommonData.ContactTypes[i].Oid == ContactType)
                        {
                            return CommonData.ContactTypes[i].Name;
                        }
                    }
                }

                return "";
            }
          }

        /// <summary>
        /// The type of coach this contact is. It has no meaning if
        /// the ContactType is Player.
        /// </summary>
        private int coachType = -1;
        /// <summary>
        /// Like the other properties, this setter raises OnChanged, so a change to the coach
        /// type alone marks the object as modified.
        /// </summary>
        public int CoachType
        {
            get { return coachType; }
            set
            {
                int oldValue = coachType;
                if (oldValue == value)
                    return;
                coachType = value;
                OnChanged("CoachType", oldValue, value);
            }
        }

        /// <summary>
        /// Resolves CoachType against the cached CoachTypes in the same way. Returns an empty
        /// string when nothing matches.
        /// </summary>
        public string CoachTypeName
        {
            get
            {
                if (CommonData.CoachTypes != null)
                {
                    for (int i = 0; i < CommonData.CoachTypes.Count; i++)
                    {
                        if (CommonData.CoachTypes[i].Oid == CoachType)
                        {
                            return CommonData.CoachTypes[i].Name;
                        }
                    }
                }

                return "";
            }
        }

        /// <summary>
        /// The preferred name for this player (i.e., nickname).
        /// </summary>
        [Size(150)]
        private string preferredName = "";
        public string PreferredName
        {
            get { return preferredName; }
            set
            {
                string oldValue = preferredName;
                if (oldValue == value)
                    return;
                preferredName = value;
                OnChanged("PreferredName", oldValue, value);
            }
        }

        /// <summary>
        /// Selects the mailing address: 0 means home, 1 means work, 2 means other. The default of
        /// -1 selects none of them.
        /// </summary>
        private int mailingAddress = -1;
        public int MailingAddress
        {
            get { return mailingAddress; }
            set 
            {
                int oldValue = mailingAddress;
                if (oldValue == value)
                    return;
                mailingAddress = value;
                OnChanged("MailingAddress", oldValue, value);
            }
        }

        /// <summary>
        /// Display text for a column: "Send Mail Here" only when the home address (0) is selected,
        /// otherwise an empty string.
        /// </summary>
        public string UseHomeAddressString
        {
            get 
            {
                if (mailingAddress == 0)
                {
                    return "Send Mail Here";
                }

                return "";
            }

        }

        /// <summary>
        /// Display text for a column: "Send Mail Here" only when the work address (1) is selected.
        /// </summary>
        public string UseWorkAddressString
        {
            get
            {
                if (mailingAddress == 1)
                {
                    return "Send Mail Here";
                }

                return "";
            }

        }

        /// <summary>
        /// Display text for a column: "Send Mail Here" only when the other address (2) is selected.
        /// </summary>
        public string UseOtherAddressString
        {
            get
            {
                if (mailingAddress == 2)
                {
                    return "Send Mail Here";
                }

                return "";
            }
        }


        /// <summary>
        /// Miscellaneous comments about the player.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        private string comments = "";
        public string Comments
        {
            get { return comments; }
            set
            {
                string oldValue = comments;
                if (oldValue == value)
                    return;
                comments = value;
                OnChanged("Comments", oldValue, value);
            }
        }

        /// <summary>
        /// A description of the contact's relationship to the player
        /// (e.g., aunt).
        /// </summary>
        [Size(150)]
        private string relationshipToPlayer = "";
        public string RelationshipToPlayer
        {
            get { return relationshipToPlayer; }
            set
            {
                string oldValue = relationshipToPlayer;
                if (oldValue == value)
                    return;
                relationshipToPlayer = value;
                OnChanged("RelationshipToPlayer", oldValue, value);
            }
        }

        /// <summary>
        /// Indicates whether this contact is shared by all players on a team.
        /// </summary>
        public bool Shared
        {
            get { return shared; }
            set
            {
                bool oldValue = shared;
                if (oldValue == value)
                    return;
                shared = value;
                OnChanged("Shared", oldValue, value);
            }
        }

        /// <summary>
        /// The primary home phone number of the contact.
        /// </summary>
        private string homePhone = "";
        public string HomePhone
        {
            get { return homePhone; }
            set
            {
                string oldValue = homePhone;
                if (oldValue == value)
                    return;
                homePhone = value;
                OnChanged("HomePhone", oldValue, value);
            }
        }

        /// <summary>
        /// The secondary home phone number of the contact.
        /// </summary>
        private string homePhone2 = "";
        public string HomePhone2
        {
            get { return homePhone2; }
            set
            {
                string oldValue = homePhone2;
                if (oldValue == value)
                    return;
                homePhone2 = value;
                OnChanged("HomePhone2", oldValue, value);
            }
        }

        /// <summary>
        /// The primary work phone number of the contact.
        /// </summary>
        private string workPhone = "";
        public string WorkPhone
        {
            get { return workPhone; }
            set
            {
                string oldValue = workPhone;
                if (oldValue == value)
                    return;
                workPhone = value;
                OnChanged("WorkPhone", oldValue, value);
            }
        }

        /// <summary>
        /// The secondary work phone number of the contact.
        /// </summary>
        private string workPhone2 = "";
        public string WorkPhone2
        {
            get { return workPhone2; }
            set
            {
                string oldValue = workPhone2;
                if (oldValue == value)
                    return;
                workPhone2 = value;
                OnChanged("WorkPhone2", oldValue, value);
            }
        }

        /// <summary>
        /// The primary mobile phone number of the contact.
        /// </summary>
        private string mobilePhone = "";
        public string MobilePhone
        {
            get { return mobilePhone; }
            set
            {
                string oldValue = mobilePhone;
                if (oldValue == value)
                    return;
                mobilePhone = value;
                OnChanged("MobilePhone", oldValue, value);
            }
        }

        /// <summary>
        /// The secondary mobile phone number of the contact.
        /// </summary>
        private string mobilePhone2 = "";
        public string MobilePhone2
        {
            get { return mobilePhone2; }
            set
            {
                string oldValue = mobilePhone2;
                if (oldValue == value)
                    return;
                mobilePhone2 = value;
                OnChanged("MobilePhone2", oldValue, value);
            }
        }

        /// <summary>
        /// The first email address of the contact is it has one.
        /// </summary>
        [Size(150)]
        private string emailAddress1 = "";
        public string EmailAddress1
        {
            get { return emailAddress1; }
            set
            {
                string oldValue = emailAddress1;
                if (oldValue == value)
                    return;
                emailAddress1 = value;
                OnChanged("EmailAddress1", oldValue, value);
            }
        }

        /// <summary>
        /// The second email address of the contact if it has one.
        /// </summary>
        [Size(150)]
        private string emailAddress2 = "";
        public string EmailAddress2
        {
            get { return emailAddress2; }
            set
            {
                string oldValue = emailAddress2;
                if (oldValue == value)
                    return;
                emailAddress2 = value;
                OnChanged("EmailAddress2", oldValue, value);
            }
        }

        /// <summary>
        /// The first line of the home address of the contact if it has one.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        private string homeAddress = "";
        public string HomeAddress
        {
            get { return homeAddress; }
            set
            {
                string oldValue = homeAddress;
                if (oldValue == value)
                    return;
                homeAddress = value;
                OnChanged("HomeAddress", oldValue, value);
            }
        }

        /// <summary>
        /// The first line of the work address of the contact if it has one.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        private string workAddress = "";
        public string WorkAddress
        {
            get { return workAddress; }
            set
            {
                string oldValue = workAddress;
                if (oldValue == value)
                    return;
                workAddress = value;
                OnChanged("WorkAddress", oldValue, value);
            }
        }

        /// <summary>
        /// The first line if the "Other" address of the contact if it has one.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        private string otherAddress = "";
        public string OtherAddress
        {
            get { return otherAddress; }
            set
            {
                string oldValue = otherAddress;
                if (oldValue == value)
                    return;
                otherAddress = value;
                OnChanged("OtherAddress", oldValue, value);
            }
        }

        /// <summary>
        /// Many-to-many association with Contactable. XPO fills and manages this collection through
        /// the association name.
        /// </summary>
        [Association("ContactableParents-Contacts", typeof(Contactable))]
        public XPCollection ContactableParents
        {
            get
            {
                return GetCollection("ContactableParents");
            }
        }

        /// <summary>
        /// Builds a comma-separated list of parent names with no spaces, for example "A,B". Returns
        /// an empty string when there are no parents.
        /// </summary>
        [DevExpress.Xpo.NonPersistent]
        public string GetParentNames
        {
            get
            {
                string retVal = "";

                if (ContactableParents != null)
                {
                    foreach (Contactable parent in ContactableParents)
                    {
                        // Adds a comma before every name except the first. A parent with an empty
                        // name still gets a separator once the list already has text.
                        if (!String.IsNullOrEmpty(retVal))
                        {
                            retVal += ",";
                        }

                        retVal += parent.Name;
                    }
                }

                return retVal;
            }
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
