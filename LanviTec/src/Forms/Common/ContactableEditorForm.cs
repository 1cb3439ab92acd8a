/*
 * Base form for editors of a Contactable object; subclasses fill in CreateOrLoad, PopulateFields,
 * LoadSeason and CreateContactController. On Load, InitiateEditing opens a fresh UnitOfWork and
 * loads or creates the object. It then fills season visibility and the season selector and
 * attaches a ParentContactController that shares the unit of work; SaveObject syncs visibilities
 * and commits. The Loading flag keeps MarkChanged from counting programmatic fills, and Changed
 * together with the controller's ParentChanged decides whether closing asks to save. Save and New
 * commits, then starts over with EditOid -1 and another UnitOfWork.
 */
namespace LanviTec.Forms.Common
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    using DevExpress.Xpo;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraEditors;

    using StatChampDataLayer.DataCache;
    using StatChampDataLayer.StatChampDataObjects;

    using LanviTec.Data.Common;

    /// <summary>
    /// What the league and player editors share, in the manner of the team editor: one UnitOfWork per
    /// editing session (EditOid -1 creates), a ribbon with Save, Save && Close, Save && New, Print and
    /// Close, a contacts group through ParentContactController, a season selector for the per-season
    /// data, season visibility through SeasonVisibilityController, and the question to save changes
    /// when closing.
    /// </summary>
    public abstract class ContactableEditorForm : RibbonForm
    {
        /// <summary>
        /// Two-column layout filled by AddRow and AddHeading; rows appear in the order they are
        /// added.
        /// </summary>
        protected readonly TableLayoutPanel Body = new TableLayoutPanel();
        protected readonly ComboBox SeasonBox = new ComboBox();
        protected readonly CheckEdit VisibleDuringAllSeasonsBox = new CheckEdit();
        protected readonly CheckedListBoxControl SeasonsCheckBox = new CheckedListBoxControl();
        /// <summary>
        /// The new-contact menu is filled here; the edit and delete menus are handed to the contact
        /// controller in RefreshContactButtons.
        /// </summary>
        private readonly PopupMenu newContactPopupMenu = new PopupMenu();
        private readonly PopupMenu editContactPopupMenu = new PopupMenu();
        private readonly PopupMenu deleteContactPopupMenu = new PopupMenu();
        private readonly BarButtonItem editContactButton = new BarButtonItem();
        private readonly BarButtonItem deleteContactButton = new BarButtonItem();
        private readonly SeasonVisibilityController visibilitiesController = new SeasonVisibilityController();
        /// <summary>
        /// Created per editing session in InitiateEditing, so it is null until the form has loaded;
        /// the closing check tests for that.
        /// </summary>
        private ParentContactController contactController;
        /// <summary>
        /// Lower-case noun used in the title, captions and messages. Its first letter is
        /// capitalized where needed, so it must not be empty.
        /// </summary>
        private readonly string kind;

        protected ContactableEditorForm(string kind)
        {
            this.kind = kind;
            this.EditOid = -1;
            // For a kind of "league" this gives "League Editor".
            this.Text = char.ToUpper(kind[0]) + kind.Substring(1) + " Editor";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(760, 720);
            this.ShowInTaskbar = false;
            this.Ribbon = new RibbonControl();
            RibbonPage page = new RibbonPage { Text = "Home" };
            RibbonPageGroup actions = new RibbonPageGroup { Text = char.ToUpper(kind[0]) + kind.Substring(1) };
            RibbonPageGroup contacts = new RibbonPageGroup { Text = "Contacts" };
            actions.ItemLinks.Add(NewButton("Save", Keys.Control | Keys.S, (s, e) => this.SaveObject()));
            // Closes only when SaveObject succeeds, so a refused or failed save leaves the form
            // open with its edits.
            actions.ItemLinks.Add(NewButton("Save && Close", Keys.Control | Keys.Shift | Keys.S, (s, e) => { if (this.SaveObject()) { this.Close(); } }));
            actions.ItemLinks.Add(NewButton("Save && New", Keys.Control | Keys.N, (s, e) => this.SaveAndNew()));
            // The true argument starts a new visual group before Print, and again before Close.
            actions.ItemLinks.Add(NewButton("Print", Keys.Control | Keys.P, (s, e) => this.PrintObject()), true);
            actions.ItemLinks.Add(NewButton("Close", Keys.Control | Keys.Q, (s, e) => this.Close()), true);
            this.newContactPopupMenu.ItemLinks.Add(NewButton("Create a New Contact", Keys.None, (s, e) => this.NewContact()));
            this.newContactPopupMenu.ItemLinks.Add(NewButton("Add an Existing Contact", Keys.None, (s, e) => this.AddExistingContact()));
            // Opens its menu at the mouse position rather than acting directly; the edit and
            // delete buttons below do the same with their own menus.
            contacts.ItemLinks.Add(NewButton("New Contact", Keys.None, (s, e) => this.newContactPopupMenu.ShowPopup(Cursor.Position)));
            this.editContactButton.Caption = "Edit Contact";
            this.editContactButton.ItemClick += (s, e) => this.editContactPopupMenu.ShowPopup(Cursor.Position);
            this.deleteContactButton.Caption = "Delete Contact";
            this.deleteContactButton.ItemClick += (s, e) => this.deleteContactPopupMenu.ShowPopup(Cursor.Position);
            contacts.ItemLinks.Add(this.editContactButton);
            contacts.ItemLinks.Add(this.deleteContactButton);
            page.Groups.AddRange(new RibbonPageGroup[] { actions, contacts });
            this.Ribbon.Pages.AddRange(new RibbonPage[] { page });

            this.Body.Dock = DockStyle.Fill;
            this.Body.ColumnCount = 2;
            this.Body.AutoScroll = true;
            this.Body.Padding = new Padding(8);
            // Captions get a fixed 150-pixel column, and editors take the rest of the width.
            this.Body.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150));
            this.Body.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            this.SeasonBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.SeasonBox.DisplayMember = "Name";
            // Changing the season reloads only the per-season data, through LoadSeasonData, which
            // does not mark the form changed.
            this.SeasonBox.SelectedIndexChanged += (s, e) => this.LoadSeasonData();
            this.VisibleDuringAllSeasonsBox.Text = "Visible during all seasons";
            this.VisibleDuringAllSeasonsBox.CheckedChanged += (s, e) =>
            {
                // When the object is visible during all seasons, the per-season list is disabled;
                // the toggle still counts as an edit unless it happens during loading.
                this.SeasonsCheckBox.Enabled = !this.VisibleDuringAllSeasonsBox.Checked;
                this.MarkChanged();
            };
            this.SeasonsCheckBox.CheckOnClick = true;
            this.SeasonsCheckBox.ItemCheck += (s, e) => this.MarkChanged();
            this.SeasonsCheckBox.Height = 70;
            this.Controls.Add(this.Body);
            this.Controls.Add(this.Ribbon);
            // Editing starts on Load, so EditOid must be set before the form is shown.
            this.Load += (s, e) => this.InitiateEditing();
            this.FormClosing += new FormClosingEventHandler(this.Editor_FormClosing);
        }

        /// <summary>The Oid of the object to edit; -1 creates a new one.</summary>
        public int EditOid { get; set; }

        /// <summary>
        /// The session of the current editing run; each InitiateEditing replaces it, so objects
        /// from an earlier run are not part of it.
        /// </summary>
        protected UnitOfWork Uow { get; private set; }

        /// <summary>
        /// True while the form fills itself; MarkChanged ignores changes during that time.
        /// </summary>
        protected bool Loading { get; private set; }

        protected bool Changed { get; set; }

        /// <summary>
        /// The object being edited, held in Uow; SaveObject reads its Name and Oid.
        /// </summary>
        protected abstract Contactable EditingObject { get; }

        protected abstract XPCollection SeasonVisibilities { get; }

        /// <summary>The season whose divisions, fees and the like are shown, or -1.</summary>
        protected int SelectedSeason
        {
            get
            {
                Season season = this.SeasonBox.SelectedItem as Season;
                // -1 when no season is selected, for example when no seasons exist.
                return season == null ? -1 : season.Oid;
            }
        }

        protected static BarButtonItem NewButton(string caption, Keys keys, ItemClickEventHandler click)
        {
            BarButtonItem button = new BarButtonItem { Caption = caption };
            if (keys != Keys.None)
            {
                // Buttons passed Keys.None get no shortcut.
                button.ItemShortcut = new BarShortcut(keys);
            }
            button.ItemClick += click;
            return button;
        }

        /// <summary>Adds a captioned row to the body.</summary>
        protected Control AddRow(string caption, Control editor)
        {
            editor.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            // Label first, then editor: the panel places controls in order across its two columns,
            // so each call fills one row.
            this.Body.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Top | AnchorStyles.Left, Margin = new Padding(3, 6, 3, 3) });
            this.Body.Controls.Add(editor);
            return editor;
        }

        /// <summary>Adds a heading across the body.</summary>
        protected void AddHeading(string text)
        {
            Label heading = new Label { Text = text, AutoSize = true, Font = new Font(this.Font, FontStyle.Bold), Margin = new Padding(3, 12, 3, 3) };
            this.Body.Controls.Add(heading);
            // Spanning both columns puts the heading alone on its row.
            this.Body.SetColumnSpan(heading, 2);
        }

        /// <summary>Adds the season selector and the season visibility boxes.</summary>
        protected void AddSeasonRows()
        {
            // An empty caption keeps the check box in the editor column.
            this.AddRow("", this.VisibleDuringAllSeasonsBox);
            this.AddRow("Visible in seasons", this.SeasonsCheckBox);
            this.AddHeading("Per-season details");
            this.AddRow("Season", this.SeasonBox);
        }

        protected void MarkChanged()
        {
            if (!this.Loading)
            {
                this.Changed = true;
            }
        }

        /// <summary>Loads the object (or creates it) and fills the form.</summary>
        private void InitiateEditing()
        {
            // Loading stays true until the end, so the fills below, including the SelectedIndex
            // change and LoadSeason, do not set Changed.
            this.Loading = true;
            this.Uow = new UnitOfWork(XpoDefault.DataLayer);
            // The subclass must create or fetch EditingObject in this Uow, since the commit in
            // SaveObject covers only this session.
            this.CreateOrLoad(this.Uow, this.EditOid);
            this.Ribbon.ApplicationCaption = (this.EditOid >= 0 ? "Editing " : "Creating ") + this.kind;
            this.SeasonsCheckBox.DataSource = CommonData.Seasons;
            this.SeasonsCheckBox.DisplayMember = "Name";
            this.SeasonsCheckBox.ValueMember = "Oid";
            this.VisibleDuringAllSeasonsBox.Checked = true;
            // Starts from visible in all seasons with no season ticked; a new object keeps these
            // defaults.
            this.visibilitiesController.DeselectAllVisibilities(this.SeasonsCheckBox);
            if (this.EditOid >= 0)
            {
                // A new object starts visible during all seasons, as in the team editor.
                this.visibilitiesController.ToggleVisibilities(this.SeasonVisibilities, this.SeasonsCheckBox, this.VisibleDuringAllSeasonsBox);
            }
            this.SeasonBox.Items.Clear();
            foreach (Season season in new XPCollection<Season>(this.Uow))
            {
                this.SeasonBox.Items.Add(season);
            }
            this.PopulateFields();
            Season current = this.Uow.GetObjectByKey<Season>(Properties.Settings.Default.CurrentSeason);
            // Selects the settings' CurrentSeason if found, else the first season, else none; with
            // no seasons the index stays -1.
            this.SeasonBox.SelectedIndex = current != null ? this.SeasonBox.Items.IndexOf(current) : this.SeasonBox.Items.Count > 0 ? 0 : -1;
            // Setting SelectedIndex runs LoadSeasonData only when the index changes. This call
            // makes sure the season data loads anyway, for example when the index stays at -1.
            this.LoadSeasonData();
            // The controller gets the same Uow as the object, so it works in the session that
            // SaveObject commits.
            this.contactController = this.CreateContactController(this.Uow);
            this.contactController.ContactsChanged += new ParentContactController.ContactsChangedEventHandler(this.RefreshContactButtons);
            this.RefreshContactButtons();
            // Cleared last, after every fill, so a freshly loaded form counts as unchanged.
            this.Changed = false;
            this.Loading = false;
        }

        private void LoadSeasonData()
        {
            // The previous value is restored rather than set to false. A call during
            // InitiateEditing leaves loading on, while a user's season change turns it back off.
            bool wasLoading = this.Loading;
            this.Loading = true;
            this.LoadSeason(this.SelectedSeason);
            this.Loading = wasLoading;
        }

        protected abstract void CreateOrLoad(UnitOfWork uow, int oid);

        protected abstract void PopulateFields();

        /// <summary>Shows the per-season data of a season (-1: none); may create the season's records.</summary>
        protected abstract void LoadSeason(int seasonOid);

        protected abstract ParentContactController CreateContactController(UnitOfWork uow);

        public abstract void PrintObject();

        /// <summary>Called after a successful commit.</summary>
        protected virtual void AfterSave()
        {
        }

        private void RefreshContactButtons()
        {
            // Hands both menus and both buttons to the controller; called after each contact
            // action and whenever the controller raises ContactsChanged.
            this.contactController.RefreshContactButtons(this.editContactPopupMenu, this.deleteContactPopupMenu, this.editContactButton, this.deleteContactButton);
        }

        private void NewContact()
        {
            this.contactController.NewContact(false, this.Uow);
            this.RefreshContactButtons();
        }

        private void AddExistingContact()
        {
            this.contactController.NewSharedContact(this.Uow);
            this.RefreshContactButtons();
        }

        /// <summary>Validates, writes the season visibilities and commits. A blank name is refused.</summary>
        public bool SaveObject()
        {
            // Null, empty and whitespace-only names are all refused before anything is written.
            if (string.IsNullOrEmpty((this.EditingObject.Name ?? "").Trim()))
            {
                XtraMessageBox.Show("You must enter a name for the " + this.kind + ".", char.ToUpper(this.kind[0]) + this.kind.Substring(1) + " Name is Blank", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            try
            {
                // Visibility records are synced into the Uow first, so they go out in the same
                // commit as the object.
                this.visibilitiesController.SyncVisibilities(this.SeasonVisibilities, this.SeasonsCheckBox, this.VisibleDuringAllSeasonsBox, this.Uow);
                this.Uow.CommitChanges();
            }
            catch (Exception ex)
            {
                // A failed commit is logged and shown, and Changed stays set, so closing still
                // offers to save.
                ErrorProcessor.LogExceptionEvent(ex);
                XtraMessageBox.Show(ex.Message, "The " + this.kind + " was not saved", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            this.Changed = false;
            this.contactController.ParentChanged = false;
            // A created object now has its Oid, so later saves and the caption treat it as being
            // edited.
            this.EditOid = this.EditingObject.Oid;
            this.Ribbon.ApplicationCaption = "Editing " + this.kind;
            this.AfterSave();
            return true;
        }

        /// <summary>Saves, then starts a new object in a fresh session.</summary>
        public void SaveAndNew()
        {
            if (this.SaveObject())
            {
                // InitiateEditing opens another unit of work for the new object; the saved one is
                // no longer used by the form.
                this.EditOid = -1;
                this.InitiateEditing();
            }
        }

        private void Editor_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Asks only when the object or its contacts changed; before the controller exists,
            // only Changed counts.
            if (this.Changed || (this.contactController != null && this.contactController.ParentChanged))
            {
                DialogResult userChoice = XtraMessageBox.Show("Do you want to save the changes you made to this " + this.kind + "?", "Save Changes?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (userChoice == DialogResult.Yes)
                {
                    // Yes saves and keeps the form open if the save fails; No closes without
                    // saving; Cancel keeps the form open.
                    e.Cancel = !this.SaveObject();
                }
                else if (userChoice == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }
    }
}
