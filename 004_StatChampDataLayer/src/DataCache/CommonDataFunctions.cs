namespace StatChampDataLayer.DataCache
{
    using System;
    using DevExpress.Xpo;
    using DevExpress.Data.Filtering;

    using StatChampDataLayer.StatChampDataObjects;
    using StatChampDataLayer.StatChampDataObjects.LeagueChildren;
    using StatChampDataLayer.StatChampDataObjects.ContactChildren;
    using StatChampDataLayer.StatChampDataObjects.CoachChildren;
    using StatChampDataLayer.StatChampDataObjects.ScheduleTaskChildren;

    /// <summary>
    /// Lookup helpers for the shared CommonData caches and the default XPO session.
    /// </summary>
    public class CommonDataFunctions
    {
        /// <summary>
        /// Finds a league type by Oid in the cached collection. Returns null when nothing matches
        /// or when any exception is raised.
        /// </summary>
        public static LeagueType GetLeagueType(int leagueTypeOid)
        {
            try
            {
                // This temporarily filters the shared cached collection, so anything that reads
                // LeagueTypes before the filter is cleared sees only the matching row.
                CommonData.LeagueTypes.Filter = CriteriaOperator.Parse("[Oid]=?", leagueTypeOid);

                LeagueType type = null;

                if (CommonData.LeagueTypes.Count > 0)
                {
                    type = CommonData.LeagueTypes[0];
                }

                // Clears the filter so other users of the shared collection see every league type
                // again. If an exception is thrown before this line, the filter stays in place.
                CommonData.LeagueTypes.Filter = null;

                return type;
            }
            catch (System.Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Same filter, read and clear pattern as GetLeagueType, applied to the shared ContactTypes
        /// cache.
        /// </summary>
        public static ContactType GetContactType(int contactTypeOid)
        {
            try
            {
                CommonData.ContactTypes.Filter = CriteriaOperator.Parse("[Oid]=?", contactTypeOid);

                ContactType type = null;

                if (CommonData.ContactTypes.Count > 0)
                {
                    type = CommonData.ContactTypes[0];
                }

                CommonData.ContactTypes.Filter = null;

                return type;
            }
            catch (System.Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Same filter, read and clear pattern as GetLeagueType, applied to the shared CoachTypes
        /// cache.
        /// </summary>
        public static CoachType GetCoachType(int coachTypeOid)
        {
            try
            {
                CommonData.CoachTypes.Filter = CriteriaOperator.Parse("[Oid]=?", coachTypeOid);

                CoachType type = null;

                if (CommonData.CoachTypes.Count > 0)
                {
                    type = CommonData.CoachTypes[0];
                }

                CommonData.CoachTypes.Filter = null;

                return type;
            }
            catch (System.Exception)
            {
                return null;
            }
        }


        /// <summary>
        /// Same filter, read and clear pattern as GetLeagueType, applied to the shared Seasons
        /// cache.
        /// </summary>
        public static Season GetSeason(int seasonOid)
        {
            try
            {
                CommonData.Seasons.Filter = CriteriaOperator.Parse("[Oid]=?", seasonOid);

                Season season = null;

                if (CommonData.Seasons.Count > 0)
                {
                    season = CommonData.Seasons[0];
                }

                CommonData.Seasons.Filter = null;

                return season;
            }
            catch (System.Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Same filter, read and clear pattern as GetLeagueType, applied to the shared Resources
        /// cache.
        /// </summary>
        public static SchedulerResource GetResource(int resourceOid)
        {
            try
            {
                CommonData.Resources.Filter = CriteriaOperator.Parse("[Oid]=?", resourceOid);

                SchedulerResource resource = null;

                if (CommonData.Resources.Count > 0)
                {
                    resource = CommonData.Resources[0];
                }

                CommonData.Resources.Filter = null;

                return resource;
            }
            catch (System.Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Unlike the cache lookups, this loads the object through the default XPO session and is
        /// not wrapped in try/catch. GetObjectByKey returns null when no object has the key.
        /// </summary>
        public static Division GetDivision(int divisionOid)
        {
            return (Division)XpoDefault.Session.GetObjectByKey(typeof(Division), divisionOid);
        }

        public static League GetLeague(int leagueOid)
        {
            return (League)XpoDefault.Session.GetObjectByKey(typeof(League), leagueOid);
        }

    }
}
