/*
 * Builds and handles the Edit and Delete contact menus for whichever League, Team or Player a
 * parent form is editing, and opens the contact editor and shared-contact picker for it.
 * RefreshContactButtons rebuilds each popup menu from the parent's Contacts collection and tags
 * every menu item with a ContactMenuItemTag. A click on an item routes through
 * ContactButton_ItemClicked to EditContact or DeleteContact, which use the tag to find the
 * contact. Edits, deletes and shared-contact additions change the parent's Contacts collection and
 * set ParentChanged. Edits and deletes also raise ContactsChanged so the parent form can rebuild
 * its menus.
 */
using System;
using System.Collections.Generic;
using StatChampDataLayer.StatChampDataObjects;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.Utils;
using LanviTec.Data.Common;

namespace LanviTec.Forms.Common
{
    public class ParentContactController
    {
        // Parent form contact delegates
        public delegate void ContactsChangedEventHandler();
        /// <summary>
        /// Public delegate field the parent form assigns. It is invoked after the contact editor
        /// closes and after every delete attempt, whether or not anything was removed.
        /// </summary>
        public ContactsChangedEventHandler ContactsChanged = null;

        /// <summary>
        /// Unit of work used by EditContact. NewContact and NewSharedContact use the unit of work
        /// passed to them instead.
        /// </summary>
        UnitOfWork parentUOW = null;
        /// <summary>
        /// Each constructor sets only one of these three parent fields. Every lookup checks league,
        /// then team, then player, so the one that is set decides which Contacts collection is
        /// used.
        /// </summary>
        private League editingLeague = null;
        private Team editingTeam = null;
        private Player editingPlayer = null;
        /// <summary>
        /// Set to true by NewContact, EditContact and DeleteContact before any dialog opens, so it
        /// stays true even if the user cancels. NewSharedContact sets it only after OK. Nothing
        /// here resets it.
        /// </summary>
        private bool parentChanged = false;
        private bool StandAloneContactEditing = false;

        public ParentContactController(League league, UnitOfWork uow, bool standAloneContactEditing)
        {
            editingLeague = league;
            parentUOW = uow;
            StandAloneContactEditing = standAloneContactEditing;
        }
        public ParentContactController(Team team, UnitOfWork uow, bool standAloneContactEditing)
        {
            editingTeam = team;
            parentUOW = uow;
            StandAloneContactEditing = standAloneContactEditing;
        }
        public ParentContactController(Player player, UnitOfWork uow, bool standAloneContactEditing)
        {
            editingPlayer = player;
            parentUOW = uow;
            StandAloneContactEditing = standAloneContactEditing;
        }

        public bool ParentChanged
        {
            get { return parentChanged; }
            set { parentChanged = value; }
        }
        #region Search helpers
        /// <summary>
        /// Returns the Contacts collection of the parent being edited, or null if none of the three
        /// parent fields is set.
        /// </summary>
        private XPCollection GetContacts(bool sharedContacts)
        {
            if (editingLeague != null)
                return editingLeague.Contacts;
            else if (editingTeam != null)
                return editingTeam.Contacts;
            else if (editingPlayer != null)
                return editingPlayer.Contacts;
            return null;        
        }
        /// <summary>
        /// Returns the first contact whose saved Oid matches, or whose TemporaryID matches when the
        /// tag marks an unsaved contact with Oid -1. For example, a tag with Oid 12 matches the
        /// contact whose Oid is 12. Any other negative Oid, or a null collection, yields null.
        /// </summary>
        private Contact GetContactByMenuItemTag(XPCollection contacts, ContactMenuItemTag tagInfo)
        {
            Contact result = null;
              
              if(contacts != null)
              {
                  foreach (Contact contactResult in contacts)
                  {
                      if (tagInfo.Oid >= 0)
                      {
                          if (contactResult.Oid == tagInfo.Oid)
                          {
                              result = contactResult;
                              break;
                          }
                      }
                      else if (tagInfo.Oid == -1 && tagInfo.TemporaryID != Guid.Empty)
                      {
                          if (contactResult.TemporaryID == tagInfo.TemporaryID)
                          {
                              result = contactResult;
                              break;
                          }
                      }
                  }
              }          
             
             return result;
    
        }
        #endregion

        #region Button Releated Routines

        /// <summary>
        /// Rebuilds both menus from the current contacts and enables each button only when its menu
        /// has items. With three contacts, each menu gets three links and both buttons are enabled.
        /// With no parent set, the collection is null, so both menus are cleared and both buttons
        /// are disabled. A null menu leaves its button untouched.
        /// </summary>
        public void RefreshContactButtons(PopupMenu editMenu, PopupMenu deleteMenu,
            BarButtonItem editButton, BarButtonItem deleteButton)
        {
            XPCollection allRelatedContacts = GetContacts(false);

            //Edit
            if (editMenu != null)
            {
                RefreshSpecificContactButton(editMenu, allRelatedContacts, ContactMenuItemTag.ContactButtonTypes.Edit);
                EnableDisableContactButtons(editMenu, editButton);
            }

            //Delete
            if (deleteMenu != null)
            {
                RefreshSpecificContactButton(deleteMenu, allRelatedContacts, ContactMenuItemTag.ContactButtonTypes.Delete);
                EnableDisableContactButtons(deleteMenu, deleteButton);
            }
        }

        /// <summary>
        /// Adds one new BarButtonItem per contact, in collection order, captioned with the
        /// contact's name. The tag records Oid, TemporaryID and the button type, so a click can
        /// find the contact again whether or not it has been saved. IsShared is always passed as
        /// false here.
        /// </summary>
        private void AddStandardContactMenuItems(PopupMenu currentMenu, 
            XPCollection contacts,
            ContactMenuItemTag.ContactButtonTypes buttonType)
        {
            BarButtonItem barItem;

            foreach (Contact currentContact in contacts)
            {
                barItem = new BarButtonItem();
                barItem.Caption = currentContact.Name;
                barItem.Tag = new ContactMenuItemTag(currentContact.Oid, false, currentContact.TemporaryID, buttonType);
                currentMenu.ItemLinks.Add(barItem);
                barItem.ItemClick += new ItemClickEventHandler(ContactButton_ItemClicked);
            }
        }
        private void AddSharedContactMenuItems(PopupMenu currentMenu)
        {
        }

        private void RefreshSpecificContactButton(PopupMenu currentMenu, 
            XPCollection contacts, ContactMenuItemTag.ContactButtonTypes buttonType)
        {
            if (currentMenu != null)
            {
                // Existing links are removed first so repeated refreshes do not pile up duplicate
                // items.
                currentMenu.ClearLinks();
                if (contacts != null)
                {
                    AddStandardContactMenuItems(currentMenu, contacts, buttonType);                                                      
                }
            }
        }

        /// <summary>
        /// The button state follows the menu's link count, so this must run after the menu has been
        /// rebuilt.
        /// </summary>
        private void EnableDisableContactButtons(PopupMenu currentMenu, BarButtonItem currentButton)
        {
            if (currentMenu != null && currentButton != null)
            {
                //Enable/disable buttons as needed
                if (currentMenu.ItemLinks.Count == 0)
                {
                    currentButton.Enabled = false;
                }
                else
                {
                    currentButton.Enabled = true;
                }
            }
        }

        #endregion

        #region Button Clicked Event Routines
        /// <summary>
        /// Passes the tag's Oid and TemporaryID to the editor so it can locate the contact to edit.
        /// </summary>
        private void SetContactEditorProperties(LanviTec.Forms.Contacts.ContactEditorXPOBased contactEdit,
            ContactMenuItemTag contactButtonTag, XPCollection sharedContacts)
        {
            contactEdit.EditOid = contactButtonTag.Oid;
            contactEdit.EditGuid = contactButtonTag.TemporaryID;
        }
        /// <summary>
        /// Does nothing unless both the tag and the editor are non-null. Otherwise it sets the
        /// single parent reference that matches this controller and then copies the tag's
        /// identifiers.
        /// </summary>
        private void SetContactEditorParent(LanviTec.Forms.Contacts.ContactEditorXPOBased contactEdit, 
            ContactMenuItemTag contactButtonTag)
        {
            if (editingLeague != null && contactButtonTag != null && contactEdit != null)
            {
                contactEdit.ParentLeague = editingLeague;
                SetContactEditorProperties(contactEdit, contactButtonTag, null);
            }
            else if (editingTeam != null && contactButtonTag != null && contactEdit != null)
            {
                contactEdit.ParentTeam = editingTeam;
                SetContactEditorProperties(contactEdit, contactButtonTag, null);
            }
            else if (editingPlayer != null && contactButtonTag != null && contactEdit != null)
            {
                contactEdit.ParentPlayer = editingPlayer;
                SetContactEditorProperties(contactEdit, contactButtonTag, null);
            }            
        }
        /// <summary>
        /// Sets only the parent reference. No Oid or TemporaryID is given to the editor.
        /// </summary>
        private void SetNewContactEditorParent(LanviTec.Forms.Contacts.ContactEditorXPOBased contactEdit)
        {
            if (editingLeague != null)
            {
                contactEdit.ParentLeague = editingLeague;
            }
            else if (editingTeam != null)
            {
                contactEdit.ParentTeam = editingTeam;
            }
            else if (editingPlayer != null)
            {
                contactEdit.ParentPlayer = editingPlayer;
            }

        }

        /// <summary>
        /// Opens the editor for a new contact on the given unit of work. The editor's
        /// EditingStandAlone is set to false.
        /// </summary>
        public void NewContact(bool editingStandAlone, UnitOfWork uow)
        {
            parentChanged = true;
            LanviTec.Forms.Contacts.ContactEditorXPOBased contactEdit = new LanviTec.Forms.Contacts.ContactEditorXPOBased();
            contactEdit.EditingStandAlone = false;
            contactEdit.Uow = uow;
            SetNewContactEditorParent(contactEdit);
            DisplayContactEditor(contactEdit);
        }
        /// <summary>
        /// Opens the editor for an existing contact on the controller's own unit of work, using the
        /// stand-alone flag from the constructor.
        /// </summary>
        public void EditContact(ContactMenuItemTag contactButtonTag)
        {
            parentChanged = true;
            LanviTec.Forms.Contacts.ContactEditorXPOBased contactEdit = new LanviTec.Forms.Contacts.ContactEditorXPOBased();
            contactEdit.EditingStandAlone = StandAloneContactEditing;
            contactEdit.Uow = parentUOW;
            SetContactEditorParent(contactEdit, contactButtonTag);
            DisplayContactEditor(contactEdit);
        }
        /// <summary>
        /// Asks the user to confirm before removing the matched contact from the parent's Contacts
        /// collection. A null collection means no prompt and no ContactsChanged call.
        /// </summary>
        public void DeleteContact(ContactMenuItemTag contactInfo)
        {
            parentChanged = true;
            XPCollection contacts = GetContacts(false);
              if (contacts != null)
              {
                  // The contact is found by its Oid, or by its TemporaryID while it is still unsaved.
                  Contact contactToDelete = GetContactByMenuItemTag(contacts, contactInfo);
                
                  // If no contact matches, nothing is removed and only the change notice runs.
                  if (contactToDelete != null)
                {
                  //Check whether to delete contact and/or remove from the panel or not
                  if (XtraMessageBox.Show("Are you sure that you want to delete the contact, " + contactToDelete.Name.Trim(),
                      "Delete Contact?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
              {
                      // This removes the contact from the collection held in memory. Persisting
                      // the change is left to whoever commits the unit of work.
                      contacts.Remove(contactToDelete);                      
                  }
              }
                if(ContactsChanged != null)
                {
                    ContactsChanged();
                }
            }               
        }
        /// <summary>
        /// Shows the editor modally, so ContactsChanged runs only once the dialog has closed.
        /// </summary>
        public void DisplayContactEditor(LanviTec.Forms.Contacts.ContactEditorXPOBased contactEdit)
        {
            contactEdit.ShowDialog();
            if(ContactsChanged != null)
            {
                ContactsChanged();
            }
        }

        /// <summary>
        /// Handler attached to every generated menu item. It picks edit or delete from the tag's
        /// button type. Any exception, including a failed cast of the tag, is passed to
        /// ErrorProcessor and not rethrown.
        /// </summary>
        private void ContactButton_ItemClicked(object sender, ItemClickEventArgs e)
        {
            try
            {
                ContactMenuItemTag contactButtonTag = (ContactMenuItemTag)e.Item.Tag;

                if (contactButtonTag.ButtonType == ContactMenuItemTag.ContactButtonTypes.Edit)
                {
                    EditContact(contactButtonTag);
                }
                else if (contactButtonTag.ButtonType == ContactMenuItemTag.ContactButtonTypes.Delete)
                {
                    DeleteContact(contactButtonTag);
                }
            }
            catch (Exception ex)
            {
                ErrorProcessor.LogExceptionEvent(ex);
            }
        }
        #endregion

        #region Sharing Contacts
        /// <summary>
        /// Shows the shared-contact picker. After OK, it loads each selected id from the given unit
        /// of work and adds that contact to the parent's Contacts. This path does not raise
        /// ContactsChanged.
        /// </summary>
        public void NewSharedContact(UnitOfWork uow)
        {
            LanviTec.Forms.Contacts.SharedContactViewer sharedContactSelection = new LanviTec.Forms.Contacts.SharedContactViewer();
            if (sharedContactSelection.ShowDialog() == DialogResult.OK)
            {
                parentChanged = true;
                Contact newSharedContact;
                foreach (int id in sharedContactSelection.contactIDs)
                {
                    newSharedContact = (Contact)(uow.GetObjectByKey(typeof(Contact), id));
                    AddNewSharedContact(newSharedContact);
                }
            }
        }
        /// <summary>
        /// Adds the contact to the first set parent in league, team, player order. If no parent is
        /// set, the contact is dropped silently.
        /// </summary>
        private void AddNewSharedContact(Contact newSharedContact)
        {
            if (editingLeague != null)
            {
                editingLeague.Contacts.Add(newSharedContact);
            }
            else if (editingTeam != null)
            {
                editingTeam.Contacts.Add(newSharedContact);
            }
            else if (editingPlayer != null)
            {
                editingPlayer.Contacts.Add(newSharedContact);
            }
        }

        #endregion
    }

    /// <summary>
    /// Data attached to a contact menu item's Tag. It identifies the contact and says whether the
    /// click means edit or delete.
    /// </summary>
    public class ContactMenuItemTag
    {
        /// <summary>
        /// The default of -1 matches the value GetContactByMenuItemTag treats as an unsaved contact
        /// that must be found by TemporaryID.
        /// </summary>
        private int oId = -1;
        private Guid temporaryID = Guid.Empty;
        private bool isShared = false;
        private ContactButtonTypes buttonType;

        #region Enums
        public enum ContactButtonTypes
        {
            Edit,
            Delete
        }
        #endregion

        /// <summary>
        /// All four values are stored as given. TemporaryID is set through its property, which
        /// stores it directly.
        /// </summary>
        public ContactMenuItemTag(int oId, bool isShared, Guid temporaryID, ContactButtonTypes buttonType)
        {
            this.oId = oId;
            this.isShared = isShared;
            this.TemporaryID = temporaryID;
            this.buttonType = buttonType;
        }

        public int Oid
        {
            set { oId = value; }
            get { return oId; }
        }
        public Guid TemporaryID
        {
            set { temporaryID = value; }
            get { return temporaryID; }
        }
        public bool IsShared
        {
            set { isShared = value; }
            get { return isShared;}
        }
        public ContactButtonTypes ButtonType
        {
            set { buttonType = value; }
            get { return buttonType; }
        }
    }
}
