/*
 * Returns the preview image for a report title. It resolves the title to its identifier and then
 * picks the matching image from the project resources. Identifiers without a case, such as
 * BasicTryoutSheet, leave the result null, so callers must handle a null image. An unknown title
 * throws from ReportDescriptions.GetID before anything else runs.
 */
using ReportingViewer;

using DevExpress.XtraReports.Templates;
using DevExpress.Utils;
using DevExpress.Xpo;
using System.Drawing;

namespace LanviTec.Navigation.ReportingPane
{
    class ReportPreviewer
    {
        public static Image GetPreview(string title)
        {
            ReportIDs id;
            id = ReportDescriptions.GetID(title);

            // Starts as null and keeps that value when no case below matches.
            Image preview = null;

            using (UnitOfWork uow = new UnitOfWork())
            {
                switch (id)
                {
                    case ReportIDs.DetailedTryoutSheet:
                        // Each property is read from the generated Resources class. The names must
                        // match those properties exactly as spelled, including PlayerPitching and
                        // TeamBattingPReview.
                        preview = LanviTec.Properties.Resources.DetailedTryoutRatingSheetPreview;
                        break;

                    case ReportIDs.BasicPlayerStatistics:
                        preview = LanviTec.Properties.Resources.PlayerStatisticsReportPreview;
                        break;

                    case ReportIDs.CountBasedPlayerHittingStatistics:
                        preview = LanviTec.Properties.Resources.CountBasedPlayerHittingPreview;
                        break;

                    case ReportIDs.PlayerHittingTrends:
                        preview = LanviTec.Properties.Resources.PlayerHittingTrendsPreview;
                        break;

					case ReportIDs.PlayerBatting:
						preview = LanviTec.Properties.Resources.PlayerBattingPreview;
						break;

					case ReportIDs.PlayerPitching:
						preview = LanviTec.Properties.Resources.PlayerPitching;
						break;

					case ReportIDs.PlayerFielding:
						preview = LanviTec.Properties.Resources.PlayerFieldingPreview;
						break;

					case ReportIDs.TeamBatting:
						preview = LanviTec.Properties.Resources.TeamBattingPReview;
						break;

					case ReportIDs.TeamFielding:
						preview = LanviTec.Properties.Resources.TeamFieldingPreview;
						break;

					case ReportIDs.TeamPitching:
						preview = LanviTec.Properties.Resources.TeamPitchingPreview;
						break;
                }
            }

            return preview;
        }
    }
}
