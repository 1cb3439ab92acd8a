/*
 * Collects the outcome of the current game in a dialog (winner or tie, final score, and optional
 * winning, save and losing pitchers) and writes it to ScorebookGlobals.CurrentGame, keeping each
 * team's season win, loss and tie counts in step. On load, LoadResults fills the fields either
 * from the runs tallied in the game or from values saved by an earlier finalize. Checking a team
 * or the tie box fires the CheckedChanged handlers, which rebuild the pitcher lists from the
 * game's player changes. OK first calls AdjustTeamRecords, which compares the new choice with the
 * outcome still stored on CurrentGame and adds or removes counts through UnitOfWork commits, and
 * only then overwrites those stored fields. Cancel leaves both CurrentGame and the records
 * untouched.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using StatChampDataLayer.StatChampDataObjects;
using StatChampDataLayer.StatChampDataObjects.GameChildren;
using StatChampDataLayer.StatChampDataObjects.TeamChildren;
using LanviTec.CustomComponents.Scorebook;
using System;
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace LanviTec.Forms.GameEntry.Common
{
    public partial class FinalizeGameForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Only builds the controls; game data is read later, in the Load handler.
        /// </summary>
        public FinalizeGameForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// LoadResults sets the radio and tie states, and those state changes fire the handlers
        /// that fill the pitcher dropdowns, so the lists are built here rather than in the
        /// constructor.
        /// </summary>
        private void FinalizeGameForm_Load(object sender, EventArgs e)
        {
            LoadResults();
        }

        #region Buttons

        private void cancelBut_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal dialog; nothing on CurrentGame or in the team
            // records is changed on this path.
            DialogResult = DialogResult.Cancel;
        }

        private void okBut_Click(object sender, EventArgs e)
        {
            // Must run before the fields below are overwritten, because it decides what to add or
            // undo by comparing the checkboxes with the TieGame and AwayTeamWon values saved by
            // any earlier finalize.
            AdjustTeamRecords();

            ScorebookGlobals.CurrentGame.Finalized = true;
            ScorebookGlobals.CurrentGame.TieGame = tieGameCheckBox.Checked;
            // AwayTeamWon is false both for a home win and for a tie; TieGame tells the two apart.
            ScorebookGlobals.CurrentGame.AwayTeamWon = awayTeamButton.Checked;
            // Convert.ToInt32 accepts either the decimal the designer starts the SpinEdit with or
            // the int LoadResults assigns, so 7m and 7 both store 7.
            ScorebookGlobals.CurrentGame.AwayFinalScore = Convert.ToInt32(awayScoreBox.EditValue);
            ScorebookGlobals.CurrentGame.HomeFinalScore = Convert.ToInt32(homeScoreBox.EditValue);
            // -1 marks no pitcher; each role is reset first so that a dropdown left empty erases a
            // pitcher stored by an earlier finalize.
            ScorebookGlobals.CurrentGame.WinningPitcherOid = -1;
            ScorebookGlobals.CurrentGame.SavePitcherOid = -1;
            ScorebookGlobals.CurrentGame.LosingPitcherOid = -1;

            if (winningPitcherBox.EditValue != null)
            {
                // The combo items are Player objects added by the Refresh methods, so EditValue
                // casts straight to Player and only its Oid is kept.
                ScorebookGlobals.CurrentGame.WinningPitcherOid = ((StatChampDataLayer.StatChampDataObjects.Player)(winningPitcherBox.EditValue)).Oid;
            }
            if (savePitcherBox.EditValue != null)
            {
                ScorebookGlobals.CurrentGame.SavePitcherOid = ((StatChampDataLayer.StatChampDataObjects.Player)(savePitcherBox.EditValue)).Oid;
            }
            if (losingPitcherBox.EditValue != null)
            {
                ScorebookGlobals.CurrentGame.LosingPitcherOid = ((StatChampDataLayer.StatChampDataObjects.Player)(losingPitcherBox.EditValue)).Oid;
            }

            DialogResult = DialogResult.OK;
        }

        private void tieGameCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Only the checked transition acts. It clears both team radios, whose own handlers
            // refresh as well, and refreshes once more so the pitcher lists end up empty for the
            // tie.
            if (tieGameCheckBox.Checked)
            {
                homeTeamButton.Checked = false;
                awayTeamButton.Checked = false;
                RefreshPitcherDropdowns();
            }
        }
        
        /// <summary>
        /// Both radios share RadioGroupIndex 0, so checking away unchecks home and both handlers
        /// fire; each refresh starts from cleared lists, so repeated calls give the same result.
        /// </summary>
        private void awayTeamButton_CheckedChanged(object sender, EventArgs e)
        {
            if (awayTeamButton.Checked)
            {
                // Picking a team cancels a tie. The refresh below also runs on uncheck, so the
                // lists follow whichever state the radios settle in.
                tieGameCheckBox.Checked = false;
            }
            RefreshPitcherDropdowns();
        }

        private void homeTeamButton_CheckedChanged(object sender, EventArgs e)
        {
            if (homeTeamButton.Checked)
            {
                tieGameCheckBox.Checked = false;
            }
            RefreshPitcherDropdowns();
        }

        #endregion

        private void awayTeamScoreBox_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void homeTeamScoreBox_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Compares by reference: RefreshWinningTeamPitchers fills both boxes with the same Player
        /// instances from one UnitOfWork, so choosing one pitcher in both matches here. The null
        /// check skips the event raised when a refresh or Clear empties the box.
        /// </summary>
        private void winningPitcherBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (winningPitcherBox.EditValue == null) return;
            if (winningPitcherBox.EditValue == savePitcherBox.EditValue)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("The same pitcher cannot get the win and a save.", "Invalid Pitcher Selected", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // The newer choice is rejected and the save pitcher is kept; setting null
                // re-raises this event, which then returns at the null check.
                winningPitcherBox.EditValue = null;
            }
        }

        private void savePitcherBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (savePitcherBox.EditValue == null) return;
            if (winningPitcherBox.EditValue == savePitcherBox.EditValue)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("The same pitcher cannot get the win and a save.", "Invalid Pitcher Selected", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Mirror of the win check: the newer save choice is dropped and the winning
                // pitcher stays.
                savePitcherBox.EditValue = null;
            }
        }

        private void losingPitcherBox_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void awayScoreBox_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void homeScoreBox_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void clearWinningPitcherButton_Click(object sender, EventArgs e)
        {
            // An empty box makes okBut_Click store -1 for this role.
            winningPitcherBox.EditValue = null;
        }

        private void clearSavePitcherButton_Click(object sender, EventArgs e)
        {
            savePitcherBox.EditValue = null;
        }

        private void clearLosingPitcherButton_Click(object sender, EventArgs e)
        {
            losingPitcherBox.EditValue = null;
        }

        #region Render Data

        /// <summary>
        /// Team names become both the radio captions and the labels of the two score editors.
        /// </summary>
        public void LoadResults()
        {
            //Home / Away Team Names
            awayTeamButton.Text = ScorebookGlobals.CurrentGame.AwayTeamName;
            homeTeamButton.Text = ScorebookGlobals.CurrentGame.HomeTeamName;
            awayScoreItem.Text = awayTeamButton.Text;
            homeScoreItem.Text = homeTeamButton.Text;

            //Final Score
            if (ScorebookGlobals.CurrentGame.Finalized == false)
            {
                // Before the first finalize the score comes from runs recorded in the game,
                // GetRuns(true) for the away side and GetRuns(false) for home; after it, the saved
                // final scores are shown so an edited score reappears as saved.
                awayScoreBox.EditValue = ScorebookGlobals.CurrentGame.GetRuns(true);
                homeScoreBox.EditValue = ScorebookGlobals.CurrentGame.GetRuns(false);
            }
            else
            {
                awayScoreBox.EditValue = ScorebookGlobals.CurrentGame.AwayFinalScore;
                homeScoreBox.EditValue = ScorebookGlobals.CurrentGame.HomeFinalScore;
            }

            //Winner
            if (ScorebookGlobals.CurrentGame.Finalized == true)
            {
                // Restores a saved outcome; TieGame is tested first because AwayTeamWon is also
                // false for a tie.
                if (ScorebookGlobals.CurrentGame.TieGame == true)
                {
                    // Checking the tie box fires its handler, which clears both radios and leaves
                    // the pitcher lists empty.
                    tieGameCheckBox.Checked = true;
                }
                else if (ScorebookGlobals.CurrentGame.AwayTeamWon == true)
                {
                    // Checking a radio fires its handler, which rebuilds the pitcher lists and
                    // preselects pitchers whose Oids were saved on CurrentGame.
                    awayTeamButton.Checked = true;
                    tieGameCheckBox.Checked = false;
                }
                else
                {
                    homeTeamButton.Checked = true;
                    tieGameCheckBox.Checked = false;
                }
            }
            else
            {
                // Without a saved outcome the winner follows the score: away 5, home 3 checks the
                // away radio; away 2, home 4 checks home; 3-3 checks the tie box and clears both
                // radios.
                if (Convert.ToInt32(awayScoreBox.EditValue) > Convert.ToInt32(homeScoreBox.EditValue))
                {
                    awayTeamButton.Checked = true;
                    tieGameCheckBox.Checked = false;
                }
                else if (Convert.ToInt32(awayScoreBox.EditValue) < Convert.ToInt32(homeScoreBox.EditValue))
                {
                    homeTeamButton.Checked = true;
                    tieGameCheckBox.Checked = false;
                }
                else if (Convert.ToInt32(awayScoreBox.EditValue) == Convert.ToInt32(homeScoreBox.EditValue))
                {
                    awayTeamButton.Checked = false;
                    homeTeamButton.Checked = false;
                    tieGameCheckBox.Checked = true;
                }
            }
        }

        /// <summary>
        /// Each half reads only the radio and tie states, so their order does not matter.
        /// </summary>
        private void RefreshPitcherDropdowns()
        {
            RefreshWinningTeamPitchers();
            RefreshLosingTeamPitchers();
        }

        /// <summary>
        /// Lists pitchers for the side marked as winner. Player changes whose TopOfInning equals
        /// the away radio's state are used, so an away win reads changes flagged top-of-inning and
        /// a home win reads those flagged bottom.
        /// </summary>
        private void RefreshWinningTeamPitchers()
        {
            bool topOfInning = awayTeamButton.Checked;

            // Items and selection are cleared before any early return, so any choice made earlier
            // in the dialog is replaced by the saved Oid if that pitcher is listed again.
            winningPitcherBox.Properties.Items.Clear();
            winningPitcherBox.EditValue = null;

            savePitcherBox.Properties.Items.Clear();
            savePitcherBox.EditValue = null;

            // A tie has no winning or save pitcher, so both lists stay empty.
            if (tieGameCheckBox.Checked) return;

            Collection<int> pitchers = new Collection<int>();
            GetPitchersFromPlayerChanges(topOfInning, pitchers);

            // One UnitOfWork loads every Player here, so the win and save boxes hold the same
            // instances, which the reference comparison in the SelectedIndexChanged handlers
            // relies on.
            using (UnitOfWork uow = new UnitOfWork(DevExpress.Xpo.XpoDefault.DataLayer))
            {
                foreach (int pitcherOid in pitchers)
                {
                    Player pitcher;
                    pitcher = uow.GetObjectByKey<StatChampDataLayer.StatChampDataObjects.Player>(pitcherOid);
                    // Keys that resolve to no Player are skipped rather than added.
                    if (pitcher != null)
                    {
                        winningPitcherBox.Properties.Items.Add(pitcher);
                        savePitcherBox.Properties.Items.Add(pitcher);
                        // Preselects pitchers saved by an earlier finalize: a WinningPitcherOid of
                        // 42 selects the listed Player whose Oid is 42.
                        if (ScorebookGlobals.CurrentGame.WinningPitcherOid == pitcherOid)
                        {
                            winningPitcherBox.EditValue = pitcher;
                        }
                        if (ScorebookGlobals.CurrentGame.SavePitcherOid == pitcherOid)
                        {
                            savePitcherBox.EditValue = pitcher;
                        }
                    }
                }
            }
        }

        private void RefreshLosingTeamPitchers()
        {
            // Uses the opposite flag to the winning side, so an away win reads changes flagged
            // bottom-of-inning and a home win reads those flagged top; with a tie the method
            // returns before reading any.
            bool topOfInning = !awayTeamButton.Checked;

            losingPitcherBox.Properties.Items.Clear();
            losingPitcherBox.EditValue = null;

            if (tieGameCheckBox.Checked) return;

            Collection<int> pitchers = new Collection<int>();
            GetPitchersFromPlayerChanges(topOfInning, pitchers);

            using (UnitOfWork uow = new UnitOfWork(DevExpress.Xpo.XpoDefault.DataLayer))
            {
                foreach (int pitcherOid in pitchers)
                {
                    Player pitcher;
                    pitcher = uow.GetObjectByKey<StatChampDataLayer.StatChampDataObjects.Player>(pitcherOid);
                    if (pitcher != null)
                    {
                        losingPitcherBox.Properties.Items.Add(pitcher);
                        if (ScorebookGlobals.CurrentGame.LosingPitcherOid == pitcherOid)
                        {
                            losingPitcherBox.EditValue = pitcher;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Collects Oids of players moved into the pitcher position by player changes whose
        /// TopOfInning matches. If both players of one change become pitcher, the second overrides
        /// the first; a change naming no new pitcher contributes -1.
        /// </summary>
        private static void GetPitchersFromPlayerChanges(bool topOfInning, Collection<int> pitchers)
        {
            foreach (PlayerChangeEX playerChange in ScorebookGlobals.CurrentGame.PlayerChanges)
            {
                if (playerChange.TopOfInning == topOfInning)
                {
                    // -1 stands for no new pitcher in this change.
                    int newFielderOid = -1;
                    if (playerChange.PlayerOneNewPosition == StatChampDataLayer.StatChampDataObjects.CommonEnumerations.FieldingPositions.Pitcher)
                    {
                        newFielderOid = playerChange.PlayerOneOid;
                    }
                    if (playerChange.PlayerTwoNewPosition == StatChampDataLayer.StatChampDataObjects.CommonEnumerations.FieldingPositions.Pitcher)
                    {
                        newFielderOid = playerChange.PlayerTwoOid;
                    }

                    // Contains keeps the list free of duplicates, so a pitcher who enters twice,
                    // or repeated -1 values, appear once, in order of first entry.
                    if (pitchers.Contains(newFielderOid) == false)
                    {
                        pitchers.Add(newFielderOid);
                    }
                }
            }
        }

        #endregion

        #region Team Record Adjustment
        /// <summary>
        /// Keeps season records consistent when a game is finalized more than once: the old outcome
        /// is undone before the new one is applied. If no branch matches, as with a home win
        /// re-confirmed as a home win or a tie re-confirmed as a tie, the records stay as they are,
        /// so pressing OK twice counts the game once.
        /// </summary>
        private void AdjustTeamRecords()
        {
            // First application: each increment checks the current selection itself, so either the
            // win/loss pair or the tie pair takes effect; with neither a team nor the tie box
            // checked, nothing is counted.
            if (ScorebookGlobals.CurrentGame.AffectedRecords == false)
            {
                //If this is the first time that the game has been finalized OR records have not previously been adjusted...
                IncrementWinningTeamWins();
                IncrementLosingTeamLosses();
                IncrementBothTeamTies();
            }
            else if (tieGameCheckBox.Checked == true && ScorebookGlobals.CurrentGame.TieGame == false)
            {
                //If we didn't previously tie but now we are...
                if (ScorebookGlobals.CurrentGame.AwayTeamWon == true)
                {
                    // The old outcome is undone from the saved winner: the away team had won, so
                    // it loses a win and the home team loses a loss.
                    DecrementWinningTeamWins(ScorebookGlobals.CurrentGame.AwayTeamOid);
                    DecrementLosingTeamLosses(ScorebookGlobals.CurrentGame.HomeTeamOid);
                }
                else
                {
                    DecrementWinningTeamWins(ScorebookGlobals.CurrentGame.HomeTeamOid);
                    DecrementLosingTeamLosses(ScorebookGlobals.CurrentGame.AwayTeamOid);
                }
                IncrementBothTeamTies();
            }
            else if (tieGameCheckBox.Checked == false && ScorebookGlobals.CurrentGame.TieGame == true)
            {
                //If we previously tied but now we are not...
                DecrementBothTeamTies();
                // DecrementBothTeamTies above removes the tie from both teams; these add the win
                // and loss for whichever radio is now checked.
                IncrementWinningTeamWins();
                IncrementLosingTeamLosses();
            }
            else if (awayTeamButton.Checked == true && ScorebookGlobals.CurrentGame.AwayTeamWon == false)
            {
                //If we previously had the home team winning, but now away team won
                if (ScorebookGlobals.CurrentGame.AwayTeamWon == true)
                {
                    DecrementWinningTeamWins(ScorebookGlobals.CurrentGame.AwayTeamOid);
                    DecrementLosingTeamLosses(ScorebookGlobals.CurrentGame.HomeTeamOid);
                }
                else
                {
                    // In this branch AwayTeamWon is false, so the home team's earlier win and the
                    // away team's earlier loss are removed.
                    DecrementWinningTeamWins(ScorebookGlobals.CurrentGame.HomeTeamOid);
                    DecrementLosingTeamLosses(ScorebookGlobals.CurrentGame.AwayTeamOid);
                }
                // The new outcome is applied from the radios; IncrementBothTeamTies acts only when
                // the tie box is checked.
                IncrementWinningTeamWins();
                IncrementLosingTeamLosses();
                IncrementBothTeamTies();
            }
            else if (awayTeamButton.Checked == false && ScorebookGlobals.CurrentGame.AwayTeamWon == true)
            {
                //If we previously had the away team winning, but now home team won...
                if (ScorebookGlobals.CurrentGame.AwayTeamWon == true)
                {
                    // In this branch AwayTeamWon is true, so the away team's earlier win and the
                    // home team's earlier loss are removed before the home win is applied.
                    DecrementWinningTeamWins(ScorebookGlobals.CurrentGame.AwayTeamOid);
                    DecrementLosingTeamLosses(ScorebookGlobals.CurrentGame.HomeTeamOid);
                }
                else
                {
                    DecrementWinningTeamWins(ScorebookGlobals.CurrentGame.HomeTeamOid);
                    DecrementLosingTeamLosses(ScorebookGlobals.CurrentGame.AwayTeamOid);
                }
                IncrementWinningTeamWins();
                IncrementLosingTeamLosses();
                IncrementBothTeamTies();
            }

            // Set even when nothing was counted, so later finalizes take the comparison branches
            // above instead of counting again.
            ScorebookGlobals.CurrentGame.AffectedRecords = true;
        }

        /// <summary>
        /// Guarded by the tie box, so callers may call it whatever the outcome; both teams then
        /// gain a tie in the game's season.
        /// </summary>
        private void IncrementBothTeamTies()
        {
            if (tieGameCheckBox.Checked == true)
            {
                using (UnitOfWork uow = new UnitOfWork(DevExpress.Xpo.XpoDefault.DataLayer))
                {
                    IncrementTies(uow.GetObjectByKey<Team>(ScorebookGlobals.CurrentGame.AwayTeamOid), null, uow);
                    IncrementTies(uow.GetObjectByKey<Team>(ScorebookGlobals.CurrentGame.HomeTeamOid), null, uow);
                }
            }
        }

        /// <summary>
        /// Unlike the increment this has no guard; its only caller runs when the saved outcome was
        /// a tie.
        /// </summary>
        private void DecrementBothTeamTies()
        {
            using (UnitOfWork uow = new UnitOfWork(DevExpress.Xpo.XpoDefault.DataLayer))
            {
                DecrementTies(uow.GetObjectByKey<Team>(ScorebookGlobals.CurrentGame.AwayTeamOid), null, uow);
                DecrementTies(uow.GetObjectByKey<Team>(ScorebookGlobals.CurrentGame.HomeTeamOid), null, uow);
            }
        }

        /// <summary>
        /// Home and away are tested separately; with neither checked, as in a tie, no team gains a
        /// win.
        /// </summary>
        private void IncrementWinningTeamWins()
        {
            Team updateTeam = null;
            TeamRecord updateRecord = null;

            using (UnitOfWork uow = new UnitOfWork(DevExpress.Xpo.XpoDefault.DataLayer))
            {
                if (awayTeamButton.Checked == true)
                {
                    updateTeam = uow.GetObjectByKey<Team>(ScorebookGlobals.CurrentGame.AwayTeamOid);
                    IncrementWins(updateTeam, updateRecord, uow);
                }
                else if (homeTeamButton.Checked == true)
                {
                    updateTeam = uow.GetObjectByKey<Team>(ScorebookGlobals.CurrentGame.HomeTeamOid);
                    IncrementWins(updateTeam, updateRecord, uow);
                }
            }
        }

        /// <summary>
        /// A positive teamOid names the team directly; zero or less falls back to the currently
        /// checked radio. Both callers here pass a team Oid taken from CurrentGame.
        /// </summary>
        private void DecrementWinningTeamWins(int teamOid)
        {
            Team updateTeam = null;
            TeamRecord updateRecord = null;

            using (UnitOfWork uow = new UnitOfWork(DevExpress.Xpo.XpoDefault.DataLayer))
            {
                if (teamOid > 0)
                {
                    updateTeam = uow.GetObjectByKey<Team>(teamOid);
                    DecrementWins(updateTeam, updateRecord, uow);
                }
                else if (awayTeamButton.Checked == true)
                {
                    updateTeam = uow.GetObjectByKey<Team>(ScorebookGlobals.CurrentGame.AwayTeamOid);
                    DecrementWins(updateTeam, updateRecord, uow);
                }
                else if (homeTeamButton.Checked == true)
                {
                    updateTeam = uow.GetObjectByKey<Team>(ScorebookGlobals.CurrentGame.HomeTeamOid);
                    DecrementWins(updateTeam, updateRecord, uow);
                }
            }
        }

        /// <summary>
        /// Adds one win to the first record whose SeasonOid matches the game's season; a missing
        /// team or record changes nothing. winningRecord serves only as a local slot, since callers
        /// pass null. The commit is immediate, so each step of AdjustTeamRecords persists on its
        /// own.
        /// </summary>
        private static void IncrementWins(Team winningTeam, TeamRecord winningRecord, UnitOfWork uow)
        {
            if (winningTeam != null)
            {
                foreach (TeamRecord record in winningTeam.TeamRecords)
                {
                    if (record.SeasonOid == ScorebookGlobals.CurrentGame.SeasonOid)
                    {
                        winningRecord = record;
                        break;
                    }
                }
                if (winningRecord != null)
                {
                    winningRecord.Wins += 1;
                    uow.CommitChanges();
                }
            }
        }
        /// <summary>
        /// Same season lookup as IncrementWins, subtracting one win and committing at once.
        /// </summary>
        private static void DecrementWins(Team winningTeam, TeamRecord winningRecord, UnitOfWork uow)
        {
            if (winningTeam != null)
            {
                foreach (TeamRecord record in winningTeam.TeamRecords)
                {
                    if (record.SeasonOid == ScorebookGlobals.CurrentGame.SeasonOid)
                    {
                        winningRecord = record;
                        break;
                    }
                }
                if (winningRecord != null)
                {
                    winningRecord.Wins -= 1;
                    uow.CommitChanges();
                }
            }
        }

        private void IncrementLosingTeamLosses()
        {
            Team updateTeam = null;
            TeamRecord updateRecord = null;

            using (UnitOfWork uow = new UnitOfWork(DevExpress.Xpo.XpoDefault.DataLayer))
            {
                // The loser is the side not checked: a home win charges the away team and an away
                // win the home team; with a tie neither branch runs.
                if (homeTeamButton.Checked == true)
                {
                    updateTeam = uow.GetObjectByKey<Team>(ScorebookGlobals.CurrentGame.AwayTeamOid);
                    IncrementLosses(updateTeam, updateRecord, uow);
                }
                else if (awayTeamButton.Checked == true)
                {
                    updateTeam = uow.GetObjectByKey<Team>(ScorebookGlobals.CurrentGame.HomeTeamOid);
                    IncrementLosses(updateTeam, updateRecord, uow);
                }
            }
        }

        /// <summary>
        /// Same rule as DecrementWinningTeamWins: a positive teamOid wins over the radios, and the
        /// radio fallback charges the side not checked.
        /// </summary>
        private void DecrementLosingTeamLosses(int teamOid)
        {
            Team updateTeam = null;
            TeamRecord updateRecord = null;

            using (UnitOfWork uow = new UnitOfWork(DevExpress.Xpo.XpoDefault.DataLayer))
            {
                if (teamOid > 0)
                {
                    updateTeam = uow.GetObjectByKey<Team>(teamOid);
                    DecrementLosses(updateTeam, updateRecord, uow);
                }
                else if (homeTeamButton.Checked == true)
                {
                    updateTeam = uow.GetObjectByKey<Team>(ScorebookGlobals.CurrentGame.AwayTeamOid);
                    DecrementLosses(updateTeam, updateRecord, uow);
                }
                else if (awayTeamButton.Checked == true)
                {
                    updateTeam = uow.GetObjectByKey<Team>(ScorebookGlobals.CurrentGame.HomeTeamOid);
                    DecrementLosses(updateTeam, updateRecord, uow);
                }
            }
        }
        /// <summary>
        /// Same season lookup as IncrementWins, adding one loss and committing at once.
        /// </summary>
        private void IncrementLosses(Team losingTeam, TeamRecord losingRecord, UnitOfWork uow)
        {
            if (losingTeam != null)
            {
                foreach (TeamRecord record in losingTeam.TeamRecords)
                {
                    if (record.SeasonOid == ScorebookGlobals.CurrentGame.SeasonOid)
                    {
                        losingRecord = record;
                        break;
                    }
                }
                if (losingRecord != null)
                {
                    losingRecord.Losses += 1;
                    uow.CommitChanges();
                }
            }
        }
        /// <summary>
        /// Same season lookup, subtracting one loss from the first matching record.
        /// </summary>
        private void DecrementLosses(Team losingTeam, TeamRecord losingRecord, UnitOfWork uow)
        {
            if (losingTeam != null)
            {
                foreach (TeamRecord record in losingTeam.TeamRecords)
                {
                    if (record.SeasonOid == ScorebookGlobals.CurrentGame.SeasonOid)
                    {
                        losingRecord = record;
                        break;
                    }
                }
                if (losingRecord != null)
                {
                    losingRecord.Losses -= 1;
                    uow.CommitChanges();
                }
            }
        }

        /// <summary>
        /// Same season lookup, adding one tie; IncrementBothTeamTies calls it once per team within
        /// one UnitOfWork.
        /// </summary>
        private void IncrementTies(Team updateTeam, TeamRecord updateRecord, UnitOfWork uow)
        {
            if (updateTeam != null)
            {
                foreach (TeamRecord record in updateTeam.TeamRecords)
                {
                    if (record.SeasonOid == ScorebookGlobals.CurrentGame.SeasonOid)
                    {
                        updateRecord = record;
                        break;
                    }
                }
                if (updateRecord != null)
                {
                    updateRecord.Ties += 1;
                    uow.CommitChanges();
                }
            }
        }

        /// <summary>
        /// Same season lookup, subtracting one tie from the first matching record.
        /// </summary>
        private void DecrementTies(Team updateTeam, TeamRecord updateRecord, UnitOfWork uow)
        {
            if (updateTeam != null)
            {
                foreach (TeamRecord record in updateTeam.TeamRecords)
                {
                    if (record.SeasonOid == ScorebookGlobals.CurrentGame.SeasonOid)
                    {
                        updateRecord = record;
                        break;
                    }
                }
                if (updateRecord != null)
                {
                    updateRecord.Ties -= 1;
                    uow.CommitChanges();
                }
            }
        }
        #endregion
    }
}
