/*
 * Holds hitting statistics for count-based reports: one object pairs a count name with a
 * HittingStatsEX, and the data source collects HittingStatsEX objects.
 */
using System.Collections.ObjectModel;
using StatChampDataLayer.StatChampDataObjects.GameChildren;

namespace LanviTec.Reporting.Players.StatisticsReports
{
    public class CountBasedStatisticsReportObject
    {
        string countName = "";
        public string CountName
        {
            get { return countName; }
            set { countName = value; }
        }
        HittingStatsEX hittingStatistics;
        public HittingStatsEX HittingStatistics
        {
            get { return hittingStatistics; }
            set { hittingStatistics = value; }
        }

    }
    public class CountBasedStatisticsDataSource
    {
        /// <summary>
        /// Created with the instance and never replaced, so callers fill this same collection
        /// through the getter.
        /// </summary>
        Collection<HittingStatsEX> statObjects = new Collection<HittingStatsEX>();
        public Collection<HittingStatsEX> StatObjects
        {
            get { return statObjects; }
        }

    }
    
}
