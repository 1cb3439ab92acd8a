/*
 * Defines the persistent player record for a league database built on DevExpress XPO, plus a small
 * Season record. Player stores personal, size and fielding data through SetPropertyValue, so the
 * session tracks each change. It owns its additional positions, season visibilities,
 * eligibilities, fee structures and statistics groups as aggregated child collections. The
 * non-persistent properties derive a balance, two ages and comma-joined position, eligibility and
 * team strings from those collections and from the shared CommonData season settings, caching each
 * result in a field on first read. Static helpers turn a fielding position into names,
 * abbreviations, plural names and scorekeeping numbers, and GetPositionFromName maps either name
 * form back to the enum.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Data.Filtering;
using DevExpress.Xpo;

using StatChampDataLayer.DataCache;
using StatChampDataLayer.StatChampDataObjects.PlayerChildren;
using System.Drawing.Imaging;
using StatChampDataLayer.StatChampDataObjects;


namespace StatChampDataLayer.StatChampDataObjects
{
    /// <summary>
    /// With ParentTable inheritance mapping, XPO stores Player rows in the table of its Contactable
    /// base rather than in a table of their own.
    /// </summary>
    [MapInheritance(MapInheritanceType.ParentTable)]
    public class Player : Contactable
    {
        #region constructors
        public Player()
            : base()
        {
        }

        public Player(Session session)
            : base(session)
        {
        }
        #endregion

        #region util
        public override void AfterConstruction()
        {
            base.AfterConstruction();
            // Tags the new object as a Player in the shared base record; this runs only when XPO
            // constructs a new object, not when it loads an existing one.
            ParentType = ParentTypes.Player;
        }
        #endregion

        #region store and persistent

        Contact personalContact;
        /// <summary>
        /// Keeps a two-way link. The contact's Owner is pointed back at this player, and a replaced
        /// contact is detached only if it still names this player as owner, so a contact already
        /// moved to someone else keeps its owner.
        /// </summary>
        public Contact PersonalContact
        {
            get { return personalContact; }
            set
            {
                Contact oldValue = personalContact;
                // Assigning the current contact again returns here, before SetPropertyValue, so no
                // change is recorded and no owner is touched.
                if (oldValue == value) return;
                if (personalContact == value) return;
                SetPropertyValue("PersonalContact", ref personalContact, value);
                // The old value must be captured before SetPropertyValue overwrites the field;
                // otherwise the previous contact could not be reached to clear its Owner.
                if (oldValue != null && oldValue.Owner == this)
                    oldValue.Owner = null;
                if (personalContact != null)
                    personalContact.Owner = this;
            }
        }

        string preferredName = "";
        public string PreferredName
        {
            get { return preferredName; }
            set { SetPropertyValue("PreferredName", ref preferredName, value); }
        }

        bool dummyPlayer;
        public bool DummyPlayer
        {
            get { return dummyPlayer; }
            set { SetPropertyValue("DummyPlayer", ref dummyPlayer, value); }
        }

        DateTime birthDate;
        public DateTime BirthDate
        {
            get { return birthDate; }
            set { SetPropertyValue("BirthDate", ref birthDate, value); }
        }
        /// <summary>
        /// Starts as Undefined, so a new player's HittingSideAbbreviation is an empty string until
        /// a side is set.
        /// </summary>
        CommonEnumerations.HittingSides hittingSide = CommonEnumerations.HittingSides.Undefined;
        public CommonEnumerations.HittingSides HittingSide
        {
            get { return hittingSide; }
            set { SetPropertyValue("HittingSide", ref hittingSide, value); }
        }

        /// <summary>
        /// Computed on every read from the stored side and never cached. Left gives "L", Right "R",
        /// Both "B", and Undefined or any other value gives an empty string.
        /// </summary>
        public string HittingSideAbbreviation
        {
            get
            {
                switch (hittingSide)
                {
                    case CommonEnumerations.HittingSides.Left:
                        return "L";
                    case CommonEnumerations.HittingSides.Right:
                        return "R";
                    case CommonEnumerations.HittingSides.Both:
                        return "B";
                    default:
                        return "";
                }
            }
        }

        CommonEnumerations.ThrowingSides throwingSide = CommonEnumerations.ThrowingSides.Undefined;
        public CommonEnumerations.ThrowingSides ThrowingSide
        {
            get { return throwingSide; }
            set { SetPropertyValue("ThrowingSide", ref throwingSide, value); }
        }

        /// <summary>
        /// Follows the same mapping as HittingSideAbbreviation, applied to the throwing side.
        /// </summary>
        public string ThrowingSideAbbreviation
        {
            get
            {
                switch (throwingSide)
                {
                    case CommonEnumerations.ThrowingSides.Left:
                        return "L";
                    case CommonEnumerations.ThrowingSides.Right:
                        return "R";
                    case CommonEnumerations.ThrowingSides.Both:
                        return "B";
                    default:
                        return "";
                }
            }
        }

        CommonEnumerations.FieldingPositions primaryPosition = CommonEnumerations.FieldingPositions.Undefined;
        public CommonEnumerations.FieldingPositions PrimaryPosition
        {
            get { return primaryPosition; }
            set { SetPropertyValue("PrimaryPosition", ref primaryPosition, value); }
        }

        /// <summary>
        /// Aggregated tells XPO that these AdditionalPosition rows belong to the player and are
        /// deleted along with it.
        /// </summary>
        [Association("Player-AdditionalPositions", typeof(AdditionalPosition)), Aggregated]
        public XPCollection AdditionalPositions { get { return GetCollection("AdditionalPositions"); } }

        string jerseyNumber = "";
        public string JerseyNumber
        {
            get { return jerseyNumber; }
            set { SetPropertyValue("JerseyNumber", ref jerseyNumber, value); }
        }

        string shirtSize = "";
        public string ShirtSize
        {
            get { return shirtSize; }
            set { SetPropertyValue("ShirtSize", ref shirtSize, value); }
        }

        string pantSize = "";
        public string PantSize
        {
            get { return pantSize; }
            set { SetPropertyValue("PantSize", ref pantSize, value); }
        }
        string shoeSize = "";
        public string ShoeSize
        {
            get { return shoeSize; }
            set { SetPropertyValue("ShoeSize", ref shoeSize, value); }
        }
        string hatSize = "";
        public string HatSize
        {
            get { return hatSize; }
            set { SetPropertyValue("HatSize", ref hatSize, value); }
        }
        string beltSize = "";
        public string BeltSize
        {
            get { return beltSize; }
            set { SetPropertyValue("BeltSize", ref beltSize, value); }
        }
        string comments = "";
        public string Comments
        {
            get { return comments; }
            set { SetPropertyValue("Comments", ref comments, value); }
        }
        #endregion

        #region non-store properties
        /// <summary>
        /// Empty strings and the negative or -999999.99 numbers below mark a cached value as not
        /// yet computed. Once a getter fills one in, later reads on this instance return the stored
        /// value without recomputing it.
        /// </summary>
        string primaryPositionName = "";
        string primaryPositionAbbreviation = "";
        string additionalPositionsString = "";
        string allPositionsString = "";
        decimal balanceDue = -999999.99m;
        int age = -1;
        int ageAsOf = -1;


        /// <summary>
        /// Only fee structures whose SeasonOid equals CommonData.CurrentSeason count. Each match
        /// yields (OwedToLeague − PaidToLeague) + (OwedToTeam − PaidToTeam); for example 100 − 60 +
        /// 50 − 50 gives 40. ret is reassigned rather than summed, so with several matches the last
        /// one in collection order decides the result.
        /// </summary>
        [NonPersistent]
        public decimal BalanceDue
        {
            get
            {
                if (balanceDue == -999999.99m)
                {
                    int currentSeasonOid = -1;
                    decimal ret = 0;
                    currentSeasonOid = CommonData.CurrentSeason;
                    // When no current season is set (negative oid) or the player has no fee
                    // structures, the loop is skipped and the cached balance becomes 0.
                    if (currentSeasonOid >= 0 && FeeStructures != null && FeeStructures.Count > 0)
                    {
                        for (int i = 0; i < this.FeeStructures.Count; i++)
                        {
                            // Entries of any other type are skipped by the type check; the casts
                            // below are reached only after it succeeds.
                            if (this.FeeStructures[i] is PlayerFeeStructure && ((PlayerFeeStructure)this.FeeStructures[i]).SeasonOid == currentSeasonOid)
                            {
                                ret = ((PlayerFeeStructure)this.FeeStructures[i]).OwedToLeague - ((PlayerFeeStructure)this.FeeStructures[i]).PaidToLeague;
                                ret += (((PlayerFeeStructure)this.FeeStructures[i]).OwedToTeam - ((PlayerFeeStructure)this.FeeStructures[i]).PaidToTeam);
                            }
                        }
                    }
                    balanceDue = ret;
                }
                return balanceDue;
            }
        }

        /// <summary>
        /// Age in whole years as of today's date. Computed once and then served from the age field.
        /// </summary>
        [NonPersistent]
        public int Age
        {
            get
            {
                if (age < 0)
                {
                    DateTime now = DateTime.Today;
                    int yearsOld = now.Year - birthDate.Year;
                    // Subtracts a year when this year's birthday has not yet come. If the years
                    // differ by 14 but today's month is earlier than the birth month, or the
                    // months match and today's day is earlier, the result is 13.
                    if (now.Month < birthDate.Month || (now.Month == birthDate.Month && now.Day < birthDate.Day))
                        --yearsOld;
                    // A birth date later than today gives a negative result, which the age < 0
                    // check treats as not cached, so that case is recomputed on every read.
                    age = yearsOld;
                }
                return age;
            }
        }

        /// <summary>
        /// Same calculation as Age, but measured against CommonData.AgeAsOfDate instead of today.
        /// It is cached separately, so changing that shared date does not update a value already
        /// read.
        /// </summary>
        [NonPersistent]
        public int AgeAsOf
        {
            get
            {
                if (ageAsOf < 0)
                {
                    DateTime now = CommonData.AgeAsOfDate;
                    int yearsOld = now.Year - birthDate.Year;
                    if (now.Month < birthDate.Month || (now.Month == birthDate.Month && now.Day < birthDate.Day))
                        --yearsOld;
                    ageAsOf = yearsOld;
                }
                return ageAsOf;
            }
        }

        [NonPersistent]
        public string PrimaryPositionName
        {
            get
            {
                // Undefined and other unmapped positions produce an empty name, so for them the
                // lookup runs again on each read.
                if (String.IsNullOrEmpty(primaryPositionName))
                {
                    primaryPositionName = Player.GetFieldingPositionName(PrimaryPosition);
                }
                return primaryPositionName;
            }
        }

        [NonPersistent]
        public string PrimaryPositionAbbreviation
        {
            get
            {
                if (String.IsNullOrEmpty(primaryPositionAbbreviation))
                {
                    primaryPositionAbbreviation = Player.GetFieldingPositionAbbreviation(PrimaryPosition);
                }
                return primaryPositionAbbreviation;
            }
        }

        [NonPersistent]
        public string AdditionalPositionsString
        {
            get
            {
                // Builds a comma-separated list of abbreviations with no spaces, in collection
                // order, leaving out any entry that repeats the primary position. For example,
                // primary SS with additional SS, 2B and P gives "2B,P".
                if (String.IsNullOrEmpty(additionalPositionsString))
                {
                    string tmp = "";
                    foreach (AdditionalPosition cp in this.AdditionalPositions)
                    {
                        if (cp.Position != PrimaryPosition)
                        {
                            if (!String.IsNullOrEmpty(tmp)) tmp += ",";
                            tmp += Player.GetFieldingPositionAbbreviation(cp.Position);
                        }
                    }
                    additionalPositionsString = tmp;
                }
                return additionalPositionsString;
            }
        }

        [NonPersistent]
        public string AllPositionsString
        {
            get
            {
                // Puts the primary abbreviation in front of AdditionalPositionsString, so primary
                // SS with additional 2B and P gives "SS,2B,P". A primary with no abbreviation
                // leaves just the additional list.
                if (String.IsNullOrEmpty(allPositionsString))
                {
                    string tmp = this.AdditionalPositionsString;
                    if (!String.IsNullOrEmpty(GetFieldingPositionAbbreviation(PrimaryPosition)))
                    {
                        if (!String.IsNullOrEmpty(tmp))
                        {
                            tmp = GetFieldingPositionAbbreviation(PrimaryPosition) + "," + tmp;
                        }
                        else
                        {
                            tmp = GetFieldingPositionAbbreviation(PrimaryPosition);
                        }
                    }
                    else
                    {
                        // Reached only when the primary abbreviation is empty, so prepending it
                        // leaves tmp as the additional list unchanged.
                        tmp = GetFieldingPositionAbbreviation(PrimaryPosition) + tmp;
                    }
                    allPositionsString = tmp;
                }
                return allPositionsString;
            }
        }

        SkillRatings ratings;
        /// <summary>
        /// Uses the same two-way Owner handshake as PersonalContact: a replaced rating set is
        /// detached only if it still points at this player, and a new one is pointed at this
        /// player.
        /// </summary>
        public SkillRatings Ratings
        {
            get { return ratings; }
            set
            {
                SkillRatings oldValue = ratings;
                if (oldValue == value) return;
                if (ratings == value) return;
                SetPropertyValue("Ratings", ref ratings, value);
                if (oldValue != null && oldValue.Owner == this)
                    oldValue.Owner = null;
                if (ratings != null)
                    ratings.Owner = this;
            }
        }

        [Association("Player-SeasonVisibilities", typeof(SeasonVisibility)), Aggregated]
        public XPCollection SeasonVisibilities { get { return GetCollection("SeasonVisibilities"); } }

        [Association("Player-Eligibilities", typeof(LeagueEligibility)), Aggregated]
        public XPCollection Eligibilities { get { return GetCollection("Eligibilities"); } }

        [Association("Player-FeeStructures", typeof(PlayerFeeStructure)), Aggregated]
        public XPCollection FeeStructures { get { return GetCollection("FeeStructures"); } }

        [Association("Player-StatisticsGroups", typeof(StatisticsGroup)), Aggregated]
        public XPCollection<StatisticsGroup> StatisticsGroups { get { return GetCollection<StatisticsGroup>("StatisticsGroups"); } }

        /// <summary>
        /// Cached list of the leagues the player is eligible for in CommonData.CurrentSeason, as
        /// trimmed league names joined with a comma and a space.
        /// </summary>
        string eligibilityString = "";
        [NonPersistent]
        public string EligibilityString
        {
            get
            {
                if (String.IsNullOrEmpty(eligibilityString))
                {
                    string tmp = "";
                    int SeasonOid = CommonData.CurrentSeason;
                    // Narrows the shared Eligibilities collection to the current season through an
                    // XPO criteria filter so that the foreach sees only matching rows.
                    this.Eligibilities.Filter = CriteriaOperator.Parse("SeasonOid=?", SeasonOid);
                    foreach (LeagueEligibility le in this.Eligibilities)
                    {
                        if (!String.IsNullOrEmpty(tmp))
                            tmp += ", ";
                        tmp += le.LeagueName.Trim();
                    }
                    // Clears the filter because Eligibilities is the same collection that every
                    // other caller uses; left in place, they would see only current-season rows.
                    this.Eligibilities.Filter = null;
                    eligibilityString = tmp;
                }
                return eligibilityString;
            }
        }

        /// <summary>
        /// Cached, comma-joined names (no spaces) of the teams whose roster for
        /// CommonData.CurrentSeason includes this player. Every team in the session is loaded and
        /// tested through Team.OnRoster, so the cost grows with the number of teams.
        /// </summary>
        string playsForString = "";
        [NonPersistent]
        public string PlaysForString
        {
            get
            {
                if (String.IsNullOrEmpty(playsForString))
                {
                    XPCollection<Team> teams = new XPCollection<Team>(this.Session);
                    teams.DisplayableProperties = "Oid, Name"; // save some loading time/resources
                    teams.SuspendChangedEvents();  // we don't need these
                    string tmp = "";
                    foreach (Team t in teams)
                    {
                        if (t.OnRoster(CommonData.CurrentSeason, this.Oid))
                        {
                            if (!String.IsNullOrEmpty(tmp)) tmp += ",";
                            tmp += t.Name;
                        }
                    }
                    playsForString = tmp;
                }
                return playsForString;
            }
        }

        /// <summary>
        /// Returns a collection of teams that have a roster for the given season containing a
        /// member whose PlayerOid is this player's Oid. Both conditions sit inside one Contains on
        /// Rosters, so they must hold for the same roster, and the test is left to XPO's criteria
        /// evaluation instead of checking each team here. The caller owns the returned collection.
        /// </summary>
        public XPCollection<Team> GetTeamsPlayedFor(int seasonOid)
        {
            XPCollection<Team> ret = new XPCollection<Team>(this.Session);
            ret.SuspendChangedEvents();  // we don't need these
            ret.Criteria = new ContainsOperator("Rosters", new GroupOperator(GroupOperatorType.And,
                new ContainsOperator("RosterMembers", new BinaryOperator("PlayerOid", this.Oid)),
                new BinaryOperator("SeasonOid", seasonOid)));
            return ret;
        }

        /// <summary>
        /// Uncached counterpart of PlaysForString for any season. It returns a comma-joined list of
        /// team names with no spaces, or an empty string when no team lists the player. The local
        /// team collection is disposed by the using block once the string is built.
        /// </summary>
        public string GetPlaysForString(int seasonOid)
        {
            string playsForString = "";
            using (XPCollection<Team> teams = new XPCollection<Team>(this.Session))
            {
                teams.DisplayableProperties = "Oid, Name"; // save some loading time/resources
                teams.SuspendChangedEvents();  // we don't need these
                foreach (Team t in teams)
                {
                    if (t.OnRoster(seasonOid, this.Oid))
                    {
                        if (!String.IsNullOrEmpty(playsForString)) playsForString += ",";
                        playsForString += t.Name;
                    }
                }
            }
            return playsForString;
        }


        #endregion

        #region methods
        public override string ToString()
        {
            // Returns the Name inherited from the base record, so lists and combo boxes show the
            // player's name.
            return this.Name;
        }

        /// <summary>
        /// Returns the title form of a position, such as "First Baseman" or "Left Fielder". Benched
        /// gives "Bench", and Undefined or any unmapped value gives an empty string.
        /// </summary>
        public static string GetFieldingPositionName(CommonEnumerations.FieldingPositions pos)
        {
            string ret;
            try
            {
                switch (pos)
                {
                    case CommonEnumerations.FieldingPositions.Pitcher:
                        return "Pitcher";
                    case CommonEnumerations.FieldingPositions.Catcher:
                        return "Catcher";
                    case CommonEnumerations.FieldingPositions.FirstBaseman:
                        return "First Baseman";
                    case CommonEnumerations.FieldingPositions.SecondBaseman:
                        return "Second Baseman";
                    case CommonEnumerations.FieldingPositions.ThirdBaseman:
                        return "Third Baseman";
                    case CommonEnumerations.FieldingPositions.ShortStop:
                        return "Short Stop";
                    case CommonEnumerations.FieldingPositions.LeftFielder:
                        return "Left Fielder";
                    case CommonEnumerations.FieldingPositions.CenterFielder:
                        return "Center Fielder";
                    case CommonEnumerations.FieldingPositions.RightFielder:
                        return "Right Fielder";
                    case CommonEnumerations.FieldingPositions.ShortFielder:
                        return "Short Fielder";
                    case CommonEnumerations.FieldingPositions.DesignatedHitter:
                        return "Designated Hitter";
                    case CommonEnumerations.FieldingPositions.Benched:
                        return "Bench";
                    default:
                        return "";
                }
            }
            catch
            {
                ret = "";
            }
            return ret;
        }

        /// <summary>
        /// Returns the name of the spot on the field rather than the player who fills it, such as
        /// "First Base" or "Center Field". Short Stop, Designated Hitter, Pitcher, Catcher and
        /// Bench read the same as in GetFieldingPositionName.
        /// </summary>
        public static string GetAbsoluteFieldingPositionName(CommonEnumerations.FieldingPositions pos)
        {
            string ret;
            try
            {
                switch (pos)
                {
                    case CommonEnumerations.FieldingPositions.Pitcher:
                        return "Pitcher";
                    case CommonEnumerations.FieldingPositions.Catcher:
                        return "Catcher";
                    case CommonEnumerations.FieldingPositions.FirstBaseman:
                        return "First Base";
                    case CommonEnumerations.FieldingPositions.SecondBaseman:
                        return "Second Base";
                    case CommonEnumerations.FieldingPositions.ThirdBaseman:
                        return "Third Base";
                    case CommonEnumerations.FieldingPositions.ShortStop:
                        return "Short Stop";
                    case CommonEnumerations.FieldingPositions.LeftFielder:
                        return "Left Field";
                    case CommonEnumerations.FieldingPositions.CenterFielder:
                        return "Center Field";
                    case CommonEnumerations.FieldingPositions.RightFielder:
                        return "Right Field";
                    case CommonEnumerations.FieldingPositions.ShortFielder:
                        return "Short Field";
                    case CommonEnumerations.FieldingPositions.DesignatedHitter:
                        return "Designated Hitter";
                    case CommonEnumerations.FieldingPositions.Benched:
                        return "Bench";
                    default:
                        return "";
                }
            }
            catch
            {
                ret = "";
            }
            return ret;
        }

        /// <summary>
        /// Returns short codes such as "P", "1B" or "SS", which are used to build the position
        /// strings above. Benched maps to "B", and unmapped values to an empty string.
        /// </summary>
        public static string GetFieldingPositionAbbreviation(CommonEnumerations.FieldingPositions pos)
        {
            string ret;
            try
            {
                switch (pos)
                {
                    case CommonEnumerations.FieldingPositions.Pitcher:
                        return "P";
                    case CommonEnumerations.FieldingPositions.Catcher:
                        return "C";
                    case CommonEnumerations.FieldingPositions.FirstBaseman:
                        return "1B";
                    case CommonEnumerations.FieldingPositions.SecondBaseman:
                        return "2B";
                    case CommonEnumerations.FieldingPositions.ThirdBaseman:
                        return "3B";
                    case CommonEnumerations.FieldingPositions.ShortStop:
                        return "SS";
                    case CommonEnumerations.FieldingPositions.LeftFielder:
                        return "LF";
                    case CommonEnumerations.FieldingPositions.CenterFielder:
                        return "CF";
                    case CommonEnumerations.FieldingPositions.RightFielder:
                        return "RF";
                    case CommonEnumerations.FieldingPositions.ShortFielder:
                        return "SF";
                    case CommonEnumerations.FieldingPositions.DesignatedHitter:
                        return "DH";
                    case CommonEnumerations.FieldingPositions.Benched:
                        return "B";
                    default:
                        return "";
                }
            }
            catch
            {
                ret = "";
            }
            return ret;
        }

        /// <summary>
        /// Positions one to nine follow the usual baseball scorekeeping order from pitcher (1) to
        /// right fielder (9). Short fielder is 10 and designated hitter 11; Benched, Undefined and
        /// any other value return -1.
        /// </summary>
        public static int GetFieldingPositionNumber(CommonEnumerations.FieldingPositions pos)
        {
            int ret;
            try
            {
                switch (pos)
                {
                    case CommonEnumerations.FieldingPositions.Pitcher:
                        return 1;
                    case CommonEnumerations.FieldingPositions.Catcher:
                        return 2;
                    case CommonEnumerations.FieldingPositions.FirstBaseman:
                        return 3;
                    case CommonEnumerations.FieldingPositions.SecondBaseman:
                        return 4;
                    case CommonEnumerations.FieldingPositions.ThirdBaseman:
                        return 5;
                    case CommonEnumerations.FieldingPositions.ShortStop:
                        return 6;
                    case CommonEnumerations.FieldingPositions.LeftFielder:
                        return 7;
                    case CommonEnumerations.FieldingPositions.CenterFielder:
                        return 8;
                    case CommonEnumerations.FieldingPositions.RightFielder:
                        return 9;
                    case CommonEnumerations.FieldingPositions.ShortFielder:
                        return 10;
                    case CommonEnumerations.FieldingPositions.DesignatedHitter:
                        return 11;
                    default:
                        return -1;
                }
            }
            catch
            {
                ret = -1;
            }
            return ret;
        }

        /// <summary>
        /// Has no Benched case, so Benched falls through with Undefined and returns an empty
        /// string.
        /// </summary>
        public static string GetPluralFieldingPositionName(CommonEnumerations.FieldingPositions pos)
        {
            string ret;
            try
            {
                switch (pos)
                {
                    case CommonEnumerations.FieldingPositions.Pitcher:
                        return "Pitchers";
                    case CommonEnumerations.FieldingPositions.Catcher:
                        return "Catchers";
                    case CommonEnumerations.FieldingPositions.FirstBaseman:
                        return "First Basemen";
                    case CommonEnumerations.FieldingPositions.SecondBaseman:
                        return "Second Basemen";
                    case CommonEnumerations.FieldingPositions.ThirdBaseman:
                        return "Third Basemen";
                    case CommonEnumerations.FieldingPositions.ShortStop:
                        return "Short Stops";
                    case CommonEnumerations.FieldingPositions.LeftFielder:
                        return "Left Fielders";
                    case CommonEnumerations.FieldingPositions.CenterFielder:
                        return "Center Fielders";
                    case CommonEnumerations.FieldingPositions.RightFielder:
                        return "Right Fielders";
                    case CommonEnumerations.FieldingPositions.ShortFielder:
                        return "Short Fielders";
                    case CommonEnumerations.FieldingPositions.DesignatedHitter:
                        return "Designated Hitters";
                    default:
                        return "";
                }
            }
            catch
            {
                ret = "";
            }
            return ret;
        }

        /// <summary>
        /// Accepts both the player form from GetFieldingPositionName and the field form from
        /// GetAbsoluteFieldingPositionName, so either can be mapped back. Matching is exact and
        /// case-sensitive. "Bench", "Short Stops" or any other text yields Undefined.
        /// </summary>
        internal static CommonEnumerations.FieldingPositions GetPositionFromName(string value)
        {
            CommonEnumerations.FieldingPositions ret = CommonEnumerations.FieldingPositions.Undefined;
            switch (value)
            {
                case "Pitcher": ret = CommonEnumerations.FieldingPositions.Pitcher; break;
                case "Catcher": ret = CommonEnumerations.FieldingPositions.Catcher; break;
                case "First Baseman": case "First Base": ret = CommonEnumerations.FieldingPositions.FirstBaseman; break;
                case "Second Baseman": case "Second Base": ret = CommonEnumerations.FieldingPositions.SecondBaseman; break;
                case "Short Stop": ret = CommonEnumerations.FieldingPositions.ShortStop; break;
                case "Third Baseman": case "Third Base": ret = CommonEnumerations.FieldingPositions.ThirdBaseman; break;
                case "Left Fielder": case "Left Field": ret = CommonEnumerations.FieldingPositions.LeftFielder; break;
                case "Center Fielder": case "Center Field": ret = CommonEnumerations.FieldingPositions.CenterFielder; break;
                case "Right Fielder": case "Right Field": ret = CommonEnumerations.FieldingPositions.RightFielder; break;
                case "Short Fielder": case "Short Field": ret = CommonEnumerations.FieldingPositions.ShortFielder; break;
                case "Designated Hitter": ret = CommonEnumerations.FieldingPositions.DesignatedHitter; break;
                default: ret = CommonEnumerations.FieldingPositions.Undefined; break;
            }
            return ret;
        }
        #endregion
    }

    /// <summary>
    /// A persistent season record holding a name, start date and comments. Its ToString returns the
    /// name, so a season is listed by name.
    /// </summary>
    public class Season : XPObject
    {

        #region store and persistent
        /// <summary>
        /// Season fields are set through SetPropertyValue, so changes raise change
        /// notification.
        /// </summary>
        string name = "";
        /// <summary>
        /// The initializer runs whenever an instance is created, so a new season starts at the
        /// current date and time until StartDate is set; loading a stored season overwrites it.
        /// </summary>
        DateTime startDate = System.DateTime.Now;
        string comments = "";

        #endregion

        #region Methods

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Limits the stored name to 150 characters.
        /// </summary>
        [Size(150)]
        public string Name
        {
            get { return this.name; }
            set { SetPropertyValue("Name", ref this.name, value); }
        }
        public DateTime StartDate
        {
            get { return this.startDate; }
            set { SetPropertyValue("StartDate", ref this.startDate, value); }
        }
        /// <summary>
        /// Unlimited size makes XPO store the comments in a large text column instead of a
        /// fixed-length one.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string Comments
        {
            get { return this.comments; }
            set { SetPropertyValue("Comments", ref this.comments, value); }
        }
        #endregion

        #region constructors
        public Season()
            : base()
        {
        }

        public Season(Session session)
            : base(session)
        {
        }
        #endregion

        public override string ToString()
        {
            return name;
        }
    }

}
