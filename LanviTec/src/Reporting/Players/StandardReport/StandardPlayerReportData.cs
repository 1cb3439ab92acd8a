/*
 * CreateData copies an XPO collection of players into a list, keeping the collection's order. It
 * hands that list to a table report, which uses it both as its Rows and as its own typed list. The
 * report fills each cell in GetCellText from the player at CurrentRowIndex, choosing the property
 * by column number.
 */
using System.Collections.Generic;
using DevExpress.Xpo;
using LanviTec.Reporting.Common;
using StatChampDataLayer.StatChampDataObjects;

namespace LanviTec.Reporting.Players.StandardReport
{
    /// <summary>
    /// Previews the standard player report of the given players.
    /// </summary>
    public class StandardPlayerReportData
    {
        public void CreateReport(XPCollection players)
        {
            List<Player> rows = new List<Player>();
            // The foreach casts every item to Player, so a collection holding anything else throws
            // InvalidCastException.
            foreach (Player player in players)
                rows.Add(player);
            new StandardPlayerReport(rows).ShowPreview();
        }
    }

    /// <summary>
    /// The players in a table: positions, leagues eligible for, teams played for, age and
    /// balance due.
    /// </summary>
    public class StandardPlayerReport : StatisticsTableReport
    {
        private List<Player> players;

        /// <summary>
        /// Headers and widths are parallel arrays of six entries each, in the same order as
        /// GetCellText's cases 0 to 5.
        /// </summary>
        public StandardPlayerReport(List<Player> players)
            : base(new string[] { "Name", "Positions", "Eligible For", "Plays For", "Age", "Balance Due" },
                   new int[] { 180, 180, 180, 180, 60, 100 })
        {
            // The list is kept in a typed field as well as in Rows, so that GetCellText can index
            // players directly.
            this.players = players;
            this.Rows = players;
        }

        protected override string GetTitle()
        {
            return "Players";
        }

        protected override string GetCellText(int column)
        {
            Player p = players[CurrentRowIndex];
            switch (column)
            {
                case 0: return p.Name;
                case 1: return p.AllPositionsString;
                case 2: return p.EligibilityString;
                case 3: return p.PlaysForString;
                case 4: return p.AgeAsOf.ToString();
                // Column 5 and any higher index end up here. BalanceDue is formatted as currency
                // in the current culture, so 12.5 shows as $12.50 under en-US.
                default: return string.Format("{0:c}", p.BalanceDue);
            }
        }
    }
}
