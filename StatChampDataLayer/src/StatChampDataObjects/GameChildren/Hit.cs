/*
 * Holds the details of a hit as a persistent XPO object: whether it was a bunt, whether it was an
 * infield hit, and the hit type. HitEX is its serializable counterpart. Hit.TransferToHitEX fills
 * a HitEX that the caller supplies, while HitEX.TransferToHit builds a new Hit. Both copy the same
 * three values.
 */
using System;
using DevExpress.Xpo;
namespace StatChampDataLayer.StatChampDataObjects.GameChildren
{
    public class Hit : XPObject
    {
        #region Boolean
        private bool bunt;
        private bool infieldHit;
        #endregion
        #region Integer
        #endregion
        #region CommonEnumerations.BaseTypes
        /// <summary>
        /// Starts as Undefined until a hit type is assigned.
        /// </summary>
        private CommonEnumerations.HitTypes hitType = CommonEnumerations.HitTypes.Undefined;
        #endregion
        #region CONSTRUCTORS
        public Hit()
            : base()
        {

        }
        public Hit(DevExpress.Xpo.Session session)
            : base(session)
        {
        }


        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
        #endregion


        #region PROPERTIES

        public bool Bunt
        {
            get
            {
                return bunt;
            }
            set
            {
                base.SetPropertyValue("Bunt", ref bunt, value);
            }
        }
        public bool InfieldHit
        {
            get
            {
                return infieldHit;
            }
            set
            {
                base.SetPropertyValue("InfieldHit", ref infieldHit, value);
            }
        }
        public CommonEnumerations.HitTypes HitType
        {
            get
            {
                return hitType;
            }
            set
            {
                base.SetPropertyValue("HitType", ref hitType, value);
            }
        }
        #endregion
        #region FUNCTIONS
        #region Serialization Object Transfer Functions

        /// <summary>
        /// Writes into the given instance and returns it, and it does no null check. AtBatOutcome
        /// creates the target before calling this method.
        /// </summary>
        internal HitEX TransferToHitEX(HitEX hit)
        {
            hit.Bunt = Bunt;
            hit.HitType = HitType;
            hit.InfieldHit = InfieldHit;
            return hit;
        }

        #endregion
        #endregion
    }
    /// <summary>
    /// A session-free copy of the three hit values, made to be serialized.
    /// </summary>
    [Serializable]
    public class HitEX
    {
        private bool bunt;
        private bool infieldHit;
        private CommonEnumerations.HitTypes hitType = CommonEnumerations.HitTypes.Undefined;
        #region PROPERTIES

        public bool Bunt
        {
            get
            {
                return bunt;
            }
            set
            {
                bunt = value;
            }
        }
        public bool InfieldHit
        {
            get
            {
                return infieldHit;
            }
            set
            {
                infieldHit = value;
            }
        }
        public CommonEnumerations.HitTypes HitType
        {
            get { return hitType; }
            set { hitType = value; }
        }
        #endregion
        #region FUNCTIONS
        #region Serialization Object Transfer Functions

        /// <summary>
        /// Creates the Hit with the sessionless constructor, then sets the three values through its
        /// tracked setters.
        /// </summary>
        public Hit TransferToHit()
        {
            Hit hit = new Hit();
            hit.Bunt = Bunt;
            hit.HitType = HitType;
            hit.InfieldHit = InfieldHit;
            return hit;
        }

        #endregion
        #endregion
    }

}
