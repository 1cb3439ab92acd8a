/*
 * Persists one team's wins, losses and ties for a season, linked to its Team through the
 * Team-TeamRecords association. The season name and winning percentage are derived on read.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;

namespace StatChampDataLayer.StatChampDataObjects.TeamChildren
{
    public class TeamRecord : XPObject
    {
        /// <summary>
        /// The default of -1 makes SeasonName look up key -1 and return an empty string unless such
        /// a Season exists.
        /// </summary>
        private int seasonOid = -1;
        private int wins = 0;
        private int losses = 0;
        private int ties = 0;
        [Association(@"Team-TeamRecords")]
        public Team OwningTeam;

        public TeamRecord()
      : base()
        {
        }

        public TeamRecord(Session session)
          : base(session)
        {
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        #region Properties
        public int SeasonOid
        {
            get { return seasonOid; }
            // Only the key is stored; SeasonName resolves it against the object's session on each
            // read.
            set { SetPropertyValue<int>("SeasonOid", ref seasonOid, value); }
        }

        public int Wins
        {
            get { return wins; }
            set { SetPropertyValue<int>("Wins", ref wins, value); }
        }

        public int Losses
        {
            get { return losses; }
            set { SetPropertyValue<int>("Losses", ref losses, value); }
        }

        public int Ties
        {
            get { return ties; }
            set { SetPropertyValue<int>("Ties", ref ties, value); }
        }

        [NonPersistent()]
        public string SeasonName
        {
            get
            {
                Season s = Session.GetObjectByKey<Season>(this.SeasonOid);
                if (s != null)
                {
                    return s.Name;
                }
                else
                {
                    return "";
                }
            }
        }

        [NonPersistent()]
        public float WinningPercentage
        {
            get
            {
                // Ties are left out of both parts of the ratio: 7 wins, 3 losses and 2 ties give 7
                // / 10 = 0.7. With no wins or losses the result is 0, even when ties exist.
                if (Wins + Losses != 0)
                    return ((float)Wins / (float)(Wins + Losses));

                else
                    return 0.0f;
            }
        }
        
        #endregion
    }
}
