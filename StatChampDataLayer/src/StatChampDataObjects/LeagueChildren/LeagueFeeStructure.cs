/*
 * Stores the per-team and per-player fees a league charges for one season, linked to its League
 * through the "League-FeeStructures" association and tied to the season only by the numeric
 * SeasonOid. Amounts are decimal, so sums of fees carry no binary floating-point rounding.
 */
using System;
using DevExpress.Xpo;

namespace StatChampDataLayer.StatChampDataObjects.LeagueChildren
{
    public class LeagueFeeStructure : XPObject
    {
        [Association("League-FeeStructures")]
        public League League;
        /// <summary>
        /// Starts at -1 until a season is assigned.
        /// </summary>
        private int seasonOid = -1;
        private decimal perTeamFee;
        private decimal perPlayerFee;
        public LeagueFeeStructure()
            : base()
        {
        }

        public LeagueFeeStructure(Session session) : base(session)
        { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        public Int32 SeasonOid
        {
            get { return seasonOid; }
            set { SetPropertyValue("SeasonOid", ref seasonOid, value); }
        }

        public decimal PerTeamFee
        {
            get { return perTeamFee; }
            set { SetPropertyValue("PerTeamFee", ref perTeamFee, value); }
        }

        public decimal PerPlayerFee
        {
            get { return perPlayerFee; }
            set { SetPropertyValue("PerPlayerFee", ref perPlayerFee, value); }
        }
    }
}
