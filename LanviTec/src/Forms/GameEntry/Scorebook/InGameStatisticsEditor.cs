/*
 * Shows one team's roster in a list and, for the player picked, pairs each figure the current game
 * reports for that player with an editable adjustment. The adjustments are stored in per-player
 * hitting and fielding records held on the game. The home/away check edits decide which roster is
 * listed, and the scorebook pushes in the current pitcher and batter through SelectedAtbatFielder
 * and SelectedAtbatBatter. Selecting a player runs LoadStatistics, which fills the plain boxes
 * from CurrentGame.GetPlayerFieldingStats/GetPlayerHittingStats and the EX boxes from the stored
 * diffs while canUpdateStats is false. After that, each EX edit stores its value as a diff and
 * sets the matching total to the game figure plus that diff. A popup menu opens season or career
 * stats reports, either for the selected player or for everyone in the list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraReports.UI;

using StatChampDataLayer.StatChampDataObjects;
using StatChampDataLayer.StatChampDataObjects.GameChildren;
using StatChampDataLayer.StatChampDataObjects.TeamChildren;
using LanviTec.CustomComponents.Scorebook;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraEditors.Controls;
using LanviTec.Forms.GameEntry.Scorebook;
using LanviTec.Reporting.Games;
using System.Linq.Expressions;
using DevExpress.Xpo.Metadata;
using DevExpress.Utils;
using SelsaLio;

namespace LanviTec.Forms.GameEntry.Scorebook
{
    public partial class InGameStatisticsEditor : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// True while the away roster is listed and false for the home roster. Only the two
        /// check-edit handlers change it, and LoadFielders reads it to pick the roster, so the away
        /// team is listed until the home box is checked.
        /// </summary>
        private bool topOfInning = true;
        /// <summary>
        /// Player oids pushed in by the scorebook, with -1 meaning none has been given. Here they
        /// serve only to choose which player to select when the listed team changes.
        /// </summary>
        private int selectedAtbatFielder = -1;
        private int selectedAtbatBatter = -1;

        public InGameStatisticsEditor()
        {
 	        InitializeComponent();
        }

        /// <summary>
        /// Reports which roster the list shows, not the game's half-inning; the handlers read that
        /// from ScorebookGlobals.CurrentGame.TopOfInning.
        /// </summary>
        public bool TopOfInning
        {
            get
            {
                return topOfInning;
            }
        }
        /// <summary>
        /// Set by the scorebook with the oid of the player fielding against the current batter. A
        /// value of zero or less is stored but creates no records, because both lookups return null
        /// for it.
        /// </summary>
        public int SelectedAtbatFielder
        {
            get
            {
                return selectedAtbatFielder;
            }
            set
            {
                selectedAtbatFielder = value;
                // The scorebook hands over the opposing pitcher and the batter of each plate
                // appearance chosen, but selects only the one on the team the list shows: both get
                // their records of the game here, by the same find-or-create as a selection.
                GetFieldingStats(value);
                GetHittingStats(value);
            }
        }
        public int SelectedAtbatBatter
        {
            get
            {
                return selectedAtbatBatter;
            }
            set
            {
                selectedAtbatBatter = value;
                // Both return values are dropped; these calls matter only because each lookup adds
                // the player's record to the game when none exists yet.
                GetFieldingStats(value);
                GetHittingStats(value);
            }
        }
        /// <summary>
        /// Oid of the player highlighted in playerList, or -1 when nothing is selected or the value
        /// is not a boxed int. The list binds the int PlayerOid column, so a real selection yields
        /// its oid. Every edit handler requires a value above zero, so -1 turns all writes off.
        /// </summary>
        public int SelectedFielder
        {
            get
            {
                if (playerList.SelectedValue != null && playerList.SelectedValue is Int32)
                    return (int)playerList.SelectedValue;
                else
                    return -1;
            }
        }

        /// <summary>
        /// Raised whenever the highlighted row changes, including when SelectPlayer sets the value
        /// in code, so the boxes always follow the list.
        /// </summary>
        private void playerList_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadStatistics();
        }

        /// <summary>
        /// Checking this box lists the home roster. The selection that follows uses the game's
        /// half-inning: the home side bats in the bottom, so when the game is not at the top the
        /// player to select is the batter, otherwise the fielder. Example: in the bottom of the
        /// third with this box checked, selectedAtbatBatter is selected.
        /// </summary>
        private void homeTeamCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            if (homeTeamCheckEdit.Checked) 
            {
                topOfInning = false;
                LoadFielders();
            }
            
            // This also runs when the box is unchecked; in that case the list is not reloaded and
            // only the selection moves.
            if (!ScorebookGlobals.CurrentGame.TopOfInning)
                SelectPlayer(selectedAtbatBatter);
            else
                SelectPlayer(selectedAtbatFielder);
        }

        /// <summary>
        /// Mirror of the home handler. The away side bats in the top, so at the top of an inning
        /// the away batter is selected, otherwise the away fielder.
        /// </summary>
        private void awayTeamCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            if (awayTeamCheckEdit.Checked)
            {
                topOfInning = true;
                LoadFielders();
            }

            if (ScorebookGlobals.CurrentGame.TopOfInning)
                SelectPlayer(selectedAtbatBatter);
            else
                SelectPlayer(selectedAtbatFielder);
        }

        /// <summary>
        /// Shared by every hitting adjustment box, with sender telling which counter changed.
        /// GetHittingStats supplies the stored record and creates one if the player had none.
        /// </summary>
        private void BattingHitingStatisticsExtraEdit_EditValueChanged(object sender, EventArgs e)
        {
            // canUpdateStats is false while LoadStatistics assigns the EX boxes, so those
            // programmatic changes do not write back. SelectedFielder must also name a real
            // player.
            if (sender != null && SelectedFielder > 0 && canUpdateStats)
            {
                // stats is the stored record that keeps the adjustment. sbStats holds the game's
                // own figures and is used only as the base for the total.
                HittingStatsEX stats = GetHittingStats(SelectedFielder);
                HittingStatsEX sbStats = ScorebookGlobals.CurrentGame.GetPlayerHittingStats(SelectedFielder);
                SpinEdit edit = (SpinEdit)sender;
                // Convert.ToInt32 turns a null EditValue into 0 and rounds a decimal spin value to
                // the nearest integer.
                int diff = Convert.ToInt32(edit.EditValue);

                // Each branch stores the adjustment and rebuilds the total from the game figure,
                // so repeated edits never pile up. Example: with a game figure of 2 singles,
                // entering 1 gives SinglesDiff 1 and Singles 3. Changing the entry to 2 then gives
                // Singles 4, not 5.
                if (sender == hittingTotalBasesBoxEX)
                {
                    stats.TotalBasesDiff = diff;
                    stats.TotalBases = sbStats.TotalBases + stats.TotalBasesDiff;
                }
                else if (sender == hittingSinglesBoxEX)
                {
                    stats.SinglesDiff = diff;
                    stats.Singles = sbStats.Singles + stats.SinglesDiff;
                }
                else if (sender == hittingDoublesBoxEX)
                {
                    stats.DoublesDiff = diff;
                    stats.Doubles = sbStats.Doubles + stats.DoublesDiff;
                }
                else if (sender == hittingTriplesBoxEX)
                {
                    stats.TriplesDiff = diff;
                    stats.Triples = sbStats.Triples + stats.TriplesDiff;
                }
                else if (sender == hittingHomeRunsBoxEX)
                {
                    stats.HomerunsDiff = diff;
                    stats.Homeruns = sbStats.Homeruns + stats.HomerunsDiff;
                }
                else if (sender == hittingStrikeoutsBoxEX)
                {
                    stats.StrikeoutsDiff = diff;
                    stats.Strikeouts = sbStats.Strikeouts + stats.StrikeoutsDiff;
                }
                else if (sender == hittingInterferenceBoxEX)
                {
                    stats.InterfereneceDiff = diff;
                    stats.Interferenece = sbStats.Interferenece + stats.InterfereneceDiff;
                }
                else if (sender == hittingHitByPitchBoxEX)
                {
                    stats.HitByPitchDiff = diff;
                    stats.HitByPitch = sbStats.HitByPitch + stats.HitByPitchDiff;
                }
                else if (sender == hittingWalksBoxEX)
                {
                    stats.WalksDiff = diff;
                    stats.Walks = sbStats.Walks + stats.WalksDiff;
                }
                else if (sender == hittingOutsMadeBoxEX)
                {
                    // A negative adjustment lowers the total. Example: a game figure of 3 outs
                    // made with -1 entered gives OutsMade 2.
                    stats.OutsMadeDiff = diff;
                    stats.OutsMade = sbStats.OutsMade + stats.OutsMadeDiff;
                }
                else if (sender == hittingGroundedDPBoxEX)
                {
                    stats.GroundedDPDiff = diff;
                    stats.GroundedDP = sbStats.GroundedDP + stats.GroundedDPDiff;
                }
                else if (sender == hittingSacrificeFliesBoxEX)
                {
                    stats.SacrificeFliesDiff = diff;
                    stats.SacrificeFlies = sbStats.SacrificeFlies + stats.SacrificeFliesDiff;
                }
                else if (sender == hittingSacrificeBuntsBoxEX)
                {
                    stats.SacrificeBuntsDiff = diff;
                    stats.SacrificeBunts = sbStats.SacrificeBunts + stats.SacrificeBuntsDiff;
                }
                else if (sender == hittingIntentionalWalksBoxEX)
                {
                    stats.IntentionalWalksDiff = diff;
                    stats.IntentionalWalks = sbStats.IntentionalWalks + stats.IntentionalWalksDiff;
                }
                else if (sender == hittingRBIsBoxEX)
                {
                    stats.RBIsDiff = diff;
                    stats.RBIs = sbStats.RBIs + stats.RBIsDiff;
                }
                else if (sender == hittingRunsScoredBoxEX)
                {
                    stats.RunsScoredDiff = diff;
                    stats.RunsScored = sbStats.RunsScored + stats.RunsScoredDiff;
                }
                else if (sender == hittingRunnersLOBBoxEX)
                {
                    stats.LeftOnBaseDiff = diff;
                    stats.LeftOnBase = sbStats.LeftOnBase + stats.LeftOnBaseDiff;
                }
            }
        }
        /// <summary>
        /// Same diff-plus-game-figure pattern for the base-running boxes. These counters live on
        /// the hitting record, not the fielding one.
        /// </summary>
        private void BattingRunningStatisticsExtraEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (sender != null && SelectedFielder > 0 && canUpdateStats)
            {
                HittingStatsEX stats = GetHittingStats(SelectedFielder);
                HittingStatsEX sbStats = ScorebookGlobals.CurrentGame.GetPlayerHittingStats(SelectedFielder);
                SpinEdit edit = (SpinEdit)sender;
                int diff = Convert.ToInt32(edit.EditValue);

                if (sender == runningStolenBasesBoxEX)
                {
                    stats.StolenBasesDiff = diff;
                    stats.StolenBases = sbStats.StolenBases + stats.StolenBasesDiff;
                }
                else if (sender == runningCaughtStealingBoxEX)
                {
                    // This CaughtStealing is the runner's figure on the hitting record. The
                    // catcher's figure of the same name is on the fielding record and is edited by
                    // CatcherStatisticsExtraEdit_EditValueChanged.
                    stats.CaughtStealingDiff = diff;
                    stats.CaughtStealing = sbStats.CaughtStealing + stats.CaughtStealingDiff;
                }
                else if (sender == runningStolenBaseAttemptsBoxEX)
                {
                    stats.StolenBaseAttemptsDiff = diff;
                    stats.StolenBaseAttempts = sbStats.StolenBaseAttempts + stats.StolenBaseAttemptsDiff;
                }
                else if (sender == runningPickedOffBoxEX)
                {
                    stats.PickedOffDiff = diff;
                    stats.PickedOff = sbStats.PickedOff + stats.PickedOffDiff;
                }
            }
        }
        /// <summary>
        /// Catcher adjustment boxes. Writes go to the player's fielding record from
        /// GetFieldingStats, and totals are rebuilt from CurrentGame.GetPlayerFieldingStats.
        /// </summary>
        private void CatcherStatisticsExtraEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (sender != null && SelectedFielder > 0 && canUpdateStats)
            {
                FieldingStatsEX stats = GetFieldingStats(SelectedFielder);
                FieldingStatsEX sbStats = ScorebookGlobals.CurrentGame.GetPlayerFieldingStats(SelectedFielder);
                SpinEdit edit = (SpinEdit)sender;
                int diff = Convert.ToInt32(edit.EditValue);

                if (sender == catcherCaughtStealingBoxEX)
                {
                    stats.CaughtStealingDiff = diff;
                    stats.CaughtStealing = sbStats.CaughtStealing + stats.CaughtStealingDiff;
                }
                else if (sender == catcherStolenOnBoxEX)
                {
                    stats.StolenOnDiff = diff;
                    stats.StolenOn = sbStats.StolenOn + stats.StolenOnDiff;
                }
                else if (sender == catcherPassedBallsBoxEX)
                {
                    stats.PassedBallsDiff = diff;
                    stats.PassedBalls = sbStats.PassedBalls + stats.PassedBallsDiff;
                }
                else if (sender == catcherPickoffsBoxEX)
                {
                    stats.CatchingPickoffsDiff = diff;
                    stats.CatchingPickoffs = sbStats.CatchingPickoffs + stats.CatchingPickoffsDiff;
                }
                else if (sender == catcherMissedThirdStrikeBoxEX)
                {
                    stats.DroppedThirdStrikeDiff = diff;
                    stats.DroppedThirdStrike = sbStats.DroppedThirdStrike + stats.DroppedThirdStrikeDiff;
                }
            }
        }
        /// <summary>
        /// General fielding counters follow the same rule. Whole innings and thirds are adjusted as
        /// two separate counters, and nothing here turns thirds into whole innings.
        /// </summary>
        private void GeneralFieldingStatisticsExtraEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (sender != null && SelectedFielder > 0 && canUpdateStats)
            {
                FieldingStatsEX stats = GetFieldingStats(SelectedFielder);
                FieldingStatsEX sbStats = ScorebookGlobals.CurrentGame.GetPlayerFieldingStats(SelectedFielder);
                SpinEdit edit = (SpinEdit)sender;
                int diff = Convert.ToInt32(edit.EditValue);

                if (sender == putoutsBoxEX)
                {
                    stats.PutoutsDiff = diff;
                    stats.Putouts = sbStats.Putouts + stats.PutoutsDiff;
                }
                else if (sender == uaPutoutsBoxEX)
                {
                    stats.UAPutoutsDiff = diff;
                    stats.UAPutouts = sbStats.UAPutouts + stats.UAPutoutsDiff;
                }
                else if (sender == assistsBoxEX)
                {
                    stats.AssistsDiff = diff;
                    stats.Assists = sbStats.Assists + stats.AssistsDiff;
                }
                else if (sender == errorsBoxEX)
                {
                    stats.ErrorsDiff = diff;
                    stats.Errors = sbStats.Errors + stats.ErrorsDiff;
                }
                else if (sender == interferenceBoxEX)
                {
                    stats.InterferenceCallsDiff = diff;
                    stats.InterferenceCalls = sbStats.InterferenceCalls + stats.InterferenceCallsDiff;
                }
                else if (sender == inningsPlayedBoxEX)
                {
                    // Example: a game figure of 5 innings played with 1 entered gives
                    // InningsPlayedDiff 1 and InningsPlayed 6.
                    stats.InningsPlayedDiff = diff;
                    stats.InningsPlayed = sbStats.InningsPlayed + stats.InningsPlayedDiff;
                }
                else if (sender == inningThirdsPlayedBoxEX)
                {
                    stats.ThirdsPlayedDiff = diff;
                    stats.ThirdsPlayed = sbStats.ThirdsPlayed + stats.ThirdsPlayedDiff;
                }
            }
        }
        /// <summary>
        /// Pitching counters also live on the fielding record. Walks and IntentionalWalks here are
        /// the pitcher's fields on FieldingStatsEX, kept apart from the batter's fields of the same
        /// names on HittingStatsEX.
        /// </summary>
        private void PitchingStatisticsExtraEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (sender != null && SelectedFielder > 0 && canUpdateStats)
            {
                FieldingStatsEX stats = GetFieldingStats(SelectedFielder);
                FieldingStatsEX sbStats = ScorebookGlobals.CurrentGame.GetPlayerFieldingStats(SelectedFielder);
                SpinEdit edit = (SpinEdit)sender;
                int diff = Convert.ToInt32(edit.EditValue);

                if (sender == pitcherHitsGivenUpBoxEX)
                {
                    stats.HitsGivenUpDiff = diff;
                    stats.HitsGivenUp = sbStats.HitsGivenUp + stats.HitsGivenUpDiff;
                }
                else if (sender == pitcherStrikeoutsBoxEX)
                {
                    stats.PitchingStrikeoutsDiff = diff;
                    stats.PitchingStrikeouts = sbStats.PitchingStrikeouts + stats.PitchingStrikeoutsDiff;
                }
                else if (sender == pitcherWalksBoxEX)
                {
                    stats.WalksDiff = diff;
                    stats.Walks = sbStats.Walks + stats.WalksDiff;
                }
                else if (sender == pitcherIntentionalWalksBoxEX)
                {
                    stats.IntentionalWalksDiff = diff;
                    stats.IntentionalWalks = sbStats.IntentionalWalks + stats.IntentionalWalksDiff;
                }
                else if (sender == pitcherHitBatterBoxEX)
                {
                    stats.PitchingHitBatterDiff = diff;
                    stats.PitchingHitBatter = sbStats.PitchingHitBatter + stats.PitchingHitBatterDiff;
                }
                else if (sender == pitcherBallsBoxEX)
                {
                    stats.BallsDiff = diff;
                    stats.Balls = sbStats.Balls + stats.BallsDiff;
                }
                else if (sender == pitcherStrikesBoxEX)
                {
                    stats.StrikesDiff = diff;
                    stats.Strikes = sbStats.Strikes + stats.StrikesDiff;
                }
                else if (sender == pitcherFoulsBoxEX)
                {
                    stats.FoulsDiff = diff;
                    stats.Fouls = sbStats.Fouls + stats.FoulsDiff;
                }
                else if (sender == pitcherInPlayPitchesBoxEX)
                {
                    stats.InplayPitchesDiff = diff;
                    stats.InplayPitches = sbStats.InplayPitches + stats.InplayPitchesDiff;
                }
                else if (sender == pitcherTotalPitchesBoxEX)
                {
                    // TotalPitches is adjusted on its own. Changing the balls, strikes, fouls or
                    // in-play boxes does not touch it here.
                    stats.TotalPitchesDiff = diff;
                    stats.TotalPitches = sbStats.TotalPitches + stats.TotalPitchesDiff;
                }
                else if (sender == pitcherInningsPitchedBoxEX)
                {
                    stats.InningsPitchedDiff = diff;
                    stats.InningsPitched = sbStats.InningsPitched + stats.InningsPitchedDiff;
                }
                else if (sender == pitcherThirdsPitchedBoxEX)
                {
                    stats.ThirdsDiff = diff;
                    stats.Thirds = sbStats.Thirds + stats.ThirdsDiff;
                }
                else if (sender == pitcherEarnedRunsBoxEX)
                {
                    stats.EarnedRunsDiff = diff;
                    stats.EarnedRuns = sbStats.EarnedRuns + stats.EarnedRunsDiff;
                }
                else if (sender == pitcherWildPitchesBoxEX)
                {
                    stats.WildPitchesDiff = diff;
                    stats.WildPitches = sbStats.WildPitches + stats.WildPitchesDiff;
                }
                else if (sender == pitcherBalksBoxEX)
                {
                    stats.BalksDiff = diff;
                    stats.Balks = sbStats.Balks + stats.BalksDiff;
                }
                else if (sender == pitcherPickoffsBoxEX)
                {
                    stats.PickoffsDiff = diff;
                    stats.Pickoffs = sbStats.Pickoffs + stats.PickoffsDiff;
                }
            }
        }
        private void statisticsReportsButton_Click(object sender, EventArgs e)
        {
            // Opens the report menu at the cursor's screen position. Its four items choose one
            // player or the whole list, and current season or career.
            cummulativeStatsPopup.ShowPopup(Control.MousePosition);
        }
        private void careerStatsSelectedItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Career means every season: passing false makes the report's SeasonOid -1.
            ShowSelectedPlayerStatsReport(false);
        }
        private void careerStatsAllItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowAllPlayersStatsReport(false);
        }
        private void seasonStatsSelectedItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowSelectedPlayerStatsReport(true);
        }
        private void seasonStatsAllItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowAllPlayersStatsReport(true);
        }

        /// <summary>
        /// Entry points for the host form to rebuild the list or the boxes after game data changes
        /// outside this control.
        /// </summary>
        public void RefreshFielders()
        {
            LoadFielders();
        }
        public void RefreshStatistics()
        {
            LoadStatistics();
        }

        /// <summary>
        /// Rebuilds playerList from the away roster when topOfInning is true, otherwise from the
        /// home roster. Rows go into a DataTable whose default view is sorted by BattingOrder,
        /// lowest first. Binding the table shows that view, so the list runs in batting order
        /// whatever order the roster holds. With no current game the list is only cleared.
        /// </summary>
        private void LoadFielders()
        {
            playerList.Items.Clear();

            if (ScorebookGlobals.CurrentGame != null)
            {
                System.Collections.ObjectModel.Collection<RosterMemberEX> members = null;

                if (topOfInning)
                    members = ScorebookGlobals.AwayRoster.RosterMembers;
                else
                    members = ScorebookGlobals.HomeRoster.RosterMembers;

                DataTable playerTable = new DataTable("PlayerListTable");
                playerTable.Columns.AddRange(new DataColumn[] { new DataColumn("PlayerNameWithPosition", typeof(string)),
                                                                new DataColumn("PlayerOid", typeof(int)),
                                                                new DataColumn("BattingOrder", typeof(int))});
                foreach (RosterMemberEX member in members)
                {
                    playerTable.Rows.Add(new object[] { member.PlayerNameWithPosition, member.PlayerOid, member.BattingOrder });
                }
                playerTable.DefaultView.Sort = "BattingOrder ASC";

                playerList.DataSource = playerTable;
                playerList.DisplayMember = "PlayerNameWithPosition";
                // SelectedValue, SelectPlayer and GetItemValue all work with this PlayerOid
                // column, so they must stay in step with it.
                playerList.ValueMember = "PlayerOid";
            }
        }
        /// <summary>
        /// Refills every box for SelectedFielder. canUpdateStats is cleared first because assigning
        /// EditValue raises the EX boxes' EditValueChanged. Without that, each load would write the
        /// loaded diffs back and recompute the totals. With no selection both lookups return null,
        /// and the boxes keep whatever they showed before.
        /// </summary>
        private void LoadStatistics()
        {
            canUpdateStats = false;

            // These lookups create the player's records on first selection, so just viewing a
            // player adds entries to the game's statistics collections.
            FieldingStatsEX fieldingExStats = GetFieldingStats(SelectedFielder);
            FieldingStatsEX fieldingStats = ScorebookGlobals.CurrentGame.GetPlayerFieldingStats(SelectedFielder);
            HittingStatsEX hittingExStats = GetHittingStats(SelectedFielder);
            HittingStatsEX hittingStats = ScorebookGlobals.CurrentGame.GetPlayerHittingStats(SelectedFielder);

            if(fieldingExStats != null)
            {
                LoadGeneralFieldingStatistics(fieldingExStats, fieldingStats);
                LoadPitchingFieldingStatistics(fieldingExStats, fieldingStats);
                LoadCatchingFieldingStatistics(fieldingExStats, fieldingStats);
            }
            if (hittingExStats != null)
            {
                LoadHittingBattingStatistics(hittingExStats, hittingStats);
                LoadHittingRunningStatistics(hittingExStats, hittingStats);
            }

            // Set back only after every box is filled, so edits the user makes from here on are
            // stored.
            canUpdateStats = true;
        }
        /// <summary>
        /// Each pair puts the game figure in the plain box and the stored adjustment in the EX box.
        /// The edit handler later adds the two to form the total.
        /// </summary>
        private void LoadGeneralFieldingStatistics(FieldingStatsEX fieldingStats, FieldingStatsEX fieldingStatsFromSB)
        {
            putoutsBox.EditValue = fieldingStatsFromSB.Putouts;
            putoutsBoxEX.EditValue = fieldingStats.PutoutsDiff;
            uaPutoutsBox.EditValue = fieldingStatsFromSB.UAPutouts;
            uaPutoutsBoxEX.EditValue = fieldingStats.UAPutoutsDiff;
            assistsBox.EditValue = fieldingStatsFromSB.Assists;
            assistsBoxEX.EditValue = fieldingStats.AssistsDiff;
            errorsBox.EditValue = fieldingStatsFromSB.Errors;
            errorsBoxEX.EditValue = fieldingStats.ErrorsDiff;
            interferenceBox.EditValue = fieldingStatsFromSB.InterferenceCalls;
            interferenceBoxEX.EditValue = fieldingStats.InterferenceCallsDiff;
            inningsPlayedBox.EditValue = fieldingStatsFromSB.InningsPlayed;
            inningsPlayedBoxEX.EditValue = fieldingStats.InningsPlayedDiff;
            inningThirdsPlayedBox.EditValue = fieldingStatsFromSB.ThirdsPlayed;
            inningThirdsPlayedBoxEX.EditValue = fieldingStats.ThirdsPlayedDiff;
        }
        /// <summary>
        /// Pitching boxes are read from the fielding records. Plain and EX names do not always
        /// match, as with pitcherInplayPitchesBox beside pitcherInPlayPitchesBoxEX, so check both
        /// when adding a counter.
        /// </summary>
        private void LoadPitchingFieldingStatistics(FieldingStatsEX fieldingStats, FieldingStatsEX fieldingStatsFromSB)
        {
            pitcherHitsGivenUpBox.EditValue = fieldingStatsFromSB.HitsGivenUp;
            pitcherHitsGivenUpBoxEX.EditValue = fieldingStats.HitsGivenUpDiff;
            pitcherStrikeoutsBox.EditValue = fieldingStatsFromSB.PitchingStrikeouts;
            pitcherStrikeoutsBoxEX.EditValue = fieldingStats.PitchingStrikeoutsDiff;
            pitcherWalksBox.EditValue = fieldingStatsFromSB.Walks;
            pitcherWalksBoxEX.EditValue = fieldingStats.WalksDiff;
            pitcherIntentionalWalksBox.EditValue = fieldingStatsFromSB.IntentionalWalks;
            pitcherIntentionalWalksBoxEX.EditValue = fieldingStats.IntentionalWalksDiff;
            pitcherHitBatterBox.EditValue = fieldingStatsFromSB.PitchingHitBatter;
            pitcherHitBatterBoxEX.EditValue = fieldingStats.PitchingHitBatterDiff;
            pitcherBallsBox.EditValue = fieldingStatsFromSB.Balls;
            pitcherBallsBoxEX.EditValue = fieldingStats.BallsDiff;
            pitcherStrikesBox.EditValue = fieldingStatsFromSB.Strikes;
            pitcherStrikesBoxEX.EditValue = fieldingStats.StrikesDiff;
            pitcherFoulsBox.EditValue = fieldingStatsFromSB.Fouls;
            pitcherFoulsBoxEX.EditValue = fieldingStats.FoulsDiff;
            pitcherInplayPitchesBox.EditValue = fieldingStatsFromSB.InplayPitches;
            pitcherInPlayPitchesBoxEX.EditValue = fieldingStats.InplayPitchesDiff;
            pitcherTotalPitchesBox.EditValue = fieldingStatsFromSB.TotalPitches;
            pitcherTotalPitchesBoxEX.EditValue = fieldingStats.TotalPitchesDiff;
            pitcherInningsPitchedBox.EditValue = fieldingStatsFromSB.InningsPitched;
            pitcherInningsPitchedBoxEX.EditValue = fieldingStats.InningsPitchedDiff;
            pitcherThirdsPitchedBox.EditValue = fieldingStatsFromSB.Thirds;
            pitcherThirdsPitchedBoxEX.EditValue = fieldingStats.ThirdsDiff;
            pitcherEarnedRunsBox.EditValue = fieldingStatsFromSB.EarnedRuns;
            pitcherEarnedRunsBoxEX.EditValue = fieldingStats.EarnedRunsDiff;
            pitcherWildPitchesBox.EditValue = fieldingStatsFromSB.WildPitches;
            pitcherWildPitchesBoxEX.EditValue = fieldingStats.WildPitchesDiff;
            pitcherBalksBox.EditValue = fieldingStatsFromSB.Balks;
            pitcherBalksBoxEX.EditValue = fieldingStats.BalksDiff;
            pitcherPickoffsBox.EditValue = fieldingStatsFromSB.Pickoffs;
            pitcherPickoffsBoxEX.EditValue = fieldingStats.PickoffsDiff;
        }
        /// <summary>
        /// CaughtStealing here comes from the fielding record, unlike the running box of the same
        /// name, which reads the hitting record.
        /// </summary>
        private void LoadCatchingFieldingStatistics(FieldingStatsEX fieldingStats, FieldingStatsEX fieldingStatsFromSB)
        {
            catcherCaughtStealingBox.EditValue = fieldingStatsFromSB.CaughtStealing;
            catcherCaughtStealingBoxEX.EditValue = fieldingStats.CaughtStealingDiff;
            catcherStolenOnBox.EditValue = fieldingStatsFromSB.StolenOn;
            catcherStolenOnBoxEX.EditValue = fieldingStats.StolenOnDiff;
            catcherPassedBallsBox.EditValue = fieldingStatsFromSB.PassedBalls;
            catcherPassedBallsBoxEX.EditValue = fieldingStats.PassedBallsDiff;
            catcherPickoffsBox.EditValue = fieldingStatsFromSB.CatchingPickoffs;
            catcherPickoffsBoxEX.EditValue = fieldingStats.CatchingPickoffsDiff;
            catcherMissedThirdStrikeBox.EditValue = fieldingStatsFromSB.DroppedThirdStrike;
            catcherMissedThirdStrikeBoxEX.EditValue = fieldingStats.DroppedThirdStrikeDiff;
        }

        /// <summary>
        /// Loads the hitting standard statistics.
        /// </summary>
        /// <param name="hittingStats">The hitting stats.</param>
        /// <param name="hittingStatsFromSB">The hitting stats from SB.</param>
        private void LoadHittingBattingStatistics(
            HittingStatsEX hittingStats,
            HittingStatsEX hittingStatsFromSB)
        {
            // Plain box takes the game figure and EX box takes the adjustment. Names differ in
            // places, such as hittingSacrificeFlyBox against hittingSacrificeFliesBoxEX and
            // hittingLOBBox against hittingRunnersLOBBoxEX.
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
            // Running counters are read from the hitting record, the same record
            // BattingRunningStatisticsExtraEdit_EditValueChanged writes them to.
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
        /// Gets the fielding stats of a player.
        /// </summary>
        /// <returns></returns>
        private FieldingStatsEX GetFieldingStats(int playerOid)
        {
            // Find-or-create for the fielding record. A non-positive player oid or no current
            // game yields null, so callers must handle null before binding to the editors.
            FieldingStatsEX stats;
            if (playerOid > 0 && ScorebookGlobals.CurrentGame != null)
            {
                // Linear scan by FielderOid that returns the first match, so any later record with
                // the same oid would never be reached.
                foreach (FieldingStatsEX fsx in ScorebookGlobals.CurrentGame.FieldingStatistics)
                {
                    if (fsx.FielderOid == playerOid)
                    {
                        stats = fsx;
                        return stats;
                    }
                }
                // The new record has only FielderOid set and is added to the game at once, so the
                // next lookup returns this same object and later edits land on it.
                stats = new FieldingStatsEX();
                stats.FielderOid = playerOid;
                ScorebookGlobals.CurrentGame.FieldingStatistics.Add(stats);
                return stats;
            }
            return null;
        }

        /// <summary>
        /// Gets the hitting stats of a player.
        /// </summary>
        /// <returns></returns>
        private HittingStatsEX GetHittingStats(int playerOid)
        {
            // Same find-or-create rule as the fielding lookup. Null comes back when no player is
            // given (oid of zero or less) or no game is loaded.
            HittingStatsEX stats;
            if (playerOid > 0 && ScorebookGlobals.CurrentGame != null)
            {
                // Hitting records are matched on PlayerOid, not FielderOid.
                foreach (HittingStatsEX hsx in ScorebookGlobals.CurrentGame.HittingStatistics)
                {
                    if (hsx.PlayerOid == playerOid)
                    {
                        stats = hsx;
                        return stats;
                    }
                }
                // The record is added immediately. The SelectedAtbat setters rely on this side
                // effect to make sure the current batter and pitcher have records.
                stats = new HittingStatsEX();
                stats.PlayerOid = playerOid;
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
            // Moves the list selection to the row whose PlayerOid matches. That raises
            // SelectedIndexChanged and reloads the boxes.
            playerList.SelectedValue = playerOid;
        }


        /// <summary>
        /// Shows the player stats report for all players in the list.
        /// </summary>
        private void ShowAllPlayersStatsReport(bool currentSeasonOnly)
        {
            // Each report gets a fresh UnitOfWork and collection, replacing whatever these fields
            // held before.
            reportUow = new UnitOfWork(XpoDefault.DataLayer);
            reportPlayers = new XPCollection<Player>(reportUow);
            reportPlayers.SuspendChangedEvents();
            // With loading disabled the collection does not query every player and holds only the
            // objects added below.
            reportPlayers.LoadingEnabled = false;

            // Covers only the team now listed, in list order. GetItemValue returns each row's
            // PlayerOid, and rows with an oid of zero or less are skipped.
            for (int i = 0; i < playerList.ItemCount; i++)
            {
                int playerOid = Convert.ToInt32(playerList.GetItemValue(i));
                if (playerOid > 0)
                {
                    // GetObjectByKey loads each player through reportUow, so every object in the
                    // collection belongs to that session.
                    reportPlayers.Add(reportUow.GetObjectByKey<Player>(playerOid));
                }
            }

            // there's a report!
            PlayerStatsReport report = new PlayerStatsReport();
            
            // SeasonOid -1 is used for career figures. Otherwise the report is limited to the
            // current game's season.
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
            // Convert.ToInt32 turns a null SelectedValue into 0, which the check below skips. With
            // no selection the report therefore gets an empty collection.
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
