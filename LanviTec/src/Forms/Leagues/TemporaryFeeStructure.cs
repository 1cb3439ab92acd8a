/*
 * Plain data holder pairing a season id with team and player fee amounts. Each amount is kept as a
 * required value and an original value, with no logic beyond get and set.
 */
namespace LanviTec.Forms.Leagues
{
    public class TemporaryFeeStructure
    {
        /// <summary>
        /// Starts at -1 rather than zero until a season is assigned; the four decimal amounts start
        /// at zero.
        /// </summary>
        private int seasonOid = -1;
        private decimal teamRequired;
        private decimal teamOriginal;
        private decimal playerRequired;
        private decimal playerOriginal;

        public int SeasonOid
        {
            get { return seasonOid; }
            set { seasonOid = value; }
        }

        public decimal TeamRequired
        {
            get { return teamRequired; }
            set { teamRequired = value; }
        }

        public decimal TeamOriginal
        {
            get { return teamOriginal; }
            set { teamOriginal = value; }
        }

        public decimal PlayerRequired
        {
            get { return playerRequired; }
            set { playerRequired = value; }
        }

        public decimal PlayerOriginal
        {
            get { return playerOriginal; }
            set { playerOriginal = value; }
        }
    }
}
