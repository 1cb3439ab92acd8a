/*
 * Holds one player's hitting counts as a plain serializable object and derives rate statistics
 * from them. Each count has a paired Diff value that is only stored and read back here. TotalBases
 * and StolenBaseAttempts are stored rather than computed, so the slugging and stolen-base rates
 * depend on callers keeping them consistent. BattingAverage, SluggingPercentage, OnBasePercentage
 * and StolenBasePercentage each return 0 when their denominator is not positive, and
 * OnBasePlusSluggingPercentage adds two of them. TransferToHittingStats copies the raw counts into
 * a new HittingStats.
 */
using System;
using StatChampDataLayer.StatChampDataObjects.GameChildren;

namespace StatChampDataLayer.StatChampDataObjects.GameChildren
{
    /// <summary>
    /// Being serializable, all private fields, Diff values included, travel with a serialized copy.
    /// </summary>
    [Serializable()]
    public class HittingStatsEX
    {
        #region Fields
        #region ORDERED FIELDS

        /// <summary>
        /// countName has no use inside this class; playerOid and teamOid start at -1 until
        /// assigned.
        /// </summary>
        private string countName = "";
        private int playerOid = -1;
        private int teamOid = -1;
        #endregion

        #region Numeric Fields
        /// <summary>
        /// Plain counters starting at zero; nothing here keeps them non-negative or checks one
        /// against another, such as hits against at-bats.
        /// </summary>
        private int gamesPlayedIn = 0;
        /// <summary>
        /// totalAtBats is the denominator of BattingAverage and SluggingPercentage and the base
        /// term of OnBasePercentage.
        /// </summary>
        private int totalAtBats = 0;
        private int singles = 0;
        /// <summary>
        /// Each Diff field sits next to its count but is never used by any calculation here; only
        /// its own property reads or writes it.
        /// </summary>
        private int singlesDiff = 0;
        private int doubles = 0;
        private int doublesDiff = 0;
        private int triples = 0;
        private int triplesDiff = 0;
        private int homeruns = 0;
        private int homerunsDiff = 0;
        private int stolenBases = 0;
        private int stolenBasesDiff = 0;
        private int interference = 0;
        private int interferenceDiff = 0;
        private int pickedOff = 0;
        private int pickedOffDiff = 0;
        private int hitByPitch = 0;
        private int hitByPitchDiff = 0;
        private int walks = 0;
        private int walksDiff = 0;
        /// <summary>
        /// outsMade, strikeouts, caughtStealing, groundedDP, rbis, runsScored, pickedOff,
        /// interference, sacrificeBunts and leftOnBase feed no calculation here; they are only
        /// stored and transferred.
        /// </summary>
        private int outsMade = 0;
        private int outsMadeDiff = 0;
        private int strikeouts = 0;
        private int strikeoutsDiff = 0;
        private int caughtStealing = 0;
        private int caughtStealingDiff = 0;
        private int sacrificeBunts = 0;
        private int sacrificeBuntsDiff = 0;
        private int sacrificeFlies = 0;
        private int sacrificeFliesDiff = 0;
        private int rbis = 0;
        private int rbisDiff = 0;
        private int runsScored = 0;
        private int runsScoredDiff = 0;
        private int groundedDP = 0;
        private int groundedDPDiff = 0;
        private int intentionalWalks = 0;
        private int intentionalWalksDiff = 0;
        /// <summary>
        /// stolenBaseAttempts is the only denominator of StolenBasePercentage.
        /// </summary>
        private int stolenBaseAttempts = 0;
        private int stolenBaseAttemptsDiff = 0;
        private int totalBasesDiff = 0;
        private int leftOnBase = 0;
        private int leftOnBaseDiff = 0;
        /// <summary>
        /// Stored independently of the hit counts: setting Singles through Homeruns does not update
        /// it, so SluggingPercentage uses whatever was last assigned.
        /// </summary>
        private int totalBases = 0;
        #endregion

        #endregion

        #region Properties
        #region General
        /// <summary>
        /// Not copied by TransferToHittingStats.
        /// </summary>
        public int GamesPlayedIn
        {
            get { return gamesPlayedIn; }
            set { gamesPlayedIn = value; }
        }

        public string CountName
        {
            get { return countName; }
            set { countName = value; }
        }

        public int PlayerOid
        {
            get { return playerOid; }
            set { playerOid = value; }
        }
        #endregion

        #region 
        /// <summary>
        /// Calculated field : (Singles+Doubles+Triples+Homeruns
        /// </summary>
        public int TotalHits
        {
            // Example: 10 singles, 3 doubles, 1 triple and 2 home runs give 16. The sum is
            // recomputed on every read, and Interferenece, PickedOff and the other counts are not
            // part of it.
            get { return Singles + Doubles + Triples + Homeruns; }
        }

        public int TotalAtBats
        {
            get { return totalAtBats; }
            set { totalAtBats = value; }
        }

        public int Singles
        {
            get { return singles; }
            set { singles = value; }
        }

        public int SinglesDiff
        {
            get { return singlesDiff; }
            set { singlesDiff = value; }
        }

        public int Doubles
        {
            get { return doubles; }
            set { doubles = value; }
        }

        public int DoublesDiff
        {
            get { return doublesDiff; }
            set { doublesDiff = value; }
        }

        public int Triples
        {
            get { return triples; }
            set { triples = value; }
        }

        public int TriplesDiff
        {
            get { return triplesDiff; }
            set { triplesDiff = value; }
        }

        public int Homeruns
        {
            get { return homeruns; }
            set { homeruns = value; }
        }

        public int HomerunsDiff
        {
            get { return homerunsDiff; }
            set { homerunsDiff = value; }
        }

        public int StolenBases
        {
            get { return stolenBases; }
            set { stolenBases = value; }
        }

        public int StolenBasesDiff
        {
            get { return stolenBasesDiff; }
            set { stolenBasesDiff = value; }
        }

        /// <summary>
        /// Backed by the interference field; TransferToHittingStats writes it to the HittingStats
        /// property of the same name.
        /// </summary>
        public int Interferenece
        {
            get { return interference; }
            set { interference = value; }
        }

        public int InterfereneceDiff
        {
            get { return interferenceDiff; }
            set { interferenceDiff = value; }
        }

        public int PickedOff
        {
            get { return pickedOff; }
            set { pickedOff = value; }
        }

        public int PickedOffDiff
        {
            get { return pickedOffDiff; }
            set { pickedOffDiff = value; }
        }

        public int HitByPitch
        {
            get { return hitByPitch; }
            set { hitByPitch = value; }
        }

        public int HitByPitchDiff
        {
            get { return hitByPitchDiff; }
            set { hitByPitchDiff = value; }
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

        public int OutsMade
        {
            get { return outsMade; }
            set { outsMade = value; }
        }

        public int OutsMadeDiff
        {
            get { return outsMadeDiff; }
            set { outsMadeDiff = value; }
        }

        public int Strikeouts
        {
            get { return strikeouts; }
            set { strikeouts = value; }
        }

        public int StrikeoutsDiff
        {
            get { return strikeoutsDiff; }
            set { strikeoutsDiff = value; }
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

        public int SacrificeBunts
        {
            get { return sacrificeBunts; }
            set { sacrificeBunts = value; }
        }

        public int SacrificeBuntsDiff
        {
            get { return sacrificeBuntsDiff; }
            set { sacrificeBuntsDiff = value; }
        }

        public int SacrificeFlies
        {
            get { return sacrificeFlies; }
            set { sacrificeFlies = value; }
        }

        public int SacrificeFliesDiff
        {
            get { return sacrificeFliesDiff; }
            set { sacrificeFliesDiff = value; }
        }

        public int RBIs
        {
            get { return rbis; }
            set { rbis = value; }
        }

        public int RBIsDiff
        {
            get { return rbisDiff; }
            set { rbisDiff = value; }
        }

        public int RunsScored
        {
            get { return runsScored; }
            set { runsScored = value; }
        }

        public int RunsScoredDiff
        {
            get { return runsScoredDiff; }
            set { runsScoredDiff = value; }
        }

        public int GroundedDP
        {
            get { return groundedDP; }
            set { groundedDP = value; }
        }

        public int GroundedDPDiff
        {
            get { return groundedDPDiff; }
            set { groundedDPDiff = value; }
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

        public int StolenBaseAttempts
        {
            get { return stolenBaseAttempts; }
            set { stolenBaseAttempts = value; }
        }

        public int StolenBaseAttemptsDiff
        {
            get { return stolenBaseAttemptsDiff; }
            set { stolenBaseAttemptsDiff = value; }
        }

        /// <summary>
        /// Not copied by TransferToHittingStats.
        /// </summary>
        public int TeamOid
        {
            get { return teamOid; }
            set { teamOid = value; }
        }

        public int TotalBasesDiff
        {
            get { return totalBasesDiff; }
            set { totalBasesDiff = value; }
        }

        public int LeftOnBase
        {
            get { return leftOnBase; }
            set { leftOnBase = value; }
        }

        public int LeftOnBaseDiff
        {
            get { return leftOnBaseDiff; }
            set { leftOnBaseDiff = value; }
        }

        public int TotalBases
        {
            get { return totalBases; }
            set { totalBases = value; }
        }
        #endregion

        #region NonPersistent
        /// <summary>
        /// Multiplying by 1.0f forces float division; int division would turn 16 / 50 into 0. With
        /// 16 hits in 50 at-bats the result is 0.32, and zero at-bats give 0 instead of a division
        /// by zero.
        /// </summary>
        public float BattingAverage
        {
            get
            {
                if (TotalAtBats > 0)
                {
                    return this.TotalHits / (1.0f * this.TotalAtBats);
                }
                return 0.0f;
            }
        }

        /// <summary>
        /// Uses the stored TotalBases, not the hit counts. Example: if TotalBases holds 27, as it
        /// would for 10 singles, 3 doubles, 1 triple and 2 home runs, then 50 at-bats give 0.54.
        /// Zero at-bats give 0.
        /// </summary>
        public float SluggingPercentage
        {
            get
            {
                if (this.TotalAtBats > 0)
                {
                    return this.TotalBases / (1.0f * this.TotalAtBats);
                }
                return 0.0f;
            }
        }

        public float OnBasePercentage
        {
            get
            {
                int AB = this.TotalAtBats;
                int BB = this.Walks;
                int IBB = this.IntentionalWalks;
                int HBP = this.HitByPitch;
                int SF = this.SacrificeFlies;
                // Walks and intentional walks are counted apart; sacrifice bunts are not counted
                // as plate appearances here.
                int denominator = AB + BB + IBB + HBP + SF;
                // A denominator of zero or less yields 0, so a player with no plate appearances
                // never causes a division by zero.
                if (denominator > 0)
                {
                    // Example: 16 hits, 5 walks, 1 intentional walk and 1 hit by pitch over 50 + 5
                    // + 1 + 1 + 1 = 58 gives 23 / 58, about 0.397.
                    return (TotalHits + Walks + IntentionalWalks + HitByPitch) / (1.0f * denominator);
                }
                return 0.0f;
            }
        }

        /// <summary>
        /// A plain sum of the two rates, each already 0 when its denominator is empty; with the
        /// figures used above this is about 0.397 + 0.54 = 0.937.
        /// </summary>
        public float OnBasePlusSluggingPercentage
        {
            get
            {
                return this.OnBasePercentage + SluggingPercentage;
            }
        }

        /// <summary>
        /// StolenBaseAttempts is stored separately and is not derived from StolenBases plus
        /// CaughtStealing. Example: 4 steals in 5 attempts give 0.8, and zero attempts give 0.
        /// </summary>
        public float StolenBasePercentage
        {
            get
            {
                if (this.StolenBaseAttempts > 0)
                {
                    return this.stolenBases / (1.0f * this.StolenBaseAttempts);
                }

                return 0.0f;
            }
        }
        #endregion
        #endregion


        /// <summary>
        /// Builds a new HittingStats and copies the raw counts across. The Diff values,
        /// GamesPlayedIn, TeamOid and CountName are not carried over.
        /// </summary>
        public HittingStats TransferToHittingStats()
        {
            HittingStats result = new HittingStats();

            // The target is always a fresh object, so any of its properties not assigned here keep
            // whatever the HittingStats constructor sets.
            result.PlayerOid = this.playerOid;
            result.Singles = this.singles;
            result.Doubles = this.doubles;
            result.Triples = this.triples;
            result.Homeruns = this.homeruns;
            result.StolenBases = this.stolenBases;
            result.Interferenece = this.interference;
            result.PickedOff = this.pickedOff;
            // Reading HitByPitch, RBIs or leftOnBase through a property rather than the field
            // gives the same value, since those getters return the field unchanged.
            result.HitByPitch = this.HitByPitch;
            result.Walks = this.walks;
            result.OutsMade = this.outsMade;
            result.Strikeouts = this.strikeouts;
            result.IntentionalWalks = this.intentionalWalks;
            result.RunsScored = this.runsScored;
            result.GroundedDP = this.groundedDP;
            result.SacrificeFlies = this.sacrificeFlies;
            result.SacrificeBunts = this.sacrificeBunts;
            result.CaughtStealing = this.caughtStealing;
            result.RBIs = RBIs;
            result.TotalAtBats = this.totalAtBats;
            result.LeftOnBase = leftOnBase;
            result.TotalBases = this.totalBases;
            result.StolenBaseAttempts = this.stolenBaseAttempts;

            return result;
        }
    }
}
