using System;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using LanviTec.CustomComponents.Scorebook;
using StatChampDataLayer.StatChampDataObjects;

namespace LanviTec.Forms.GameEntry.Scorebook
{
    public partial class FieldingEventPicker : XtraUserControl
    {
        /// <summary>
        /// Handles edits to every hitting spin editor. The typed value is stored on the player's
        /// manual stats record, and the offset from the totals computed from recorded plays is kept
        /// in the matching Diff field so a later refresh can rebuild the shown value.
        /// </summary>
        private void hittingStatsEditBox_EditValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (sender != null)
                {
                    if(SelectedFielder > 0)
                    {
                        StatChampDataLayer.StatChampDataObjects.GameChildren.HittingStatsEX selectedStats = GetHittingStats();
                        StatChampDataLayer.StatChampDataObjects.GameChildren.HittingStatsEX action = ScorebookGlobals.CurrentGame.GetPlayerHittingStats(SelectedFielder);
                        
                        if(selectedStats != null)
                        {
                            if (sender == hittingSinglesBox)
                            {
                                selectedStats.Singles = Convert.ToInt32(hittingSinglesBox.EditValue);
                                // The offset is only rewritten when the new value is at or above
                                // the computed total. Lowering a box below the computed total
                                // leaves the old Diff in place, and refreshSpinEditors then shows
                                // the computed total plus that old Diff.
                                if (selectedStats.Singles >= action.Singles)
                                    selectedStats.SinglesDiff = selectedStats.Singles - action.Singles;
                                
                                // Total bases is derived from singles, doubles, triples and
                                // homeruns, so the editors are refreshed to recompute it.
                                // canUpdateTotalBases is held false while the refresh writes the
                                // total bases box, and is set true again afterwards.
                                canUpdateTotalBases = false;
                                refreshSpinEditors();
                                canUpdateTotalBases = true;
                            }
                            else if (sender == hittingDoublesBox)
                            {
                                selectedStats.Doubles = Convert.ToInt32(hittingDoublesBox.EditValue);
                                if (selectedStats.Doubles >= action.Doubles)
                                    selectedStats.DoublesDiff = selectedStats.Doubles - action.Doubles;
                                
                                canUpdateTotalBases = false;
                                refreshSpinEditors();
                                canUpdateTotalBases = true;
                            }
                            else if (sender == hittingTriplesBox)
                            {
                                selectedStats.Triples = Convert.ToInt32(hittingTriplesBox.EditValue);
                                if (selectedStats.Triples >= action.Triples)
                                    selectedStats.TriplesDiff = selectedStats.Triples - action.Triples;
                                
                                canUpdateTotalBases = false;
                                refreshSpinEditors();
                                canUpdateTotalBases = true;
                            }
                            else if (sender == hittingHomerunsBox)
                            {
                                selectedStats.Homeruns = Convert.ToInt32(hittingHomerunsBox.EditValue);
                                if (selectedStats.Homeruns >= action.Homeruns)
                                    selectedStats.HomerunsDiff = selectedStats.Homeruns - action.Homeruns;
                                
                                canUpdateTotalBases = false;
                                refreshSpinEditors();
                                canUpdateTotalBases = true;
                            }
                            else if (sender == hittingStolenBasesBox)
                            {
                                selectedStats.StolenBases = Convert.ToInt32(hittingStolenBasesBox.EditValue);
                                if (selectedStats.StolenBases >= action.StolenBases)
                                    selectedStats.StolenBasesDiff = selectedStats.StolenBases - action.StolenBases;
                                
                                // Stolen base attempts is derived from stolen bases plus caught
                                // stealing, so the refresh recomputes it.
                                // canUpdateStolenBaseAttempts is held false while the attempts box
                                // is written.
                                canUpdateStolenBaseAttempts = false;
                                refreshSpinEditors();
                                canUpdateStolenBaseAttempts = true;
                            }
                            else if (sender == hittingInterferenceBox)
                            {
                                // Fields below this point feed no derived box, so no refresh is
                                // needed after storing them.
                                selectedStats.Interferenece = Convert.ToInt32(hittingInterferenceBox.EditValue);
                                if (selectedStats.Interferenece >= action.Interferenece)
                                    selectedStats.InterfereneceDiff = selectedStats.Interferenece - action.Interferenece;
                            }
                            else if (sender == hittingPickoffsBox)
                            {
                                selectedStats.PickedOff = Convert.ToInt32(hittingPickoffsBox.EditValue);
                                if (selectedStats.PickedOff >= action.PickedOff)
                                    selectedStats.PickedOffDiff = selectedStats.PickedOff - action.PickedOff;
                            }
                            else if (sender == hittingHitByPitchBox)
                            {
                                selectedStats.HitByPitch = Convert.ToInt32(hittingHitByPitchBox.EditValue);
                                if (selectedStats.HitByPitch >= action.HitByPitch)
                                    selectedStats.HitByPitchDiff = selectedStats.HitByPitch - action.HitByPitch;
                            }
                            else if (sender == hittingWalksBox)
                            {
                                selectedStats.Walks = Convert.ToInt32(hittingWalksBox.EditValue);
                                if (selectedStats.Walks >= action.Walks)
                                    selectedStats.WalksDiff = selectedStats.Walks - action.Walks;
                            }
                            else if (sender == hittingOutsBox)
                            {
                                selectedStats.OutsMade = Convert.ToInt32(hittingOutsBox.EditValue);
                                if (selectedStats.OutsMade >= action.OutsMade)
                                    selectedStats.OutsMadeDiff = selectedStats.OutsMade - action.OutsMade;
                            }
                            else if (sender == hittingGroundDPBox)
                            {
                                selectedStats.GroundedDP = Convert.ToInt32(hittingGroundDPBox.EditValue);
                                if (selectedStats.GroundedDP >= action.GroundedDP)
                                    selectedStats.GroundedDPDiff = selectedStats.GroundedDP - action.GroundedDP;
                            }
                            else if (sender == hittingIntentionalWalkBox)
                            {
                                selectedStats.IntentionalWalks = Convert.ToInt32(hittingIntentionalWalkBox.EditValue);
                                if (selectedStats.IntentionalWalks >= action.IntentionalWalks)
                                    selectedStats.IntentionalWalksDiff = selectedStats.IntentionalWalks - action.IntentionalWalks;
                            }
                            else if (sender == hittingRBIBox)
                            {
                                selectedStats.RBIs = Convert.ToInt32(hittingRBIBox.EditValue);
                                if (selectedStats.RBIs >= action.RBIs)
                                    selectedStats.RBIsDiff = selectedStats.RBIs - action.RBIs;
                            }
                            else if (sender == hittingSacrificeBuntBox)
                            {
                                selectedStats.SacrificeBunts = Convert.ToInt32(hittingSacrificeBuntBox.EditValue);
                                if (selectedStats.SacrificeBunts >= action.SacrificeBunts)
                                    selectedStats.SacrificeBuntsDiff = selectedStats.SacrificeBunts - action.SacrificeBunts;
                            }
                            else if (sender == hittingSacrificeFlyBox)
                            {
                                selectedStats.SacrificeFlies = Convert.ToInt32(hittingSacrificeFlyBox.EditValue);
                                if (selectedStats.SacrificeFlies >= action.SacrificeFlies)
                                    selectedStats.SacrificeFliesDiff = selectedStats.SacrificeFlies - action.SacrificeFlies;
                            }
                            else if (sender == hittingStrikeoutsBox)
                            {
                                selectedStats.Strikeouts = Convert.ToInt32(hittingStrikeoutsBox.EditValue);
                                if (selectedStats.Strikeouts >= action.Strikeouts)
                                    selectedStats.StrikeoutsDiff = selectedStats.Strikeouts - action.Strikeouts;
                            }
                            else if (sender == hittingCaughtStealingBox)
                            {
                                selectedStats.CaughtStealing = Convert.ToInt32(hittingCaughtStealingBox.EditValue);
                                if (selectedStats.CaughtStealing >= action.CaughtStealing)
                                    selectedStats.CaughtStealingDiff = selectedStats.CaughtStealing - action.CaughtStealing;
                                
                                // Caught stealing also feeds stolen base attempts, so it needs the
                                // same guarded refresh as stolen bases.
                                canUpdateStolenBaseAttempts = false;
                                refreshSpinEditors();
                                canUpdateStolenBaseAttempts = true;
                            }
                            else if (sender == hittingRunsScored)
                            {
                                selectedStats.RunsScored = Convert.ToInt32(hittingRunsScored.EditValue);
                                if (selectedStats.RunsScored >= action.RunsScored)
                                    selectedStats.RunsScoredDiff = selectedStats.RunsScored - action.RunsScored;
                            }
                            else if (sender == hittingRunnersLeftOn)
                            {
                                selectedStats.LeftOnBase = Convert.ToInt32(hittingRunnersLeftOn.EditValue);
                                if (selectedStats.LeftOnBase >= action.LeftOnBase)
                                    selectedStats.LeftOnBaseDiff = selectedStats.LeftOnBase - action.LeftOnBase;
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        private void playerList_SelectedIndexChanged(object sender, EventArgs e)
        {
            refreshSpinEditors();
        }
        public void SelectPlayer(int playerOid)
        {
            this.playerList.SelectedValue = playerOid;
        }

        /// <summary>
        /// Fills every fielding, pitching and hitting editor for SelectedFielder. Each box shows
        /// the total computed from recorded plays plus the stored manual offset when that offset is
        /// positive. A zero or negative offset shows the computed total alone. All canUpdate flags
        /// are cleared first, so the EditValue writes below are not taken as user edits, and they
        /// are set again at the end.
        /// </summary>
        internal void refreshSpinEditors()
        {
            canUpdateStats = false;
            canUpdateTotalPitches = false;
            canUpdateStolenBaseAttempts = false;
            canUpdateTotalBases = false;

            // GetFieldingStats and GetHittingStats create and add an empty record when none exists
            // for the player. Merely refreshing the panel can therefore add entries to the game's
            // statistics lists.
            StatChampDataLayer.StatChampDataObjects.GameChildren.FieldingStatsEX selectedFixStats = GetFieldingStats();
            StatChampDataLayer.StatChampDataObjects.GameChildren.FieldingStatsEX fixStats = ScorebookGlobals.CurrentGame.GetPlayerFieldingStats(SelectedFielder);
            StatChampDataLayer.StatChampDataObjects.GameChildren.HittingStatsEX selectedHitStats = GetHittingStats();
            StatChampDataLayer.StatChampDataObjects.GameChildren.HittingStatsEX hitStats = ScorebookGlobals.CurrentGame.GetPlayerHittingStats(SelectedFielder);

            if(selectedFixStats != null)
            {
                    if (selectedFixStats.PutoutsDiff > 0)
                        putoutBox.EditValue = fixStats.Putouts + selectedFixStats.PutoutsDiff;
                    else
                        putoutBox.EditValue = fixStats.Putouts;

                    if (selectedFixStats.UAPutoutsDiff > 0)
                        uaPutoutsBox.EditValue = fixStats.UAPutouts + selectedFixStats.UAPutoutsDiff;
                    else
                        uaPutoutsBox.EditValue = fixStats.UAPutouts;

                    // Innings and thirds are tested on the stored value itself, not on its Diff. A
                    // positive stored value causes the Diff to be added, whatever its sign.
                    if (selectedFixStats.InningsPlayed > 0)
                        fieldingInningsPlayedBox.EditValue = fixStats.InningsPlayed + selectedFixStats.InningsPlayedDiff;
                    else
                        fieldingInningsPlayedBox.EditValue = fixStats.InningsPlayed;

                    if (selectedFixStats.ThirdsPlayed > 0)
                        fieldingThirdsBox.EditValue = fixStats.ThirdsPlayed + selectedFixStats.ThirdsPlayedDiff;
                    else
                        fieldingThirdsBox.EditValue = fixStats.ThirdsPlayed;

                    if (selectedFixStats.AssistsDiff > 0)
                        assistsBox.EditValue = fixStats.Assists + selectedFixStats.AssistsDiff;
                    else
                        assistsBox.EditValue = fixStats.Assists;

                    if (selectedFixStats.ErrorsDiff > 0)
                        errorsBox.EditValue = fixStats.Errors + selectedFixStats.ErrorsDiff;
                    else
                        errorsBox.EditValue = fixStats.Errors;

                    if (selectedFixStats.WildPitchesDiff > 0)
                        wildPitchBox.EditValue = fixStats.WildPitches + selectedFixStats.WildPitchesDiff;
                    else
                        wildPitchBox.EditValue = fixStats.WildPitches;

                    if (selectedFixStats.BalksDiff > 0)
                        balksBox.EditValue = fixStats.Balks + selectedFixStats.BalksDiff;
                    else
                        balksBox.EditValue = fixStats.Balks;

                    if (selectedFixStats.PickoffsDiff > 0)
                        pitchingPickoffsBox.EditValue = fixStats.Pickoffs + selectedFixStats.PickoffsDiff;
                    else
                        pitchingPickoffsBox.EditValue = fixStats.Pickoffs;

                    if (selectedFixStats.EarnedRunsDiff > 0)
                        earnedRunsBox.EditValue = fixStats.EarnedRuns + selectedFixStats.EarnedRunsDiff;
                    else
                        earnedRunsBox.EditValue = fixStats.EarnedRuns;

                    if (selectedFixStats.CatchingPickoffsDiff > 0)
                        catchingPickoffsBox.EditValue = fixStats.CatchingPickoffs + selectedFixStats.CatchingPickoffsDiff;
                    else
                        catchingPickoffsBox.EditValue = fixStats.CatchingPickoffs;

                    if (selectedFixStats.CaughtStealingDiff > 0)
                        caughtStealingBox.EditValue = fixStats.CaughtStealing + selectedFixStats.CaughtStealingDiff;
                    else
                        caughtStealingBox.EditValue = fixStats.CaughtStealing;

                    if (selectedFixStats.StolenOnDiff > 0)
                        stolenOnBox.EditValue = fixStats.StolenOn + selectedFixStats.StolenOnDiff;
                    else
                        stolenOnBox.EditValue = fixStats.StolenOn;

                    if (selectedFixStats.PassedBallsDiff > 0)
                        passedBallsBox.EditValue = fixStats.PassedBalls + selectedFixStats.PassedBallsDiff;
                    else
                        passedBallsBox.EditValue = fixStats.PassedBalls;

                    if (selectedFixStats.BallsDiff > 0)
                        ballsBox.EditValue = fixStats.Balls + selectedFixStats.BallsDiff;
                    else
                        ballsBox.EditValue = fixStats.Balls;

                    if (selectedFixStats.StrikesDiff > 0)
                        strikesBox.EditValue = fixStats.Strikes + selectedFixStats.StrikesDiff;
                    else
                        strikesBox.EditValue = fixStats.Strikes;

                    if (selectedFixStats.InningsPitchedDiff > 0)
                        inningsPitchedBox.EditValue = fixStats.InningsPitched + selectedFixStats.InningsPitchedDiff;
                    else
                        inningsPitchedBox.EditValue = fixStats.InningsPitched;

                    if (selectedFixStats.ThirdsDiff > 0)
                        thirdsBox.EditValue = fixStats.Thirds + selectedFixStats.ThirdsDiff;
                    else
                        thirdsBox.EditValue = fixStats.Thirds;

                    if (selectedFixStats.WalksDiff > 0)
                        walksBox.EditValue = fixStats.Walks + selectedFixStats.WalksDiff;
                    else
                        walksBox.EditValue = fixStats.Walks;

                    if (selectedFixStats.HitsGivenUpDiff > 0)
                        hitsBox.EditValue = fixStats.HitsGivenUp + selectedFixStats.HitsGivenUpDiff;
                    else
                        hitsBox.EditValue = fixStats.HitsGivenUp;

                    if (selectedFixStats.PitchingStrikeoutsDiff > 0)
                        strikeoutsBox.EditValue = fixStats.PitchingStrikeouts + selectedFixStats.PitchingStrikeoutsDiff;
                    else
                        strikeoutsBox.EditValue = fixStats.PitchingStrikeouts;

                    if (selectedFixStats.InterferenceCallsDiff > 0)
                        interferenceBox.EditValue = fixStats.InterferenceCalls + selectedFixStats.InterferenceCallsDiff;
                    else
                        interferenceBox.EditValue = fixStats.InterferenceCalls;

                    if (selectedFixStats.DroppedThirdStrikeDiff > 0)
                        droppedThirdStrikeBox.EditValue = fixStats.DroppedThirdStrike + selectedFixStats.DroppedThirdStrikeDiff;
                    else
                        droppedThirdStrikeBox.EditValue = fixStats.DroppedThirdStrike;

                    if (selectedFixStats.PitchingHitBatterDiff > 0)
                        hitBatterBox.EditValue = fixStats.PitchingHitBatter + selectedFixStats.PitchingHitBatterDiff;
                    else
                        hitBatterBox.EditValue = fixStats.PitchingHitBatter;

                    if (selectedFixStats.IntentionalWalksDiff > 0)
                        intentionalWalksBox.EditValue = fixStats.IntentionalWalks + selectedFixStats.IntentionalWalksDiff;
                    else
                        intentionalWalksBox.EditValue = fixStats.IntentionalWalks;

                    if (selectedFixStats.FoulsDiff > 0)
                        foulsBox.EditValue = fixStats.Fouls + selectedFixStats.FoulsDiff;
                    else
                        foulsBox.EditValue = fixStats.Fouls;

                    if (selectedFixStats.InplayPitchesDiff > 0)
                        inplayPitchesBox.EditValue = fixStats.InplayPitches + selectedFixStats.InplayPitchesDiff;
                    else
                        inplayPitchesBox.EditValue = fixStats.InplayPitches;

                    // Total pitches is rebuilt from the boxes just written, not from a stored
                    // total. FoulStrikes is subtracted because those fouls are already counted in
                    // both strikes and fouls. For example, 10 balls + 12 strikes + 6 fouls + 5 in
                    // play - 2 foul strikes gives 31, plus any positive TotalPitchesDiff. The
                    // balls, strikes, fouls and in-play boxes must be set before this line.
                    if (selectedFixStats.TotalPitchesDiff > 0)
                        totalPitchesBox.EditValue = Convert.ToInt32(ballsBox.EditValue) + Convert.ToInt32(strikesBox.EditValue) + Convert.ToInt32(foulsBox.EditValue) + Convert.ToInt32(inplayPitchesBox.EditValue) - fixStats.FoulStrikes + selectedFixStats.TotalPitchesDiff;
                    else
                        totalPitchesBox.EditValue = Convert.ToInt32(ballsBox.EditValue) + Convert.ToInt32(strikesBox.EditValue) + Convert.ToInt32(foulsBox.EditValue) + Convert.ToInt32(inplayPitchesBox.EditValue) - fixStats.FoulStrikes;
            }

            if(selectedHitStats != null)
            {
                    if (selectedHitStats.SinglesDiff > 0)
                        hittingSinglesBox.EditValue = hitStats.Singles + selectedHitStats.SinglesDiff;
                    else
                        hittingSinglesBox.EditValue = hitStats.Singles;

                    if (selectedHitStats.DoublesDiff > 0)
                        hittingDoublesBox.EditValue = hitStats.Doubles + selectedHitStats.DoublesDiff;
                    else
                        hittingDoublesBox.EditValue = hitStats.Doubles;

                    if (selectedHitStats.TriplesDiff > 0)
                        hittingTriplesBox.EditValue = hitStats.Triples + selectedHitStats.TriplesDiff;
                    else
                        hittingTriplesBox.EditValue = hitStats.Triples;

                    if (selectedHitStats.HomerunsDiff > 0)
                        hittingHomerunsBox.EditValue = hitStats.Homeruns + selectedHitStats.HomerunsDiff;
                    else
                        hittingHomerunsBox.EditValue = hitStats.Homeruns;

                    if (selectedHitStats.LeftOnBaseDiff > 0)
                        hittingRunnersLeftOn.EditValue = hitStats.LeftOnBase + selectedHitStats.LeftOnBaseDiff;
                    else
                        hittingRunnersLeftOn.EditValue = hitStats.LeftOnBase;

                    if (selectedHitStats.StolenBasesDiff > 0)
                        hittingStolenBasesBox.EditValue = hitStats.StolenBases + selectedHitStats.StolenBasesDiff;
                    else
                        hittingStolenBasesBox.EditValue = hitStats.StolenBases;

                    if (selectedHitStats.InterfereneceDiff > 0)
                        hittingInterferenceBox.EditValue = hitStats.Interferenece + selectedHitStats.InterfereneceDiff;
                    else
                        hittingInterferenceBox.EditValue = hitStats.Interferenece;

                    if (selectedHitStats.PickedOffDiff > 0)
                        hittingPickoffsBox.EditValue = hitStats.PickedOff + selectedHitStats.PickedOffDiff;
                    else
                        hittingPickoffsBox.EditValue = hitStats.PickedOff;

                    if (selectedHitStats.HitByPitchDiff > 0)
                        hittingHitByPitchBox.EditValue = hitStats.HitByPitch + selectedHitStats.HitByPitchDiff;
                    else
                        hittingHitByPitchBox.EditValue = hitStats.HitByPitch;

                    if (selectedHitStats.WalksDiff > 0)
                        hittingWalksBox.EditValue = hitStats.Walks + selectedHitStats.WalksDiff;
                    else
                        hittingWalksBox.EditValue = hitStats.Walks;

                    if (selectedHitStats.OutsMadeDiff > 0)
                        hittingOutsBox.EditValue = hitStats.OutsMade + selectedHitStats.OutsMadeDiff;
                    else
                        hittingOutsBox.EditValue = hitStats.OutsMade;

                    if (selectedHitStats.IntentionalWalksDiff > 0)
                        hittingIntentionalWalkBox.EditValue = hitStats.IntentionalWalks + selectedHitStats.IntentionalWalksDiff;
                    else
                        hittingIntentionalWalkBox.EditValue = hitStats.IntentionalWalks;

                    if (selectedHitStats.GroundedDPDiff > 0)
                        hittingGroundDPBox.EditValue = hitStats.GroundedDP + selectedHitStats.GroundedDPDiff;
                    else
                        hittingGroundDPBox.EditValue = hitStats.GroundedDP;

                    if (selectedHitStats.RBIsDiff > 0)
                        hittingRBIBox.EditValue = hitStats.RBIs + selectedHitStats.RBIsDiff;
                    else
                        hittingRBIBox.EditValue = hitStats.RBIs;

                    if (selectedHitStats.SacrificeBuntsDiff > 0)
                        hittingSacrificeBuntBox.EditValue = hitStats.SacrificeBunts + selectedHitStats.SacrificeBuntsDiff;
                    else
                        hittingSacrificeBuntBox.EditValue = hitStats.SacrificeBunts;

                    if (selectedHitStats.SacrificeFliesDiff > 0)
                        hittingSacrificeFlyBox.EditValue = hitStats.SacrificeFlies + selectedHitStats.SacrificeFliesDiff;
                    else
                        hittingSacrificeFlyBox.EditValue = hitStats.SacrificeFlies;

                    if (selectedHitStats.CaughtStealingDiff > 0)
                        hittingCaughtStealingBox.EditValue = hitStats.CaughtStealing + selectedHitStats.CaughtStealingDiff;
                    else
                        hittingCaughtStealingBox.EditValue = hitStats.CaughtStealing;

                    if (selectedHitStats.RunsScoredDiff > 0)
                        hittingRunsScored.EditValue = hitStats.RunsScored + selectedHitStats.RunsScoredDiff;
                    else
                        hittingRunsScored.EditValue = hitStats.RunsScored;

                    if (selectedHitStats.StrikeoutsDiff > 0)
                        hittingStrikeoutsBox.EditValue = hitStats.Strikeouts + selectedHitStats.StrikeoutsDiff;
                    else
                        hittingStrikeoutsBox.EditValue = hitStats.Strikeouts;

                    // Total bases weights singles, doubles, triples and homeruns by 1, 2, 3 and 4
                    // bases. For example, 2 singles, 1 double and 1 homerun give 2 + 2 + 4 = 8.
                    // The values are read back from the hit boxes set above, so manual offsets on
                    // those boxes carry into the result.
                    if (selectedHitStats.TotalBasesDiff > 0)
                        hittingTotalBasesBox.EditValue = Convert.ToInt32(hittingSinglesBox.EditValue) + 2 * Convert.ToInt32(hittingDoublesBox.EditValue) + 3 * Convert.ToInt32(hittingTriplesBox.EditValue) + 4 * Convert.ToInt32(hittingHomerunsBox.EditValue) + selectedHitStats.TotalBasesDiff;
                    else
                        hittingTotalBasesBox.EditValue = Convert.ToInt32(hittingSinglesBox.EditValue) + 2 * Convert.ToInt32(hittingDoublesBox.EditValue) + 3 * Convert.ToInt32(hittingTriplesBox.EditValue) + 4 * Convert.ToInt32(hittingHomerunsBox.EditValue);

                    // Attempts are the stolen bases box plus the caught stealing box, both set
                    // above, plus any positive attempts offset.
                    if (selectedHitStats.StolenBaseAttemptsDiff > 0)
                        hittingSBAttemptsBox.EditValue = Convert.ToInt32(hittingStolenBasesBox.EditValue) + Convert.ToInt32(hittingCaughtStealingBox.EditValue) + selectedHitStats.StolenBaseAttemptsDiff;
                    else
                        hittingSBAttemptsBox.EditValue = Convert.ToInt32(hittingStolenBasesBox.EditValue) + Convert.ToInt32(hittingCaughtStealingBox.EditValue);
            }

            canUpdateStats = true;
            canUpdateTotalPitches = true;
            canUpdateStolenBaseAttempts = true;
            canUpdateTotalBases = true;
        }

        /// <summary>
        /// Returns the game's fielding record for SelectedFielder, creating and adding one if none
        /// exists. Returns null when no player is selected (oid 0 or below) or when there is no
        /// current game.
        /// </summary>
        private StatChampDataLayer.StatChampDataObjects.GameChildren.FieldingStatsEX GetFieldingStats()
        {
            if(SelectedFielder > 0 && ScorebookGlobals.CurrentGame != null)
            {
                // The first record whose FielderOid matches is used. If duplicates exist, the
                // later ones are never read here.
                foreach (StatChampDataLayer.StatChampDataObjects.GameChildren.FieldingStatsEX fix in ScorebookGlobals.CurrentGame.FieldingStatistics)
                    if (fix.FielderOid == SelectedFielder)
                        return fix;
                //Didn't find the right one... make new
                StatChampDataLayer.StatChampDataObjects.GameChildren.FieldingStatsEX newFix = new StatChampDataLayer.StatChampDataObjects.GameChildren.FieldingStatsEX();
                newFix.FielderOid = SelectedFielder;
                ScorebookGlobals.CurrentGame.FieldingStatistics.Add(newFix);

                return newFix;
            }
            return null;
        }

        /// <summary>
        /// Works the same way as GetFieldingStats but for hitting records, which are keyed by
        /// PlayerOid.
        /// </summary>
        private StatChampDataLayer.StatChampDataObjects.GameChildren.HittingStatsEX GetHittingStats()
        {
            if (SelectedFielder > 0 && ScorebookGlobals.CurrentGame != null)
            {
                foreach (StatChampDataLayer.StatChampDataObjects.GameChildren.HittingStatsEX fix in ScorebookGlobals.CurrentGame.HittingStatistics)
                    if (fix.PlayerOid == SelectedFielder)
                        return fix;
                //Didn't find the right one... make new
                StatChampDataLayer.StatChampDataObjects.GameChildren.HittingStatsEX newFix = new StatChampDataLayer.StatChampDataObjects.GameChildren.HittingStatsEX();
                newFix.PlayerOid = SelectedFielder;
                ScorebookGlobals.CurrentGame.HittingStatistics.Add(newFix);

                return newFix;
            }
            return null;
        }

        /// <summary>
        /// Toggles manual edit mode. Entering it requires a Yes to the warning, because later
        /// at-bat edits in the scorebook overwrite manual changes. Leaving it needs no
        /// confirmation.
        /// </summary>
        private void editStatsButton_Click(object sender, EventArgs e)
        {
            if (!editingStats)
            {
                if (XtraMessageBox.Show("Are you sure you want to manually edit stats?\r\n\r\nAny changes you make to at bats in the scorebook editor will overwrite any manual changes you make here.\r\nManually editing stats should be the last thing you do when recording a game.", "Edit Stats?", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    this.EnableStats();
                }
            }
            else
            {
                this.DisableStats();
            }
        }
    }
}
