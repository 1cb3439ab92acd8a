/*
 * Persistent league record, stored with its Contactable base. It has plain text and type fields,
 * aggregated child collections (divisions, season visibilities, fee structures), and computed
 * counts. Most counts depend on CommonData.CurrentSeason, so they change when that setting
 * changes. Team membership does not come from a stored child list. GetTeamMembers queries teams
 * whose LeagueMemberships hold an entry for this league, optionally narrowed to one season, and
 * the team counts, TeamMemberships and the report rows all go through it. Lookups such as
 * LeagueTypeName scan CommonData collections, which are reloaded on every read.
 */
using System;
using System.Collections.Specialized;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;
using System.Collections.ObjectModel;



namespace StatChampDataLayer.StatChampDataObjects
{
     /// <summary>
     /// ParentTable mapping keeps League's columns in the table of its Contactable base;
     /// ParentType, set in AfterConstruction, tags these rows as leagues.
     /// </summary>
     [MapInheritance(MapInheritanceType.ParentTable)]
    public class League : Contactable
    {
        public League()
            : base()
        {
        }
        public League(Session session)
            : base(session)
        {
        }
        /// <summary>
        /// XPO calls AfterConstruction only for newly created objects, not for ones loaded from the
        /// store, so ParentType is assigned once, at creation.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
            ParentType = ParentTypes.League;
        }

        // Properties
        //
        private int type = -1;
        public int Type
        {
            get
            {
                return type;
            }
            set
            {
                // Returning early on an equal value means OnChanged fires only on a real change,
                // so assigning the same Type does not mark the object modified.
                int oldType = type;
                if (oldType == value)
                {
                    return;
                }
                type = value;
                OnChanged("Type", oldType, value);
            }
        }

        [Size(-1)]
        private string description = "";
        public string Description
        {
            get
            {
                return description;
            }
            set
            {
                string oldDescription = description;
                if (oldDescription == value)
                {
                    return;
                }
                description = value;
                OnChanged("Description", oldDescription, value);
            }
        }

        [Size(-1)]
        private string comments = "";
        public string Comments
        {
            get
            {
                return comments;
            }
            set
            {
                string oldComments = comments;
                if (oldComments == value)
                {
                    return;
                }
                comments = value;
                OnChanged("Comments", oldComments, value);
            }
        }

        [Size(150)]
        private string location = "";
        public string Location
        {
            get
            {
                return location;
            }
            set
            {
                string oldLocation = location;
                if (oldLocation == value)
                {
                    return;
                }
                location = value;
                OnChanged("Location", oldLocation, value);
            }
        }




        // NonPersistent Properties
        //
        /// <summary>
        /// Returns the count of the child association "Divisions".
        /// </summary>
        [NonPersistent]
        public int DivisionCount
        {
            get
            {
                if (Divisions == null)
                    return 0;

                return Divisions.Count;
            }
        }

        /// <summary>
        /// Loads every division and counts those whose SeasonOid equals CommonData.CurrentSeason.
        /// For example, with divisions in seasons 4, 4 and 5 and current season 4, it returns 2.
        /// </summary>
        public int CurrentDivisionCount
        {
            get
            {
                if (Divisions == null)
                    return 0;
                int currentSeason = DataCache.CommonData.CurrentSeason;
                int divisionCount = 0;
                foreach (LeagueChildren.Division div in Divisions)
                {
                    if (div.SeasonOid == currentSeason)
                        divisionCount++;
                }

                return divisionCount;
            }
        }

        /// <summary>
        /// Return the count of the child association "TeamMemberships".
        /// </summary>
        [NonPersistent]
        public int TeamCount
        {
            get
            {
                // Counts teams with a membership in this league in any season; the -1 is not used
                // when allSeasons is true.
                return GetTeamMembers(true, -1).Count;
            }
        }

        [NonPersistent]
        public int CurrentPlayerCount
        {
            // Takes the teams with a current-season membership here. For each team it adds the
            // member counts of every roster whose SeasonOid is the current season. The rosters are
            // not narrowed by league, and a player on two counted rosters is counted twice.
            get
            {
                int currentSeasonOid = DataCache.CommonData.CurrentSeason;
                int playerCount = 0;
                XPCollection<Team> teams = GetTeamMembers(false, currentSeasonOid);
                foreach (Team team in teams)
                {
                    foreach (TeamChildren.TeamRoster roster in team.Rosters)
                    {
                        if (roster.SeasonOid == currentSeasonOid)
                            playerCount += roster.RosterMembers.Count;
                    }
                }
                return playerCount;
            }
        }

        [NonPersistent]
        public int EligiblePlayerCount
        {
            get
            {
                // Queries the eligibility records for the current season and this league's Oid,
                // then counts distinct player Oids through their string form. For example, records
                // for players 7, 7 and 9 give 2. The collection takes no session, so it uses the
                // default session.
                int currentSeasonOid = DataCache.CommonData.CurrentSeason;
                XPCollection<PlayerChildren.LeagueEligibility> leagueElibibilities = new XPCollection<PlayerChildren.LeagueEligibility>();

                leagueElibibilities.Criteria = new GroupOperator(GroupOperatorType.And, new BinaryOperator("SeasonOid", currentSeasonOid), new BinaryOperator("LeagueOid", this.Oid));
                StringCollection playersLookup = new StringCollection();
                foreach (PlayerChildren.LeagueEligibility eligibility in leagueElibibilities)
                {
                    if (!playersLookup.Contains(eligibility.Player.Oid.ToString()))
                        playersLookup.Add(eligibility.Player.Oid.ToString());
                }
                return playersLookup.Count;
            }
        }


        /// <summary>
        /// Return the count of the child association "TeamMemberships".
        /// </summary>
        public int CurrentTeamCount
        {
            get
            {
                // Teams with a membership in this league for the current season; a team counts
                // once however many matching memberships it has.
                return GetTeamMembers(false, DataCache.CommonData.CurrentSeason).Count;
            }
        }

        [NonPersistent]
        public string LeagueTypeName
        {
            get
            {
                // Scans every league type for an Oid equal to Type, and the last match wins. It
                // returns an empty string when none matches, including while Type is still -1.
                string leagueTypeName = "";
                foreach (LeagueChildren.LeagueType leagueType in DataCache.CommonData.LeagueTypes)
                {
                    if (leagueType.Oid == Type)
                    {
                        leagueTypeName = leagueType.Name;
                    }
                }
                return leagueTypeName;
            }
        }

        // Child Properties
        //
        /// <summary>
        /// Collection of all the divisions that belong to the league
        /// </summary>
        [Association("League-Divisions", typeof(LeagueChildren.Division)), Aggregated]
        public XPCollection Divisions
        {
            get
            {
                return GetCollection("Divisions");
            }
        }

        /// <summary>
        /// Collection of all the seasons the league is visible in
        /// </summary>
        [Association("League-SeasonVisibilities", typeof(SeasonVisibility)),
        Aggregated]
        public XPCollection SeasonVisibilities
        {
            get
            {
                return GetCollection("SeasonVisibilities");
            }
        }

        /// <summary>
        /// Collection of all the teams registered in a league
        /// </summary>
        [Association("League-TeamMemberships", typeof(TeamChildren.LeagueMembership)), NonPersistent]
        public XPCollection<Team> TeamMemberships
        {
            get
            {
                // The association attribute names LeagueMembership, but the getter returns a new
                // Team query over all seasons from GetTeamMembers, not an association collection.
                return GetTeamMembers(true, -1);
            }
        }

        /// <summary>
        /// Collection of all the fee structures for the league
        /// </summary>
        [Association("League-FeeStructures", typeof(LeagueChildren.LeagueFeeStructure)), Aggregated]
        public XPCollection FeeStructures
        {
            get
            {
                return GetCollection("FeeStructures");
            }
        }

        [NonPersistent]
        public Collection<MembershipReportObject> ReportTeamMemberships
        {
            // Builds one report object per team returned for all seasons and sets its TeamName.
            // Because the query returns Team objects, a team with memberships in several seasons
            // yields a single row.
            get
            {
                MembershipReportObject membershipObject = null;
                Collection<MembershipReportObject> memberships = new Collection<MembershipReportObject>();
                foreach (Team team in GetTeamMembers(true, -1))
                {
                    membershipObject = new MembershipReportObject();
                    membershipObject.TeamName = team.Name;
                   
                    memberships.Add(membershipObject);
                }
                return memberships;
            }
        }

       

        public override string ToString()
        {
            return this.Name;
        }

        /// <summary>
        /// With allSeasons true only the LeagueOid test is used and specificSeason is ignored.
        /// Otherwise both tests sit in one And inside ContainsOperator, so a single membership
        /// entry must meet both. For example, for league Oid 12 and season 4, a team with separate
        /// entries (12, 3) and (8, 4) is not returned. The collection is built without a session
        /// argument, so it loads through the default session rather than this league's Session.
        /// </summary>
        public XPCollection<Team> GetTeamMembers(bool allSeasons, int specificSeason)
        {
            XPCollection<Team> cs = null;
            CriteriaOperator[] critParts = null;
            BinaryOperator leagueOidCriteria = new BinaryOperator("LeagueOid", this.Oid);
            BinaryOperator seasonOidCriteria = new BinaryOperator("SeasonOid", specificSeason);
            if (allSeasons)
            {
                critParts = new CriteriaOperator[]{
                    leagueOidCriteria
                };
            }
            else
            {
                critParts = new CriteriaOperator[] { 

                    leagueOidCriteria, seasonOidCriteria
                };
            }

            cs = new XPCollection<Team>(new ContainsOperator("LeagueMemberships", new GroupOperator(GroupOperatorType.And, critParts)));
            return cs;
        }
        /// <summary>
        /// Same criteria as GetTeamMembers, but returned as an untyped XPCollection of Team for
        /// callers that need the non-generic type.
        /// </summary>
        public XPCollection GetTeamMembersGeneric(bool allSeasons, int specificSeason)
        {
            XPCollection cs = null;
            CriteriaOperator[] critParts = null;
            BinaryOperator leagueOidCriteria = new BinaryOperator("LeagueOid", this.Oid);
            BinaryOperator seasonOidCriteria = new BinaryOperator("SeasonOid", specificSeason);
            if (allSeasons)
            {
                critParts = new CriteriaOperator[]{
                    leagueOidCriteria
                };
            }
            else
            {
                critParts = new CriteriaOperator[] { 

                    leagueOidCriteria, seasonOidCriteria
                };
            }

            cs = new XPCollection(typeof(Team), new ContainsOperator("LeagueMemberships", new GroupOperator(GroupOperatorType.And, critParts)));
            return cs;
        }
    }

    /// <summary>
    /// Plain holder with public fields for report rows; it does not derive from an XPO base, so it
    /// is never persisted.
    /// </summary>
    public class MembershipReportObject
    {
        public string TeamName;
        public string SeasonName;
        public DateTime SeasonStartDate;
    }
}
