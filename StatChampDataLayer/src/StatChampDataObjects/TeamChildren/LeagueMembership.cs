/*
 * A persistent link between a team and a league, owned by both through the
 * "Team-LeagueMemberships" and "League-TeamMemberships" associations. The league, division and
 * season are kept as plain Oid numbers defaulting to -1. The three name properties turn each
 * number back into an object with Session.GetObjectByKey on every read, returning an empty string
 * when no object has that key. The Oid setters raise OnChanged only when the value actually
 * changes.
 */
using DevExpress.Xpo;
using StatChampDataLayer.StatChampDataObjects.LeagueChildren;

namespace StatChampDataLayer.StatChampDataObjects.TeamChildren
{
    public class LeagueMembership : XPObject
    {

        [Association("Team-LeagueMemberships")]
        public Team OwningTeam;

        [Association("League-TeamMemberships")]
        public League OwningLeague;

        /// <summary>
        /// Team's standings filters match LeagueOid, DivisionOid and SeasonOid together on a single
        /// membership row.
        /// </summary>
        private int leagueOid = -1;
        public int LeagueOid
        {
            get { return leagueOid; }
            set
            {
                int oldValue = leagueOid;
                if (oldValue == value)
                    return;
                leagueOid = value;
                OnChanged("LeagueOid", oldValue, value);
            }
        }

        private int divisionOid = -1;
        public int DivisionOid
        {
            get { return divisionOid; }
            set
            {
                int oldValue = divisionOid;
                if (oldValue == value)
                    return;
                divisionOid = value;
                OnChanged("DivisionOid", oldValue, value);
            }
        }

        private int seasonOid = -1;
        public int SeasonOid
        {
            get { return seasonOid; }
            set
            {
                int oldValue = seasonOid;
                if (oldValue == value)
                    return;
                seasonOid = value;
                OnChanged("SeasonOid", oldValue, value);
            }
        }

        public string SeasonName
        {
            get
            {
                // A -1 or stale SeasonOid finds no Season, so the name comes back empty rather
                // than raising an exception.
                Season tmpSeason = this.Session.GetObjectByKey<Season>(this.SeasonOid);
                if (tmpSeason != null)
                    return tmpSeason.Name;
                return "";
            }
        }

        public string DivisionName
        {
            get
            {
                Division tmpDivision = this.Session.GetObjectByKey<Division>(this.DivisionOid);
                if (tmpDivision != null)
                    return tmpDivision.Name;
                return "";
            }
        }
        public string LeagueName
        {
            get
            {
                League tmpLeague = this.Session.GetObjectByKey<League>(this.LeagueOid);
                if (tmpLeague != null)
                    return tmpLeague.Name;
                return "";
            }
        }


        public LeagueMembership() : base() { }
        public LeagueMembership(Session session)
            : base(session)
        {
        }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }
}
