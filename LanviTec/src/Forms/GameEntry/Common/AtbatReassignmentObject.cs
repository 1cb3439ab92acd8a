/*
 * Carries one request to move a plate appearance to another player: the plate appearance, the
 * target player's oid, a prompt flag, and the names, inning and extension used to describe it.
 * ToString turns these into one sentence.
 */
using StatChampDataLayer.StatChampDataObjects;
using StatChampDataLayer.StatChampDataObjects.GameChildren;

namespace LanviTec.Forms.GameEntry.Common
{
    class AtbatReassignmentObject
    {
        private AtBatEX atbatObject;        
        /// <summary>
        /// Defaults to -1 until a player is set.
        /// </summary>
        private int playerOid = -1;
        private bool promptUser = false;
        private int inningNumber;
        private int extensionNumber;
        private string atbatForName = "";
        private string newPlayerName = "";

        public AtBatEX AtBatObject
        {
            get { return this.atbatObject; }
            set { this.atbatObject = value; }
        }
        
        public int PlayerOid
        {
            get { return this.playerOid; }
            set { this.playerOid = value; }
        }

        public bool PromptUser
        {
            get { return this.promptUser; }
            set { this.promptUser = value; }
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

        /// <summary>
        /// An extension number above 0 adds an ext part. For example, batter A, inning 4, extension
        /// 2 and new player B give "Reassign plate appearance for A in inning 4, ext 2 to B". With
        /// extension 0 or below, the ext part is left out.
        /// </summary>
        public override string ToString()
        {
            string output = "";

            if (this.extensionNumber > 0)
            {
                output = "Reassign plate appearance for " +  this.AtbatForName + " in inning " + this.InningNumber.ToString() + ", ext " + this.extensionNumber.ToString() + " to " + this.NewPlayerName;
            }
            else
            {
                output = "Reassign plate appearance for " + this.AtbatForName + " in inning " + this.InningNumber.ToString() + " to " + this.NewPlayerName;
            }

            return output;
        }

    }
}
