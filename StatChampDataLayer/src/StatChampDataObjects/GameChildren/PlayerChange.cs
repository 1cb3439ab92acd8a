/*
 * Records one lineup change in a game as an XPO persistent object. It holds the two player Oids
 * involved, the kind of change, each player's new fielding position and where in the game the
 * change happened. Setters for the Oids, the flags, the index and the outs go through
 * SetPropertyValue. The enum and comment setters raise OnChanged themselves, and only when the
 * value differs, so XPO sees those edits too. TransferToPlayerChangeEX copies the stored values
 * into a caller-supplied PlayerChangeEX, the serializable counterpart whose TransferToPlayerChange
 * writes them back.
 */
using DevExpress.Xpo;
using StatChampDataLayer.StatChampDataObjects.TeamChildren;

namespace StatChampDataLayer.StatChampDataObjects.GameChildren
{
    public class PlayerChange : XPObject
    {
        public PlayerChange()
            : base()
        {
            // This constructor is used when an object is loaded from a persistent storage.
            // Do not place any code here.
        }

        public PlayerChange(Session session)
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

        #region Base Changes
        
        /// <summary>
        /// Ties the change to its Game; XPO matches this end to the Game collection that uses the
        /// same association name. The transfer to PlayerChangeEX does not carry it.
        /// </summary>
        [Association("Game-PlayerChanges")]
        public Game Game;

        /// <summary>
        /// Both Oids start at -1 until a player is assigned, the same default that PlayerChangeEX
        /// uses.
        /// </summary>
        private int playerOneOid = -1;
        public int PlayerOneOid
        {
            get { return playerOneOid; }
            set { SetPropertyValue("PlayerOneOid", ref playerOneOid, value); }
        }

        private int playerTwoOid = -1;
        public int PlayerTwoOid
        {
            get { return playerTwoOid; }
            set { SetPropertyValue("PlayerTwoOid", ref playerTwoOid, value); }
        }

        /// <summary>
        /// Starts as Undefined, a value for which PlayerChangeEX produces empty descriptions.
        /// </summary>
        private CommonEnumerations.PlayerChangeTypes changeType =
            CommonEnumerations.PlayerChangeTypes.Undefined;
        public CommonEnumerations.PlayerChangeTypes ChangeType
        {
            get 
            { 
                return changeType; 
            }
            set 
            {
                // The old value is kept so that unchanged assignments can be skipped and both
                // values can be passed to OnChanged, which marks the object changed for XPO. This
                // does by hand what SetPropertyValue does for the other properties.
                CommonEnumerations.PlayerChangeTypes oldValue = changeType;
                if (oldValue == value)
                    return;

                changeType = value;
                OnChanged("ChangeType", oldValue, value);
            }
        }

        /// <summary>
        /// Defaults to 1 rather than 0, matching PlayerChangeEX.
        /// </summary>
        private int associatedBattingOrder = 1;
        public int AssociatedBattingOrder
        {
            get { return associatedBattingOrder; }
            set { associatedBattingOrder = value; }
        }

        private int inningNumber;
        public int InningNumber
        {
            get { return inningNumber; }
            set { inningNumber = value; }
        }

        private int extension;
        public int Extension
        {
            get { return extension; }
            set { extension = value; }
        }

        private bool playerOneIsStarter;
        public bool PlayerOneIsStarter
        {
            get { return playerOneIsStarter; }
            set { SetPropertyValue<bool>("PlayerOneIsStarter", ref playerOneIsStarter, value); }
        }

        private int playerControlInnerIndex;
        public int PlayerControlInnerIndex
        {
            get { return playerControlInnerIndex; }
            set { SetPropertyValue("PlayerControlIndex", ref playerControlInnerIndex, value); }
        }

        private bool topOfInning;
        public bool TopOfInning
        {
            get { return topOfInning; }
            set { SetPropertyValue<bool>("TopOfInning", ref topOfInning, value); }
        }

        /// <summary>
        /// Defaults to an empty string; the setter's == compares strings by value, so assigning the
        /// same text raises no change notice.
        /// </summary>
        private string substitutionComments = "";
        public string SubstitutionComments
        {
            get { return substitutionComments; }
            set 
            {
                string oldValue = substitutionComments;
                if (oldValue == value)
                    return;

                substitutionComments = value;
                OnChanged("SubstitutionComments", oldValue, value);
            }
        }

        private int outsBeforeChange;
        public int OutsBeforeChange
        {
            get { return outsBeforeChange; }
            set { SetPropertyValue("OutsBeforeChange", ref outsBeforeChange, value); }
        }

        private CommonEnumerations.FieldingPositions playerOneNewPosition =
            CommonEnumerations.FieldingPositions.Undefined;
        public CommonEnumerations.FieldingPositions PlayerOneNewPosition
        {
            get
            {
                return playerOneNewPosition;
            }
            set
            {
                // Uses the same early return as ChangeType, so OnChanged fires only when the
                // position actually differs.
                CommonEnumerations.FieldingPositions oldValue = playerOneNewPosition;
                if (oldValue == value)
                    return;

                playerOneNewPosition = value;
                OnChanged("PlayerOneNewPosition", oldValue, value);
            }
        }

        private CommonEnumerations.FieldingPositions playerTwoNewPosition =
            CommonEnumerations.FieldingPositions.Undefined;
        public CommonEnumerations.FieldingPositions PlayerTwoNewPosition
        {
            get
            {
                return playerTwoNewPosition;
            }
            set
            {
                CommonEnumerations.FieldingPositions oldValue = playerTwoNewPosition;
                if (oldValue == value)
                    return;

                playerTwoNewPosition = value;
                OnChanged("PlayerTwoNewPosition", oldValue, value);

            }
        }
       
        /// <summary>
        /// Writes the thirteen stored values into the supplied object and returns nothing, so the
        /// caller must pass a non-null instance and keeps ownership of it; Game is not copied.
        /// </summary>
        internal void TransferToPlayerChangeEX(PlayerChangeEX newChange)
        {
            newChange.AssociatedBattingOrder = this.associatedBattingOrder;
            newChange.ChangeType = this.changeType;
            newChange.PlayerOneOid = this.playerOneOid;
            newChange.PlayerTwoOid = this.playerTwoOid;
            newChange.PlayerOneNewPosition = this.playerOneNewPosition;
            newChange.PlayerTwoNewPosition = this.playerTwoNewPosition;
            newChange.PlayerOneIsStarter = this.playerOneIsStarter;
            newChange.TopOfInning = this.topOfInning;
            newChange.PlayerControlInnerIndex = this.playerControlInnerIndex;
            newChange.SubstitutionComments = this.substitutionComments;
            newChange.InningNumber = this.inningNumber;
            // Reads Extension through the property, which returns the same field that the other
            // lines read directly.
            newChange.Extension = this.Extension;
            newChange.OutsBeforeChange = this.outsBeforeChange;
        }
        #endregion
    }
}
