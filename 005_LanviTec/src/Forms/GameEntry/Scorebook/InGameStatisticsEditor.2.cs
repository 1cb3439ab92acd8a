using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports.UI;
using StatChampDataLayer.DataObjects;
using StatChampDataLayer.StatChampDataObjects;
using StatChampDataLayer.StatChampDataObjects.GameChildren;
using StatChampDataLayer.StatChampDataObjects.QualifiedStats;
using StatChampDataLayer.StatChampDataObjects.Substitutions;
using StatChampSystem.SystemManagers.GameManagers;
using LanviTec.CustomComponents.Scorebook;
using LanviTec.Forms.Fields;
using LanviTec.Forms.GameEntry.Scorebook;
using LanviTec.Forms.GameEntry.Scorebook.Dialogs;
using LanviTec.Forms.GameEntry.Undo;
using LanviTec.Forms.Games;
using LanviTec.Forms.Scorebooks;
using LanviTec.Reporting.Editors;
using LanviTec.Reporting.Games;
using LanviTec.Reporting.Seasons;
using LanviTec.Reporting.Teams;
using LanviTec.Settings;
using System.Linq.Expressions;
using DevExpress.Xpo.Metadata;
using DevExpress.Utils;
using SelsaLio;

namespace LanviTec.Forms.GameEntry.Scorebook
{
    /// <summary>
    /// Statistics editor used while viewing a scorebook in game.
    /// </summary>
    public partial class InGameStatisticsEditor : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Loads the hitting standard statistics.
        /// </summary>
        /// <param name="hittingStats">The hitting stats.</param>
        /// <param name="hittingStatsFromSB">The hitting stats from SB.</param>
        private void LoadHittingBattingStatistics(
            HittingStatsEX hittingStats,
            HittingStatsEX hittingStatsFromSB)
        {
            // Each stat has two boxes: the plain box shows the scorebook-derived value, and the EX
            // box shows the manual difference from the edited record. For example, 2 scorebook
            // singles and a diff of 1 show as 2 and 1.
            hittingTotalBasesBox.EditValue = hittingStatsFromSB.TotalBases;
            hittingTotalBasesBoxEX.EditValue = hittingStats.TotalBasesDiff;
            hittingSinglesBox.EditValue = hittingStatsFromSB.Singles;
            hittingSinglesBoxEX.EditValue = hittingStats.SinglesDiff;
            hittingDoublesBox.EditValue = hittingStatsFromSB.Doubles;
            hittingDoublesBoxEX.EditValue = hittingStats.DoublesDiff;
            hittingTriplesBox.EditValue = hittingStatsFromSB.Triples;
            hittingTriplesBoxEX.EditValue = hittingStats.TriplesDiff;
            hittingHomerunsBox.EditValue = hittingStatsFromSB.Homeruns;
            hittingHomeRunsBoxEX.EditValue = hittingStats.HomerunsDiff;
            hittingStrikeoutsBox.EditValue = hittingStatsFromSB.Strikeouts;
            hittingStrikeoutsBoxEX.EditValue = hittingStats.StrikeoutsDiff;
            hittingInterferenceBox.EditValue = hittingStatsFromSB.Interferenece;
            hittingInterferenceBoxEX.EditValue = hittingStats.InterfereneceDiff;
            hittingHitByPitchBox.EditValue = hittingStatsFromSB.HitByPitch;
            hittingHitByPitchBoxEX.EditValue = hittingStats.HitByPitchDiff;
            hittingWalksBox.EditValue = hittingStatsFromSB.Walks;
            hittingWalksBoxEX.EditValue = hittingStats.WalksDiff;
            hittingOutsMadeBox.EditValue = hittingStatsFromSB.OutsMade;
            hittingOutsMadeBoxEX.EditValue = hittingStats.OutsMadeDiff;
            hittingGroundedDPBox.EditValue = hittingStatsFromSB.GroundedDP;
            hittingGroundedDPBoxEX.EditValue = hittingStats.GroundedDPDiff;
            hittingSacrificeFlyBox.EditValue = hittingStatsFromSB.SacrificeFlies;
            hittingSacrificeFliesBoxEX.EditValue = hittingStats.SacrificeFliesDiff;
            hittingSacrificeBuntsBox.EditValue = hittingStatsFromSB.SacrificeBunts;
            hittingSacrificeBuntsBoxEX.EditValue = hittingStats.SacrificeBuntsDiff;
            hittingIntentionalWalksBox.EditValue = hittingStatsFromSB.IntentionalWalks;
            hittingIntentionalWalksBoxEX.EditValue = hittingStats.IntentionalWalksDiff;
            hittingRBIsBox.EditValue = hittingStatsFromSB.RBIs;
            hittingRBIsBoxEX.EditValue = hittingStats.RBIsDiff;
            hittingRunsScoredBox.EditValue = hittingStatsFromSB.RunsScored;
            hittingRunsScoredBoxEX.EditValue = hittingStats.RunsScoredDiff;
            hittingLOBBox.EditValue = hittingStatsFromSB.LeftOnBase;
            hittingRunnersLOBBoxEX.EditValue = hittingStats.LeftOnBaseDiff;
        }


        /// <summary>
        /// Loads the hitting running statistics.
        /// </summary>
        /// <param name="hittingStats">The hitting stats.</param>
        /// <param name="hittingStatsFromSB">The hitting stats from SB.</param>
        private void LoadHittingRunningStatistics(HittingStatsEX hittingStats, HittingStatsEX hittingStatsFromSB)
        {
            // Same pairing as the batting boxes: the scorebook value goes on the left and the
            // manual diff on the EX box.
            runningStolenBasesBox.EditValue = hittingStatsFromSB.StolenBases;
            runningStolenBasesBoxEX.EditValue = hittingStats.StolenBasesDiff;
            runningCaughtStealingBox.EditValue = hittingStatsFromSB.CaughtStealing;
            runningCaughtStealingBoxEX.EditValue = hittingStats.CaughtStealingDiff;
            runningStolenBaseAttemptsBox.EditValue = hittingStatsFromSB.StolenBaseAttempts;
            runningStolenBaseAttemptsBoxEX.EditValue = hittingStats.StolenBaseAttemptsDiff;
            runningPickedOffBox.EditValue = hittingStatsFromSB.PickedOff;
            runningPickedOffBoxEX.EditValue = hittingStats.PickedOffDiff;
        }

        /// <summary>
        /// Gets the fielding stats.
        /// </summary>
        /// <returns></returns>
        private FieldingStatsEX GetFieldingStats()
        {
            // Find-or-create for the fielding record. A non-positive SelectedFielder or no current
            // game yields null, so callers must handle null before binding to the editors.
            FieldingStatsEX stats;
            if (SelectedFielder > 0 && ScorebookGlobals.CurrentGame != null)
            {
                // Returns the first record whose FielderOid matches. If the collection holds
                // duplicates for one fielder, the later ones are never reached from here.
                foreach (FieldingStatsEX fsx in ScorebookGlobals.CurrentGame.FieldingStatistics)
                {
                    if (fsx.FielderOid == SelectedFielder)
                    {
                        stats = fsx;
                        return stats;
                    }
                }
                // No record exists yet, so one is created and added to the current game's
                // collection. Calling this just to read therefore still leaves an empty record in
                // the game for this fielder.
                stats = new FieldingStatsEX();
                stats.FielderOid = SelectedFielder;
                ScorebookGlobals.CurrentGame.FieldingStatistics.Add(stats);
                return stats;
            }
            return null;
        }

        /// <summary>
        /// Gets the hitting stats.
        /// </summary>
        /// <returns></returns>
        private HittingStatsEX GetHittingStats()
        {
            // Same find-or-create rule as the fielding lookup. Null comes back when no player is
            // selected (oid of zero or less) or no game is loaded.
            HittingStatsEX stats;
            if (SelectedFielder > 0 && ScorebookGlobals.CurrentGame != null)
            {
                foreach (HittingStatsEX hsx in ScorebookGlobals.CurrentGame.HittingStatistics)
                {
                    // Hitting records are keyed by PlayerOid, yet they are matched against
                    // SelectedFielder. The selected fielder oid is used as the player oid here.
                    if (hsx.PlayerOid == SelectedFielder)
                    {
                        stats = hsx;
                        return stats;
                    }
                }
                // Creating the record here means any later stat edit always has a hitting row in
                // the current game to write to.
                stats = new HittingStatsEX();
                stats.PlayerOid = SelectedFielder;
                ScorebookGlobals.CurrentGame.HittingStatistics.Add(stats);
                return stats;
            }
            return null;
        }

        /// <summary>
        /// Selects the player.
        /// </summary>
        /// <param name="playerOid">The player oid.</param>
        public void SelectPlayer(int playerOid)
        {
            playerList.SelectedValue = playerOid;
        }


        /// <summary>
        /// Shows the player stats report for all players in the list.
        /// </summary>
        private void ShowAllPlayersStatsReport(bool currentSeasonOnly)
        {
            // A fresh UnitOfWork is stored in a field for each report. The report reads players
            // through it, so it must stay alive while the preview is open.
            reportUow = new UnitOfWork(XpoDefault.DataLayer);
            reportPlayers = new XPCollection<Player>(reportUow);
            // Change events are suspended and loading is turned off, so the collection holds only
            // the players added below and does not query every Player.
            reportPlayers.SuspendChangedEvents();
            reportPlayers.LoadingEnabled = false;

            for (int i = 0; i < playerList.ItemCount; i++)
            {
                // List values are converted with Convert.ToInt32. Entries whose value is zero or
                // less are not added to the report.
                int playerOid = Convert.ToInt32(playerList.GetItemValue(i));
                if (playerOid > 0)
                {
                    reportPlayers.Add(reportUow.GetObjectByKey<Player>(playerOid));
                }
            }

            // there's a report!
            PlayerStatsReport report = new PlayerStatsReport();
            
            // Current-season mode needs ScorebookGlobals.CurrentGame to be set. Otherwise -1 is
            // passed as the SeasonOid.
            if (currentSeasonOnly)
            {
                report.SeasonOid = ScorebookGlobals.CurrentGame.SeasonOid;
            }
            else
            {
                report.SeasonOid = -1;
            }

            report.DataSource = reportPlayers;
            report.ShowPreview();
        }

        /// <summary>
        /// Shows the player stats report for the selected player.
        /// </summary>
        private void ShowSelectedPlayerStatsReport(bool currentSeasonOnly)
        {
            reportUow = new UnitOfWork(XpoDefault.DataLayer);
            reportPlayers = new XPCollection<Player>(reportUow);
            // Convert.ToInt32 turns a null SelectedValue into 0. In that case no player is added
            // and the report previews with an empty data source.
            int playerOid = Convert.ToInt32(playerList.SelectedValue);
            reportPlayers.SuspendChangedEvents();
            reportPlayers.LoadingEnabled = false;

            if (playerOid > 0)
            {
                reportPlayers.Add(reportUow.GetObjectByKey<Player>(playerOid));
            }

            // there's a report!
            PlayerStatsReport report = new PlayerStatsReport();
            if (currentSeasonOnly)
            {
                // This reads CurrentGame without a null check, the same as in the all-players
                // report.
                report.SeasonOid = ScorebookGlobals.CurrentGame.SeasonOid;
            }
            else
            {
                report.SeasonOid = -1;
            }
            

            report.DataSource = reportPlayers;
            report.ShowPreview();
        }
    }
}
