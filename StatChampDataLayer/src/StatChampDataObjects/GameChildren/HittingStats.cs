/*
 * Stores one player's batting counts for a game as an XPO persistent object and derives rate
 * statistics from them. The counting properties go through SetPropertyValue so XPO tracks their
 * changes. The rate properties are NonPersistent: they recompute from the current counts on every
 * read and return 0 when their denominator is zero. The parameterless TransferToHittingStatsEX
 * asks the linked Game for this player's figures by PlayerOid and hands them to the overload. The
 * overload builds a new HittingStatsEX that takes the larger of each pair of counts and records
 * how far each merged value exceeds the game's figure.
 */
using DevExpress.Xpo;

namespace StatChampDataLayer.StatChampDataObjects.GameChildren
{
    /// <summary>
    /// Each instance holds counts for the player whose Oid is in PlayerOid; only the counts are
    /// stored, and the rate properties below are recomputed from them on every read.
    /// </summary>
    public class HittingStats : XPObject
    {
        /// <summary>
        /// XPO pairs this reference with the collection on Game that carries the same association
        /// name, so the name must match on both ends; the transfer without arguments reads through
        /// this field and needs it set.
        /// </summary>
        [Association("Game-HittingStatistics")]
        public Game Game;

        /// <summary>
        /// Uses XPO's default session, unlike the overload below that takes an explicit Session.
        /// </summary>
        public HittingStats()
            : base()
        {
            // This constructor is used when an object is loaded from a persistent storage.
            // Do not place any code here.
        }

        /// <summary>
        /// XPO uses this overload to load objects into the given Session, and objects created with
        /// it belong to that session.
        /// </summary>
        public HittingStats(Session session)
            : base(session)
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
        /// Starts at -1 until a player is assigned; the transfer copies it to the result and passes
        /// it to Game when looking up that player's figures.
        /// </summary>
        private int playerOid = -1;
        public int PlayerOid
        {
            get
            {
                return playerOid;

            }
            set
            {
                // SetPropertyValue stores the value and raises a change notice for XPO only when
                // it differs from the current one, which lets XPO know the object needs saving.
                SetPropertyValue("PlayerOid", ref playerOid, value);
            }
        }

        /// <summary>
        /// Computed, not stored: the sum of the four hit kinds, so 3 singles, 1 double, 0 triples
        /// and 1 homerun give 5. It reads the fields directly, is the numerator of BattingAverage
        /// and is part of the on-base numerator.
        /// </summary>
        [NonPersistent]
        public int TotalHits
        {
            get
            {
                return this.singles + this.doubles + this.triples + this.homeruns;
            }
        }

        /// <summary>
        /// Denominator for both BattingAverage and SluggingPercentage; when it is zero, both of
        /// those return 0.
        /// </summary>
        private int totalAtBats;
        public int TotalAtBats
        {
            get
            {
                return totalAtBats;
            }
            set
            {
                SetPropertyValue("TotalAtBats", ref totalAtBats, value);
            }
        }

        private int singles;
        public int Singles
        {
            get
            {
                return singles;
            }
            set
            {
                SetPropertyValue("Singles", ref singles, value);
            }
        }

        private int doubles;
        public int Doubles
        {
            get
            {
                return doubles;
            }
            set
            {
                SetPropertyValue("Doubles", ref doubles, value);
            }
        }

        private int triples;
        public int Triples
        {
            get
            {
                return triples;
            }
            set
            {
                SetPropertyValue("Triples", ref triples, value);
            }
        }

        private int homeruns;
        public int Homeruns
        {
            get
            {
                return homeruns;
            }
            set
            {
                SetPropertyValue("HomeRuns", ref homeruns, value);
            }
        }

        /// <summary>
        /// Numerator of StolenBasePercentage, which reads the field directly.
        /// </summary>
        private int stolenBases;
        public int StolenBases
        {
            get
            {
                return stolenBases;
            }
            set
            {
                SetPropertyValue("StolenBases", ref stolenBases, value);
            }
        }

        private int interference;
        public int Interferenece
        {
            get
            {
                return interference;
            }
            set
            {
                SetPropertyValue("Interference", ref interference, value);
            }
        }

        private int pickedOff;
        public int PickedOff
        {
            get
            {
                return pickedOff;
            }
            set
            {
                SetPropertyValue("PickedOff", ref pickedOff, value);
            }
        }

        private int hitByPitch;
        public int HitByPitch
        {
            get
            {
                return hitByPitch;
            }
            set
            {
                SetPropertyValue("HitByPitch", ref hitByPitch, value);
            }
        }

        private int walks;
        public int Walks
        {
            get
            {
                return walks;
            }
            set
            {
                SetPropertyValue("Walks", ref walks, value);
            }
        }

        private int outsMade;
        public int OutsMade
        {
            get
            {
                return outsMade;
            }
            set
            {
                SetPropertyValue("OutsMade", ref outsMade, value);
            }
        }

        private int strikeouts;
        public int Strikeouts
        {
            get
            {
                return strikeouts;
            }
            set
            {
                SetPropertyValue("Strikeouts", ref strikeouts, value);
            }
        }

        private int caughtStealing;
        public int CaughtStealing
        {
            get
            {
                return caughtStealing;
            }
            set
            {
                SetPropertyValue("CaughtStealing", ref caughtStealing, value);
            }
        }

        private int sacrificeBunts;
        public int SacrificeBunts
        {
            get
            {
                return sacrificeBunts;
            }
            set
            {
                SetPropertyValue("SacrificeBunts", ref sacrificeBunts, value);
            }
        }

        private int sacrificeFlies;
        public int SacrificeFlies
        {
            get
            {
                return sacrificeFlies;
            }
            set
            {
                SetPropertyValue("SacrificeFlies", ref sacrificeFlies, value);
            }
        }

        private int rbis;
        public int RBIs
        {
            get
            {
                return rbis;
            }
            set
            {
                SetPropertyValue("RBIs", ref rbis, value);
            }
        }

        private int runsScored;
        public int RunsScored
        {
            get
            {
                return runsScored;
            }
            set
            {
                SetPropertyValue("RunsScored", ref runsScored, value);
            }
        }

        private int groundedDP;
        public int GroundedDP
        {
            get
            {
                return groundedDP;
            }
            set
            {
                SetPropertyValue("GroundedDP", ref groundedDP, value);
            }
        }

        private int intentionalWalks;
        public int IntentionalWalks
        {
            get
            {
                return intentionalWalks;
            }
            set
            {
                SetPropertyValue("IntentionalWalks", ref intentionalWalks, value);
            }
        }

        private int leftOnBase;
        public int LeftOnBase
        {
            get
            {
                return leftOnBase;
            }
            set
            {
                SetPropertyValue("LeftOnBase", ref leftOnBase, value);
            }
        }

        /// <summary>
        /// Stored as its own count and not derived from the hit fields; SluggingPercentage uses
        /// this value as given.
        /// </summary>
        private int totalBases;
        public int TotalBases
        {
            get
            {
                return totalBases;
            }
            set
            {
                SetPropertyValue("TotalBases", ref totalBases, value);
            }
        }

        /// <summary>
        /// Stored independently of StolenBases and CaughtStealing, and used as the denominator of
        /// StolenBasePercentage.
        /// </summary>
        private int stolenBaseAttempts;
        public int StolenBaseAttempts
        {
            get
            {
                return stolenBaseAttempts;
            }
            set
            {
                SetPropertyValue("StolenBaseAttempts", ref stolenBaseAttempts, value);
            }
        }

        /// <summary>
        /// Hits divided by at-bats: 5 hits in 20 at-bats give 0.25. The at-bats check returns 0
        /// instead of dividing by zero, which in float arithmetic would give NaN for 0/0.
        /// </summary>
        [NonPersistent]
        public float BattingAverage
        {
            get
            {
                int atBats = this.TotalAtBats;
                if (atBats > 0)
                {
                    float value = (1.0f * (float)this.TotalHits) / (1.0f * (float)this.TotalAtBats);
                    return value;
                }
                else
                {
                    return 0.0f;
                }
            }
        }

        /// <summary>
        /// Total bases per at-bat: 12 total bases in 20 at-bats give 0.6. It has the same zero
        /// guard as BattingAverage.
        /// </summary>
        [NonPersistent]
        public float SluggingPercentage
        {
            get
            {
                int atBats = this.TotalAtBats;
                if (atBats > 0)
                {
                    float value = (1.0f * (float)this.TotalBases) / (1.0f * (float)atBats);
                    return value;
                }
                else
                {
                    return 0.0f;
                }
            }
        }

        /// <summary>
        /// Walks and IntentionalWalks are added separately in both numerator and denominator, and
        /// sacrifice flies count only in the denominator; sacrifice bunts do not count. For example,
        /// 10 at-bats, 2 walks, 1 hit-by-pitch and 1 sacrifice fly give 14 opportunities, and 4 hits
        /// + 2 + 1 = 7 gives 0.5.
        /// </summary>
        [NonPersistent]
        public float OnBasePercentage
        {
            get
            {
                int opportunities = this.TotalAtBats + this.Walks + this.IntentionalWalks + this.HitByPitch +
                    this.SacrificeFlies;
                // With no at-bats, walks, intentional walks, hit-by-pitches or sacrifice flies
                // there is no denominator, so 0 is returned.
                if (opportunities > 0)
                {
                    float value = (1.0f * (float)(this.TotalHits + this.Walks + this.IntentionalWalks + this.HitByPitch)) / (1.0f * (float)opportunities);
                    return value;
                }
                else
                {
                    return 0.0f;
                }
            }
        }

        /// <summary>
        /// Adds the two rates as computed, each with its own zero guard. An on-base rate of 0.5 and
        /// a slugging rate of 0.6 give 1.1, and a player with walks but no at-bats gets only the
        /// on-base part.
        /// </summary>
        [NonPersistent]
        public float OnBasePlusSluggingPercentage
        {
            get
            {
                return this.OnBasePercentage + this.SluggingPercentage;
            }

        }

        /// <summary>
        /// Successful steals over recorded attempts: 3 of 4 gives 0.75. It returns 0 when no
        /// attempts are stored.
        /// </summary>
        [NonPersistent]
        public float StolenBasePercentage
        {
            get
            {
                int attempts = this.StolenBaseAttempts;
                if (attempts > 0)
                {
                    float value = (1.0f * (float)stolenBases) / (1.0f * (float)attempts);
                    return value;
                }
                else
                {
                    return 0.0f;
                }

            }
        }

        /// <summary>
        /// Looks up this player's figures through the associated Game, so Game must be set before
        /// calling; the overload then merges the HittingStatsEX that comes back.
        /// </summary>
        public HittingStatsEX TransferToHittingStatsEX()
        {
            return TransferToHittingStatsEX(this.Game.GetPlayerHittingStats(playerOid));
        }

        /// <summary>
        /// The same merge with the figures a game's plate appearances count for this player.
        /// </summary>
        public HittingStatsEX TransferToHittingStatsEX(HittingStatsEX relevantStat)
        {
            // The merge builds a fresh object, so it changes neither this persistent object nor
            // relevantStat.
            HittingStatsEX newStats = new HittingStatsEX();
            // PlayerOid is copied as it stands, including -1 when no player was assigned.
            newStats.PlayerOid = playerOid;

            // Each count below takes the larger of this object's value and relevantStat's. For
            // example, 2 stored singles against 3 in relevantStat give 3, and 5 against 3 give 5.
            if (this.singles < relevantStat.Singles)
                newStats.Singles = relevantStat.Singles;
            else
                newStats.Singles = this.singles;

            if (this.doubles < relevantStat.Doubles)
                newStats.Doubles = relevantStat.Doubles;
            else
                newStats.Doubles = this.doubles;

            if (this.triples < relevantStat.Triples)
                newStats.Triples = relevantStat.Triples;
            else
                newStats.Triples = this.triples;

            if (this.homeruns < relevantStat.Homeruns)
                newStats.Homeruns = relevantStat.Homeruns;
            else
                newStats.Homeruns = this.homeruns;

            // This branch compares through the property, which returns the same field, so the
            // outcome matches the field comparisons in the other branches.
            if (this.StolenBases < relevantStat.StolenBases)
                newStats.StolenBases = relevantStat.StolenBases;
            else
                newStats.StolenBases = this.stolenBases;

            if (this.caughtStealing < relevantStat.CaughtStealing)
                newStats.CaughtStealing = relevantStat.CaughtStealing;
            else
                newStats.CaughtStealing = this.caughtStealing;

            if (this.interference < relevantStat.Interferenece)
                newStats.Interferenece = relevantStat.Interferenece;
            else
                newStats.Interferenece = this.interference;

            if (this.pickedOff < relevantStat.PickedOff)
                newStats.PickedOff = relevantStat.PickedOff;
            else
                newStats.PickedOff = this.pickedOff;

            if (this.hitByPitch < relevantStat.HitByPitch)
                newStats.HitByPitch = relevantStat.HitByPitch;
            else
                newStats.HitByPitch = this.hitByPitch;

            if (this.walks < relevantStat.Walks)
                newStats.Walks = relevantStat.Walks;
            else
                newStats.Walks = this.walks;

            if (this.outsMade < relevantStat.OutsMade)
                newStats.OutsMade = relevantStat.OutsMade;
            else
                newStats.OutsMade = this.outsMade;

            if (this.strikeouts < relevantStat.Strikeouts)
                newStats.Strikeouts = relevantStat.Strikeouts;
            else
                newStats.Strikeouts = this.strikeouts;

            if (this.intentionalWalks < relevantStat.IntentionalWalks)
                newStats.IntentionalWalks = relevantStat.IntentionalWalks;
            else
                newStats.IntentionalWalks = this.intentionalWalks;

            if (this.runsScored < relevantStat.RunsScored)
                newStats.RunsScored = relevantStat.RunsScored;
            else
                newStats.RunsScored = this.runsScored;

            if (this.groundedDP < relevantStat.GroundedDP)
                newStats.GroundedDP = relevantStat.GroundedDP;
            else
                newStats.GroundedDP = this.groundedDP;

            if (this.sacrificeFlies < relevantStat.SacrificeFlies)
                newStats.SacrificeFlies = relevantStat.SacrificeFlies;
            else
                newStats.SacrificeFlies = this.sacrificeFlies;

            if (this.sacrificeBunts < relevantStat.SacrificeBunts)
                newStats.SacrificeBunts = relevantStat.SacrificeBunts;
            else
                newStats.SacrificeBunts = this.sacrificeBunts;

            if (this.rbis < relevantStat.RBIs)
                newStats.RBIs = relevantStat.RBIs;
            else
                newStats.RBIs = this.rbis;

            if (this.totalAtBats < relevantStat.TotalAtBats)
                newStats.TotalAtBats = relevantStat.TotalAtBats;
            else
                newStats.TotalAtBats = this.totalAtBats;

            if (this.leftOnBase < relevantStat.LeftOnBase)
                newStats.LeftOnBase = relevantStat.LeftOnBase;
            else
                newStats.LeftOnBase = this.leftOnBase;

            if (this.totalBases < relevantStat.TotalBases)
                newStats.TotalBases = relevantStat.TotalBases;
            else
                newStats.TotalBases = this.totalBases;

            // This is the last merged count; by this point every counting field on newStats has
            // been set, and the differences below rely on that.
            if (this.stolenBaseAttempts < relevantStat.StolenBaseAttempts)
                newStats.StolenBaseAttempts = relevantStat.StolenBaseAttempts;
            else
                newStats.StolenBaseAttempts = this.stolenBaseAttempts;

            // The differences kept on the result are the merged values in newStats minus
            // relevantStat's, not this object's raw fields, so none of them is negative. With 5
            // stored and 3 in relevantStat the difference is 2; with 2 stored and 3 in
            // relevantStat the merged 3 gives 0.
            if (relevantStat != null)
            {
                newStats.SinglesDiff = newStats.Singles - relevantStat.Singles;
                newStats.DoublesDiff = newStats.Doubles - relevantStat.Doubles;
                newStats.TriplesDiff = newStats.Triples - relevantStat.Triples;
                newStats.HomerunsDiff = newStats.Homeruns - relevantStat.Homeruns;
                newStats.StrikeoutsDiff = newStats.Strikeouts - relevantStat.Strikeouts;
                newStats.WalksDiff = newStats.Walks - relevantStat.Walks;
                newStats.StolenBasesDiff = newStats.StolenBases - relevantStat.StolenBases;
                newStats.InterfereneceDiff = newStats.Interferenece - relevantStat.Interferenece;
                newStats.OutsMadeDiff = newStats.OutsMade - relevantStat.OutsMade;
                newStats.StrikeoutsDiff = newStats.Strikeouts - relevantStat.Strikeouts;
                newStats.PickedOffDiff = newStats.PickedOff - relevantStat.PickedOff;
                newStats.HitByPitchDiff = newStats.HitByPitch - relevantStat.HitByPitch;
                newStats.CaughtStealingDiff = newStats.CaughtStealing - relevantStat.CaughtStealing;
                newStats.IntentionalWalksDiff = newStats.IntentionalWalks - relevantStat.IntentionalWalks;
                newStats.GroundedDPDiff = newStats.GroundedDP - relevantStat.GroundedDP;
                newStats.RBIsDiff = newStats.RBIs - relevantStat.RBIs;
                newStats.RunsScoredDiff = newStats.RunsScored - relevantStat.RunsScored;
                newStats.SacrificeFliesDiff = newStats.SacrificeFlies - relevantStat.SacrificeFlies;
                newStats.SacrificeBuntsDiff = newStats.SacrificeBunts - relevantStat.SacrificeBunts;
                newStats.StolenBaseAttemptsDiff = newStats.StolenBaseAttempts - newStats.StolenBases - newStats.CaughtStealing;
                newStats.LeftOnBaseDiff = newStats.LeftOnBase - relevantStat.LeftOnBase;
                newStats.TotalBasesDiff = newStats.TotalBases - relevantStat.TotalBases;
                newStats.StolenBaseAttemptsDiff = newStats.StolenBaseAttempts - relevantStat.StolenBaseAttempts;
                
            }

            return newStats;
        }
    }
}
