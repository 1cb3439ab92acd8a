/*
 * Static helpers that hand out XPO collections for lookup tables, and for leagues, teams and
 * players narrowed to one season, together with two process-wide settings: the current season and
 * the age-as-of date. The lookup properties take no session, so their collections bind to XPO's
 * default session. The methods take a caller's session and build criteria trees. The
 * season-narrowed methods all share one test: some SeasonVisibilities entry matches the given
 * season, or some entry is flagged AllSeasons. League, Division and other data objects read
 * CurrentSeason and these lookups to derive season-specific counts and names.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using StatChampDataLayer.StatChampDataObjects;
using StatChampDataLayer.StatChampDataObjects.LeagueChildren;
using StatChampDataLayer.StatChampDataObjects.CoachChildren;
using StatChampDataLayer.StatChampDataObjects.ContactChildren;
using StatChampDataLayer.StatChampDataObjects.ScheduleTaskChildren;
using StatChampDataLayer.StatChampDataObjects.PlayerChildren;

namespace StatChampDataLayer.DataCache
{
    public class CommonData
    {
        private static XPCollection<SchedulerResource> resources = null;

        /// <summary>
        /// Each lookup getter builds a fresh collection on every read and caches nothing, so each
        /// access gets a separate instance and its own load from the store.
        /// </summary>
        public static XPCollection<LeagueType> LeagueTypes
        {
            get   
            {
                XPCollection<LeagueType> leagueTypes = new XPCollection<LeagueType>();
                return leagueTypes;
            }
        }

        public static XPCollection<ContactType> ContactTypes
        {
            get
            {
                XPCollection<ContactType> contactTypes = new XPCollection<ContactType>();
                return contactTypes;
            }
        }

        public static XPCollection<CoachType> CoachTypes
        {
            get
            {
                XPCollection<CoachType> types = new XPCollection<CoachType>();
                return types;
            }
        }

        public static XPCollection<Season> Seasons
        {
            get
            {
                XPCollection<Season> seasons = new XPCollection<Season>();
                return seasons;
            }
        }

        public static XPCollection<SeasonVisibility> Visibilities
        {
            get
            {
                XPCollection<SeasonVisibility> visibilities = new XPCollection<SeasonVisibility>();
                return visibilities;
            }
        }

        public static XPCollection<SchedulerResource> Resources
        {
            get
            {
               return new XPCollection<SchedulerResource>();
            }
        }

        /// <summary>
        /// Holds -1 until a caller sets it. Season comparisons elsewhere test equality with this
        /// value, so while it is -1 they match only records whose SeasonOid is still at its own -1
        /// default.
        /// </summary>
        private static int currentSeason = -1;
        public static int CurrentSeason
        {
            get
            {
                return currentSeason;
            }
            set
            {
                currentSeason = value;
            }
        }

        /// <summary>
        /// Captured once from DateTime.Now, in local time and including the time of day, when the
        /// type initializes; it does not advance afterwards unless a caller assigns a new value.
        /// </summary>
        private static DateTime ageAsOfDate = DateTime.Now;
        public static DateTime AgeAsOfDate
        {
            get
            {
                return ageAsOfDate;
            }
            set
            {
                ageAsOfDate = value;
            }
        }

        /// <summary>
        /// Returns every league in the given session, with no season or other condition.
        /// </summary>
        public static XPCollection<League> GetLeagues(Session session)
        {
            XPCollection<League> leagues = new XPCollection<League>(session);

            return leagues;
        }
        /// <summary>
        /// A league passes when any SeasonVisibilities entry has SeasonOid equal to the argument,
        /// or any entry has AllSeasons true. For example, with seasonVisibleOid 5, a league whose
        /// only entry has SeasonOid 3 is dropped, and one with an AllSeasons entry is kept. A
        /// league with no entries never passes. The condition goes on Filter, which XPO applies to
        /// the loaded objects rather than to the store query.
        /// </summary>
        public static XPCollection<League> GetLeagues(Session session, int seasonVisibleOid)
        {
            XPCollection<League> leagues = new XPCollection<League>(session);
            
            leagues.Filter = new GroupOperator(GroupOperatorType.Or, 
                                                new ContainsOperator("SeasonVisibilities", 
                                                                      new BinaryOperator("SeasonOid", seasonVisibleOid, BinaryOperatorType.Equal)),
                                                new ContainsOperator("SeasonVisibilities",
                                                                     new BinaryOperator("AllSeasons", true, BinaryOperatorType.Equal)));
            return leagues;
        }


        /// <summary>
        /// Keeps only teams whose IsDummyTeam is false.
        /// </summary>
        public static XPCollection<Team> GetTeams(Session session)
        {
            XPCollection<Team> teams = new XPCollection<Team>(session);

            teams.Filter = new BinaryOperator("IsDummyTeam", false);
            return teams;
        }


        /// <summary>
        /// Combines with And the same season-visibility Or used for leagues and the IsDummyTeam
        /// false test, so a team must both be visible in that season and be a real team.
        /// </summary>
        public static XPCollection<Team> GetTeams(Session session, int seasonVisibleOid)
        {
            XPCollection<Team> teams = new XPCollection<Team>(session);
            teams.Filter = new GroupOperator(GroupOperatorType.And,
                                              new GroupOperator(GroupOperatorType.Or,
                                                                new ContainsOperator("SeasonVisibilities",
                                                                                     new BinaryOperator("SeasonOid", seasonVisibleOid, BinaryOperatorType.Equal)),
                                                                new ContainsOperator("SeasonVisibilities",
                                                                     new BinaryOperator("AllSeasons", true, BinaryOperatorType.Equal))), 
                                                                new BinaryOperator("IsDummyTeam", false));

            return teams;
        }

        public static XPCollection<Player> GetPlayers(Session session)
        {
            XPCollection<Player> players = new XPCollection<Player>(session);
          
            // Criteria, unlike Filter, goes into the store query; the parsed text binds false to
            // the ? placeholder.
            players.Criteria = CriteriaOperator.Parse("DummyPlayer=?", false);
           
            return players;
        }

        /// <summary>
        /// Same shape as the season overload of GetTeams, but it tests DummyPlayer and sets
        /// Criteria, so the condition is sent to the store query.
        /// </summary>
        public static XPCollection<Player> GetPlayers(Session session, int seasonVisibleOid)
        {
            XPCollection<Player> players = new XPCollection<Player>(session);

            players.Criteria = new GroupOperator(GroupOperatorType.And,
                                                  new GroupOperator(GroupOperatorType.Or,
                                                                    new ContainsOperator("SeasonVisibilities",
                                                                                         new BinaryOperator("SeasonOid", seasonVisibleOid, BinaryOperatorType.Equal)),
                                                                    new ContainsOperator("SeasonVisibilities",
                                                                         new BinaryOperator("AllSeasons", true, BinaryOperatorType.Equal))),
                                                                    new BinaryOperator("DummyPlayer", false));

            return players;
        }

       
        

        
    }
}
