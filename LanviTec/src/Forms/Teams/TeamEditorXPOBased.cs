using System;
using System.Collections.ObjectModel;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using LanviTec.Data.Common;
using LanviTec.Forms.Common;
using LanviTec.Forms.Leagues;
using LanviTec.Navigation.SchedulingPane;
using StatChampDataLayer.DataCache;
using StatChampDataLayer.StatChampDataObjects;
using LanviTec.Properties;
using StatChampDataLayer.StatChampDataObjects.LeagueChildren;
using StatChampDataLayer.StatChampDataObjects.PlayerChildren;
using StatChampDataLayer.StatChampDataObjects.TeamChildren;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using static StatChampDataLayer.StatChampDataObjects.SchedulerTask;
using LanviTec.Reporting.Teams.StandardReport;

namespace LanviTec.Forms.Teams {
    /// <summary>
    /// This is an XPO based 'team editor'.  
    /// 
    /// It basically provides all of the functionality for creating and editing teams, and also handles the
    /// contacts, schedule and membership information that is associated with a team.
    /// </summary>
    public partial class TeamEditorXPOBased : DevExpress.XtraBars.Ribbon.RibbonForm {
        private int editOid = -1;
        private UnitOfWork uow;
        private bool teamChanged = false;
        private bool loading = false;
        private bool loadingMembership = false;
        private bool loadingRecord = false;
        private bool loadingFees = false;
        private Team editingTeam;
        private ParentContactController contactController;
        private SeasonVisibilityController visibilitiesController;
        private TeamRostersController rosterController;
        private Collection<TemporaryFeeStructure> temporaryFees;

        public TeamEditorXPOBased() {
            InitializeComponent();
        }

        /// <summary>
        /// The team changed property is true if the user has done something that requires the team to be saved.
        /// </summary>
         private bool TeamChanged {
            get {
                return teamChanged;
            }
            set {
                // Writes through this property are ignored while loading, so population of the
                // controls cannot mark the team dirty. Some code sets the field directly and
                // bypasses this guard.
                if (!loading) {
                    teamChanged = value;
                }
            }
        }

         /// <summary>
         /// This is the oid of the team that is to be edited.  Set it to -1 for a new team.
         /// </summary>
         public int EditOid {
             get {
                 return editOid;
             }
             set {
                 editOid = value;
             }
         }

         /// <summary>
         /// This is the actual team being edited.
         /// </summary>
         public Team EditingTeam {
             get {
                 return editingTeam;
             }
             set {
                 editingTeam = value;
             }
         }

         private Season CurrentEditorSeason {
             get {
                 // The season combo holds Season objects, so EditValue is cast directly.
                 if (editorSeasonBox.EditValue != null) {
                     return (Season)editorSeasonBox.EditValue;
                 }
                 return null;
             }
         }

         /// <summary>
         /// Called when the team editor is loading.
         /// </summary>
         /// <param name="sender"></param>
         /// <param name="e"></param>
        private void TeamEditorXPOBased_Load(object sender, System.EventArgs e) {
            primaryHelpProvider.HelpNamespace = Application.StartupPath + @"\StatChampForBaseballHelp.chm";
            schedulingViewer1.CreateNewController(TaskParentTypes.Team);
            schedulingViewer1.HideFilterRow();

            LoadCommonControlData();
            InitiateEditing();
            LoadTeamEditorWindowState();
         }

         /// <summary>
         /// Called as the team editor is closing.
         /// </summary>
         /// <param name="sender"></param>
         /// <param name="e"></param>
         private void TeamEditorXPOBased_FormClosing(object sender, FormClosingEventArgs e) {
             // There are two sources of unsaved work: edits flagged on the team (records,
             // memberships and rosters included) and contact changes. The unit of work is not
             // asked: viewing a season adds a record and a fee structure to it.
             if (teamChanged || contactController.ParentChanged) {
                 DialogResult userChoice = DialogResult.None;

                 userChoice = XtraMessageBox.Show("Do you want to save the changes you made to this team?", "Save Changes?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                 if (userChoice == DialogResult.Yes) {                     
                     if (!SaveTeam()) {
                         // A failed save, such as a blank name, keeps the form open instead of
                         // discarding the edits.
                         e.Cancel = true;
                     }
                 } else if (userChoice == DialogResult.Cancel) {
                     e.Cancel = true;
                 }
             }

             // The window state is stored even when closing was cancelled.
             SaveTeamEditorWindowState();
        }

         /// <summary>
         /// This adjusts our title to match the team name after it is edited.
         /// </summary>
         /// <param name="sender"></param>
         /// <param name="e"></param>
        private void nameBox_EditValueChanged(object sender, System.EventArgs e) {
            if (EditingTeam != null) {
                EditingTeam.Name = nameBox.Text;
                this.Ribbon.ApplicationDocumentCaption = EditingTeam.Name;
            }
        }

        /// <summary>
        /// Called when the comments box gets a value.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void commentsBox_EditValueChanged(object sender, System.EventArgs e) {
            if (EditingTeam != null) {
                EditingTeam.Comments = commentsBox.Text.Trim();
            }
        }

        /// <summary>
        /// This is called whenever the team being edited changes.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EditingTeam_Changed(object sender, ObjectChangeEventArgs e) {
            // Changes made while loading do not count as user edits.
            if (loading) {
                return;
            }
            teamChanged = true;
        }

        /// <summary>
        /// Called when a the user changes the season we're editing.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void editorSeasonBox_EditValueChanged(object sender, System.EventArgs e) {
            UpdateSeasonHeadingLabels();
            RefreshSeasonBasedData();
        }

        /// <summary>
        /// Called to update season heading labels.
        /// </summary>
        private void UpdateSeasonHeadingLabels() {
            if (CurrentEditorSeason != null) {
                membershipHeadingLabel.Text = "League && Division for the " + CurrentEditorSeason.Name + " Season";  
                recordHeadingLabel.Text = "Record During the " + CurrentEditorSeason.Name + " Season";  
                feesHeadingLabel.Text = "Fees for the " + CurrentEditorSeason.Name + " Season";  
            }
        }

        /// <summary>
        /// This is called when the associated league has changed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void leaguesBox_EditValueChanged(object sender, System.EventArgs e) {
            RefreshDivisionsBox();
            UpdateSelectedMembership();

            // Fees are pulled from the league only when the user changes the league, not when a
            // season's membership is loaded. Stored fees therefore are not overwritten just by
            // viewing a season.
            if (!loadingMembership) {
                RetrieveLeagueFees();
            }
        }

        /// <summary>
        /// This is called when the associated division has changed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void divisionsBox_EditValueChanged(object sender, System.EventArgs e) {
            UpdateSelectedMembership();
        }

        /// <summary>
        /// Called when the wins box value is changed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void winsBox_EditValueChanged(object sender, System.EventArgs e) {
            UpdateTeamRecords();
        }

        /// <summary>
        /// Called when the losses box value is changed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lossesBox_EditValueChanged(object sender, System.EventArgs e) {
            UpdateTeamRecords();
        }

        /// <summary>
        /// Called when the ties box value is changed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tiesBox_EditValueChanged(object sender, System.EventArgs e) {
            UpdateTeamRecords();
        }

        /// <summary>
        /// Called when the visible during all seasons box is modified.  This is used to control whether the season
        /// visibility table is enabled or disabled.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void visibleDuringAllSeasonsBox_CheckedChanged(object sender, System.EventArgs e) {
            if (!loading) {
                teamChanged = true;
            }

            //Check all of the season boxes if the user checks this box:
            if (visibleDuringAllSeasonsBox.Checked) {
                visibilitiesController.SelectAllSeasons(seasonsCheckBox);
            }
        }

        /// <summary>
        /// Called when the user makes a change to the season checkbox.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void seasonsCheckBox_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e) {
            if (!loading) {
                teamChanged = true;
            }
        }

        /// <summary>
        /// Called when the user does the save and close button.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void saveAndCloseButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (SaveTeam()) {
                this.Close();
            }
        }

        /// <summary>
        /// Called when the user wants to save and create a new team.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void saveAndNewButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (SaveTeam()) {
                // ResetForm runs before the team reference is cleared. InitiateEditing then opens
                // a new unit of work and a new team.
                ResetForm();
                EditOid = -1;
                EditingTeam = null;
                this.InitiateEditing();
            }
        }

        /// <summary>
        /// This gives the user the option of saving their changes to the team or not when they do a 'new team' action.
        /// 
        /// True = cancel the action.
        /// </summary>
        /// <returns></returns>
        private bool CreateNewTeamMidEdit() {
            // Returns true when the caller should abort: the user cancelled, or the save failed.
            if (teamChanged || contactController.ParentChanged) {
                DialogResult userChoice = DialogResult.None;

                userChoice = XtraMessageBox.Show("Do you want to save the changes you made to this team?", "Save Changes?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (userChoice == DialogResult.Yes) {
                    if (!SaveTeam()) {
                        return true;
                    }
                } else if (userChoice == DialogResult.Cancel) {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Called when the user wants to create a new team.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void newLeagueButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (CreateNewTeamMidEdit()) {
                return;
            }
            
            ResetForm();
            EditOid = -1;
            EditingTeam = null;
            this.InitiateEditing();
        }

        /// <summary>
        /// Called when the user wants to close the team editor.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void closeButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Saves the current team.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void saveLeagueButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            SaveTeam();
        }

        /// <summary>
        /// Called when the user wnats to print the standard team report.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void printLeagueButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            this.Cursor = Cursors.AppStarting;
            if (EditingTeam != null) {
                XPCollection teamsToPrint = new XPCollection(EditingTeam.Session, typeof(Team));
                // With loading disabled, the report collection holds only this team and does not
                // query all teams.
                teamsToPrint.LoadingEnabled = false;
                teamsToPrint.SuspendChangedEvents();

                teamsToPrint.Add(EditingTeam);
                StandardTeamReportData report = new StandardTeamReportData();
                report.CreateReport(teamsToPrint);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Creates a new contact for this team.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void newContactDropdownButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            CreateNewContact();
        }

        /// <summary>
        /// Called when the user wants to add an existing contact to this team.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void addExistingContactButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            contactController.NewSharedContact(uow);
            RefreshContactButtons();
        }

        /// <summary>
        /// Called when the user wants to create a new contact.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void createNewContactButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            CreateNewContact();
        }

        /// <summary>
        /// Called when the user wants to create a new event on the calendar.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void createNewEventButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            schedulingViewer1.schedulerControl1.CreateAppointment(false, false);
        }

        /// <summary>
        /// When the user clicks this button they're asking for a print dialog to open to print the schedule.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void printScheduleButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Printing needs both a team and a season; otherwise nothing happens.
            if (editingTeam != null && CurrentEditorSeason != null) {
                SchedulePrintingController spc = new SchedulePrintingController();
                spc.PrintSchedule(this.CurrentEditorSeason.Oid, this.editingTeam.SchedulingID, this.editingTeam.Name, TaskParentTypes.Team);
            }
        }
        
        #region Load/Save Related Methods

        /// <summary>
        /// Saves the position of the team editor window.
        /// </summary>
        private void SaveTeamEditorWindowState() {
            RememberedStates.Default.TeamEditorLocation = this.Location;
            RememberedStates.Default.TeamEditorState = this.WindowState;

            // The size is stored only in the normal state, so a maximized or minimized size never
            // replaces the remembered normal size.
            if (this.WindowState == FormWindowState.Normal) {
                RememberedStates.Default.TeamEditorSize = this.Size;
            }
        }

        /// <summary>
        /// Loads the position of the team editor window.
        /// </summary>
        private void LoadTeamEditorWindowState() {
            this.Location = RememberedStates.Default.TeamEditorLocation;
            this.Size = RememberedStates.Default.TeamEditorSize;
            this.WindowState = RememberedStates.Default.TeamEditorState;
        }
        #endregion
        #region Editing Initialization Methods Go Here

        /// <summary>
        /// Reloads the league membership and record controls for the selected season.
        /// </summary>
        private void RefreshMembershipsAndRecords() {
            // Both guards are set around the reload, so programmatic box changes do not update the
            // membership or the record.
            loadingMembership = true;
            loadingRecord = true;
            RefreshLeaguesBox();
            LoadSelectedMemberships();
            LoadSelectedRecord();
            loadingMembership = false;
            loadingRecord = false;
        }

        private void InitializeContactController() {
            contactController = new ParentContactController(EditingTeam, uow, false);
            contactController.ParentChanged = false;
            contactController.ContactsChanged += new ParentContactController.ContactsChangedEventHandler(RefreshContactButtons);
        }

        private void RefreshLastTeamEditedLabel() {
            lastTeamEditedLabel.Caption = "Last Team Viewed/Edited: " + Properties.Settings.Default.LastTeamEdited;
        }

        private void InitializeVisibilityController() {
            visibilitiesController = new SeasonVisibilityController();
        }

        private void InitializeRosterController() {
            rosterController = new TeamRostersController();
            rosterController.RostersChanged += new TeamRostersController.RostersChangedEventHandler(RefreshRosterButton);
            rosterController.parentUOW = uow;
            rosterController.RostersChanged += delegate { teamChanged = true; };
            rosterController.editingTeam = editingTeam;
            RefreshRosterButton();
        }

        private void InitiateCreateOrEditMode() {
            if (this.EditOid >= 0) {
                InitiateEditMode();
            } else {
                InitiateCreateMode();
            }
        }

        private void InitiateEditing() {
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            // Each editing session gets a fresh unit of work. The team, memberships, records,
            // fees, contacts and rosters are all created in it and committed together by SaveTeam.
            uow = new UnitOfWork(XpoDefault.DataLayer);
            this.TeamChanged = false;
            // loading stays true until the end of this method. Change events raised while the
            // controls are filled are then ignored by TeamChanged, EditingTeam_Changed and the
            // visibility handlers.
            loading = true;
            RefreshLastTeamEditedLabel();            
            InitializeVisibilityController();
            ResetForm();
            // This sets editingTeam, which the scheduler, roster and contact setup below all rely
            // on.
            InitiateCreateOrEditMode();                        
            LoadEditorSeasons();
            schedulingViewer1.ScheduleController.ParentGuid = editingTeam.SchedulingID;
            schedulingViewer1.ScheduleController.RefreshScheduler();
            // The change handler is attached only after the fields are populated. It still runs
            // during RefreshSeasonBasedData, but loading suppresses it there.
            AddTeamChangedEventHandler();
            // This may add a record and a fee structure for the selected season if the team has
            // none yet.
            RefreshSeasonBasedData();
            InitializeSchedulerController();
            InitializeRosterController();
            InitializeContactController();
            RefreshContactButtons();
            loading = false;
        }

        private void SelectDefaultSeason() {
            // A CurrentSeason of zero or more is a season key. Otherwise the first season in the
            // editor list is used, if there is one.
            if (Properties.Settings.Default.CurrentSeason >= 0) {
                // GetObjectByKey returns null for a missing key, which leaves no season selected.
                editorSeasonBox.EditValue = uow.GetObjectByKey<Season>(Properties.Settings.Default.CurrentSeason);
            } else {
                RepositoryItemComboBox seasons = (RepositoryItemComboBox)editorSeasonBox.Edit;
                if (seasons.Items.Count > 0) {
                    editorSeasonBox.EditValue = seasons.Items[0];
                }
            }
        }

        /// <summary>
        /// This is called when a new season is selected - this updates the team record and
        /// league membership controls.
        /// </summary>
        private void RefreshSeasonBasedData() {
            if (CurrentEditorSeason != null) {
                schedulingViewer1.ScheduleController.SetSeason(CurrentEditorSeason.Oid);
                schedulingViewer1.ScheduleController.RefreshScheduler();
            }
            
            RefreshMembershipsAndRecords();
            loadingFees = true;
            LoadFeeStructure();
            loadingFees = false;
        }

        /// <summary>
        /// Points the team's schedule at this team and the editor season, so events created here
        /// belong to the team.
        /// </summary>
        private void InitializeSchedulerController() {
            schedulingViewer1.ScheduleController.ParentTaskType = TaskParentTypes.Team;
            schedulingViewer1.ScheduleController.ParentGuid = editingTeam.SchedulingID;
            schedulingViewer1.ScheduleController.SetSeason(GetSelectedSeason());
            schedulingViewer1.ScheduleController.RefreshScheduler();
        }

        private void InitiateEditMode() {
            editingTeam = (Team)uow.GetObjectByKey(typeof(Team), EditOid);

            if (editingTeam != null) {                
                Properties.Settings.Default.LastTeamEdited = editingTeam.Name;
                Properties.Settings.Default.LastEditedTeamOid = EditOid;
                this.Ribbon.ApplicationCaption = "Editing Team";
                this.Ribbon.ApplicationDocumentCaption = editingTeam.Name;
                PopulateFields();
                this.FillTemporaryFeeStructures();
            }
        }

        private void InitiateCreateMode() {
            EditingTeam = new Team(uow);
            this.Ribbon.ApplicationCaption = "Creating Team";
        }

        #endregion

        #region Form-Related Methods Go Here

        /// <summary>
        /// Resets the edit form to a blank state.
        /// </summary>
        private void ResetForm() {            
            leaguesBox.Properties.DataSource = null;
            divisionsBox.Properties.DataSource = null;
            seasonsCheckBox.DataSource = null;
            leaguesBox.EditValue = null;
            divisionsBox.EditValue = null;
            editorSeasonBox.EditValue = null;
            // After the season box is cleared, a default season is chosen again so that the
            // season-based controls have something to load.
            SelectDefaultSeason();            
            LoadCommonControlData();
            nameBox.Text = "";
            winsBox.Value = 0;
            lossesBox.Value = 0;
            tiesBox.Value = 0;            
            commentsBox.Text = "";
            // Setting this runs the checked-changed handler, which checks every season.
            visibleDuringAllSeasonsBox.Checked = true;
            RefreshLeaguesBox();
            RefreshDivisionsBox();            
            // This deselects the first item in the seasons list.
            seasonsCheckBox.SetSelected(0, false);            
            nameBox.Focus();
        }

        /// <summary>
        /// Populates the fields to match the current data.
        /// </summary>
        private void PopulateFields() {
            try {
                if (EditingTeam != null) {
                    this.nameBox.Text = EditingTeam.Name;
                    this.commentsBox.Text = EditingTeam.Comments;
                    ToggleSeasonVisibilities();
                }
            } catch (Exception exc) {
                ErrorProcessor.LogExceptionEvent(exc);
            }
        }

        private void AddTeamChangedEventHandler() {
            if (EditingTeam != null) {
                EditingTeam.Changed += new ObjectChangeEventHandler(EditingTeam_Changed);
            }
        }

        #endregion

        #region Methods For Common Data Goes Here

        private void LoadCommonControlData() {                                    
            seasonsCheckBox.DataSource = CommonData.Seasons;
            seasonsCheckBox.DisplayMember = "Name";
            seasonsCheckBox.ValueMember = "Oid";            
        }

        private void LoadEditorSeasons() {            
            EditorSeasonManager.LoadEditorSeasons(uow, (RepositoryItemComboBox)editorSeasonBox.Edit);
            SelectDefaultSeason();
        }

        #endregion
        #region Fees and sub-team data

        /// <summary>
        /// This creates the temporarily fee structures in memory.
        /// </summary>
        private void FillTemporaryFeeStructures() {
            this.temporaryFees = new Collection<TemporaryFeeStructure>();
            TemporaryFeeStructure tfs;

            // This takes a snapshot of each season's per-player fee as it was loaded.
            // SyncFeeStructures later compares player fees against PlayerOriginal to decide which
            // ones to overwrite.
            foreach (TeamFeeStructure teamFee in editingTeam.FeeStructures) {
                tfs = new TemporaryFeeStructure();
                tfs.SeasonOid = teamFee.SeasonOid;
                tfs.PlayerOriginal = teamFee.PerPlayerFee;
                tfs.PlayerRequired = teamFee.PerPlayerFee;
                temporaryFees.Add(tfs);
            }
        }

        #endregion
        #region Contact Handler Methods Go Here

        private void RefreshContactButtons() {
            if (contactController != null) {
                contactController.RefreshContactButtons(editContactPopupMenu, deleteContactPopupMenu, editContactButton, deleteContactButton);
            }
        }

        private void CreateNewContact() {
            contactController.NewContact(false, uow);
            RefreshContactButtons();
        }

        #endregion     
        #region Season Visibility Methods Go Here

        private void ResetSeasonsCheckEditor() {
            visibilitiesController.DeselectAllVisibilities(seasonsCheckBox);
        }

        private void ToggleSeasonVisibilities() {
            if (EditingTeam != null) {
                visibilitiesController.ToggleVisibilities(EditingTeam.SeasonVisibilities, seasonsCheckBox, visibleDuringAllSeasonsBox);
            }
        }

        private void SyncSeasonVisibilities() {
            visibilitiesController.SyncVisibilities(EditingTeam.SeasonVisibilities, seasonsCheckBox, visibleDuringAllSeasonsBox, uow);
        }

        #endregion
        #region League&Division Related Methods Go Here

        private void RefreshLeaguesBox() {
            if (IsSeasonSelected()) {
                leaguesBox.Properties.DisplayMember = "Name";
                leaguesBox.Properties.DataSource = CommonLeagueData.GetVisibleLeagues(GetSelectedSeason());
                leaguesBox.Properties.ValueMember = "Oid";
            } else {
                leaguesBox.Properties.DataSource = null;
            }
        }

        private void RefreshDivisionsBox() {
            if (IsLeagueSelected()) {
                divisionsBox.Properties.DisplayMember = "Name";
                if (CurrentEditorSeason != null) {
                    Int32 csOid = CurrentEditorSeason.Oid;
                    // Only an Int32 EditValue gets here, because IsLeagueSelected checks the type.
                    League csLeague = uow.GetObjectByKey<League>(Convert.ToInt32(leaguesBox.EditValue));

                    // The division list is narrowed to divisions defined for the selected season.
                    // The filter is set on the league's own Divisions collection.
                    csLeague.Divisions.Filter = CriteriaOperator.Parse("[SeasonOid]=?", csOid);
                    divisionsBox.Properties.DataSource = csLeague.Divisions;
                    divisionsBox.Properties.ValueMember = "Oid";
                }
            } else {
                divisionsBox.Properties.DataSource = null;
            }
        }

        private void LoadSelectedMemberships() {
            if (editingTeam != null && IsSeasonSelected()) {
                Int32 csSeasonOid = GetSelectedSeason();
                LoadMembershipDetails(csSeasonOid);
            }
        }

        private void LoadMembershipDetails(Int32 selectedSeason) {
            if (editingTeam != null) {
                
                // Both boxes are cleared first, so a season without a membership shows the null
                // prompts instead of the previous season's choice.
                leaguesBox.EditValue = null;
                divisionsBox.EditValue = null;
                LeagueMembership csMember = EditingTeam.GetMembershipBySeasonOid(selectedSeason);

                // A LeagueOid or DivisionOid of -1 means "none". The same sentinel is produced by
                // GetSelectedLeague and GetSelectedDivision.
                if (csMember != null && csMember.LeagueOid >= 0) {
                    leaguesBox.EditValue = csMember.LeagueOid;

                    //Only set the division box value if we actually have data for it in our membership record:
                    if (csMember.DivisionOid >= 0) {
                        divisionsBox.EditValue = csMember.DivisionOid;
                    }
                 }
            }
        }

        private void UpdateSelectedMembership() {
            // loadingMembership is true while LoadMembershipDetails sets the boxes. Those
            // assignments therefore do not write back into the membership they were read from.
            if (editingTeam != null && !loadingMembership && IsSeasonSelected()) {
                int selectedSeason = GetSelectedSeason();
                bool foundMembership = false;
                TeamChanged = true;

                // Every membership for the selected season is updated; if there are duplicates,
                // all of them receive the same league and division.
                ChangeMembershipDetails(selectedSeason, ref foundMembership);

                if (!foundMembership) {
                    AddNewLeagueMembership(selectedSeason);
                    // Only a newly created membership pulls the league's fee immediately. A
                    // changed membership gets its fee through leaguesBox_EditValueChanged.
                    RetrieveLeagueFees();
                }
            }
        }

        /// <summary>
        /// Change the details of a league membership.
        /// </summary>
        /// <param name="selectedSeason"></param>
        private void ChangeMembershipDetails(Int32 selectedSeason, ref bool foundMembership) {
            foreach (LeagueMembership csMember in editingTeam.LeagueMemberships) {
                if (csMember.SeasonOid == selectedSeason) {
                    foundMembership = true;
                    csMember.LeagueOid = GetSelectedLeague();
                    csMember.DivisionOid = GetSelectedDivision();
                }
            }
        }

        /// <summary>
        /// Adds a new league membership record.
        /// </summary>
        /// <param name="selectedSeason"></param>
        private void AddNewLeagueMembership(Int32 selectedSeason) {
            LeagueMembership csMember = new LeagueMembership(uow);
            csMember.SeasonOid = selectedSeason;
            csMember.LeagueOid = GetSelectedLeague();
            csMember.DivisionOid = GetSelectedDivision();
            EditingTeam.LeagueMemberships.Add(csMember);
        }
        #endregion
        #region Team Records All Go Here

        private void LoadSelectedRecord() {
            if (editingTeam != null && IsSeasonSelected()) {
                Int32 csSeasonOid = GetSelectedSeason();
                LoadRecordDetails(csSeasonOid);
            }
        }

        private void LoadRecordDetails(Int32 selectedSeason) {
            if (editingTeam != null) {
                TeamRecord csRecord = EditingTeam.GetRecordBySeasonOid(selectedSeason);
                ResetTeamRecordControls();

                if (csRecord != null) {
                    SetTeamRecordControlValues(csRecord);
                } else {
                    // A season without a record gets a zero record at load time. Merely viewing a
                    // season therefore adds a record to the unit of work.
                    AddNewTeamRecord(selectedSeason);
                }
            } 
        }

        private void AddNewTeamRecord(Int32 selectedSeason) {
            TeamRecord csRecord = new TeamRecord(uow);
            csRecord.SeasonOid = selectedSeason;
            csRecord.Wins = 0;
            csRecord.Losses = 0;
            csRecord.Ties = 0;
            editingTeam.TeamRecords.Add(csRecord);
        }

        private void SetTeamRecordControlValues(TeamRecord teamRecord) {                         
                winsBox.EditValue = Convert.ToDecimal(teamRecord.Wins);
                lossesBox.EditValue = Convert.ToDecimal(teamRecord.Losses);
                tiesBox.EditValue = Convert.ToDecimal(teamRecord.Ties);
        }

        private void ResetTeamRecordControls() {
            winsBox.Value = 0;
            lossesBox.Value = 0;
            tiesBox.Value = 0;
        }

        private void UpdateTeamRecords() {
            // loadingRecord blocks the write-back while SetTeamRecordControlValues fills the
            // boxes.
            if (IsSeasonSelected() && editingTeam != null && !loadingRecord) {
                TeamRecord csRecord = EditingTeam.GetRecordBySeasonOid(GetSelectedSeason());
                SetTeamRecordValues(csRecord);
                TeamChanged = true;
            }
        }

        private void SetTeamRecordValues(TeamRecord teamRecord) {                
            if (teamRecord != null) {
                // The spin values are decimals; the cast drops any fraction.
                teamRecord.Wins = (Int32)winsBox.Value;
                teamRecord.Losses = (Int32)lossesBox.Value;
                teamRecord.Ties = (Int32)tiesBox.Value;
            }            
        }
        #endregion    

        private void LoadFeeStructure() {
            Boolean feeFound = false;
            Int32 seasonOid = -1;

            leagueFeesPaidBox.Value = 0;
            leagueFeesRequiredBox.Value = 0;
            perPlayerFeeBox.Value = 0;

            if (CurrentEditorSeason != null && editingTeam != null) {
                seasonOid = CurrentEditorSeason.Oid;

                foreach (TeamFeeStructure fee in EditingTeam.FeeStructures) {
                    if (fee.SeasonOid == seasonOid) {
                        feeFound = true;
                        perPlayerFeeBox.Value = fee.PerPlayerFee;
                        leagueFeesRequiredBox.Value = fee.OwedToLeague;
                        leagueFeesPaidBox.Value = fee.PaidToLeague;

                        UpdateBalanceDueBox();
                        break;
                    }
                }

                if (!feeFound) {
                    AddNewFeeStructure(seasonOid);
                }
            } else {
                perPlayerFeeBox.Value = 0;
                leagueFeesRequiredBox.Value = 0;
                leagueFeesPaidBox.Value = 0;
                balanceDueBox.Value = 0;
            }
        }

        private void UpdateBalanceDueBox() {
            // Balance = required minus paid. For example, 150 required and 40 paid gives 110. If
            // the team has overpaid, the balance goes negative; it is not clamped.
            balanceDueBox.Value = leagueFeesRequiredBox.Value - leagueFeesPaidBox.Value;
        }

        private void AddNewFeeStructure(Int32 selectedSeason) {
            TeamFeeStructure fee = new TeamFeeStructure(uow);
            fee.SeasonOid = selectedSeason;
            fee.PaidToLeague = 0;
            fee.PerPlayerFee = 0;
            fee.OwedToLeague = 0;
            EditingTeam.FeeStructures.Add(fee);
            // The new season joins the snapshot; the values already recorded for other seasons
            // are kept. A new team gets its snapshot here.
            if (temporaryFees == null) {
                FillTemporaryFeeStructures();
            } else {
                TemporaryFeeStructure tfs = new TemporaryFeeStructure();
                tfs.SeasonOid = selectedSeason;
                temporaryFees.Add(tfs);
            }
        }

        private void UpdateFeeStructure() {
            // LoadFeeStructure sets the fee boxes itself. Without this guard, those assignments
            // would write the boxes back into the fee structure and mark the team changed.
            if (!loadingFees) {
                Int32 seasonOid = -1;

                if (CurrentEditorSeason != null) {
                    seasonOid = CurrentEditorSeason.Oid;

                    foreach (TeamFeeStructure fee in EditingTeam.FeeStructures) {
                        if (fee.SeasonOid == seasonOid) {
                            teamChanged = true;
                            fee.OwedToLeague = leagueFeesRequiredBox.Value;
                            fee.PaidToLeague = leagueFeesPaidBox.Value;
                            fee.PerPlayerFee = perPlayerFeeBox.Value;
                            // The new per-player fee is recorded on the snapshot so that
                            // HavePlayerFeesChanged and SyncFeeStructures can see it at save time.
                            UpdateTemporaryFeeStructure(seasonOid, fee);                            
                        }
                    }
                }
            }
        }

        private void UpdateTemporaryFeeStructure(Int32 seasonOid, TeamFeeStructure feeStructure) {
            foreach (TemporaryFeeStructure tfs in temporaryFees) {
                if (tfs.SeasonOid == seasonOid) {
                    tfs.PlayerRequired = feeStructure.PerPlayerFee;
                }
            }
        }

        private void RefreshRosterButton() {
            if (rosterController != null) {
                rosterController.RefreshRosterButton(rosterPopupMenu, rosterDropdownButton);
            }
        }

        #region Simple Getter Methods Go Here

        /// <summary>
        /// Returns true if the season box has a season picked.
        /// </summary>
        /// <returns></returns>
        private Boolean IsSeasonSelected() {
            if (CurrentEditorSeason == null) {
                return false;
            } else {
                return true;
            }
        }

        private Boolean IsLeagueSelected() {
            // The lookup's ValueMember is Oid, so a selected league arrives as an Int32. Any other
            // value counts as nothing selected.
            if (leaguesBox.EditValue != null && leaguesBox.EditValue is Int32) {
                return true;
            } else {
                return false;
            }
        }

        private Boolean IsDivisionSelected() {
            if (divisionsBox.EditValue != null && divisionsBox.EditValue is Int32) {
                return true;
            } else {
                return false;
            }
        }

        private Int32 GetSelectedSeason() {
            if (IsSeasonSelected()) {
                return this.CurrentEditorSeason.Oid;
            } else {
                // -1 is the "no season" sentinel used throughout the membership and fee code.
                return -1;
            }
        }

        private Int32 GetSelectedLeague() {
            if (IsLeagueSelected()) {
                return (Int32)leaguesBox.EditValue;
            } else {
                return -1;
            }
        }

        private Int32 GetSelectedDivision() {
            if (IsDivisionSelected()) {
                return (Int32)divisionsBox.EditValue;
            } else {
                return -1;
            }
        }
        #endregion
        #region Save&Validation Methods Go Here
        /// <summary>
        /// Saves the team to the database.
        /// 
        /// Returns true if successful.
        /// </summary>
        /// <returns></returns>
        private Boolean SaveTeam() {
            // Visibilities and player fees are copied into the unit of work before the commit, so
            // they are saved in the same commit.
            if (ValidateTeam()) {                                
                SyncSeasonVisibilities();                
                SyncFeeStructures();
                uow.CommitChanges();
                // The flags are cleared only after a successful commit. The contact menus are
                // rebuilt so their items carry the keys the contacts now have.
                teamChanged = false;
                contactController.ParentChanged = false;
                RefreshContactButtons();
                Properties.Settings.Default.LastTeamEdited = EditingTeam.Name;
                Properties.Settings.Default.LastEditedTeamOid = EditingTeam.Oid;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Verifies that all the required values have been entered.
        /// </summary>
        /// <returns></returns>
        private Boolean ValidateTeam() {
            String caption = "";
            String message = "";

            // A name that is only whitespace counts as blank.
            if (!String.IsNullOrEmpty(EditingTeam.Name.Trim())) {
                return true;
            }

            caption = "Team Name is Blank";
            message = "You must enter a name for the team.";
            XtraMessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            
            return false;
        }
        #endregion

        private void RetrieveLeagueFees() {
            Int32 seasonOid = -1;
            Int32 leagueOid = -1;

            if (CurrentEditorSeason != null) {
                seasonOid = CurrentEditorSeason.Oid;

                foreach (LeagueMembership csMembership in editingTeam.LeagueMemberships) {
                    if (csMembership.SeasonOid == seasonOid) {
                        leagueOid = csMembership.LeagueOid;
                        break;
                    }
                }

                if (leagueOid >= 0) {
                    League csLeague = (League)uow.GetObjectByKey(typeof(League), leagueOid);

                    if (csLeague != null) {
                        foreach (LeagueFeeStructure fee in csLeague.FeeStructures) {
                            if (fee.SeasonOid == seasonOid) {
                                leagueFeesRequiredBox.Value = fee.PerTeamFee;
                                break;
                            }
                        }
                    }
                }                
            }

            UpdateBalanceDueBox();
        }

        private void refreshLeagueFeesButton_Click(object sender, EventArgs e) {
            RetrieveLeagueFees();
        }

        /// <summary>
        /// Every fee box edit rewrites the current season's fee structure and then recomputes the
        /// balance from the boxes.
        /// </summary>
        private void FeeBoxEditValueChanged(object sender, System.EventArgs e) {
            UpdateFeeStructure();
            UpdateBalanceDueBox();
        }

        /// <summary>
        /// The same update runs on key up, so the balance follows typing before the edit value is
        /// committed.
        /// </summary>
        private void FeeBoxKeyupEventHandler(object sender, KeyEventArgs e) {
            UpdateFeeStructure();
            UpdateBalanceDueBox();
        }

        private void openHelpButton_ItemClick(object sender, ItemClickEventArgs e) {
            Help.ShowHelp(this, primaryHelpProvider.HelpNamespace, HelpNavigator.Topic, "Team_Editor.html");
        }

        private void createNewEventButton_ItemClick_1(object sender, ItemClickEventArgs e) {
            schedulingViewer1.schedulerControl1.CreateAppointment(false, false);
        }

        private void SyncFeeStructures() {
            // Only a team that already has a database key, and only when some season's per-player
            // fee differs from its snapshot, pushes fees down to rostered players. A player's fee
            // changes only if it still equals the old team fee. For example, if the old fee is 50
            // and the new one is 60, a player owing 50 is moved to 60, while a player owing 30
            // keeps 30.
            if (editingTeam.Oid > 0 && HavePlayerFeesChanged()) {
                XPCollection<Player> players = new XPCollection<Player>(uow);
                players.LoadingEnabled = false;

                foreach (TeamRoster tr in editingTeam.Rosters) {
                    foreach (RosterMember rm in tr.RosterMembers) {
                        players.Add(uow.GetObjectByKey<Player>(rm.PlayerOid));
                        TemporaryFeeStructure tfs;
                        // players[players.Count - 1] is the player added on the line above. Each
                        // roster member's fee structure for that roster's season is matched against
                        // the snapshot for that season.
                        foreach (PlayerFeeStructure pfs in players[players.Count - 1].FeeStructures) {
                            tfs = GetTemporaryFeeStructure(tr.SeasonOid);

                            // A player whose fee was set by hand to something other than the
                            // original team fee is left alone.
                            if (tfs != null && pfs.SeasonOid == tr.SeasonOid && pfs.OwedToTeam == tfs.PlayerOriginal) {
                                pfs.OwedToTeam = tfs.PlayerRequired;
                            }
                        }
                    }
                }
            }
        }

        private Boolean HavePlayerFeesChanged() {
            foreach (TemporaryFeeStructure tfs in temporaryFees) {
                if (tfs.PlayerOriginal != tfs.PlayerRequired) {
                    return true;
                }
            }

            return false;
        }

        private TemporaryFeeStructure GetTemporaryFeeStructure(Int32 seasonOid) {
            foreach (TemporaryFeeStructure tfs in temporaryFees) {
                if (tfs.SeasonOid == seasonOid) {
                    return tfs;
                }
            }
            return null;
        }
    }
}
