/*
 * Orders fielding statistics by fielding percentage, highest first.
 */
using System;
using StatChampDataLayer.StatChampDataObjects.GameChildren;
using System.Collections.Generic;

namespace LanviTec.Reporting.Players.StatisticsReports.PlayerFielding
{
    public class ListSorter : IComparer<FieldingStatsEX>
    {
        public int Compare(FieldingStatsEX x, FieldingStatsEX y)
        {
            // Comparing y to x reverses the natural order, so a 0.980 entry sorts before a 0.950
            // entry.
            return y.FieldingPCT.CompareTo(x.FieldingPCT);
        }
    }
}
