/*
 * A persistent pitch record, stored through XPO as a child of an AtBat via the "Atbat-Pitches"
 * association. Each setter goes through SetPropertyValue so XPO tracks the change, and
 * TransferToPitchEX copies the pitch's values into a PitchEX.
 */
using DevExpress.Xpo;
using StatChampDataLayer.DataCache;
using System.Drawing;

namespace StatChampDataLayer.StatChampDataObjects.GameChildren
{
    public class Pitch : XPObject
    {
        [Association("Atbat-Pitches")]
        public AtBat Atbat;

        /// <summary>
        /// -1 until a pitcher is assigned; it holds an Oid number rather than a reference to the
        /// pitcher object.
        /// </summary>
        private int pitcherOid = -1;
        public int PitcherOid
        {
            get { return pitcherOid; }
            set { SetPropertyValue<int>("PitcherOid", ref pitcherOid, value); }
        }

        private CommonEnumerations.PitchTypes pitchType = CommonEnumerations.PitchTypes.Undefined;
        public CommonEnumerations.PitchTypes PitchType
        {
            get { return pitchType; }
            set { SetPropertyValue<CommonEnumerations.PitchTypes>("PitchType", ref pitchType, value); }
        }

        private CommonEnumerations.PitchSubTypes subType = CommonEnumerations.PitchSubTypes.Undefined;
        public CommonEnumerations.PitchSubTypes SubType
        {
            get { return subType; }
            set { SetPropertyValue<CommonEnumerations.PitchSubTypes>("SubType", ref subType, value); }
        }

        private bool foulStrike = false;
        public bool FoulStrike
        {
            get { return foulStrike; }
            set { SetPropertyValue<bool>("FoulStrike", ref foulStrike, value); }
        }
        private Point pitchLocation = Point.Empty;
        /// <summary>
        /// Stored under the column name PitchLOCALE instead of the property name.
        /// </summary>
        [Persistent("PitchLOCALE")]
        public Point PitchLocation
        {
            get { return pitchLocation; }
            set { SetPropertyValue<Point>("PitchLocation", ref pitchLocation, value); }
        }

        public Pitch() : base() { }
        public Pitch(Session session) : base(session) { }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// Reads the backing fields directly. The Atbat link and this object's Oid are not copied,
        /// so the PitchEX carries only the pitch values.
        /// </summary>
        public PitchEX TransferToPitchEX()
        {
            PitchEX tempPitch = new PitchEX();
            tempPitch.PitcherOid = this.pitcherOid;
            tempPitch.PitchType = this.pitchType;
            tempPitch.PitchLocation = this.pitchLocation;
            tempPitch.SubType = this.subType;
            tempPitch.FoulStrike = this.foulStrike;
            return tempPitch;
        }

    }
}
