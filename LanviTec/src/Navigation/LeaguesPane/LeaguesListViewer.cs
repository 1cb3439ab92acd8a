/*
 * Shows leagues in a master-detail grid whose rows expand into their contacts, and routes
 * double-clicks and right-click menus to edit, add, print and delete actions. LoadLeagues rebuilds
 * the data in a fresh Session each time, and every action that changes data reloads afterwards.
 * Edits go out through the EditLeague and EditContact delegates, while new leagues and contacts
 * open their editor dialogs directly. currentlySelectedView records the grid view last clicked or
 * selected, and that decides which popup appears and whether a contact can be opened.
 */
namespace LanviTec.Navigation.LeaguesPane
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    using DevExpress.Utils;
    using DevExpress.Xpo;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;

    using StatChampDataLayer.DataCache;
    using StatChampDataLayer.StatChampDataObjects;

    using LanviTec.Forms.Contacts;
    using LanviTec.Forms.Leagues;

    /// <summary>
    /// The leagues pane: the leagues of the current season (or of all seasons), each row expanding
    /// into its contacts. Double-clicking a league or a contact raises EditLeague or EditContact,
    /// which the main window handles; the popup adds, opens, prints and deletes.
    /// </summary>
    public class LeaguesListViewer : UserControl
    {
        private readonly GridControl leaguesGridControl = new GridControl();
        private readonly GridView leaguesGrid = new GridView();
        private readonly GridView xpContactsGrid = new GridView();
        private readonly CheckEdit showAllLeaguesBox = new CheckEdit();
        private readonly Label itemCountLabel = new Label();
        private readonly PopupMenu leagueGridPopup = new PopupMenu();
        private readonly PopupMenu contactGridPopup = new PopupMenu();
        /// <summary>
        /// Replaced on every LoadLeagues; the objects fetched for editing, printing and deleting
        /// come from this session, so they match the rows currently listed.
        /// </summary>
        private Session leaguesSession;
        /// <summary>
        /// Set by selection, mouse-up, double-click and menu events; it is null only until the
        /// first load or interaction.
        /// </summary>
        private GridView currentlySelectedView;

        /// <summary>
        /// Raised with the Oid of the league to edit.
        /// </summary>
        internal delegate void EditLeagueEvent(int leagueID);

        /// <summary>
        /// Raised with the contact's Oid and the Oid of the league it belongs to.
        /// </summary>
        internal delegate void EditContactEvent(int contactID, int leagueID);

        internal EditLeagueEvent EditLeague;

        internal EditContactEvent EditContact;

        public LeaguesListViewer()
        {
            this.leaguesGrid.Columns.AddRange(new GridColumn[]
            {
                NewColumn("Name", "Name", 0),
                NewColumn("LeagueTypeName", "League Type", 1),
                NewColumn("CurrentDivisionCount", "Divisions", 2),
                NewColumn("CurrentTeamCount", "Teams", 3),
                NewColumn("CurrentPlayerCount", "Players", 4),
            });
            this.leaguesGrid.OptionsBehavior.Editable = false;
            // The expand button appears only where the default detail, the contacts list, has
            // rows.
            this.leaguesGrid.OptionsDetail.SmartDetailExpandButtonMode = DetailExpandButtonMode.CheckDefaultDetail;
            this.leaguesGrid.OptionsSelection.MultiSelect = true;
            this.xpContactsGrid.Columns.AddRange(new GridColumn[]
            {
                NewColumn("ContactTypeName", "Contact Type", 0),
                NewColumn("Name", "Name", 1),
                NewColumn("HomePhone", "Home Phone", 2),
                NewColumn("EmailAddress1", "Email", 3),
            });
            this.xpContactsGrid.OptionsBehavior.Editable = false;
            this.xpContactsGrid.OptionsSelection.MultiSelect = true;
            // Contact rows are shown by views that the grid creates from xpContactsGrid as a
            // template, which is why sender is compared with leaguesGrid rather than with
            // xpContactsGrid throughout.
            this.leaguesGridControl.LevelTree.Nodes.Add(new GridLevelNode { LevelTemplate = this.xpContactsGrid, RelationName = "Contacts" });
            this.leaguesGridControl.MainView = this.leaguesGrid;
            this.leaguesGridControl.Dock = DockStyle.Fill;
            foreach (GridView view in new GridView[] { this.leaguesGrid, this.xpContactsGrid })
            {
                view.SelectionChanged += (s, e) => this.SetSelectedGrid(s);
                view.MouseUp += (s, e) => this.SetSelectedGrid(s);
                view.DoubleClick += new EventHandler(this.grid_DoubleClick);
                view.ShowGridMenu += new GridMenuEventHandler(this.grid_ShowGridMenu);
            }
            this.leagueGridPopup.ItemLinks.Add(NewItem("Add New League", (s, e) => this.CreateNewLeague()));
            this.leagueGridPopup.ItemLinks.Add(NewItem("Add New Contact", (s, e) => this.AddContact()));
            this.leagueGridPopup.ItemLinks.Add(NewItem("Open League", (s, e) => this.EditSelectedLeague()));
            // The true argument begins a new group, putting a separator above the print and delete
            // items.
            this.leagueGridPopup.ItemLinks.Add(NewItem("Print Selected League(s)", (s, e) => this.PrintSelectedLeague()), true);
            this.leagueGridPopup.ItemLinks.Add(NewItem("Delete Selected League(s)", (s, e) => this.DeleteSelectedLeague()), true);
            this.contactGridPopup.ItemLinks.Add(NewItem("Add New Contact", (s, e) => this.AddContact()));
            this.contactGridPopup.ItemLinks.Add(NewItem("Open Contact", (s, e) => this.EditSelectedContact()));
            this.showAllLeaguesBox.Text = "Show leagues of all seasons";
            this.showAllLeaguesBox.Dock = DockStyle.Top;
            this.showAllLeaguesBox.CheckedChanged += (s, e) => this.LoadLeagues();
            this.itemCountLabel.Dock = DockStyle.Bottom;
            this.itemCountLabel.Height = 24;
            // WinForms docks controls in reverse order of addition, so the top box and bottom
            // label claim their edges first and the grid, added first, fills the space left.
            this.Controls.Add(this.leaguesGridControl);
            this.Controls.Add(this.showAllLeaguesBox);
            this.Controls.Add(this.itemCountLabel);
        }

        private static GridColumn NewColumn(string fieldName, string caption, int visibleIndex)
        {
            return new GridColumn { FieldName = fieldName, Caption = caption, VisibleIndex = visibleIndex };
        }

        private static BarButtonItem NewItem(string caption, ItemClickEventHandler click)
        {
            BarButtonItem item = new BarButtonItem { Caption = caption };
            item.ItemClick += click;
            return item;
        }

        /// <summary>
        /// Lists the leagues of the current season, or of all seasons when the box is ticked, in a
        /// new session so edits saved elsewhere show.
        /// </summary>
        public void LoadLeagues()
        {
            this.leaguesSession = new Session(XpoDefault.DataLayer);
            // The source is cleared first so the grid lets go of the old collection before the one
            // from the new session is bound.
            this.leaguesGridControl.DataSource = null;
            this.leaguesGridControl.DataSource = this.showAllLeaguesBox.Checked
                ? CommonData.GetLeagues(this.leaguesSession)
                : CommonData.GetLeagues(this.leaguesSession, Properties.Settings.Default.CurrentSeason);
            // Any previous contact views belong to the old binding, so the selection falls back to
            // the master grid.
            this.currentlySelectedView = this.leaguesGrid;
            this.itemCountLabel.Text = this.leaguesGrid.DataRowCount + " Leagues Listed";
        }

        private void SetSelectedGrid(object view)
        {
            this.currentlySelectedView = (GridView)view;
        }

        private bool IsContactGridSelected
        {
            // Any view other than the master counts as a contact view, including the detail views
            // the grid creates.
            get { return this.currentlySelectedView != null && this.currentlySelectedView != this.leaguesGrid; }
        }

        /// <summary>The Oids of the selected leagues.</summary>
        private List<int> GetSelectedLeagueIDs()
        {
            List<int> ids = new List<int>();
            // Only rows selected in the master grid count; IsDataRow drops group rows, which have
            // no Oid.
            foreach (int rowHandle in this.leaguesGrid.GetSelectedRows())
            {
                if (this.leaguesGrid.IsDataRow(rowHandle))
                {
                    ids.Add((int)this.leaguesGrid.GetRowCellValue(rowHandle, "Oid"));
                }
            }
            return ids;
        }

        private int GetFocusedLeagueOid()
        {
            object oid = this.leaguesGrid.GetFocusedRowCellValue("Oid");
            // -1 means no league row is focused; callers test for a value of at least zero.
            return oid == null ? -1 : (int)oid;
        }

        private void grid_DoubleClick(object sender, EventArgs e)
        {
            GridView view = (GridView)sender;
            this.SetSelectedGrid(view);
            GridHitInfo hitInfo = view.CalcHitInfo(((DXMouseEventArgs)e).Location);
            // Only clicks on a row count, so a double-click on a column header opens nothing.
            if (hitInfo.InRow && !hitInfo.InColumnPanel)
            {
                // Opened after the grid has finished with the click.
                this.BeginInvoke(new MethodInvoker(view == this.leaguesGrid ? (MethodInvoker)this.EditSelectedLeague : this.EditSelectedContact));
            }
        }

        private void grid_ShowGridMenu(object sender, GridMenuEventArgs e)
        {
            this.SetSelectedGrid(sender);
            if (e.HitInfo.InRowCell)
            {
                // For clicks on row cells the grid's own menu is suppressed and this control's
                // popup is shown; elsewhere the grid's menu is left alone.
                e.Allow = false;
                (this.IsContactGridSelected ? this.contactGridPopup : this.leagueGridPopup).ShowPopup(Cursor.Position);
            }
        }

        internal void EditSelectedLeague()
        {
            int leagueOid = this.GetFocusedLeagueOid();
            // Nothing happens when no league is focused or nobody has subscribed; the list is
            // reloaded after the handler returns so its changes show.
            if (leagueOid >= 0 && this.EditLeague != null)
            {
                this.EditLeague(leagueOid);
                this.LoadLeagues();
            }
        }

        internal void EditSelectedContact()
        {
            object contactOid = this.IsContactGridSelected ? this.currentlySelectedView.GetFocusedRowCellValue("Oid") : null;
            if (contactOid != null && this.EditContact != null)
            {
                // The league Oid comes from the master grid's focused row and may be -1 when no
                // league row is focused.
                this.EditContact((int)contactOid, this.GetFocusedLeagueOid());
                this.LoadLeagues();
            }
        }

        internal void CreateNewLeague()
        {
            new LeagueEditorXPOBased().ShowDialog();
            // The list is reloaded whatever the dialog result.
            this.LoadLeagues();
        }

        private void AddContact()
        {
            if (this.GetFocusedLeagueOid() >= 0)
            {
                ContactEditorXPOBased contactEditor = new ContactEditorXPOBased();
                contactEditor.EditingStandAlone = true;
                // The parent league is fetched from the current session by the focused row's Oid.
                contactEditor.ParentLeague = this.leaguesSession.GetObjectByKey<League>(this.GetFocusedLeagueOid());
                contactEditor.ShowDialog();
                this.LoadLeagues();
            }
        }

        /// <summary>
        /// Asks, then deletes the selected leagues (their divisions, fee structures and visibilities
        /// go with them).
        /// </summary>
        public void DeleteSelectedLeague()
        {
            List<int> ids = this.GetSelectedLeagueIDs();
            if (ids.Count == 0)
            {
                return;
            }
            string question = ids.Count == 1
                ? "Are you sure you want to delete the league, " + this.leaguesGrid.GetRowCellValue(this.leaguesGrid.GetSelectedRows()[0], "Name") + "?"
                : "Are you sure you want to delete the " + ids.Count + " selected leagues?";
            if (XtraMessageBox.Show(question, "Delete League?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                foreach (int id in ids)
                {
                    this.leaguesSession.Delete(this.leaguesSession.GetObjectByKey<League>(id));
                }
                this.LoadLeagues();
            }
        }

        /// <summary>Previews the selected leagues.</summary>
        public void PrintSelectedLeague()
        {
            List<League> leagues = new List<League>();
            foreach (int id in this.GetSelectedLeagueIDs())
            {
                leagues.Add(this.leaguesSession.GetObjectByKey<League>(id));
            }
            if (leagues.Count > 0)
            {
                // The List<League> satisfies the IList cast in LeagueReport.CurrentLeague.
                new LeagueReport { DataSource = leagues }.ShowPreview();
            }
        }
    }
}
