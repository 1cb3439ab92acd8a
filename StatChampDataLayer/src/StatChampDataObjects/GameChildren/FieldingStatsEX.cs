/*
 * Holds one fielder's accumulated defensive, pitching and catching counts as int fields with
 * get/set properties, plus rate properties computed from them on every read. Many counters have a
 * companion Diff field, but no rate property and no step of the transfer method uses the Diff
 * values. Innings are kept as whole innings plus a separate count of thirds, and the pitching
 * rates combine them as innings + thirds / 3. TransferToFieldingStats copies a subset of the raw
 * counts into a new FieldingStats object.
 */
using System;

using StatChampDataLayer.StatChampDataObjects.TeamChildren;
using StatChampDataLayer.StatChampDataObjects;

namespace StatChampDataLayer.StatChampDataObjects.GameChildren
{
    /// <summary>
    /// Marked serializable; every field is an int, so the whole state serializes with the object.
    /// </summary>
    [Serializable()]
    public class FieldingStatsEX
    {
        /// <summary>
        /// Both ids start at -1 rather than 0 until a caller assigns them. TransferToFieldingStats
        /// copies fielderOid but not teamOid.
        /// </summary>
        int fielderOid = -1;
        int teamOid = -1; // the team we're on

        /// <summary>
        /// Games played feeds RangeFactor, and games started feeds PitchesPerStart; neither has a
        /// Diff companion, and neither is copied by TransferToFieldingStats.
        /// </summary>
        int gamesPlayed = 0;
        int gamesStarted = 0;
        /// <summary>
        /// InningsPlayed and ThirdsPlayed are only stored and copied. The rate properties use
        /// InningsPitched and Thirds instead.
        /// </summary>
        int inningsPlayed = 0;
        int inningsPlayedDiff = 0;
        int thirdsPlayed = 0;
        int thirdsPlayedDiff = 0;
        int putouts = 0;
        int putoutsDiff = 0;
        int assists = 0;
        int assistsDiff = 0;
        int uaPutouts = 0;
        int uaPutoutsDiff = 0;
        int pickoffs = 0;
        int pickoffsDiff = 0;
        int catchingPickoffs = 0;
        int catchingPickoffsDiff = 0;
        int errors = 0;
        int errorsDiff = 0;
        int earnedRuns = 0;
        int earnedRunsDiff = 0;
        int balks = 0;
        int balksDiff = 0;
        int wildPitches = 0;
        int wildPitchesDiff = 0;
        int balls = 0;
        int ballsDiff = 0;
        int strikes = 0;
        int strikesDiff = 0;
        int fouls = 0;
        int foulsDiff = 0;
        int inplayPitches = 0;
        int inplayPitchesDiff = 0;
        int totalPitches = 0;
        int totalPitchesDiff = 0;
        /// <summary>
        /// This pair drives ERA, WHIP and StrikeOutsPerNine. Thirds is added as a fraction of an
        /// inning rather than being carried into whole innings.
        /// </summary>
        int inningsPitched = 0;
        int inningsPitchedDiff = 0;
        int thirds = 0;
        int thirdsDiff = 0;
        /// <summary>
        /// CaughtStealing and StolenOn together form the attempt total used by CaughtStealingPCT.
        /// </summary>
        int caughtStealing = 0;
        int caughtStealingDiff = 0;
        int stolenOn = 0;
        int stolenOnDiff = 0;
        int passedBalls = 0;
        int passedBallsDiff = 0;
        int interferenceCalls = 0;
        int interferenceCallsDiff = 0;
        /// <summary>
        /// Walks and hits given up are the numerator of WHIP, which reads these fields directly
        /// rather than through their properties.
        /// </summary>
        int walks = 0;
        int walksDiff = 0;
        int pitchingStrikeouts = 0;
        int pitchingStrikeoutsDiff = 0;
        int hitsGivenUp = 0;
        int hitsGivenUpDiff = 0;
        int droppedThirdStrike = 0;
        int droppedThirdStrikeDiff = 0;
        int pitchingHitBatter = 0;
        int pitchingHitBatterDiff = 0;
        int intentionalWalks = 0;
        int intentionalWalksDiff = 0;
        /// <summary>
        /// FoulStrikes has no Diff companion and is not copied by TransferToFieldingStats.
        /// </summary>
        int foulStrikes = 0;

        /// <summary>
        /// These six totals have no Diff companions and are not copied by TransferToFieldingStats,
        /// so they stay only on this object.
        /// </summary>
        int starterOnlyTotalPitches = 0;
        int pitchingWins = 0;
        int pitchingLosses = 0;
        int pitchingSaves = 0;
        int pitchingRunsGivenUp = 0;
        int pitchingHRGivenUp = 0;

        #region properties
        public int FielderOid
        {
            get { return fielderOid; }
            set { fielderOid = value; }
        }
        public int TeamOid
        {
            get { return teamOid; }
            set { teamOid = value; }
        }
        public int GamesPlayed
        {
            get { return gamesPlayed; }
            set { gamesPlayed = value; }
        }
        public int GamesStarted
        {
            get { return gamesStarted; }
            set { gamesStarted = value; }
        }
        /// <summary>
        /// Sum of putouts, assists and errors, without UAPutouts. Example: 8 putouts, 3 assists and
        /// 1 error give 12.
        /// </summary>
        public int TotalChances
        {
            get { return putouts + assists + errors; }
        }
        public int DoublePlays
        {
            get { return 0; }
        }
        public int InningsPlayed
        {
            get { return inningsPlayed; }
            set { inningsPlayed = value; }
        }
        public int InningsPlayedDiff
        {
            get { return inningsPlayedDiff; }
            set { inningsPlayedDiff = value; }
        }
        public int ThirdsPlayed
        {
            get { return thirdsPlayed; }
            set { thirdsPlayed = value; }
        }
        public int ThirdsPlayedDiff
        {
            get { return thirdsPlayedDiff; }
            set { thirdsPlayedDiff = value; }
        }
        /// <summary>
        /// Putouts plus assists per game played, or 0 when GamesPlayed is 0 or less. Example: 10
        /// putouts and 5 assists over 5 games give 3.0.
        /// </summary>
        public float RangeFactor
        {
            get
            {
                float value = 0F;
                if (GamesPlayed > 0)
                {
                    value = (float)(Putouts + Assists) / (GamesPlayed * 1.0F);
                }

                return value;
            }
        }
        public int Putouts
        {
            get { return putouts; }
            set { putouts = value; }
        }
        public int PutoutsDiff
        {
            get { return putoutsDiff; }
            set { putoutsDiff = value; }
        }
        public int Assists
        {
            get { return assists; }
            set { assists = value; }
        }
        public int AssistsDiff
        {
            get { return assistsDiff; }
            set { assistsDiff = value; }
        }
        public int UAPutouts
        {
            get { return uaPutouts; }
            set { uaPutouts = value; }
        }
        public int UAPutoutsDiff
        {
            get { return uaPutoutsDiff; }
            set { uaPutoutsDiff = value; }
        }
        public int TotalPutouts
        {
            get { return Putouts; }
        }
        public int Pickoffs
        {
            get { return pickoffs; }
            set { pickoffs = value; }
        }
        public int PickoffsDiff
        {
            get { return pickoffsDiff; }
            set { pickoffsDiff = value; }
        }
        public int CatchingPickoffs
        {
            get { return catchingPickoffs; }
            set { catchingPickoffs = value; }
        }
        public int CatchingPickoffsDiff
        {
            get { return catchingPickoffsDiff; }
            set { catchingPickoffsDiff = value; }
        }
        public int Errors
        {
            get { return errors; }
            set { errors = value; }
        }
        public int ErrorsDiff
        {
            get { return errorsDiff; }
            set { errorsDiff = value; }
        }
        public int EarnedRuns
        {
            get { return earnedRuns; }
            set { earnedRuns = value; }
        }
        public int EarnedRunsDiff
        {
            get { return earnedRunsDiff; }
            set { earnedRunsDiff = value; }
        }
        public int Balks
        {
            get { return balks; }
            set { balks = value; }
        }
        public int BalksDiff
        {
            get { return balksDiff; }
            set { balksDiff = value; }
        }
        public int WildPitches
        {
            get { return wildPitches; }
            set { wildPitches = value; }
        }
        public int WildPitchesDiff
        {
            get { return wildPitchesDiff; }
            set { wildPitchesDiff = value; }
        }
        public int Balls
        {
            get { return balls; }
            set { balls = value; }
        }
        public int BallsDiff
        {
            get { return ballsDiff; }
            set { ballsDiff = value; }
        }
        public int Strikes
        {
            get { return strikes; }
            set { strikes = value; }
        }
        public int StrikesDiff
        {
            get { return strikesDiff; }
            set { strikesDiff = value; }
        }
        public int Fouls
        {
            get { return fouls; }
            set { fouls = value; }
        }
        public int FoulsDiff
        {
            get { return foulsDiff; }
            set { foulsDiff = value; }
        }
        public int InplayPitches
        {
            get { return inplayPitches; }
            set { inplayPitches = value; }
        }
        public int InplayPitchesDiff
        {
            get { return inplayPitchesDiff; }
            set { inplayPitchesDiff = value; }
        }
        public int TotalPitches
        {
            get { return totalPitches; }
            set { totalPitches = value; }
        }
        public int TotalPitchesDiff
        {
            get { return totalPitchesDiff; }
            set { totalPitchesDiff = value; }
        }
        public int InningsPitched
        {
            get { return inningsPitched; }
            set { inningsPitched = value; }
        }
        public int InningsPitchedDiff
        {
            get { return inningsPitchedDiff; }
            set { inningsPitchedDiff = value; }
        }
        public int Thirds
        {
            get { return thirds; }
            set { thirds = value; }
        }
        public int ThirdsDiff
        {
            get { return thirdsDiff; }
            set { thirdsDiff = value; }
        }
        public int CaughtStealing
        {
            get { return caughtStealing; }
            set { caughtStealing = value; }
        }
        public int CaughtStealingDiff
        {
            get { return caughtStealingDiff; }
            set { caughtStealingDiff = value; }
        }
        public int StolenOn
        {
            get { return stolenOn; }
            set { stolenOn = value; }
        }
        public int StolenOnDiff
        {
            get { return stolenOnDiff; }
            set { stolenOnDiff = value; }
        }
        public int PassedBalls
        {
            get { return passedBalls; }
            set { passedBalls = value; }
        }
        public int PassedBallsDiff
        {
            get { return passedBallsDiff; }
            set { passedBallsDiff = value; }
        }
        public int InterferenceCalls
        {
            get { return interferenceCalls; }
            set { interferenceCalls = value; }
        }
        public int InterferenceCallsDiff
        {
            get { return interferenceCallsDiff; }
            set { interferenceCallsDiff = value; }
        }
        public int Walks
        {
            get { return walks; }
            set { walks = value; }
        }
        public int WalksDiff
        {
            get { return walksDiff; }
            set { walksDiff = value; }
        }
        public int PitchingStrikeouts
        {
            get { return pitchingStrikeouts; }
            set { pitchingStrikeouts = value; }
        }
        public int PitchingStrikeoutsDiff
        {
            get { return pitchingStrikeoutsDiff; }
            set { pitchingStrikeoutsDiff = value; }
        }
        public int HitsGivenUp
        {
            get { return hitsGivenUp; }
            set { hitsGivenUp = value; }
        }
        public int HitsGivenUpDiff
        {
            get { return hitsGivenUpDiff; }
            set { hitsGivenUpDiff = value; }
        }
        public int DroppedThirdStrike
        {
            get { return droppedThirdStrike; }
            set { droppedThirdStrike = value; }
        }
        public int DroppedThirdStrikeDiff
        {
            get { return droppedThirdStrikeDiff; }
            set { droppedThirdStrikeDiff = value; }
        }
        public int PitchingHitBatter
        {
            get { return pitchingHitBatter; }
            set { pitchingHitBatter = value; }
        }
        public int PitchingHitBatterDiff
        {
            get { return pitchingHitBatterDiff; }
            set { pitchingHitBatterDiff = value; }
        }
        public int IntentionalWalks
        {
            get { return intentionalWalks; }
            set { intentionalWalks = value; }
        }
        public int IntentionalWalksDiff
        {
            get { return intentionalWalksDiff; }
            set { intentionalWalksDiff = value; }
        }
        public int FoulStrikes
        {
            get { return foulStrikes; }
            set { foulStrikes = value; }
        }
        public int StarterOnlyTotalPitches
        {
            get { return starterOnlyTotalPitches; }
            set { starterOnlyTotalPitches = value; }
        }
        public int PitchingWins
        {
            get { return pitchingWins; }
            set { pitchingWins = value; }
        }
        public int PitchingLosses
        {
            get { return pitchingLosses; }
            set { pitchingLosses = value; }
        }
        public int PitchingSaves
        {
            get { return pitchingSaves; }
            set { pitchingSaves = value; }
        }
        public int PitchingRunsGivenUp
        {
            get { return pitchingRunsGivenUp; }
            set { pitchingRunsGivenUp = value; }
        }
        public int PitchingHRGivenUp
        {
            get { return pitchingHRGivenUp; }
            set { pitchingHRGivenUp = value; }
        }

        /// <summary>
        /// Earned runs per nine innings. Example: 6 innings, 2 thirds and 3 earned runs give 6.667
        /// innings, so 27 / 6.667 ≈ 4.05.
        /// </summary>
        public float ERA
        {
            get
            {
                float fInningsPitched = InningsPitched;

                // Thirds are not normalized, so 6 innings with 4 thirds counts as 7.33 innings.
                if (Thirds > 0)
                {
                    fInningsPitched = fInningsPitched + ((float)Thirds / 3.0F);
                }

                // With no innings pitched the result is 0 instead of a division by zero.
                if (fInningsPitched > 0)
                {
                    float innerERA = (EarnedRuns * 9.0F);
                    float innerInningsPitched = (fInningsPitched * 1.0F);
                    return (float)innerERA / innerInningsPitched;
                }
                return 0F;
            }
        }

        /// <summary>
        /// Share of steal attempts thrown out. Multiplying by 1.0F forces float division. Example:
        /// 2 caught and 6 stolen give 2 / 8 = 0.25 rather than the integer result 0. The result is
        /// 0 when there were no attempts.
        /// </summary>
        public float CaughtStealingPCT
        {
            get
            {
                float returnValue = (float)0;
                int tempTotal = StolenOn + CaughtStealing;
                if (tempTotal > 0)
                {
                    returnValue = (CaughtStealing) / (tempTotal * 1.0F);
                }

                return returnValue;
            }
        }
        /// <summary>
        /// UAPutouts count as successful chances in both the numerator and the total. Example: 8
        /// putouts, 1 UA putout, 3 assists and 1 error give 12 / 13 ≈ 0.923. The result is 0 when
        /// there were no chances.
        /// </summary>
        public float FieldingPCT
        {
            get
            {
                float returnValue = 0F;
                int tempTotal = Putouts + UAPutouts + Assists + Errors;
                if (tempTotal > 0)
                {
                    returnValue = ((Putouts + UAPutouts + Assists) / (tempTotal * 1.0F));
                }

                return returnValue;
            }
        }
        /// <summary>
        /// Walks plus hits per inning pitched. Example: 2 walks and 6 hits over 6 innings and 2
        /// thirds give 8 / 6.667 = 1.2. The result is 0 with no innings.
        /// </summary>
        public float WHIP
        {
            get
            {
                float fInningsPitched = InningsPitched;

                if (Thirds > 0)
                {
                    fInningsPitched = fInningsPitched + ((float)Thirds / 3.0F);
                }

                if (fInningsPitched > 0)
                {
                    return (walks + hitsGivenUp) / (fInningsPitched * 1.0F);
                }

                return 0F;
            }
        }
        /// <summary>
        /// Strikeouts scaled to nine innings by dividing by innings / 9. Example: 5 strikeouts over
        /// 6.667 innings give 5 / 0.741 ≈ 6.75.
        /// </summary>
        public float StrikeOutsPerNine
        {
            get
            {
                float fInningsPitched = InningsPitched * 1.0F;

                if (Thirds > 0)
                {
                    fInningsPitched = fInningsPitched + ((float)Thirds / 3.0F);
                }

                if (fInningsPitched > 0)
                {
                    return (PitchingStrikeouts) / (float)(fInningsPitched / 9.0F);
                }
                return 0F;
            }
        }
        /// <summary>
        /// Divides TotalPitches by GamesStarted. Example: 300 pitches over 4 starts give 75. The
        /// result is 0 when there are no starts.
        /// </summary>
        public float PitchesPerStart
        {
            get
            {
                float returnValue = 0F;

                if (gamesStarted > 0)
                {
                    returnValue = TotalPitches / (GamesStarted * 1.0F);
                }

                return returnValue;
            }
        }

        #endregion

        #region defense/throwing only version
        /// <summary>
        /// Builds a new FieldingStats from the raw counts only. The Diff fields, teamOid, games
        /// played and started, FoulStrikes, StarterOnlyTotalPitches, wins, losses, saves, runs
        /// given up and home runs given up are not copied. The rate properties are not copied
        /// either; they are derived values on this class.
        /// </summary>
        public FieldingStats TransferToFieldingStats()
        {
            FieldingStats tempFielding = new FieldingStats();

            // defense
            tempFielding.InningsPlayed = inningsPlayed;
            tempFielding.ThirdsPlayed = thirdsPlayed;
            tempFielding.Assists = assists;
            tempFielding.Putouts = putouts;
            tempFielding.UAPutouts = uaPutouts;
            tempFielding.Pickoffs = pickoffs;
            tempFielding.EarnedRuns = earnedRuns;

            // non-position specific
            tempFielding.Balks = balks;
            tempFielding.Errors = errors;
            tempFielding.FielderOid = fielderOid;

            // pitcher
            tempFielding.WildPitches = wildPitches;
            tempFielding.Balls = balls;
            tempFielding.Strikes = strikes;
            tempFielding.Fouls = fouls;
            tempFielding.InningsPitched = inningsPitched;
            tempFielding.InterferenceCalls = interferenceCalls;
            tempFielding.Thirds = thirds;

            // catcher
            tempFielding.PassedBalls = passedBalls;
            tempFielding.CaughtStealing = caughtStealing;
            tempFielding.StolenOn = stolenOn;
            tempFielding.Walks = walks;
            tempFielding.PitchingStrikeouts = pitchingStrikeouts;
            tempFielding.HitsGivenUp = hitsGivenUp;
            tempFielding.DroppedThirdStrike = droppedThirdStrike;
            tempFielding.CatchingPickoffs = catchingPickoffs;
            tempFielding.PitchingHitBatter = pitchingHitBatter;
            tempFielding.IntentionalWalks = intentionalWalks;
            tempFielding.TotalPitches = totalPitches;
            tempFielding.InplayPitches = inplayPitches;

            
            return tempFielding;
        }

        #endregion

    }
}
