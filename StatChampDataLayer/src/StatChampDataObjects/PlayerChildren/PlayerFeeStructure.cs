/*
 * Persistent per-season record of what a player owes and has paid, with league and team amounts
 * kept separately, linked to its player through the Player-FeeStructures association. Each setter
 * goes through SetPropertyValue, which assigns the field and raises change notification only when
 * the value differs. No balance is derived here.
 */
using DevExpress.Xpo;

namespace StatChampDataLayer.StatChampDataObjects.PlayerChildren
{
    public class PlayerFeeStructure : XPObject
    {
        /// <summary>
        /// -1 means no season has been assigned.
        /// </summary>
        private int seasonOid = -1;
        /// <summary>
        /// All four amounts start at zero and are stored independently; nothing here keeps paid
        /// amounts in step with owed amounts.
        /// </summary>
        private decimal owedToLeague = 0;
        private decimal owedToTeam = 0;
        private decimal paidToLeague = 0;
        private decimal paidToTeam = 0;
      

        [Association("Player-FeeStructures")]
        public Player Player;

        public PlayerFeeStructure() : base() 
        {
        }
        public PlayerFeeStructure(Session session) : base(session) 
        {
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        } 

        public int SeasonOid
        {
            get 
            {
                return seasonOid;
            }
            set
            {
                // SetPropertyValue compares the old and new values, assigns the field through the
                // reference, and raises OnChanged only when they differ.
                SetPropertyValue<int>("SeasonOid", ref seasonOid, value);
            }
        }

        public decimal OwedToLeague
        {
            get
            {
                return owedToLeague;
            }
            set
            {
                SetPropertyValue<decimal>("OwedToLeague", ref owedToLeague, value);
            }
        }

        public decimal OwedToTeam
        {
            get
            {
                return owedToTeam;
            }
            set
            {
                SetPropertyValue<decimal>("OwedToTeam", ref owedToTeam, value);
            }
        }

        public decimal PaidToLeague
        {
            get
            {
                return paidToLeague;
            }
            set
            {
                SetPropertyValue<decimal>("PaidToLeague", ref paidToLeague, value);
            }
        }

        public decimal PaidToTeam
        {
            get
            {
                return paidToTeam;
            }
            set
            {
                SetPropertyValue<decimal>("PaidToTeam", ref paidToTeam, value);
            }
        }

      
    }
}
