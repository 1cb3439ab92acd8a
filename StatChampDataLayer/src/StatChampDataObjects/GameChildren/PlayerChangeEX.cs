/*
 * A serializable copy of a lineup change, held in plain fields with no persistence, with methods
 * that turn it back into a persistent PlayerChange and into readable text. Its fields and defaults
 * match PlayerChange. PlayerChange.TransferToPlayerChangeEX fills it, and TransferToPlayerChange
 * writes the values back. GetShortDescription maps the change type to a fixed label.
 * GetLongDescription builds a sentence from two roster members, the new positions and the inning
 * number.
 */
using System;
using StatChampDataLayer.StatChampDataObjects.TeamChildren;

namespace StatChampDataLayer.StatChampDataObjects.GameChildren
{
    [Serializable()]
    public class PlayerChangeEX
    {

        #region Base Changes

        /// <summary>
        /// The defaults match PlayerChange: -1 for both Oids, Undefined for the change type and
        /// both positions, 1 for the batting order and an empty comment. A freshly made copy and a
        /// fresh persistent object therefore agree.
        /// </summary>
        private int playerOneOid = -1;
        public int PlayerOneOid
        {
            get { return playerOneOid; }
            set { playerOneOid = value; }
        }

        private int playerTwoOid = -1;
        public int PlayerTwoOid
        {
            get { return playerTwoOid; }
            set { playerTwoOid = value; }
        }

        private CommonEnumerations.PlayerChangeTypes changeType =
            CommonEnumerations.PlayerChangeTypes.Undefined;
        public CommonEnumerations.PlayerChangeTypes ChangeType
        {
            get { return changeType; }
            set { changeType = value; }
        }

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
            set { playerOneIsStarter = value; }
        }

        private int playerControlInnerIndex;
        public int PlayerControlInnerIndex
        {
            get { return playerControlInnerIndex; }
            set { playerControlInnerIndex = value; }
        }

        private bool topOfInning;
        public bool TopOfInning
        {
            get { return topOfInning; }
            set { topOfInning = value; }
        }

        private string substitutionComments = "";
        public string SubstitutionComments
        {
            get { return substitutionComments; }
            set { substitutionComments = value; }
        }

        private int outsBeforeChange;
        public int OutsBeforeChange
        {
            get { return outsBeforeChange; }
            set { outsBeforeChange = value; }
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
                playerOneNewPosition = value;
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
                playerTwoNewPosition = value;

            }
        }

        #endregion
        #region Class Methods
        /// <summary>
        /// Writes every field into the given PlayerChange through its setters, so the properties
        /// whose setters notify XPO mark it changed. The argument must not be null, and the same
        /// instance is returned.
        /// </summary>
        public PlayerChange TransferToPlayerChange(PlayerChange playerChange)
        {
            playerChange.PlayerOneOid = this.PlayerOneOid;
            playerChange.PlayerTwoOid = this.PlayerTwoOid;
            // ChangeType is assigned through the property, so PlayerChange raises OnChanged only
            // if the type differs.
            playerChange.ChangeType = this.changeType;
            playerChange.AssociatedBattingOrder = this.AssociatedBattingOrder;
            playerChange.PlayerControlInnerIndex = this.playerControlInnerIndex;
            playerChange.PlayerOneIsStarter = this.playerOneIsStarter;
            playerChange.TopOfInning = this.TopOfInning;
            playerChange.SubstitutionComments = this.SubstitutionComments;
            playerChange.PlayerOneNewPosition = this.PlayerOneNewPosition;
            playerChange.PlayerTwoNewPosition = this.PlayerTwoNewPosition;
            playerChange.InningNumber = this.inningNumber;
            playerChange.Extension = this.Extension;
            playerChange.OutsBeforeChange = this.outsBeforeChange;
            return playerChange;
        }

        /// <summary>
        /// Returns a fixed label for each of the five handled change types; Undefined or any other
        /// value falls through the switch and yields an empty string.
        /// </summary>
        public string GetShortDescription()
        {
            string stringToReturn = "";
            switch (ChangeType)
            {
                case CommonEnumerations.PlayerChangeTypes.Substitution:
                    stringToReturn = "Substitution";
                    break;
                case CommonEnumerations.PlayerChangeTypes.PositionChange:
                    stringToReturn = "Position Changed";
                    break;
                case CommonEnumerations.PlayerChangeTypes.PositionSwap:
                    stringToReturn = "Positions Swapped";
                    break;
                case CommonEnumerations.PlayerChangeTypes.PinchHitter:
                    stringToReturn = "Pinch Hitter";
                    break;
                case CommonEnumerations.PlayerChangeTypes.PinchRunner:
                    stringToReturn = "Pinch Runner";
                    break;

            }

            return stringToReturn;
        }

        /// <summary>
        /// memberOne is paired with the player-one position and memberTwo with the player-two
        /// position. Only the members a case uses are read: PositionChange reads only memberOne,
        /// and an unhandled type reads neither and returns an empty string. For a Substitution with
        /// memberTwo named B, memberOne named A and inning 5, the text is "B was substituted for A
        /// at " plus the position name plus " in inning 5".
        /// </summary>
        public string GetLongDescription(RosterMemberEX memberOne, RosterMemberEX memberTwo)
        {
            string stringToReturn = "";
            switch (ChangeType)
            {
                case CommonEnumerations.PlayerChangeTypes.Substitution:
                    // Position names come from Player.GetAbsoluteFieldingPositionName, and the
                    // inning number is appended as its integer text.
                    stringToReturn = memberTwo.PlayerName + " was substituted for " + memberOne.PlayerName +
                        " at " + Player.GetAbsoluteFieldingPositionName(this.PlayerTwoNewPosition) +
                        " in inning " + this.inningNumber;
                    break;
                case CommonEnumerations.PlayerChangeTypes.PositionChange:
                    stringToReturn = memberOne.PlayerName + " moved to " + Player.GetAbsoluteFieldingPositionName(this.PlayerOneNewPosition) +
                        " in inning " + this.inningNumber;
                    break;
                // A swap reports both players, each with their own new position.
                case CommonEnumerations.PlayerChangeTypes.PositionSwap:
                    stringToReturn = memberOne.PlayerName + " moved to " + Player.GetAbsoluteFieldingPositionName(this.PlayerOneNewPosition) + " and " +
                        memberTwo.PlayerName + " moved to " + Player.GetAbsoluteFieldingPositionName(this.PlayerTwoNewPosition) +
                        " in inning " + this.inningNumber;
                    break;
                // Pinch hitting and pinch running both name memberTwo as replacing memberOne and
                // report memberTwo's new position from PlayerTwoNewPosition.
                case CommonEnumerations.PlayerChangeTypes.PinchHitter:
                    stringToReturn = memberTwo.PlayerName + " pinch hit for " + memberOne.PlayerName + " and moved to " +
                        Player.GetAbsoluteFieldingPositionName(this.PlayerTwoNewPosition) +
                        " in inning " + this.inningNumber;
                    break;
                case CommonEnumerations.PlayerChangeTypes.PinchRunner:
                    stringToReturn = memberTwo.PlayerName + " pinch ran for " + memberOne.PlayerName + " and moved to " +
                        Player.GetAbsoluteFieldingPositionName(this.PlayerTwoNewPosition) +
                        " in inning " + this.inningNumber;
                    break;

            }

            return stringToReturn;
        }
        #endregion
    }
}
