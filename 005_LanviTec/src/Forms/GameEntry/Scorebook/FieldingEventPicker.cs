using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using StatChampDataLayer.StatChampDataObjects.GameChildren;
using StatChampDataLayer.StatChampDataObjects.TeamChildren;
using StatChampDataLayer;
using LanviTec.CustomComponents.Scorebook;
using System.Linq.Expressions;
using System.ComponentModel.Design;
using SelsaLio;

namespace LanviTec.Forms.GameEntry.Scorebook
{
    public partial class FieldingEventPicker : DevExpress.XtraEditors.XtraUserControl
    {        
        /// <summary>
        /// Starts true, so the away roster is listed first. The TopOfInning property exposes this
        /// value read-only.
        /// </summary>
        private bool topOfInning = true;
        public bool canUpdateStats;
        /// <summary>
        /// Set false only around refreshSpinEditors calls in the stat handler and restored to true
        /// after each one.
        /// </summary>
        public bool canUpdateTotalPitches;
        public bool canUpdateStolenBaseAttempts;
        public bool canUpdateTotalBases;
        /// <summary>
        /// -1 means no fielder is chosen for the at-bat. The property setter stores any value as
        /// given.
        /// </summary>
        private int selectedAtbatFielder = -1;
        /// <summary>
        /// -1 means no batter is chosen for the at-bat. The property setter stores any value as
        /// given.
        /// </summary>
        private int selectedAtbatBatter = -1;
        public bool editingStats = false;

        public FieldingEventPicker()
        {
            InitializeComponent();
            LoadFielders();
        }

        /// <summary>
        /// Rebuilds the player list from the roster of the team picked by topOfInning. When there
        /// is no current game, the list is only cleared and left empty. The constructor calls this
        /// too, so the list starts empty whenever no game is loaded yet.
        /// </summary>
        public void LoadFielders()
        {
            playerList.Items.Clear();

            if (ScorebookGlobals.CurrentGame != null)
            {
                Collection<RosterMemberEX> roster = null;

                // In the top of the inning the away roster is listed, otherwise the home roster.
                if (topOfInning)
                {
                    roster = ScorebookGlobals.AwayRoster.RosterMembers;
                }
                else
                {
                    roster = ScorebookGlobals.HomeRoster.RosterMembers;
                }

                // The rows go into a DataTable rather than straight into the list, so the default
                // view can sort them by batting order without reordering the roster collection.
                DataTable tbl = new DataTable("PlayerListTable");
                tbl.Columns.AddRange(new DataColumn[] { 
                    new DataColumn("PlayerNameWithPosition", typeof(string)),
                    new DataColumn("PlayerOid", typeof(int)),
                    new DataColumn("BattingOrder", typeof(int)),
                });

                foreach (var member in roster)
                {
                    tbl.Rows.Add(new object[] { member.PlayerNameWithPosition, member.PlayerOid, member.BattingOrder });
                }

                // The sort is set before binding. A bound DataTable shows its DefaultView, so the
                // list appears in batting order, lowest first.
                tbl.DefaultView.Sort = "BattingOrder ASC";
                playerList.DataSource = tbl;
                playerList.DisplayMember = "PlayerNameWithPosition";
                // With ValueMember set to PlayerOid, SelectedValue yields the player id, which
                // SelectedFielder reads as an int.
                playerList.ValueMember = "PlayerOid";
            }
        }

        public bool TopOfInning
        {
            get
            {
                return topOfInning;
            }
        }

        public int SelectedAtbatFielder
        {
            get
            {
                return selectedAtbatFielder;
            }
            set
            {
                selectedAtbatFielder = value;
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
            }
        }

        /// <summary>
        /// Returns the id of the highlighted player, or -1 when nothing is selected or the selected
        /// value is not an int.
        /// </summary>
        public int SelectedFielder
        {
            get
            {
                if (playerList.SelectedValue != null && playerList.SelectedValue is int)
                {
                    return (int)playerList.SelectedValue;
                }

                return -1;
            }
        }

        /// <summary>
        /// Runs for every stat spin editor. It copies the edited box into the working stats object
        /// and records how far the value rose over the game's stored totals. Example: stored
        /// Putouts 3, box now 5, so Putouts becomes 5 and PutoutsDiff becomes 2.
        /// </summary>
        private void fieldingStatBox_EditValueChanged(object sender, EventArgs e)
        {
            int playerSelected = SelectedFielder;
            // The sender check skips calls made with no source control. SelectedFielder returns -1
            // when nothing usable is selected, and a player id of 0 is also rejected, so no edit
            // is recorded without a real player.
            if (sender != null && playerSelected > 0)
            {
                FieldingStatsEX stats = GetFieldingStats();
                // This holds the totals already stored for this player in the current game. Every
                // diff below is measured against it. When it is null nothing is recorded for the
                // edit.
                FieldingStatsEX currentPlayerStats = ScorebookGlobals.CurrentGame.GetPlayerFieldingStats(playerSelected);

                if (currentPlayerStats != null)
                {
                    // Failsafe to keeping fouls from being set to 0
                    stats.FoulStrikes = currentPlayerStats.FoulStrikes;

                    if (stats != null)
                    {
                        if (sender == putoutBox)
                        {
                            // Convert.ToInt32 takes the spin editor's EditValue. A null EditValue
                            // converts to 0.
                            stats.Putouts = Convert.ToInt32(putoutBox.EditValue);

                            // Each diff is assigned only when the new value is at least the stored
                            // one. When a count is lowered, the matching diff is not touched here
                            // and keeps whatever value the working object already held. Example:
                            // stored 3, box set to 2, so Putouts becomes 2 and PutoutsDiff is not
                            // assigned.
                            if (stats.Putouts >= currentPlayerStats.Putouts)
                                stats.PutoutsDiff = stats.Putouts - currentPlayerStats.Putouts;
                        }
                        else if (sender == uaPutoutsBox)
                        {
                            stats.UAPutouts = Convert.ToInt32(uaPutoutsBox.EditValue);

                            if (stats.UAPutouts >= currentPlayerStats.UAPutouts)
                                stats.UAPutoutsDiff = stats.UAPutouts - currentPlayerStats.UAPutouts;
                        }
                        else if (sender == assistsBox)
                        {
                            stats.Assists = Convert.ToInt32(assistsBox.EditValue);

                            if (stats.Assists >= currentPlayerStats.Assists)
                                stats.AssistsDiff = stats.Assists - currentPlayerStats.Assists;
                        }
                        else if (sender == errorsBox)
                        {
                            stats.Errors = Convert.ToInt32(errorsBox.EditValue);

                            if (stats.Errors >= currentPlayerStats.Errors)
                                stats.ErrorsDiff = stats.Errors - currentPlayerStats.Errors;
                        }
                        else if (sender == fieldingInningsPlayedBox)
                        {
                            // Innings played and thirds played are stored in separate fields, each
                            // with its own diff.
                            stats.InningsPlayed = Convert.ToInt32(fieldingInningsPlayedBox.EditValue);

                            if (stats.InningsPlayed >= currentPlayerStats.InningsPlayed)
                                stats.InningsPlayedDiff = stats.InningsPlayed - currentPlayerStats.InningsPlayed;
                        }
                        else if (sender == fieldingThirdsBox)
                        {
                            stats.ThirdsPlayed = Convert.ToInt32(fieldingThirdsBox.EditValue);

                            if (stats.ThirdsPlayed >= currentPlayerStats.ThirdsPlayed)
                                stats.ThirdsPlayedDiff = stats.ThirdsPlayed - currentPlayerStats.ThirdsPlayed;
                        }
                        else if (sender == pitchingPickoffsBox)
                        {
                            stats.Pickoffs = Convert.ToInt32(pitchingPickoffsBox.EditValue);

                            if (stats.Pickoffs >= currentPlayerStats.Pickoffs)
                                stats.PickoffsDiff = stats.Pickoffs - currentPlayerStats.Pickoffs;
                        }
                        else if (sender == intentionalWalksBox)
                        {
                            stats.IntentionalWalks = Convert.ToInt32(intentionalWalksBox.EditValue);

                            if (stats.IntentionalWalks >= currentPlayerStats.IntentionalWalks)
                                stats.IntentionalWalksDiff = stats.IntentionalWalks - currentPlayerStats.IntentionalWalks;
                        }
                        else if (sender == earnedRunsBox)
                        {
                            stats.EarnedRuns = Convert.ToInt32(earnedRunsBox.EditValue);

                            if (stats.EarnedRuns >= currentPlayerStats.EarnedRuns)
                                stats.EarnedRunsDiff = stats.EarnedRuns - currentPlayerStats.EarnedRuns;
                        }
                        else if (sender == wildPitchBox)
                        {
                            stats.WildPitches = Convert.ToInt32(wildPitchBox.EditValue);

                            if (stats.WildPitches >= currentPlayerStats.WildPitches)
                                stats.WildPitchesDiff = stats.WildPitches - currentPlayerStats.WildPitches;
                        }
                        else if (sender == balksBox)
                        {
                            stats.Balks = Convert.ToInt32(balksBox.EditValue);

                            if (stats.Balks >= currentPlayerStats.Balks)
                                stats.BalksDiff = stats.Balks - currentPlayerStats.Balks;
                        }
                        else if (sender == interferenceBox)
                        {
                            stats.InterferenceCalls = Convert.ToInt32(interferenceBox.EditValue);

                            if (stats.InterferenceCalls >= currentPlayerStats.InterferenceCalls)
                                stats.InterferenceCallsDiff = stats.InterferenceCalls - currentPlayerStats.InterferenceCalls;
                        }
                        else if (sender == inningsPitchedBox)
                        {
                            // Innings pitched and thirds are likewise separate counts, each
                            // compared with its own stored value.
                            stats.InningsPitched = Convert.ToInt32(inningsPitchedBox.EditValue);

                            if (stats.InningsPitched >= currentPlayerStats.InningsPitched)
                                stats.InningsPitchedDiff = stats.InningsPitched - currentPlayerStats.InningsPitched;
                        }
                        else if (sender == thirdsBox)
                        {
                            stats.Thirds = Convert.ToInt32(thirdsBox.EditValue);

                            if (stats.Thirds >= currentPlayerStats.Thirds)
                                stats.ThirdsDiff = stats.Thirds - currentPlayerStats.Thirds;
                        }
                        else if (sender == ballsBox)
                        {
                            stats.Balls = Convert.ToInt32(ballsBox.EditValue);

                            if (stats.Balls >= currentPlayerStats.Balls)
                                stats.BallsDiff = stats.Balls - currentPlayerStats.Balls;

                            // Balls, strikes, fouls and in-play pitches all feed the pitch count,
                            // so the editors are refreshed after each of these.
                            // canUpdateTotalPitches is held false only while refreshSpinEditors
                            // runs and is set back to true afterwards. Code that reads the flag
                            // can then tell a value written by the refresh apart from a user edit.
                            // Keep this clear-refresh-set order in all four branches.
                            canUpdateTotalPitches = false;
                            refreshSpinEditors();
                            canUpdateTotalPitches = true;
                        }
                        else if (sender == strikesBox)
                        {
                            stats.Strikes = Convert.ToInt32(strikesBox.EditValue);

                            if (stats.Strikes >= currentPlayerStats.Strikes)
                                stats.StrikesDiff = stats.Strikes - currentPlayerStats.Strikes;

                            // Same order as for balls: record the strike count first, then refresh
                            // with the total-pitches flag held false.
                            canUpdateTotalPitches = false;
                            refreshSpinEditors();
                            canUpdateTotalPitches = true;
                        }
                        else if (sender == walksBox)
                        {
                            stats.Walks = Convert.ToInt32(walksBox.EditValue);

                            if (stats.Walks >= currentPlayerStats.Walks)
                                stats.WalksDiff = stats.Walks - currentPlayerStats.Walks;
                        }
                        else if (sender == passedBallsBox)
                        {
                            stats.PassedBalls = Convert.ToInt32(passedBallsBox.EditValue);

                            if (stats.PassedBalls >= currentPlayerStats.PassedBalls)
                                stats.PassedBallsDiff = stats.PassedBalls - currentPlayerStats.PassedBalls;
                        }
                        else if (sender == caughtStealingBox)
                        {
                            stats.CaughtStealing = Convert.ToInt32(caughtStealingBox.EditValue);

                            if (stats.CaughtStealing >= currentPlayerStats.CaughtStealing)
                                stats.CaughtStealingDiff = stats.CaughtStealing - currentPlayerStats.CaughtStealing;
                        }
                        else if (sender == stolenOnBox)
                        {
                            stats.StolenOn = Convert.ToInt32(stolenOnBox.EditValue);

                            if (stats.StolenOn >= currentPlayerStats.StolenOn)
                                stats.StolenOnDiff = stats.StolenOn - currentPlayerStats.StolenOn;
                        }
                        else if (sender == hitsBox)
                        {
                            stats.HitsGivenUp = Convert.ToInt32(hitsBox.EditValue);

                            if (stats.HitsGivenUp >= currentPlayerStats.HitsGivenUp)
                                stats.HitsGivenUpDiff = stats.HitsGivenUp - currentPlayerStats.HitsGivenUp;
                        }
                        else if (sender == strikeoutsBox)
                        {
                            stats.PitchingStrikeouts = Convert.ToInt32(strikeoutsBox.EditValue);

                            if (stats.PitchingStrikeouts >= currentPlayerStats.PitchingStrikeouts)
                                stats.PitchingStrikeoutsDiff = stats.PitchingStrikeouts - currentPlayerStats.PitchingStrikeouts;
                        }
                        else if (sender == catchingPickoffsBox)
                        {
                            stats.CatchingPickoffs = Convert.ToInt32(catchingPickoffsBox.EditValue);

                            if (stats.CatchingPickoffs >= currentPlayerStats.CatchingPickoffs)
                                stats.CatchingPickoffsDiff = stats.CatchingPickoffs - currentPlayerStats.CatchingPickoffs;
                        }
                        else if (sender == droppedThirdStrikeBox)
                        {
                            stats.DroppedThirdStrike = Convert.ToInt32(droppedThirdStrikeBox.EditValue);

                            if (stats.DroppedThirdStrike >= currentPlayerStats.DroppedThirdStrike)
                                stats.DroppedThirdStrikeDiff = stats.DroppedThirdStrike - currentPlayerStats.DroppedThirdStrike;
                        }
                        else if (sender == hitBatterBox)
                        {
                            stats.PitchingHitBatter = Convert.ToInt32(hitBatterBox.EditValue);

                            if (stats.PitchingHitBatter >= currentPlayerStats.PitchingHitBatter)
                                stats.PitchingHitBatterDiff = stats.PitchingHitBatter - currentPlayerStats.PitchingHitBatter;
                        }
                        else if (sender == foulsBox)
                        {
                            stats.Fouls = Convert.ToInt32(foulsBox.EditValue);

                            if (stats.Fouls >= currentPlayerStats.Fouls)
                                stats.FoulsDiff = stats.Fouls - currentPlayerStats.Fouls;

                            // Fouls count toward the pitch total, so the same clear-refresh-set
                            // sequence is used here.
                            canUpdateTotalPitches = false;
                            refreshSpinEditors();
                            canUpdateTotalPitches = true;
                        }
                        else if (sender == inplayPitchesBox)
                        {
                            stats.InplayPitches = Convert.ToInt32(inplayPitchesBox.EditValue);

                            if (stats.InplayPitches >= currentPlayerStats.InplayPitches)
                                stats.InplayPitchesDiff = stats.InplayPitches - currentPlayerStats.InplayPitches;

                            // In-play pitches count toward the pitch total, so the same
                            // clear-refresh-set sequence is used here.
                            canUpdateTotalPitches = false;
                            refreshSpinEditors();
                            canUpdateTotalPitches = true;
                        }
                        else if (sender == totalPitchesBox)
                        {
                            //Don't need to do anything
                        }
                    }
                }
            }
        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.ListBoxControl playerList;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SpinEdit putoutBox;
        private DevExpress.XtraEditors.SpinEdit pitchingPickoffsBox;
        private DevExpress.XtraEditors.SpinEdit earnedRunsBox;
        private DevExpress.XtraEditors.SpinEdit errorsBox;
        private DevExpress.XtraEditors.SpinEdit assistsBox;
        private DevExpress.XtraEditors.SpinEdit uaPutoutsBox;
        private DevExpress.XtraEditors.SpinEdit balksBox;
        private DevExpress.XtraEditors.SpinEdit wildPitchBox;
        private DevExpress.XtraEditors.SpinEdit inningsPitchedBox;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage generalTab;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraTab.XtraTabPage pitchingTab;
        private DevExpress.XtraTab.XtraTabPage catchingTab;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.SpinEdit thirdsBox;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraEditors.SpinEdit stolenOnBox;
        private DevExpress.XtraEditors.SpinEdit caughtStealingBox;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.SpinEdit walksBox;
        private DevExpress.XtraEditors.SpinEdit strikesBox;
        private DevExpress.XtraEditors.SpinEdit ballsBox;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.SpinEdit passedBallsBox;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.SpinEdit catchingPickoffsBox;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.SpinEdit interferenceBox;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraEditors.SpinEdit hitsBox;
        private DevExpress.XtraEditors.SpinEdit strikeoutsBox;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.SimpleButton refreshFieldingStatsButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraTab.XtraTabControl statsTabControl;
        private DevExpress.XtraTab.XtraTabPage fieldingStatsPage;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraEditors.SpinEdit hittingWalksBox;
        private DevExpress.XtraEditors.SpinEdit hittingPickoffsBox;
        private DevExpress.XtraEditors.SpinEdit hittingInterferenceBox;
        private DevExpress.XtraEditors.SpinEdit hittingStolenBasesBox;
        private DevExpress.XtraEditors.SpinEdit hittingHomerunsBox;
        private DevExpress.XtraEditors.SpinEdit hittingTriplesBox;
        private DevExpress.XtraEditors.SpinEdit hittingDoublesBox;
        private DevExpress.XtraEditors.SpinEdit hittingTotalBasesBox;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraEditors.SpinEdit hittingOutsBox;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraEditors.SpinEdit droppedThirdStrikeBox;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraEditors.SpinEdit hittingHitByPitchBox;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraEditors.SpinEdit hittingSinglesBox;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        internal DevExpress.XtraEditors.CheckEdit homeTeamCheckBox;
        internal DevExpress.XtraEditors.CheckEdit awayTeamCheckbox;
        private DevExpress.XtraEditors.SpinEdit hitBatterBox;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraEditors.SpinEdit hittingGroundDPBox;
        private DevExpress.XtraLayout.LayoutControlItem groundedIntoDP;
        private DevExpress.XtraEditors.SpinEdit hittingSBAttemptsBox;
        private DevExpress.XtraEditors.SpinEdit hittingSacrificeFlyBox;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraEditors.SpinEdit hittingSacrificeBuntBox;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraEditors.SpinEdit hittingRBIBox;
        private DevExpress.XtraEditors.SpinEdit hittingIntentionalWalkBox;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraEditors.SpinEdit hittingCaughtStealingBox;
        private DevExpress.XtraEditors.SpinEdit hittingStrikeoutsBox;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraEditors.SpinEdit intentionalWalksBox;
        private DevExpress.XtraLayout.LayoutControlItem intentionalWalks;
        private DevExpress.XtraEditors.SpinEdit hittingRunsScored;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraEditors.SpinEdit totalPitchesBox;
        private DevExpress.XtraEditors.SpinEdit inplayPitchesBox;
        private DevExpress.XtraEditors.SpinEdit foulsBox;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraEditors.DropDownButton careerStatsDropdown;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        internal DevExpress.XtraBars.PopupMenu cummulativeStatsPopup;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem allPlayersSeasonButton;
        private DevExpress.XtraBars.BarButtonItem selectedPlayerSeasonStats;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem allPlayersCareerStats;
        private DevExpress.XtraBars.BarButtonItem selectedPlayerCareerStats;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraEditors.SpinEdit fieldingThirdsBox;
        private DevExpress.XtraEditors.SpinEdit fieldingInningsPlayedBox;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraEditors.SpinEdit hittingRunnersLeftOn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
    }
}
