/*
 * Looks up leagues and divisions through XPO collections. GetVisibleLeagues builds an OR criteria,
 * so a league qualifies when any of its SeasonVisibilities entries matches the given season Oid or
 * is flagged AllSeasons. GetLeagueDivisions loads the league with the given Oid and copies its
 * Divisions into a separate collection that it returns.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

using StatChampDataLayer.StatChampDataObjects;
using StatChampDataLayer.StatChampDataObjects.LeagueChildren;

namespace StatChampDataLayer.DataCache
{
    public class CommonLeagueData
    {
        public static XPCollection<League> GetVisibleLeagues(int seasonOid)
        {
            XPCollection<League> allLeagues = new XPCollection<League>();
            CriteriaOperator[] seasonVisCriteria = new CriteriaOperator[2];
            seasonVisCriteria[0] = new ContainsOperator("SeasonVisibilities", new BinaryOperator("SeasonOid", seasonOid));
            seasonVisCriteria[1] = new ContainsOperator("SeasonVisibilities", new BinaryOperator("AllSeasons", true));
            // Because the two Contains tests are joined with Or, a league marked AllSeasons is
            // returned for every seasonOid passed in.
            CriteriaOperator actualInViewSeasonFilter = new GroupOperator(GroupOperatorType.Or, seasonVisCriteria);

            allLeagues = new XPCollection<League>(actualInViewSeasonFilter, new SortProperty[0] );

            return allLeagues;
        }

        public static XPCollection<Division> GetLeagueDivisions(int leagueOid)
        {
            XPCollection<Division> allDivisions = new XPCollection<Division>();
            // With loading turned off, the returned collection holds only the divisions added
            // below and does not fetch Division rows from the data store on its own.
            allDivisions.LoadingEnabled = false;

            // get the divisions
            XPCollection<League> matchingLeagues = new XPCollection<League>(CriteriaOperator.Parse("Oid=?", new object[] { leagueOid }), new SortProperty[0]);
            // The lookup collection is disposed in the finally block even when copying throws.
            // When no league has this Oid, the empty allDivisions collection is returned.
            try
            {
                if (matchingLeagues.Count > 0)
                {
                    for (int i = 0; i < matchingLeagues[0].Divisions.Count; i++)
                    {
                        allDivisions.Add((Division)matchingLeagues[0].Divisions[i]);
                    }
                }
            }
            finally
            {
                // release the resource
                if (matchingLeagues != null)
                    matchingLeagues.Dispose();
            }

            return allDivisions;
        }
    }
}
