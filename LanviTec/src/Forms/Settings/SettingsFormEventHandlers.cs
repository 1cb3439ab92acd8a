/*
 * Handles the settings form's actions for the organization details and for the lists of seasons,
 * league types, contact types, coach types and resource/event types. LoadOrganizationInfo reads
 * the organization record into a field and copies it into the form's text boxes, and
 * SaveOrganizationInfo writes the boxes back to that record, so it does nothing unless the load
 * ran first. For each list, a Load method rebinds a ListBoxControl to a collection from
 * CommonData, and New and Edit methods open a modal editor dialog. Edit and Delete methods look
 * the record up by key in the default XPO session and do nothing when no record has that key.
 */
using StatChampDataLayer.StatChampDataObjects;
using StatChampDataLayer.DataCache;
using StatChampDataLayer.StatChampDataObjects.LeagueChildren;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using LanviTec.Forms.Seasons;
using System.Windows.Forms;
using StatChampDataLayer;
using StatChampDataLayer.StatChampDataObjects.ContactChildren;
using StatChampDataLayer.StatChampDataObjects.CoachChildren;
using StatChampDataLayer.StatChampDataObjects.ScheduleTaskChildren;

namespace LanviTec.Forms.Settings
{
    class SettingsFormEventHandlers
    {
        #region Organization Management
        /// <summary>
        /// Null until LoadOrganizationInfo runs; after that it is the record shown on the form,
        /// whether it was fetched or newly created.
        /// </summary>
        private OrganizationalInformation organization;
        public OrganizationalInformation Organization
        {
            get { return organization; }
        }
        internal void LoadOrganizationInfo(SettingsForm sf)
        {
            // Loads every OrganizationalInformation record, but only the first is used, so any
            // further records are never shown or saved. With none, a new object is made and is
            // stored only when SaveOrganizationInfo calls Save.
            XPCollection<OrganizationalInformation> orgInfo = new XPCollection<OrganizationalInformation>();
            orgInfo.Load();
            if (orgInfo.Count > 0)
            {
                organization = orgInfo[0];
            }
            else
            {
                organization = new OrganizationalInformation();
            }
            // Values are copied as stored; trimming happens only on save.
            sf.organizationName.Text = organization.Name;
            sf.organizationAddress.Text = organization.Address;
            sf.organizationPhone.Text = organization.PhoneNumber;
            sf.organizationFax.Text = organization.FaxNumber;
            sf.organizationEmail.Text = organization.EmailAddress;
        }
        internal void SaveOrganizationInfo(SettingsForm sf)
        {
            // Skips saving when LoadOrganizationInfo has not run, because there is no record to
            // write to.
            if (organization != null)
            {
                // Each value is trimmed, so leading or trailing spaces typed on the form are not
                // stored.
                organization.Name = sf.organizationName.Text.Trim();
                organization.Address = sf.organizationAddress.Text.Trim();
                organization.PhoneNumber = sf.organizationPhone.Text.Trim();
                organization.FaxNumber = sf.organizationFax.Text.Trim();
                organization.EmailAddress = sf.organizationEmail.Text.Trim();
                organization.Save();
            }
        }
        #endregion
        #region Season Management
        internal void NewSeasonClicked()
        {
            SeasonEditor editor = new SeasonEditor();
            editor.Editing = false;
            editor.Text = "New Season";
            // Pre-fills the start date with the current date and time for a new season.
            editor.startDateBox.EditValue = System.DateTime.Now;
            editor.ShowDialog();
        }
        internal void EditSeasonClicked(int seasonID)
        {
            SeasonEditor editor = new SeasonEditor();
            Season season = null;
            // GetObjectByKey returns null when no Season has this key, and the dialog is then not
            // shown at all.
            season = (Season)DevExpress.Xpo.XpoDefault.Session.GetObjectByKey(typeof(Season), seasonID);
            if (season != null)
            {
                editor.Text = "Editing Season";
                editor.Editing = true;
                // Editing and EditingID give the editor the key of the loaded record; the lines
                // below fill its controls from the stored values.
                editor.EditingID = seasonID;
                editor.nameBox.Text = season.Name.Trim();
                editor.startDateBox.DateTime = season.StartDate;
                editor.commentsBox.Text = season.Comments.Trim();
                // ShowDialog blocks until the dialog closes, so a caller can reload its list right
                // after this returns.
                editor.ShowDialog();
            }
        }
        internal void DeleteSeasonClicked(int seasonID)
        {
            Season season = null;
            season = (Season)DevExpress.Xpo.XpoDefault.Session.GetObjectByKey(typeof(Season), seasonID);
            // Deletes at once when found, with no confirmation asked here; an unknown key does
            // nothing.
            if (season != null)
                season.Delete();
        }
        internal void LoadSeasons(ListBoxControl lbc)
        {
            //Refreshes reference cache:
            lbc.DataSource = null;
            // Assigning null first makes this a real DataSource change, so the list rebinds even
            // if the same collection instance comes back.
            lbc.DataSource = CommonData.Seasons;
        }
        #endregion
        #region League Management
        #region League Types
        internal void NewLeagueTypeClicked()
        {
            LeagueTypeEditor editor = new LeagueTypeEditor();
            editor.Editing = false;
            editor.Text = "New League Type";
            editor.ShowDialog();
        }
        internal void EditLeagueTypeClicked(int leagueTypeID)
        {
            LeagueTypeEditor editor = new LeagueTypeEditor();
            LeagueType leagueType = null;
            leagueType = (LeagueType)DevExpress.Xpo.XpoDefault.Session.GetObjectByKey(typeof(LeagueType), leagueTypeID);
            if (leagueType != null)
            {
                editor.Text = "Editing League Type";
                editor.Editing = true;
                editor.EditingID = leagueTypeID;
                editor.nameBox.Text = leagueType.Name.Trim();
                editor.ShowDialog();
            }
        }
        internal void DeleteLeagueTypeClicked(int leagueTypeID)
        {
            // Only a Yes answer looks up and deletes the record; No leaves everything as it is.
            if (XtraMessageBox.Show("Are you sure you want to delete the selected league type?", "Delete League Type?", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                LeagueType leagueType = null;
                leagueType = (LeagueType)DevExpress.Xpo.XpoDefault.Session.GetObjectByKey(typeof(LeagueType), leagueTypeID);
                if (leagueType != null)
                    leagueType.Delete();
            }

        }
        internal void LoadLeagueTypes(ListBoxControl lbc)
        {
            //Refreshes reference cache:
            lbc.DataSource = null;
            lbc.DataSource = CommonData.LeagueTypes;
        }
        #endregion
        #region Contact Types
        internal void LoadContactTypes(ListBoxControl lbc)
        {
            //Refreshes reference cache:
            lbc.DataSource = null;
            // The same null-then-assign rebinding as the other lists, here for contact types.
            lbc.DataSource = CommonData.ContactTypes;
        }
        internal void NewContactTypeClicked()
        {
            ContactTypeEditor editor = new ContactTypeEditor();
            editor.Editing = false;
            editor.Text = "New Contact Type";
            editor.ShowDialog();
        }
        internal void EditContactTypeClicked(int contactTypeID)
        {
            ContactTypeEditor editor = new ContactTypeEditor();
            ContactType contactType = null;
            contactType = (ContactType)DevExpress.Xpo.XpoDefault.Session.GetObjectByKey(typeof(ContactType), contactTypeID);
            if (contactType != null)
            {
                editor.Text = "Editing Contact Type";
                editor.Editing = true;
                editor.EditingID = contactTypeID;
                editor.nameBox.Text = contactType.Name.Trim();
                editor.ShowDialog();
            }
        }
        internal void DeleteContactTypeClicked(int contactTypeID)
        {
            // The record is fetched only after confirmation, so declining costs no lookup.
            if (XtraMessageBox.Show("Are you sure you want to delete the selected contact type?", "Delete Contact Type?", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                ContactType contactType = null;
                contactType = (ContactType)DevExpress.Xpo.XpoDefault.Session.GetObjectByKey(typeof(ContactType), contactTypeID);
                if (contactType != null)
                    contactType.Delete();
            }
        }
        #endregion
        #endregion
        #region Coach Management
        #region CoachTypes
        internal void LoadCoachTypes(ListBoxControl lbc)
        {
            //Refreshes reference cache:
            lbc.DataSource = null;
            lbc.DataSource = CommonData.CoachTypes;
            // DisplayMember shows each type's Name, and ValueMember makes the control's
            // SelectedValue the Oid of the selected item.
            lbc.DisplayMember = "Name";
            lbc.ValueMember = "Oid";
        }
        internal void NewCoachTypeClicked()
        {
            CoachTypeEditor editor = new CoachTypeEditor();
            editor.Editing = false;
            editor.Text = "New Coach Type";
            editor.ShowDialog();
        }
        internal void EditCoachTypeClicked(int coachTypeID)
        {
            CoachTypeEditor editor = new CoachTypeEditor();
            CoachType coachType = (CoachType)DevExpress.Xpo.XpoDefault.Session.GetObjectByKey(typeof(CoachType), coachTypeID);
            if (coachType != null)
            {
                editor.Text = "Editing Coach Type";
                editor.Editing = true;
                editor.EditingID = coachTypeID;
                // Name is copied without Trim here, unlike the other editors.
                editor.nameBox.Text = coachType.Name;
                editor.ShowDialog();
            }
        }


        internal void DeleteCoachTypeClicked(int coachTypeID)
        {
            if (XtraMessageBox.Show("Are you sure you want to delete the selected coach type?", "Delete Coach Type?", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The same confirm-then-delete flow as the other types; an unknown key after Yes
                // does nothing.
                CoachType coachType = (CoachType)DevExpress.Xpo.XpoDefault.Session.GetObjectByKey(typeof(CoachType), coachTypeID);
                if (coachType != null)
                {
                    coachType.Delete();
                }
            }

        }
        #endregion
        #endregion
        #region EventManagement
        internal void LoadEventTypes(ListBoxControl lbc)
        {
            //Refreshes reference cache:
            lbc.DataSource = null;
            lbc.DataSource = CommonData.Resources;
        }
        internal void NewEventTypeClicked()
        {
            EventTypeEditor editor = new EventTypeEditor();
            // Only the title is set; Editing and EditingID keep whatever values a new editor
            // starts with.
            editor.Text = "New Resource/Event Type";
            editor.ShowDialog();
        }
        internal void EditEventTypeClicked(int eventTypeID)
        {
            EventTypeEditor editor = new EventTypeEditor();
            // The generic GetObjectByKey returns a typed SchedulerResource or null, so no cast is
            // needed.
            SchedulerResource eventType = DevExpress.Xpo.XpoDefault.Session.GetObjectByKey<SchedulerResource>(eventTypeID);
            if (eventType != null)
            {
                editor.Text = "Editing Resource/Event Type";
                editor.Editing = true;
                editor.EditingID = eventTypeID;
                editor.nameBox.Text = eventType.Name.Trim();
                editor.ShowDialog();
            }
        }
        internal void DeleteEventTypeClicked(int eventTypeID)
        {
            if (XtraMessageBox.Show("Are you sure you want to delete this resource/event type?", "Delete Resource/Event Type?", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                SchedulerResource eventType = DevExpress.Xpo.XpoDefault.Session.GetObjectByKey<SchedulerResource>(eventTypeID);
                if (eventType != null)
                {
                    eventType.Delete();
                }
            }
        }
        #endregion
    }
}
