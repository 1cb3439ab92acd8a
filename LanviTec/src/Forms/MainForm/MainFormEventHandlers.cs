/*
 * Handlers that the main form calls for its menu items, navigation panes, shutdown and season
 * picker. Most of them open a modal dialog: editors for seasons, leagues, players, teams, contacts
 * and games, plus the database setup, settings, backup and restore forms. State is shared through
 * the application settings object and through the data layer's CommonData cache. The settings hold
 * the current season, the database location and the backup options. Each Load*Pane method
 * refreshes a list viewer and subscribes this object's handlers to its edit events, so a pane must
 * be loaded before its edit requests can open an editor.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.Xpo;

namespace LanviTec.Forms.MainForm
{
    class MainFormEventHandlers
    {
        #region Main Menu Item Click Handlers

        /// <summary>
        /// The setting is written and saved to disk first and the data cache is told afterwards, so
        /// the saved settings and the running data layer both hold the chosen season.
        /// </summary>
        internal void CurrentSeasonChanged(int selectedSeason)
        {
            LanviTec.Properties.Settings.Default.CurrentSeason = selectedSeason;
            LanviTec.Properties.Settings.Default.Save();
            StatChampDataLayer.DataCache.CommonData.CurrentSeason = selectedSeason;
        }

        /// <summary>
        /// The database location is stored only when the dialog ends with OK. The method returns
        /// true either way, so a caller cannot tell a cancel from a change.
        /// </summary>
        internal bool NewStatChampDatabaseClicked()
        {
            StatChampDataLayer.Forms.DatabaseSetupForm databaseSetupForm = new StatChampDataLayer.Forms.DatabaseSetupForm();
            databaseSetupForm.FormMode = StatChampDataLayer.Forms.DatabaseSetupForm.FormModes.StartNew;
            databaseSetupForm.ShowDialog();

            if (databaseSetupForm.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                LanviTec.Properties.Settings.Default.CurrentDBLocation = databaseSetupForm.CurrentDBLocation;
                LanviTec.Properties.Settings.Default.Save();
            }

            return true;
        }

        /// <summary>
        /// Same flow as NewStatChampDatabaseClicked, with the dialog opened in OpenExisting mode.
        /// </summary>
        internal bool OpenStatChampDatabaseClicked()
        {
            StatChampDataLayer.Forms.DatabaseSetupForm databaseSetupForm = new StatChampDataLayer.Forms.DatabaseSetupForm();
            databaseSetupForm.FormMode = StatChampDataLayer.Forms.DatabaseSetupForm.FormModes.OpenExisting;
            databaseSetupForm.ShowDialog();

            if (databaseSetupForm.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                LanviTec.Properties.Settings.Default.CurrentDBLocation = databaseSetupForm.CurrentDBLocation;
                LanviTec.Properties.Settings.Default.Save();
            }

            return true;
        }

        internal void NewSeasonClicked()
        {
            LanviTec.Forms.Seasons.SeasonEditor se = new LanviTec.Forms.Seasons.SeasonEditor();
            // A new season is offered the current date and time as its start date.
            se.startDateBox.EditValue = DateTime.Now;
            se.ShowDialog();
        }

        internal void NewLeagueClicked()
        {
            LanviTec.Forms.Leagues.LeagueEditorXPOBased le = new LanviTec.Forms.Leagues.LeagueEditorXPOBased();
            le.ShowDialog();
        }

        internal void NewPlayerClicked()
        {
            LanviTec.Forms.Players.PlayerEditorXPOBased pe = new LanviTec.Forms.Players.PlayerEditorXPOBased();
            pe.ShowDialog();
        }

        internal void NewTeamClicked()
        {
            LanviTec.Forms.Teams.TeamEditorXPOBased te = new LanviTec.Forms.Teams.TeamEditorXPOBased();
            te.ShowDialog();
        }

        internal void SettingsClicked()
        {
            LanviTec.Forms.Settings.SettingsForm sf = new LanviTec.Forms.Settings.SettingsForm();
            sf.ShowDialog();
        }

        internal void AboutStatChampClicked()
        {
            AboutBox1 ab = new AboutBox1();
            ab.ShowDialog();
        }
        #endregion

        #region Leagues Pane Procedures

        /// <summary>
        /// Does nothing when the form or its leagues viewer is null. Each edit event is subscribed
        /// only while it has no handler, so loading the pane again adds no second handler and one
        /// click opens one editor.
        /// </summary>
        internal void LoadLeaguesPane(LanviTec.MainForm mf)
        {
            if (mf != null && mf.leaguesListViewer1 != null)
            {
                mf.leaguesListViewer1.LoadLeagues();

                if (mf.leaguesListViewer1.EditLeague == null)
                {
                    mf.leaguesListViewer1.EditLeague +=
                        new LanviTec.Navigation.LeaguesPane.LeaguesListViewer.EditLeagueEvent(this.LeaguePaneEditEvent);
                }
                if (mf.leaguesListViewer1.EditContact == null)
                {
                    mf.leaguesListViewer1.EditContact +=
                        new LanviTec.Navigation.LeaguesPane.LeaguesListViewer.EditContactEvent(this.LeaguePaneEditContactEvent);
                }
            }
        }

        /// <summary>
        /// A fresh editor is built for each request, so every edit gets its own dialog.
        /// </summary>
        private void LeaguePaneEditEvent(int leagueID)
        {
            LanviTec.Forms.Leagues.LeagueEditorXPOBased le = new LanviTec.Forms.Leagues.LeagueEditorXPOBased();
            le.EditOid = leagueID;
            le.ShowDialog();
        }

        /// <summary>
        /// The contact is edited stand-alone, with its parent league fetched by key through the XPO
        /// default session before the dialog opens.
        /// </summary>
        private void LeaguePaneEditContactEvent(int contactID, int leagueID)
        {
            LanviTec.Forms.Contacts.ContactEditorXPOBased ce = new LanviTec.Forms.Contacts.ContactEditorXPOBased();
            ce.EditingStandAlone = true;
            ce.EditOid = contactID;
            ce.ParentLeague = (StatChampDataLayer.StatChampDataObjects.League)XpoDefault.Session.GetObjectByKey(typeof(StatChampDataLayer.StatChampDataObjects.League), leagueID);
            ce.ShowDialog();
        }

        /// <summary>
        /// Unlike LoadLeaguesPane, this assumes mainForm and its leagues viewer are not null.
        /// </summary>
        internal void PrintSelectedLeague(LanviTec.MainForm mainForm)
        {
            mainForm.leaguesListViewer1.PrintSelectedLeague();
        }
        #endregion

        #region Main Form Event Handlers

        internal void DeleteSelectedLeagueClicked(LanviTec.MainForm mf)
        {
            mf.leaguesListViewer1.DeleteSelectedLeague();
        }
        #endregion

        #region Players Tab Event Handlers

        /// <summary>
        /// Same wiring as LoadLeaguesPane but without the null checks. Once the players are loaded
        /// and the handlers attached, the form's cursor is set back to the arrow.
        /// </summary>
        internal void LoadPlayersPane(LanviTec.MainForm mf)
        {
            mf.playersListViewer1.LoadPlayers();
            if (mf.playersListViewer1.EditPlayer == null)
            {
                mf.playersListViewer1.EditPlayer +=
                    new LanviTec.Navigation.PlayersPane.PlayersListViewer.EditPlayerEvent(this.PlayerPaneEditEvent);
            }
            if (mf.playersListViewer1.EditContact == null)
            {
                mf.playersListViewer1.EditContact +=
                    new LanviTec.Navigation.PlayersPane.PlayersListViewer.EditContactEvent(this.PlayerPaneEditContactEvent);
            }
            mf.Cursor = Cursors.Arrow;
        }

        internal void PlayerPaneEditEvent(int playerID)
        {
            LanviTec.Forms.Players.PlayerEditorXPOBased pe = new LanviTec.Forms.Players.PlayerEditorXPOBased();
            pe.EditOid = playerID;
            pe.ShowDialog();
        }

        /// <summary>
        /// Works like the league contact handler, with the parent looked up as a Player.
        /// </summary>
        internal void PlayerPaneEditContactEvent(int contactID, int playerID)
        {
            LanviTec.Forms.Contacts.ContactEditorXPOBased ce = new LanviTec.Forms.Contacts.ContactEditorXPOBased();
            ce.EditingStandAlone = true;
            ce.EditOid = contactID;
            ce.ParentPlayer = (StatChampDataLayer.StatChampDataObjects.Player)XpoDefault.Session.GetObjectByKey(typeof(StatChampDataLayer.StatChampDataObjects.Player), playerID);
            ce.ShowDialog();
        }
        #endregion

        #region Teams Tab Event Handlers

        /// <summary>
        /// Follows LoadPlayersPane, for teams.
        /// </summary>
        internal void LoadTeamsPane(LanviTec.MainForm mainForm)
        {
            mainForm.teamsListViewer1.LoadTeams();
            if (mainForm.teamsListViewer1.EditTeam == null)
            {
                mainForm.teamsListViewer1.EditTeam +=
                    new LanviTec.Navigation.TeamsPane.TeamsListViewer.EditTeamEvent(this.TeamPaneEditEvent);
            }
            if (mainForm.teamsListViewer1.EditContact == null)
            {
                mainForm.teamsListViewer1.EditContact +=
                    new LanviTec.Navigation.TeamsPane.TeamsListViewer.EditContactEvent(this.TeamPaneEditContactEvent);
            }
            mainForm.Cursor = Cursors.Arrow;
        }

        internal void TeamPaneEditEvent(int teamID)
        {
            LanviTec.Forms.Teams.TeamEditorXPOBased te = new LanviTec.Forms.Teams.TeamEditorXPOBased();
            te.EditOid = teamID;
            te.ShowDialog();
        }

        private void TeamPaneEditContactEvent(int contactID, int teamID)
        {
            LanviTec.Forms.Contacts.ContactEditorXPOBased ce = new LanviTec.Forms.Contacts.ContactEditorXPOBased();
            ce.EditingStandAlone = true;
            ce.EditOid = contactID;
            ce.ParentTeam = (StatChampDataLayer.StatChampDataObjects.Team)XpoDefault.Session.GetObjectByKey(typeof(StatChampDataLayer.StatChampDataObjects.Team), teamID);
            ce.ShowDialog();
        }
        #endregion

        #region Schedule Pane Event Handlers

        /// <summary>
        /// Only refreshes the scheduler; no edit events are wired for this pane.
        /// </summary>
        internal void LoadSchedulingPane(LanviTec.MainForm mainForm)
        {
            mainForm.schedulingViewer1.ScheduleController.RefreshScheduler();
        }
        #endregion

        #region Games Pane Event Handlers

        /// <summary>
        /// The subscription here is guarded by the viewer's EditGameEventHandled flag instead of a
        /// null test on the event.
        /// </summary>
        internal void LoadGamesPane(LanviTec.MainForm mainForm)
        {
            mainForm.gamesListViewer1.RefreshGames();

            if (!mainForm.gamesListViewer1.EditGameEventHandled)
            {
                mainForm.gamesListViewer1.EditGame +=
                    new LanviTec.Navigation.GamesPane.GamesListViewer.EditGameEvent(GamePaneEditEvent);
            }
            mainForm.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Opens the game with the Classic recording type and returns the resulting form to whoever
        /// raised the event.
        /// </summary>
        private Form GamePaneEditEvent(int gameId)
        {
            LanviTec.Forms.GameEntry.Common.GameManager gm = new LanviTec.Forms.GameEntry.Common.GameManager();
            return gm.OpenExistingGame(StatChampDataLayer.StatChampDataObjects.Game.GameRecordingTypes.Classic, gameId);

        }
        #endregion

        #region Shutdown
        /// <summary>
        /// The backup runs only when all four conditions hold: auto backup is on, a database path
        /// is set, that file exists and the backup folder exists. Any exception is logged instead
        /// of thrown, so shutdown goes on.
        /// </summary>
        public void ShutdownProcedure()
        {
            try
            {
                //Auto Backup
                if (LanviTec.Properties.Settings.Default.AutoBackupEnabled == true &&
                    !string.IsNullOrEmpty(LanviTec.Properties.Settings.Default.CurrentDBLocation) &&
                    System.IO.File.Exists(LanviTec.Properties.Settings.Default.CurrentDBLocation) &&
                    System.IO.Directory.Exists(LanviTec.Properties.Settings.Default.DefaultBackupPath))
                {
                    StatChampDataLayer.Setup.Provider.BackupSQLiteDataFile(LanviTec.Properties.Settings.Default.DefaultBackupPath,
                        LanviTec.Properties.Settings.Default.CurrentDBLocation);
                }
            }
            catch (Exception ex)
            {
                Data.Common.ErrorProcessor.LogExceptionEvent(ex);
            }
        }
        #endregion

        #region Backup Restore Handlers
        internal void BackupMenuItemClicked()
        {
            Forms.SetupForms.BackupForm frmBackup = new LanviTec.Forms.SetupForms.BackupForm();
            frmBackup.ShowDialog();
        }

        /// <summary>
        /// True only when the restore dialog ends with OK.
        /// </summary>
        internal bool RestoreMenuItemClicked()
        {
            Forms.SetupForms.RestoreDatabase dataBaseRestore = new LanviTec.Forms.SetupForms.RestoreDatabase();
            if (dataBaseRestore.ShowDialog() == DialogResult.OK)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

        #region Seasons List
        /// <summary>
        /// Example: cached seasons with Oids 4 and 7 and a saved current season of 7 select season
        /// 7. A saved value of 9 matches neither, so the first cached season (Oid 4) is selected.
        /// With no seasons at all, the edit value becomes null.
        /// </summary>
        internal void RefreshSeasonsList(DevExpress.XtraBars.BarEditItem editItem, DevExpress.XtraEditors.Repository.RepositoryItemComboBox seasonsComboBox)
        {
            // Cleared first so that repeated refreshes do not list any season twice.
            seasonsComboBox.Items.Clear();
            StatChampDataLayer.StatChampDataObjects.Season currentSeasonObject = null;

            if (LanviTec.Properties.Settings.Default == null)
            {
                LanviTec.Properties.Settings.Default.Reload();
            }

            foreach (StatChampDataLayer.StatChampDataObjects.Season season in StatChampDataLayer.DataCache.CommonData.Seasons)
            {
                seasonsComboBox.Items.Add(season);
                if (season.Oid == LanviTec.Properties.Settings.Default.CurrentSeason)
                {
                    currentSeasonObject = season;
                }
            }

            if (currentSeasonObject == null && seasonsComboBox.Items.Count > 0)
            {
                currentSeasonObject = StatChampDataLayer.DataCache.CommonData.Seasons[0];
            }
            editItem.EditValue = currentSeasonObject;
        }
        #endregion
    }
}
