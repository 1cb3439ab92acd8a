/*
 * Carries one request to change who gets fielding credit during a plate appearance: the pitcher or
 * catcher on the field, or the player credited with an out or an assist. ReassignmentType picks
 * which sentence ToString builds from the batter's name, inning, extension and new player's name.
 * PreviousPlayer and Description are held alongside but are not used in that text.
 */
using StatChampDataLayer.StatChampDataObjects;
using StatChampDataLayer.StatChampDataObjects.GameChildren;

namespace LanviTec.Forms.GameEntry.Common
{
    class FieldingStatReassignmentObject
    {
        private AtBatEX atbatObject;        
        /// <summary>
        /// Stays Undefined until set. For Undefined, ToString returns an empty string because no
        /// case matches.
        /// </summary>
        private ReassignmentTypes reassignmentType = ReassignmentTypes.Undefined;
        /// <summary>
        /// Defaults to -1 until a player is set.
        /// </summary>
        private int playerOid = -1;
        private string previousPlayer = "";
        private bool promptUser = false;
        private string description = "";
        private int inningNumber;
        private int extensionNumber;
        private string atbatForName = "";
        private string newPlayerName = "";

        public AtBatEX AtBatObject
        {
            get { return this.atbatObject; }
            set { this.atbatObject = value; }
        }

        public ReassignmentTypes ReassignmentType
        {
            get { return this.reassignmentType; }
            set { this.reassignmentType = value; }
        }

        public int PlayerOid
        {
            get { return this.playerOid; }
            set { this.playerOid = value; }
        }

        public string PreviousPlayer
        {
            get { return this.previousPlayer; }
            set { this.previousPlayer = value; }
        }

        public bool PromptUser
        {
            get { return this.promptUser; }
            set { this.promptUser = value; }
        }

        public string Description
        {
            get { return this.description; }
            set { this.description = value; }
        }

        public int InningNumber
        {
            get { return this.inningNumber; }
            set { this.inningNumber = value; }
        }

        public int ExtensionNumber
        {
            get { return this.extensionNumber; }
            set { this.extensionNumber = value; }
        }

        public string AtbatForName
        {
            get { return this.atbatForName; }
            set { this.atbatForName = value; }
        }

        public string NewPlayerName
        {
            get { return this.newPlayerName; }
            set { this.newPlayerName = value; }
        }

        public override string ToString()
        {
            string output = "";

            // Every case adds the ext part for any extension other than 0, so a negative extension
            // is shown too, whereas AtbatReassignmentObject needs it above 0. For example,
            // OutAssignment with new player B, batter A, inning 7 and extension 1 gives "Assign
            // out to B for plate appearance for A in inning 7, ext 1".
            switch (this.reassignmentType)
            {
                // The Pitcher and Catcher texts differ only in the role word; the out and assist
                // texts below likewise differ only in the credited stat.
                case ReassignmentTypes.Pitcher:
                    if (this.extensionNumber == 0)
                    {
                        output = "Make " + this.NewPlayerName + " pitcher during plate appearance for " + this.AtbatForName +  " in inning " + this.InningNumber.ToString();
                    }
                    else
                    {
                        output = "Make " + this.NewPlayerName + " pitcher during plate appearance for " + this.AtbatForName + " in inning " + this.InningNumber.ToString() + ", ext " + this.extensionNumber.ToString();
                    }
                    break;

                case ReassignmentTypes.Catcher:
                    if (this.extensionNumber == 0)
                    {
                        output = "Make " + this.NewPlayerName + " catcher during plate appearance for " + this.AtbatForName + " in inning " + this.InningNumber.ToString();
                    }
                    else
                    {
                        output = "Make " + this.NewPlayerName + " catcher during plate appearance for " + this.AtbatForName + " in inning " + this.InningNumber.ToString() + ", ext " + this.extensionNumber.ToString();
                    }
                    break;

                case ReassignmentTypes.OutAssignment:
                    if (this.extensionNumber == 0)
                    {
                        output = "Assign out to " + this.NewPlayerName + " for plate appearance for " + this.AtbatForName + " in inning " + this.InningNumber.ToString();
                    }
                    else
                    {
                        output = "Assign out to " + this.NewPlayerName + " for plate appearance for " + this.AtbatForName + " in inning " + this.InningNumber.ToString() + ", ext " + this.extensionNumber.ToString();
                    }

                    break;

                case ReassignmentTypes.AssistAssignment:
                    if (this.extensionNumber == 0)
                    {
                        output = "Assign assist to " + this.NewPlayerName + " for plate appearance for " + this.AtbatForName + " in inning " + this.InningNumber.ToString();
                    }
                    else
                    {
                        output = "Assign assist to " + this.NewPlayerName + " for plate appearance for " + this.AtbatForName + " in inning " + this.InningNumber.ToString() + ", ext " + this.extensionNumber.ToString();
                    }
                    break;
            }

            return output;
        }

        /// <summary>
        /// Undefined is -1, so the other members take 0 to 3 in declared order: Pitcher 0, Catcher
        /// 1, OutAssignment 2, AssistAssignment 3.
        /// </summary>
        public enum ReassignmentTypes
        {
            Undefined = -1,
            Pitcher,
            Catcher,
            OutAssignment,
            AssistAssignment
        }

    }
}
