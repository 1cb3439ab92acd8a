namespace LanviTec.Views.Statistics
{
    partial class StatisticsEditor
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.battingTotalAtbatsBox = new DevExpress.XtraEditors.SpinEdit();
            this.runningPickedOffBox = new DevExpress.XtraEditors.SpinEdit();
            this.runningTotalStolenBaseAttemptsBox = new DevExpress.XtraEditors.SpinEdit();
            this.runningCaughtStealingBox = new DevExpress.XtraEditors.SpinEdit();
            this.runningStolenBasesBox = new DevExpress.XtraEditors.SpinEdit();
            this.battingRunnersLOBBox = new DevExpress.XtraEditors.SpinEdit();
            this.battingRunsScoredBox = new DevExpress.XtraEditors.SpinEdit();
            this.battingRBIsBox = new DevExpress.XtraEditors.SpinEdit();
            this.battingSacrificeBuntsBox = new DevExpress.XtraEditors.SpinEdit();
            this.battingSacrificeFliesBox = new DevExpress.XtraEditors.SpinEdit();
            this.battingGroundedDPBox = new DevExpress.XtraEditors.SpinEdit();
            this.battingOutsMadeBox = new DevExpress.XtraEditors.SpinEdit();
            this.battingIntentionalWalksBox = new DevExpress.XtraEditors.SpinEdit();
            this.battingWalksBox = new DevExpress.XtraEditors.SpinEdit();
            this.battingHitByPitchBox = new DevExpress.XtraEditors.SpinEdit();
            this.battingInterferenceBox = new DevExpress.XtraEditors.SpinEdit();
            this.battingStrikeoutsBox = new DevExpress.XtraEditors.SpinEdit();
            this.battingHomerunsBox = new DevExpress.XtraEditors.SpinEdit();
            this.battingTriplesBox = new DevExpress.XtraEditors.SpinEdit();
            this.battingDoublesBox = new DevExpress.XtraEditors.SpinEdit();
            this.battingSinglesBox = new DevExpress.XtraEditors.SpinEdit();
            this.battingTotalBasesBox = new DevExpress.XtraEditors.SpinEdit();
            this.catchingPickoffsBox = new DevExpress.XtraEditors.SpinEdit();
            this.catchingMissedThirdStrikeBox = new DevExpress.XtraEditors.SpinEdit();
            this.catchingPassedBallsBox = new DevExpress.XtraEditors.SpinEdit();
            this.catchingStolenOnBox = new DevExpress.XtraEditors.SpinEdit();
            this.catchingCaughtStealingBox = new DevExpress.XtraEditors.SpinEdit();
            this.pitchingPickoffsBox = new DevExpress.XtraEditors.SpinEdit();
            this.pitchingBalksBox = new DevExpress.XtraEditors.SpinEdit();
            this.pitchingWildPitchesBox = new DevExpress.XtraEditors.SpinEdit();
            this.pitchingEarnedRunsBox = new DevExpress.XtraEditors.SpinEdit();
            this.pitchingThirdsPitchedBox = new DevExpress.XtraEditors.SpinEdit();
            this.pitchingInningsPitchedBox = new DevExpress.XtraEditors.SpinEdit();
            this.pitchingTotalPitchesBox = new DevExpress.XtraEditors.SpinEdit();
            this.pitchingInPlayPitchesBox = new DevExpress.XtraEditors.SpinEdit();
            this.pitchingStrikesBox = new DevExpress.XtraEditors.SpinEdit();
            this.pitchingFoulsBox = new DevExpress.XtraEditors.SpinEdit();
            this.pitchingBallsBox = new DevExpress.XtraEditors.SpinEdit();
            this.pitchingHitBatterBox = new DevExpress.XtraEditors.SpinEdit();
            this.pitchingIntentionalWalksBox = new DevExpress.XtraEditors.SpinEdit();
            this.pitchingWalksBox = new DevExpress.XtraEditors.SpinEdit();
            this.pitchingStrikeoutsBox = new DevExpress.XtraEditors.SpinEdit();
            this.pitchingHitsGivenUpBox = new DevExpress.XtraEditors.SpinEdit();
            this.thirdsPlayedBox = new DevExpress.XtraEditors.SpinEdit();
            this.fullInningsPlayedBox = new DevExpress.XtraEditors.SpinEdit();
            this.interferenceBox = new DevExpress.XtraEditors.SpinEdit();
            this.errorsBox = new DevExpress.XtraEditors.SpinEdit();
            this.assistsBox = new DevExpress.XtraEditors.SpinEdit();
            this.unassistedPutoutsBox = new DevExpress.XtraEditors.SpinEdit();
            this.totalPutoutsBox = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.defensiveStatisticsGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.inningThirdsPlayedLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.fullInningsPlayedLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.interferenceLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.errorsLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.assistsLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.unassistedPutoutsLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.totalPutoutsLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.pitchingHitsGivenUpLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.pitchingStrikeoutsLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.pitchingWalksLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.pitchingHitBatterLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.pitchingBalksLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.pitchingEarnedRunsLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.pitchingPickoffsLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.pitcherBallsLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.pitcherStrikesLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.pitcherFoulsLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.pitchingInPlayPitchesLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.pitchingTotalPitchesLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.pitchingWildPitchesLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.pitchingIntentionalWalksLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.pitcherInningsPitchedLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.pitchingThirdsPitchedLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.catchingCaughtStealingLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.catchingStolenOnLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.catchingPassedBallsLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.catchingMissedThirdStrikeLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.catchingPickoffsLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.offensiveStatisticsTab = new DevExpress.XtraLayout.LayoutControlGroup();
            this.battingStatisticsGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.battingSinglesLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.battingTotalBasesLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.battingDoublesLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.battingTriplesLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.battingHomerunsLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.battingInterferenceLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.battingWalksLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.battingIntentionalWalksLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.battingTotalOutsmadeLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.battingSacrificeBuntsLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.battingStrikeoutsLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.battingTotalAtbatsLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.battingGroundedDPLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.battingSacrificeFliesLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.battingRBIsLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.battingRunsScoredLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.battingRunnersLOBLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.battingHitbyPitchLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.runningStolenBasesLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.runningCaughtStealingLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.runningTotalAttemptsLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.runningPickedOffLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.gamesPlayedBox = new DevExpress.XtraEditors.SpinEdit();
            this.gamesPlayedLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.battingTotalAtbatsBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.runningPickedOffBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.runningTotalStolenBaseAttemptsBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.runningCaughtStealingBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.runningStolenBasesBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingRunnersLOBBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingRunsScoredBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingRBIsBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingSacrificeBuntsBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingSacrificeFliesBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingGroundedDPBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingOutsMadeBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingIntentionalWalksBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingWalksBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingHitByPitchBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingInterferenceBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingStrikeoutsBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingHomerunsBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingTriplesBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingDoublesBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingSinglesBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingTotalBasesBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.catchingPickoffsBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.catchingMissedThirdStrikeBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.catchingPassedBallsBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.catchingStolenOnBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.catchingCaughtStealingBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitchingPickoffsBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitchingBalksBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitchingWildPitchesBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitchingEarnedRunsBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitchingThirdsPitchedBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitchingInningsPitchedBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitchingTotalPitchesBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitchingInPlayPitchesBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitchingStrikesBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitchingFoulsBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitchingBallsBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitchingHitBatterBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitchingIntentionalWalksBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitchingWalksBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitchingStrikeoutsBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitchingHitsGivenUpBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.thirdsPlayedBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fullInningsPlayedBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.interferenceBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorsBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.assistsBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unassistedPutoutsBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalPutoutsBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defensiveStatisticsGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inningThirdsPlayedLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fullInningsPlayedLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.interferenceLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorsLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.assistsLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unassistedPutoutsLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalPutoutsLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitchingHitsGivenUpLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitchingStrikeoutsLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitchingWalksLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitchingHitBatterLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitchingBalksLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitchingEarnedRunsLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitchingPickoffsLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitcherBallsLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitcherStrikesLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitcherFoulsLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitchingInPlayPitchesLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitchingTotalPitchesLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitchingWildPitchesLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitchingIntentionalWalksLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitcherInningsPitchedLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitchingThirdsPitchedLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.catchingCaughtStealingLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.catchingStolenOnLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.catchingPassedBallsLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.catchingMissedThirdStrikeLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.catchingPickoffsLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.offensiveStatisticsTab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingStatisticsGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingSinglesLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingTotalBasesLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingDoublesLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingTriplesLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingHomerunsLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingInterferenceLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingWalksLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingIntentionalWalksLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingTotalOutsmadeLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingSacrificeBuntsLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingStrikeoutsLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingTotalAtbatsLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingGroundedDPLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingSacrificeFliesLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingRBIsLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingRunsScoredLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingRunnersLOBLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingHitbyPitchLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.runningStolenBasesLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.runningCaughtStealingLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.runningTotalAttemptsLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.runningPickedOffLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gamesPlayedBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gamesPlayedLayoutItem)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gamesPlayedBox);
            this.layoutControl1.Controls.Add(this.catchingPickoffsBox);
            this.layoutControl1.Controls.Add(this.catchingMissedThirdStrikeBox);
            this.layoutControl1.Controls.Add(this.catchingPassedBallsBox);
            this.layoutControl1.Controls.Add(this.catchingStolenOnBox);
            this.layoutControl1.Controls.Add(this.catchingCaughtStealingBox);
            this.layoutControl1.Controls.Add(this.pitchingPickoffsBox);
            this.layoutControl1.Controls.Add(this.pitchingBalksBox);
            this.layoutControl1.Controls.Add(this.pitchingWildPitchesBox);
            this.layoutControl1.Controls.Add(this.pitchingEarnedRunsBox);
            this.layoutControl1.Controls.Add(this.pitchingThirdsPitchedBox);
            this.layoutControl1.Controls.Add(this.pitchingInningsPitchedBox);
            this.layoutControl1.Controls.Add(this.pitchingTotalPitchesBox);
            this.layoutControl1.Controls.Add(this.pitchingInPlayPitchesBox);
            this.layoutControl1.Controls.Add(this.pitchingStrikesBox);
            this.layoutControl1.Controls.Add(this.pitchingFoulsBox);
            this.layoutControl1.Controls.Add(this.pitchingBallsBox);
            this.layoutControl1.Controls.Add(this.pitchingHitBatterBox);
            this.layoutControl1.Controls.Add(this.pitchingIntentionalWalksBox);
            this.layoutControl1.Controls.Add(this.pitchingWalksBox);
            this.layoutControl1.Controls.Add(this.pitchingStrikeoutsBox);
            this.layoutControl1.Controls.Add(this.pitchingHitsGivenUpBox);
            this.layoutControl1.Controls.Add(this.thirdsPlayedBox);
            this.layoutControl1.Controls.Add(this.fullInningsPlayedBox);
            this.layoutControl1.Controls.Add(this.interferenceBox);
            this.layoutControl1.Controls.Add(this.errorsBox);
            this.layoutControl1.Controls.Add(this.assistsBox);
            this.layoutControl1.Controls.Add(this.unassistedPutoutsBox);
            this.layoutControl1.Controls.Add(this.battingTotalAtbatsBox);
            this.layoutControl1.Controls.Add(this.runningPickedOffBox);
            this.layoutControl1.Controls.Add(this.runningTotalStolenBaseAttemptsBox);
            this.layoutControl1.Controls.Add(this.runningCaughtStealingBox);
            this.layoutControl1.Controls.Add(this.runningStolenBasesBox);
            this.layoutControl1.Controls.Add(this.battingRunnersLOBBox);
            this.layoutControl1.Controls.Add(this.battingRunsScoredBox);
            this.layoutControl1.Controls.Add(this.battingRBIsBox);
            this.layoutControl1.Controls.Add(this.battingSacrificeBuntsBox);
            this.layoutControl1.Controls.Add(this.battingSacrificeFliesBox);
            this.layoutControl1.Controls.Add(this.battingGroundedDPBox);
            this.layoutControl1.Controls.Add(this.battingOutsMadeBox);
            this.layoutControl1.Controls.Add(this.battingIntentionalWalksBox);
            this.layoutControl1.Controls.Add(this.battingWalksBox);
            this.layoutControl1.Controls.Add(this.battingHitByPitchBox);
            this.layoutControl1.Controls.Add(this.battingInterferenceBox);
            this.layoutControl1.Controls.Add(this.battingStrikeoutsBox);
            this.layoutControl1.Controls.Add(this.battingHomerunsBox);
            this.layoutControl1.Controls.Add(this.battingTriplesBox);
            this.layoutControl1.Controls.Add(this.battingDoublesBox);
            this.layoutControl1.Controls.Add(this.battingSinglesBox);
            this.layoutControl1.Controls.Add(this.battingTotalBasesBox);
            this.layoutControl1.Controls.Add(this.totalPutoutsBox);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(650, 387);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // battingTotalAtbatsBox
            // 
            this.battingTotalAtbatsBox.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.battingTotalAtbatsBox.Location = new System.Drawing.Point(102, 48);
            this.battingTotalAtbatsBox.Name = "battingTotalAtbatsBox";
            this.battingTotalAtbatsBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.battingTotalAtbatsBox.Size = new System.Drawing.Size(50, 20);
            this.battingTotalAtbatsBox.StyleController = this.layoutControl1;
            this.battingTotalAtbatsBox.TabIndex = 53;
            this.battingTotalAtbatsBox.EditValueChanged += new System.EventHandler(StatisticChanged);
            // 
            // runningPickedOffBox
            // 
            this.runningPickedOffBox.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.runningPickedOffBox.Location = new System.Drawing.Point(400, 111);
            this.runningPickedOffBox.Name = "runningPickedOffBox";
            this.runningPickedOffBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.runningPickedOffBox.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.runningPickedOffBox.Size = new System.Drawing.Size(50, 20);
            this.runningPickedOffBox.StyleController = this.layoutControl1;
            this.runningPickedOffBox.TabIndex = 52;
            this.runningPickedOffBox.EditValueChanged += new System.EventHandler(StatisticChanged);
            // 
            // runningTotalStolenBaseAttemptsBox
            // 
            this.runningTotalStolenBaseAttemptsBox.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.runningTotalStolenBaseAttemptsBox.Location = new System.Drawing.Point(400, 90);
            this.runningTotalStolenBaseAttemptsBox.Name = "runningTotalStolenBaseAttemptsBox";
            this.runningTotalStolenBaseAttemptsBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.runningTotalStolenBaseAttemptsBox.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.runningTotalStolenBaseAttemptsBox.Size = new System.Drawing.Size(50, 20);
            this.runningTotalStolenBaseAttemptsBox.StyleController = this.layoutControl1;
            this.runningTotalStolenBaseAttemptsBox.TabIndex = 51;
            this.runningTotalStolenBaseAttemptsBox.EditValueChanged += new System.EventHandler(StatisticChanged);
            // 
            // runningCaughtStealingBox
            // 
            this.runningCaughtStealingBox.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.runningCaughtStealingBox.Location = new System.Drawing.Point(400, 69);
            this.runningCaughtStealingBox.Name = "runningCaughtStealingBox";
            this.runningCaughtStealingBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.runningCaughtStealingBox.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.runningCaughtStealingBox.Size = new System.Drawing.Size(50, 20);
            this.runningCaughtStealingBox.StyleController = this.layoutControl1;
            this.runningCaughtStealingBox.TabIndex = 50;
            this.runningCaughtStealingBox.EditValueChanged += new System.EventHandler(StatisticChanged);
            // 
            // runningStolenBasesBox
            // 
            this.runningStolenBasesBox.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.runningStolenBasesBox.Location = new System.Drawing.Point(400, 48);
            this.runningStolenBasesBox.Name = "runningStolenBasesBox";
            this.runningStolenBasesBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.runningStolenBasesBox.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.runningStolenBasesBox.Size = new System.Drawing.Size(50, 20);
            this.runningStolenBasesBox.StyleController = this.layoutControl1;
            this.runningStolenBasesBox.TabIndex = 49;
            this.runningStolenBasesBox.EditValueChanged += new System.EventHandler(StatisticChanged);
            // 
            // battingRunnersLOBBox
            // 
            this.battingRunnersLOBBox.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.battingRunnersLOBBox.Location = new System.Drawing.Point(249, 174);
            this.battingRunnersLOBBox.Name = "battingRunnersLOBBox";
            this.battingRunnersLOBBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.battingRunnersLOBBox.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.battingRunnersLOBBox.Size = new System.Drawing.Size(50, 20);
            this.battingRunnersLOBBox.StyleController = this.layoutControl1;
            this.battingRunnersLOBBox.TabIndex = 48;
            this.battingRunnersLOBBox.EditValueChanged += new System.EventHandler(StatisticChanged);
            // 
            // battingRunsScoredBox
            // 
            this.battingRunsScoredBox.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.battingRunsScoredBox.Location = new System.Drawing.Point(249, 153);
            this.battingRunsScoredBox.Name = "battingRunsScoredBox";
            this.battingRunsScoredBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.battingRunsScoredBox.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.battingRunsScoredBox.Size = new System.Drawing.Size(50, 20);
            this.battingRunsScoredBox.StyleController = this.layoutControl1;
            this.battingRunsScoredBox.TabIndex = 47;
            this.battingRunsScoredBox.EditValueChanged += new System.EventHandler(StatisticChanged);
            // 
            // battingRBIsBox
            // 
            this.battingRBIsBox.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.battingRBIsBox.Location = new System.Drawing.Point(249, 132);
            this.battingRBIsBox.Name = "battingRBIsBox";
            this.battingRBIsBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.battingRBIsBox.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.battingRBIsBox.Size = new System.Drawing.Size(50, 20);
            this.battingRBIsBox.StyleController = this.layoutControl1;
            this.battingRBIsBox.TabIndex = 46;
            this.battingRBIsBox.EditValueChanged += new System.EventHandler(StatisticChanged);
            // 
            // battingSacrificeBuntsBox
            // 
            this.battingSacrificeBuntsBox.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.battingSacrificeBuntsBox.Location = new System.Drawing.Point(249, 111);
            this.battingSacrificeBuntsBox.Name = "battingSacrificeBuntsBox";
            this.battingSacrificeBuntsBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.battingSacrificeBuntsBox.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.battingSacrificeBuntsBox.Size = new System.Drawing.Size(50, 20);
            this.battingSacrificeBuntsBox.StyleController = this.layoutControl1;
            this.battingSacrificeBuntsBox.TabIndex = 45;
            this.battingSacrificeBuntsBox.EditValueChanged += new System.EventHandler(StatisticChanged);
            // 
            // battingSacrificeFliesBox
            // 
            this.battingSacrificeFliesBox.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.battingSacrificeFliesBox.Location = new System.Drawing.Point(249, 90);
            this.battingSacrificeFliesBox.Name = "battingSacrificeFliesBox";
            this.battingSacrificeFliesBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.battingSacrificeFliesBox.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.battingSacrificeFliesBox.Size = new System.Drawing.Size(50, 20);
            this.battingSacrificeFliesBox.StyleController = this.layoutControl1;
            this.battingSacrificeFliesBox.TabIndex = 44;
            this.battingSacrificeFliesBox.EditValueChanged += new System.EventHandler(StatisticChanged);
            // 
            // battingGroundedDPBox
            // 
            this.battingGroundedDPBox.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.battingGroundedDPBox.Location = new System.Drawing.Point(249, 69);
            this.battingGroundedDPBox.Name = "battingGroundedDPBox";
            this.battingGroundedDPBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.battingGroundedDPBox.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.battingGroundedDPBox.Size = new System.Drawing.Size(50, 20);
            this.battingGroundedDPBox.StyleController = this.layoutControl1;
            this.battingGroundedDPBox.TabIndex = 43;
            this.battingGroundedDPBox.EditValueChanged += new System.EventHandler(StatisticChanged);
            // 
            // battingOutsMadeBox
            // 
            this.battingOutsMadeBox.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.battingOutsMadeBox.Location = new System.Drawing.Point(249, 48);
            this.battingOutsMadeBox.Name = "battingOutsMadeBox";
            this.battingOutsMadeBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.battingOutsMadeBox.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.battingOutsMadeBox.Size = new System.Drawing.Size(50, 20);
            this.battingOutsMadeBox.StyleController = this.layoutControl1;
            this.battingOutsMadeBox.TabIndex = 42;
            this.battingOutsMadeBox.EditValueChanged += new System.EventHandler(StatisticChanged);
            // 
            // battingIntentionalWalksBox
            // 
            this.battingIntentionalWalksBox.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.battingIntentionalWalksBox.Location = new System.Drawing.Point(102, 237);
            this.battingIntentionalWalksBox.Name = "battingIntentionalWalksBox";
            this.battingIntentionalWalksBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.battingIntentionalWalksBox.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.battingIntentionalWalksBox.Size = new System.Drawing.Size(50, 20);
            this.battingIntentionalWalksBox.StyleController = this.layoutControl1;
            this.battingIntentionalWalksBox.TabIndex = 41;
            this.battingIntentionalWalksBox.EditValueChanged += new System.EventHandler(StatisticChanged);
            // 
            // battingWalksBox
            // 
            this.battingWalksBox.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.battingWalksBox.Location = new System.Drawing.Point(102, 216);
            this.battingWalksBox.Name = "battingWalksBox";
            this.battingWalksBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.battingWalksBox.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.battingWalksBox.Size = new System.Drawing.Size(50, 20);
            this.battingWalksBox.StyleController = this.layoutControl1;
            this.battingWalksBox.TabIndex = 40;
            this.battingWalksBox.EditValueChanged += new System.EventHandler(StatisticChanged);
            // 
            // battingHitByPitchBox
            // 
            this.battingHitByPitchBox.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.battingHitByPitchBox.Location = new System.Drawing.Point(102, 195);
            this.battingHitByPitchBox.Name = "battingHitByPitchBox";
            this.battingHitByPitchBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.battingHitByPitchBox.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.battingHitByPitchBox.Size = new System.Drawing.Size(50, 20);
            this.battingHitByPitchBox.StyleController = this.layoutControl1;
            this.battingHitByPitchBox.TabIndex = 39;
            this.battingHitByPitchBox.EditValueChanged += new System.EventHandler(StatisticChanged);
            // 
            // battingInterferenceBox
            // 
            this.battingInterferenceBox.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.battingInterferenceBox.Location = new System.Drawing.Point(102, 174);
            this.battingInterferenceBox.Name = "battingInterferenceBox";
            this.battingInterferenceBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.battingInterferenceBox.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.battingInterferenceBox.Size = new System.Drawing.Size(50, 20);
            this.battingInterferenceBox.StyleController = this.layoutControl1;
            this.battingInterferenceBox.TabIndex = 38;
            this.battingInterferenceBox.EditValueChanged += new System.EventHandler(StatisticChanged);
            // 
            // battingStrikeoutsBox
            // 
            this.battingStrikeoutsBox.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.battingStrikeoutsBox.Location = new System.Drawing.Point(249, 195);
            this.battingStrikeoutsBox.Name = "battingStrikeoutsBox";
            this.battingStrikeoutsBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.battingStrikeoutsBox.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.battingStrikeoutsBox.Size = new System.Drawing.Size(50, 20);
            this.battingStrikeoutsBox.StyleController = this.layoutControl1;
            this.battingStrikeoutsBox.TabIndex = 37;
            this.battingStrikeoutsBox.EditValueChanged += new System.EventHandler(StatisticChanged);
            // 
            // battingHomerunsBox
            // 
            this.battingHomerunsBox.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.battingHomerunsBox.Location = new System.Drawing.Point(102, 153);
            this.battingHomerunsBox.Name = "battingHomerunsBox";
            this.battingHomerunsBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.battingHomerunsBox.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.battingHomerunsBox.Size = new System.Drawing.Size(50, 20);
            this.battingHomerunsBox.StyleController = this.layoutControl1;
            this.battingHomerunsBox.TabIndex = 36;
            this.battingHomerunsBox.EditValueChanged += new System.EventHandler(StatisticChanged);
            // 
            // battingTriplesBox
            // 
            this.battingTriplesBox.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.battingTriplesBox.Location = new System.Drawing.Point(102, 132);
            this.battingTriplesBox.Name = "battingTriplesBox";
            this.battingTriplesBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.battingTriplesBox.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.battingTriplesBox.Size = new System.Drawing.Size(50, 20);
            this.battingTriplesBox.StyleController = this.layoutControl1;
            this.battingTriplesBox.TabIndex = 35;
            this.battingTriplesBox.EditValueChanged += new System.EventHandler(StatisticChanged);
            // 
            // battingDoublesBox
            // 
            this.battingDoublesBox.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.battingDoublesBox.Location = new System.Drawing.Point(102, 111);
            this.battingDoublesBox.Name = "battingDoublesBox";
            this.battingDoublesBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.battingDoublesBox.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.battingDoublesBox.Size = new System.Drawing.Size(50, 20);
            this.battingDoublesBox.StyleController = this.layoutControl1;
            this.battingDoublesBox.TabIndex = 34;
            this.battingDoublesBox.EditValueChanged += new System.EventHandler(StatisticChanged);
            // 
            // battingSinglesBox
            // 
            this.battingSinglesBox.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.battingSinglesBox.Location = new System.Drawing.Point(102, 90);
            this.battingSinglesBox.Name = "battingSinglesBox";
            this.battingSinglesBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.battingSinglesBox.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.battingSinglesBox.Size = new System.Drawing.Size(50, 20);
            this.battingSinglesBox.StyleController = this.layoutControl1;
            this.battingSinglesBox.TabIndex = 33;
            this.battingSinglesBox.EditValueChanged += new System.EventHandler(StatisticChanged);
            // 
            // battingTotalBasesBox
            // 
            this.battingTotalBasesBox.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.battingTotalBasesBox.Location = new System.Drawing.Point(102, 69);
            this.battingTotalBasesBox.Name = "battingTotalBasesBox";
            this.battingTotalBasesBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.battingTotalBasesBox.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.battingTotalBasesBox.Size = new System.Drawing.Size(50, 20);
            this.battingTotalBasesBox.StyleController = this.layoutControl1;
            this.battingTotalBasesBox.TabIndex = 32;
            this.battingTotalBasesBox.EditValueChanged += new System.EventHandler(StatisticChanged);
            // 
            // catchingPickoffsBox
            // 
            this.catchingPickoffsBox.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.catchingPickoffsBox.Location = new System.Drawing.Point(573, 111);
            this.catchingPickoffsBox.Name = "catchingPickoffsBox";
            this.catchingPickoffsBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.catchingPickoffsBox.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.catchingPickoffsBox.Size = new System.Drawing.Size(57, 20);
            this.catchingPickoffsBox.StyleController = this.layoutControl1;
            this.catchingPickoffsBox.TabIndex = 31;
            this.catchingPickoffsBox.EditValueChanged += new System.EventHandler(StatisticChanged);
            // 
            // catchingMissedThirdStrikeBox
            // 
            this.catchingMissedThirdStrikeBox.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.catchingMissedThirdStrikeBox.Location = new System.Drawing.Point(573, 132);
            this.catchingMissedThirdStrikeBox.Name = "catchingMissedThirdStrikeBox";
            this.catchingMissedThirdStrikeBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.catchingMissedThirdStrikeBox.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.catchingMissedThirdStrikeBox.Size = new System.Drawing.Size(57, 20);
            this.catchingMissedThirdStrikeBox.StyleController = this.layoutControl1;
            this.catchingMissedThirdStrikeBox.TabIndex = 30;
            this.catchingMissedThirdStrikeBox.EditValueChanged += new System.EventHandler(StatisticChanged);
            // 
            // catchingPassedBallsBox
            // 
            this.catchingPassedBallsBox.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.catchingPassedBallsBox.Location = new System.Drawing.Point(573, 90);
            this.catchingPassedBallsBox.Name = "catchingPassedBallsBox";
            this.catchingPassedBallsBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.catchingPassedBallsBox.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.catchingPassedBallsBox.Size = new System.Drawing.Size(57, 20);
            this.catchingPassedBallsBox.StyleController = this.layoutControl1;
            this.catchingPassedBallsBox.TabIndex = 29;
            this.catchingPassedBallsBox.EditValueChanged += new System.EventHandler(StatisticChanged);
            // 
            // catchingStolenOnBox
            // 
            this.catchingStolenOnBox.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.catchingStolenOnBox.Location = new System.Drawing.Point(573, 69);
            this.catchingStolenOnBox.Name = "catchingStolenOnBox";
            this.catchingStolenOnBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.catchingStolenOnBox.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.catchingStolenOnBox.Size = new System.Drawing.Size(57, 20);
            this.catchingStolenOnBox.StyleController = this.layoutControl1;
            this.catchingStolenOnBox.TabIndex = 28;
            this.catchingStolenOnBox.EditValueChanged += new System.EventHandler(StatisticChanged);
            // 
            // catchingCaughtStealingBox
            // 
            this.catchingCaughtStealingBox.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.catchingCaughtStealingBox.Location = new System.Drawing.Point(573, 48);
            this.catchingCaughtStealingBox.Name = "catchingCaughtStealingBox";
            this.catchingCaughtStealingBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.catchingCaughtStealingBox.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.catchingCaughtStealingBox.Size = new System.Drawing.Size(57, 20);
            this.catchingCaughtStealingBox.StyleController = this.layoutControl1;
            this.catchingCaughtStealingBox.TabIndex = 27;
            this.catchingCaughtStealingBox.EditValueChanged += new System.EventHandler(StatisticChanged);
            // 
            // pitchingPickoffsBox
            // 
            this.pitchingPickoffsBox.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.pitchingPickoffsBox.Location = new System.Drawing.Point(260, 111);
            this.pitchingPickoffsBox.Name = "pitchingPickoffsBox";
            this.pitchingPickoffsBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.pitchingPickoffsBox.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.pitchingPickoffsBox.Size = new System.Drawing.Size(57, 20);
            this.pitchingPickoffsBox.StyleController = this.layoutControl1;
            this.pitchingPickoffsBox.TabIndex = 26;
            this.pitchingPickoffsBox.EditValueChanged += new System.EventHandler(StatisticChanged);
            // 
            // pitchingBalksBox
            // 
            this.pitchingBalksBox.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.pitchingBalksBox.Location = new System.Drawing.Point(260, 195);
            this.pitchingBalksBox.Name = "pitchingBalksBox";
            this.pitchingBalksBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.pitchingBalksBox.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.pitchingBalksBox.Size = new System.Drawing.Size(57, 20);
            this.pitchingBalksBox.StyleController = this.layoutControl1;
            this.pitchingBalksBox.TabIndex = 25;
            this.pitchingBalksBox.EditValueChanged += new System.EventHandler(StatisticChanged);
            // 
            // pitchingWildPitchesBox
            // 
            this.pitchingWildPitchesBox.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.pitchingWildPitchesBox.Location = new System.Drawing.Point(414, 132);
            this.pitchingWildPitchesBox.Name = "pitchingWildPitchesBox";
            this.pitchingWildPitchesBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.pitchingWildPitchesBox.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.pitchingWildPitchesBox.Size = new System.Drawing.Size(58, 20);
            this.pitchingWildPitchesBox.StyleController = this.layoutControl1;
            this.pitchingWildPitchesBox.TabIndex = 24;
            this.pitchingWildPitchesBox.EditValueChanged += new System.EventHandler(StatisticChanged);
            // 
            // pitchingEarnedRunsBox
            // 
            this.pitchingEarnedRunsBox.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.pitchingEarnedRunsBox.Location = new System.Drawing.Point(260, 69);
            this.pitchingEarnedRunsBox.Name = "pitchingEarnedRunsBox";
            this.pitchingEarnedRunsBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.pitchingEarnedRunsBox.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.pitchingEarnedRunsBox.Size = new System.Drawing.Size(57, 20);
            this.pitchingEarnedRunsBox.StyleController = this.layoutControl1;
            this.pitchingEarnedRunsBox.TabIndex = 23;
            this.pitchingEarnedRunsBox.EditValueChanged += new System.EventHandler(StatisticChanged);
            // 
            // pitchingThirdsPitchedBox
            // 
            this.pitchingThirdsPitchedBox.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.pitchingThirdsPitchedBox.Location = new System.Drawing.Point(414, 195);
            this.pitchingThirdsPitchedBox.Name = "pitchingThirdsPitchedBox";
            this.pitchingThirdsPitchedBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.pitchingThirdsPitchedBox.Properties.MaxValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.pitchingThirdsPitchedBox.Size = new System.Drawing.Size(58, 20);
            this.pitchingThirdsPitchedBox.StyleController = this.layoutControl1;
            this.pitchingThirdsPitchedBox.TabIndex = 22;
            this.pitchingThirdsPitchedBox.EditValueChanged += new System.EventHandler(StatisticChanged);
            // 
            // pitchingInningsPitchedBox
            // 
            this.pitchingInningsPitchedBox.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.pitchingInningsPitchedBox.Location = new System.Drawing.Point(414, 174);
            this.pitchingInningsPitchedBox.Name = "pitchingInningsPitchedBox";
            this.pitchingInningsPitchedBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.pitchingInningsPitchedBox.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.pitchingInningsPitchedBox.Size = new System.Drawing.Size(58, 20);
            this.pitchingInningsPitchedBox.StyleController = this.layoutControl1;
            this.pitchingInningsPitchedBox.TabIndex = 21;
            this.pitchingInningsPitchedBox.EditValueChanged += new System.EventHandler(StatisticChanged);
            // 
            // pitchingTotalPitchesBox
            // 
            this.pitchingTotalPitchesBox.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.pitchingTotalPitchesBox.Location = new System.Drawing.Point(414, 153);
            this.pitchingTotalPitchesBox.Name = "pitchingTotalPitchesBox";
            this.pitchingTotalPitchesBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.pitchingTotalPitchesBox.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.pitchingTotalPitchesBox.Size = new System.Drawing.Size(58, 20);
            this.pitchingTotalPitchesBox.StyleController = this.layoutControl1;
            this.pitchingTotalPitchesBox.TabIndex = 20;
            this.pitchingTotalPitchesBox.EditValueChanged += new System.EventHandler(StatisticChanged);
            // 
            // pitchingInPlayPitchesBox
            // 
            this.pitchingInPlayPitchesBox.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.pitchingInPlayPitchesBox.Location = new System.Drawing.Point(414, 111);
            this.pitchingInPlayPitchesBox.Name = "pitchingInPlayPitchesBox";
            this.pitchingInPlayPitchesBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.pitchingInPlayPitchesBox.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.pitchingInPlayPitchesBox.Size = new System.Drawing.Size(58, 20);
            this.pitchingInPlayPitchesBox.StyleController = this.layoutControl1;
            this.pitchingInPlayPitchesBox.TabIndex = 19;
            this.pitchingInPlayPitchesBox.EditValueChanged += new System.EventHandler(StatisticChanged);
            // 
            // pitchingStrikesBox
            // 
            this.pitchingStrikesBox.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.pitchingStrikesBox.Location = new System.Drawing.Point(414, 69);
            this.pitchingStrikesBox.Name = "pitchingStrikesBox";
            this.pitchingStrikesBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.pitchingStrikesBox.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.pitchingStrikesBox.Size = new System.Drawing.Size(58, 20);
            this.pitchingStrikesBox.StyleController = this.layoutControl1;
            this.pitchingStrikesBox.TabIndex = 18;
            this.pitchingStrikesBox.EditValueChanged += new System.EventHandler(StatisticChanged);
            // 
            // pitchingFoulsBox
            // 
            this.pitchingFoulsBox.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.pitchingFoulsBox.Location = new System.Drawing.Point(414, 90);
            this.pitchingFoulsBox.Name = "pitchingFoulsBox";
            this.pitchingFoulsBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.pitchingFoulsBox.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.pitchingFoulsBox.Size = new System.Drawing.Size(58, 20);
            this.pitchingFoulsBox.StyleController = this.layoutControl1;
            this.pitchingFoulsBox.TabIndex = 17;
            this.pitchingFoulsBox.EditValueChanged += new System.EventHandler(StatisticChanged);
            // 
            // pitchingBallsBox
            // 
            this.pitchingBallsBox.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.pitchingBallsBox.Location = new System.Drawing.Point(414, 48);
            this.pitchingBallsBox.Name = "pitchingBallsBox";
            this.pitchingBallsBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.pitchingBallsBox.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.pitchingBallsBox.Size = new System.Drawing.Size(58, 20);
            this.pitchingBallsBox.StyleController = this.layoutControl1;
            this.pitchingBallsBox.TabIndex = 16;
            this.pitchingBallsBox.EditValueChanged += new System.EventHandler(StatisticChanged);
            // 
            // pitchingHitBatterBox
            // 
            this.pitchingHitBatterBox.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.pitchingHitBatterBox.Location = new System.Drawing.Point(260, 174);
            this.pitchingHitBatterBox.Name = "pitchingHitBatterBox";
            this.pitchingHitBatterBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.pitchingHitBatterBox.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.pitchingHitBatterBox.Size = new System.Drawing.Size(57, 20);
            this.pitchingHitBatterBox.StyleController = this.layoutControl1;
            this.pitchingHitBatterBox.TabIndex = 15;
            this.pitchingHitBatterBox.EditValueChanged += new System.EventHandler(StatisticChanged);
            // 
            // pitchingIntentionalWalksBox
            // 
            this.pitchingIntentionalWalksBox.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.pitchingIntentionalWalksBox.Location = new System.Drawing.Point(260, 153);
            this.pitchingIntentionalWalksBox.Name = "pitchingIntentionalWalksBox";
            this.pitchingIntentionalWalksBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.pitchingIntentionalWalksBox.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.pitchingIntentionalWalksBox.Size = new System.Drawing.Size(57, 20);
            this.pitchingIntentionalWalksBox.StyleController = this.layoutControl1;
            this.pitchingIntentionalWalksBox.TabIndex = 14;
            this.pitchingIntentionalWalksBox.EditValueChanged += new System.EventHandler(StatisticChanged);
            // 
            // pitchingWalksBox
            // 
            this.pitchingWalksBox.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.pitchingWalksBox.Location = new System.Drawing.Point(260, 132);
            this.pitchingWalksBox.Name = "pitchingWalksBox";
            this.pitchingWalksBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.pitchingWalksBox.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.pitchingWalksBox.Size = new System.Drawing.Size(57, 20);
            this.pitchingWalksBox.StyleController = this.layoutControl1;
            this.pitchingWalksBox.TabIndex = 13;
            this.pitchingWalksBox.EditValueChanged += new System.EventHandler(StatisticChanged);
            // 
            // pitchingStrikeoutsBox
            // 
            this.pitchingStrikeoutsBox.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.pitchingStrikeoutsBox.Location = new System.Drawing.Point(260, 90);
            this.pitchingStrikeoutsBox.Name = "pitchingStrikeoutsBox";
            this.pitchingStrikeoutsBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.pitchingStrikeoutsBox.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.pitchingStrikeoutsBox.Size = new System.Drawing.Size(57, 20);
            this.pitchingStrikeoutsBox.StyleController = this.layoutControl1;
            this.pitchingStrikeoutsBox.TabIndex = 12;
            this.pitchingStrikeoutsBox.EditValueChanged += new System.EventHandler(StatisticChanged);
            // 
            // pitchingHitsGivenUpBox
            // 
            this.pitchingHitsGivenUpBox.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.pitchingHitsGivenUpBox.Location = new System.Drawing.Point(260, 48);
            this.pitchingHitsGivenUpBox.Name = "pitchingHitsGivenUpBox";
            this.pitchingHitsGivenUpBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.pitchingHitsGivenUpBox.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.pitchingHitsGivenUpBox.Size = new System.Drawing.Size(57, 20);
            this.pitchingHitsGivenUpBox.StyleController = this.layoutControl1;
            this.pitchingHitsGivenUpBox.TabIndex = 11;
            this.pitchingHitsGivenUpBox.EditValueChanged += new System.EventHandler(StatisticChanged);
            // 
            // thirdsPlayedBox
            // 
            this.thirdsPlayedBox.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.thirdsPlayedBox.Location = new System.Drawing.Point(102, 195);
            this.thirdsPlayedBox.Name = "thirdsPlayedBox";
            this.thirdsPlayedBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.thirdsPlayedBox.Properties.MaxValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.thirdsPlayedBox.Size = new System.Drawing.Size(57, 20);
            this.thirdsPlayedBox.StyleController = this.layoutControl1;
            this.thirdsPlayedBox.TabIndex = 10;
            this.thirdsPlayedBox.EditValueChanged += new System.EventHandler(StatisticChanged);
            // 
            // fullInningsPlayedBox
            // 
            this.fullInningsPlayedBox.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.fullInningsPlayedBox.Location = new System.Drawing.Point(102, 174);
            this.fullInningsPlayedBox.Name = "fullInningsPlayedBox";
            this.fullInningsPlayedBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.fullInningsPlayedBox.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.fullInningsPlayedBox.Size = new System.Drawing.Size(57, 20);
            this.fullInningsPlayedBox.StyleController = this.layoutControl1;
            this.fullInningsPlayedBox.TabIndex = 9;
            this.fullInningsPlayedBox.EditValueChanged += new System.EventHandler(StatisticChanged);
            // 
            // interferenceBox
            // 
            this.interferenceBox.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.interferenceBox.Location = new System.Drawing.Point(102, 153);
            this.interferenceBox.Name = "interferenceBox";
            this.interferenceBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.interferenceBox.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.interferenceBox.Size = new System.Drawing.Size(57, 20);
            this.interferenceBox.StyleController = this.layoutControl1;
            this.interferenceBox.TabIndex = 8;
            this.interferenceBox.EditValueChanged += new System.EventHandler(StatisticChanged);
            // 
            // errorsBox
            // 
            this.errorsBox.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.errorsBox.Location = new System.Drawing.Point(102, 132);
            this.errorsBox.Name = "errorsBox";
            this.errorsBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.errorsBox.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.errorsBox.Size = new System.Drawing.Size(57, 20);
            this.errorsBox.StyleController = this.layoutControl1;
            this.errorsBox.TabIndex = 7;
            this.errorsBox.EditValueChanged += new System.EventHandler(StatisticChanged);
            // 
            // assistsBox
            // 
            this.assistsBox.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.assistsBox.Location = new System.Drawing.Point(102, 111);
            this.assistsBox.Name = "assistsBox";
            this.assistsBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.assistsBox.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.assistsBox.Size = new System.Drawing.Size(57, 20);
            this.assistsBox.StyleController = this.layoutControl1;
            this.assistsBox.TabIndex = 6;
            this.assistsBox.EditValueChanged += new System.EventHandler(StatisticChanged);
            // 
            // unassistedPutoutsBox
            // 
            this.unassistedPutoutsBox.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.unassistedPutoutsBox.Location = new System.Drawing.Point(102, 90);
            this.unassistedPutoutsBox.Name = "unassistedPutoutsBox";
            this.unassistedPutoutsBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.unassistedPutoutsBox.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.unassistedPutoutsBox.Size = new System.Drawing.Size(57, 20);
            this.unassistedPutoutsBox.StyleController = this.layoutControl1;
            this.unassistedPutoutsBox.TabIndex = 5;
            this.unassistedPutoutsBox.EditValueChanged += new System.EventHandler(StatisticChanged);
            // 
            // totalPutoutsBox
            // 
            this.totalPutoutsBox.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.totalPutoutsBox.Location = new System.Drawing.Point(102, 69);
            this.totalPutoutsBox.Name = "totalPutoutsBox";
            this.totalPutoutsBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.totalPutoutsBox.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.totalPutoutsBox.Size = new System.Drawing.Size(57, 20);
            this.totalPutoutsBox.StyleController = this.layoutControl1;
            this.totalPutoutsBox.TabIndex = 4;
            this.totalPutoutsBox.EditValueChanged += new System.EventHandler(StatisticChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(650, 387);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tabbedControlGroup1.SelectedTabPage = this.defensiveStatisticsGroup;
            this.tabbedControlGroup1.SelectedTabPageIndex = 0;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(650, 387);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.defensiveStatisticsGroup,
            this.offensiveStatisticsTab});
            this.tabbedControlGroup1.Text = "tabbedControlGroup1";
            // 
            // defensiveStatisticsGroup
            // 
            this.defensiveStatisticsGroup.CustomizationFormText = "Defensive & Miscellaneous Statistics";
            this.defensiveStatisticsGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlGroup3,
            this.layoutControlGroup4,
            this.emptySpaceItem3});
            this.defensiveStatisticsGroup.Location = new System.Drawing.Point(0, 0);
            this.defensiveStatisticsGroup.Name = "defensiveStatisticsGroup";
            this.defensiveStatisticsGroup.Size = new System.Drawing.Size(639, 354);
            this.defensiveStatisticsGroup.Text = "Defensive && Miscellaneous Statistics";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "General Defensive Stats";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.inningThirdsPlayedLayoutItem,
            this.fullInningsPlayedLayoutItem,
            this.interferenceLayoutItem,
            this.errorsLayoutItem,
            this.assistsLayoutItem,
            this.unassistedPutoutsLayoutItem,
            this.totalPutoutsLayoutItem,
            this.gamesPlayedLayoutItem});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(158, 354);
            this.layoutControlGroup2.Text = "General Stats";
            // 
            // inningThirdsPlayedLayoutItem
            // 
            this.inningThirdsPlayedLayoutItem.Control = this.thirdsPlayedBox;
            this.inningThirdsPlayedLayoutItem.CustomizationFormText = "Thirds Played";
            this.inningThirdsPlayedLayoutItem.Location = new System.Drawing.Point(0, 147);
            this.inningThirdsPlayedLayoutItem.Name = "inningThirdsPlayedLayoutItem";
            this.inningThirdsPlayedLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 0, 0, 0);
            this.inningThirdsPlayedLayoutItem.Size = new System.Drawing.Size(152, 183);
            this.inningThirdsPlayedLayoutItem.Text = "Thirds Played";
            this.inningThirdsPlayedLayoutItem.TextLocation = DevExpress.Utils.Locations.Left;
            this.inningThirdsPlayedLayoutItem.TextSize = new System.Drawing.Size(86, 20);
            // 
            // fullInningsPlayedLayoutItem
            // 
            this.fullInningsPlayedLayoutItem.Control = this.fullInningsPlayedBox;
            this.fullInningsPlayedLayoutItem.CustomizationFormText = "layoutControlItem1";
            this.fullInningsPlayedLayoutItem.Location = new System.Drawing.Point(0, 126);
            this.fullInningsPlayedLayoutItem.Name = "fullInningsPlayedLayoutItem";
            this.fullInningsPlayedLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 0, 0, 0);
            this.fullInningsPlayedLayoutItem.Size = new System.Drawing.Size(152, 21);
            this.fullInningsPlayedLayoutItem.Text = "Innings Played";
            this.fullInningsPlayedLayoutItem.TextLocation = DevExpress.Utils.Locations.Left;
            this.fullInningsPlayedLayoutItem.TextSize = new System.Drawing.Size(86, 20);
            // 
            // interferenceLayoutItem
            // 
            this.interferenceLayoutItem.Control = this.interferenceBox;
            this.interferenceLayoutItem.CustomizationFormText = "Interference";
            this.interferenceLayoutItem.Location = new System.Drawing.Point(0, 105);
            this.interferenceLayoutItem.Name = "interferenceLayoutItem";
            this.interferenceLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 0, 0, 0);
            this.interferenceLayoutItem.Size = new System.Drawing.Size(152, 21);
            this.interferenceLayoutItem.Text = "Interference";
            this.interferenceLayoutItem.TextLocation = DevExpress.Utils.Locations.Left;
            this.interferenceLayoutItem.TextSize = new System.Drawing.Size(86, 20);
            // 
            // errorsLayoutItem
            // 
            this.errorsLayoutItem.Control = this.errorsBox;
            this.errorsLayoutItem.CustomizationFormText = "Errors";
            this.errorsLayoutItem.Location = new System.Drawing.Point(0, 84);
            this.errorsLayoutItem.Name = "errorsLayoutItem";
            this.errorsLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 0, 0, 0);
            this.errorsLayoutItem.Size = new System.Drawing.Size(152, 21);
            this.errorsLayoutItem.Text = "Errors";
            this.errorsLayoutItem.TextLocation = DevExpress.Utils.Locations.Left;
            this.errorsLayoutItem.TextSize = new System.Drawing.Size(86, 20);
            // 
            // assistsLayoutItem
            // 
            this.assistsLayoutItem.Control = this.assistsBox;
            this.assistsLayoutItem.CustomizationFormText = "Assists";
            this.assistsLayoutItem.Location = new System.Drawing.Point(0, 63);
            this.assistsLayoutItem.Name = "assistsLayoutItem";
            this.assistsLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 0, 0, 0);
            this.assistsLayoutItem.Size = new System.Drawing.Size(152, 21);
            this.assistsLayoutItem.Text = "Assists";
            this.assistsLayoutItem.TextLocation = DevExpress.Utils.Locations.Left;
            this.assistsLayoutItem.TextSize = new System.Drawing.Size(86, 20);
            // 
            // unassistedPutoutsLayoutItem
            // 
            this.unassistedPutoutsLayoutItem.Control = this.unassistedPutoutsBox;
            this.unassistedPutoutsLayoutItem.CustomizationFormText = "UA Putouts";
            this.unassistedPutoutsLayoutItem.Location = new System.Drawing.Point(0, 42);
            this.unassistedPutoutsLayoutItem.Name = "unassistedPutoutsLayoutItem";
            this.unassistedPutoutsLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 0, 0, 0);
            this.unassistedPutoutsLayoutItem.Size = new System.Drawing.Size(152, 21);
            this.unassistedPutoutsLayoutItem.Text = "UA Putouts";
            this.unassistedPutoutsLayoutItem.TextLocation = DevExpress.Utils.Locations.Left;
            this.unassistedPutoutsLayoutItem.TextSize = new System.Drawing.Size(86, 20);
            // 
            // totalPutoutsLayoutItem
            // 
            this.totalPutoutsLayoutItem.Control = this.totalPutoutsBox;
            this.totalPutoutsLayoutItem.CustomizationFormText = "Total Putouts";
            this.totalPutoutsLayoutItem.Location = new System.Drawing.Point(0, 21);
            this.totalPutoutsLayoutItem.Name = "totalPutoutsLayoutItem";
            this.totalPutoutsLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 0, 0, 0);
            this.totalPutoutsLayoutItem.Size = new System.Drawing.Size(152, 21);
            this.totalPutoutsLayoutItem.Text = "Total Putouts";
            this.totalPutoutsLayoutItem.TextLocation = DevExpress.Utils.Locations.Left;
            this.totalPutoutsLayoutItem.TextSize = new System.Drawing.Size(86, 20);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "Pitching Stats";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.pitchingHitsGivenUpLayoutItem,
            this.pitchingStrikeoutsLayoutItem,
            this.pitchingWalksLayoutItem,
            this.pitchingHitBatterLayoutItem,
            this.pitchingBalksLayoutItem,
            this.pitchingEarnedRunsLayoutItem,
            this.pitchingPickoffsLayoutItem,
            this.pitcherBallsLayoutItem,
            this.pitcherStrikesLayoutItem,
            this.pitcherFoulsLayoutItem,
            this.pitchingInPlayPitchesLayoutItem,
            this.pitchingTotalPitchesLayoutItem,
            this.pitchingWildPitchesLayoutItem,
            this.pitchingIntentionalWalksLayoutItem,
            this.pitcherInningsPitchedLayoutItem,
            this.pitchingThirdsPitchedLayoutItem});
            this.layoutControlGroup3.Location = new System.Drawing.Point(158, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(313, 354);
            this.layoutControlGroup3.Text = "Pitching Stats";
            // 
            // pitchingHitsGivenUpLayoutItem
            // 
            this.pitchingHitsGivenUpLayoutItem.Control = this.pitchingHitsGivenUpBox;
            this.pitchingHitsGivenUpLayoutItem.CustomizationFormText = "Hits Given Up";
            this.pitchingHitsGivenUpLayoutItem.Location = new System.Drawing.Point(0, 0);
            this.pitchingHitsGivenUpLayoutItem.Name = "pitchingHitsGivenUpLayoutItem";
            this.pitchingHitsGivenUpLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 0, 0, 0);
            this.pitchingHitsGivenUpLayoutItem.Size = new System.Drawing.Size(152, 21);
            this.pitchingHitsGivenUpLayoutItem.Text = "Hits Given Up";
            this.pitchingHitsGivenUpLayoutItem.TextLocation = DevExpress.Utils.Locations.Left;
            this.pitchingHitsGivenUpLayoutItem.TextSize = new System.Drawing.Size(86, 20);
            // 
            // pitchingStrikeoutsLayoutItem
            // 
            this.pitchingStrikeoutsLayoutItem.Control = this.pitchingStrikeoutsBox;
            this.pitchingStrikeoutsLayoutItem.CustomizationFormText = "Strikeouts";
            this.pitchingStrikeoutsLayoutItem.Location = new System.Drawing.Point(0, 42);
            this.pitchingStrikeoutsLayoutItem.Name = "pitchingStrikeoutsLayoutItem";
            this.pitchingStrikeoutsLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 0, 0, 0);
            this.pitchingStrikeoutsLayoutItem.Size = new System.Drawing.Size(152, 21);
            this.pitchingStrikeoutsLayoutItem.Text = "Strikeouts";
            this.pitchingStrikeoutsLayoutItem.TextLocation = DevExpress.Utils.Locations.Left;
            this.pitchingStrikeoutsLayoutItem.TextSize = new System.Drawing.Size(86, 20);
            // 
            // pitchingWalksLayoutItem
            // 
            this.pitchingWalksLayoutItem.Control = this.pitchingWalksBox;
            this.pitchingWalksLayoutItem.CustomizationFormText = "Walks";
            this.pitchingWalksLayoutItem.Location = new System.Drawing.Point(0, 84);
            this.pitchingWalksLayoutItem.Name = "pitchingWalksLayoutItem";
            this.pitchingWalksLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 0, 0, 0);
            this.pitchingWalksLayoutItem.Size = new System.Drawing.Size(152, 21);
            this.pitchingWalksLayoutItem.Text = "Walks";
            this.pitchingWalksLayoutItem.TextLocation = DevExpress.Utils.Locations.Left;
            this.pitchingWalksLayoutItem.TextSize = new System.Drawing.Size(86, 20);
            // 
            // pitchingHitBatterLayoutItem
            // 
            this.pitchingHitBatterLayoutItem.Control = this.pitchingHitBatterBox;
            this.pitchingHitBatterLayoutItem.CustomizationFormText = "Hit Batter";
            this.pitchingHitBatterLayoutItem.Location = new System.Drawing.Point(0, 126);
            this.pitchingHitBatterLayoutItem.Name = "pitchingHitBatterLayoutItem";
            this.pitchingHitBatterLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 0, 0, 0);
            this.pitchingHitBatterLayoutItem.Size = new System.Drawing.Size(152, 21);
            this.pitchingHitBatterLayoutItem.Text = "Hit Batter";
            this.pitchingHitBatterLayoutItem.TextLocation = DevExpress.Utils.Locations.Left;
            this.pitchingHitBatterLayoutItem.TextSize = new System.Drawing.Size(86, 20);
            // 
            // pitchingBalksLayoutItem
            // 
            this.pitchingBalksLayoutItem.Control = this.pitchingBalksBox;
            this.pitchingBalksLayoutItem.CustomizationFormText = "Balks";
            this.pitchingBalksLayoutItem.Location = new System.Drawing.Point(0, 147);
            this.pitchingBalksLayoutItem.Name = "pitchingBalksLayoutItem";
            this.pitchingBalksLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 0, 0, 0);
            this.pitchingBalksLayoutItem.Size = new System.Drawing.Size(152, 183);
            this.pitchingBalksLayoutItem.Text = "Balks";
            this.pitchingBalksLayoutItem.TextLocation = DevExpress.Utils.Locations.Left;
            this.pitchingBalksLayoutItem.TextSize = new System.Drawing.Size(86, 20);
            // 
            // pitchingEarnedRunsLayoutItem
            // 
            this.pitchingEarnedRunsLayoutItem.Control = this.pitchingEarnedRunsBox;
            this.pitchingEarnedRunsLayoutItem.CustomizationFormText = "Earned Runs";
            this.pitchingEarnedRunsLayoutItem.Location = new System.Drawing.Point(0, 21);
            this.pitchingEarnedRunsLayoutItem.Name = "pitchingEarnedRunsLayoutItem";
            this.pitchingEarnedRunsLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 0, 0, 0);
            this.pitchingEarnedRunsLayoutItem.Size = new System.Drawing.Size(152, 21);
            this.pitchingEarnedRunsLayoutItem.Text = "Earned Runs";
            this.pitchingEarnedRunsLayoutItem.TextLocation = DevExpress.Utils.Locations.Left;
            this.pitchingEarnedRunsLayoutItem.TextSize = new System.Drawing.Size(86, 20);
            // 
            // pitchingPickoffsLayoutItem
            // 
            this.pitchingPickoffsLayoutItem.Control = this.pitchingPickoffsBox;
            this.pitchingPickoffsLayoutItem.CustomizationFormText = "Pickoffs";
            this.pitchingPickoffsLayoutItem.Location = new System.Drawing.Point(0, 63);
            this.pitchingPickoffsLayoutItem.Name = "pitchingPickoffsLayoutItem";
            this.pitchingPickoffsLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 0, 0, 0);
            this.pitchingPickoffsLayoutItem.Size = new System.Drawing.Size(152, 21);
            this.pitchingPickoffsLayoutItem.Text = "Pickoffs";
            this.pitchingPickoffsLayoutItem.TextLocation = DevExpress.Utils.Locations.Left;
            this.pitchingPickoffsLayoutItem.TextSize = new System.Drawing.Size(86, 20);
            // 
            // pitcherBallsLayoutItem
            // 
            this.pitcherBallsLayoutItem.Control = this.pitchingBallsBox;
            this.pitcherBallsLayoutItem.CustomizationFormText = "Balls";
            this.pitcherBallsLayoutItem.Location = new System.Drawing.Point(152, 0);
            this.pitcherBallsLayoutItem.Name = "pitcherBallsLayoutItem";
            this.pitcherBallsLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 0, 0, 0);
            this.pitcherBallsLayoutItem.Size = new System.Drawing.Size(155, 21);
            this.pitcherBallsLayoutItem.Text = "Balls";
            this.pitcherBallsLayoutItem.TextLocation = DevExpress.Utils.Locations.Left;
            this.pitcherBallsLayoutItem.TextSize = new System.Drawing.Size(86, 20);
            // 
            // pitcherStrikesLayoutItem
            // 
            this.pitcherStrikesLayoutItem.Control = this.pitchingStrikesBox;
            this.pitcherStrikesLayoutItem.CustomizationFormText = "Strikes";
            this.pitcherStrikesLayoutItem.Location = new System.Drawing.Point(152, 21);
            this.pitcherStrikesLayoutItem.Name = "pitcherStrikesLayoutItem";
            this.pitcherStrikesLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 0, 0, 0);
            this.pitcherStrikesLayoutItem.Size = new System.Drawing.Size(155, 21);
            this.pitcherStrikesLayoutItem.Text = "Strikes";
            this.pitcherStrikesLayoutItem.TextLocation = DevExpress.Utils.Locations.Left;
            this.pitcherStrikesLayoutItem.TextSize = new System.Drawing.Size(86, 20);
            // 
            // pitcherFoulsLayoutItem
            // 
            this.pitcherFoulsLayoutItem.Control = this.pitchingFoulsBox;
            this.pitcherFoulsLayoutItem.CustomizationFormText = "Fouls";
            this.pitcherFoulsLayoutItem.Location = new System.Drawing.Point(152, 42);
            this.pitcherFoulsLayoutItem.Name = "pitcherFoulsLayoutItem";
            this.pitcherFoulsLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 0, 0, 0);
            this.pitcherFoulsLayoutItem.Size = new System.Drawing.Size(155, 21);
            this.pitcherFoulsLayoutItem.Text = "Fouls";
            this.pitcherFoulsLayoutItem.TextLocation = DevExpress.Utils.Locations.Left;
            this.pitcherFoulsLayoutItem.TextSize = new System.Drawing.Size(86, 20);
            // 
            // pitchingInPlayPitchesLayoutItem
            // 
            this.pitchingInPlayPitchesLayoutItem.Control = this.pitchingInPlayPitchesBox;
            this.pitchingInPlayPitchesLayoutItem.CustomizationFormText = "In-play Pitches";
            this.pitchingInPlayPitchesLayoutItem.Location = new System.Drawing.Point(152, 63);
            this.pitchingInPlayPitchesLayoutItem.Name = "pitchingInPlayPitchesLayoutItem";
            this.pitchingInPlayPitchesLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 0, 0, 0);
            this.pitchingInPlayPitchesLayoutItem.Size = new System.Drawing.Size(155, 21);
            this.pitchingInPlayPitchesLayoutItem.Text = "In-play Pitches";
            this.pitchingInPlayPitchesLayoutItem.TextLocation = DevExpress.Utils.Locations.Left;
            this.pitchingInPlayPitchesLayoutItem.TextSize = new System.Drawing.Size(86, 20);
            // 
            // pitchingTotalPitchesLayoutItem
            // 
            this.pitchingTotalPitchesLayoutItem.Control = this.pitchingTotalPitchesBox;
            this.pitchingTotalPitchesLayoutItem.CustomizationFormText = "Total Pitches";
            this.pitchingTotalPitchesLayoutItem.Location = new System.Drawing.Point(152, 105);
            this.pitchingTotalPitchesLayoutItem.Name = "pitchingTotalPitchesLayoutItem";
            this.pitchingTotalPitchesLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 0, 0, 0);
            this.pitchingTotalPitchesLayoutItem.Size = new System.Drawing.Size(155, 21);
            this.pitchingTotalPitchesLayoutItem.Text = "Total Pitches";
            this.pitchingTotalPitchesLayoutItem.TextLocation = DevExpress.Utils.Locations.Left;
            this.pitchingTotalPitchesLayoutItem.TextSize = new System.Drawing.Size(86, 20);
            // 
            // pitchingWildPitchesLayoutItem
            // 
            this.pitchingWildPitchesLayoutItem.Control = this.pitchingWildPitchesBox;
            this.pitchingWildPitchesLayoutItem.CustomizationFormText = "Wild Pitches";
            this.pitchingWildPitchesLayoutItem.Location = new System.Drawing.Point(152, 84);
            this.pitchingWildPitchesLayoutItem.Name = "pitchingWildPitchesLayoutItem";
            this.pitchingWildPitchesLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 0, 0, 0);
            this.pitchingWildPitchesLayoutItem.Size = new System.Drawing.Size(155, 21);
            this.pitchingWildPitchesLayoutItem.Text = "Wild Pitches";
            this.pitchingWildPitchesLayoutItem.TextLocation = DevExpress.Utils.Locations.Left;
            this.pitchingWildPitchesLayoutItem.TextSize = new System.Drawing.Size(86, 20);
            // 
            // pitchingIntentionalWalksLayoutItem
            // 
            this.pitchingIntentionalWalksLayoutItem.Control = this.pitchingIntentionalWalksBox;
            this.pitchingIntentionalWalksLayoutItem.CustomizationFormText = "Intentional Walks";
            this.pitchingIntentionalWalksLayoutItem.Location = new System.Drawing.Point(0, 105);
            this.pitchingIntentionalWalksLayoutItem.Name = "pitchingIntentionalWalksLayoutItem";
            this.pitchingIntentionalWalksLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 0, 0, 0);
            this.pitchingIntentionalWalksLayoutItem.Size = new System.Drawing.Size(152, 21);
            this.pitchingIntentionalWalksLayoutItem.Text = "Intentional Walks";
            this.pitchingIntentionalWalksLayoutItem.TextLocation = DevExpress.Utils.Locations.Left;
            this.pitchingIntentionalWalksLayoutItem.TextSize = new System.Drawing.Size(86, 20);
            // 
            // pitcherInningsPitchedLayoutItem
            // 
            this.pitcherInningsPitchedLayoutItem.Control = this.pitchingInningsPitchedBox;
            this.pitcherInningsPitchedLayoutItem.CustomizationFormText = "Innings Pitched";
            this.pitcherInningsPitchedLayoutItem.Location = new System.Drawing.Point(152, 126);
            this.pitcherInningsPitchedLayoutItem.Name = "pitcherInningsPitchedLayoutItem";
            this.pitcherInningsPitchedLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 0, 0, 0);
            this.pitcherInningsPitchedLayoutItem.Size = new System.Drawing.Size(155, 21);
            this.pitcherInningsPitchedLayoutItem.Text = "Innings Pitched";
            this.pitcherInningsPitchedLayoutItem.TextLocation = DevExpress.Utils.Locations.Left;
            this.pitcherInningsPitchedLayoutItem.TextSize = new System.Drawing.Size(86, 20);
            // 
            // pitchingThirdsPitchedLayoutItem
            // 
            this.pitchingThirdsPitchedLayoutItem.Control = this.pitchingThirdsPitchedBox;
            this.pitchingThirdsPitchedLayoutItem.CustomizationFormText = "Thirds Pitched";
            this.pitchingThirdsPitchedLayoutItem.Location = new System.Drawing.Point(152, 147);
            this.pitchingThirdsPitchedLayoutItem.Name = "pitchingThirdsPitchedLayoutItem";
            this.pitchingThirdsPitchedLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 0, 0, 0);
            this.pitchingThirdsPitchedLayoutItem.Size = new System.Drawing.Size(155, 183);
            this.pitchingThirdsPitchedLayoutItem.Text = "Thirds Pitched";
            this.pitchingThirdsPitchedLayoutItem.TextLocation = DevExpress.Utils.Locations.Left;
            this.pitchingThirdsPitchedLayoutItem.TextSize = new System.Drawing.Size(86, 20);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "Catching Stats";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.catchingCaughtStealingLayoutItem,
            this.catchingStolenOnLayoutItem,
            this.catchingPassedBallsLayoutItem,
            this.catchingMissedThirdStrikeLayoutItem,
            this.catchingPickoffsLayoutItem});
            this.layoutControlGroup4.Location = new System.Drawing.Point(471, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(158, 354);
            this.layoutControlGroup4.Text = "Catching Stats";
            // 
            // catchingCaughtStealingLayoutItem
            // 
            this.catchingCaughtStealingLayoutItem.Control = this.catchingCaughtStealingBox;
            this.catchingCaughtStealingLayoutItem.CustomizationFormText = "Caught Stealing";
            this.catchingCaughtStealingLayoutItem.Location = new System.Drawing.Point(0, 0);
            this.catchingCaughtStealingLayoutItem.Name = "catchingCaughtStealingLayoutItem";
            this.catchingCaughtStealingLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 0, 0, 0);
            this.catchingCaughtStealingLayoutItem.Size = new System.Drawing.Size(152, 21);
            this.catchingCaughtStealingLayoutItem.Text = "Caught Stealing";
            this.catchingCaughtStealingLayoutItem.TextLocation = DevExpress.Utils.Locations.Left;
            this.catchingCaughtStealingLayoutItem.TextSize = new System.Drawing.Size(86, 20);
            // 
            // catchingStolenOnLayoutItem
            // 
            this.catchingStolenOnLayoutItem.Control = this.catchingStolenOnBox;
            this.catchingStolenOnLayoutItem.CustomizationFormText = "Stolen On";
            this.catchingStolenOnLayoutItem.Location = new System.Drawing.Point(0, 21);
            this.catchingStolenOnLayoutItem.Name = "catchingStolenOnLayoutItem";
            this.catchingStolenOnLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 0, 0, 0);
            this.catchingStolenOnLayoutItem.Size = new System.Drawing.Size(152, 21);
            this.catchingStolenOnLayoutItem.Text = "Stolen On";
            this.catchingStolenOnLayoutItem.TextLocation = DevExpress.Utils.Locations.Left;
            this.catchingStolenOnLayoutItem.TextSize = new System.Drawing.Size(86, 20);
            // 
            // catchingPassedBallsLayoutItem
            // 
            this.catchingPassedBallsLayoutItem.Control = this.catchingPassedBallsBox;
            this.catchingPassedBallsLayoutItem.CustomizationFormText = "Passed Balls";
            this.catchingPassedBallsLayoutItem.Location = new System.Drawing.Point(0, 42);
            this.catchingPassedBallsLayoutItem.Name = "catchingPassedBallsLayoutItem";
            this.catchingPassedBallsLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 0, 0, 0);
            this.catchingPassedBallsLayoutItem.Size = new System.Drawing.Size(152, 21);
            this.catchingPassedBallsLayoutItem.Text = "Passed Balls";
            this.catchingPassedBallsLayoutItem.TextLocation = DevExpress.Utils.Locations.Left;
            this.catchingPassedBallsLayoutItem.TextSize = new System.Drawing.Size(86, 20);
            // 
            // catchingMissedThirdStrikeLayoutItem
            // 
            this.catchingMissedThirdStrikeLayoutItem.Control = this.catchingMissedThirdStrikeBox;
            this.catchingMissedThirdStrikeLayoutItem.CustomizationFormText = "Missed 3rd Strike";
            this.catchingMissedThirdStrikeLayoutItem.Location = new System.Drawing.Point(0, 84);
            this.catchingMissedThirdStrikeLayoutItem.Name = "catchingMissedThirdStrikeLayoutItem";
            this.catchingMissedThirdStrikeLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 0, 0, 0);
            this.catchingMissedThirdStrikeLayoutItem.Size = new System.Drawing.Size(152, 246);
            this.catchingMissedThirdStrikeLayoutItem.Text = "Missed 3rd Strike";
            this.catchingMissedThirdStrikeLayoutItem.TextLocation = DevExpress.Utils.Locations.Left;
            this.catchingMissedThirdStrikeLayoutItem.TextSize = new System.Drawing.Size(86, 20);
            // 
            // catchingPickoffsLayoutItem
            // 
            this.catchingPickoffsLayoutItem.Control = this.catchingPickoffsBox;
            this.catchingPickoffsLayoutItem.CustomizationFormText = "Pickoffs";
            this.catchingPickoffsLayoutItem.Location = new System.Drawing.Point(0, 63);
            this.catchingPickoffsLayoutItem.Name = "catchingPickoffsLayoutItem";
            this.catchingPickoffsLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 0, 0, 0);
            this.catchingPickoffsLayoutItem.Size = new System.Drawing.Size(152, 21);
            this.catchingPickoffsLayoutItem.Text = "Pickoffs";
            this.catchingPickoffsLayoutItem.TextLocation = DevExpress.Utils.Locations.Left;
            this.catchingPickoffsLayoutItem.TextSize = new System.Drawing.Size(86, 20);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(629, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(10, 354);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // offensiveStatisticsTab
            // 
            this.offensiveStatisticsTab.CustomizationFormText = "Offensive Statistics";
            this.offensiveStatisticsTab.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.battingStatisticsGroup,
            this.emptySpaceItem1,
            this.layoutControlGroup5});
            this.offensiveStatisticsTab.Location = new System.Drawing.Point(0, 0);
            this.offensiveStatisticsTab.Name = "offensiveStatisticsTab";
            this.offensiveStatisticsTab.Size = new System.Drawing.Size(639, 354);
            this.offensiveStatisticsTab.Text = "Offensive Statistics";
            // 
            // battingStatisticsGroup
            // 
            this.battingStatisticsGroup.CustomizationFormText = "Batting Statistics";
            this.battingStatisticsGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.battingSinglesLayoutItem,
            this.battingTotalBasesLayoutItem,
            this.battingDoublesLayoutItem,
            this.battingTriplesLayoutItem,
            this.battingHomerunsLayoutItem,
            this.battingInterferenceLayoutItem,
            this.battingWalksLayoutItem,
            this.battingIntentionalWalksLayoutItem,
            this.battingTotalOutsmadeLayoutItem,
            this.battingSacrificeBuntsLayoutItem,
            this.emptySpaceItem2,
            this.battingStrikeoutsLayoutItem,
            this.battingTotalAtbatsLayoutItem,
            this.battingGroundedDPLayoutItem,
            this.battingSacrificeFliesLayoutItem,
            this.battingRBIsLayoutItem,
            this.battingRunsScoredLayoutItem,
            this.battingRunnersLOBLayoutItem,
            this.battingHitbyPitchLayoutItem});
            this.battingStatisticsGroup.Location = new System.Drawing.Point(0, 0);
            this.battingStatisticsGroup.Name = "battingStatisticsGroup";
            this.battingStatisticsGroup.Size = new System.Drawing.Size(298, 354);
            this.battingStatisticsGroup.Text = "Batting Stats";
            // 
            // battingSinglesLayoutItem
            // 
            this.battingSinglesLayoutItem.Control = this.battingSinglesBox;
            this.battingSinglesLayoutItem.CustomizationFormText = "Singles";
            this.battingSinglesLayoutItem.Location = new System.Drawing.Point(0, 42);
            this.battingSinglesLayoutItem.Name = "battingSinglesLayoutItem";
            this.battingSinglesLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 0, 0, 0);
            this.battingSinglesLayoutItem.Size = new System.Drawing.Size(145, 21);
            this.battingSinglesLayoutItem.Text = "Singles";
            this.battingSinglesLayoutItem.TextLocation = DevExpress.Utils.Locations.Left;
            this.battingSinglesLayoutItem.TextSize = new System.Drawing.Size(86, 20);
            // 
            // battingTotalBasesLayoutItem
            // 
            this.battingTotalBasesLayoutItem.Control = this.battingTotalBasesBox;
            this.battingTotalBasesLayoutItem.CustomizationFormText = "Total Bases";
            this.battingTotalBasesLayoutItem.Location = new System.Drawing.Point(0, 21);
            this.battingTotalBasesLayoutItem.Name = "battingTotalBasesLayoutItem";
            this.battingTotalBasesLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 0, 0, 0);
            this.battingTotalBasesLayoutItem.Size = new System.Drawing.Size(145, 21);
            this.battingTotalBasesLayoutItem.Text = "Total Bases";
            this.battingTotalBasesLayoutItem.TextLocation = DevExpress.Utils.Locations.Left;
            this.battingTotalBasesLayoutItem.TextSize = new System.Drawing.Size(86, 20);
            // 
            // battingDoublesLayoutItem
            // 
            this.battingDoublesLayoutItem.Control = this.battingDoublesBox;
            this.battingDoublesLayoutItem.CustomizationFormText = "Doubles";
            this.battingDoublesLayoutItem.Location = new System.Drawing.Point(0, 63);
            this.battingDoublesLayoutItem.Name = "battingDoublesLayoutItem";
            this.battingDoublesLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 0, 0, 0);
            this.battingDoublesLayoutItem.Size = new System.Drawing.Size(145, 21);
            this.battingDoublesLayoutItem.Text = "Doubles";
            this.battingDoublesLayoutItem.TextLocation = DevExpress.Utils.Locations.Left;
            this.battingDoublesLayoutItem.TextSize = new System.Drawing.Size(86, 20);
            // 
            // battingTriplesLayoutItem
            // 
            this.battingTriplesLayoutItem.Control = this.battingTriplesBox;
            this.battingTriplesLayoutItem.CustomizationFormText = "Triples";
            this.battingTriplesLayoutItem.Location = new System.Drawing.Point(0, 84);
            this.battingTriplesLayoutItem.Name = "battingTriplesLayoutItem";
            this.battingTriplesLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 0, 0, 0);
            this.battingTriplesLayoutItem.Size = new System.Drawing.Size(145, 21);
            this.battingTriplesLayoutItem.Text = "Triples";
            this.battingTriplesLayoutItem.TextLocation = DevExpress.Utils.Locations.Left;
            this.battingTriplesLayoutItem.TextSize = new System.Drawing.Size(86, 20);
            // 
            // battingHomerunsLayoutItem
            // 
            this.battingHomerunsLayoutItem.Control = this.battingHomerunsBox;
            this.battingHomerunsLayoutItem.CustomizationFormText = "Homeruns";
            this.battingHomerunsLayoutItem.Location = new System.Drawing.Point(0, 105);
            this.battingHomerunsLayoutItem.Name = "battingHomerunsLayoutItem";
            this.battingHomerunsLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 0, 0, 0);
            this.battingHomerunsLayoutItem.Size = new System.Drawing.Size(145, 21);
            this.battingHomerunsLayoutItem.Text = "Homeruns";
            this.battingHomerunsLayoutItem.TextLocation = DevExpress.Utils.Locations.Left;
            this.battingHomerunsLayoutItem.TextSize = new System.Drawing.Size(86, 20);
            // 
            // battingInterferenceLayoutItem
            // 
            this.battingInterferenceLayoutItem.Control = this.battingInterferenceBox;
            this.battingInterferenceLayoutItem.CustomizationFormText = "Interference";
            this.battingInterferenceLayoutItem.Location = new System.Drawing.Point(0, 126);
            this.battingInterferenceLayoutItem.Name = "battingInterferenceLayoutItem";
            this.battingInterferenceLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 0, 0, 0);
            this.battingInterferenceLayoutItem.Size = new System.Drawing.Size(145, 21);
            this.battingInterferenceLayoutItem.Text = "Interference";
            this.battingInterferenceLayoutItem.TextLocation = DevExpress.Utils.Locations.Left;
            this.battingInterferenceLayoutItem.TextSize = new System.Drawing.Size(86, 20);
            // 
            // battingWalksLayoutItem
            // 
            this.battingWalksLayoutItem.Control = this.battingWalksBox;
            this.battingWalksLayoutItem.CustomizationFormText = "Walks";
            this.battingWalksLayoutItem.Location = new System.Drawing.Point(0, 168);
            this.battingWalksLayoutItem.Name = "battingWalksLayoutItem";
            this.battingWalksLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 0, 0, 0);
            this.battingWalksLayoutItem.Size = new System.Drawing.Size(145, 21);
            this.battingWalksLayoutItem.Text = "Walks";
            this.battingWalksLayoutItem.TextLocation = DevExpress.Utils.Locations.Left;
            this.battingWalksLayoutItem.TextSize = new System.Drawing.Size(86, 20);
            // 
            // battingIntentionalWalksLayoutItem
            // 
            this.battingIntentionalWalksLayoutItem.Control = this.battingIntentionalWalksBox;
            this.battingIntentionalWalksLayoutItem.CustomizationFormText = "Intentional Walks";
            this.battingIntentionalWalksLayoutItem.Location = new System.Drawing.Point(0, 189);
            this.battingIntentionalWalksLayoutItem.Name = "battingIntentionalWalksLayoutItem";
            this.battingIntentionalWalksLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 0, 0, 0);
            this.battingIntentionalWalksLayoutItem.Size = new System.Drawing.Size(145, 141);
            this.battingIntentionalWalksLayoutItem.Text = "Intentional Walks";
            this.battingIntentionalWalksLayoutItem.TextLocation = DevExpress.Utils.Locations.Left;
            this.battingIntentionalWalksLayoutItem.TextSize = new System.Drawing.Size(86, 20);
            // 
            // battingTotalOutsmadeLayoutItem
            // 
            this.battingTotalOutsmadeLayoutItem.Control = this.battingOutsMadeBox;
            this.battingTotalOutsmadeLayoutItem.CustomizationFormText = "Outs Made";
            this.battingTotalOutsmadeLayoutItem.Location = new System.Drawing.Point(145, 0);
            this.battingTotalOutsmadeLayoutItem.Name = "battingTotalOutsmadeLayoutItem";
            this.battingTotalOutsmadeLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 0, 0, 0);
            this.battingTotalOutsmadeLayoutItem.Size = new System.Drawing.Size(147, 21);
            this.battingTotalOutsmadeLayoutItem.Text = "Outs Made";
            this.battingTotalOutsmadeLayoutItem.TextLocation = DevExpress.Utils.Locations.Left;
            this.battingTotalOutsmadeLayoutItem.TextSize = new System.Drawing.Size(86, 20);
            // 
            // battingSacrificeBuntsLayoutItem
            // 
            this.battingSacrificeBuntsLayoutItem.Control = this.battingSacrificeBuntsBox;
            this.battingSacrificeBuntsLayoutItem.CustomizationFormText = "Sacrifice Bunts";
            this.battingSacrificeBuntsLayoutItem.Location = new System.Drawing.Point(145, 63);
            this.battingSacrificeBuntsLayoutItem.Name = "battingSacrificeBuntsLayoutItem";
            this.battingSacrificeBuntsLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 0, 0, 0);
            this.battingSacrificeBuntsLayoutItem.Size = new System.Drawing.Size(147, 21);
            this.battingSacrificeBuntsLayoutItem.Text = "Sacrifice Bunts";
            this.battingSacrificeBuntsLayoutItem.TextLocation = DevExpress.Utils.Locations.Left;
            this.battingSacrificeBuntsLayoutItem.TextSize = new System.Drawing.Size(86, 20);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(145, 168);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(147, 162);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // battingStrikeoutsLayoutItem
            // 
            this.battingStrikeoutsLayoutItem.Control = this.battingStrikeoutsBox;
            this.battingStrikeoutsLayoutItem.CustomizationFormText = "Strikeouts";
            this.battingStrikeoutsLayoutItem.Location = new System.Drawing.Point(145, 147);
            this.battingStrikeoutsLayoutItem.Name = "battingStrikeoutsLayoutItem";
            this.battingStrikeoutsLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 0, 0, 0);
            this.battingStrikeoutsLayoutItem.Size = new System.Drawing.Size(147, 21);
            this.battingStrikeoutsLayoutItem.Text = "Strikeouts";
            this.battingStrikeoutsLayoutItem.TextLocation = DevExpress.Utils.Locations.Left;
            this.battingStrikeoutsLayoutItem.TextSize = new System.Drawing.Size(86, 20);
            // 
            // battingTotalAtbatsLayoutItem
            // 
            this.battingTotalAtbatsLayoutItem.Control = this.battingTotalAtbatsBox;
            this.battingTotalAtbatsLayoutItem.CustomizationFormText = "Total At Bats";
            this.battingTotalAtbatsLayoutItem.Location = new System.Drawing.Point(0, 0);
            this.battingTotalAtbatsLayoutItem.Name = "battingTotalAtbatsLayoutItem";
            this.battingTotalAtbatsLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.battingTotalAtbatsLayoutItem.Size = new System.Drawing.Size(145, 21);
            this.battingTotalAtbatsLayoutItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(3, 0, 0, 0);
            this.battingTotalAtbatsLayoutItem.Text = "Total At Bats";
            this.battingTotalAtbatsLayoutItem.TextLocation = DevExpress.Utils.Locations.Left;
            this.battingTotalAtbatsLayoutItem.TextSize = new System.Drawing.Size(86, 20);
            // 
            // battingGroundedDPLayoutItem
            // 
            this.battingGroundedDPLayoutItem.Control = this.battingGroundedDPBox;
            this.battingGroundedDPLayoutItem.CustomizationFormText = "Grounded Into DP";
            this.battingGroundedDPLayoutItem.Location = new System.Drawing.Point(145, 21);
            this.battingGroundedDPLayoutItem.Name = "battingGroundedDPLayoutItem";
            this.battingGroundedDPLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 0, 0, 0);
            this.battingGroundedDPLayoutItem.Size = new System.Drawing.Size(147, 21);
            this.battingGroundedDPLayoutItem.Text = "Grounded Into DP";
            this.battingGroundedDPLayoutItem.TextLocation = DevExpress.Utils.Locations.Left;
            this.battingGroundedDPLayoutItem.TextSize = new System.Drawing.Size(86, 20);
            // 
            // battingSacrificeFliesLayoutItem
            // 
            this.battingSacrificeFliesLayoutItem.Control = this.battingSacrificeFliesBox;
            this.battingSacrificeFliesLayoutItem.CustomizationFormText = "Sacrifice Flies";
            this.battingSacrificeFliesLayoutItem.Location = new System.Drawing.Point(145, 42);
            this.battingSacrificeFliesLayoutItem.Name = "battingSacrificeFliesLayoutItem";
            this.battingSacrificeFliesLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 0, 0, 0);
            this.battingSacrificeFliesLayoutItem.Size = new System.Drawing.Size(147, 21);
            this.battingSacrificeFliesLayoutItem.Text = "Sacrifice Flies";
            this.battingSacrificeFliesLayoutItem.TextLocation = DevExpress.Utils.Locations.Left;
            this.battingSacrificeFliesLayoutItem.TextSize = new System.Drawing.Size(86, 20);
            // 
            // battingRBIsLayoutItem
            // 
            this.battingRBIsLayoutItem.Control = this.battingRBIsBox;
            this.battingRBIsLayoutItem.CustomizationFormText = "RBI\'s";
            this.battingRBIsLayoutItem.Location = new System.Drawing.Point(145, 84);
            this.battingRBIsLayoutItem.Name = "battingRBIsLayoutItem";
            this.battingRBIsLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 0, 0, 0);
            this.battingRBIsLayoutItem.Size = new System.Drawing.Size(147, 21);
            this.battingRBIsLayoutItem.Text = "RBI\'s";
            this.battingRBIsLayoutItem.TextLocation = DevExpress.Utils.Locations.Left;
            this.battingRBIsLayoutItem.TextSize = new System.Drawing.Size(86, 20);
            // 
            // battingRunsScoredLayoutItem
            // 
            this.battingRunsScoredLayoutItem.Control = this.battingRunsScoredBox;
            this.battingRunsScoredLayoutItem.CustomizationFormText = "Runs Scored";
            this.battingRunsScoredLayoutItem.Location = new System.Drawing.Point(145, 105);
            this.battingRunsScoredLayoutItem.Name = "battingRunsScoredLayoutItem";
            this.battingRunsScoredLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 0, 0, 0);
            this.battingRunsScoredLayoutItem.Size = new System.Drawing.Size(147, 21);
            this.battingRunsScoredLayoutItem.Text = "Runs Scored";
            this.battingRunsScoredLayoutItem.TextLocation = DevExpress.Utils.Locations.Left;
            this.battingRunsScoredLayoutItem.TextSize = new System.Drawing.Size(86, 20);
            // 
            // battingRunnersLOBLayoutItem
            // 
            this.battingRunnersLOBLayoutItem.Control = this.battingRunnersLOBBox;
            this.battingRunnersLOBLayoutItem.CustomizationFormText = "Runners LOB";
            this.battingRunnersLOBLayoutItem.Location = new System.Drawing.Point(145, 126);
            this.battingRunnersLOBLayoutItem.Name = "battingRunnersLOBLayoutItem";
            this.battingRunnersLOBLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 0, 0, 0);
            this.battingRunnersLOBLayoutItem.Size = new System.Drawing.Size(147, 21);
            this.battingRunnersLOBLayoutItem.Text = "Runners LOB";
            this.battingRunnersLOBLayoutItem.TextLocation = DevExpress.Utils.Locations.Left;
            this.battingRunnersLOBLayoutItem.TextSize = new System.Drawing.Size(86, 20);
            // 
            // battingHitbyPitchLayoutItem
            // 
            this.battingHitbyPitchLayoutItem.Control = this.battingHitByPitchBox;
            this.battingHitbyPitchLayoutItem.CustomizationFormText = "Hit by Pitch";
            this.battingHitbyPitchLayoutItem.Location = new System.Drawing.Point(0, 147);
            this.battingHitbyPitchLayoutItem.Name = "battingHitbyPitchLayoutItem";
            this.battingHitbyPitchLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 0, 0, 0);
            this.battingHitbyPitchLayoutItem.Size = new System.Drawing.Size(145, 21);
            this.battingHitbyPitchLayoutItem.Text = "Hit by Pitch";
            this.battingHitbyPitchLayoutItem.TextLocation = DevExpress.Utils.Locations.Left;
            this.battingHitbyPitchLayoutItem.TextSize = new System.Drawing.Size(86, 20);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(449, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(190, 354);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "Base Running Stats";
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.runningStolenBasesLayoutItem,
            this.runningCaughtStealingLayoutItem,
            this.runningTotalAttemptsLayoutItem,
            this.runningPickedOffLayoutItem});
            this.layoutControlGroup5.Location = new System.Drawing.Point(298, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(151, 354);
            this.layoutControlGroup5.Text = "Base Running Stats";
            // 
            // runningStolenBasesLayoutItem
            // 
            this.runningStolenBasesLayoutItem.Control = this.runningStolenBasesBox;
            this.runningStolenBasesLayoutItem.CustomizationFormText = "Stolen Bases";
            this.runningStolenBasesLayoutItem.Location = new System.Drawing.Point(0, 0);
            this.runningStolenBasesLayoutItem.Name = "runningStolenBasesLayoutItem";
            this.runningStolenBasesLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 0, 0, 0);
            this.runningStolenBasesLayoutItem.Size = new System.Drawing.Size(145, 21);
            this.runningStolenBasesLayoutItem.Text = "Stolen Bases";
            this.runningStolenBasesLayoutItem.TextLocation = DevExpress.Utils.Locations.Left;
            this.runningStolenBasesLayoutItem.TextSize = new System.Drawing.Size(86, 20);
            // 
            // runningCaughtStealingLayoutItem
            // 
            this.runningCaughtStealingLayoutItem.Control = this.runningCaughtStealingBox;
            this.runningCaughtStealingLayoutItem.CustomizationFormText = "Caught Stealing";
            this.runningCaughtStealingLayoutItem.Location = new System.Drawing.Point(0, 21);
            this.runningCaughtStealingLayoutItem.Name = "runningCaughtStealingLayoutItem";
            this.runningCaughtStealingLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 0, 0, 0);
            this.runningCaughtStealingLayoutItem.Size = new System.Drawing.Size(145, 21);
            this.runningCaughtStealingLayoutItem.Text = "Caught Stealing";
            this.runningCaughtStealingLayoutItem.TextLocation = DevExpress.Utils.Locations.Left;
            this.runningCaughtStealingLayoutItem.TextSize = new System.Drawing.Size(86, 20);
            // 
            // runningTotalAttemptsLayoutItem
            // 
            this.runningTotalAttemptsLayoutItem.Control = this.runningTotalStolenBaseAttemptsBox;
            this.runningTotalAttemptsLayoutItem.CustomizationFormText = "Total Attempts";
            this.runningTotalAttemptsLayoutItem.Location = new System.Drawing.Point(0, 42);
            this.runningTotalAttemptsLayoutItem.Name = "runningTotalAttemptsLayoutItem";
            this.runningTotalAttemptsLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 0, 0, 0);
            this.runningTotalAttemptsLayoutItem.Size = new System.Drawing.Size(145, 21);
            this.runningTotalAttemptsLayoutItem.Text = "Total Attempts";
            this.runningTotalAttemptsLayoutItem.TextLocation = DevExpress.Utils.Locations.Left;
            this.runningTotalAttemptsLayoutItem.TextSize = new System.Drawing.Size(86, 20);
            // 
            // runningPickedOffLayoutItem
            // 
            this.runningPickedOffLayoutItem.Control = this.runningPickedOffBox;
            this.runningPickedOffLayoutItem.CustomizationFormText = "Picked Off";
            this.runningPickedOffLayoutItem.Location = new System.Drawing.Point(0, 63);
            this.runningPickedOffLayoutItem.Name = "runningPickedOffLayoutItem";
            this.runningPickedOffLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 0, 0, 0);
            this.runningPickedOffLayoutItem.Size = new System.Drawing.Size(145, 267);
            this.runningPickedOffLayoutItem.Text = "Picked Off";
            this.runningPickedOffLayoutItem.TextLocation = DevExpress.Utils.Locations.Left;
            this.runningPickedOffLayoutItem.TextSize = new System.Drawing.Size(86, 20);
            // 
            // gamesPlayedBox
            // 
            this.gamesPlayedBox.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.gamesPlayedBox.Location = new System.Drawing.Point(102, 48);
            this.gamesPlayedBox.Name = "gamesPlayedBox";
            this.gamesPlayedBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.gamesPlayedBox.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.gamesPlayedBox.Size = new System.Drawing.Size(57, 20);
            this.gamesPlayedBox.StyleController = this.layoutControl1;
            this.gamesPlayedBox.TabIndex = 54;
            this.gamesPlayedBox.EditValueChanged += new System.EventHandler(StatisticChanged);
            // 
            // gamesPlayedLayoutItem
            // 
            this.gamesPlayedLayoutItem.Control = this.gamesPlayedBox;
            this.gamesPlayedLayoutItem.CustomizationFormText = "Games Played";
            this.gamesPlayedLayoutItem.Location = new System.Drawing.Point(0, 0);
            this.gamesPlayedLayoutItem.Name = "gamesPlayedLayoutItem";
            this.gamesPlayedLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 0, 0, 0);
            this.gamesPlayedLayoutItem.Size = new System.Drawing.Size(152, 21);
            this.gamesPlayedLayoutItem.Text = "Games Played";
            this.gamesPlayedLayoutItem.TextLocation = DevExpress.Utils.Locations.Left;
            this.gamesPlayedLayoutItem.TextSize = new System.Drawing.Size(86, 20);
            // 
            // StatisticsEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "StatisticsEditor";
            this.Size = new System.Drawing.Size(650, 387);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.battingTotalAtbatsBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.runningPickedOffBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.runningTotalStolenBaseAttemptsBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.runningCaughtStealingBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.runningStolenBasesBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingRunnersLOBBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingRunsScoredBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingRBIsBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingSacrificeBuntsBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingSacrificeFliesBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingGroundedDPBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingOutsMadeBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingIntentionalWalksBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingWalksBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingHitByPitchBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingInterferenceBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingStrikeoutsBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingHomerunsBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingTriplesBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingDoublesBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingSinglesBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingTotalBasesBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.catchingPickoffsBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.catchingMissedThirdStrikeBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.catchingPassedBallsBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.catchingStolenOnBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.catchingCaughtStealingBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitchingPickoffsBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitchingBalksBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitchingWildPitchesBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitchingEarnedRunsBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitchingThirdsPitchedBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitchingInningsPitchedBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitchingTotalPitchesBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitchingInPlayPitchesBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitchingStrikesBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitchingFoulsBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitchingBallsBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitchingHitBatterBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitchingIntentionalWalksBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitchingWalksBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitchingStrikeoutsBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitchingHitsGivenUpBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.thirdsPlayedBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fullInningsPlayedBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.interferenceBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorsBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.assistsBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unassistedPutoutsBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalPutoutsBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defensiveStatisticsGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inningThirdsPlayedLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fullInningsPlayedLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.interferenceLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorsLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.assistsLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unassistedPutoutsLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalPutoutsLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitchingHitsGivenUpLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitchingStrikeoutsLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitchingWalksLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitchingHitBatterLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitchingBalksLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitchingEarnedRunsLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitchingPickoffsLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitcherBallsLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitcherStrikesLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitcherFoulsLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitchingInPlayPitchesLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitchingTotalPitchesLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitchingWildPitchesLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitchingIntentionalWalksLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitcherInningsPitchedLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitchingThirdsPitchedLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.catchingCaughtStealingLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.catchingStolenOnLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.catchingPassedBallsLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.catchingMissedThirdStrikeLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.catchingPickoffsLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.offensiveStatisticsTab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingStatisticsGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingSinglesLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingTotalBasesLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingDoublesLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingTriplesLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingHomerunsLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingInterferenceLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingWalksLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingIntentionalWalksLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingTotalOutsmadeLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingSacrificeBuntsLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingStrikeoutsLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingTotalAtbatsLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingGroundedDPLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingSacrificeFliesLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingRBIsLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingRunsScoredLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingRunnersLOBLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.battingHitbyPitchLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.runningStolenBasesLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.runningCaughtStealingLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.runningTotalAttemptsLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.runningPickedOffLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gamesPlayedBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gamesPlayedLayoutItem)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
