/*
 * Opens the report chosen by its title. The title is turned into a report identifier, one
 * UnitOfWork is created, and the helper for that identifier receives it. Most helpers build a
 * report form, pass it the UnitOfWork through SetUnitOfWork and show it modally with ShowDialog.
 * Because of this, the UnitOfWork stays alive while the dialog is open and is disposed only after
 * ExecuteReport's using block ends. The player and team batting, pitching and fielding variants
 * each share one form class, and the variants differ only in the StatisticsReportType set before
 * the dialog opens.
 */
using DevExpress.Xpo;
using DevExpress.XtraReports.Templates;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

using ReportingViewer;

namespace LanviTec.Navigation.ReportingPane
{
	class ReportExecuter
	{
        /// <summary>
        /// An unknown title throws from ReportDescriptions.GetID before any UnitOfWork exists. An
        /// identifier with no matching case only creates and disposes the UnitOfWork.
        /// </summary>
        public static void ExecuteReport(string title)
        {
            ReportIDs id;
            id = ReportDescriptions.GetID(title);
            // This single UnitOfWork is shared by whichever helper runs. It is disposed when the
            // using block exits, which happens after the modal dialog has closed.
            using (UnitOfWork uow = new UnitOfWork())
            {
                switch(id)
                {
                    case ReportIDs.BasicTryoutSheet:
                        CreateBasicTryoutSheet(uow);
                        break;

                    case ReportIDs.DetailedTryoutSheet:
                        CreateDetailedTryoutSheet(uow);
                        break;

                    case ReportIDs.BasicPlayerStatistics:
                        CreateBasicPlayerStatisticsReport(uow);
                        break;

                    case ReportIDs.CountBasedPlayerHittingStatistics:
                        CreateCountBasedPlayerHittingStatistics(uow);
                        break;

                    case ReportIDs.PlayerHittingTrends:
                        CreatePlayerHittingTrendsReport(uow);
                        break;
					
					case ReportIDs.PlayerBatting:
						CreatePlayerBattingReport(uow);
						break;

					case ReportIDs.PlayerPitching:
						CreatePlayerPitchingReport(uow);
						break;

					case ReportIDs.PlayerFielding:
						CreatePlayerFieldingReport(uow);
						break;

					case ReportIDs.TeamBatting:
						CreateTeamBattingReport(uow);
						break;

					case ReportIDs.TeamPitching:
						CreateTeamPitchingReport(uow);
						break;

					case ReportIDs.TeamFielding:
						CreateTeamFieldingReport(uow);
						break;
                }
            }
        }

		/// <summary>
		/// Team fielding reuses TeamBattingReportForm. Setting StatisticsReportType to Fielding is
		/// what picks the fielding variant, and it is set before the dialog is shown.
		/// </summary>
		private static void CreateTeamFieldingReport(UnitOfWork uow)
		{
			LanviTec.Reporting.Teams.Statistics.TeamBattingReportForm rptForm = new LanviTec.Reporting.Teams.Statistics.TeamBattingReportForm();
			rptForm.StatisticsReportType = LanviTec.Reporting.Teams.Statistics.TeamBattingReportForm.StatisticsTypes.Fielding;
			rptForm.SetUnitOfWork(uow);
			rptForm.ShowDialog();
		}

		/// <summary>
		/// Same form as team batting, with the report type set to Pitching.
		/// </summary>
		private static void CreateTeamPitchingReport(UnitOfWork uow)
		{
			LanviTec.Reporting.Teams.Statistics.TeamBattingReportForm rptForm = new LanviTec.Reporting.Teams.Statistics.TeamBattingReportForm();
			rptForm.StatisticsReportType = LanviTec.Reporting.Teams.Statistics.TeamBattingReportForm.StatisticsTypes.Pitching;
			rptForm.SetUnitOfWork(uow);
			rptForm.ShowDialog();
		}

		/// <summary>
		/// Team batting, the third use of TeamBattingReportForm, selected by
		/// StatisticsTypes.Batting.
		/// </summary>
		private static void CreateTeamBattingReport(UnitOfWork uow)
		{
			LanviTec.Reporting.Teams.Statistics.TeamBattingReportForm rptForm = new LanviTec.Reporting.Teams.Statistics.TeamBattingReportForm();
			rptForm.StatisticsReportType = LanviTec.Reporting.Teams.Statistics.TeamBattingReportForm.StatisticsTypes.Batting;
			rptForm.SetUnitOfWork(uow);
			rptForm.ShowDialog();
		}
		
		/// <summary>
		/// Player fielding reuses PlayerBattingReportForm, and the form's StatisticsReportType
		/// chooses fielding instead of batting.
		/// </summary>
		private static void CreatePlayerFieldingReport(UnitOfWork uow)
		{
			LanviTec.Reporting.Players.StatisticsReports.PlayerBatting.PlayerBattingReportForm rptForm = 
				new LanviTec.Reporting.Players.StatisticsReports.PlayerBatting.PlayerBattingReportForm();
			rptForm.StatisticsReportType = LanviTec.Reporting.Players.StatisticsReports.PlayerBatting.PlayerBattingReportForm.StatisticsTypes.Fielding;
			rptForm.SetUnitOfWork(uow);
			rptForm.ShowDialog();
		}

		/// <summary>
		/// Same form class as player batting, with the report type switched to Pitching.
		/// </summary>
		private static void CreatePlayerPitchingReport(UnitOfWork uow)
		{
			LanviTec.Reporting.Players.StatisticsReports.PlayerBatting.PlayerBattingReportForm rptForm =
				new LanviTec.Reporting.Players.StatisticsReports.PlayerBatting.PlayerBattingReportForm();
			rptForm.StatisticsReportType = LanviTec.Reporting.Players.StatisticsReports.PlayerBatting.PlayerBattingReportForm.StatisticsTypes.Pitching;
			rptForm.SetUnitOfWork(uow);
			rptForm.ShowDialog();
		}

		/// <summary>
		/// Player batting uses the same form as player pitching and fielding, with its type set to
		/// Batting.
		/// </summary>
		private static void CreatePlayerBattingReport(UnitOfWork uow)
		{
			LanviTec.Reporting.Players.StatisticsReports.PlayerBatting.PlayerBattingReportForm rptForm =
				new LanviTec.Reporting.Players.StatisticsReports.PlayerBatting.PlayerBattingReportForm();
			rptForm.StatisticsReportType = LanviTec.Reporting.Players.StatisticsReports.PlayerBatting.PlayerBattingReportForm.StatisticsTypes.Batting;
			rptForm.SetUnitOfWork(uow);
			rptForm.ShowDialog();
		}

        private static void CreateBasicTryoutSheet(UnitOfWork uow)
        {
			DevExpress.XtraEditors.XtraMessageBox.Show("Not implemented yet");
        }

        private static void CreateDetailedTryoutSheet(UnitOfWork uow)
        {
            // Unlike the other helpers, this one builds no form here. It passes the shared
            // UnitOfWork and a true flag to DetailedTryoutData.CreateBlankReport.
            LanviTec.Reporting.Players.TryoutReports.DetailedTryoutData.CreateBlankReport(uow, true);
        }

        private static void CreateBasicPlayerStatisticsReport(UnitOfWork uow)
        {
            LanviTec.Reporting.Players.StatisticsReports.BasicStatisticsByPlayer.BasicPlayerStatisticsReportForm statsReport
                = new LanviTec.Reporting.Players.StatisticsReports.BasicStatisticsByPlayer.BasicPlayerStatisticsReportForm();

            // This form has no StatisticsReportType to set, so it only needs the UnitOfWork before
            // ShowDialog.
            statsReport.SetUnitOfWork(uow);
            statsReport.ShowDialog();
        }

        private static void CreateCountBasedPlayerHittingStatistics(UnitOfWork uow)
        {
            LanviTec.Reporting.Players.StatisticsReports.CountBasedStatistics.CountBasedPlayerHittingStatisticsForm countForm
                = new LanviTec.Reporting.Players.StatisticsReports.CountBasedStatistics.CountBasedPlayerHittingStatisticsForm();

            // Same pattern as the other forms: the UnitOfWork must be set before ShowDialog,
            // because it is disposed once ExecuteReport returns.
            countForm.SetUnitOfWork(uow);
            countForm.ShowDialog();
        }

        private static void CreatePlayerHittingTrendsReport(UnitOfWork uow)
        {
            LanviTec.Reporting.Players.StatisticsReports.PlayerTrendStatistics.PlayerHittingTrendsReportForm trendForm
                = new LanviTec.Reporting.Players.StatisticsReports.PlayerTrendStatistics.PlayerHittingTrendsReportForm();
            // The trends form also takes only the UnitOfWork and then blocks until it is closed.
            trendForm.SetUnitOfWork(uow);
            trendForm.ShowDialog();
        }
	}
}
