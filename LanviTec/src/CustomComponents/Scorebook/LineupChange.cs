/*
 * Builds a fixed-size lineup change dialog in code and turns the user's choices into a
 * PlayerChangeEX. SetGame should run before the dialog is shown, because it picks the batting
 * team's roster from ScorebookGlobals, fills the player list and stores the position that OnLoad
 * preselects. A caller may preset ReturnedChange to choose which radio button starts checked. Each
 * radio button's CheckedChanged runs TypeChanged, which enables or disables the two lists. OK
 * checks only the enabled lists, fills the change, reusing a preset object, and closes with OK;
 * Cancel closes without touching ReturnedChange.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using StatChampDataLayer.StatChampDataObjects;
using StatChampDataLayer.StatChampDataObjects.GameChildren;
using StatChampDataLayer.StatChampDataObjects.TeamChildren;

namespace LanviTec.CustomComponents.Scorebook
{
    /// <summary>
    /// The lineup cell's dialog: a substitution, a position change, a swap of positions, a pinch
    /// hitter or a pinch runner for the player of the cell, with the other player taken from the
    /// batting team's roster. On OK ReturnedChange holds the change (its type may differ from the
    /// one preset by the caller).
    /// </summary>
    public class LineupChange : XtraForm
    {
        /// <summary>
        /// Parallel to changeCaptions: index i gives both a radio button's caption and the change
        /// type it stands for, so the two arrays must keep the same length and order.
        /// </summary>
        private static readonly CommonEnumerations.PlayerChangeTypes[] changeTypes = new CommonEnumerations.PlayerChangeTypes[] {
            CommonEnumerations.PlayerChangeTypes.Substitution, CommonEnumerations.PlayerChangeTypes.PositionChange,
            CommonEnumerations.PlayerChangeTypes.PositionSwap, CommonEnumerations.PlayerChangeTypes.PinchHitter,
            CommonEnumerations.PlayerChangeTypes.PinchRunner };
        private static readonly string[] changeCaptions = new string[] { "Substitution", "Position change", "Swap positions", "Pinch hitter", "Pinch runner" };

        /// <summary>
        /// One radio button per entry of changeTypes; they share a parent, so checking one unchecks
        /// the rest.
        /// </summary>
        private RadioButton[] typeButtons = new RadioButton[changeTypes.Length];
        private ComboBox playerBox = new ComboBox();
        private ComboBox positionBox = new ComboBox();
        private Label playerLabel = new Label();
        private Label positionLabel = new Label();
        private SimpleButton okButton = new SimpleButton();
        private SimpleButton cancelButton = new SimpleButton();

        private UndoManager undoManager;
        private TeamRosterEX roster;
        private bool topOfInning;
        /// <summary>
        /// Keeps -1 and Undefined until SetGame runs.
        /// </summary>
        private int playerOid = -1;
        private CommonEnumerations.FieldingPositions playerPosition = CommonEnumerations.FieldingPositions.Undefined;
        private PlayerChangeEX returnedChange;

        public LineupChange()
        {
            for (int i = 0; i < changeTypes.Length; i++)
            {
                this.typeButtons[i] = new RadioButton();
                this.typeButtons[i].Text = changeCaptions[i];
                // Stacks the buttons 22 pixels apart, so the fifth (i = 4) sits at y = 100.
                this.typeButtons[i].SetBounds(12, 12 + i * 22, 150, 20);
                // Fires for the button being unchecked as well as the one being checked;
                // TypeChanged looks up whichever is checked, so either call gives the same result.
                this.typeButtons[i].CheckedChanged += new EventHandler(this.TypeChanged);
            }
            this.playerLabel.Text = "Player:";
            this.playerLabel.SetBounds(170, 14, 80, 20);
            this.playerBox.SetBounds(170, 34, 200, 21);
            this.playerBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.positionLabel.Text = "New position:";
            this.positionLabel.SetBounds(170, 64, 100, 20);
            this.positionBox.SetBounds(170, 84, 200, 21);
            this.positionBox.DropDownStyle = ComboBoxStyle.DropDownList;
            // Adds one item for every integer value from Pitcher through DesignatedHitter and
            // stores that value as an int in ListItem.Value.
            for (CommonEnumerations.FieldingPositions p = CommonEnumerations.FieldingPositions.Pitcher; p <= CommonEnumerations.FieldingPositions.DesignatedHitter; p++)
            {
                this.positionBox.Items.Add(new ListItem((int)p, Player.GetFieldingPositionName(p)));
            }
            this.okButton.Text = "OK";
            this.okButton.SetBounds(214, 126, 75, 23);
            // OK has no DialogResult of its own; okButton_Click sets it only after validation
            // passes, so a failed check leaves the dialog open.
            this.okButton.Click += new EventHandler(this.okButton_Click);
            this.cancelButton.Text = "Cancel";
            this.cancelButton.SetBounds(295, 126, 75, 23);
            this.cancelButton.DialogResult = DialogResult.Cancel;

            this.Controls.AddRange(this.typeButtons);
            this.Controls.AddRange(new Control[] { this.playerLabel, this.playerBox, this.positionLabel, this.positionBox, this.okButton, this.cancelButton });
            this.Text = "Lineup Change";
            this.ClientSize = new Size(382, 160);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
        }

        public PlayerChangeEX ReturnedChange
        {
            get { return this.returnedChange; }
            set { this.returnedChange = value; }
        }

        public void SetUndoManager(UndoManager undoManager)
        {
            this.undoManager = undoManager;
        }

        /// <summary>
        /// The half being scored (its batting team's roster is offered), the player of the cell and
        /// his present position.
        /// </summary>
        public void SetGame(bool topOfInning, int playerOid, CommonEnumerations.FieldingPositions position)
        {
            this.topOfInning = topOfInning;
            this.playerOid = playerOid;
            this.playerPosition = position;
            // In the top of the inning the away team bats, so its roster is offered.
            this.roster = topOfInning ? ScorebookGlobals.AwayRoster : ScorebookGlobals.HomeRoster;

            this.playerBox.Items.Clear();
            if (this.roster != null)
            {
                foreach (RosterMemberEX member in this.roster.RosterMembers)
                {
                    // Leaves out the cell's own player, so he can't be chosen as the other player.
                    if (member.PlayerOid != playerOid)
                    {
                        this.playerBox.Items.Add(new ListItem(member.PlayerOid, member.PlayerNameWithPosition));
                    }
                }
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            int index = 0;
            if (this.returnedChange != null)
            {
                // If the preset type is not in changeTypes, IndexOf returns -1 and the index falls
                // back to 0, which is Substitution.
                index = Math.Max(0, Array.IndexOf(changeTypes, this.returnedChange.ChangeType));
            }
            // Checking the button raises TypeChanged, which sets the enabled state of both lists
            // before the user sees them.
            this.typeButtons[index].Checked = true;
            // If the position is not among the items, the list is left with no selection.
            this.SelectPosition(this.playerPosition);
        }

        private void TypeChanged(object sender, EventArgs e)
        {
            CommonEnumerations.PlayerChangeTypes type = this.SelectedType;
            // A position change needs no other player, and a swap takes its positions from the two
            // players, so each of those types disables one list; the other three types use both
            // lists.
            this.playerBox.Enabled = type != CommonEnumerations.PlayerChangeTypes.PositionChange;
            this.positionBox.Enabled = type != CommonEnumerations.PlayerChangeTypes.PositionSwap;
        }

        private CommonEnumerations.PlayerChangeTypes SelectedType
        {
            get
            {
                for (int i = 0; i < changeTypes.Length; i++)
                {
                    if (this.typeButtons[i].Checked)
                    {
                        return changeTypes[i];
                    }
                }
                // Reached only when no button is checked.
                return CommonEnumerations.PlayerChangeTypes.Undefined;
            }
        }

        private void SelectPosition(CommonEnumerations.FieldingPositions position)
        {
            foreach (ListItem item in this.positionBox.Items)
            {
                if (item.Value == (int)position)
                {
                    this.positionBox.SelectedItem = item;
                }
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            CommonEnumerations.PlayerChangeTypes type = this.SelectedType;
            ListItem player = this.playerBox.SelectedItem as ListItem;
            ListItem position = this.positionBox.SelectedItem as ListItem;

            // A disabled list is not checked, and any selection left in it is ignored below.
            if (this.playerBox.Enabled && player == null)
            {
                XtraMessageBox.Show("Please choose the other player.", "Lineup Change", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (this.positionBox.Enabled && position == null)
            {
                XtraMessageBox.Show("Please choose the new position.", "Lineup Change", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Reusing a preset object updates the caller's reference in place. Any field a type
            // does not set here, such as PlayerTwoOid on a position change, keeps its earlier
            // value.
            PlayerChangeEX change = this.returnedChange ?? new PlayerChangeEX();
            change.ChangeType = type;
            change.TopOfInning = this.topOfInning;
            change.PlayerOneOid = this.playerOid;
            // Starts from the current position, which each case of the switch may override.
            change.PlayerOneNewPosition = this.playerPosition;

            switch (type)
            {
                case CommonEnumerations.PlayerChangeTypes.PositionChange:
                    change.PlayerOneNewPosition = (CommonEnumerations.FieldingPositions)position.Value;
                    break;
                case CommonEnumerations.PlayerChangeTypes.PositionSwap:
                    // In a swap each player takes the other's position; for example, a catcher
                    // swapping with a roster member listed at first base gets first base, and that
                    // player gets catcher.
                    RosterMemberEX other = this.roster.GetRosterMember(player.Value);
                    change.PlayerTwoOid = player.Value;
                    change.PlayerOneNewPosition = other.Position;
                    change.PlayerTwoNewPosition = this.playerPosition;
                    break;
                // Substitution, pinch hitter and pinch runner: the cell's player goes to Benched
                // and the incoming player takes the chosen position.
                default:
                    change.PlayerTwoOid = player.Value;
                    change.PlayerOneNewPosition = CommonEnumerations.FieldingPositions.Benched;
                    change.PlayerTwoNewPosition = (CommonEnumerations.FieldingPositions)position.Value;
                    break;
            }

            this.returnedChange = change;
            // Setting DialogResult closes the modal dialog with OK.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// A combo box item that pairs an int (a player oid or a position value) with its display
        /// text; the ComboBox shows the text returned by ToString.
        /// </summary>
        private class ListItem
        {
            public readonly int Value;
            private readonly string text;

            public ListItem(int value, string text)
            {
                this.Value = value;
                this.text = text;
            }

            public override string ToString()
            {
                return this.text;
            }
        }
    }
}
