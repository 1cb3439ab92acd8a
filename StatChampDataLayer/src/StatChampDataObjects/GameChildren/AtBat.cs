namespace StatChampDataLayer.StatChampDataObjects.GameChildren
{
    using System;
    using System.Linq;
    using DevExpress.Xpo;


    /// <summary>
    /// An atbat object represents a single plate appearance for a single
    /// player at a specific point in time in a recorded baseball game. An atbat
    /// object maintains all the base information about the peformance. Atbat objects
    /// belong to Inning objects and are maintained within a specific session.
    /// </summary>
    public class AtBat : XPObject
    {
        /// <summary>
        /// The constructor for an atbat object.
        /// </summary>
        public AtBat() : base()
        {        
        }

        /// <summary>
        /// A Xpo constructor that creates the atbat within the given session.
        /// </summary>
        /// <param name="session"></param>
        public AtBat(Session session) : base(session)
        {
        }

        /// <summary>
        /// A Xpo method that is not used by StatChamp.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// Cross-link of the parent inning that contains this atbat.
        /// </summary>
        [Association("Inning-AtBats")]
        public Inning Inning;

        /// <summary>
        /// The int ID of the player in the atbat.
        /// </summary>
        private int playerOid = -1;
        public int PlayerOid
        {
            get { return playerOid; }
            set
            {
                SetPropertyValue<int>("PlayerOid", ref playerOid, value);
            }
        }

        /// <summary>
        /// The int ID of the runner in the atbat if one exists.
        /// </summary>
        private int runnerOid = -1;
        public int RunnerOid
        {
            get { return runnerOid; }
            set
            {
                SetPropertyValue<int>("RunnerOid", ref runnerOid, value);
            }
        }

        /// <summary>
        /// The int ID of the catcher in the atbat.
        /// </summary>
        private int catcherOid = -1;
        public int CatcherOid
        {
            get { return catcherOid; }
            set
            {
                SetPropertyValue<int>("CatcherOid", ref catcherOid, value);
            }
        }

        /// <summary>
        /// The int ID of the pitcher in the atbat (i.e., the pitcher of record).
        /// </summary>
        private int pitcherOid = -1;
        public int PitcherOid
        {
            get { return pitcherOid; }
            set
            {
                SetPropertyValue<int>("PitcherOid", ref pitcherOid, value);
            }
        }

        /// <summary>
        /// A boolean indicating whether this atbat occurred in the top of
        /// the inning (true) or the bottom of the inning (false).
        /// </summary>
        private bool topOfInning = false;
        public bool TopOfInning
        {
            get { return topOfInning; }
            set
            {
                SetPropertyValue<bool>("TopOfInning", ref topOfInning, value);
            }
        }

        /// <summary>
        /// The int extension number if this atbat occurred in an inning extension.
        /// </summary>
        private int extNumber = 0;
        public int ExtensionNumber
        {
            get { return extNumber; }
            set
            {
                SetPropertyValue<int>("ExtensionNumber", ref extNumber, value);
            }
        }

        /// <summary>
        /// The orderIndex represents the batting order (i.e.,
        /// 1-n) the player was listed in for this game. This 
        /// value is initialized to a value of 1.
        /// </summary>
        private int orderIndex = 1;
        public int OrderIndex
        {
            get { return orderIndex; }
            set
            {
                int oldValue = orderIndex;
                if (oldValue == value)
                    return;

                orderIndex = value;
                OnChanged("OrderIndex", oldValue, value);
            }
        }

        /// <summary>
        /// A boolean flag used to indicate whether this batter
        /// was the last player up in this side of the inning. This
        /// is important when so the next batter in the lineup can then
        /// be determined.
        /// </summary>
        private bool lastAtBat = false;
        public bool LastAtBat
        {
            get { return lastAtBat; }
            set { SetPropertyValue<bool>("LastAtBat", ref lastAtBat, value); }
        }

        /// <summary>
        /// An enum indicating which side the player was hitting from
        /// this at bat (e.g., left or right).
        /// </summary>
        private CommonEnumerations.HittingSides hittingSide = CommonEnumerations.HittingSides.Undefined;
        public CommonEnumerations.HittingSides HittingSide
        {
            get { return hittingSide; }
            set { SetPropertyValue<CommonEnumerations.HittingSides>("HittingSide", ref hittingSide, value); }
        }

        /// <summary>
        /// An outcome describes the outcome (e.g., single, ground ball, etc..)
        /// of the atbat from the batter's perspective.
        /// </summary>
        private AtBatOutcome outcome;
        /// <summary>
        /// Changing the outcome raises a change notification, so it marks the at-bat as modified.
        /// </summary>
        public AtBatOutcome Outcome
        {
            get { return outcome; }
            set { SetPropertyValue<AtBatOutcome>("Outcome", ref outcome, value); }
        }

        /// <summary>
        /// Read-only value taken from the game that owns the inning. Returns -1 when the inning or
        /// its parent is missing.
        /// </summary>
        [NonPersistent]
        public int SeasonOid
        {
            get
            {
                if (this.Inning != null && this.Inning.ParentInning != null)
                {
                    return this.Inning.ParentInning.SeasonOid;
                }

                return -1;
            }

        }

        /// <summary>
        /// In the top half the home team is fielding, so the home team is the opponent. In the
        /// bottom half it is the away team. Returns -1 when the inning or its parent is missing.
        /// </summary>
        [NonPersistent]
        public int OpposingTeamOid
        {
            get
            {
                if (this.Inning != null && this.Inning.ParentInning != null)
                {
                    if (TopOfInning == true)
                    {
                        return this.Inning.ParentInning.HomeTeamOid;
                    }
                    else
                    {
                        return this.Inning.ParentInning.AwayTeamOid;
                    }
                }

                return -1;
            }
        }
        /// <summary>
        /// A collection of pitches for this atbat.
        /// </summary>
        [Association("Atbat-Pitches")]
        public XPCollection<Pitch> Pitches
        {
            get { return GetCollection<Pitch>("Pitches");  }
        }

        /// <summary>
        /// Fills an existing exchange object. Outcome must not be null here, or the call below
        /// throws. Pitches are appended to atBat.Pitches, so passing in an object that already
        /// holds pitches duplicates them.
        /// </summary>
        public void TransferToAtBatEX(ref AtBatEX atBat)
        {
            atBat.PlayerOid = PlayerOid;
            atBat.RunnerOid = RunnerOid;
            atBat.PitcherOid = PitcherOid;
            atBat.CatcherOid = CatcherOid;
            atBat.TopOfInning = TopOfInning;
            atBat.OrderIndex = OrderIndex;
            atBat.ExtensionNumber = ExtensionNumber;
            atBat.LastAtBat = this.lastAtBat;
            atBat.HittingSide = this.hittingSide;
            atBat.Outcome = Outcome.TransferToAtbatOutcome(atBat.Outcome);
            TransferPitches(ref atBat);
        }

        private void TransferPitches(ref AtBatEX atBat)
        {
            foreach(Pitch pitch in Pitches)
            {
                atBat.Pitches.Add(pitch.TransferToPitchEX());
            }
        }

        /// <summary>
        /// This method generates a HittingStatistics objects represents
        /// the statistics of a individual player from the atbat that is to
        /// be added to the HittingStatistics object for the game the number
        /// of those statistics at Plate, hits, sacrifices etc., and is summed
        /// during the postprocessing of a game. This boxscore information
        /// is then sent to the DataModel to be associated with the game.
        /// </summary>
        /// <returns></returns>
        public HittingStatsEX GenerateHittingStatistics()
        {
            // Builds the batting line for this single at-bat. The result stays all zeros when
            // there is no outcome.
            HittingStatsEX retVal = new HittingStatsEX();

            if (PlayerOid == this.playerOid && Outcome != null)
            {
                // Counts as an official at-bat unless a walk, intentional walk, hit by pitch,
                // interference, sacrifice, or a no-result outcome clears the flag below.
                bool addAtBat = true;
                retVal.RBIs += Outcome.RBICredited;

                if (Outcome.HitDescriptor != null)
                {
                    if (Outcome.HitDescriptor.HitType !=
                        CommonEnumerations.HitTypes.Undefined)
                    {
                        switch (Outcome.HitDescriptor.HitType)
                        {
                            case CommonEnumerations.HitTypes.Single:
                                retVal.Singles++;
                                break;
                            case CommonEnumerations.HitTypes.Double:
                            case CommonEnumerations.HitTypes.GroundRuleDouble:
                                retVal.Doubles++;
                                break;
                            case CommonEnumerations.HitTypes.Triple:
                                retVal.Triples++;
                                break;
                            case CommonEnumerations.HitTypes.Homerun:
                                retVal.Homeruns++;
                                break;
                        }
                    }
                }

                if (Outcome.BaseReached != CommonEnumerations.BaseTypes.Undefined)
                {
                    if (Outcome.BaseReached == CommonEnumerations.BaseTypes.Home)
                    {
                        retVal.RunsScored++;
                    }

                    // The advancement checks run only when a base was reached, so stolen bases and
                    // walks are ignored for outcomes with an undefined base.
                    if (Outcome.HomeToFirstAdvancement != null)
                    {
                        switch (Outcome.HomeToFirstAdvancement.AdvancementReason)
                        {
                            case CommonEnumerations.AdvancementReasons.BatterWalked:
                                retVal.Walks++;
                                addAtBat = false;
                                break;
                            case CommonEnumerations.AdvancementReasons.IntentionalWalk:
                                retVal.IntentionalWalks++;
                                addAtBat = false;
                                break;
                            case CommonEnumerations.AdvancementReasons.HitByPitch:
                                retVal.HitByPitch++;
                                addAtBat = false;
                                break;
                            case CommonEnumerations.AdvancementReasons.Interference:
                                addAtBat = false;
                                break;
                            // A batter who reaches on a dropped third strike is still charged a
                            // strikeout, and the play still counts as an at-bat.
                            case CommonEnumerations.AdvancementReasons.DroppedThirdStrike:
                                retVal.Strikeouts++;
                                break;
                        }
                    }

                    if (Outcome.FirstToSecondAdvancement != null)
                    {
                        switch (Outcome.FirstToSecondAdvancement.AdvancementReason)
                        {
                            case CommonEnumerations.AdvancementReasons.StoleBase:
                                retVal.StolenBases++;
                                break;

                        }
                    }

                    if (Outcome.SecondToThirdAdvancement != null)
                    {
                        switch (Outcome.SecondToThirdAdvancement.AdvancementReason)
                        {
                            case CommonEnumerations.AdvancementReasons.StoleBase:
                                retVal.StolenBases++;
                                break;
                        }
                    }

                    if (Outcome.ThirdToHomeAdvancement != null)
                    {
                        switch (Outcome.ThirdToHomeAdvancement.AdvancementReason)
                        {
                            case CommonEnumerations.AdvancementReasons.StoleBase:
                                retVal.StolenBases++;
                                break;
                        }
                    }
                }

                if (Outcome.OutDescriptor != null)
                {
                    // Every out descriptor adds one to OutsMade, whatever its type, including
                    // sacrifices.
                    retVal.OutsMade++;

                    switch (Outcome.OutDescriptor.OutType)
                    {
                        case CommonEnumerations.OutTypes.GroundedDoublePlay:
                            retVal.GroundedDP++;
                            break;
                        case CommonEnumerations.OutTypes.StrikeoutLooking:
                        case CommonEnumerations.OutTypes.StrikeoutSwinging:
                            retVal.Strikeouts++;
                            break;
                        case CommonEnumerations.OutTypes.CaughtStealing:
                            retVal.CaughtStealing++;
                            break;
                        case CommonEnumerations.OutTypes.SacrificeBunt:
                            retVal.SacrificeBunts++;
                            addAtBat = false;
                            break;
                        case CommonEnumerations.OutTypes.SacrificeFly:
                            retVal.SacrificeFlies++;
                            addAtBat = false;
                            break;
                        case CommonEnumerations.OutTypes.PickedOffByPitcher:
                        case CommonEnumerations.OutTypes.PickedOffByCatcher:
                            retVal.PickedOff++;
                            break;
                        case CommonEnumerations.OutTypes.Interference:
                            retVal.Interferenece++;
                            break;
                    }
                }

                // An outcome with no base reached, no out, and no third out caused did not end the
                // plate appearance, so it is not counted as an at-bat.
                if (Outcome.BaseReached == CommonEnumerations.BaseTypes.Undefined &&
                    Outcome.OutNumber == 0 && 
                    Outcome.CausedThirdOut == false)
                {
                    addAtBat = false;
                }

                if (addAtBat)
                {
                    retVal.TotalAtBats++;
                }
            }

            return retVal;
        }
    }
}
