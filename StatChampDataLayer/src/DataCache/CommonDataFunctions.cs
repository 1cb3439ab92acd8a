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
    /// Lookup helpers over the CommonData collections and the default XPO session.
    /// </summary>
    public class CommonDataFunctions
    {
        /// <summary>
        /// Finds a league type by Oid in the LeagueTypes collection. Returns null when nothing matches
        /// or when any exception is raised.
        /// </summary>
        public static LeagueType GetLeagueType(int leagueTypeOid)
        {
            try
            {
                // CommonData builds a new collection on every read, so the filter, the count and
                // the read all go through this one.
                XPCollection<LeagueType> list = CommonData.LeagueTypes;
                list.Filter = CriteriaOperator.Parse("[Oid]=?", leagueTypeOid);

                LeagueType type = null;

                if (list.Count > 0)
                {
                    type = list[0];
                }

                list.Filter = null;

                return type;
            }
            catch (System.Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Same filter, read and clear pattern as GetLeagueType, applied to ContactTypes.
        /// </summary>
        public static ContactType GetContactType(int contactTypeOid)
        {
            try
            {
                XPCollection<ContactType> list = CommonData.ContactTypes;
                list.Filter = CriteriaOperator.Parse("[Oid]=?", contactTypeOid);

                ContactType type = null;

                if (list.Count > 0)
                {
                    type = list[0];
                }

                list.Filter = null;

                return type;
            }
            catch (System.Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Same filter, read and clear pattern as GetLeagueType, applied to CoachTypes.
        /// </summary>
        public static CoachType GetCoachType(int coachTypeOid)
        {
            try
            {
                XPCollection<CoachType> list = CommonData.CoachTypes;
                list.Filter = CriteriaOperator.Parse("[Oid]=?", coachTypeOid);

                CoachType type = null;

                if (list.Count > 0)
                {
                    type = list[0];
                }

                list.Filter = null;

                return type;
            }
            catch (System.Exception)
            {
                return null;
            }
        }


        /// <summary>
        /// Same filter, read and clear pattern as GetLeagueType, applied to Seasons.
        /// </summary>
        public static Season GetSeason(int seasonOid)
        {
            try
            {
                XPCollection<Season> list = CommonData.Seasons;
                list.Filter = CriteriaOperator.Parse("[Oid]=?", seasonOid);

                Season season = null;

                if (list.Count > 0)
                {
                    season = list[0];
                }

                list.Filter = null;

                return season;
            }
            catch (System.Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Same filter, read and clear pattern as GetLeagueType, applied to Resources.
        /// </summary>
        public static SchedulerResource GetResource(int resourceOid)
        {
            try
            {
                XPCollection<SchedulerResource> list = CommonData.Resources;
                list.Filter = CriteriaOperator.Parse("[Oid]=?", resourceOid);

                SchedulerResource resource = null;

                if (list.Count > 0)
                {
                    resource = list[0];
                }

                list.Filter = null;

                return resource;
            }
            catch (System.Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Unlike the lookups above, this loads the object through the default XPO session and is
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
