/*
 * Persists one fielder's defensive and pitching counts for a game, linked to its Game through the
 * "Game-FielderStatistics" association and keyed by FielderOid. Each counter is a stored integer
 * whose setter goes through SetPropertyValue so the session tracks changes; ERA, CaughtStealingPCT
 * and FieldingPCT are marked NonPersistent and computed on each read. TransferToFieldingStatsEX
 * merges this record with a FieldingStatsEX for the same fielder, keeping the larger value for
 * most counters and recording how much each grew. Its no-argument form needs Game set first.
 */
using System;
using DevExpress.Xpo;

namespace StatChampDataLayer.StatChampDataObjects.GameChildren
{
    public class FieldingStats : XPObject
    {
        /// <summary>
        /// The association name must match the one declared on the Game side for XPO to pair the
        /// two ends of the link.
        /// </summary>
        [Association("Game-FielderStatistics")]
        public Game Game;

        /// <summary>
        /// Starts at -1 rather than 0 until a fielder is assigned; the no-argument
        /// TransferToFieldingStatsEX looks up the game's figures with this value.
        /// </summary>
        private Int32 fielderOid = -1;
        /// <summary>
        /// Playing time is split into two counters, whole innings here and thirds of an inning in
        /// thirdsPlayed; the merge compares them as one total counted in thirds.
        /// </summary>
        private Int32 inningsPlayed;
        private Int32  thirdsPlayed;
        private Int32 putouts;
        private Int32 assists;
        private Int32 uaPutouts;
        private Int32 pickoffs;
        private Int32 catchingPickoffs;
        private Int32 errors;
        private Int32 earnedRuns;
        private Int32 balks;
        private Int32 wildPitches;
        private Int32 balls;
        private Int32 strikes;
        private Int32 fouls;
        private Int32 inplayPitches;
        private Int32 totalPitches;
        /// <summary>
        /// Pitched innings use the same split with thirds; ERA combines them as inningsPitched +
        /// thirds / 3.
        /// </summary>
        private Int32 inningsPitched;
        private Int32 thirds;
        private Int32 caughtStealing;
        private Int32 stolenOn;
        private Int32 passedBalls;
        private Int32 interferenceCalls;
        private Int32 walks;
        private Int32 pitchingStrikeouts;
        private Int32 pitchingHitBatter;
        private Int32 hitsGivenUp;
        private Int32 droppedThirdStrike;
        private Int32 intentionalWalks;
        private Int32 foulStrikes;
        private Int32 leftOnBase;

        /// <summary>
        /// Use the Session overload so the object belongs to the caller's session; the
        /// parameterless form relies on XPO's default session.
        /// </summary>
        public FieldingStats()
            : base()
        {
        }

        public FieldingStats(Session session) : base( session )
        {}

        /// <summary>
        /// XPO calls this only for newly created objects, not for ones loaded from the store, so
        /// defaults for new records belong here.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        public Int32 FielderOid
        {
            get { return fielderOid; }
            // SetPropertyValue stores the value and raises a change notice only when it differs,
            // which is how the session knows the record must be saved; each counter setter below
            // follows the same pattern with its own property name string.
            set { SetPropertyValue("FielderOid", ref fielderOid, value); }
        }
        
        public Int32 InningsPlayed
        {
            get { return inningsPlayed; }
            set { SetPropertyValue("InningsPlayed", ref inningsPlayed, value); }
        }
	
        public Int32 ThirdsPlayed
        {
            get { return thirdsPlayed; }
            set { SetPropertyValue("ThirdsPlayed", ref thirdsPlayed, value); }
        }
	
        public Int32 Putouts
        {
            get { return putouts; }
            set { SetPropertyValue("Putouts", ref putouts, value); }
        }
	
        public Int32 Assists
        {
            get { return assists; }
            set { SetPropertyValue("Assists", ref assists, value); }
        }
	
        public Int32 UAPutouts
        {
            get { return uaPutouts; }
            set { SetPropertyValue("UAPutouts", ref uaPutouts, value); }
        }
	
        public Int32 Pickoffs
        {
            get { return pickoffs; }
            set { SetPropertyValue("Pickoffs", ref pickoffs, value); }
        }
	
        public Int32 CatchingPickoffs
        {
            get { return catchingPickoffs; }
            set { SetPropertyValue("CatchingPickoffs", ref catchingPickoffs, value); }
        }
	
        public Int32 Errors
        {
            get { return errors; }
            set { SetPropertyValue("Errors", ref errors, value); }
        }
	
        public Int32 EarnedRuns
        {
            get { return earnedRuns; }
            set { SetPropertyValue("EarnedRuns", ref earnedRuns, value); }
        }
	
        public Int32 Balks
        {
            get { return balks; }
            set { SetPropertyValue("Balks", ref balks, value); }
        }
	
        public Int32 WildPitches
        {
            get { return wildPitches; }
            set { SetPropertyValue("WildPitches", ref wildPitches, value); }
        }
	
        public Int32 Balls
        {
            get { return balls; }
            set { SetPropertyValue("Balls", ref balls, value); }
        }
	
        public Int32 Strikes
        {
            get { return strikes; }
            set { SetPropertyValue("Strikes", ref strikes, value); }
        }
	
        public Int32 Fouls
        {
            get { return fouls; }
            set { SetPropertyValue("Fouls", ref fouls, value); }
        }
	
        public Int32 InplayPitches
        {
            get { return inplayPitches; }
            set { SetPropertyValue("InplayPitches", ref inplayPitches, value); }
        }
	
        public Int32 TotalPitches
        {
            get { return totalPitches; }
            set { SetPropertyValue("TotalPitches", ref totalPitches, value); }
        }
	
        public Int32 InningsPitched
        {
            get { return inningsPitched; }
            set { SetPropertyValue("InningsPitched", ref inningsPitched, value); }
        }
	
        public Int32 Thirds
        {
            get { return thirds; }
            set { SetPropertyValue("Thirds", ref thirds, value); }
        }
	
        public Int32 CaughtStealing
        {
            get { return caughtStealing; }
            set { SetPropertyValue("CaughtStealing", ref caughtStealing, value); }
        }
	
        public Int32 StolenOn
        {
            get { return stolenOn; }
            set { SetPropertyValue("StolenOn", ref stolenOn, value); }
        }
	
        public Int32 PassedBalls
        {
            get { return passedBalls; }
            set { SetPropertyValue("PassedBalls", ref passedBalls, value); }
        }
	
        public Int32 InterferenceCalls
        {
            get { return interferenceCalls; }
            set { SetPropertyValue("InterferenceCalls", ref interferenceCalls, value); }
        }
	
        public Int32 Walks
        {
            get { return walks; }
            set { SetPropertyValue("Walks", ref walks, value); }
        }
	
        public Int32 PitchingStrikeouts
        {
            get { return pitchingStrikeouts; }
            set { SetPropertyValue("PitchingStrikeouts", ref pitchingStrikeouts, value); }
        }
	
        public Int32 PitchingHitBatter
        {
            get { return pitchingHitBatter; }
            set { SetPropertyValue("PitchingHitBatter", ref pitchingHitBatter, value); }
        }
	
        public Int32 HitsGivenUp
        {
            get { return hitsGivenUp; }
            set { SetPropertyValue("HitsGivenUp", ref hitsGivenUp, value); }
        }
	
        public Int32 DroppedThirdStrike
        {
            get { return droppedThirdStrike; }
            set { SetPropertyValue("DroppedThirdStrike", ref droppedThirdStrike, value); }
        }
	
        public Int32 IntentionalWalks
        {
            get { return intentionalWalks; }
            set { SetPropertyValue("IntentionalWalks", ref intentionalWalks, value); }
        }
	
        public Int32 FoulStrikes
        {
            get { return foulStrikes; }
            set { SetPropertyValue("FoulStrikes", ref foulStrikes, value); }
        }
	
        public Int32 LeftOnBase
        {
            get { return leftOnBase; }
            set { SetPropertyValue("LeftOnBase", ref leftOnBase, value); }
        }



        /// <summary>
        /// Earned runs per nine innings. Thirds add a fraction, so 7 innings and 1 third is 7.333;
        /// with 3 earned runs that gives 27 / 7.333 ≈ 3.68. With nothing pitched it returns 0
        /// instead of dividing by zero.
        /// </summary>
        [NonPersistent]
        public Single ERA
        {
            get
            {
                Single totalInnings = inningsPitched*1F;
                // Only a positive thirds count is added, so a negative value cannot shrink the
                // total.
                if (thirds > 0)
                    totalInnings += (thirds/3F);
                if (totalInnings > 0)
                    return ((Single)earnedRuns)*(Single)9/(Single)totalInnings;
                else
                    return 0;
            }
        }

        /// <summary>
        /// Share of steal attempts that ended with the runner caught: 2 caught and 6 stolen give 2
        /// / 8 = 0.25; with no attempts it returns 0.
        /// </summary>
        [NonPersistent]
        public Single CaughtStealingPCT
        {
            get
            {
                Int32 stealAttempts = CaughtStealing + StolenOn;
                if (stealAttempts > 0)
                    return ((Single)caughtStealing)/(1F*stealAttempts);
                else
                    return 0;
            }
        }

        /// <summary>
        /// Cleanly handled chances over total chances, with unassisted putouts counted alongside
        /// putouts: 5 putouts, 1 unassisted, 3 assists and 1 error give 9 / 10 = 0.9; a fielder
        /// with no chances gets 0.
        /// </summary>
        [NonPersistent]
        public Single FieldingPCT
        {
            get
            {
                Int32 tc = Putouts+UAPutouts+Assists+Errors;
                if (tc>0)
                    return ((Single)(Putouts+UAPutouts+Assists))/(1F*(Putouts+UAPutouts+Assists+Errors));
                else
                    return 0;
            }
        }

        /// <summary>
        /// Merges against the figures Game.GetPlayerFieldingStats returns for this fielder; Game
        /// must be set, since reading a member of a null Game throws NullReferenceException.
        /// </summary>
        public FieldingStatsEX TransferToFieldingStatsEX()
        {
            return TransferToFieldingStatsEX(this.Game.GetPlayerFieldingStats(fielderOid));
        }

        /// <summary>
        /// The same merge with the figures a game's plate appearances count for this fielder.
        /// </summary>
        public FieldingStatsEX TransferToFieldingStatsEX(FieldingStatsEX prev)
        {
            // A new object is built on each call; this record's fields are only read.
            FieldingStatsEX s = new FieldingStatsEX();
            // prev is read on every line below before the null check at the end, so the merge
            // depends on an object being given.
            s.FielderOid = this.fielderOid;
            // Taking the larger value makes repeated merges of the same counts harmless: the
            // result and its diffs stay the same on the second pass.
            // Innings and thirds are one figure: the larger pair is taken whole.
            bool playedLess = InningsPlayed * 3 + ThirdsPlayed < prev.InningsPlayed * 3 + prev.ThirdsPlayed;
            // Example: this record has 4 innings and 2 thirds (14 thirds) and prev has 5 and 0
            // (15), so playedLess is true and the result is 5 and 0. Taking each maximum
            // separately would give 5 innings and 2 thirds, more than either side recorded.
            s.InningsPlayed = playedLess ? prev.InningsPlayed : inningsPlayed;
            s.ThirdsPlayed = playedLess ? prev.ThirdsPlayed : thirdsPlayed;
            // Each remaining counter takes the larger of the two values; 3 assists here and 5 in
            // prev give 5.
            s.Assists = (Assists < prev.Assists) ? prev.Assists : assists;
            s.Putouts = (Putouts < prev.Putouts) ? prev.Putouts : putouts;
            s.UAPutouts = (UAPutouts < prev.UAPutouts) ? prev.UAPutouts : uaPutouts;
            s.Pickoffs = (Pickoffs < prev.Pickoffs) ? prev.Pickoffs : pickoffs;
            s.EarnedRuns = (earnedRuns < prev.EarnedRuns) ? prev.EarnedRuns : earnedRuns;
            s.Balks = (balks < prev.Balks) ? prev.Balks : balks;
            s.Errors = (errors < prev.Errors) ? prev.Errors : errors;
            s.WildPitches = (wildPitches < prev.WildPitches) ? prev.WildPitches : wildPitches;
            s.Balls = (balls < prev.Balls) ? prev.Balls : balls;
            s.Strikes = (strikes < prev.Strikes) ? prev.Strikes : strikes;
            s.Fouls = (fouls < prev.Fouls) ? prev.Fouls : fouls;
            // Pitched innings and thirds are compared as one total in thirds, the same way as
            // innings played above.
            bool pitchedLess = inningsPitched * 3 + thirds < prev.InningsPitched * 3 + prev.Thirds;
            s.InningsPitched = pitchedLess ? prev.InningsPitched : inningsPitched;
            s.InterferenceCalls = (interferenceCalls < prev.InterferenceCalls) ? prev.InterferenceCalls : interferenceCalls;
            s.Thirds = pitchedLess ? prev.Thirds : thirds;
            s.PassedBalls = (passedBalls < prev.PassedBalls) ? prev.PassedBalls : passedBalls;
            s.CaughtStealing = (caughtStealing < prev.CaughtStealing) ? prev.CaughtStealing : caughtStealing;
            s.StolenOn = (stolenOn < prev.StolenOn) ? prev.StolenOn : stolenOn;
            s.Walks = (walks < prev.Walks) ? prev.Walks : walks;
            s.PitchingStrikeouts = (pitchingStrikeouts < prev.PitchingStrikeouts) ? prev.PitchingStrikeouts : pitchingStrikeouts;
            s.HitsGivenUp = (hitsGivenUp < prev.HitsGivenUp) ? prev.HitsGivenUp : hitsGivenUp;
            s.DroppedThirdStrike = (droppedThirdStrike < prev.DroppedThirdStrike) ? prev.DroppedThirdStrike : droppedThirdStrike;
            s.CatchingPickoffs = (catchingPickoffs < prev.CatchingPickoffs) ? prev.CatchingPickoffs : catchingPickoffs;
            s.PitchingHitBatter = (pitchingHitBatter < prev.PitchingHitBatter) ? prev.PitchingHitBatter : pitchingHitBatter;
            s.IntentionalWalks = (intentionalWalks < prev.IntentionalWalks) ? prev.IntentionalWalks : intentionalWalks;
            s.TotalPitches = (TotalPitches < prev.TotalPitches) ? prev.TotalPitches : totalPitches;
            s.InplayPitches = (inplayPitches < prev.InplayPitches) ? prev.InplayPitches : inplayPitches;
            // Runs and homeruns given up and the start are not kept on this record, so the game's
            // own figures stand.
            s.PitchingRunsGivenUp = prev.PitchingRunsGivenUp;
            s.PitchingHRGivenUp = prev.PitchingHRGivenUp;
            s.GamesStarted = prev.GamesStarted;

            if (prev != null)
            {
                // Each diff is the merged value minus prev's. Single counters give 0 or more; 6
                // assists here against 5 in prev give AssistsDiff 1. An innings pair can give a
                // negative thirds diff: 5 and 0 merged over prev's 4 and 2 give InningsPlayedDiff
                // 1 and ThirdsPlayedDiff -2, a net gain of one third.
                s.InningsPlayedDiff = s.InningsPlayed - prev.InningsPlayed;
                s.ThirdsPlayedDiff = s.ThirdsPlayed - prev.ThirdsPlayed;
                s.InterferenceCallsDiff = s.InterferenceCalls - prev.InterferenceCalls;
                s.PitchingStrikeoutsDiff = s.PitchingStrikeouts - prev.PitchingStrikeouts;
                s.PutoutsDiff = s.Putouts - prev.Putouts;
                s.PickoffsDiff = s.Pickoffs - prev.Pickoffs;
                s.WalksDiff = s.Walks - prev.Walks;
                s.BallsDiff = s.Balls - prev.Balls;
                s.StrikesDiff = s.Strikes - prev.Strikes;
                s.FoulsDiff = s.Fouls - prev.Fouls;
                s.CaughtStealingDiff = s.CaughtStealing - prev.CaughtStealing;
                s.HitsGivenUpDiff = s.HitsGivenUp - prev.HitsGivenUp;
                s.CatchingPickoffsDiff = s.CatchingPickoffs - prev.CatchingPickoffs;
                s.PitchingHitBatterDiff = s.PitchingHitBatter - prev.PitchingHitBatter;
                s.PassedBallsDiff = s.PassedBalls - prev.PassedBalls;
                s.DroppedThirdStrikeDiff = s.DroppedThirdStrike - prev.DroppedThirdStrike;
                s.ErrorsDiff = s.Errors - prev.Errors;
                s.IntentionalWalksDiff = s.IntentionalWalks - prev.IntentionalWalks;
                s.InningsPitchedDiff = s.InningsPitched - prev.InningsPitched;
                s.AssistsDiff = s.Assists - prev.Assists;
                s.UAPutoutsDiff = s.UAPutouts - prev.UAPutouts;
                s.EarnedRunsDiff = s.EarnedRuns - prev.EarnedRuns;
                s.BalksDiff = s.Balks - prev.Balks;
                s.StolenOnDiff = s.StolenOn - prev.StolenOn;
                s.ThirdsDiff = s.Thirds - prev.Thirds;
                s.WildPitchesDiff = s.WildPitches - prev.WildPitches;
                s.InplayPitchesDiff = s.InplayPitches - prev.InplayPitches;
                s.TotalPitchesDiff = s.TotalPitches - prev.TotalPitches;
            }

            return s;
        }
    }
}
