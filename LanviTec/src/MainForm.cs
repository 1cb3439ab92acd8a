/*
 * Construction hands the form to the team and player list viewers and then runs ReloadAll.
 * Commands that change the database, the season list or the settings run ReloadAll. Commands that
 * add a league, team or player reload only the shown pane. Team and player commands go straight to
 * their list viewer. Closing can be refused through a prompt, and the shutdown procedure runs only
 * when the close goes ahead.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraTab;
using LanviTec.Forms.MainForm;
using StatChampDataLayer.Setup;
using StatChampDataLayer.StatChampDataObjects;

namespace LanviTec
{
    /// <summary>
    /// The main window: the ribbon's commands, the season selector and one tab per pane, joined with
    /// MainFormEventHandlers. A pane loads when its tab is shown, and again when the season or the
    /// database changes.
    /// </summary>
    public partial class MainForm : RibbonForm
    {
        /// <summary>
        /// One instance serves every handler for the form's lifetime, so every command goes through
        /// the same object.
        /// </summary>
        private readonly MainFormEventHandlers eventHandlers = new MainFormEventHandlers();

        public MainForm()
        {
            InitializeComponent();
            // Both viewers get the form before ReloadAll, which may load the shown pane, runs
            // below.
            this.teamsListViewer1.SetParentForm(this);
            this.playersListViewer1.SetParentForm(this);
            this.ReloadAll();
        }

        /// <summary>
        /// Shows the open database, fills the season selector and loads the shown pane; a season
        /// chosen anew loads the pane through seasonBarItem_EditValueChanged.
        /// </summary>
        private void ReloadAll()
        {
            this.databaseStatusItem.Caption = "Database: " + Properties.Settings.Default.CurrentDBLocation;
            // The selection is kept so that ReloadAll can tell whether refreshing the list picked
            // another season. The check is by reference: if the same object stays selected, the
            // pane loads here; if another object is chosen, seasonBarItem_EditValueChanged loads
            // it. Either way the pane loads once, not twice.
            object season = this.seasonBarItem.EditValue;
            this.eventHandlers.RefreshSeasonsList(this.seasonBarItem, this.seasonsComboBox);
            if (this.seasonBarItem.EditValue == season)
            {
                this.LoadShownPane();
            }
        }

        private void LoadShownPane()
        {
            // A tab other than the five compared below loads nothing, but the cursor still goes
            // back to the arrow.
            this.Cursor = Cursors.WaitCursor;
            // The pages are compared by reference against the designer's own page fields.
            XtraTabPage page = this.panesTabControl.SelectedTabPage;
            if (page == this.leaguesPage)
                this.eventHandlers.LoadLeaguesPane(this);
            else if (page == this.playersPage)
                this.eventHandlers.LoadPlayersPane(this);
            else if (page == this.teamsPage)
                this.eventHandlers.LoadTeamsPane(this);
            else if (page == this.schedulingPage)
                this.eventHandlers.LoadSchedulingPane(this);
            else if (page == this.gamesPage)
                this.eventHandlers.LoadGamesPane(this);
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>Switches the data layer to the database now saved as the current one, unless it is the open one.</summary>
        private void OpenChosenDatabase(string openLocation)
        {
            // The dialog that ran before this call has already saved its choice here. A cancelled
            // dialog leaves the saved location equal to the open one, so nothing is switched or
            // reloaded.
            string location = Properties.Settings.Default.CurrentDBLocation;
            if (location != openLocation)
            {
                Provider.SetSQLiteProgramDataLayer(location, null);
                this.ReloadAll();
            }
        }

        private void panesTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.LoadShownPane();
        }

        private void seasonBarItem_EditValueChanged(object sender, EventArgs e)
        {
            // A cleared or non-Season value stores no season, but the pane is still reloaded.
            Season season = this.seasonBarItem.EditValue as Season;
            if (season != null)
            {
                this.eventHandlers.CurrentSeasonChanged(season.Oid);
            }
            this.LoadShownPane();
        }

        private void newDatabaseButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The location is read before the dialog, which may save a new one.
            string openLocation = Properties.Settings.Default.CurrentDBLocation;
            this.eventHandlers.NewStatChampDatabaseClicked();
            this.OpenChosenDatabase(openLocation);
        }

        private void openDatabaseButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The location is read before the dialog so OpenChosenDatabase can compare against it.
            string openLocation = Properties.Settings.Default.CurrentDBLocation;
            this.eventHandlers.OpenStatChampDatabaseClicked();
            this.OpenChosenDatabase(openLocation);
        }

        private void backupButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.eventHandlers.BackupMenuItemClicked();
        }

        private void restoreButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The form reloads only when the restore reports true.
            if (this.eventHandlers.RestoreMenuItemClicked())
            {
                this.ReloadAll();
            }
        }

        private void newSeasonButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A new season changes the selector's list, so the whole form reloads, not just the
            // pane.
            this.eventHandlers.NewSeasonClicked();
            this.ReloadAll();
        }

        private void newLeagueButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The season list is unaffected here, so reloading the shown pane is enough.
            this.eventHandlers.NewLeagueClicked();
            this.LoadShownPane();
        }

        private void newTeamButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.eventHandlers.NewTeamClicked();
            this.LoadShownPane();
        }

        private void newPlayerButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.eventHandlers.NewPlayerClicked();
            this.LoadShownPane();
        }

        private void settingsButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // ReloadAll also rewrites the database caption from the settings.
            this.eventHandlers.SettingsClicked();
            this.ReloadAll();
        }

        private void aboutButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.eventHandlers.AboutStatChampClicked();
        }

        private void printSelectedLeagueLink_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.eventHandlers.PrintSelectedLeague(this);
        }

        private void deleteSelectedLeagueLink_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.eventHandlers.DeleteSelectedLeagueClicked(this);
        }

        private void editSelectedTeamLink_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.teamsListViewer1.EditSelectedTeam();
        }

        private void printSelectedTeamLink_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.teamsListViewer1.PrintSelectedTeam();
        }

        private void deleteSelectedTeamLink_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.teamsListViewer1.DeleteSelectedTeam();
        }

        private void printTeamScheduleLink_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.teamsListViewer1.PrintSelectedSchedule();
        }

        private void printSelectedTeamLineup_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.teamsListViewer1.PrintCurrentSeasonLineup();
        }

        private void printSelectedTeamRosterLink_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.teamsListViewer1.PrintCurrentSeasonRoster();
        }

        private void printSelectedTeamContactLink_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.teamsListViewer1.PrintSelectedContact();
        }

        private void editSelectedPlayerLink_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.playersListViewer1.EditSelectedPlayer();
        }

        private void printSelectedPlayerLink_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.playersListViewer1.PrintSelectedPlayer();
        }

        private void deleteSelectedPlayerLink_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.playersListViewer1.DeleteSelectedPlayer();
        }

        private void printPlayerScheduleLink_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.playersListViewer1.PrintSelectedSchedule();
        }

        private void printSelectedCareerStatsLink_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The flag is the only difference from the season-stats link, which passes true.
            this.playersListViewer1.PrintSelectedPlayerStats(false);
        }

        private void printSelectedSeasonStatsLink_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.playersListViewer1.PrintSelectedPlayerStats(true);
        }

        private void printSelectedPlayerContactLink_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.playersListViewer1.PrintSelectedContact();
        }

        /// <summary>
        /// Asks first when PromptOnClose is set; No keeps the window open. Closing runs the
        /// shutdown procedure (the auto-backup).
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Properties.Settings.Default.PromptOnClose)
            {
                // The using block disposes the dialog whether or not the close goes ahead.
                using (Forms.Settings.CloseRendaLin closeForm = new Forms.Settings.CloseRendaLin())
                {
                    if (closeForm.ShowDialog(this) != DialogResult.OK)
                    {
                        // Any result other than OK keeps the window open, including closing the
                        // prompt itself.
                        e.Cancel = true;
                    }
                }
            }
            // A cancelled close skips the shutdown procedure, so it runs only when the window
            // really closes.
            if (!e.Cancel)
            {
                this.eventHandlers.ShutdownProcedure();
            }
        }
    }
}
