using System;
using StatChampDataLayer.StatChampDataObjects.GameChildren ;


namespace LanviTec.Reporting.Teams.Statistics.TeamPitching
{
    public class ListSorter : System.Collections.Generic.IComparer<FieldingStatsEX>
    {
        public int Compare(FieldingStatsEX x, FieldingStatsEX y)
        {
            // Arguments are swapped (y before x) so the sort is descending, highest fielding
            // percentage first.
            return y.FieldingPCT.CompareTo(x.FieldingPCT);
        }
    
    }

}
