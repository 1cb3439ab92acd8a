/*
 * Persistent XPO record tying a Player, through the "Player-Eligibilities" association, to a
 * season and a league held as Oids. Each setter ignores an unchanged value and otherwise calls
 * OnChanged with the old and new values, so XPO sees the change. LeagueName and SeasonName look up
 * those Oids in this object's own Session and return an empty string when nothing is found.
 */
using DevExpress.Xpo;

namespace StatChampDataLayer.StatChampDataObjects.PlayerChildren
{
	public class LeagueEligibility : XPObject
	{
        [Association("Player-Eligibilities")]
        public Player Player;

        #region Instance Data
        /// <summary>
        /// Both Oids start at -1 until they are assigned.
        /// </summary>
        private int seasonOid = -1;
        private int leagueOid = -1;
        #endregion

		public LeagueEligibility()
		{			
		}

        public LeagueEligibility(Session session)
            : base(session)
        {
        }

		public override void AfterConstruction()
		{
			base.AfterConstruction ();
		}

        #region Get & Set Accessors for Instance Data

        public int SeasonOid
        {
            get { return seasonOid; }
            set
            {
                int tempSeasonOid = seasonOid;
                // Returning on an equal value keeps OnChanged from firing when nothing changed.
                if (tempSeasonOid == value)
                    return;

                seasonOid = value;
                OnChanged("SeasonOid", tempSeasonOid, value);
            }
        }

        public int LeagueOid
        {
            get { return leagueOid; }
            set
            {
                int tempLeagueOid = leagueOid;
                if (tempLeagueOid == value)
                    return;

                leagueOid = value;
                OnChanged("LeagueOid", tempLeagueOid, value);
            }
        }
        #endregion


        public string LeagueName
        {
            get
            {
                // The key lookup runs each time the property is read, so the name follows the
                // current LeagueOid.
                League league = Session.GetObjectByKey(typeof(League), this.LeagueOid) as League;
                if (league != null)
                    return league.Name;

                return "";
            }
        }

        public string SeasonName
        {
            get
            {
                Season season = Session.GetObjectByKey(typeof(Season), this.SeasonOid) as Season;
                if (season != null)
                    return season.Name;

                return "";
            }
        }
	}
}
