/*
 * A persistent team, mapped into its base class's table. Its per-season data (records, league
 * memberships, rosters, visibility and fees) lives in aggregated child collections, found by
 * SeasonOid with a linear scan that takes the first match. Several read-only properties use the
 * shared CommonData.CurrentSeason to pick that season. GetGamesBack scores this team's record,
 * lets SetStandingsTeamsCriteria build a filtered team collection, takes the best score from it
 * with GetBestRecordInGroup and returns the gap. CreateDummyTeams builds two placeholder teams of
 * twenty players each in a new session on XpoDefault.DataLayer.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using StatChampDataLayer.StatChampDataObjects.TeamChildren;
using StatChampDataLayer.DataCache;
using StatChampDataLayer.StatChampDataObjects.LeagueChildren;

namespace StatChampDataLayer.StatChampDataObjects
{
    /// <summary>
    /// ParentTable mapping keeps Team's columns in the table of Contactable rather than in a table
    /// of its own.
    /// </summary>
    [MapInheritance(MapInheritanceType.ParentTable)]
    public class Team : Contactable
    {
        public enum StandingsTypes { Division, League, Overall }

        public Team() : base() { }
        public Team(Session session)
            : base(session)
        {
        }
        /// <summary>
        /// XPO calls this only for newly created objects, not for objects loaded from the database,
        /// so ParentType is set once at creation.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
            ParentType = ParentTypes.Team;
            
        }

        #region Properties
        /// <summary>
        /// Not stored. The setter assigns without OnChanged, so a change neither marks the object
        /// modified nor raises a change event.
        /// </summary>
        [NonPersistent]
        private int seasonOid = -1;
        public int SeasonOid
        {
            get
            {
                return seasonOid;

            }
            set
            {
                seasonOid = value;
            }
        }

        /// <summary>
        /// Empty when CurrentSeason is negative or this team has no membership for it; otherwise
        /// the league name of the first membership with that season.
        /// </summary>
        public string LeagueName
        {
            get
            {
                if (CommonData.CurrentSeason >= 0)
                {
                    LeagueMembership tmpLeague = GetMembershipBySeasonOid(CommonData.CurrentSeason);
                    if (tmpLeague != null)
                    {
                        return tmpLeague.LeagueName;
                    }
                }
                return "";
            }
        }
        /// <summary>
        /// Same lookup as LeagueName, returning the membership's division name instead.
        /// </summary>
        public string DivisionName
        {
            get
            {
                if (CommonData.CurrentSeason >= 0)
                {
                    LeagueMembership tmpLeague = GetMembershipBySeasonOid(CommonData.CurrentSeason);
                    if (tmpLeague != null)
                    {
                        return tmpLeague.DivisionName;
                    }
                }
                return "";
            }
        }
        /// <summary>
        /// Counts members of the first roster whose SeasonOid equals CurrentSeason. A negative
        /// season or no matching roster gives 0.
        /// </summary>
        public int CurrentPlayerCount
        {
            get
            {
                if (CommonData.CurrentSeason >= 0)
                {
                    int tmpSeasonOid = CommonData.CurrentSeason;
                    if (Rosters != null)
                    {
                        foreach (TeamRoster tmpRoster in Rosters)
                        {
                            if (tmpRoster.SeasonOid == tmpSeasonOid)
                            {
                                return tmpRoster.RosterMembers.Count;
                            }
                        }
                    }
                }
                return 0;
            }
        }
        
        private string comments = "";
        public string Comments
        {
            get
            {
                return comments;
            }
            set
            {
                string oldValue = comments;
                if (oldValue == value)
                {
                    return;
                }
                comments = value;
                OnChanged("Comments", oldValue, value);
            }
        }

		
        /// <summary>
        /// Set to true by CreateDummyTeams on the placeholder teams it builds.
        /// </summary>
        private bool isDummyTeam;
        public bool IsDummyTeam
        {
            get { return isDummyTeam; }
            set { SetPropertyValue<bool>("IsDummyTeam", ref isDummyTeam, value); }
        }







        #endregion Properties

        #region Association Collections
        /// <summary>
        /// Aggregated collections: deleting the team also deletes these child objects.
        /// </summary>
        [Aggregated, Association("Team-SeasonVisibilities", typeof(SeasonVisibility))]
        public XPCollection SeasonVisibilities
        {
            get
            {
                return GetCollection("SeasonVisibilities");
            }
        }
        
        [Association("Team-TeamRecords", typeof(TeamRecord))]
        [Aggregated]
        public XPCollection TeamRecords
        {
            get { return GetCollection("TeamRecords"); }
        }

        [Association("Team-LeagueMemberships", typeof(LeagueMembership))]
        [Aggregated]
        public XPCollection LeagueMemberships
        {
            get { return GetCollection("LeagueMemberships"); }
        }

        [Association("Team-Rosters", typeof(TeamRoster))]
        [Aggregated]
        public XPCollection Rosters
        {
            get
            {
                return GetCollection("Rosters");
            }
        }
        [Association("Team-FeeStructures", typeof(TeamFeeStructure)), Aggregated]
        public XPCollection FeeStructures
        {
            get { return GetCollection("FeeStructures"); }
        }

        #endregion Association Collections
        /// <summary>
        /// Returns the first record whose SeasonOid matches, or null when the team has none for
        /// that season.
        /// </summary>
        public TeamRecord GetRecordBySeasonOid(int seasonOid)
        {
            TeamRecord record = null;

            foreach (TeamRecord tmpRecord in this.TeamRecords)
            {
                if (tmpRecord.SeasonOid == seasonOid)
                {
                    record = tmpRecord;
                    break;
                }
            }
            return record;
        }
        /// <summary>
        /// First membership for the season, or null. LeagueName, DivisionName and the standings
        /// filters all depend on it.
        /// </summary>
        public LeagueMembership GetMembershipBySeasonOid(int seasonOid)
        {
            LeagueMembership tmpMember = null;

            foreach (LeagueMembership tmpMembership in this.LeagueMemberships)
            {
                if (tmpMembership.SeasonOid == seasonOid)
                {
                    tmpMember = tmpMembership;
                    break;
                }
            }
            return tmpMember;
        }

        /// <summary>
        /// Returns how many games this team trails the best team in the chosen group, never
        /// negative. Example: this team at 10-4 scores (10-4)/2 = 3.0 and the group's best at 12-2
        /// scores 5.0, so 3.0 - 5.0 = -2.0 and 2 is returned. A team with no record for the season
        /// scores 0.
        /// </summary>
        public decimal GetGamesBack(int seasonOid, StandingsTypes standingsType, XPCollection<Team> allTeams, bool allSeasons)
        {
            //get this team's record
            TeamRecord thisRecord = GetRecordBySeasonOid(seasonOid);

            //NOTE THESE ALGORITHMS REMOVE TIES FROM THE COMPARISON
            //ASSUMPTION IS THAT TIES ARE USED AS HALF WINS AND HALF LOSSES (IF YOU DON'T
            //DO THIS, IT'S UP TO THE LEAGUE PRESIDENT TO ALSO MANDATE A TIE BREAKER SITUATION
            TeamRecord tmpBestTeamRecord = null;
            // Created inside SetStandingsTeamsCriteria through the ref parameter.
            XPCollection<Team> compareToTeams = null;
            //calculate appropriate record value
            float thisRecordValue = GetRecordTotalValue(thisRecord);
            float bestRecordValue = 0;
            float gamesBack = 0;

            //calculate best record for applicable standings comparison
            SetStandingsTeamsCriteria(seasonOid, ref compareToTeams, standingsType, allSeasons);
            bestRecordValue = GetBestRecordInGroup(seasonOid, ref compareToTeams, tmpBestTeamRecord);

            //make sure current team record is not better 
            if (thisRecordValue > bestRecordValue)
            {
                // When this team outscores every team in the filtered group, the gap is clamped to
                // zero.
                bestRecordValue = thisRecordValue;
            }
            gamesBack = thisRecordValue - bestRecordValue;
            // gamesBack is zero or negative here. Negating it gives the positive distance, and
            // zero falls to the else branch and returns 0.
            if (gamesBack < 0)
            {
                return Convert.ToDecimal(-1 * gamesBack);
            }
            else
            {
                return 0.0m;
            }
        }

        /// <summary>
        /// Enumerating the collection loads the teams matching its criteria, and teams without a
        /// record for the season are skipped. The firstTeam counter lets the first team with a
        /// record set the best value even when it is negative: with scores -1.5 and -2.5 the best
        /// is -1.5, not the starting 0. With no records at all the result is 0.
        /// </summary>
        private float GetBestRecordInGroup(int seasonOid, ref XPCollection<Team> allTeams, TeamRecord tmpBestTeamRecord)
        {
            float bestRecord = 0;
            float compareRecord = 0;
            int firstTeam = 0;



            foreach (Team tmpTeam in allTeams)
            {
                tmpBestTeamRecord = tmpTeam.GetRecordBySeasonOid(seasonOid);
                if (tmpBestTeamRecord != null)
                {
                    compareRecord = GetRecordTotalValue(tmpBestTeamRecord);
                    if (firstTeam == 0 || compareRecord > bestRecord)
                    {

                        bestRecord = compareRecord;
                    }
                    firstTeam++;
                }
            }

            return bestRecord;
        }
        /// <summary>
        /// A record's score is half the win-loss difference, and ties are ignored. 7 wins and 3
        /// losses give 3.5 - 1.5 = 2.0; a null record gives 0.
        /// </summary>
        private float GetRecordTotalValue(TeamRecord record)
        {
            if (record != null)
            {
                return (record.Wins * 0.5f) - (record.Losses * 0.5f);
            }
            return 0.0f;
        }

        /// <summary>
        /// With allSeasons false, teams must also be visible in the given season or in all seasons.
        /// With allSeasons true, only the league, division and season of the membership count.
        /// League, division and season must all match on one membership row. A null membership
        /// leaves the criteria unset, which compares against every team.
        /// </summary>
        private static void SetDivisionStandingsTeams(ref XPCollection<Team> allTeams, int seasonOid, LeagueMembership tmpLeagueMembership, bool allSeasons)
        {
            if (tmpLeagueMembership != null)
            {
                if (!allSeasons)
                {
                    allTeams.Criteria = new GroupOperator(GroupOperatorType.And,
                        new ContainsOperator("LeagueMemberships", new GroupOperator(GroupOperatorType.And,
                            new BinaryOperator("LeagueOid", tmpLeagueMembership.LeagueOid),
                            new BinaryOperator("DivisionOid", tmpLeagueMembership.DivisionOid),
                            new BinaryOperator("SeasonOid", tmpLeagueMembership.SeasonOid))),
                        new GroupOperator(GroupOperatorType.Or,
                            new ContainsOperator("SeasonVisibilities", new BinaryOperator("SeasonOid", seasonOid)),
                            new ContainsOperator("SeasonVisibilities", new BinaryOperator("AllSeasons", true))));
                }
                else
                {
                    allTeams.Criteria = new GroupOperator(GroupOperatorType.And,
                        new ContainsOperator("LeagueMemberships", new GroupOperator(GroupOperatorType.And,
                            new BinaryOperator("LeagueOid", tmpLeagueMembership.LeagueOid),
                            new BinaryOperator("DivisionOid", tmpLeagueMembership.DivisionOid),
                            new BinaryOperator("SeasonOid", tmpLeagueMembership.SeasonOid))));
                }
            }

        }
        /// <summary>
        /// Like the division filter but without DivisionOid, so every division of the league in
        /// that season counts. A null collection or membership leaves the criteria untouched.
        /// </summary>
        private static void SetLeagueStandingsTeams(ref XPCollection<Team> allTeams, int seasonOid, LeagueMembership tmpLeagueMembership, bool allSeasons)
        {
            if (allTeams != null && tmpLeagueMembership != null)
            {
                if (!allSeasons)
                {
                    allTeams.Criteria = new GroupOperator(GroupOperatorType.And,
                        new ContainsOperator("LeagueMemberships", new GroupOperator(GroupOperatorType.And,
                            new BinaryOperator("LeagueOid", tmpLeagueMembership.LeagueOid),
                            new BinaryOperator("SeasonOid", tmpLeagueMembership.SeasonOid))),
                         new GroupOperator(GroupOperatorType.Or,
                            new ContainsOperator("SeasonVisibilities", new BinaryOperator("SeasonOid", seasonOid)),
                            new ContainsOperator("SeasonVisibilities", new BinaryOperator("AllSeasons", true))));
                }
                else
                {
                    allTeams.Criteria = new GroupOperator(GroupOperatorType.And,
                        new ContainsOperator("LeagueMemberships", new GroupOperator(GroupOperatorType.And,
                            new BinaryOperator("LeagueOid", tmpLeagueMembership.LeagueOid),
                            new BinaryOperator("SeasonOid", tmpLeagueMembership.SeasonOid))));
                }
            }
        }
        /// <summary>
        /// With allSeasons true the criteria are cleared, so every team in the database is
        /// compared.
        /// </summary>
        private static void SetOverallStandingsTeams(ref XPCollection<Team> allTeams, int seasonOid, bool allSeasons)
        {
            if (allTeams != null)
            {
                if (!allSeasons)
                {
                    allTeams.Criteria = new GroupOperator(GroupOperatorType.Or,
                        new ContainsOperator("SeasonVisibilities", new BinaryOperator("SeasonOid", seasonOid)),
                        new ContainsOperator("SeasonVisibilities", new BinaryOperator("AllSeasons", true)));
                }
                else
                {
                    allTeams.Criteria = null;
                }
            }
        }
        /// <summary>
        /// A new XPCollection is created on every call, so criteria never carry over between calls.
        /// The Division and League filters use this team's own membership for seasonOid; when it
        /// has none, the collection gets no criteria and every team is compared.
        /// </summary>
        private void SetStandingsTeamsCriteria(int seasonOid, ref XPCollection<Team> compareToTeams, StandingsTypes standingsType, bool allSeasons)
        {
            //firstly, get applicable set of teams for comparison
            compareToTeams = new XPCollection<Team>();
            LeagueMembership tmpLeagueMembership = GetMembershipBySeasonOid(seasonOid);
            if (standingsType == StandingsTypes.Division)
            {
                SetDivisionStandingsTeams(ref compareToTeams, seasonOid, tmpLeagueMembership, allSeasons);
            }
            else if (standingsType == StandingsTypes.League)
            {
                SetLeagueStandingsTeams(ref compareToTeams, seasonOid, tmpLeagueMembership, allSeasons);
            }
            else if (standingsType == StandingsTypes.Overall)
            {
                SetOverallStandingsTeams(ref compareToTeams, seasonOid, allSeasons);
            }
        }

        /// <summary>
        /// Requires XpoDefault.DataLayer to be set, since the new Session is built on it. Iteration
        /// 0 builds the male team and iteration 1 the female team, and useFemaleNames stays true
        /// once set. Each team gets one roster, saved before members are added, and the team is
        /// saved again after its members are created.
        /// </summary>
        public static void CreateDummyTeams()
        {
            Team dummyTeam = null;
            TeamRoster tempRoster = null;
            Session newSession = new Session(XpoDefault.DataLayer);
            bool useFemaleNames = false;
            for (int m = 0; m < 2; m++)
            {
                dummyTeam = new Team(newSession);
                tempRoster = new TeamRoster(newSession);
                dummyTeam.IsDummyTeam = true;


                if (m == 0)
                {
                    dummyTeam.Name = "Male Dummy Team";
                }
                else
                {
                    dummyTeam.Name = "Female Dummy Team";
                    useFemaleNames = true;
                }
                dummyTeam.Rosters.Add(tempRoster);
                tempRoster.Save();
                dummyTeam.Save();


                CreateDummyTeamMembers(ref tempRoster, newSession, useFemaleNames);
                dummyTeam.Save();
            }

        }

        /// <summary>
        /// Builds 20 players, each with a roster member, so DummyMaleNames and DummyFemaleNames are
        /// indexed 0 to 19. Players 0 to 10 get the FieldingPositions value with that number and
        /// players 11 to 19 get Undefined. Batting order runs 1 to 20.
        /// </summary>
        private static void CreateDummyTeamMembers(ref TeamRoster tempRoster, Session newSession, bool useFemaleNames)
        {
            for (int n = 0; n < 20; n++)
            {
                Player tempPlayer = new Player(newSession);
                RosterMember tempMember = new RosterMember(newSession);
                tempPlayer.DummyPlayer = true;
                if (useFemaleNames)
                {
                    tempPlayer.Name = TeamRoster.DummyFemaleNames[n];
                }
                else
                {
                    tempPlayer.Name = TeamRoster.DummyMaleNames[n];
                }
                if (n <= 10)
                {
                    tempPlayer.PrimaryPosition = (CommonEnumerations.FieldingPositions)n;
                }
                else
                {
                    tempPlayer.PrimaryPosition = CommonEnumerations.FieldingPositions.Undefined;
                }

                // Saved before its Oid is read, so PlayerOid receives the Oid that XPO assigns on
                // save.
                tempPlayer.Save();
                tempMember.PlayerOid = tempPlayer.Oid;
                tempMember.Position = tempPlayer.PrimaryPosition;
                tempMember.BattingOrder = n + 1;
                tempMember.Save();
                tempRoster.RosterMembers.Add(tempMember);
                tempRoster.Save();
            }
        }

        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// Checks every roster for the season, not just the first, and returns true at the first
        /// member whose PlayerOid matches.
        /// </summary>
        public bool OnRoster(int seasonOid, int playerOid)
        {
            if (this.Rosters != null)
            {
                foreach (TeamRoster tmpRoster in this.Rosters)
                {
                    if (tmpRoster.SeasonOid == seasonOid)
                    {
                        foreach (RosterMember rosterMember in tmpRoster.RosterMembers)
                        {
                            if (rosterMember.PlayerOid == playerOid)
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }
    }
}
