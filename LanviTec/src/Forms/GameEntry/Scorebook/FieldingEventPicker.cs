/*
 * A scorebook user control that lists one team's roster and shows one player's per-game fielding,
 * pitching, catching and hitting figures in spin editors. Each box shows the figure from
 * GetPlayerFieldingStats or GetPlayerHittingStats plus a non-negative manual offset held in the
 * game's stored stats entry for that player. Editing a box stores the new value and its offset,
 * and boxes that feed totals call refreshSpinEditors to recompute total pitches, total bases and
 * stolen-base attempts. The team checkboxes switch rosters and select an at-bat player, and the
 * menu items open a player stats report for the season or career.
 */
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
using StatChampDataLayer.StatChampDataObjects;
using DevExpress.XtraEditors.Repository;
using DevExpress.Xpo;

namespace LanviTec.Forms.GameEntry.Scorebook
{
    public partial class FieldingEventPicker : DevExpress.XtraEditors.XtraUserControl
    {        
        /// <summary>
        /// Chooses which roster LoadFielders lists: true lists the away roster and false the home
        /// roster. It starts true, so a new control lists the away side. Only the away and home
        /// checkbox handlers change it, setting it true and false respectively just before
        /// reloading the list. TopOfInning exposes this value, which is separate from the game's
        /// own TopOfInning.
        /// </summary>
        private bool topOfInning = true;
        /// <summary>
        /// This flag and the three below are set false at the start of refreshSpinEditors and true
        /// at its end, so they read false only while the boxes are being rewritten from stored
        /// figures. RefreshFromScorebook sets canUpdateStats to its argument for the span of its
        /// own four writes and then back to true. The edit handlers clear one of them around their
        /// refresh calls.
        /// </summary>
        public bool canUpdateStats;
        public bool canUpdateTotalPitches;
        public bool canUpdateStolenBaseAttempts;
        public bool canUpdateTotalBases;
        /// <summary>
        /// At-bat players set by outside code through SelectedAtbatFielder and SelectedAtbatBatter;
        /// -1 means none has been set. After a roster reload, the team checkbox handlers pass one
        /// of them to SelectPlayer. So they are expected to hold PlayerOid values from the roster
        /// being shown, the same values used as the list's value member.
        /// </summary>
        private int selectedAtbatFielder = -1;
        private int selectedAtbatBatter = -1;
        /// <summary>
        /// Tracks whether the stat boxes are unlocked. EnableStats sets it true and DisableStats
        /// sets it false. editStatsButton_Click reads it to decide whether a click locks the boxes
        /// at once or asks before unlocking them.
        /// </summary>
        public bool editingStats = false;

        public FieldingEventPicker()
        {
            // The designer controls must exist before LoadFielders runs, because LoadFielders
            // clears and binds playerList.
            InitializeComponent();
            // If no game is current yet, the list is left empty here. It is filled by a later
            // LoadFielders call, such as the one a team checkbox makes.
            LoadFielders();
        }

        /// <summary>
        /// Rebuilds the player list from the roster picked by topOfInning, sorted by batting order.
        /// It is public so outside code can reload the list once ScorebookGlobals.CurrentGame and
        /// the rosters are set.
        /// </summary>
        public void LoadFielders()
        {
            // Clearing first means a reload never mixes rows from both teams. When there is no
            // current game, the method stops after this step and the list stays empty.
            playerList.Items.Clear();

            if (ScorebookGlobals.CurrentGame != null)
            {
                Collection<RosterMemberEX> roster = null;

                // Away roster for true and home roster for false. ScorebookGlobals.AwayRoster or
                // HomeRoster must be non-null here whenever a game is current.
                if (topOfInning)
                {
                    roster = ScorebookGlobals.AwayRoster.RosterMembers;
                }
                else
                {
                    roster = ScorebookGlobals.HomeRoster.RosterMembers;
                }

                // The roster members are copied into a throwaway table so the list can be sorted
                // by batting order without reordering the roster collection. Each row holds the
                // display text, the oid used as the list value and the sort key.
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

                // A bound DataTable is displayed through its DefaultView, so this sort sets the
                // row order in the list. Members with BattingOrder 3, 1 and 2 in the roster
                // therefore appear as 1, 2, 3.
                tbl.DefaultView.Sort = "BattingOrder ASC";
                playerList.DataSource = tbl;
                playerList.DisplayMember = "PlayerNameWithPosition";
                // With PlayerOid as the value member, SelectedValue and GetItemValue return player
                // oids. SelectedFielder, SelectPlayer and both report methods rely on that.
                playerList.ValueMember = "PlayerOid";
            }
        }

        /// <summary>
        /// Reports which roster is listed (true for away), as last set by the team checkboxes. It
        /// does not read the game's TopOfInning.
        /// </summary>
        public bool TopOfInning
        {
            get
            {
                return topOfInning;
            }
        }

        /// <summary>
        /// Plain accessors with no range check. In this control, only the team checkbox handlers
        /// read these values, passing them to SelectPlayer.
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
        /// Returns the oid of the highlighted player, or -1 when nothing is selected or the bound
        /// value is not an int. GetFieldingStats, GetHittingStats and both edit handlers test for a
        /// value above zero, so -1 (or any oid of 0 or less) means no player, and they then change
        /// nothing.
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
        /// Handles an edit to any pitching, fielding or catching spin editor, with sender picking
        /// the stat. It stores the box value in the game's stored entry and records how far that
        /// value exceeds the computed figure from GetPlayerFieldingStats. refreshSpinEditors adds
        /// that excess back. Example: computed walks 2 and box set to 5 give Walks 5 and WalksDiff
        /// 3, and the next refresh shows 2 + 3 = 5. With no selected player or no computed entry,
        /// nothing changes.
        /// </summary>
        private void fieldingStatBox_EditValueChanged(object sender, EventArgs e)
        {
            int playerSelected = SelectedFielder;
            // A box changed while no player is highlighted (SelectedFielder -1) is ignored, so its
            // value is not written anywhere.
            if (sender != null && playerSelected > 0)
            {
                // GetFieldingStats returns the game's stored entry for this player, creating and
                // adding an empty one on first use. currentPlayerStats is the separate computed
                // figure the offsets are measured from and added to on display.
                FieldingStatsEX stats = GetFieldingStats();
                FieldingStatsEX currentPlayerStats = ScorebookGlobals.CurrentGame.GetPlayerFieldingStats(playerSelected);

                if (currentPlayerStats != null)
                {
                    if (stats != null)
                    {
                        // Failsafe to keeping fouls from being set to 0
                        stats.FoulStrikes = currentPlayerStats.FoulStrikes;

                        if (sender == putoutBox)
                        {
                            // Convert.ToInt32 turns a null EditValue into 0 and rounds a
                            // fractional decimal to the nearest whole number. A cleared box
                            // therefore stores 0, and its diff comes out 0 whatever the computed
                            // figure is.
                            stats.Putouts = Convert.ToInt32(putoutBox.EditValue);

                            // A diff never goes below zero. Example: stored 3, box set to 2, so
                            // Putouts becomes 2 and PutoutsDiff becomes 0.
                            stats.PutoutsDiff = Math.Max(0, stats.Putouts - currentPlayerStats.Putouts);
                        }
                        else if (sender == uaPutoutsBox)
                        {
                            stats.UAPutouts = Convert.ToInt32(uaPutoutsBox.EditValue);

                            stats.UAPutoutsDiff = Math.Max(0, stats.UAPutouts - currentPlayerStats.UAPutouts);
                        }
                        else if (sender == assistsBox)
                        {
                            stats.Assists = Convert.ToInt32(assistsBox.EditValue);

                            stats.AssistsDiff = Math.Max(0, stats.Assists - currentPlayerStats.Assists);
                        }
                        else if (sender == errorsBox)
                        {
                            stats.Errors = Convert.ToInt32(errorsBox.EditValue);

                            stats.ErrorsDiff = Math.Max(0, stats.Errors - currentPlayerStats.Errors);
                        }
                        else if (sender == fieldingInningsPlayedBox)
                        {
                            // Innings and thirds are kept as two separate counts, with no carry
                            // between them. Each box updates only its own value and diff pair, so
                            // setting thirds to 4 does not add an inning.
                            stats.InningsPlayed = Convert.ToInt32(fieldingInningsPlayedBox.EditValue);

                            stats.InningsPlayedDiff = Math.Max(0, stats.InningsPlayed - currentPlayerStats.InningsPlayed);
                        }
                        else if (sender == fieldingThirdsBox)
                        {
                            stats.ThirdsPlayed = Convert.ToInt32(fieldingThirdsBox.EditValue);

                            stats.ThirdsPlayedDiff = Math.Max(0, stats.ThirdsPlayed - currentPlayerStats.ThirdsPlayed);
                        }
                        else if (sender == pitchingPickoffsBox)
                        {
                            // The pitcher's pickoff count. It is kept apart from CatchingPickoffs
                            // on catchingPickoffsBox and from the hitter's PickedOff count in the
                            // hitting stats.
                            stats.Pickoffs = Convert.ToInt32(pitchingPickoffsBox.EditValue);

                            stats.PickoffsDiff = Math.Max(0, stats.Pickoffs - currentPlayerStats.Pickoffs);
                        }
                        else if (sender == intentionalWalksBox)
                        {
                            // The pitching intentional-walk count on the fielding entry. The
                            // batter's count is a different field,
                            // HittingStatsEX.IntentionalWalks, edited through
                            // hittingIntentionalWalkBox.
                            stats.IntentionalWalks = Convert.ToInt32(intentionalWalksBox.EditValue);

                            stats.IntentionalWalksDiff = Math.Max(0, stats.IntentionalWalks - currentPlayerStats.IntentionalWalks);
                        }
                        else if (sender == earnedRunsBox)
                        {
                            stats.EarnedRuns = Convert.ToInt32(earnedRunsBox.EditValue);

                            stats.EarnedRunsDiff = Math.Max(0, stats.EarnedRuns - currentPlayerStats.EarnedRuns);
                        }
                        else if (sender == wildPitchBox)
                        {
                            stats.WildPitches = Convert.ToInt32(wildPitchBox.EditValue);

                            stats.WildPitchesDiff = Math.Max(0, stats.WildPitches - currentPlayerStats.WildPitches);
                        }
                        else if (sender == balksBox)
                        {
                            stats.Balks = Convert.ToInt32(balksBox.EditValue);

                            stats.BalksDiff = Math.Max(0, stats.Balks - currentPlayerStats.Balks);
                        }
                        else if (sender == interferenceBox)
                        {
                            stats.InterferenceCalls = Convert.ToInt32(interferenceBox.EditValue);

                            stats.InterferenceCallsDiff = Math.Max(0, stats.InterferenceCalls - currentPlayerStats.InterferenceCalls);
                        }
                        else if (sender == inningsPitchedBox)
                        {
                            stats.InningsPitched = Convert.ToInt32(inningsPitchedBox.EditValue);

                            stats.InningsPitchedDiff = Math.Max(0, stats.InningsPitched - currentPlayerStats.InningsPitched);
                        }
                        else if (sender == thirdsBox)
                        {
                            stats.Thirds = Convert.ToInt32(thirdsBox.EditValue);

                            stats.ThirdsDiff = Math.Max(0, stats.Thirds - currentPlayerStats.Thirds);
                        }
                        else if (sender == ballsBox)
                        {
                            stats.Balls = Convert.ToInt32(ballsBox.EditValue);

                            stats.BallsDiff = Math.Max(0, stats.Balls - currentPlayerStats.Balls);

                            // Balls feed the pitch total, so the boxes are rewritten to recompute
                            // totalPitchesBox. Example: with strikes 8, fouls 5, in-play 4 and
                            // FoulStrikes 3, raising balls from 10 to 12 takes the total from 24
                            // to 26. refreshSpinEditors already sets every canUpdate flag back to
                            // true before returning, and the line after it sets this one true
                            // again.
                            canUpdateTotalPitches = false;
                            refreshSpinEditors();
                            canUpdateTotalPitches = true;
                        }
                        else if (sender == strikesBox)
                        {
                            // Strikes are the second of the four pitch counts summed into
                            // totalPitchesBox, so this branch refreshes in the same way.
                            stats.Strikes = Convert.ToInt32(strikesBox.EditValue);

                            stats.StrikesDiff = Math.Max(0, stats.Strikes - currentPlayerStats.Strikes);

                            canUpdateTotalPitches = false;
                            refreshSpinEditors();
                            canUpdateTotalPitches = true;
                        }
                        else if (sender == walksBox)
                        {
                            stats.Walks = Convert.ToInt32(walksBox.EditValue);

                            stats.WalksDiff = Math.Max(0, stats.Walks - currentPlayerStats.Walks);
                        }
                        else if (sender == passedBallsBox)
                        {
                            stats.PassedBalls = Convert.ToInt32(passedBallsBox.EditValue);

                            stats.PassedBallsDiff = Math.Max(0, stats.PassedBalls - currentPlayerStats.PassedBalls);
                        }
                        else if (sender == caughtStealingBox)
                        {
                            stats.CaughtStealing = Convert.ToInt32(caughtStealingBox.EditValue);

                            stats.CaughtStealingDiff = Math.Max(0, stats.CaughtStealing - currentPlayerStats.CaughtStealing);
                        }
                        else if (sender == stolenOnBox)
                        {
                            stats.StolenOn = Convert.ToInt32(stolenOnBox.EditValue);

                            stats.StolenOnDiff = Math.Max(0, stats.StolenOn - currentPlayerStats.StolenOn);
                        }
                        else if (sender == hitsBox)
                        {
                            stats.HitsGivenUp = Convert.ToInt32(hitsBox.EditValue);

                            stats.HitsGivenUpDiff = Math.Max(0, stats.HitsGivenUp - currentPlayerStats.HitsGivenUp);
                        }
                        else if (sender == strikeoutsBox)
                        {
                            stats.PitchingStrikeouts = Convert.ToInt32(strikeoutsBox.EditValue);

                            stats.PitchingStrikeoutsDiff = Math.Max(0, stats.PitchingStrikeouts - currentPlayerStats.PitchingStrikeouts);
                        }
                        else if (sender == catchingPickoffsBox)
                        {
                            stats.CatchingPickoffs = Convert.ToInt32(catchingPickoffsBox.EditValue);

                            stats.CatchingPickoffsDiff = Math.Max(0, stats.CatchingPickoffs - currentPlayerStats.CatchingPickoffs);
                        }
                        else if (sender == droppedThirdStrikeBox)
                        {
                            stats.DroppedThirdStrike = Convert.ToInt32(droppedThirdStrikeBox.EditValue);

                            stats.DroppedThirdStrikeDiff = Math.Max(0, stats.DroppedThirdStrike - currentPlayerStats.DroppedThirdStrike);
                        }
                        else if (sender == hitBatterBox)
                        {
                            stats.PitchingHitBatter = Convert.ToInt32(hitBatterBox.EditValue);

                            stats.PitchingHitBatterDiff = Math.Max(0, stats.PitchingHitBatter - currentPlayerStats.PitchingHitBatter);
                        }
                        else if (sender == foulsBox)
                        {
                            // Fouls are added to the pitch total, and the computed entry's
                            // FoulStrikes is subtracted from it in refreshSpinEditors. Changing
                            // fouls from 5 to 6 therefore raises total pitches by exactly one.
                            stats.Fouls = Convert.ToInt32(foulsBox.EditValue);

                            stats.FoulsDiff = Math.Max(0, stats.Fouls - currentPlayerStats.Fouls);

                            canUpdateTotalPitches = false;
                            refreshSpinEditors();
                            canUpdateTotalPitches = true;
                        }
                        else if (sender == inplayPitchesBox)
                        {
                            // In-play pitches are the last of the four counts in the pitch total.
                            // The total is recomputed from the boxes and is never typed into
                            // directly: the totalPitchesBox branch below stores nothing.
                            stats.InplayPitches = Convert.ToInt32(inplayPitchesBox.EditValue);

                            stats.InplayPitchesDiff = Math.Max(0, stats.InplayPitches - currentPlayerStats.InplayPitches);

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

        /// <summary>
        /// The designer's component container, released in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// Bound in LoadFielders to a table of the chosen roster. Its selected value is the
        /// PlayerOid that every stats lookup here keys on.
        /// </summary>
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
        /// <summary>
        /// Shows the computed total bases written in refreshSpinEditors. The hitting edit handler
        /// has no branch for this box, so values typed into it are not stored.
        /// </summary>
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
        /// <summary>
        /// Internal, so other classes in the same assembly can read or set them. Their
        /// CheckedChanged handlers switch the roster and pick an at-bat player.
        /// </summary>
        internal DevExpress.XtraEditors.CheckEdit homeTeamCheckBox;
        internal DevExpress.XtraEditors.CheckEdit awayTeamCheckbox;
        private DevExpress.XtraEditors.SpinEdit hitBatterBox;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraEditors.SpinEdit hittingGroundDPBox;
        private DevExpress.XtraLayout.LayoutControlItem groundedIntoDP;
        /// <summary>
        /// Shows stolen bases plus caught stealing, plus any stored attempts offset, as computed in
        /// refreshSpinEditors. No edit handler branch stores its value.
        /// </summary>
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
        /// <summary>
        /// Shows balls + strikes + fouls + in-play pitches minus the computed FoulStrikes, plus any
        /// stored TotalPitchesDiff. The fielding handler's branch for this box stores nothing.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit totalPitchesBox;
        private DevExpress.XtraEditors.SpinEdit inplayPitchesBox;
        private DevExpress.XtraEditors.SpinEdit foulsBox;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraEditors.DropDownButton careerStatsDropdown;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        /// <summary>
        /// Internal popup menu whose items open the season and career stats reports for all listed
        /// players or the selected one.
        /// </summary>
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

        /// <summary>
        /// Hitting counterpart of fieldingStatBox_EditValueChanged. It stores the edited box's
        /// value in the game's stored hitting entry and its non-negative excess over
        /// GetPlayerHittingStats as the matching Diff. Boxes feeding total bases or stolen-base
        /// attempts then refresh the display. Any exception inside is caught and discarded, so a
        /// failed conversion or lookup leaves the entry as it stood when the exception was thrown.
        /// </summary>
        private void hittingStatsEditBox_EditValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (sender != null)
                {
                    if(SelectedFielder > 0)
                    {
                        // selectedStats is the stored entry that receives the edits, created on
                        // first use by GetHittingStats. action is the computed figure the offsets
                        // are measured against, and refreshSpinEditors adds them back to it.
                        StatChampDataLayer.StatChampDataObjects.GameChildren.HittingStatsEX selectedStats = GetHittingStats();
                        StatChampDataLayer.StatChampDataObjects.GameChildren.HittingStatsEX action = ScorebookGlobals.CurrentGame.GetPlayerHittingStats(SelectedFielder);
                        
                        if(selectedStats != null)
                        {
                            if (sender == hittingSinglesBox)
                            {
                                selectedStats.Singles = Convert.ToInt32(hittingSinglesBox.EditValue);
                                // The offset never goes below zero, so lowering a box below the
                                // computed total brings it back to that total on the refresh.
                                selectedStats.SinglesDiff = Math.Max(0, selectedStats.Singles - action.Singles);
                                
                                // Singles, doubles, triples and home runs feed
                                // hittingTotalBasesBox, so the boxes are rewritten to recompute
                                // it. Example: with 1 double, 0 triples and 1 home run, raising
                                // singles from 3 to 4 takes total bases from 9 to 10.
                                canUpdateTotalBases = false;
                                refreshSpinEditors();
                                canUpdateTotalBases = true;
                            }
                            else if (sender == hittingDoublesBox)
                            {
                                selectedStats.Doubles = Convert.ToInt32(hittingDoublesBox.EditValue);
                                selectedStats.DoublesDiff = Math.Max(0, selectedStats.Doubles - action.Doubles);
                                
                                canUpdateTotalBases = false;
                                refreshSpinEditors();
                                canUpdateTotalBases = true;
                            }
                            else if (sender == hittingTriplesBox)
                            {
                                selectedStats.Triples = Convert.ToInt32(hittingTriplesBox.EditValue);
                                selectedStats.TriplesDiff = Math.Max(0, selectedStats.Triples - action.Triples);
                                
                                canUpdateTotalBases = false;
                                refreshSpinEditors();
                                canUpdateTotalBases = true;
                            }
                            else if (sender == hittingHomerunsBox)
                            {
                                selectedStats.Homeruns = Convert.ToInt32(hittingHomerunsBox.EditValue);
                                selectedStats.HomerunsDiff = Math.Max(0, selectedStats.Homeruns - action.Homeruns);
                                
                                canUpdateTotalBases = false;
                                refreshSpinEditors();
                                canUpdateTotalBases = true;
                            }
                            else if (sender == hittingStolenBasesBox)
                            {
                                // Stolen bases and caught stealing feed hittingSBAttemptsBox. With
                                // 2 stolen bases and 1 caught stealing it shows 3, and raising
                                // stolen bases to 3 makes it 4.
                                selectedStats.StolenBases = Convert.ToInt32(hittingStolenBasesBox.EditValue);
                                selectedStats.StolenBasesDiff = Math.Max(0, selectedStats.StolenBases - action.StolenBases);
                                
                                canUpdateStolenBaseAttempts = false;
                                refreshSpinEditors();
                                canUpdateStolenBaseAttempts = true;
                            }
                            else if (sender == hittingInterferenceBox)
                            {
                                selectedStats.Interferenece = Convert.ToInt32(hittingInterferenceBox.EditValue);
                                selectedStats.InterfereneceDiff = Math.Max(0, selectedStats.Interferenece - action.Interferenece);
                            }
                            else if (sender == hittingPickoffsBox)
                            {
                                selectedStats.PickedOff = Convert.ToInt32(hittingPickoffsBox.EditValue);
                                selectedStats.PickedOffDiff = Math.Max(0, selectedStats.PickedOff - action.PickedOff);
                            }
                            else if (sender == hittingHitByPitchBox)
                            {
                                selectedStats.HitByPitch = Convert.ToInt32(hittingHitByPitchBox.EditValue);
                                selectedStats.HitByPitchDiff = Math.Max(0, selectedStats.HitByPitch - action.HitByPitch);
                            }
                            else if (sender == hittingWalksBox)
                            {
                                // The batter's walks. The pitcher's walks allowed are a different
                                // field on the fielding entry, edited through walksBox.
                                selectedStats.Walks = Convert.ToInt32(hittingWalksBox.EditValue);
                                selectedStats.WalksDiff = Math.Max(0, selectedStats.Walks - action.Walks);
                            }
                            else if (sender == hittingOutsBox)
                            {
                                selectedStats.OutsMade = Convert.ToInt32(hittingOutsBox.EditValue);
                                selectedStats.OutsMadeDiff = Math.Max(0, selectedStats.OutsMade - action.OutsMade);
                            }
                            else if (sender == hittingGroundDPBox)
                            {
                                selectedStats.GroundedDP = Convert.ToInt32(hittingGroundDPBox.EditValue);
                                selectedStats.GroundedDPDiff = Math.Max(0, selectedStats.GroundedDP - action.GroundedDP);
                            }
                            else if (sender == hittingIntentionalWalkBox)
                            {
                                selectedStats.IntentionalWalks = Convert.ToInt32(hittingIntentionalWalkBox.EditValue);
                                selectedStats.IntentionalWalksDiff = Math.Max(0, selectedStats.IntentionalWalks - action.IntentionalWalks);
                            }
                            else if (sender == hittingRBIBox)
                            {
                                selectedStats.RBIs = Convert.ToInt32(hittingRBIBox.EditValue);
                                selectedStats.RBIsDiff = Math.Max(0, selectedStats.RBIs - action.RBIs);
                            }
                            else if (sender == hittingSacrificeBuntBox)
                            {
                                selectedStats.SacrificeBunts = Convert.ToInt32(hittingSacrificeBuntBox.EditValue);
                                selectedStats.SacrificeBuntsDiff = Math.Max(0, selectedStats.SacrificeBunts - action.SacrificeBunts);
                            }
                            else if (sender == hittingSacrificeFlyBox)
                            {
                                selectedStats.SacrificeFlies = Convert.ToInt32(hittingSacrificeFlyBox.EditValue);
                                selectedStats.SacrificeFliesDiff = Math.Max(0, selectedStats.SacrificeFlies - action.SacrificeFlies);
                            }
                            else if (sender == hittingStrikeoutsBox)
                            {
                                selectedStats.Strikeouts = Convert.ToInt32(hittingStrikeoutsBox.EditValue);
                                selectedStats.StrikeoutsDiff = Math.Max(0, selectedStats.Strikeouts - action.Strikeouts);
                            }
                            else if (sender == hittingCaughtStealingBox)
                            {
                                // Caught stealing is the second input to stolen-base attempts, so
                                // this branch refreshes the display like the stolen-bases branch
                                // does.
                                selectedStats.CaughtStealing = Convert.ToInt32(hittingCaughtStealingBox.EditValue);
                                selectedStats.CaughtStealingDiff = Math.Max(0, selectedStats.CaughtStealing - action.CaughtStealing);
                                
                                canUpdateStolenBaseAttempts = false;
                                refreshSpinEditors();
                                canUpdateStolenBaseAttempts = true;
                            }
                            else if (sender == hittingRunsScored)
                            {
                                selectedStats.RunsScored = Convert.ToInt32(hittingRunsScored.EditValue);
                                selectedStats.RunsScoredDiff = Math.Max(0, selectedStats.RunsScored - action.RunsScored);
                            }
                            else if (sender == hittingRunnersLeftOn)
                            {
                                selectedStats.LeftOnBase = Convert.ToInt32(hittingRunnersLeftOn.EditValue);
                                selectedStats.LeftOnBaseDiff = Math.Max(0, selectedStats.LeftOnBase - action.LeftOnBase);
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
            // Any change of highlighted player rewrites every box with the new player's figures.
            // Through GetFieldingStats and GetHittingStats, this also adds empty stored entries
            // for a player the game has none for yet.
            refreshSpinEditors();
        }
        public void SelectPlayer(int playerOid)
        {
            // Selects the row whose PlayerOid equals playerOid. When the selection changes,
            // playerList_SelectedIndexChanged is the method that reloads the boxes for the new
            // player.
            this.playerList.SelectedValue = playerOid;
        }

        /// <summary>
        /// Rewrites every stat box for the selected player as the computed figure plus the stored
        /// offset. Each figure comes from GetPlayerFieldingStats or GetPlayerHittingStats, and the
        /// stored entry's Diff is added when it is positive. The derived totals come last and are
        /// read back from the boxes just written, so they must stay after the boxes they sum. A
        /// current game is needed, since the computed lookups below call
        /// ScorebookGlobals.CurrentGame directly.
        /// </summary>
        internal void refreshSpinEditors()
        {
            // All four flags are false for the whole refresh and true at the end, whatever they
            // were on entry. A caller that clears one flag around this call finds it already true
            // when the call returns.
            canUpdateStats = false;
            canUpdateTotalPitches = false;
            canUpdateStolenBaseAttempts = false;
            canUpdateTotalBases = false;

            // The stored entries hold the offsets and are null when no player is selected or no
            // game is current; the matching block below is then skipped. The computed entries from
            // the game supply the figures the offsets are added to.
            StatChampDataLayer.StatChampDataObjects.GameChildren.FieldingStatsEX selectedFixStats = GetFieldingStats();
            StatChampDataLayer.StatChampDataObjects.GameChildren.FieldingStatsEX fixStats = ScorebookGlobals.CurrentGame.GetPlayerFieldingStats(SelectedFielder);
            StatChampDataLayer.StatChampDataObjects.GameChildren.HittingStatsEX selectedHitStats = GetHittingStats();
            StatChampDataLayer.StatChampDataObjects.GameChildren.HittingStatsEX hitStats = ScorebookGlobals.CurrentGame.GetPlayerHittingStats(SelectedFielder);

            if(selectedFixStats != null)
            {
                    // Only a positive offset is added, so a box never shows less than the computed
                    // figure. Example: computed putouts 4 with PutoutsDiff 2 shows 6, and with
                    // PutoutsDiff 0 it shows 4.
                    if (selectedFixStats.PutoutsDiff > 0)
                        putoutBox.EditValue = fixStats.Putouts + selectedFixStats.PutoutsDiff;
                    else
                        putoutBox.EditValue = fixStats.Putouts;

                    if (selectedFixStats.UAPutoutsDiff > 0)
                        uaPutoutsBox.EditValue = fixStats.UAPutouts + selectedFixStats.UAPutoutsDiff;
                    else
                        uaPutoutsBox.EditValue = fixStats.UAPutouts;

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

                    // Balls, strikes, fouls and in-play pitches are written before the total
                    // below, which reads them back out of these boxes.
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

                    // The total is taken from the four boxes just written, not from the stats
                    // objects, and then the computed FoulStrikes is subtracted. Example: balls 10,
                    // strikes 8, fouls 5, in-play 4 and FoulStrikes 3 give 24, and a
                    // TotalPitchesDiff of 2 makes it 26.
                    if (selectedFixStats.TotalPitchesDiff > 0)
                        totalPitchesBox.EditValue = Convert.ToInt32(ballsBox.EditValue) + Convert.ToInt32(strikesBox.EditValue) + Convert.ToInt32(foulsBox.EditValue) + Convert.ToInt32(inplayPitchesBox.EditValue) - fixStats.FoulStrikes + selectedFixStats.TotalPitchesDiff;
                    else
                        totalPitchesBox.EditValue = Convert.ToInt32(ballsBox.EditValue) + Convert.ToInt32(strikesBox.EditValue) + Convert.ToInt32(foulsBox.EditValue) + Convert.ToInt32(inplayPitchesBox.EditValue) - fixStats.FoulStrikes;
            }

            // Same pattern for hitting: each box shows the computed hitting figure plus the stored
            // positive offset. Singles, doubles, triples, home runs, stolen bases and caught
            // stealing are written before the two totals that read them.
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

                    // Total bases weight each hit by the bases it gives: singles + 2 × doubles + 3
                    // × triples + 4 × home runs, all read from the boxes. Example: 3 singles, 1
                    // double, 0 triples and 1 home run give 3 + 2 + 0 + 4 = 9.
                    if (selectedHitStats.TotalBasesDiff > 0)
                        hittingTotalBasesBox.EditValue = Convert.ToInt32(hittingSinglesBox.EditValue) + 2 * Convert.ToInt32(hittingDoublesBox.EditValue) + 3 * Convert.ToInt32(hittingTriplesBox.EditValue) + 4 * Convert.ToInt32(hittingHomerunsBox.EditValue) + selectedHitStats.TotalBasesDiff;
                    else
                        hittingTotalBasesBox.EditValue = Convert.ToInt32(hittingSinglesBox.EditValue) + 2 * Convert.ToInt32(hittingDoublesBox.EditValue) + 3 * Convert.ToInt32(hittingTriplesBox.EditValue) + 4 * Convert.ToInt32(hittingHomerunsBox.EditValue);

                    // Attempts are the stolen-bases box plus the caught-stealing box, plus
                    // StolenBaseAttemptsDiff when it is positive. Example: 2 + 1 = 3.
                    if (selectedHitStats.StolenBaseAttemptsDiff > 0)
                        hittingSBAttemptsBox.EditValue = Convert.ToInt32(hittingStolenBasesBox.EditValue) + Convert.ToInt32(hittingCaughtStealingBox.EditValue) + selectedHitStats.StolenBaseAttemptsDiff;
                    else
                        hittingSBAttemptsBox.EditValue = Convert.ToInt32(hittingStolenBasesBox.EditValue) + Convert.ToInt32(hittingCaughtStealingBox.EditValue);
            }

            // All four flags are set true together here; only this method and RefreshFromScorebook
            // change them in bulk.
            canUpdateStats = true;
            canUpdateTotalPitches = true;
            canUpdateStolenBaseAttempts = true;
            canUpdateTotalBases = true;
        }

        /// <summary>
        /// Finds the game's stored fielding entry for the selected player by FielderOid, scanning
        /// FieldingStatistics in order and returning the first match. When none exists, it adds a
        /// new empty entry for the player to the game, so even a display refresh adds one entry per
        /// player viewed. Returns null when no player is selected or no game is current.
        /// </summary>
        private StatChampDataLayer.StatChampDataObjects.GameChildren.FieldingStatsEX GetFieldingStats()
        {
            if(SelectedFielder > 0 && ScorebookGlobals.CurrentGame != null)
            {
                foreach (StatChampDataLayer.StatChampDataObjects.GameChildren.FieldingStatsEX fix in ScorebookGlobals.CurrentGame.FieldingStatistics)
                    if (fix.FielderOid == SelectedFielder)
                        return fix;
                //Didn't find the right one... make new
                StatChampDataLayer.StatChampDataObjects.GameChildren.FieldingStatsEX newFix = new StatChampDataLayer.StatChampDataObjects.GameChildren.FieldingStatsEX();
                // The oid is set before the entry is added, so the next lookup for this player
                // finds this entry instead of adding a second one.
                newFix.FielderOid = SelectedFielder;
                ScorebookGlobals.CurrentGame.FieldingStatistics.Add(newFix);

                return newFix;
            }
            return null;
        }

        /// <summary>
        /// Same find-or-create lookup for hitting entries, matched on PlayerOid in the game's
        /// HittingStatistics, with the same null result when no player is selected or no game is
        /// current.
        /// </summary>
        private StatChampDataLayer.StatChampDataObjects.GameChildren.HittingStatsEX GetHittingStats()
        {
            if (SelectedFielder > 0 && ScorebookGlobals.CurrentGame != null)
            {
                foreach (StatChampDataLayer.StatChampDataObjects.GameChildren.HittingStatsEX hittingStats in ScorebookGlobals.CurrentGame.HittingStatistics)
                    if (hittingStats.PlayerOid == SelectedFielder)
                        return hittingStats;
                //Didn't find the right one... make new
                StatChampDataLayer.StatChampDataObjects.GameChildren.HittingStatsEX newHittingStats = new StatChampDataLayer.StatChampDataObjects.GameChildren.HittingStatsEX();
                newHittingStats.PlayerOid = SelectedFielder;
                ScorebookGlobals.CurrentGame.HittingStatistics.Add(newHittingStats);

                return newHittingStats;
            }
            return null;
        }

        /// <summary>
        /// Toggles manual editing. Unlocking asks for confirmation first and does nothing on No,
        /// while locking happens at once with no prompt. The prompt text states the rule users are
        /// given: at-bat changes made later in the scorebook editor overwrite manual edits.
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

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The component container is released only on an explicit dispose. base.Dispose runs
            // in both cases.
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
        /// Unlocks the editable stat boxes and marks editing as on. Boxes not listed here,
        /// including the computed total boxes, keep whatever read-only setting they already have.
        /// </summary>
        private void EnableStats()
        {
            putoutBox.Properties.ReadOnly = false;
            uaPutoutsBox.Properties.ReadOnly = false;
            assistsBox.Properties.ReadOnly = false;
            errorsBox.Properties.ReadOnly = false;
            wildPitchBox.Properties.ReadOnly = false;
            balksBox.Properties.ReadOnly = false;
            pitchingPickoffsBox.Properties.ReadOnly = false;
            earnedRunsBox.Properties.ReadOnly = false;
            catchingPickoffsBox.Properties.ReadOnly = false;
            caughtStealingBox.Properties.ReadOnly = false;
            stolenOnBox.Properties.ReadOnly = false;
            passedBallsBox.Properties.ReadOnly = false;
            ballsBox.Properties.ReadOnly = false;
            strikesBox.Properties.ReadOnly = false;
            inningsPitchedBox.Properties.ReadOnly = false;
            intentionalWalksBox.Properties.ReadOnly = false;
            thirdsBox.Properties.ReadOnly = false;
            walksBox.Properties.ReadOnly = false;
            hitsBox.Properties.ReadOnly = false;
            strikeoutsBox.Properties.ReadOnly = false;
            hittingSinglesBox.Properties.ReadOnly = false;
            hittingDoublesBox.Properties.ReadOnly = false;
            hittingTriplesBox.Properties.ReadOnly = false;
            hittingHomerunsBox.Properties.ReadOnly = false;
            hittingStolenBasesBox.Properties.ReadOnly = false;
            hittingInterferenceBox.Properties.ReadOnly = false;
            hittingPickoffsBox.Properties.ReadOnly = false;
            hittingHitByPitchBox.Properties.ReadOnly = false;
            hittingWalksBox.Properties.ReadOnly = false;
            hittingOutsBox.Properties.ReadOnly = false;
            hittingInterferenceBox.Properties.ReadOnly = false;
            interferenceBox.Properties.ReadOnly = false;
            droppedThirdStrikeBox.Properties.ReadOnly = false;
            hitBatterBox.Properties.ReadOnly = false;
            hittingCaughtStealingBox.Properties.ReadOnly = false;
            hittingGroundDPBox.Properties.ReadOnly = false;
            hittingSacrificeBuntBox.Properties.ReadOnly = false;
            hittingSacrificeFlyBox.Properties.ReadOnly = false;
            hittingIntentionalWalkBox.Properties.ReadOnly = false;
            hittingRunsScored.Properties.ReadOnly = false;
            hittingRBIBox.Properties.ReadOnly = false;
            hittingStrikeoutsBox.Properties.ReadOnly = false;
            editingStats = true;
        }

        /// <summary>
        /// Locks the boxes again, including hittingSBAttemptsBox, which EnableStats leaves alone,
        /// and marks editing as off.
        /// </summary>
        private void DisableStats()
        {
            putoutBox.Properties.ReadOnly = true;
            uaPutoutsBox.Properties.ReadOnly = true;
            assistsBox.Properties.ReadOnly = true;
            errorsBox.Properties.ReadOnly = true;
            wildPitchBox.Properties.ReadOnly = true;
            balksBox.Properties.ReadOnly = true;
            pitchingPickoffsBox.Properties.ReadOnly = true;
            intentionalWalksBox.Properties.ReadOnly = true;
            earnedRunsBox.Properties.ReadOnly = true;
            catchingPickoffsBox.Properties.ReadOnly = true;
            caughtStealingBox.Properties.ReadOnly = true;
            stolenOnBox.Properties.ReadOnly = true;
            passedBallsBox.Properties.ReadOnly = true;
            ballsBox.Properties.ReadOnly = true;
            strikesBox.Properties.ReadOnly = true;
            inningsPitchedBox.Properties.ReadOnly = true;
            thirdsBox.Properties.ReadOnly = true;
            walksBox.Properties.ReadOnly = true;
            hitsBox.Properties.ReadOnly = true;
            strikeoutsBox.Properties.ReadOnly = true;
            hittingSinglesBox.Properties.ReadOnly = true;
            hittingDoublesBox.Properties.ReadOnly = true;
            hittingTriplesBox.Properties.ReadOnly = true;
            hittingHomerunsBox.Properties.ReadOnly = true;
            hittingStolenBasesBox.Properties.ReadOnly = true;
            hittingInterferenceBox.Properties.ReadOnly = true;
            hittingPickoffsBox.Properties.ReadOnly = true;
            hittingHitByPitchBox.Properties.ReadOnly = true;
            hittingWalksBox.Properties.ReadOnly = true;
            hittingOutsBox.Properties.ReadOnly = true;
            hittingInterferenceBox.Properties.ReadOnly = true;
            interferenceBox.Properties.ReadOnly = true;
            droppedThirdStrikeBox.Properties.ReadOnly = true;
            hitBatterBox.Properties.ReadOnly = true;
            hittingCaughtStealingBox.Properties.ReadOnly = true;
            hittingGroundDPBox.Properties.ReadOnly = true;
            hittingSacrificeBuntBox.Properties.ReadOnly = true;
            hittingSacrificeFlyBox.Properties.ReadOnly = true;
            hittingSBAttemptsBox.Properties.ReadOnly = true;
            hittingIntentionalWalkBox.Properties.ReadOnly = true;
            hittingRunsScored.Properties.ReadOnly = true;
            hittingRBIBox.Properties.ReadOnly = true;
            hittingStrikeoutsBox.Properties.ReadOnly = true;
            editingStats = false;
        }


        private void refreshFieldingStatsButton_Click(object sender, EventArgs e)
        {
            // The button always refreshes with overwrite true, so canUpdateStats stays true for
            // the whole call.
            RefreshFromScorebook(true);
        }

        /// <summary>
        /// Writes the computed singles, doubles, triples and home runs for the selected player
        /// straight into their four boxes. Other boxes and the stored offsets are not touched here.
        /// canUpdateStats holds the overwrite argument during the writes and is true afterward;
        /// with no player selected, nothing is written.
        /// </summary>
        private void RefreshFromScorebook(bool overwrite)
        {
            canUpdateStats = overwrite;
            if (this.SelectedFielder > 0)
            {
                HittingStatsEX stats = ScorebookGlobals.CurrentGame.GetPlayerHittingStats(SelectedFielder);
                this.hittingSinglesBox.EditValue = stats.Singles;
                this.hittingDoublesBox.EditValue = stats.Doubles;
                this.hittingTriplesBox.EditValue = stats.Triples;
                this.hittingHomerunsBox.EditValue = stats.Homeruns;
            }
            canUpdateStats = true;
        }

        private void FieldingEventPicker_Load(object sender, EventArgs e)
        {
            // The control opens with the boxes unlocked and editingStats true, so the first press
            // of the edit button locks them without a prompt.
            EnableStats();
        }

        #region Methods

        /// <summary>
        /// Checking the away box switches to the away roster and reloads the list. Then, whether
        /// the box was checked or cleared, one at-bat player is selected: the batter when the
        /// game's TopOfInning is true, otherwise the fielder.
        /// </summary>
        private void awayTeamCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            if (awayTeamCheckbox.Checked)
            {
                topOfInning = true;
                LoadFielders();
            }
            if (ScorebookGlobals.CurrentGame.TopOfInning)
            {
                SelectPlayer(SelectedAtbatBatter);
            }
            else
            {
                SelectPlayer(SelectedAtbatFielder);
            }
        }

        /// <summary>
        /// Mirror of the away handler. Checking the box lists the home roster, then the batter is
        /// selected when the game's TopOfInning is false and the fielder otherwise.
        /// </summary>
        private void homeTeamCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (homeTeamCheckBox.Checked)
            {
                topOfInning = false;
                LoadFielders();
            }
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

        private void allPlayersSeasonButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The season menu items pass true and the career items pass false; the report methods
            // turn that flag into a SeasonOid.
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
        /// Opens a preview of the player stats report for every player currently in the list, read
        /// through a new UnitOfWork on XpoDefault.DataLayer. currentSeasonOnly true uses the
        /// current game's SeasonOid, which needs a current game. False sets SeasonOid to -1, which
        /// is what the career menu items pass.
        /// </summary>
        private void ShowAllPlayersStatsReport(bool currentSeasonOnly)
        {
            using (UnitOfWork uow = new UnitOfWork(XpoDefault.DataLayer))
            {
                using (XPCollection<Player> players = new XPCollection<Player>(uow))
                {
                    // Turning loading off keeps the collection from querying every Player row, so
                    // it holds only the players added in the loop below, and change events are
                    // suspended while it is filled.
                    players.SuspendChangedEvents();
                    players.LoadingEnabled = false;
                    for (int j = 0; j < playerList.ItemCount; j++)
                    {
                        // Convert.ToInt32 turns a missing value into 0, which the check below
                        // skips, so only positive oids are looked up.
                        int playerOid = Convert.ToInt32(playerList.GetItemValue(j));
                        if (playerOid > 0)
                        {
                            players.Add(uow.GetObjectByKey<Player>(playerOid));
                        }
                    }

                    // Load the report.
                    Reporting.Games.PlayerStatsReport report = new Reporting.Games.PlayerStatsReport();
                    if (currentSeasonOnly)
                    {
                        report.SeasonOid = ScorebookGlobals.CurrentGame.SeasonOid;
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

        /// <summary>
        /// Same report for the highlighted player only, scoped to the current season or, with
        /// SeasonOid -1, the career figures.
        /// </summary>
        private void ShowSelectedPlayerStatsReport(bool currentSeasonOnly)
        {
            using (UnitOfWork uow = new UnitOfWork(XpoDefault.DataLayer))
            {
                // With no row selected, SelectedValue is null and Convert gives 0, so nothing is
                // added and the report receives an empty collection.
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
