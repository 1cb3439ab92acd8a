using System;
using System.Collections.Generic;
using StatChampDataLayer.StatChampDataObjects.GameChildren;

namespace LanviTec.Reporting.Players.StatisticsReports.PlayerBatting
{
/// <summary>
/// IComparer. Sort the HittingObject list by batting average, highest first
/// Relies on HittingStatsEX having correct properties.
/// Usage:  List<HittingStatsEX>.Sort(new ListSorter())
/// </summary>
    public class ListSorter : IComparer<HittingStatsEX>
    {
        /// <summary>
        /// A null element reaches here unchecked and throws on BattingAverage.
        /// </summary>
        public int Compare(HittingStatsEX x, HittingStatsEX y)
        {
            // Arguments are swapped (y before x) so larger averages sort first; equal averages
            // compare as 0, and List.Sort is unstable, so their order may change.
            return y.BattingAverage.CompareTo(x.BattingAverage);
        }

        
    }
}
