using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

using DevExpress.Xpo;

using StatChampDataLayer.StatChampDataObjects;
using StatChampDataLayer.StatChampDataObjects.GameChildren;
using LanviTec.CustomComponents.Scorebook;

namespace LanviTec.Forms.GameEntry.Scorebook
{
    public partial class FieldingEventPicker : DevExpress.XtraEditors.XtraUserControl
    {
        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Unlocks every fielding, pitching and hitting box and records the state in editingStats.
        /// DisableStats must list the same boxes, or a box stays editable after the lock.
        /// </summary>
        private void EnableStats()
        {
            ((RepositoryItem)putoutBox.Properties).ReadOnly = false;
            ((RepositoryItem)uaPutoutsBox.Properties).ReadOnly = false;
            ((RepositoryItem)assistsBox.Properties).ReadOnly = false;
            ((RepositoryItem)errorsBox.Properties).ReadOnly = false;
            ((RepositoryItem)wildPitchBox.Properties).ReadOnly = false;
            ((RepositoryItem)balksBox.Properties).ReadOnly = false;
            ((RepositoryItem)pitchingPickoffsBox.Properties).ReadOnly = false;
            ((RepositoryItem)earnedRunsBox.Properties).ReadOnly = false;
            ((RepositoryItem)catchingPickoffsBox.Properties).ReadOnly = false;
            ((RepositoryItem)caughtStealingBox.Properties).ReadOnly = false;
            ((RepositoryItem)stolenOnBox.Properties).ReadOnly = false;
            ((RepositoryItem)passedBallsBox.Properties).ReadOnly = false;
            ((RepositoryItem)ballsBox.Properties).ReadOnly = false;
            ((RepositoryItem)strikesBox.Properties).ReadOnly = false;
            ((RepositoryItem)inningsPitchedBox.Properties).ReadOnly = false;
            ((RepositoryItem)intentionalWalksBox.Properties).ReadOnly = false;
            ((RepositoryItem)thirdsBox.Properties).ReadOnly = false;
            ((RepositoryItem)walksBox.Properties).ReadOnly = false;
            ((RepositoryItem)hitsBox.Properties).ReadOnly = false;
            ((RepositoryItem)strikeoutsBox.Properties).ReadOnly = false;
            ((RepositoryItem)hittingSinglesBox.Properties).ReadOnly = false;
            ((RepositoryItem)hittingDoublesBox.Properties).ReadOnly = false;
            ((RepositoryItem)hittingTriplesBox.Properties).ReadOnly = false;
            ((RepositoryItem)hittingHomerunsBox.Properties).ReadOnly = false;
            ((RepositoryItem)hittingStolenBasesBox.Properties).ReadOnly = false;
            ((RepositoryItem)hittingInterferenceBox.Properties).ReadOnly = false;
            ((RepositoryItem)hittingPickoffsBox.Properties).ReadOnly = false;
            ((RepositoryItem)hittingHitByPitchBox.Properties).ReadOnly = false;
            ((RepositoryItem)hittingWalksBox.Properties).ReadOnly = false;
            ((RepositoryItem)hittingOutsBox.Properties).ReadOnly = false;
            ((RepositoryItem)hittingInterferenceBox.Properties).ReadOnly = false;
            ((RepositoryItem)interferenceBox.Properties).ReadOnly = false;
            ((RepositoryItem)droppedThirdStrikeBox.Properties).ReadOnly = false;
            ((RepositoryItem)hitBatterBox.Properties).ReadOnly = false;
            ((RepositoryItem)hittingCaughtStealingBox.Properties).ReadOnly = false;
            ((RepositoryItem)hittingGroundDPBox.Properties).ReadOnly = false;
            ((RepositoryItem)hittingSacrificeBuntBox.Properties).ReadOnly = false;
            ((RepositoryItem)hittingSacrificeFlyBox.Properties).ReadOnly = false;
            ((RepositoryItem)hittingIntentionalWalkBox.Properties).ReadOnly = false;
            ((RepositoryItem)hittingRunsScored.Properties).ReadOnly = false;
            ((RepositoryItem)hittingRBIBox.Properties).ReadOnly = false;
            ((RepositoryItem)hittingStrikeoutsBox.Properties).ReadOnly = false;
            // Set after the boxes change, so code reading editingStats sees it match the boxes.
            editingStats = true;
        }

        /// <summary>
        /// Locks the boxes opened by EnableStats and clears editingStats.
        /// </summary>
        private void DisableStats()
        {
            ((RepositoryItem)putoutBox.Properties).ReadOnly = true;
            ((RepositoryItem)uaPutoutsBox.Properties).ReadOnly = true;
            ((RepositoryItem)assistsBox.Properties).ReadOnly = true;
            ((RepositoryItem)errorsBox.Properties).ReadOnly = true;
            ((RepositoryItem)wildPitchBox.Properties).ReadOnly = true;
            ((RepositoryItem)balksBox.Properties).ReadOnly = true;
            ((RepositoryItem)pitchingPickoffsBox.Properties).ReadOnly = true;
            ((RepositoryItem)intentionalWalksBox.Properties).ReadOnly = true;
            ((RepositoryItem)earnedRunsBox.Properties).ReadOnly = true;
            ((RepositoryItem)catchingPickoffsBox.Properties).ReadOnly = true;
            ((RepositoryItem)caughtStealingBox.Properties).ReadOnly = true;
            ((RepositoryItem)stolenOnBox.Properties).ReadOnly = true;
            ((RepositoryItem)passedBallsBox.Properties).ReadOnly = true;
            ((RepositoryItem)ballsBox.Properties).ReadOnly = true;
            ((RepositoryItem)strikesBox.Properties).ReadOnly = true;
            ((RepositoryItem)inningsPitchedBox.Properties).ReadOnly = true;
            ((RepositoryItem)thirdsBox.Properties).ReadOnly = true;
            ((RepositoryItem)walksBox.Properties).ReadOnly = true;
            ((RepositoryItem)hitsBox.Properties).ReadOnly = true;
            ((RepositoryItem)strikeoutsBox.Properties).ReadOnly = true;
            ((RepositoryItem)hittingSinglesBox.Properties).ReadOnly = true;
            ((RepositoryItem)hittingDoublesBox.Properties).ReadOnly = true;
            ((RepositoryItem)hittingTriplesBox.Properties).ReadOnly = true;
            ((RepositoryItem)hittingHomerunsBox.Properties).ReadOnly = true;
            ((RepositoryItem)hittingStolenBasesBox.Properties).ReadOnly = true;
            ((RepositoryItem)hittingInterferenceBox.Properties).ReadOnly = true;
            ((RepositoryItem)hittingPickoffsBox.Properties).ReadOnly = true;
            ((RepositoryItem)hittingHitByPitchBox.Properties).ReadOnly = true;
            ((RepositoryItem)hittingWalksBox.Properties).ReadOnly = true;
            ((RepositoryItem)hittingOutsBox.Properties).ReadOnly = true;
            ((RepositoryItem)hittingInterferenceBox.Properties).ReadOnly = true;
            ((RepositoryItem)interferenceBox.Properties).ReadOnly = true;
            ((RepositoryItem)droppedThirdStrikeBox.Properties).ReadOnly = true;
            ((RepositoryItem)hitBatterBox.Properties).ReadOnly = true;
            ((RepositoryItem)hittingCaughtStealingBox.Properties).ReadOnly = true;
            ((RepositoryItem)hittingGroundDPBox.Properties).ReadOnly = true;
            ((RepositoryItem)hittingSacrificeBuntBox.Properties).ReadOnly = true;
            ((RepositoryItem)hittingSacrificeFlyBox.Properties).ReadOnly = true;
            ((RepositoryItem)hittingSBAttemptsBox.Properties).ReadOnly = false;
            ((RepositoryItem)hittingIntentionalWalkBox.Properties).ReadOnly = true;
            ((RepositoryItem)hittingRunsScored.Properties).ReadOnly = true;
            ((RepositoryItem)hittingRBIBox.Properties).ReadOnly = true;
            ((RepositoryItem)hittingStrikeoutsBox.Properties).ReadOnly = true;
            // Cleared last, to match the boxes just locked.
            editingStats = false;
        }


        private void refreshFieldingStatsButton_Click(object sender, EventArgs e)
        {
            // The button passes true so the reloaded totals may replace what the player has on
            // record.
            RefreshFromScorebook(true);
        }

        /// <summary>
        /// Reloads only singles, doubles, triples and home runs from the current game's hitting
        /// stats; the other boxes keep their values. canUpdateStats is set to the overwrite flag
        /// while the boxes are written, so their change handlers can see whether this load may
        /// overwrite stored figures.
        /// </summary>
        private void RefreshFromScorebook(bool overwrite)
        {
            canUpdateStats = overwrite;
            // A SelectedFielder of zero or less means no player is picked; nothing is loaded and
            // the boxes keep what they show.
            if (this.SelectedFielder > 0)
            {
                // Assumes a game is loaded in ScorebookGlobals.CurrentGame; there is no null check
                // here.
                HittingStatsEX stats = ScorebookGlobals.CurrentGame.GetPlayerHittingStats(SelectedFielder);
                this.hittingSinglesBox.EditValue = stats.Singles;
                this.hittingDoublesBox.EditValue = stats.Doubles;
                this.hittingTriplesBox.EditValue = stats.Triples;
                this.hittingHomerunsBox.EditValue = stats.Homeruns;
            }
            // Always back to true when done, whatever overwrite was, so later user edits are not
            // held back by a load with overwrite false.
            canUpdateStats = true;
        }

        /// <summary>
        /// The panel opens with all stat boxes editable.
        /// </summary>
        private void FieldingEventPicker_Load(object sender, EventArgs e)
        {
            EnableStats();
        }

        #region Methods

        /// <summary>
        /// Picking the away team sets topOfInning to true and reloads the player list with that
        /// side. The player then selected depends on which half the game is in, not on the box just
        /// ticked.
        /// </summary>
        private void awayTeamCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            if (awayTeamCheckbox.Checked)
            {
                topOfInning = true;
                LoadFielders();
            }
            // In the top half the away side bats, so the current batter is chosen; otherwise the
            // current fielder.
            if (ScorebookGlobals.CurrentGame.TopOfInning)
            {
                // Runs even when the box was just unticked, so SelectPlayer must cope with the
                // list as it was left.
                SelectPlayer(SelectedAtbatBatter);
            }
            else
            {
                SelectPlayer(SelectedAtbatFielder);
            }
        }

        /// <summary>
        /// Mirrors the away handler: the home team sets topOfInning to false before reloading
        /// players.
        /// </summary>
        private void homeTeamCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (homeTeamCheckBox.Checked)
            {
                topOfInning = false;
                LoadFielders();
            }
            // In the bottom half the home side bats, so the batter is chosen; in the top half, the
            // fielder.
            if (!ScorebookGlobals.CurrentGame.TopOfInning)
            {
                SelectPlayer(SelectedAtbatBatter);
            }
            else
            {
                SelectPlayer(SelectedAtbatFielder);
            }
        }
        #endregion

        /// <summary>
        /// The season and career menu items for all players and for the picked player share two
        /// methods, with true meaning the current season only.
        /// </summary>
        private void allPlayersSeasonButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowAllPlayersStatsReport(true);
        }

        private void selectedPlayerSeasonStats_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowSelectedPlayerStatsReport(true);
        }

        private void allPlayersCareerStats_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowAllPlayersStatsReport(false);
        }

        private void selectedPlayerCareerStats_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowSelectedPlayerStatsReport(false);
        }

        /// <summary>
        /// Builds the report from every player now in playerList, not from a query, so the report
        /// shows the same players as the list.
        /// </summary>
        private void ShowAllPlayersStatsReport(bool currentSeasonOnly)
        {
            // The unit of work is for reading only; nothing here commits it, and it is disposed
            // after the preview call returns.
            using (UnitOfWork uow = new UnitOfWork(XpoDefault.DataLayer))
            {
                using (XPCollection<Player> players = new XPCollection<Player>(uow))
                {
                    // Change events are suspended and loading is turned off so the collection
                    // holds only the players added below and does not fetch every Player from the
                    // database.
                    players.SuspendChangedEvents();
                    players.LoadingEnabled = false;
                    for (int j = 0; j < playerList.ItemCount; j++)
                    {
                        // Items with a key of zero or less are skipped, since they are not a
                        // stored player.
                        int playerOid = Convert.ToInt32(playerList.GetItemValue(j));
                        if (playerOid > 0)
                        {
                            // If no Player has this key, GetObjectByKey gives null, and that null
                            // is added to the collection as it is.
                            players.Add(uow.GetObjectByKey<Player>(playerOid));
                        }
                    }

                    // Load the report.
                    Reporting.Games.PlayerStatsReport report = new Reporting.Games.PlayerStatsReport();
                    // true limits the report to the current game's season. false passes -1, which
                    // the report takes for all seasons (career).
                    if (currentSeasonOnly)
                    {
                        report.SeasonOid = ScorebookGlobals.CurrentGame.SeasonOid;
                    }
                    else
                    {
                        report.SeasonOid = -1;
                    }
                    report.DataSource = players;
                    // The preview is opened while the unit of work and the collection are still
                    // open, so the report can read the players' data.
                    report.ShowPreview();
                }
            }
        }

        /// <summary>
        /// Same as the all-players report, but with only the player picked in playerList.
        /// </summary>
        private void ShowSelectedPlayerStatsReport(bool currentSeasonOnly)
        {
            using (UnitOfWork uow = new UnitOfWork(XpoDefault.DataLayer))
            {
                // With no player picked, the key comes out as zero or less and the report gets an
                // empty collection.
                int playerOid = Convert.ToInt32(playerList.SelectedValue);
                using (XPCollection<Player> players = new XPCollection<Player>(uow))
                {
                    players.SuspendChangedEvents();
                    players.LoadingEnabled = false;
                    if (playerOid > 0)
                    {
                        players.Add(uow.GetObjectByKey<Player>(playerOid));
                    }

                    // Load the report.
                    Reporting.Games.PlayerStatsReport report = new Reporting.Games.PlayerStatsReport();
                    if (currentSeasonOnly)
                    {
                        report.SeasonOid =ScorebookGlobals.CurrentGame.SeasonOid;
                    }
                    else
                    {
                        report.SeasonOid = -1;
                    }
                    report.DataSource = players;
                    report.ShowPreview();
                }
            }
        }
    }
}
