/*
 * Maps report titles to report identifiers and to description text, building each lookup table on
 * first use. GetID and GetDescription each check whether their own dictionary is still null and
 * fill it before looking up the title, so the two tables are built independently of each other.
 * Both tables use the same eleven titles as keys. A lookup succeeds only when the title matches a
 * key exactly, including case, spacing and hyphens.
 */
using System.Collections.Generic;

namespace LanviTec.Navigation.ReportingPane
{
    class ReportDescriptions
    {
        /// <summary>
        /// Both dictionaries are public and static, so any code can replace or change them, and
        /// each stays null until its getter runs for the first time.
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, string> Descriptions;
        public static System.Collections.Generic.Dictionary<string, ReportingViewer.ReportIDs> IDs;


        /// <summary>
        /// Throws KeyNotFoundException when the title is not one of the keys added in FillIDs, and
        /// ArgumentNullException when the title is null.
        /// </summary>
        public static ReportingViewer.ReportIDs GetID(string title)
        {
            // The table is filled only on the first call. Later calls reuse the same dictionary
            // unless something sets IDs back to null.
            if(IDs == null)
            {
                FillIDs();
            }
            return IDs[title];
        }

        /// <summary>
        /// Behaves like GetID: it fills the table on first use and throws for an unknown or null
        /// title.
        /// </summary>
        public static string GetDescription(string title)
        {
            if (Descriptions == null)
            {
                FillDescriptions();
            }
            return Descriptions[title];
        }

        /// <summary>
        /// Add throws ArgumentException on a duplicate key, so each title may appear only once.
        /// Display titles need not match enum names; for example, "Combined Player Statistics" maps
        /// to BasicPlayerStatistics.
        /// </summary>
        private static void FillIDs()
        {
            IDs = new Dictionary<string, ReportingViewer.ReportIDs>();
            IDs.Add("Basic Tryout Sheet", ReportingViewer.ReportIDs.BasicTryoutSheet);
            IDs.Add("Detailed Tryout Sheet", ReportingViewer.ReportIDs.DetailedTryoutSheet);
            IDs.Add("Combined Player Statistics", ReportingViewer.ReportIDs.BasicPlayerStatistics);
            IDs.Add("Count-Based Player Hitting Statistics", ReportingViewer.ReportIDs.CountBasedPlayerHittingStatistics);
            IDs.Add("Player Hitting Trends", ReportingViewer.ReportIDs.PlayerHittingTrends);
            IDs.Add("Player Batting", ReportingViewer.ReportIDs.PlayerBatting);
            IDs.Add("Player Pitching", ReportingViewer.ReportIDs.PlayerPitching);
            IDs.Add("Player Fielding", ReportingViewer.ReportIDs.PlayerFielding);
            IDs.Add("Team Batting", ReportingViewer.ReportIDs.TeamBatting);
            IDs.Add("Team Fielding", ReportingViewer.ReportIDs.TeamFielding);
            IDs.Add("Team Pitching", ReportingViewer.ReportIDs.TeamPitching);
        }

        /// <summary>
        /// The keys here must stay identical to those in FillIDs. A title present in only one table
        /// makes the other getter throw for it.
        /// </summary>
        private static void FillDescriptions()
        {
            Descriptions = new Dictionary<string, string>();
			Descriptions.Add("Basic Tryout Sheet", "This is a basic and blank tryout sheet that allows you to rate players as you observe there performance in several performance based categories.");
			Descriptions.Add("Detailed Tryout Sheet", "This is a more detailed tryout sheet that allows you to rate players using all the skills on the basic tryout sheet as well as several others.");
            Descriptions.Add("Combined Player Statistics", "This report displays all hitting and pitching statistics available for a player as well as their hitting and pitching spread graphs.");
            Descriptions.Add("Count-Based Player Hitting Statistics", "This report displays hitting statistics for a player based on the count. This will allow you to analyze how a player performs during different parts of an atbat.");
            Descriptions.Add("Player Hitting Trends", "This report shows how a player's statistics have changed after each game they have played. It tracks batting average, slugging percentage, on base percentage, hits/game, and strikeouts/game.  The data is displayed in a graph format as well as in a table.  The processes games in order of their start times.");
			Descriptions.Add("Player Batting", "This report shows common player batting statistics for all players, players from a specific league, or players from a specific team.");
			Descriptions.Add("Player Pitching", "This report shows common player pitching statistics for all players, players from a specific league, or players from a specific team.");
			Descriptions.Add("Player Fielding", "This report shows common player fielding statistics for all players, players from a specific league, or players from a specific team.");
			Descriptions.Add("Team Batting", "This report shows common batting statistics for all teams or teams from a specific league.");
			Descriptions.Add("Team Pitching", "This report shows common pitching statistics for all teams or teams from a specific league.");
			Descriptions.Add("Team Fielding", "This report shows common fielding statistics for all teams or teams from a specific league.");
        }
    }
}
