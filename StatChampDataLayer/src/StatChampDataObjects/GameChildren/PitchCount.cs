using DevExpress.Xpo;

namespace StatChampDataLayer.StatChampDataObjects.GameChildren
{
    /// <summary>
    /// Persistent tally of balls, strikes and fouls, with a flag for a pitch put in play.
    /// PitchCountEX is its serializable copy.
    /// </summary>
    public class PitchCount : XPObject
    {
        public PitchCount()
            : base()
        {
            // This constructor is used when an object is loaded from a persistent storage.
            // Do not place any code here.
        }

        public PitchCount(Session session) : base(session)
        {
            // This constructor is used when an object is loaded from a persistent storage.
            // Do not place any code here.
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
            // Place your initialization code here (i.e. any code that should be executed ONLY when a new persistent object is created).
        }

        /// <summary>
        /// Each counter is stored as given, with no range check against a full count.
        /// </summary>
        private int ballCount;
        public int BallCount
        {
            get { return ballCount; }
            set { SetPropertyValue("BallCount", ref ballCount, value); }
        }

        private int strikeCount;
        public int StrikeCount
        {
            get { return strikeCount; }
            set { SetPropertyValue("StrikeCount", ref strikeCount, value); }
        }

        private int foulCount;
        public int FoulCount
        {
            get { return foulCount; }
            set { SetPropertyValue("FoulCount", ref foulCount, value); }
        }

        private bool hasInplayPitch;
        public bool HasInplayPitch
        {
            get { return hasInplayPitch; }
            set { SetPropertyValue<bool>("HasInplayPitch", ref hasInplayPitch, value); }
        }
        /// <summary>
        /// Fills the given PitchCountEX and returns that same instance. A field added here must
        /// also be copied back in PitchCountEX.TransferToPitchCount.
        /// </summary>
        internal PitchCountEX TransferToPitchCountEX(PitchCountEX pitchCount)
        {
            pitchCount.BallCount = this.BallCount;
            pitchCount.StrikeCount = this.StrikeCount;
            pitchCount.FoulCount = this.FoulCount;
            pitchCount.HasInplayPitch = this.HasInplayPitch;

            return pitchCount;
        }
    }
}
