/*
 * A serializable copy of a pitch count: ball, strike and foul totals plus an in-play flag, held in
 * plain fields with no persistence tracking. PitchCount.TransferToPitchCountEX fills an instance,
 * and TransferToPitchCount builds a PitchCount back from it.
 */
using System;

namespace StatChampDataLayer.StatChampDataObjects.GameChildren
{
    [Serializable()]
    public class PitchCountEX
    {

        private int ballCount;
        public int BallCount
        {
            get { return ballCount; }
            set { ballCount = value; }
        }

        private int strikeCount;
        public int StrikeCount
        {
            get { return strikeCount; }
            set { strikeCount = value; }
        }

        private int foulCount;
        public int FoulCount
        {
            get { return foulCount; }
            set { foulCount = value; }
        }

        private bool hasInplayPitch;
        public bool HasInplayPitch
        {
            get { return hasInplayPitch; }
            set { hasInplayPitch = value; }
        }

        public PitchCount TransferToPitchCount()
        {
            // The parameterless constructor ties the new object to XPO's default session rather
            // than to a session passed in.
            PitchCount aPitchCount = new PitchCount();
            aPitchCount.BallCount = this.BallCount;
            aPitchCount.StrikeCount = this.StrikeCount;
            aPitchCount.FoulCount = this.FoulCount;
            aPitchCount.HasInplayPitch = this.HasInplayPitch;
            return aPitchCount;
        }
    }
}
