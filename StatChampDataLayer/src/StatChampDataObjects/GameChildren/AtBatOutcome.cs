/*
 * Stores the result of one plate appearance as a persistent XPO object, AtBatOutcome, and pairs it
 * with AtBatOutcomeEX, a serializable class with the same values and no session or change
 * tracking. Each class has a TransferToAtbatOutcome method that copies the twelve value fields and
 * converts the child objects into the other class. The child objects are the pitch count, the hit
 * and out descriptors, and the four base advancements, and each child type supplies its own
 * conversion method. Setters on the persistent class skip unchanged values and report real changes
 * to XPO, so the owning session knows which objects to save.
 */
using System;
using DevExpress.Xpo;
using System.Drawing;
namespace StatChampDataLayer.StatChampDataObjects.GameChildren
{
    /// <summary>
    /// This class combines all the information about a single plate appearance.
    /// </summary>
    public class AtBatOutcome:XPObject
    {
        #region ENUMS
        /// <summary>
        /// Undefined is pinned to -1, so the rest count up from 0: ThrownOut is 0 and SacrificeFly
        /// is 14. Inserting a member shifts the numeric value of every member after it.
        /// </summary>
        public enum OutTypes
        {
            Undefined = -1,
            ThrownOut,
            PoppedOut,
            FliedOut,
            LinedOut,
            GroundedOut,
            TaggedOut,
            Interference,
            StrikeoutLooking,
            StrikeoutSwinging,
            FoulThirdStrike,
            InfieldFlyRule,
            PickedOffByPitcher,
            PickedOffByCatcher,
            SacrificeBunt,
            SacrificeFly,
        }
        /// <summary>
        /// Single is 0 and Homerun is 4, with Undefined at -1 as the unset value.
        /// </summary>
        public enum HitTypes
        {
            Undefined = -1,
            Single,
            Double,
            GroundRuleDouble,
            Triple,
            Homerun
        }
        /// <summary>
        /// Hit is 0 and Interference is 7. As in the other enums, adding a member in the middle
        /// renumbers those that follow.
        /// </summary>
        public enum ReachedBaseMethods
        {
            Undefined = -1,
            Hit,
            BB,
            IntentionalBB,
            HitByPitch,
            FieldingError,
            FieldersChoice,
            DroppedThirdStrike,
            Interference
        }

        #endregion

        #region Boolean

        #endregion
        #region Integer
        #endregion
        #region CommonEnumerations.BaseTypes
        /// <summary>
        /// Starts as Undefined, so a new outcome reports no base reached until one is set.
        /// </summary>
        private CommonEnumerations.BaseTypes baseReached = CommonEnumerations.BaseTypes.Undefined;
        #endregion
        #region Double
        #endregion
        #region String
        #endregion
        #region Point
        /// <summary>
        /// The attribute maps this private field to the stored member named InPlayPoint. It starts
        /// as Point.Empty, which is (0,0).
        /// </summary>
        [Persistent("InPlayPoint")]
        private Point inPlayLocation = Point.Empty;
        #endregion
        #region Other
        #endregion
        #region Sub Classes
        /// <summary>
        /// The pitch count and the descriptor and advancement fields below hold references to other
        /// XPO objects. They stay null until they are assigned, and the transfer methods skip any
        /// that are null.
        /// </summary>
        private PitchCount pitchCount;
        private bool playerGotOut;
        private int outNumber;
        private bool causedThirdOut;
        private bool runnerGotOut;
        private bool pinchRunnerGotOut;
        private bool groundedIntoDoublePlay;
        /// <summary>
        /// Starts at -1 rather than 0, and AtBatOutcomeEX uses the same default, so an unset value
        /// survives a round trip unchanged.
        /// </summary>
        private int pinchRunnerOid = -1;
        private bool inPlay;
        private bool playerScored;

        private int rbiCredited;
        private Hit hitDescriptor = null;
        private Out outDescriptor = null;
        private BaseAdvancement homeToFirstAdvancement;
        private BaseAdvancement firstToSecondAdvancement;
        private BaseAdvancement secondToThirdAdvancement;
        private BaseAdvancement thirdToHomeAdvancement;
        #endregion

        #region CONSTRUCTORS
        /// <summary>
        /// Creates the object without an explicit session. AtBatOutcomeEX.TransferToAtbatOutcome
        /// uses this constructor.
        /// </summary>
        public AtBatOutcome()
            : base()
        {

        }
        /// <summary>
        /// Binds the new object to the given XPO session, which then loads and saves it.
        /// </summary>
        public AtBatOutcome(DevExpress.Xpo.Session session)
            : base(session)
        {
        }


        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
        #endregion

        #region PROPERTIES

        /// <summary>
        /// Child objects are compared by reference, so assigning the same instance again does
        /// nothing. Assigning a different instance raises a change notification even if it holds
        /// equal values.
        /// </summary>
        public PitchCount PitchCount
        {
            get { return pitchCount; }
            set
            {
                PitchCount oldValue = pitchCount;

                if (oldValue == value)
                    return;

                pitchCount = value;
                // OnChanged passes the old and new values to XPO, so the session marks the object
                // as modified. Without this call, the new value might not be saved.
                base.OnChanged("PitchCount", oldValue, value);
            }
        }
        /// <summary>
        /// Like most setters here, this returns early when the value is unchanged, so XPO records
        /// only real changes.
        /// </summary>
        public bool PlayerGotOut
        {
            get
            {
                return playerGotOut;
            }
            set
            {
                bool old = playerGotOut;
                if (old == value)
                    return;
                playerGotOut = value;
                base.OnChanged("PlayerGotOut", old, value);
            }
        }
        public int OutNumber
        {
            get
            {
                return outNumber;
            }
            set
            {
                int old = outNumber;
                if (old == value)
                    return;
                outNumber = value;
                base.OnChanged("OutNumber", old, value);
            }
        }
        /// <summary>
        /// SetPropertyValue compares the values, stores the new one and raises the change itself,
        /// which has the same effect as the manual pattern in the other setters.
        /// </summary>
        public bool CausedThirdOut
        {
            get
            {
                return causedThirdOut;
            }
            set
            {
                base.SetPropertyValue("CausedThirdOut", ref causedThirdOut, value);
            }
        }
        public bool RunnerGotOut
        {
            get { return runnerGotOut; }
            set
            {
                bool old = runnerGotOut;
                if (old == value)
                    return;

                runnerGotOut = value;
                base.OnChanged("RunnerGotOut", old, value);
            }
        }
        public bool PinchRunnerGotOut
        {
            get { return pinchRunnerGotOut; }
            set
            {
                bool old = pinchRunnerGotOut;
                if (old == value)
                    return;

                pinchRunnerGotOut = value;
                base.OnChanged("PinchRunnerGotOut", old, value);
            }
        }
        public bool GroundedIntoDoublePlay
        {
            get { return groundedIntoDoublePlay; }
            set { base.SetPropertyValue("GroundedIntoDoublePlay", ref groundedIntoDoublePlay, value); }
        }
        /// <summary>
        /// Assigning -1 when the value is already -1 raises no change.
        /// </summary>
        public int PinchRunnerOid
        {
            get { return pinchRunnerOid; }
            set
            {
                int old = pinchRunnerOid;
                if (old == value)
                    return;

                pinchRunnerOid = value;
                base.OnChanged("PinchRunnerOid", old, value);
            }
        }
        public bool InPlay
        {
            get { return inPlay; }
            set
            {
                bool old = inPlay;
                if (old == value)
                    return;
                inPlay = value;
                base.OnChanged("InPlay", old, value);
            }
        }
        public bool PlayerScored
        {
            get { return playerScored; }
            set
            {
                bool old = playerScored;
                if (old == value)
                    return;

                playerScored = value;
                base.OnChanged("PlayerScored", old, value);
            }
        }
        public int RBICredited
        {
            get { return rbiCredited; }
            set
            {
                int old = rbiCredited;
                if (old == value)
                    return;
                rbiCredited = value;
                base.OnChanged("RBICredited", old, value);
            }
        }

        public CommonEnumerations.BaseTypes BaseReached
        {
            get { return baseReached; }
            set
            {
                CommonEnumerations.BaseTypes old = baseReached;
                if (old == value)
                    return;
                baseReached = value;
                base.OnChanged("BaseReached", old, value);
            }
        }
        /// <summary>
        /// Point equality compares X and Y, so assigning the same coordinates again raises no
        /// change.
        /// </summary>
        public Point InPlayLocation
        {
            get { return inPlayLocation; }
            set
            {
                Point old = inPlayLocation;
                if (old == value)
                    return;
                inPlayLocation = value;
                base.OnChanged("InPlayLocation", old, value);
            }
        }

        /// <summary>
        /// Holds the hit details for this plate appearance. It is null until set, and a null value
        /// is not copied by the transfer methods.
        /// </summary>
        public Hit HitDescriptor
        {
            get
            {
                return hitDescriptor;
            }
            set
            {
                Hit oldValue = hitDescriptor;

                if (oldValue == value)
                    return;

                hitDescriptor = value;
                base.OnChanged("HitDescriptor", oldValue, value);
            }

        }
        public Out OutDescriptor
        {
            get
            {
                return outDescriptor;
            }
            set
            {
                Out oldValue = outDescriptor;

                if (oldValue == value)
                    return;

                outDescriptor = value;
                base.OnChanged("OutDescriptor", oldValue, value);
            }
        }
        /// <summary>
        /// The four advancement properties below share the same reference-compare setter. Each one
        /// is converted separately in TransferAdvancementReasons.
        /// </summary>
        public BaseAdvancement HomeToFirstAdvancement
        {
            get
            {
                return homeToFirstAdvancement;
            }
            set
            {
                BaseAdvancement oldValue = homeToFirstAdvancement;

                if (oldValue == value)
                    return;

                homeToFirstAdvancement = value;
                base.OnChanged("HomeToFirstAdvancement", oldValue, value);
            }
        }
        public BaseAdvancement FirstToSecondAdvancement
        {
            get
            {
                return firstToSecondAdvancement;
            }
            set
            {
                BaseAdvancement oldValue = firstToSecondAdvancement;

                if (oldValue == value)
                    return;

                firstToSecondAdvancement = value;
                base.OnChanged("FirstToSecondAdvancement", oldValue, value);
            }
        }
        public BaseAdvancement SecondToThirdAdvancement
        {
            get
            {
                return secondToThirdAdvancement;
            }
            set
            {
                BaseAdvancement oldValue = secondToThirdAdvancement;

                if (oldValue == value)
                    return;

                secondToThirdAdvancement = value;
                base.OnChanged("SecondToThirdAdvancement", oldValue, value);
            }
        }
        public BaseAdvancement ThirdToHomeAdvancement
        {
            get
            {
                return thirdToHomeAdvancement;
            }
            set
            {
                BaseAdvancement oldValue = thirdToHomeAdvancement;

                if (oldValue == value)
                    return;

                thirdToHomeAdvancement = value;
                base.OnChanged("ThirdToHomeAdvancement", oldValue, value);
            }
        }
        #endregion
        #region FUNCTIONS
        #region Serialization Object Transfer Functions

        /// <summary>
        /// Fills an AtBatOutcomeEX and returns it. If null is passed in, TransferBaseSettings swaps
        /// in a fresh instance through ref, and that new instance is what gets returned.
        /// </summary>
        internal AtBatOutcomeEX TransferToAtbatOutcome(AtBatOutcomeEX outcome)
        {
            // This call must run first. It is the only step that replaces a null target, and the
            // two steps after it write to the target without checking for null.
            TransferBaseSettings(ref outcome);
            TransferAdvancementReasons(ref outcome);
            TransferOtherSettings(ref outcome);
            return outcome;
        }

        /// <summary>
        /// Copies all twelve value fields one to one. It reads causedThirdOut directly from the
        /// field, which gives the same value as the property.
        /// </summary>
        private void TransferBaseSettings(ref AtBatOutcomeEX outcome)
        {
            if (outcome == null)
                outcome = new AtBatOutcomeEX();

            outcome.PlayerGotOut = this.PlayerGotOut;
            outcome.PlayerScored = PlayerScored;
            outcome.OutNumber = this.OutNumber;
            outcome.RunnerGotOut = this.RunnerGotOut;
            outcome.PinchRunnerGotOut = this.PinchRunnerGotOut;
            outcome.GroundedIntoDoublePlay = this.GroundedIntoDoublePlay;
            outcome.PinchRunnerOid = this.PinchRunnerOid;
            outcome.BaseReached = BaseReached;
            outcome.InPlay = InPlay;
            outcome.InPlayLocation = InPlayLocation;
            outcome.RBICredited = RBICredited;
            outcome.CausedThirdOut = causedThirdOut;

        }

        /// <summary>
        /// Converts each advancement only when it is set. A null advancement leaves whatever the
        /// target already holds for that slot.
        /// </summary>
        private void TransferAdvancementReasons(ref AtBatOutcomeEX outcome)
        {
            if (this.HomeToFirstAdvancement != null)
            {
                // A blank BaseAdvancementEX is created and handed to the conversion method, which
                // fills it and returns it. The result is then assigned back to the same slot.
                outcome.HomeToFirstAdvancement = new BaseAdvancementEX();
                outcome.HomeToFirstAdvancement = this.HomeToFirstAdvancement.TransferToBaseAdvancementEX(outcome.HomeToFirstAdvancement);
            }
            if (this.FirstToSecondAdvancement != null)
            {
                outcome.FirstToSecondAdvancement = new BaseAdvancementEX();
                outcome.FirstToSecondAdvancement = this.FirstToSecondAdvancement.TransferToBaseAdvancementEX(outcome.FirstToSecondAdvancement);
            }
            if (this.SecondToThirdAdvancement != null)
            {
                outcome.SecondToThirdAdvancement = new BaseAdvancementEX();
                outcome.SecondToThirdAdvancement = this.SecondToThirdAdvancement.TransferToBaseAdvancementEX(outcome.SecondToThirdAdvancement);
            }
            if (this.ThirdToHomeAdvancement != null)
            {
                outcome.ThirdToHomeAdvancement = new BaseAdvancementEX();
                outcome.ThirdToHomeAdvancement = this.ThirdToHomeAdvancement.TransferToBaseAdvancementEX(outcome.ThirdToHomeAdvancement);
            }
        }

        /// <summary>
        /// Converts the out, the hit and the pitch count in the same way as the advancements. A
        /// null source skips its slot and leaves the target's existing value in place.
        /// </summary>
        private void TransferOtherSettings(ref AtBatOutcomeEX outcome)
        {
            if (this.OutDescriptor != null)
            {
                outcome.OutDescriptor = new OutEX();
                outcome.OutDescriptor = this.OutDescriptor.TransferToOutEX(outcome.OutDescriptor);
            }
            if (this.HitDescriptor != null)
            {
                outcome.HitDescriptor = new HitEX();
                outcome.HitDescriptor = this.HitDescriptor.TransferToHitEX(outcome.HitDescriptor);
            }

            if (this.PitchCount != null)
            {
                outcome.PitchCount = new PitchCountEX();
                outcome.PitchCount = this.PitchCount.TransferToPitchCountEX(outcome.PitchCount);
            }
        }
        #endregion
        #endregion
    }

    /// <summary>
    /// A plain serializable copy of AtBatOutcome. Its setters only store values and never notify
    /// anything, so it can travel outside an XPO session.
    /// </summary>
    [Serializable]
    public class AtBatOutcomeEX
    {
        #region Properties

        #region Boolean
        #endregion

        #region Integer
        /// <summary>
        /// Matches the -1 default on the persistent class.
        /// </summary>
        private int pinchRunnerOid = -1;
        #endregion
        #region CommonEnumerations.BaseTypes
        private CommonEnumerations.BaseTypes baseReached = CommonEnumerations.BaseTypes.Undefined;
        #endregion
        #region Double
        #endregion
        #region String
        #endregion
        #region Point
        private System.Drawing.Point inPlayLocation = System.Drawing.Point.Empty;
        #endregion
        #region Other
        #endregion
        #region Sub Classes
        private PitchCountEX pitchCount;
        private bool playerGotOut;
        private int outNumber;
        private bool causedThirdOut;
        private bool runnerGotOut;
        private bool pinchRunnerGotOut;
        private bool groundedIntoDoublePlay;
        private bool inPlay;
        private bool playerScored;

        private int rbiCredited;
        private HitEX hitDescriptor = null;
        private OutEX outDescriptor = null;
        private BaseAdvancementEX homeToFirstAdvancement;
        private BaseAdvancementEX firstToSecondAdvancement;
        private BaseAdvancementEX secondToThirdAdvancement;
        private BaseAdvancementEX thirdToHomeAdvancement;
        #endregion

        #region PROPERTIES

        /// <summary>
        /// Every property below is a direct field read and write, with no equality check and no
        /// change event.
        /// </summary>
        public PitchCountEX PitchCount
        {
            get { return pitchCount; }
            set { pitchCount = value; }
        }
        public bool PlayerGotOut
        {
            get { return playerGotOut; }
            set { playerGotOut = value; }
        }
        public int OutNumber
        {
            get { return outNumber; }
            set { outNumber = value; }
        }
        public bool CausedThirdOut
        {
            get { return causedThirdOut; }
            set { causedThirdOut = value; }
        }
        public bool RunnerGotOut
        {
            get { return runnerGotOut; }
            set { runnerGotOut = value; }
        }
        public bool PinchRunnerGotOut
        {
            get { return pinchRunnerGotOut; }
            set { pinchRunnerGotOut = value; }
        }
        public bool GroundedIntoDoublePlay
        {
            get { return groundedIntoDoublePlay; }
            set { groundedIntoDoublePlay = value; }
        }
        public int PinchRunnerOid
        {
            get { return pinchRunnerOid; }
            set { pinchRunnerOid = value; }
        }
        public bool InPlay
        {
            get { return inPlay; }
            set { inPlay = value; }
        }
        public bool PlayerScored
        {
            get { return playerScored; }
            set { playerScored = value; }
        }
        public int RBICredited
        {
            get { return rbiCredited; }
            set { rbiCredited = value; }
        }

        public CommonEnumerations.BaseTypes BaseReached
        {
            get { return baseReached; }
            set { baseReached = value; }
        }
        public System.Drawing.Point InPlayLocation
        {
            get { return inPlayLocation; }
            set { inPlayLocation = value; }
        }

        public HitEX HitDescriptor
        {
            get { return hitDescriptor; }
            set { hitDescriptor = value; }
        }
        public OutEX OutDescriptor
        {
            get { return outDescriptor; }
            set { outDescriptor = value; }
        }
        public BaseAdvancementEX HomeToFirstAdvancement
        {
            get { return homeToFirstAdvancement; }
            set { homeToFirstAdvancement = value; }
        }
        public BaseAdvancementEX FirstToSecondAdvancement
        {
            get { return firstToSecondAdvancement; }
            set { firstToSecondAdvancement = value; }
        }
        public BaseAdvancementEX SecondToThirdAdvancement
        {
            get { return secondToThirdAdvancement; }
            set { secondToThirdAdvancement = value; }
        }
        public BaseAdvancementEX ThirdToHomeAdvancement
        {
            get { return thirdToHomeAdvancement; }
            set { thirdToHomeAdvancement = value; }
        }
        #endregion
        #region FUNCTIONS
        #region Serialization Object Transfer Functions

        /// <summary>
        /// Always builds a new AtBatOutcome with the sessionless constructor and then runs the same
        /// three steps as the reverse direction. The outcome is created here, so none of the steps
        /// needs a null check on it.
        /// </summary>
        public AtBatOutcome TransferToAtbatOutcome()
        {
            AtBatOutcome outcome = new AtBatOutcome();
            TransferBaseSettings(ref outcome);
            TransferAdvancementReasons(ref outcome);
            TransferOtherSettings(ref outcome);
            return outcome;
        }

        /// <summary>
        /// Assigns through the persistent setters, so each value that differs from the new object's
        /// default raises a change notification.
        /// </summary>
        private void TransferBaseSettings(ref AtBatOutcome outcome)
        {
            outcome.PlayerGotOut = this.PlayerGotOut;
            outcome.PlayerScored = PlayerScored;
            outcome.OutNumber = this.OutNumber;
            outcome.RunnerGotOut = this.RunnerGotOut;
            outcome.PinchRunnerGotOut = this.PinchRunnerGotOut;
            outcome.GroundedIntoDoublePlay = this.GroundedIntoDoublePlay;
            outcome.PinchRunnerOid = this.PinchRunnerOid;
            outcome.BaseReached = BaseReached;
            outcome.InPlay = InPlay;
            outcome.InPlayLocation = InPlayLocation;
            outcome.RBICredited = RBICredited;
            outcome.CausedThirdOut = causedThirdOut;

        }

        /// <summary>
        /// Calls the parameterless conversion on each advancement that is set. Each call builds the
        /// persistent advancement object itself.
        /// </summary>
        private void TransferAdvancementReasons(ref AtBatOutcome outcome)
        {
            if (this.homeToFirstAdvancement != null)
            {
                outcome.HomeToFirstAdvancement = this.HomeToFirstAdvancement.TransferToBaseAdvancement();
            }
            if (this.firstToSecondAdvancement != null)
            {
                outcome.FirstToSecondAdvancement = this.FirstToSecondAdvancement.TransferToBaseAdvancement();
            }
            if (this.SecondToThirdAdvancement != null)
            {
                outcome.SecondToThirdAdvancement = this.SecondToThirdAdvancement.TransferToBaseAdvancement();
            }
            if (this.ThirdToHomeAdvancement != null)
            {
                outcome.ThirdToHomeAdvancement = this.ThirdToHomeAdvancement.TransferToBaseAdvancement();
            }
        }

        /// <summary>
        /// Null checks use the backing fields. Each non-null child is rebuilt as a new persistent
        /// object by its own conversion method.
        /// </summary>
        private void TransferOtherSettings(ref AtBatOutcome outcome)
        {
            if (outDescriptor != null)
            {
                outcome.OutDescriptor = this.OutDescriptor.TransferToOut();
            }
            if (hitDescriptor != null)
            {
                outcome.HitDescriptor = this.HitDescriptor.TransferToHit();
            }

            if (pitchCount != null)
            {
                outcome.PitchCount = this.PitchCount.TransferToPitchCount();
            }
        }
        #endregion
        #endregion
        #endregion
    }
}
