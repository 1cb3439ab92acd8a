using System;
using StatChampDataLayer.StatChampDataObjects.GameChildren ;


namespace LanviTec.Reporting.Teams.Statistics.TeamPitching
{
    public class ListSorter : System.Collections.Generic.IComparer<FieldingStatsEX>
    {
        public int Compare(FieldingStatsEX x, FieldingStatsEX y)
        {
            // Ascending, lowest ERA first, the order of the report's Detail.SortFields.
            return x.ERA.CompareTo(y.ERA);
        }
    
    }

}
