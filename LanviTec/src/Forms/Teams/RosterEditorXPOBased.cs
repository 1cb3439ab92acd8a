/*
 * On load the form resolves the team and any existing roster from the caller's unit of work. It
 * copies that roster's members into a working roster held in a second unit of work, and binds the
 * player list and the hosted lineup editor to that copy. Adding players and changing the lineup
 * touch only the copy. On OK the copy is matched into the caller's roster by PlayerOid, and
 * nothing here commits the caller's unit of work.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using StatChampDataLayer.DataCache;
using StatChampDataLayer.StatChampDataObjects;
using StatChampDataLayer.StatChampDataObjects.TeamChildren;

namespace LanviTec.Forms.Teams
{
    /// <summary>
    /// Edits the roster of one team for one season: players are added with a jersey number and a
    /// position, and the hosted lineup editor orders and removes them. The edits are made on a
    /// copy of the roster; OK writes them into the roster in the caller's UnitOfWork (creating the
    /// roster when the season has none yet), Cancel leaves that roster as it was.
    /// </summary>
    public class RosterEditorXPOBased : XtraForm
    {
        /// <summary>The caller's unit of work, which holds the roster.</summary>
        public UnitOfWork uow;
        /// <summary>The team whose roster is edited; looked up by TeamOid when not given.</summary>
        public Team editingTeam;

        /// <summary>
        /// Minus one marks a value as not given; EditOid counts as given from zero up, since Load
        /// tests it with &gt;= 0.
        /// </summary>
        private int seasonOid = -1;
        private int editOid = -1;
        private int teamOid = -1;
        private Guid rosterGuid = Guid.Empty;
        private LineupEditorXPOBased.EditModes editMode = LineupEditorXPOBased.EditModes.TeamEditor;
        private TeamRoster editingRoster;
        /// <summary>
        /// Holds only the copy; it is never committed and is disposed with the form, so edits
        /// dropped by Cancel never reach the database.
        /// </summary>
        private UnitOfWork workUow;
        private TeamRoster workingRoster;

        public RosterEditorXPOBased()
        {
            InitializeComponent();
        }

        /// <summary>The season of the roster; taken from the roster when one is opened.</summary>
        public int SeasonOid
        {
            get { return seasonOid; }
            set { seasonOid = value; }
        }

        /// <summary>The Oid of a saved roster to edit; -1 for none.</summary>
        public int EditOid
        {
            get { return editOid; }
            set { editOid = value; }
        }

        /// <summary>The TemporaryID of an unsaved roster of editingTeam to edit.</summary>
        public Guid RosterGuid
        {
            get { return rosterGuid; }
            set { rosterGuid = value; }
        }

        /// <summary>The Oid of the team, used when editingTeam is not given.</summary>
        public int TeamOid
        {
            get { return teamOid; }
            set { teamOid = value; }
        }

        /// <summary>Passed on to the lineup editor.</summary>
        public LineupEditorXPOBased.EditModes EditMode
        {
            get { return editMode; }
            set { editMode = value; }
        }

        private void RosterEditorXPOBased_Load(object sender, EventArgs e)
        {
            if (editingTeam == null)
            {
                editingTeam = uow.GetObjectByKey<Team>(TeamOid);
            }

            // EditOid wins over RosterGuid; when neither is given, no roster is opened and OK
            // creates one for SeasonOid.
            if (EditOid >= 0)
            {
                editingRoster = uow.GetObjectByKey<TeamRoster>(EditOid);
            }
            else if (RosterGuid != Guid.Empty)
            {
                // The loop does not stop at a match, so if two rosters share the TemporaryID the
                // last one is used.
                foreach (TeamRoster roster in editingTeam.Rosters)
                {
                    if (roster.TemporaryID == RosterGuid)
                    {
                        editingRoster = roster;
                    }
                }
            }

            if (editingRoster != null)
            {
                // The roster's own season replaces any SeasonOid the caller set.
                SeasonOid = editingRoster.SeasonOid;
            }

            // The copy lives in a unit of work of its own that is never committed.
            workUow = new UnitOfWork(XpoDefault.DataLayer);
            workingRoster = new TeamRoster(workUow);
            workingRoster.SeasonOid = SeasonOid;
            if (editingRoster != null)
            {
                foreach (RosterMember member in editingRoster.RosterMembers)
                {
                    // AddMember first gives each copy the next batting slot, then CopyMember
                    // overwrites it with the member's own order, jersey number and position.
                    CopyMember(member, AddMember(workingRoster, workUow, member.PlayerOid));
                }
            }

            Season season = uow.GetObjectByKey<Season>(SeasonOid);
            // Example: team Hawks and season Spring give "Hawks Roster for the Spring Season";
            // with no season found the name part is empty.
            this.Text = editingTeam.Name + " Roster for the " + (season != null ? season.Name : "") + " Season";

            playersList.DataSource = CommonData.GetPlayers(workUow, SeasonOid);
            playersList.DisplayMember = "Name";
            // With Oid as the value member, SelectedValue is the player's Oid, which
            // addPlayerButton_Click tests for being an int.
            playersList.ValueMember = "Oid";

            // The loop steps through the enum values from Pitcher to DesignatedHitter, so the
            // combo lists their names in value order and index 0 is Pitcher's name.
            for (CommonEnumerations.FieldingPositions position = CommonEnumerations.FieldingPositions.Pitcher; position <= CommonEnumerations.FieldingPositions.DesignatedHitter; position++)
            {
                positionBox.Properties.Items.Add(Player.GetFieldingPositionName(position));
            }
            positionBox.SelectedIndex = 0;

            lineupEditor.EditMode = EditMode;
            lineupEditor.EditingTeam = editingTeam;
            lineupEditor.EditingRoster = workingRoster;
            lineupEditor.RefreshPlayersOnRosterList();
            // Each LineupChanged from the lineup editor makes it refresh its own list of players
            // on the roster.
            lineupEditor.LineupChanged += new LineupEditorXPOBased.LineupChangedEventHandler(lineupEditor.RefreshPlayersOnRosterList);
        }

        /// <summary>
        /// Adds the selected player at the end of the batting order with the jersey number and
        /// position entered; a player already on the roster is not added again.
        /// </summary>
        private void addPlayerButton_Click(object sender, EventArgs e)
        {
            // No selection fails the int test, and a player whose Oid is already on the copy is
            // skipped, so no player appears twice.
            if (playersList.SelectedValue is int && workingRoster.GetRosterMember((int)playersList.SelectedValue) == null)
            {
                RosterMember member = AddMember(workingRoster, workUow, (int)playersList.SelectedValue);
                member.JerseyNumber = jerseyBox.Text.Trim();
                member.PositionName = (string)positionBox.EditValue;
                jerseyBox.Text = "";
                lineupEditor.RefreshPlayersOnRosterList();
            }
        }

        /// <summary>
        /// Writes the copy into the caller's roster: members no longer on the copy are deleted, the
        /// others take the copy's order, jersey number and position, new ones are added.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            // The roster is created only here, in the caller's unit of work, so Cancel never
            // creates one.
            if (editingRoster == null)
            {
                editingRoster = new TeamRoster(uow);
                editingRoster.SeasonOid = SeasonOid;
                editingTeam.Rosters.Add(editingRoster);
            }

            // Removals are collected first because removing inside this loop would change the
            // collection being enumerated.
            List<RosterMember> removed = new List<RosterMember>();
            foreach (RosterMember member in editingRoster.RosterMembers)
            {
                if (workingRoster.GetRosterMember(member.PlayerOid) == null)
                {
                    removed.Add(member);
                }
            }
            // With this flag set, XPO deletes each removed member instead of only unlinking it; it
            // is reset afterwards so later removals only unlink.
            editingRoster.RosterMembers.DeleteObjectOnRemove = true;
            foreach (RosterMember member in removed)
            {
                editingRoster.RosterMembers.Remove(member);
            }
            editingRoster.RosterMembers.DeleteObjectOnRemove = false;

            // Example: the copy holds player 7 at order 1 and player 9 at order 2, while the
            // roster held 9 and 4. Player 4 was deleted above, 9 takes order 2, and 7 is added and
            // then set to order 1.
            foreach (RosterMember copy in workingRoster.RosterMembers)
            {
                RosterMember member = editingRoster.GetRosterMember(copy.PlayerOid);
                CopyMember(copy, member ?? AddMember(editingRoster, uow, copy.PlayerOid));
            }

            // The changes stay uncommitted in uow; committing them is left to the caller.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// A new member for the player at the end of the roster's batting order.
        /// </summary>
        private static RosterMember AddMember(TeamRoster roster, UnitOfWork session, int playerOid)
        {
            // The member is made in the session given, which must be the one holding the roster;
            // with three members already present it gets batting order 4.
            RosterMember member = new RosterMember(session);
            member.PlayerOid = playerOid;
            member.BattingOrder = roster.RosterMembers.Count + 1;
            roster.RosterMembers.Add(member);
            return member;
        }

        private static void CopyMember(RosterMember from, RosterMember to)
        {
            // PlayerOid is not copied; callers match members by PlayerOid before calling.
            to.BattingOrder = from.BattingOrder;
            to.JerseyNumber = from.JerseyNumber;
            to.Position = from.Position;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposing the form releases the working unit of work and the copy in it.
            if (disposing && workUow != null)
            {
                workUow.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The players and the add controls on the left, the lineup editor at the size it lays
        /// itself out in, OK and Cancel below.
        /// </summary>
        private void InitializeComponent()
        {
            this.playersPanel = new System.Windows.Forms.Panel();
            this.buttonsPanel = new System.Windows.Forms.Panel();
            this.playersLabel = new DevExpress.XtraEditors.LabelControl();
            this.playersList = new DevExpress.XtraEditors.ListBoxControl();
            this.jerseyLabel = new DevExpress.XtraEditors.LabelControl();
            this.jerseyBox = new DevExpress.XtraEditors.TextEdit();
            this.positionLabel = new DevExpress.XtraEditors.LabelControl();
            this.positionBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.addPlayerButton = new DevExpress.XtraEditors.SimpleButton();
            this.lineupEditor = new LanviTec.Forms.Teams.LineupEditorXPOBased();
            this.okButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.playersPanel.SuspendLayout();
            this.buttonsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // playersPanel
            // 
            this.playersPanel.Controls.Add(this.playersLabel);
            this.playersPanel.Controls.Add(this.playersList);
            this.playersPanel.Controls.Add(this.jerseyLabel);
            this.playersPanel.Controls.Add(this.jerseyBox);
            this.playersPanel.Controls.Add(this.positionLabel);
            this.playersPanel.Controls.Add(this.positionBox);
            this.playersPanel.Controls.Add(this.addPlayerButton);
            this.playersPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.playersPanel.Name = "playersPanel";
            this.playersPanel.Size = new System.Drawing.Size(216, 360);
            // 
            // playersLabel
            // 
            this.playersLabel.Location = new System.Drawing.Point(8, 8);
            this.playersLabel.Name = "playersLabel";
            this.playersLabel.Size = new System.Drawing.Size(200, 16);
            this.playersLabel.Text = "Players:";
            // 
            // playersList
            // 
            this.playersList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.playersList.Location = new System.Drawing.Point(8, 26);
            this.playersList.Name = "playersList";
            this.playersList.Size = new System.Drawing.Size(200, 240);
            this.playersList.TabIndex = 0;
            // 
            // jerseyLabel
            // 
            this.jerseyLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.jerseyLabel.Location = new System.Drawing.Point(8, 277);
            this.jerseyLabel.Name = "jerseyLabel";
            this.jerseyLabel.Size = new System.Drawing.Size(60, 16);
            this.jerseyLabel.Text = "Jersey #:";
            // 
            // jerseyBox
            // 
            this.jerseyBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.jerseyBox.Location = new System.Drawing.Point(72, 274);
            this.jerseyBox.Name = "jerseyBox";
            this.jerseyBox.Size = new System.Drawing.Size(136, 20);
            this.jerseyBox.TabIndex = 1;
            // 
            // positionLabel
            // 
            this.positionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.positionLabel.Location = new System.Drawing.Point(8, 305);
            this.positionLabel.Name = "positionLabel";
            this.positionLabel.Size = new System.Drawing.Size(60, 16);
            this.positionLabel.Text = "Position:";
            // 
            // positionBox
            // 
            this.positionBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.positionBox.Location = new System.Drawing.Point(72, 302);
            this.positionBox.Name = "positionBox";
            this.positionBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.positionBox.Size = new System.Drawing.Size(136, 20);
            this.positionBox.TabIndex = 2;
            // 
            // addPlayerButton
            // 
            this.addPlayerButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.addPlayerButton.Location = new System.Drawing.Point(8, 332);
            this.addPlayerButton.Name = "addPlayerButton";
            this.addPlayerButton.Size = new System.Drawing.Size(200, 24);
            this.addPlayerButton.TabIndex = 3;
            this.addPlayerButton.Text = "Add to Roster";
            this.addPlayerButton.Click += new System.EventHandler(this.addPlayerButton_Click);
            // 
            // lineupEditor
            // 
            this.lineupEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lineupEditor.Name = "lineupEditor";
            this.lineupEditor.TabIndex = 4;
            // 
            // buttonsPanel
            // 
            this.buttonsPanel.Controls.Add(this.okButton);
            this.buttonsPanel.Controls.Add(this.cancelButton);
            this.buttonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonsPanel.Name = "buttonsPanel";
            this.buttonsPanel.Size = new System.Drawing.Size(736, 40);
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.Location = new System.Drawing.Point(566, 8);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 24);
            this.okButton.TabIndex = 5;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.Location = new System.Drawing.Point(653, 8);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 24);
            this.cancelButton.TabIndex = 6;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // RosterEditorXPOBased
            // 
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(this.playersPanel.Width + this.lineupEditor.Width, this.lineupEditor.Height + this.buttonsPanel.Height);
            this.Controls.Add(this.lineupEditor);
            this.Controls.Add(this.playersPanel);
            this.Controls.Add(this.buttonsPanel);
            this.Name = "RosterEditorXPOBased";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Team Roster";
            this.Load += new System.EventHandler(this.RosterEditorXPOBased_Load);
            this.playersPanel.ResumeLayout(false);
            this.buttonsPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel playersPanel;
        private System.Windows.Forms.Panel buttonsPanel;
        private DevExpress.XtraEditors.LabelControl playersLabel;
        private DevExpress.XtraEditors.ListBoxControl playersList;
        private DevExpress.XtraEditors.LabelControl jerseyLabel;
        private DevExpress.XtraEditors.TextEdit jerseyBox;
        private DevExpress.XtraEditors.LabelControl positionLabel;
        private DevExpress.XtraEditors.ComboBoxEdit positionBox;
        private DevExpress.XtraEditors.SimpleButton addPlayerButton;
        /// <summary>
        /// Bound to workingRoster in Load, so its ordering and removals act only on the copy until
        /// OK.
        /// </summary>
        private LanviTec.Forms.Teams.LineupEditorXPOBased lineupEditor;
        private DevExpress.XtraEditors.SimpleButton okButton;
        private DevExpress.XtraEditors.SimpleButton cancelButton;
    }
}
