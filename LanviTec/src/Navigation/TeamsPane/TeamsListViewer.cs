/*
 * Shows teams in a master grid whose rows expand into a detail grid of that team's contacts. It
 * keeps a preview strip, two pop-up menus and the main form's command links in step with whichever
 * grid view the user last touched. The grids' selection, key, mouse, double-click and menu
 * handlers go through SetSelectedGrid, which records that view in CurrentlySelectedView and then
 * recomputes the preview and the link states. All selection helpers (counts, Oids, ID lists)
 * branch on that recorded view. RefreshTeams binds the grid to a collection in a new Session,
 * while edits, deletes, prints and emails look up objects by Oid through XpoDefault.Session;
 * editing itself is handed to the EditTeam and EditContact delegates.
 */
namespace LanviTec.Navigation.TeamsPane
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Drawing;
    using System.Diagnostics;
    using System.Windows.Forms;

    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.Xpo;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;

    using StatChampDataLayer;
    using StatChampDataLayer.StatChampDataObjects;
    using StatChampDataLayer.StatChampDataObjects.ContactChildren;
    using StatChampDataLayer.StatChampDataObjects.TeamChildren;
    using LanviTec.Data.Common;
    using LanviTec.Navigation.Common;
    using LanviTec.Navigation.SchedulingPane;
    using LanviTec.Reporting.Contacts.StandardReport;
    using LanviTec.Reporting.Teams.LineupReport;
    using LanviTec.Reporting.Teams.RosterReport;
    using LanviTec.Reporting.Teams.StandardReport;

    public partial class TeamsListViewer : System.Windows.Forms.UserControl
    {
        #region Interfaces

        /// <summary>
        /// Copied from the checkbox whenever it changes; RefreshTeams reads showAllTeamsBox.Checked
        /// directly rather than this field.
        /// </summary>
        private bool showAllTeams;

        /// <summary>
        /// Signature of the EditTeam callback; EditSelectedTeam invokes it with the selected team's
        /// Oid.
        /// </summary>
        internal delegate void EditTeamEvent(int teamID);

        /// <summary>
        /// Signature of the EditContact callback; EditSelectedContact passes the selected contact's
        /// Oid and then the Oid of the focused team row.
        /// </summary>
        internal delegate void EditContactEvent(int contactID, int teamID);

        #endregion

        #region Constructors

        public TeamsListViewer()
        {
            this.InitializeComponent();

            // At this point no view has been recorded, so GetSelectedTeamCount returns 0 and the
            // preview falls into the no-teams branch, showing the listed-team count of the still
            // unbound grid.
            if (!this.DesignMode)
            {
                this.RefreshPreviewPanel();
            }
        }

        #endregion

        #region Event Handling

        /// <summary>
        /// Removes the expand button from the first visible cell of any team row whose master row
        /// has no detail rows, so teams without contacts show no expand button.
        /// </summary>
        private void teamsGrid_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            GridView g = sender as GridView;
            if (e.Column.VisibleIndex == 0 && g.IsMasterRowEmpty(e.RowHandle))
            {
                ((e.Cell) as GridCellInfo).CellButtonRect = Rectangle.Empty;
            }
        }

        /// <summary>
        /// Records the team view, then shows teamsGridPopup in place of the grid's own menu, but
        /// only for right-clicks on a data cell; the built-in menu still appears for headers and
        /// other areas.
        /// </summary>
        private void teamsGrid_ShowGridMenu(object sender, GridMenuEventArgs e)
        {
            this.SetSelectedGrid(sender);

            if (e.HitInfo.InRowCell)
            {
                // cancel drawing of the built-in context menu
                e.Allow = false;

                teamsGridPopup.ShowPopup(System.Windows.Forms.Cursor.Position);
            }
        }

        /// <summary>
        /// Switching between the current season and all seasons needs a full reload, because
        /// RefreshTeams picks the query from the checkbox.
        /// </summary>
        private void showAllTeamsBox_CheckedChanged(object sender, System.EventArgs e)
        {
            this.showAllTeams = this.showAllTeamsBox.Checked;
            this.LoadTeams();
        }

        private void clearGroupingButton_Click(object sender, System.EventArgs e)
        {
            this.teamsGrid.ClearGrouping();
        }

        /// <summary>
        /// The cast assumes the grid raises DoubleClick with DXMouseEventArgs; the hit test keeps a
        /// double-click on a column header from opening a team.
        /// </summary>
        private void teamsGrid_DoubleClick(object sender, EventArgs e)
        {
            DXMouseEventArgs ex = (DXMouseEventArgs)e;

            this.SetSelectedGrid(sender);

            // Get the information about where the user clicked.
            GridHitInfo info = this.teamsGrid.CalcHitInfo(ex.Location);

            // Determine if a row (excluding the indicator column) was clicked.
            if (info.InRow && !info.InColumnPanel)
            {
                this.EditSelectedTeam();
            }
        }

        /// <summary>
        /// The roster submenus list the rosters of one selected team, so they are rebuilt on every
        /// selection change.
        /// </summary>
        private void teamsGrid_SelectionChanged(
            object sender,
            SelectionChangedEventArgs e)
        {
            this.SetSelectedGrid(sender);
            this.LoadRosterContextMenus();
        }

        private void teamsGrid_KeyUp(object sender, KeyEventArgs e)
        {
            this.SetSelectedGrid(sender);
        }

        private void teamsGrid_MouseUp(object sender, MouseEventArgs e)
        {
            bool performSelectedSet = true;

            // A right-click on the row detail indicator (the expand area) leaves the recorded view
            // and preview as they were; every other mouse-up records this view.
            if (e.Button == MouseButtons.Right)
            {
                GridHitInfo info = this.teamsGrid.CalcHitInfo(e.Location);
                if (info.HitTest == GridHitTest.RowDetailIndicator)
                {
                    performSelectedSet = false;
                }
            }

            if (performSelectedSet)
            {
                this.SetSelectedGrid(sender);
            }
        }

        private void editTeamDetailsPreviewLink_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            this.EditSelectedTeam();
        }

        /// <summary>
        /// Tag holds the roster Oid that LoadRosterContextMenus stored; the unboxing cast needs
        /// that Tag to be an int.
        /// </summary>
        private void OpenRosterClicked(object sender, ItemClickEventArgs e)
        {
            int selectedRosterID = (int)e.Item.Tag;

            OpenRosterForEditing(selectedRosterID);
        }

        private void PrintTeamLineupClicked(object sender, ItemClickEventArgs e)
        {
            int selectedRosterID = (int)e.Item.Tag;

            this.PrintLineup(selectedRosterID);
        }

        private void PrintTeamRosterClicked(object sender, ItemClickEventArgs e)
        {
            int selectedRosterID = (int)e.Item.Tag;

            this.PrintRoster(selectedRosterID);
        }

        /// <summary>
        /// Filtering changes DataRowCount, which the "Teams Listed" text in the preview shows, so
        /// the preview is recomputed.
        /// </summary>
        private void teamsGrid_ColumnFilterChanged(object sender, EventArgs e)
        {
            this.RefreshPreviewPanel();
        }

        /// <summary>
        /// Same pattern as the team grid: the view is recorded first, and then contactsGridPopup
        /// replaces the built-in menu only for right-clicks on a data cell.
        /// </summary>
        private void xpContactsGrid_ShowGridMenu(object sender, GridMenuEventArgs e)
        {
            this.SetSelectedGrid(sender);

            if (e.HitInfo.InRowCell)
            {
                // cancel drawing of the built-in context menu
                e.Allow = false;

                this.contactsGridPopup.ShowPopup(System.Windows.Forms.Cursor.Position);
            }
        }

        private void xpContactsGrid_DoubleClick(object sender, EventArgs e)
        {
            // Queues the real handling with BeginInvoke, so it runs after the grid has finished
            // with the current double-click message; sender and e are passed along unchanged.
            this.BeginInvoke(new EventHandler(this.xpContactsGrid_DoubleClickAsynchronous), new object[] { sender, e });
        }

        private void xpContactsGrid_DoubleClickAsynchronous(object sender, EventArgs e)
        {
            DXMouseEventArgs ex = (DXMouseEventArgs)e;

            this.SetSelectedGrid(sender);
            // The sender is the contact detail view for the row that was clicked, so the hit test
            // uses that view and not teamsGrid.
            GridView g = (GridView)sender;

            // Get the information about where the user clicked.
            GridHitInfo info = g.CalcHitInfo(ex.Location);

            // Determine if a row (excluding the indicator column) was clicked.
            if (info.InRow && !info.InColumnPanel)
            {
                // After the contact editor returns, the teams are rebound so the detail rows show
                // the edited values.
                ex.Handled = true;
                this.EditSelectedContact();
                this.RefreshTeams();
            }
        }

        private void xpContactsGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.SetSelectedGrid(sender);
        }

        private void xpContactsGrid_KeyUp(object sender, KeyEventArgs e)
        {
            this.SetSelectedGrid(sender);
        }

        private void xpContactsGrid_MouseUp(object sender, MouseEventArgs e)
        {
            this.SetSelectedGrid(sender);
        }

        /// <summary>
        /// Opens the default mail client with a mailto: link for the clicked address;
        /// Convert.ToString turns a null value into an empty string, so null and empty cells are
        /// both ignored.
        /// </summary>
        private void emailContactColumnEditLink_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            if (!string.IsNullOrEmpty(Convert.ToString(e.EditValue)))
            {
                Process.Start("mailto:" + e.EditValue.ToString());
            }
        }

        private void addTeamPopupItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.CreateNewTeam();
        }

        private void addContactPopupItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // EditOid -1 is the same value CreateNewTeam passes for a new record; ParentTeam is
            // looked up from the focused or selected team so the new contact can be attached to
            // it.
            Forms.Contacts.ContactEditorXPOBased f = new Forms.Contacts.ContactEditorXPOBased();
            f.EditOid = -1;
            f.EditingStandAlone = true;
            f.ParentTeam = (Team)XpoDefault.Session.GetObjectByKey(typeof(Team), this.GetSelectedTeamOid());
            f.ShowDialog();
            // Rebinds after the modal dialog closes, so a contact added there appears under its
            // team.
            this.RefreshTeams();
        }

        private void openTeamPopupItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.EditSelectedTeam();
        }

        private void printTeamPopupItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.PrintSelectedTeam();
        }

        private void deleteTeamPopupItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.DeleteSelectedTeam();
        }

        private void openContactPopupItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.EditSelectedContact();
        }

        private void printContactPopupItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.PrintSelectedContact();
        }

        private void deleteContactPopupItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // With no contact rows selected, nothing is asked or deleted, but the teams are
                // still rebound below.
                if (this.GetSelectedContactCount() > 0)
                {
                    string confirmationText = "";
                    Contact contactToDelete = null;

                    // Fills both the prompt and, for a single selection, the Contact whose name
                    // appears in it.
                    this.GetDeleteContactWarningText(ref confirmationText, ref contactToDelete);

                    if (XtraMessageBox.Show(confirmationText, "Delete Contact(s)?", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                        == DialogResult.Yes)
                    {
                        this.Cursor = Cursors.AppStarting;
                        this.PerformDeleteOfSelectedContacts(contactToDelete);
                        // Reloads while keeping expanded group and master rows, so the user stays
                        // at the same place in the grid.
                        this.LoadTeamsPersistantExpansion();      // Refresh the grid
                    }
                }

                this.RefreshTeams();
            }
            catch (Exception ex)
            {
                ErrorProcessor.LogExceptionEvent(ex);
            }
            finally
            {
                // Runs even when a step above throws, so the AppStarting cursor set before the
                // delete never stays on.
                this.Cursor = Cursors.Default;
            }
        }

        private void emailSelectedContactPopupItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.EmailSelectedContacts(this.GetSelectedContactIDs());
        }

        /// <summary>
        /// Builds one mailto: list from the trimmed EmailAddress1 of each selected contact that can
        /// be found. For contacts A, B and C where B has a blank address, the result is "A's
        /// address, B skipped, C's address" joined as "addrA, addrC". If no address is collected, a
        /// message explains why nothing opened; any exception is logged.
        /// </summary>
        private void EmailSelectedContacts(Collection<int> contactsToEmail)
        {
            try
            {
                string emailText = "";

                foreach (int contactID in contactsToEmail)
                {
                    Contact contactToEmail = (Contact)XpoDefault.Session.GetObjectByKey(typeof(Contact), contactID);

                    if (contactToEmail != null && !string.IsNullOrEmpty(contactToEmail.EmailAddress1.Trim()))
                    {
                        // The separator goes in only before the second and later addresses, so the
                        // list never starts with ", ".
                        if (!string.IsNullOrEmpty(emailText))
                        {
                            emailText += ", ";
                        }

                        emailText += contactToEmail.EmailAddress1.Trim();
                    }
                }

                if (!string.IsNullOrEmpty(emailText))
                {
                    Process.Start("mailto:" + emailText);
                }
                else
                {
                    XtraMessageBox.Show(
                        "None of the selected contacts have a primary email address. To email contacts from the list, they must have a primary email address defined.",
                        "Selected Contact(s) Cannot be Emailed",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                ErrorProcessor.LogExceptionEvent(ex);
            }
        }

        private void PrintLineup_ItemClicked(object sender, ItemClickEventArgs e)
        {
        }

        private void PrintRoster_ItemClicked(object sender, ItemClickEventArgs e)
        {
        }

        private void EditRoster_ItemClicked(object sender, ItemClickEventArgs e)
        {
        }

        private void GetDeleteContactWarningText(
            ref string messageText,
            ref Contact contactToDelete)
        {
            // One selected contact gets a prompt that names it; two or more get a generic prompt;
            // with none, both ref values stay as they were passed.
            if (GetSelectedContactCount() == 1)
            {
                // Get the contacts' name
                contactToDelete = (Contact)XpoDefault.Session.GetObjectByKey(typeof(Contact), this.GetSelectedContactIDs()[0]);

                messageText = "Are you sure you want to delete the contact, " +
                    contactToDelete.Name +
                    "?";
            }
            else
            {
                if (GetSelectedContactCount() > 1)
                {
                    messageText = "Are you sure you want to delete the selected contacts?";
                }
            }
        }

        /// <summary>
        /// Removes each selected contact from the team's Contacts collection and then saves the
        /// team once. Nothing happens when no team Oid is available (-1) or when the team can't be
        /// found. The contactToDelete argument is overwritten on each pass of the loop.
        /// </summary>
        private void PerformDeleteOfSelectedContacts(Contact contactToDelete)
        {
            if (GetSelectedTeamOid() >= 0)
            {
                Team currentTeam = (Team)XpoDefault.Session.GetObjectByKey(typeof(Team), GetSelectedTeamOid());

                if (currentTeam != null)
                {
                    foreach (int contactOid in this.GetSelectedContactIDs())
                    {
                        contactToDelete = (Contact)XpoDefault.Session.GetObjectByKey(typeof(Contact), contactOid);

                        currentTeam.Contacts.Remove(contactToDelete);
                    }

                    currentTeam.Save();
                }
            }
        }

        #endregion

        #region UI Functions

        /// <summary>
        /// Until this is called, EnableDisableLinks skips all main form link updates.
        /// </summary>
        internal void SetParentForm(MainForm mf)
        {
            this.parentMainForm = mf;
        }

        internal void SetSelectedGrid(object grid)
        {
            // Grid events on an expanded detail fire with that row's own detail view as sender,
            // not with the xpContactsGrid template. That is why the rest of the class tests "not
            // teamsGrid" rather than comparing against xpContactsGrid.
            this.CurrentlySelectedView = (GridView)grid;

            this.RefreshPreviewPanel();
            this.EnableDisableLinks();
        }

        /// <summary>
        /// Opens the team editor for a new record and reselects the new team when one was added.
        /// The DataSource cast assumes RefreshTeams has already bound an XPCollection&lt;Team&gt;.
        /// </summary>
        internal void CreateNewTeam()
        {
            // Create a new team using the new editor
            Forms.Teams.TeamEditorXPOBased f = new Forms.Teams.TeamEditorXPOBased();
            XPCollection<Team> teams = (XPCollection<Team>)this.teamsGrid.DataSource;
            // The count before the dialog is compared with the count after the rebind. For
            // example, 12 before and 13 after means a team was saved, and only then does the
            // reselect run.
            int currentTeamCount = teams.Count;

            f.EditOid = -1;
            f.ShowDialog();

            this.RefreshTeams();

            teams = (XPCollection<Team>)this.teamsGrid.DataSource;
            if (teams.Count > currentTeamCount)
            {
                this.ReselectLastTeam(LanviTec.Properties.Settings.Default.LastEditedTeamOid);
            }
        }

        /// <summary>
        /// Refreshes both views. When a team is selected, its master row is collapsed and expanded
        /// again so that its detail view is rebuilt from the refreshed data.
        /// </summary>
        private void RefreshAllGrids()
        {
            // Refresh both grids in one fell swoop - much quicker than looping through.
            this.teamsGrid.RefreshData();
            this.xpContactsGrid.RefreshData();

            // If a team is selected after the grids are refreshed - we must collapse it and re-expand it to refresh its details.
            if (this.GetSelectedTeamCount() > 0)
            {
                this.teamsGrid.CollapseMasterRow(this.teamsGrid.GetSelectedRows()[0]);
                this.teamsGrid.ExpandMasterRow(this.teamsGrid.GetSelectedRows()[0]);
            }
        }

        /// <summary>
        /// Each call builds a new Session on the default data layer and a new collection in it.
        /// With the checkbox ticked it loads teams from all seasons; otherwise only teams of the
        /// CurrentSeason setting.
        /// </summary>
        internal void RefreshTeams()
        {
            // Bind the data
            this.teamsSession = new Session(XpoDefault.DataLayer);

            if (this.showAllTeamsBox.Checked)
            {
                this.teamsXPCollection = StatChampDataLayer.DataCache.CommonData.GetTeams(this.teamsSession);
            }
            else
            {
                this.teamsXPCollection = StatChampDataLayer.DataCache.CommonData.GetTeams(this.teamsSession, LanviTec.Properties.Settings.Default.CurrentSeason);
            }

            this.teamsGridControl.DataSource = this.teamsXPCollection;

            // Refresh the grid
            this.teamsGrid.RefreshData();

            // The email-by-type submenu is rebuilt each time the teams are rebound.
            this.LoadEmailContactsMenuItems();
        }

        internal void LoadTeams()
        {
            // RefreshTeams does the rebinding and menu rebuild; this adds the preview refresh on
            // top, which RefreshTeams leaves out.
            this.RefreshTeams();
            this.LoadEmailContactsMenuItems();

            // Load the Preview
            this.RefreshPreviewPanel();
        }

        /// <summary>
        /// Disables all six main form team links first, then enables them when any team row is
        /// selected. Edit needs exactly one team, and the captions follow the count: 1 gives
        /// "Delete Team"/"Print Team", and 3 give "Delete Teams"/"Print Teams" with Edit disabled.
        /// </summary>
        private void EnableDisableTeamRelatedLinks()
        {
            // Default states for these subsections
            this.parentMainForm.editSelectedTeamLink.Enabled = false;
            this.parentMainForm.printSelectedTeamLink.Enabled = false;
            this.parentMainForm.deleteSelectedTeamLink.Enabled = false;
            this.parentMainForm.printTeamScheduleLink.Enabled = false;
            this.parentMainForm.printSelectedTeamLineup.Enabled = false;
            this.parentMainForm.printSelectedTeamRosterLink.Enabled = false;

            if (this.TeamsAreSelected())
            {
                if (this.GetSelectedTeamCount() == 1)
                {
                    this.parentMainForm.editSelectedTeamLink.Enabled = true;
                    this.parentMainForm.deleteSelectedTeamLink.Caption = "Delete Team";
                    this.parentMainForm.printSelectedTeamLink.Caption = "Print Team";
                }
                else if (this.GetSelectedTeamCount() > 1)
                {
                    this.parentMainForm.editSelectedTeamLink.Enabled = false;

                    this.parentMainForm.deleteSelectedTeamLink.Caption = "Delete Teams";
                    this.parentMainForm.printSelectedTeamLink.Caption = "Print Teams";
                }

                this.parentMainForm.printSelectedTeamLink.Enabled = true;
                this.parentMainForm.deleteSelectedTeamLink.Enabled = true;
                this.parentMainForm.printTeamScheduleLink.Enabled = true;
                this.parentMainForm.printSelectedTeamLineup.Enabled = true;
                this.parentMainForm.printSelectedTeamRosterLink.Enabled = true;
            }
        }

        /// <summary>
        /// The print link is disabled first and enabled for one or more selected contact rows, with
        /// a singular or plural caption to match.
        /// </summary>
        private void EnableDisableContactRelatedLinks()
        {
            // Set defauts for the contacts sections of the frame
            this.parentMainForm.printSelectedTeamContactLink.Enabled = false;

            if (this.ContactsAreSelected())
            {
                if (this.GetSelectedContactCount() == 1)
                {
                    this.parentMainForm.printSelectedTeamContactLink.Caption = "Print Selected Contact";
                }
                else if (this.GetSelectedContactCount() > 1)
                {
                    this.parentMainForm.printSelectedTeamContactLink.Caption = "Print Selected Contacts";
                }

                this.parentMainForm.printSelectedTeamContactLink.Enabled = true;
            }
        }

        private void EnableDisableLinks()
        {
            try
            {
                // Nothing is updated before SetParentForm has run; exceptions from the link
                // updates are logged and not passed on.
                if (this.parentMainForm != null)
                {
                    this.EnableDisableTeamRelatedLinks();
                    this.EnableDisableContactRelatedLinks();
                }
            }
            catch (System.Exception ex)
            {
                ErrorProcessor.LogExceptionEvent(ex);
            }
        }

        /// <summary>
        /// Does nothing unless EditTeam is assigned. With a team selected, it calls the delegate
        /// with that team's Oid. In every case it then rebinds and restores the expanded rows, and
        /// it reselects the last edited team only when the delegate was called.
        /// </summary>
        internal void EditSelectedTeam()
        {
            if (this.EditTeam != null)
            {
                this.Cursor = Cursors.AppStarting;
                bool teamEdited = false;
                if (this.GetSelectedTeamOid() >= 0)
                {
                    teamEdited = true;
                    this.EditTeam(GetSelectedTeamOid());
                }

                this.RefreshTeams();
                this.LoadTeamsPersistantExpansion();

                if (teamEdited)
                {
                    this.ReselectLastTeam(LanviTec.Properties.Settings.Default.LastEditedTeamOid);
                }

                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Walks the bound collection in list order and compares each team's Oid with the
        /// LastEditedTeamOid setting. The list index is turned into a row handle with GetRowHandle,
        /// so the right row is found even when the view is sorted or grouped. The loop stops at the
        /// first match; if there is none, the selection is left alone.
        /// </summary>
        private void ReselectLastTeam(int lastSelectedRowHandle)
        {
            // Get a reference to the datasource
            XPCollection<Team> teams = (XPCollection<Team>)this.teamsGrid.DataSource;

            // Loop through the collection to find the last edited team
            for (int i = 0; i < teams.Count; i++)
            {
                if (teams[i].Oid == LanviTec.Properties.Settings.Default.LastEditedTeamOid)
                {
                    // Clear the current selection
                    this.teamsGrid.ClearSelection();

                    // Select the grid row at the equivalent index
                    this.teamsGrid.FocusedRowHandle = this.teamsGrid.GetRowHandle(i);
                    this.teamsGrid.SelectRow(this.teamsGrid.FocusedRowHandle);

                    break;
                }
            }
        }

        private void GetDeletionWarningText(
            Collection<int> selectedTeams,
            ref string messageText)
        {
            // The team's name is read from the Name cell of the first selected row; several teams
            // get a generic prompt.
            if (selectedTeams.Count == 1)
            {
                // Get the teams' name
                string teamName = Convert.ToString(this.teamsGrid.GetRowCellValue(this.teamsGrid.GetSelectedRows()[0], "Name"));

                messageText = "Are you sure you want to delete the team, " +
                    teamName +
                    "?";
            }
            else
            {
                if (selectedTeams.Count > 1)
                {
                    messageText = "Are you sure you want to delete the selected teams?";
                }
            }
        }

        /// <summary>
        /// Deletes each team through the default session by its Oid, in list order, with the busy
        /// cursor shown meanwhile.
        /// </summary>
        private void DeleteTeamsByID(
            Collection<int> selectedTeams)
        {
            this.Cursor = Cursors.AppStarting;

            for (int i = 0; i < selectedTeams.Count; i++)
            {
                XpoDefault.Session.Delete(XpoDefault.Session.GetObjectByKey(typeof(Team), selectedTeams[i]));
            }

            this.Cursor = Cursors.Default;
        }

        internal void DeleteSelectedTeam()
        {
            Collection<int> selectedTeams = this.GetSelectedTeamIDs();
            if (selectedTeams != null)
            {
                string confirmationText = "";

                this.GetDeletionWarningText(selectedTeams, ref confirmationText);

                // Teams are deleted only on Yes, and LoadTeams then rebinds the grid and refreshes
                // the preview.
                if (XtraMessageBox.Show(confirmationText, "Delete Teams?", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                    == DialogResult.Yes)
                {
                    this.DeleteTeamsByID(selectedTeams);
                    this.LoadTeams();
                }
            }
        }

        /// <summary>
        /// Prints the standard team report for all selected teams, and does nothing when no team
        /// rows are selected.
        /// </summary>
        internal void PrintSelectedTeam()
        {
            if (GetSelectedTeamCount() > 0)
            {
                this.Cursor = Cursors.AppStarting;

                XPCollection objects = new XPCollection(typeof(Team));

                // With loading disabled, the collection holds only the teams added below instead
                // of loading every Team from the database.
                objects.LoadingEnabled = false;

                StandardTeamReportData reportManager = new StandardTeamReportData();

                foreach (int teamOid in this.GetSelectedTeamIDs())
                {
                    objects.Add((Team)XpoDefault.Session.GetObjectByKey(typeof(Team), teamOid));
                }

                reportManager.CreateReport(objects);
            }

            this.Cursor = Cursors.Default;
        }

        internal void PrintSelectedSchedule()
        {
            if (GetSelectedTeamCount() > 0)
            {
                this.Cursor = Cursors.AppStarting;

                SchedulePrintingController controller = new SchedulePrintingController();

                // The team is looked up in the grid's own teamsSession. Its SchedulingID and name,
                // together with the CurrentSeason setting, pick the schedule to print.
                Team parentTeam = teamsSession.GetObjectByKey<Team>(GetSelectedTeamOid());

                if (parentTeam != null)
                {
                    controller.PrintSchedule(
                        LanviTec.Properties.Settings.Default.CurrentSeason,
                        parentTeam.SchedulingID,
                        parentTeam.Name,
                        SchedulerTask.TaskParentTypes.Team);
                }
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Records which master rows and group rows are expanded, reloads, and then expands the
        /// same handles again. Restoring by handle assumes the rows keep their positions across the
        /// reload. Group rows are expanded first so that their data rows exist before the master
        /// rows are expanded. A null list from either helper skips that step.
        /// </summary>
        internal void LoadTeamsPersistantExpansion()
        {
            Collection<int> expandedRows = this.GetAllExpandedRows(this.teamsGrid);

            Collection<int> expandedGroupRows = this.GetAllExpandedGroupRows(this.teamsGrid);

            this.LoadTeams();

            if (expandedGroupRows != null)
            {
                foreach (int groupRowtoExpand in expandedGroupRows)
                {
                    this.teamsGrid.ExpandGroupRow(groupRowtoExpand);
                }
            }

            if (expandedRows != null)
            {
                foreach (int rowtoExpand in expandedRows)
                {
                    this.teamsGrid.ExpandMasterRow(rowtoExpand);
                }
            }
        }

        /// <summary>
        /// Rebuilds the three roster submenus. For exactly one selected team that can be found,
        /// each of its rosters gets one item per submenu, captioned with the roster's season name
        /// and tagged with the roster Oid. For example, a team with 2 rosters gets 6 new items.
        /// With zero or several teams selected, the submenus stay empty.
        /// </summary>
        private void LoadRosterContextMenus()
        {
            // Clear the context menus
            this.editSelectedTeamRosterMenu.ItemLinks.Clear();
            this.printSelectedTeamRosterMenu.ItemLinks.Clear();
            this.printSelectedTeamLineupMenu.ItemLinks.Clear();

            if (this.GetSelectedTeamCount() == 1 && this.GetSelectedTeam(this.GetSelectedTeamOid()) != null)
            {
                BarButtonItem bbi;

                foreach (TeamRoster r in this.GetSelectedTeam(this.GetSelectedTeamOid()).Rosters)
                {
                    bbi = new BarButtonItem();
                    bbi.Caption = r.SeasonName;
                    bbi.Tag = r.Oid;
                    bbi.ItemClick+=new ItemClickEventHandler(OpenRosterClicked);
                    editSelectedTeamRosterMenu.ItemLinks.Add(bbi);

                    bbi = new BarButtonItem();
                    bbi.Caption = r.SeasonName;
                    bbi.Tag = r.Oid;
                    bbi.ItemClick+=new ItemClickEventHandler(PrintTeamRosterClicked);
                    printSelectedTeamRosterMenu.ItemLinks.Add(bbi);

                    bbi = new BarButtonItem();
                    bbi.Caption = r.SeasonName;
                    bbi.Tag = r.Oid;
                    bbi.ItemClick+=new ItemClickEventHandler(PrintTeamLineupClicked);
                    printSelectedTeamLineupMenu.ItemLinks.Add(bbi);
                }
            }
        }

        private void OpenRosterForEditing(int rosterOid)
        {
            // The editor works inside its own UnitOfWork. Closing with OK commits its open
            // transaction, and any other result rolls it back; both the unit of work and the form
            // are disposed on exit.
            using (UnitOfWork uow = new UnitOfWork(XpoDefault.DataLayer))
            {
                using (Forms.Teams.RosterEditorXPOBased r = new Forms.Teams.RosterEditorXPOBased())
                {
                    r.uow = uow;
                    r.EditOid = rosterOid;
                    r.TeamOid = this.GetSelectedTeamOid();
                    // A TeamOid of -1 means no team is selected, so the editor is never shown.
                    if (r.TeamOid >= 0)
                    {
                        r.EditMode = Forms.Teams.LineupEditorXPOBased.EditModes.StandAloneTeamEditor;
                        DialogResult dr = r.ShowDialog();
                        if (dr == DialogResult.OK)
                        {
                            if (uow.InTransaction)
                            {
                                uow.CommitChanges();
                            }
                        }
                        else
                        {
                            if (uow.InTransaction)
                            {
                                uow.RollbackTransaction();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Prints the roster of the first roster whose SeasonOid matches the cached current season;
        /// a team with no such roster prints nothing.
        /// </summary>
        public void PrintCurrentSeasonRoster()
        {
            if (GetSelectedTeamOid() > 0)
            {
                Team team = teamsSession.GetObjectByKey<Team>(GetSelectedTeamOid());

                foreach (TeamRoster r in team.Rosters)
                {
                    if (r.SeasonOid == StatChampDataLayer.DataCache.CommonData.CurrentSeason)
                    {
                        PrintRoster(r.Oid);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same lookup as PrintCurrentSeasonRoster, but sends the matching roster to the lineup
        /// report.
        /// </summary>
        public void PrintCurrentSeasonLineup()
        {
            if (GetSelectedTeamOid() > 0)
            {
                Team team = teamsSession.GetObjectByKey<Team>(GetSelectedTeamOid());

                foreach (TeamRoster r in team.Rosters)
                {
                    if (r.SeasonOid == StatChampDataLayer.DataCache.CommonData.CurrentSeason)
                    {
                        PrintLineup(r.Oid);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Loads the roster by Oid from the default session and hands its RosterMembers to the
        /// roster report; a negative Oid prints nothing.
        /// </summary>
        private void PrintRoster(int rosterOid)
        {
            this.Cursor = Cursors.AppStarting;

            if (rosterOid >= 0)
            {
                RosterReportData reportManager = new RosterReportData();

                reportManager.CreateReport(XpoDefault.Session.GetObjectByKey<TeamRoster>(rosterOid).RosterMembers);
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Same as PrintRoster, but uses the lineup report layout for the same RosterMembers.
        /// </summary>
        private void PrintLineup(int rosterOid)
        {
            this.Cursor = Cursors.AppStarting;

            if (rosterOid >= 0)
            {
                LineupReportData reportManager = new LineupReportData();

                reportManager.CreateReport(XpoDefault.Session.GetObjectByKey<TeamRoster>(rosterOid).RosterMembers);
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Needs EditContact to be assigned, a contact detail view to be recorded with rows
        /// selected, and a valid contact Oid. The team Oid comes from the focused team row, which
        /// owns the expanded detail.
        /// </summary>
        internal void EditSelectedContact()
        {
            if (this.EditContact != null)
            {
                this.Cursor = Cursors.AppStarting;

                if ((this.IsContactGridSelected
                    && this.CurrentlySelectedView.SelectedRowsCount > 0)
                    && GetSelectedContactOid() >= 0)
                {
                    int teamOid = (int)this.teamsGrid.GetFocusedRowCellValue("Oid");

                    // After the callback returns, the grid is rebound, its expansion is restored
                    // and the owning team is selected again.
                    this.EditContact(GetSelectedContactOid(), teamOid);
                    this.RefreshTeams();
                    this.LoadTeamsPersistantExpansion();
                    this.ReselectLastTeam(teamOid);
                }

                this.Cursor = Cursors.Default;
            }
        }

        private void EmailAllContactTypeClicked(object sender, ItemClickEventArgs e)
        {
            // Tag holds the ContactType Oid that LoadEmailContactsMenuItems stored; the type check
            // skips items with any other Tag.
            if (e.Item.Tag is int)
            {
                int contactType = (int)e.Item.Tag;
                string emailRecipients = this.GetContactEmailsByContactType(contactType);

                if (!string.IsNullOrEmpty(emailRecipients))
                {
                    Process.Start("mailto:" + emailRecipients);
                }
                else
                {
                    XtraMessageBox.Show(
                        "This team either has no contacts of the type you selected or none of the contacts matching the selected type have a primary email address defined.",
                        "Selected Contact(s) Cannot be Emailed",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Prints the standard contact report for the selected contacts, leaving out any Oid that
        /// no longer resolves to a Contact.
        /// </summary>
        internal void PrintSelectedContact()
        {
            if (GetSelectedContactCount() > 0)
            {
                this.Cursor = Cursors.AppStarting;

                StandardReportData reportManager = new StandardReportData();

                XPCollection objects = new XPCollection(typeof(Contact));

                // The collection is filled only with the contacts added below; it doesn't load
                // from the database, and its change events stay suspended while it is filled.
                objects.LoadingEnabled = false;

                objects.SuspendChangedEvents();

                Contact currentContact;

                foreach (int contactOid in this.GetSelectedContactIDs())
                {
                    currentContact = XpoDefault.Session.GetObjectByKey<Contact>(contactOid);

                    if (currentContact != null)
                    {
                        objects.Add(currentContact);
                    }
                }

                reportManager.CreateReport(objects);

                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Builds one item per cached ContactType on every call, named after the type and tagged
        /// with its Oid; the old links are cleared first so types don't repeat.
        /// </summary>
        private void LoadEmailContactsMenuItems()
        {
            XPCollection<ContactType> teamContactTypes = StatChampDataLayer.DataCache.CommonData.ContactTypes;

            this.emailAllContactsOfTypeMenu.ClearLinks();

            BarButtonItem individualContactTypeMenuItem;

            foreach (ContactType c in teamContactTypes)
            {
                individualContactTypeMenuItem = new BarButtonItem(this.barManager1, c.Name);
                individualContactTypeMenuItem.Tag = c.Oid;
                individualContactTypeMenuItem.ItemClick+=new ItemClickEventHandler(EmailAllContactTypeClicked);
                this.emailAllContactsOfTypeMenu.AddItem(individualContactTypeMenuItem);
            }
        }

        /// <summary>
        /// For example, 3 selected teams give "3 Teams Selected".
        /// </summary>
        private void RefreshPreviewPanelMultipleTeamsSelected()
        {
            this.HidePreviewDetails();

            this.itemCountLabel.Text = this.GetSelectedTeamCount().ToString() + " Teams Selected";
        }

        private void RefreshPreviewPanelNoTeamsSelected()
        {
            this.HidePreviewDetails();

            // DataRowCount counts the rows left after filtering, so a filter showing 7 of 20 teams
            // gives "7 Teams Listed".
            this.itemCountLabel.Text = this.teamsGrid.DataRowCount.ToString() + " Teams Listed";
        }

        /// <summary>
        /// Exactly one selected team shows its name and record; several show the selected count;
        /// none show the listed count. While a contact view is recorded the team count is 0, so the
        /// listed count shows.
        /// </summary>
        internal void RefreshPreviewPanel()
        {
            if (this.GetSelectedTeamCount() == 1)
            {
                Team team = this.GetSelectedTeam(this.GetSelectedTeamIDs()[0]);

                if (team != null)
                {
                    this.ShowPreviewDetails();

                    this.editTeamDetailsPreviewLink.Text = team.Name;

                    // The record is for the CurrentSeason setting and is written as
                    // wins-losses-ties; 5 wins, 2 losses and 1 tie give "(5-2-1)". With no record
                    // for that season, "None" is shown.
                    TeamRecord currentRecord = team.GetRecordBySeasonOid(LanviTec.Properties.Settings.Default.CurrentSeason);
                    if (currentRecord != null)
                    {
                        this.currentRecordText.Text =
                            "(" + currentRecord.Wins.ToString() + "-" +
                            currentRecord.Losses.ToString() + "-" +
                            currentRecord.Ties.ToString() +
                            ")";
                    }
                    else
                    {
                        this.currentRecordText.Text = "None";
                    }
                }
            }
            else
            {
                if (this.GetSelectedTeamCount() > 1)
                {
                    this.RefreshPreviewPanelMultipleTeamsSelected();
                }
                else if (this.GetSelectedTeamCount() == 0)
                {
                    this.RefreshPreviewPanelNoTeamsSelected();
                }
            }
        }

        /// <summary>
        /// Shows only the count label; the team link and the record labels are hidden.
        /// </summary>
        private void HidePreviewDetails()
        {
            if (!this.itemCountLabel.Visible)
            {
                this.itemCountLabel.Visible = true;
            }

            if (this.editTeamDetailsPreviewLink.Visible)
            {
                this.editTeamDetailsPreviewLink.Visible = false;
            }

            if (this.teamRecordLabel.Visible)
            {
                this.teamRecordLabel.Visible = false;
            }

            if (this.currentRecordText.Visible)
            {
                this.currentRecordText.Visible = false;
            }
        }

        /// <summary>
        /// The reverse of HidePreviewDetails: hides the count label and shows the team link and
        /// record labels; each control is changed only when its state differs.
        /// </summary>
        private void ShowPreviewDetails()
        {
            if (this.itemCountLabel.Visible)
            {
                this.itemCountLabel.Visible = false;
            }

            if (!this.editTeamDetailsPreviewLink.Visible)
            {
                this.editTeamDetailsPreviewLink.Visible = true;
            }

            if (!this.teamRecordLabel.Visible)
            {
                this.teamRecordLabel.Visible = true;
            }

            if (!this.currentRecordText.Visible)
            {
                this.currentRecordText.Visible = true;
            }
        }

        /// <summary>
        /// Treats row handles 0 to RowCount-1 as master rows. A row counts as expanded when
        /// GetDetailView returns a view for its first relation. Any exception gives null, which the
        /// caller treats as "nothing to restore".
        /// </summary>
        private Collection<int> GetAllExpandedRows(GridView gridView)
        {
            try
            {
                Collection<int> returnRows = new Collection<int>();

                for (int ind = 0; ind < gridView.RowCount; ind++)
                {
                    if (gridView.GetDetailView(ind, 0) != null)
                    {
                        returnRows.Add(ind);
                    }
                }

                return returnRows;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Group rows have negative handles starting at -1, so the loop walks -1, -2 and so on
        /// until a handle is invalid. With 3 groups it checks -1 to -3 and stops at -4. Exceptions
        /// give null.
        /// </summary>
        private Collection<int> GetAllExpandedGroupRows(GridView gridView)
        {
            try
            {
                Collection<int> returnGroupRows = new Collection<int>();

                int ind = -1;
                while (gridView.IsValidRowHandle(ind))
                {
                    if (gridView.GetRowExpanded(ind))
                    {
                        returnGroupRows.Add(ind);
                    }

                    ind--;
                }

                return returnGroupRows;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Counts only data rows, leaving out group rows, and only when teamsGrid is the recorded
        /// view; otherwise it returns 0.
        /// </summary>
        public int GetSelectedTeamCount()
        {
            int returnCount = 0;

            if (this.CurrentlySelectedView == this.teamsGrid)
            {
                foreach (int row in this.CurrentlySelectedView.GetSelectedRows())
                {
                    if (this.CurrentlySelectedView.IsDataRow(row))
                    {
                        returnCount++;
                    }
                }
            }

            return returnCount;
        }

        /// <summary>
        /// Counts selected data rows in any recorded view other than teamsGrid, which is a contact
        /// detail view.
        /// </summary>
        public int GetSelectedContactCount()
        {
            int returnCount = 0;

            if (this.CurrentlySelectedView != this.teamsGrid)
            {
                foreach (int row in this.CurrentlySelectedView.GetSelectedRows())
                {
                    if (this.CurrentlySelectedView.IsDataRow(row))
                    {
                        returnCount++;
                    }
                }
            }

            return returnCount;
        }

        /// <summary>
        /// While a contact view is recorded, the team is the focused row of teamsGrid, which owns
        /// that detail. Otherwise it is the first selected team row. The result is -1 when neither
        /// applies. The cast expects the Oid cell to hold an int.
        /// </summary>
        public int GetSelectedTeamOid()
        {
            // Get the oid of the currently selected team
            if (this.IsContactGridSelected)
            {
                return (int)this.teamsGrid.GetFocusedRowCellValue("Oid");
            }
            else
            {
                if (this.GetSelectedTeamCount() >= 1)
                {
                    return (int)this.CurrentlySelectedView.GetRowCellValue(this.CurrentlySelectedView.GetSelectedRows()[0], "Oid");
                }
            }

            return -1;
        }

        /// <summary>
        /// Returns the Oid of the first selected row in the contact view, or -1 when the recorded
        /// view is teamsGrid or has no rows selected.
        /// </summary>
        public int GetSelectedContactOid()
        {
            // Get the oid of the currently selected contact
            if (this.GetSelectedContactCount() >= 1 && this.IsContactGridSelected)
            {
                return (int)this.CurrentlySelectedView.GetRowCellValue(this.CurrentlySelectedView.GetSelectedRows()[0], "Oid");
            }

            return -1;
        }

        /// <summary>
        /// Looks the team up in the default session by its Oid, not in the grid's teamsSession.
        /// </summary>
        private Team GetSelectedTeam(int teamOid)
        {
            return (Team)XpoDefault.Session.GetObjectByKey(typeof(Team), teamOid);
        }

        public bool TeamsAreSelected()
        {
            if (this.GetSelectedTeamCount() > 0)
            {
                return true;
            }

            return false;
        }

        public bool ContactsAreSelected()
        {
            if (this.GetSelectedContactCount() > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Never returns null; with no team rows selected the list is empty. Group rows are left
        /// out.
        /// </summary>
        private Collection<int> GetSelectedTeamIDs()
        {
            Collection<int> returnIDs = new Collection<int>();
            if (this.TeamsAreSelected())
            {
                if (this.CurrentlySelectedView != null)
                {
                    foreach (int row in this.CurrentlySelectedView.GetSelectedRows())
                    {
                        if (this.currentlySelectedView.IsDataRow(row))
                        {
                            returnIDs.Add((int)this.CurrentlySelectedView.GetRowCellValue(row, "Oid"));
                        }
                    }
                }
            }

            return returnIDs;
        }

        /// <summary>
        /// Like GetSelectedTeamIDs, but reads Oids from the recorded contact view, and is empty
        /// while teamsGrid is recorded.
        /// </summary>
        private Collection<int> GetSelectedContactIDs()
        {
            Collection<int> returnIDs = new Collection<int>();

            if (this.ContactsAreSelected() && this.IsContactGridSelected)
            {
                foreach (int row in this.CurrentlySelectedView.GetSelectedRows())
                {
                    if (this.currentlySelectedView.IsDataRow(row))
                    {
                        returnIDs.Add((int)this.CurrentlySelectedView.GetRowCellValue(row, "Oid"));
                    }
                }
            }

            return returnIDs;
        }

        /// <summary>
        /// SourceRowHandle is the master row in teamsGrid that owns the recorded detail view, so
        /// its Oid cell gives the parent team; -1 when the recorded view is not a child of
        /// teamsGrid.
        /// </summary>
        private int GetSelectedContactParent()
        {
            int returnOid = -1;

            if (this.CurrentlySelectedView.ParentView == this.teamsGrid)
            {
                returnOid = System.Convert.ToInt32(
                    ((GridView)this.CurrentlySelectedView.ParentView).GetRowCellValue(
                        this.CurrentlySelectedView.SourceRowHandle, "Oid"));
            }

            return returnOid;
        }

        /// <summary>
        /// Collects addresses only while a contact view with a parent team is recorded. It then
        /// joins the trimmed EmailAddress1 of every contact of the given type on that team with ",
        /// ", leaving out blanks, and returns an empty string when nothing matches.
        /// </summary>
        private string GetContactEmailsByContactType(int contactType)
        {
            string returnEmailList = "";

            if (this.GetSelectedContactParent() > 0)
            {
                Team currentTeam = (Team)XpoDefault.Session.GetObjectByKey(typeof(Team), GetSelectedTeamOid());

                foreach (Contact c in currentTeam.Contacts)
                {
                    if (c.ContactType == contactType && !string.IsNullOrEmpty(c.EmailAddress1.Trim()))
                    {
                        if (!string.IsNullOrEmpty(returnEmailList))
                        {
                            returnEmailList += ", ";
                        }

                        returnEmailList += c.EmailAddress1.Trim();
                    }
                }
            }

            return returnEmailList;
        }

        private bool IsShowingAllLeagues()
        {
            return this.showAllTeamsBox.Checked;
        }

        /// <summary>
        /// Takes the distinct player Oids from every roster of the current season, then adds each
        /// player's personal contact address as "Name &lt;address&gt;", separated by commas with no
        /// space. Players without a personal contact or an address are skipped. If nothing is
        /// collected, a message is shown; exceptions are logged.
        /// </summary>
        private void emailAllPlayersButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (this.GetSelectedTeamOid() > 0)
                {
                    Team currentTeam = XpoDefault.Session.GetObjectByKey<Team>(this.GetSelectedTeamOid());

                    string emailText = "";

                    Collection<int> activeRosterPlayerOids = new Collection<int>();

                    foreach (TeamRoster r in currentTeam.Rosters)
                    {
                        if (r.SeasonOid == LanviTec.Properties.Settings.Default.CurrentSeason)
                        {
                            foreach (RosterMember rm in r.RosterMembers)
                            {
                                // A player listed on more than one current-season roster is
                                // emailed only once.
                                if (!activeRosterPlayerOids.Contains(rm.PlayerOid))
                                {
                                    activeRosterPlayerOids.Add(rm.PlayerOid);
                                }
                            }
                        }
                    }

                    if (activeRosterPlayerOids.Count > 0)
                    {
                        Player currentPlayer;

                        foreach (int playerID in activeRosterPlayerOids)
                        {
                            currentPlayer = XpoDefault.Session.GetObjectByKey<Player>(playerID);

                            if (currentPlayer != null && currentPlayer.PersonalContact != null && !string.IsNullOrEmpty(currentPlayer.PersonalContact.EmailAddress1))
                            {
                                if (!string.IsNullOrEmpty(emailText))
                                {
                                    emailText += ",";
                                }

                                emailText += currentPlayer.Name + " <" + currentPlayer.PersonalContact.EmailAddress1.Trim() + ">";
                            }
                        }
                    }

                    if (!string.IsNullOrEmpty(emailText))
                    {
                        Process.Start("mailto:" + emailText);
                    }
                    else
                    {
                        XtraMessageBox.Show("There are either no players on this team's current roster or no players with primary email addresses.", "Cannot Email Players", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorProcessor.LogExceptionEvent(ex);
            }
        }
        #endregion

        #region Misc Objects & Variables

        /// <summary>
        /// Set by the owner; EditSelectedTeam and EditSelectedContact do nothing while their
        /// delegate is null.
        /// </summary>
        internal EditTeamEvent EditTeam;
        internal EditContactEvent EditContact;

        /// <summary>
        /// The main form whose links EnableDisableLinks updates; null until SetParentForm is
        /// called.
        /// </summary>
        private MainForm parentMainForm;

        /// <summary>
        /// The view last passed to SetSelectedGrid: either teamsGrid or one contact detail view. It
        /// is null until the first grid event.
        /// </summary>
        private GridView currentlySelectedView;
        internal DevExpress.XtraEditors.GroupControl parentGroupBox;

        private GridView CurrentlySelectedView
        {
            get
            {
                return this.currentlySelectedView;
            }

            set
            {
                this.currentlySelectedView = null;
                this.currentlySelectedView = value;
            }
        }

        /// <summary>
        /// True for any recorded view other than teamsGrid, and false before a view has been
        /// recorded.
        /// </summary>
        private bool IsContactGridSelected
        {
            get
            {
                try
                {
                    if (this.CurrentlySelectedView != null)
                    {
                        return this.CurrentlySelectedView != this.teamsGrid;
                    }

                    return false;
                }
                catch (System.Exception ex)
                {
                    ErrorProcessor.LogExceptionEvent(ex);
                    return false;
                }
            }
        }

        /// <summary>
        /// Rebuilt on every RefreshTeams call and bound as the grid's data source.
        /// </summary>
        private XPCollection<Team> teamsXPCollection;
        /// <summary>
        /// Replaced on every RefreshTeams call; PrintSelectedSchedule and the current-season print
        /// methods look teams up here, not in XpoDefault.Session.
        /// </summary>
        internal Session teamsSession;

        #endregion
    }
}
