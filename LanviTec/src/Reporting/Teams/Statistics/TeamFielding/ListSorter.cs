/*
 * Orders FieldingStatsEX entries by fielding percentage, highest first, for use wherever an
 * IComparer drives a sort.
 */
using System;
using System.Collections.Generic;
using StatChampDataLayer.StatChampDataObjects.GameChildren;

namespace LanviTec.Reporting.Teams.Statistics.TeamFielding
{
    public class ListSorter : IComparer<FieldingStatsEX>
    {

        //*********************************************************************************
        // Compare
        //*********************************************************************************
        public int Compare(FieldingStatsEX x, FieldingStatsEX y)
        {
            // Comparing y against x reverses the usual order, so a .980 percentage sorts ahead of
            // .950.
            return y.FieldingPCT.CompareTo(x.FieldingPCT);
        }

    }
}
