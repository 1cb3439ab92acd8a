/*
 * Holds one persisted block of season statistics for a player, stored through DevExpress XPO. Each
 * statistic is an int field with a property whose setter goes through SetPropertyValue, so the
 * session sees every change and saves it on commit. The object links to its Player through a named
 * association, so a player's groups can be reached from either side. There is no arithmetic here:
 * totals, rates and derived figures are stored exactly as callers set them.
 */
using DevExpress.Xpo;

namespace StatChampDataLayer.StatChampDataObjects.PlayerChildren
{
	public class StatisticsGroup : XPObject
	{
		/// <summary>
		/// This attribute name must match the one on the Player collection side; XPO pairs the two
		/// ends by this string. It is a public field, so XPO persists it, but assigning it skips
		/// SetPropertyValue and raises no change notification.
		/// </summary>
		[Association("Player-StatisticsGroups")]
		public Player OwningPlayer;

		/// <summary>
		/// Starts at -1 while every counter starts at 0. Callers can use this to tell a group with
		/// no season assigned from one with a real season Oid. The field holds a plain int, not an
		/// object reference, so XPO enforces no link to a season record.
		/// </summary>
		private int seasonOid = -1;
		/// <summary>
		/// Counters start at zero on a new object. When XPO loads an existing row, it overwrites
		/// them with the stored values.
		/// </summary>
		private int gamesPlayed = 0;

		private int totalPutouts = 0;
		private int unassistedPutouts = 0;
		private int assists = 0;
		private int errors = 0;
		private int interference = 0;

		/// <summary>
		/// Innings and thirds are two separate integers. Nothing here carries thirds over into
		/// innings when they reach three, so any combining or normalising is up to the caller.
		/// </summary>
		private int inningsPlayed = 0;
		private int thirdsPlayed = 0;

		private int pitchingHitsGivenUp = 0;
		private int pitchingEarnedRuns = 0;
		private int pitchingStrikeouts = 0;
		private int pitchingPickoffs = 0;
		private int pitchingWalks = 0;
		private int pitchingIntentionalWalks = 0;
		private int pitchingHitBatter = 0;
		private int pitchingBalks = 0;
		private int pitchingBalls = 0;
		private int pitchingStrikes = 0;
		private int pitchingFouls = 0;
		private int pitchingInPlayPitches = 0;
		private int pitchingWildPitches = 0;

		/// <summary>
		/// Total pitches is stored on its own, not summed from balls, strikes, fouls and in-play
		/// pitches. Nothing here keeps the total equal to its parts. Innings and thirds pitched
		/// follow the same split as innings and thirds played.
		/// </summary>
		private int pitchingTotalPitches = 0;
		private int pitchingInningsPitched = 0;
		private int pitchingThirdsPitched = 0;

		private int catchingCaughtStealing = 0;
		private int catchingStolenOn = 0;
		private int catchingPassedBalls = 0;
		private int catchingPickoffs = 0;
		private int catchingMissedThirdStrike = 0;

		/// <summary>
		/// Totals such as at-bats and total bases are stored next to the per-type hit counts rather
		/// than computed from them. For example, setting BattingSingles to 3 leaves
		/// BattingTotalBases unchanged.
		/// </summary>
		private int battingTotalAtbats = 0;
		private int battingTotalBases = 0;
		private int battingSingles = 0;
		private int battingDoubles = 0;
		private int battingTriples = 0;
		private int battingHomeruns = 0;
		private int battingInterference = 0;
		private int battingHitByPitch = 0;
		private int battingWalks = 0;
		private int battingIntentionalWalks = 0;
		private int battingStrikeouts = 0;
		private int battingOutsMade = 0;
		private int battingGroundedDP = 0;
		private int battingSacrificeFlies = 0;
		private int battingSacrificeBunts = 0;
		private int battingRBIs = 0;
		private int battingRunsScored = 0;
		private int battingRunnersLOB = 0;

		/// <summary>
		/// Total attempts is its own counter, not StolenBases plus CaughtStealing. A caller
		/// updating one must update the other to keep them consistent.
		/// </summary>
		private int runningCaughtStealing = 0;
		private int runningStolenBases = 0;
		private int runningTotalStolenBaseAttempts = 0;
		private int runningPickedOff = 0;
		

		/// <summary>
		/// The parameterless XPObject constructor binds the object to XPO's default session. Code
		/// working with a specific data layer should use the session overload instead.
		/// </summary>
		public StatisticsGroup() { }
		/// <summary>
		/// This is the constructor XPO calls when it loads objects. It is also the one to use when
		/// creating new objects in a known session or unit of work.
		/// </summary>
		public StatisticsGroup(DevExpress.Xpo.Session session) : base(session) { }
		/// <summary>
		/// XPO calls this only for newly created objects, not for ones loaded from storage. Setup
		/// for fresh records belongs here, after the base call.
		/// </summary>
		public override void AfterConstruction()
		{
			base.AfterConstruction();
		}
		/// <summary>
		/// Every property below has the same shape: the getter returns the backing field, and the
		/// setter passes the property name, field and new value to SetPropertyValue. The name
		/// string is what change notifications report. No setter validates its input, so negative
		/// or inconsistent counts are stored as given.
		/// </summary>
		public int SeasonOid
		{
			get { return seasonOid; }
			// SetPropertyValue compares the old and new values, writes the field through the ref,
			// and raises OnChanged. The session then marks the object modified so the new value is
			// written on the next save.
			set { SetPropertyValue("SeasonOid", ref seasonOid, value); }
		}
		public int GamesPlayed
		{
			get { return gamesPlayed; }
			set { SetPropertyValue("GamesPlayed", ref gamesPlayed, value); }
		}	
        
		public int TotalPutouts
		{
			get { return totalPutouts; }
			set { SetPropertyValue("TotalPutouts", ref totalPutouts, value); }
		}
		public int UnassistedPutouts
		{
			get { return unassistedPutouts; }
			set { SetPropertyValue("UnassistedPutouts", ref unassistedPutouts, value); }
		}
		public int Assists
		{
			get { return assists; }
			set { SetPropertyValue("Assists", ref assists, value); }
		}
		public int Errors
		{
			get { return errors; }
			set { SetPropertyValue("Errors", ref errors, value); }
		}
		public int Interference
		{
			get { return interference; }
			set { SetPropertyValue("Interference", ref interference, value); }
		}
		/// <summary>
		/// Both InningsPlayed and ThirdsPlayed take any int, so a thirds value of 3 or more is
		/// stored as is.
		/// </summary>
		public int InningsPlayed
		{
			get { return inningsPlayed; }
			set { SetPropertyValue("InningsPlayed", ref inningsPlayed, value); }
		}
		public int ThirdsPlayed
		{
			get { return thirdsPlayed; }
			set { SetPropertyValue("ThirdsPlayed", ref thirdsPlayed, value); }
		}
		public int PitchingHitsGivenUp
		{
			get { return pitchingHitsGivenUp;}
			set{ SetPropertyValue("PitchingHitsGivenUp", ref pitchingHitsGivenUp, value); }
		}
		public int PitchingEarnedRuns
		{
			get { return pitchingEarnedRuns; }
			set { SetPropertyValue("PitchingEarnedRuns", ref pitchingEarnedRuns, value); }
		}
		
		public int PitchingStrikeouts
		{
			get { return pitchingStrikeouts; }
			set { SetPropertyValue("PitchingStrikeouts", ref pitchingStrikeouts, value); }
		}
		public int PitchingPickoffs
		{
			get { return pitchingPickoffs; }
			set { SetPropertyValue("PitchingPickoffs", ref pitchingPickoffs, value); }
		}
		public int PitchingWalks
		{
			get { return pitchingWalks; }
			set { SetPropertyValue("PitchingWalks", ref pitchingWalks, value); }
		}
		public int PitchingIntentionalWalks
		{
			get { return pitchingIntentionalWalks; }
			set { SetPropertyValue("PitchingIntentionalWalks", ref pitchingIntentionalWalks, value); }
		}
		public int PitchingHitBatter
		{
			get { return pitchingHitBatter; }
			set { SetPropertyValue("PitchingHitBatter", ref pitchingHitBatter, value); }
		}
		public int PitchingBalks
		{
			get { return pitchingBalks; }
			set { SetPropertyValue("PitchingBalks", ref pitchingBalks, value); }
		}
		public int PitchingBalls
		{
			get { return pitchingBalls; }
			set { SetPropertyValue("PitchingBalls", ref pitchingBalls, value); }
		}
		public int PitchingStrikes
		{
			get { return pitchingStrikes; }
			set { SetPropertyValue("PitchingStrikes", ref pitchingStrikes, value); }
		}
		public int PitchingFouls
		{
			get { return pitchingFouls; }
			set { SetPropertyValue("PitchingFouls", ref pitchingFouls, value); }
		}
		public int PitchingInPlayPitches
		{
			get { return pitchingInPlayPitches; }
			set { SetPropertyValue("PitchingInPlayPitches", ref pitchingInPlayPitches, value); }
		}
		public int PitchingWildPitches
		{
			get { return pitchingWildPitches; }
			set { SetPropertyValue("PitchingWildPitches", ref pitchingWildPitches, value); }
		}
		
		/// <summary>
		/// Reads back whatever a caller last stored. It is not recalculated when PitchingBalls,
		/// PitchingStrikes, PitchingFouls or PitchingInPlayPitches change.
		/// </summary>
		public int PitchingTotalPitches
		{
			get { return pitchingTotalPitches; }
			set { SetPropertyValue("PitchingTotalPitches", ref pitchingTotalPitches, value); }
		}
		public int PitchingInningsPitched
		{
			get { return pitchingInningsPitched; }
			set { SetPropertyValue("PitchingInningsPitched", ref pitchingInningsPitched, value); }
		}
		public int PitchingThirdsPitched
		{
			get { return pitchingThirdsPitched; }
			set { SetPropertyValue("PitchingThirdsPitched", ref pitchingThirdsPitched, value); }
		}
		public int CatchingCaughtStealing
		{
			get { return catchingCaughtStealing; }
			set { SetPropertyValue("CatchingCaughtStealing", ref catchingCaughtStealing, value); }
		}
		public int CatchingStolenOn
		{
			get { return catchingStolenOn; }
			set { SetPropertyValue("CatchingStolenOn", ref catchingStolenOn, value); }
		}
		public int CatchingPassedBalls
		{
			get { return catchingPassedBalls; }
			set { SetPropertyValue("CatchingPassedBalls", ref catchingPassedBalls, value); }
		}
		public int CatchingPickoffs
		{
			get { return catchingPickoffs; }
			set { SetPropertyValue("CatchingPickoffs", ref catchingPickoffs, value); }
		}
		public int CatchingMissedThirdStrike
		{
			get { return catchingMissedThirdStrike; }
			set { SetPropertyValue("CatchingMissedThirdStrike", ref catchingMissedThirdStrike, value); }
		}
		public int BattingTotalAtbats
		{
			get { return battingTotalAtbats; }
			set { SetPropertyValue("BattingTotalAtbats", ref battingTotalAtbats, value); }
		}
		/// <summary>
		/// Reads back the stored value only. It is not derived from the singles, doubles, triples
		/// and home-run counts.
		/// </summary>
		public int BattingTotalBases
		{
			get { return battingTotalBases; }
			set { SetPropertyValue("BattingTotalBases", ref battingTotalBases, value); }
		}
		public int BattingSingles
		{
			get { return battingSingles; }
			set { SetPropertyValue("BattingSingles", ref battingSingles, value); }
		}
		public int BattingDoubles
		{
			get { return battingDoubles; }
			set { SetPropertyValue("BattingDoubles", ref battingDoubles, value); }
		}
		public int BattingTriples
		{
			get { return battingTriples; }
			set { SetPropertyValue("battingTriples", ref battingTriples, value); }
		}
		public int BattingHomeruns
		{
			get { return battingHomeruns; }
			set { SetPropertyValue("BattingHomeruns", ref battingHomeruns, value); }
		}
		public int BattingInterference
		{
			get { return battingInterference; }
			set { SetPropertyValue("BattingInterference", ref battingInterference, value); }
		}
		public int BattingHitByPitch
		{
			get { return battingHitByPitch; }
			set { SetPropertyValue("BattingHitByPitch", ref battingHitByPitch, value); }
		}
		public int BattingWalks
		{
			get { return battingWalks; }
			set { SetPropertyValue("BattingWalks", ref battingWalks, value); }
		}
		public int BattingIntentionalWalks
		{
			get { return battingIntentionalWalks; }
			set { SetPropertyValue("BattingIntentionalWalks", ref battingIntentionalWalks, value); }
		}
		public int BattingStrikeouts
		{
			get { return battingStrikeouts; }
			set { SetPropertyValue("BattingStrikeouts", ref battingStrikeouts, value); }
		}
		public int BattingOutsMade
		{
			get { return battingOutsMade; }
			set { SetPropertyValue("BattingOutsMade", ref battingOutsMade, value); }
		}
		public int BattingGroundedDP
		{
			get { return battingGroundedDP; }
			set { SetPropertyValue("BattingGroundedDP", ref battingGroundedDP, value); }
		}
		public int BattingSacrificeFlies
		{
			get { return battingSacrificeFlies; }
			set { SetPropertyValue("BattingSacrificeFlies", ref battingSacrificeFlies, value); }
		}
		public int BattingSacrificeBunts
		{
			get { return battingSacrificeBunts; }
			set { SetPropertyValue("BattingSacrificeBunts", ref battingSacrificeBunts, value); }
		}
		public int BattingRBIs
		{
			get { return battingRBIs; }
			set { SetPropertyValue("BattingRBIs", ref battingRBIs, value); }
		}
		public int BattingRunsScored
		{
			get { return battingRunsScored; }
			set { SetPropertyValue("BattingRunsScored", ref battingRunsScored, value); }
		}
		
		public int BattingRunnersLOB
		{
			get { return battingRunnersLOB; }
			set { SetPropertyValue("BattingRunnersLOB", ref battingRunnersLOB, value); }
		}



		public int RunningCaughtStealing
		{
			get { return runningCaughtStealing; }
			set { SetPropertyValue("RunningCaughtStealing", ref runningCaughtStealing, value); }
		}
		public int RunningStolenBases
		{
			get { return runningStolenBases; }
			set { SetPropertyValue("RunningStolenBases", ref runningStolenBases, value); }
		}
		/// <summary>
		/// Reads back the stored attempt count. It does not change when RunningStolenBases or
		/// RunningCaughtStealing are set.
		/// </summary>
		public int RunningTotalStolenBaseAttempts
		{
			get { return runningTotalStolenBaseAttempts; }
			set { SetPropertyValue("RunningTotalStolenBaseAttempts", ref runningTotalStolenBaseAttempts, value); }
		}
		public int RunningPickedOff
		{
			get { return runningPickedOff; }
			// This is the last statistic. Adding a new one means repeating the pattern of a
			// private int field with a default and a property whose setter calls SetPropertyValue
			// with the property's name. XPO then adds the matching persistent member for it.
			set { SetPropertyValue("RunningPickedOff", ref runningPickedOff,value); }
		}
	}
	
	
	
}
