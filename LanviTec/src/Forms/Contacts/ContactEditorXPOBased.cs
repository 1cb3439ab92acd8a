/*
 * Form for one contact of a league, team or player. On Load it picks a unit of work: its own when
 * stand-alone or when no Uow is given, otherwise the caller's. It then finds the contact by
 * EditOid or, for an unsaved one, by EditGuid among the parent's contacts, and copies it into the
 * boxes. OK writes the trimmed values back, creating and linking a new contact when none was
 * found, commits only its own unit of work and closes with DialogResult.OK. Cancel closes without
 * writing anything.
 */
namespace LanviTec.Forms.Contacts
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    using DevExpress.Xpo;
    using DevExpress.XtraEditors;

    using StatChampDataLayer.DataCache;
    using StatChampDataLayer.StatChampDataObjects;
    using StatChampDataLayer.StatChampDataObjects.CoachChildren;
    using StatChampDataLayer.StatChampDataObjects.ContactChildren;

    /// <summary>
    /// Edits one contact of a league, team or player. Stand-alone it works in its own unit of work,
    /// saves itself on OK and links a new contact to its parent; inside another editor it works in
    /// that editor's unit of work (Uow), which the other editor commits.
    /// </summary>
    public class ContactEditorXPOBased : XtraForm
    {
        private readonly TextEdit nameBox = new TextEdit();
        private readonly TextEdit preferredNameBox = new TextEdit();
        private readonly ComboBox contactTypeBox = new ComboBox();
        private readonly ComboBox coachTypeBox = new ComboBox();
        private readonly TextEdit relationshipBox = new TextEdit();
        private readonly TextEdit homePhoneBox = new TextEdit();
        private readonly TextEdit homePhone2Box = new TextEdit();
        private readonly TextEdit workPhoneBox = new TextEdit();
        private readonly TextEdit workPhone2Box = new TextEdit();
        private readonly TextEdit mobilePhoneBox = new TextEdit();
        private readonly TextEdit mobilePhone2Box = new TextEdit();
        private readonly TextEdit emailAddress1Box = new TextEdit();
        private readonly TextEdit emailAddress2Box = new TextEdit();
        private readonly MemoEdit homeAddressBox = new MemoEdit();
        private readonly MemoEdit workAddressBox = new MemoEdit();
        private readonly MemoEdit otherAddressBox = new MemoEdit();
        private readonly ComboBox mailingAddressBox = new ComboBox();
        private readonly CheckEdit sharedBox = new CheckEdit();
        private readonly MemoEdit commentsBox = new MemoEdit();
        private readonly SimpleButton okButton = new SimpleButton();
        private readonly SimpleButton cancelButton = new SimpleButton();
        /// <summary>
        /// The unit of work actually used, either a new one or the caller's Uow; OK commits it only
        /// when it is not the caller's.
        /// </summary>
        private UnitOfWork uow;
        /// <summary>
        /// Null until a contact is found on Load or created by OK.
        /// </summary>
        private Contact editingContact;

        public ContactEditorXPOBased()
        {
            this.EditOid = -1;
            this.Text = "Contact";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(520, 640);
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            // Two columns: a fixed 130-pixel caption column, with the editors in the rest.
            TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8), AutoScroll = true };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            this.contactTypeBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.coachTypeBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.mailingAddressBox.DropDownStyle = ComboBoxStyle.DropDownList;
            // Index 0 is "(None)" and the others map to MailingAddress 0, 1 and 2. MailingAddress
            // is therefore SelectedIndex minus 1, and -1 means none.
            this.mailingAddressBox.Items.AddRange(new object[] { "(None)", "Home Address", "Work Address", "Other Address" });
            this.sharedBox.Text = "Shared with other players";
            AddRow(table, "Name", this.nameBox);
            AddRow(table, "Preferred Name", this.preferredNameBox);
            AddRow(table, "Contact Type", this.contactTypeBox);
            AddRow(table, "Coach Type", this.coachTypeBox);
            AddRow(table, "Relationship to Player", this.relationshipBox);
            AddRow(table, "Home Phone", this.homePhoneBox);
            AddRow(table, "Home Phone 2", this.homePhone2Box);
            AddRow(table, "Work Phone", this.workPhoneBox);
            AddRow(table, "Work Phone 2", this.workPhone2Box);
            AddRow(table, "Mobile Phone", this.mobilePhoneBox);
            AddRow(table, "Mobile Phone 2", this.mobilePhone2Box);
            AddRow(table, "Primary Email", this.emailAddress1Box);
            AddRow(table, "Other Email", this.emailAddress2Box);
            AddRow(table, "Home Address", this.homeAddressBox);
            AddRow(table, "Work Address", this.workAddressBox);
            AddRow(table, "Other Address", this.otherAddressBox);
            AddRow(table, "Send Mail To", this.mailingAddressBox);
            AddRow(table, "", this.sharedBox);
            AddRow(table, "Comments", this.commentsBox);
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 40, Padding = new Padding(6) };
            this.cancelButton.Text = "Cancel";
            // Cancel closes through its DialogResult alone, so no field is written and nothing is
            // committed.
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.okButton.Text = "OK";
            // OK is handled in code so it can write and commit before setting DialogResult.
            this.okButton.Click += new EventHandler(this.okButton_Click);
            buttons.Controls.Add(this.cancelButton);
            buttons.Controls.Add(this.okButton);
            this.Controls.Add(table);
            this.Controls.Add(buttons);
            // Enter triggers OK and Escape triggers Cancel.
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.Load += new EventHandler(this.ContactEditorXPOBased_Load);
        }

        /// <summary>The Oid of the contact to edit; -1 creates a new one (or finds an unsaved one by EditGuid).</summary>
        public int EditOid { get; set; }

        /// <summary>The TemporaryID of an unsaved contact of the parent, used when EditOid is -1.</summary>
        public Guid EditGuid { get; set; }

        /// <summary>True when the editor saves itself; false when it works in the calling editor's Uow.</summary>
        public bool EditingStandAlone { get; set; }

        public League ParentLeague { get; set; }

        public Team ParentTeam { get; set; }

        public Player ParentPlayer { get; set; }

        /// <summary>The calling editor's unit of work, used when not editing stand-alone.</summary>
        public UnitOfWork Uow { get; set; }

        /// <summary>The contact as saved by OK, or null.</summary>
        public Contact EditingContact
        {
            get { return this.editingContact; }
        }

        private static void AddRow(TableLayoutPanel table, string caption, Control editor)
        {
            editor.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            if (editor is MemoEdit)
            {
                // Address and comment memos get 48 pixels of height so several lines show.
                editor.Height = 48;
            }
            table.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Top | AnchorStyles.Left, Margin = new Padding(3, 6, 3, 3) });
            table.Controls.Add(editor);
        }

        private void ContactEditorXPOBased_Load(object sender, EventArgs e)
        {
            // With the caller's Uow, this contact's changes are committed by the caller's commit.
            this.uow = this.EditingStandAlone || this.Uow == null ? new UnitOfWork(XpoDefault.DataLayer) : this.Uow;
            FillLookups(this.contactTypeBox, CommonData.ContactTypes);
            FillLookups(this.coachTypeBox, CommonData.CoachTypes);
            // The parent is fetched into the chosen unit of work before its contacts are searched.
            Contactable parent = this.GetParent();
            if (this.EditOid >= 0)
            {
                this.editingContact = this.uow.GetObjectByKey<Contact>(this.EditOid);
            }
            else if (this.EditGuid != Guid.Empty && parent != null)
            {
                foreach (Contact contact in parent.Contacts)
                {
                    if (contact.TemporaryID == this.EditGuid)
                    {
                        this.editingContact = contact;
                    }
                }
            }
            // For example "Contact: <name> (<parent>)", or "New Contact" when nothing was found.
            this.Text = this.editingContact == null ? "New Contact" : "Contact: " + this.editingContact.Name;
            if (parent != null)
            {
                this.Text += " (" + parent.Name + ")";
            }
            this.PopulateFields(this.editingContact);
        }

        private static void FillLookups(ComboBox box, XPBaseCollection items)
        {
            // "(None)" is index 0, so the lookup items start at index 1.
            box.Items.Add("(None)");
            foreach (XPObject item in items)
            {
                box.Items.Add(item);
            }
        }

        private static void SelectLookup(ComboBox box, int oid)
        {
            // Falls back to "(None)" when no item has the Oid, so -1 selects none.
            box.SelectedIndex = 0;
            for (int i = 1; i < box.Items.Count; i++)
            {
                if (((XPObject)box.Items[i]).Oid == oid)
                {
                    box.SelectedIndex = i;
                }
            }
        }

        private static int GetLookup(ComboBox box)
        {
            // "(None)" is a string, so the cast gives null and -1 is stored, which SelectLookup
            // reads back as "(None)".
            XPObject item = box.SelectedItem as XPObject;
            return item == null ? -1 : item.Oid;
        }

        /// <summary>The parent as an object of this editor's unit of work.</summary>
        private Contactable GetParent()
        {
            // The first of league, team and player that is set becomes the parent.
            Contactable parent = (Contactable)this.ParentLeague ?? (Contactable)this.ParentTeam ?? this.ParentPlayer;
            // Returned as is when null, already in this unit of work, or unsaved with a negative
            // Oid that cannot be loaded by key. Otherwise the same record is loaded from this unit
            // of work, so the contact is linked within one session.
            if (parent == null || parent.Session == this.uow || parent.Oid < 0)
            {
                return parent;
            }
            return (Contactable)this.uow.GetObjectByKey(parent.GetType(), parent.Oid);
        }

        private void PopulateFields(Contact contact)
        {
            // A new contact starts with both lookups and the mailing address at "(None)", and the
            // text boxes stay empty.
            if (contact == null)
            {
                SelectLookup(this.contactTypeBox, -1);
                SelectLookup(this.coachTypeBox, -1);
                this.mailingAddressBox.SelectedIndex = 0;
                return;
            }
            this.nameBox.Text = contact.Name;
            this.preferredNameBox.Text = contact.PreferredName;
            SelectLookup(this.contactTypeBox, contact.ContactType);
            SelectLookup(this.coachTypeBox, contact.CoachType);
            this.relationshipBox.Text = contact.RelationshipToPlayer;
            this.homePhoneBox.Text = contact.HomePhone;
            this.homePhone2Box.Text = contact.HomePhone2;
            this.workPhoneBox.Text = contact.WorkPhone;
            this.workPhone2Box.Text = contact.WorkPhone2;
            this.mobilePhoneBox.Text = contact.MobilePhone;
            this.mobilePhone2Box.Text = contact.MobilePhone2;
            this.emailAddress1Box.Text = contact.EmailAddress1;
            this.emailAddress2Box.Text = contact.EmailAddress2;
            this.homeAddressBox.Text = contact.HomeAddress;
            this.workAddressBox.Text = contact.WorkAddress;
            this.otherAddressBox.Text = contact.OtherAddress;
            // MailingAddress -1 to 2 maps to list index 0 to 3.
            this.mailingAddressBox.SelectedIndex = contact.MailingAddress + 1;
            this.sharedBox.Checked = contact.Shared;
            this.commentsBox.Text = contact.Comments;
        }

        /// <summary>
        /// Writes the boxes into the contact (a new one is made and linked to the parent first), then
        /// commits when editing stand-alone.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            Contactable parent = this.GetParent();
            if (this.editingContact == null)
            {
                this.editingContact = new Contact(this.uow);
                // The fresh TemporaryID lets a later editor find this contact by EditGuid before
                // it has been saved.
                this.editingContact.TemporaryID = Guid.NewGuid();
                if (parent != null)
                {
                    // Linked to the parent in the same unit of work, so the next commit of that
                    // unit of work writes both together.
                    parent.Contacts.Add(this.editingContact);
                }
            }
            Contact contact = this.editingContact;
            // Every text value is trimmed before it is stored.
            contact.Name = this.nameBox.Text.Trim();
            contact.PreferredName = this.preferredNameBox.Text.Trim();
            contact.ContactType = GetLookup(this.contactTypeBox);
            contact.CoachType = GetLookup(this.coachTypeBox);
            contact.RelationshipToPlayer = this.relationshipBox.Text.Trim();
            contact.HomePhone = this.homePhoneBox.Text.Trim();
            contact.HomePhone2 = this.homePhone2Box.Text.Trim();
            contact.WorkPhone = this.workPhoneBox.Text.Trim();
            contact.WorkPhone2 = this.workPhone2Box.Text.Trim();
            contact.MobilePhone = this.mobilePhoneBox.Text.Trim();
            contact.MobilePhone2 = this.mobilePhone2Box.Text.Trim();
            contact.EmailAddress1 = this.emailAddress1Box.Text.Trim();
            contact.EmailAddress2 = this.emailAddress2Box.Text.Trim();
            contact.HomeAddress = this.homeAddressBox.Text.Trim();
            contact.WorkAddress = this.workAddressBox.Text.Trim();
            contact.OtherAddress = this.otherAddressBox.Text.Trim();
            // Turns the list index back into MailingAddress; for example, "Work Address" at index
            // 2 becomes 1.
            contact.MailingAddress = this.mailingAddressBox.SelectedIndex - 1;
            contact.Shared = this.sharedBox.Checked;
            contact.Comments = this.commentsBox.Text.Trim();
            // Only the editor's own unit of work is committed here; with the caller's Uow, the
            // changes wait for the caller to commit.
            if (this.uow != this.Uow)
            {
                this.uow.CommitChanges();
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
