namespace LanviTec.Views.Statistics
{
    #region Using Directives

    using DevExpress.XtraEditors;
    using System;
    using StatChampDataLayer.StatChampDataObjects.PlayerChildren;
    using DevExpress.XtraGrid.Columns;
    using StatChampDataLayer.SharedEnums;
    using SelsaLio;
    using StatChampDataLayer;
    #endregion

    /// <summary>
    /// A user control for editing player statistics.
    /// </summary>
    public partial class StatisticsEditor : DevExpress.XtraEditors.XtraUserControl, IStatisticsEditor
    {
        #region Constants

        /// <summary>
        /// Value each number box is reset to when there are no statistics to show; zero keeps an
        /// empty or new record from displaying stale counts left from the previous player.
        /// </summary>
        private const int DefaultSpinEditorValue = 0;
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="StatisticsEditor"/> class.
        /// </summary>
        public StatisticsEditor()
        {
            // Must run before any designer field below is used, because every box, layout item and
            // tab group is created here; touching a box earlier gives a null reference.
            InitializeComponent();
        }
        #endregion

        #region Designer Fields

        /// <summary>
        /// Holds the designer-created components that need disposal; it may stay null when none
        /// were added, which is why Dispose checks it first.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Root layout control that positions every number box; the tab groups and layout items
        /// below only arrange boxes inside it and do not hold values themselves.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// Each SpinEdit holds one count and is paired with a LayoutControlItem of a matching name
        /// that carries its caption and position, so adding a statistic needs both a box and a
        /// layout item.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit assistsBox;
        private DevExpress.XtraEditors.SpinEdit unassistedPutoutsBox;
        private DevExpress.XtraEditors.SpinEdit totalPutoutsBox;
        private DevExpress.XtraEditors.SpinEdit interferenceBox;
        private DevExpress.XtraEditors.SpinEdit errorsBox;
        private DevExpress.XtraEditors.SpinEdit fullInningsPlayedBox;
        /// <summary>
        /// Fielding innings are split into whole innings and thirds, so a partial inning such as
        /// five innings and two outs is entered as 5 here and 2 below.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit thirdsPlayedBox;
        /// <summary>
        /// Tab container that splits the counts into separate pages; a box belongs to the tab whose
        /// group holds its layout item, not to the order of these declarations.
        /// </summary>
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup defensiveStatisticsGroup;
        private DevExpress.XtraLayout.LayoutControlGroup offensiveStatisticsTab;
        private DevExpress.XtraLayout.LayoutControlItem totalPutoutsLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem unassistedPutoutsLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem assistsLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem errorsLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem interferenceLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem fullInningsPlayedLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem inningThirdsPlayedLayoutItem;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.SpinEdit pitchingHitsGivenUpBox;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem pitchingHitsGivenUpLayoutItem;
        private DevExpress.XtraEditors.SpinEdit pitchingStrikeoutsBox;
        private DevExpress.XtraLayout.LayoutControlItem pitchingStrikeoutsLayoutItem;
        private DevExpress.XtraEditors.SpinEdit pitchingWalksBox;
        private DevExpress.XtraLayout.LayoutControlItem pitchingWalksLayoutItem;
        private DevExpress.XtraEditors.SpinEdit pitchingIntentionalWalksBox;
        private DevExpress.XtraLayout.LayoutControlItem pitchingIntentionalWalksLayoutItem;
        private DevExpress.XtraEditors.SpinEdit pitchingHitBatterBox;
        private DevExpress.XtraLayout.LayoutControlItem pitchingHitBatterLayoutItem;
        private DevExpress.XtraEditors.SpinEdit pitchingBallsBox;
        private DevExpress.XtraLayout.LayoutControlItem pitcherBallsLayoutItem;
        private DevExpress.XtraEditors.SpinEdit pitchingStrikesBox;
        private DevExpress.XtraEditors.SpinEdit pitchingFoulsBox;
        private DevExpress.XtraLayout.LayoutControlItem pitcherFoulsLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem pitcherStrikesLayoutItem;
        private DevExpress.XtraEditors.SpinEdit pitchingInningsPitchedBox;
        private DevExpress.XtraEditors.SpinEdit pitchingTotalPitchesBox;
        private DevExpress.XtraEditors.SpinEdit pitchingInPlayPitchesBox;
        private DevExpress.XtraLayout.LayoutControlItem pitchingInPlayPitchesLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem pitchingTotalPitchesLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem pitcherInningsPitchedLayoutItem;
        /// <summary>
        /// Thirds of an inning pitched, kept apart from the whole innings above so that 6 and 1
        /// stands for six and one third innings.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit pitchingThirdsPitchedBox;
        private DevExpress.XtraLayout.LayoutControlItem pitchingThirdsPitchedLayoutItem;
        private DevExpress.XtraEditors.SpinEdit pitchingPickoffsBox;
        private DevExpress.XtraEditors.SpinEdit pitchingBalksBox;
        private DevExpress.XtraEditors.SpinEdit pitchingWildPitchesBox;
        private DevExpress.XtraEditors.SpinEdit pitchingEarnedRunsBox;
        private DevExpress.XtraLayout.LayoutControlItem pitchingEarnedRunsLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem pitchingWildPitchesLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem pitchingBalksLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem pitchingPickoffsLayoutItem;
        private DevExpress.XtraEditors.SpinEdit catchingCaughtStealingBox;
        private DevExpress.XtraLayout.LayoutControlItem catchingCaughtStealingLayoutItem;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraEditors.SpinEdit catchingPickoffsBox;
        private DevExpress.XtraEditors.SpinEdit catchingMissedThirdStrikeBox;
        private DevExpress.XtraEditors.SpinEdit catchingPassedBallsBox;
        private DevExpress.XtraEditors.SpinEdit catchingStolenOnBox;
        private DevExpress.XtraLayout.LayoutControlItem catchingStolenOnLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem catchingPassedBallsLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem catchingMissedThirdStrikeLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem catchingPickoffsLayoutItem;
        private DevExpress.XtraEditors.SpinEdit battingStrikeoutsBox;
        private DevExpress.XtraEditors.SpinEdit battingHomerunsBox;
        private DevExpress.XtraEditors.SpinEdit battingTriplesBox;
        private DevExpress.XtraEditors.SpinEdit battingDoublesBox;
        private DevExpress.XtraEditors.SpinEdit battingSinglesBox;
        private DevExpress.XtraEditors.SpinEdit battingTotalBasesBox;
        private DevExpress.XtraLayout.LayoutControlGroup battingStatisticsGroup;
        private DevExpress.XtraLayout.LayoutControlItem battingSinglesLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem battingTotalBasesLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem battingDoublesLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem battingTriplesLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem battingHomerunsLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem battingStrikeoutsLayoutItem;
        /// <summary>
        /// Empty space items only pad the layout so the boxes keep their size and alignment; they
        /// hold no data.
        /// </summary>
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SpinEdit battingHitByPitchBox;
        private DevExpress.XtraEditors.SpinEdit battingInterferenceBox;
        private DevExpress.XtraLayout.LayoutControlItem battingInterferenceLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem battingHitbyPitchLayoutItem;
        private DevExpress.XtraEditors.SpinEdit battingIntentionalWalksBox;
        private DevExpress.XtraEditors.SpinEdit battingWalksBox;
        private DevExpress.XtraLayout.LayoutControlItem battingWalksLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem battingIntentionalWalksLayoutItem;
        private DevExpress.XtraEditors.SpinEdit battingRunnersLOBBox;
        private DevExpress.XtraEditors.SpinEdit battingRunsScoredBox;
        private DevExpress.XtraEditors.SpinEdit battingRBIsBox;
        private DevExpress.XtraEditors.SpinEdit battingSacrificeBuntsBox;
        private DevExpress.XtraEditors.SpinEdit battingSacrificeFliesBox;
        private DevExpress.XtraEditors.SpinEdit battingGroundedDPBox;
        private DevExpress.XtraEditors.SpinEdit battingOutsMadeBox;
        private DevExpress.XtraLayout.LayoutControlItem battingTotalOutsmadeLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem battingGroundedDPLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem battingSacrificeFliesLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem battingSacrificeBuntsLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem battingRBIsLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem battingRunnersLOBLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem battingRunsScoredLayoutItem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.SpinEdit runningStolenBasesBox;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem runningStolenBasesLayoutItem;
        private DevExpress.XtraEditors.SpinEdit runningPickedOffBox;
        private DevExpress.XtraEditors.SpinEdit runningTotalStolenBaseAttemptsBox;
        private DevExpress.XtraEditors.SpinEdit runningCaughtStealingBox;
        private DevExpress.XtraLayout.LayoutControlItem runningCaughtStealingLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem runningTotalAttemptsLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem runningPickedOffLayoutItem;
        private DevExpress.XtraEditors.SpinEdit battingTotalAtbatsBox;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem battingTotalAtbatsLayoutItem;
        private DevExpress.XtraEditors.SpinEdit gamesPlayedBox;
        private DevExpress.XtraLayout.LayoutControlItem gamesPlayedLayoutItem;
        #endregion

        #region Backing Fields

        /// <summary>
        /// The statistics record currently shown; edits in the boxes are written back into this
        /// object.
        /// </summary>
        private StatisticsGroup editingStatistics;
        /// <summary>
        /// Flag that gates writing box values back into the record, so filling the boxes from a
        /// record does not count as an edit and echo straight back into it.
        /// </summary>
        private bool CanUpdateStatistics;
        /// <summary>
        /// Handler kept in a field so the same delegate instance that was attached to the boxes can
        /// later be detached; a new delegate built from the same method would not match on removal.
        /// </summary>
        private EventHandler updateHandler;
        #endregion 

        #region Protected Overrides

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only on an explicit dispose; during finalization other
            // managed objects may already be gone, so only the base cleanup runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always called last, so the control's own handle and child controls are released
            // after the designer components, whether or not disposing is true.
            base.Dispose(disposing);
        }
        #endregion
    }
}
