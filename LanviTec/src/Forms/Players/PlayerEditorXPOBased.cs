/*
 * Edits one Player in the form's Uow. The constructor builds the rows and wires each box to a
 * handler, and PopulateFields copies the player into the boxes. Each handler then writes its whole
 * group of boxes back into the player and calls MarkChanged. LoadSeason refills the
 * season-specific rows, while UpdateEligibilities and feeBox_EditValueChanged write back against
 * SelectedSeason. field_Changed, both list updaters and the fee handler return while Loading is
 * true, so filling the boxes does not echo into the player. Child records are looked up by linear
 * search and created on demand in the same Uow.
 */
namespace LanviTec.Forms.Players
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    using DevExpress.Xpo;
    using DevExpress.XtraEditors;

    using StatChampDataLayer.DataCache;
    using StatChampDataLayer.StatChampDataObjects;
    using StatChampDataLayer.StatChampDataObjects.PlayerChildren;

    using LanviTec.Forms.Common;
    using LanviTec.Reporting.Players.StandardReport;
    using LanviTec.Views.Statistics;

    using static StatChampDataLayer.StatChampDataObjects.CommonEnumerations;

    /// <summary>
    /// Creates (EditOid -1) or edits a player: names, birth date, sides, positions, jersey number,
    /// comments, the personal contact, and per season the leagues the player is eligible for, the
    /// player's fees and statistics group; its contacts and the seasons it is visible in. Saving
    /// stores the player's Oid in Settings.LastEditedPlayerOid, which the players pane reselects.
    /// </summary>
    public class PlayerEditorXPOBased : ContactableEditorForm
    {
        private readonly TextEdit nameBox = new TextEdit();
        private readonly TextEdit preferredNameBox = new TextEdit();
        private readonly DateEdit birthDateBox = new DateEdit();
        private readonly ComboBox hittingSideBox = new ComboBox();
        private readonly ComboBox throwingSideBox = new ComboBox();
        private readonly ComboBox primaryPositionBox = new ComboBox();
        private readonly CheckedListBox additionalPositionsBox = new CheckedListBox();
        private readonly TextEdit jerseyNumberBox = new TextEdit();
        private readonly MemoEdit commentsBox = new MemoEdit();
        private readonly TextEdit homePhoneBox = new TextEdit();
        private readonly TextEdit mobilePhoneBox = new TextEdit();
        private readonly TextEdit emailBox = new TextEdit();
        private readonly MemoEdit homeAddressBox = new MemoEdit();
        private readonly CheckedListBox eligibilityBox = new CheckedListBox();
        private readonly SpinEdit owedToLeagueBox = new SpinEdit();
        private readonly SpinEdit paidToLeagueBox = new SpinEdit();
        private readonly SpinEdit owedToTeamBox = new SpinEdit();
        private readonly SpinEdit paidToTeamBox = new SpinEdit();
        private readonly StatisticsEditor statisticsEditor = new StatisticsEditor();
        private Player editingPlayer;

        public PlayerEditorXPOBased()
            : base("player")
        {
            this.ClientSize = new System.Drawing.Size(960, 760);
            // DropDownList keeps each combo's selection to one of the added enum items, so the
            // casts in field_Changed only ever see those values or null.
            foreach (ComboBox box in new ComboBox[] { this.hittingSideBox, this.throwingSideBox, this.primaryPositionBox })
            {
                box.DropDownStyle = ComboBoxStyle.DropDownList;
                box.SelectedIndexChanged += new EventHandler(this.field_Changed);
            }
            this.hittingSideBox.Items.AddRange(new object[] { HittingSides.Undefined, HittingSides.Right, HittingSides.Left, HittingSides.Both });
            this.throwingSideBox.Items.AddRange(new object[] { ThrowingSides.Undefined, ThrowingSides.Right, ThrowingSides.Left, ThrowingSides.Both });
            // Enum.GetValues lists every FieldingPositions value in declared order. Undefined goes
            // only into the primary list, so it can never be ticked as an additional position.
            foreach (FieldingPositions position in Enum.GetValues(typeof(FieldingPositions)))
            {
                this.primaryPositionBox.Items.Add(position);
                if (position != FieldingPositions.Undefined)
                {
                    this.additionalPositionsBox.Items.Add(position);
                }
            }
            this.additionalPositionsBox.CheckOnClick = true;
            this.additionalPositionsBox.MultiColumn = true;
            this.additionalPositionsBox.ColumnWidth = 120;
            this.additionalPositionsBox.Height = 70;
            // ItemCheck fires before the item's checked state changes, so the update is posted
            // with BeginInvoke to run after the new state is in place; calling it directly would
            // read the old tick.
            this.additionalPositionsBox.ItemCheck += (s, e) => this.BeginInvoke(new MethodInvoker(this.UpdateAdditionalPositions));
            this.eligibilityBox.CheckOnClick = true;
            this.eligibilityBox.Height = 60;
            // The eligibility items are League objects added in LoadSeason, shown by their Name
            // property.
            this.eligibilityBox.DisplayMember = "Name";
            this.eligibilityBox.ItemCheck += (s, e) => this.BeginInvoke(new MethodInvoker(this.UpdateEligibilities));
            this.commentsBox.Height = 50;
            this.homeAddressBox.Height = 40;
            this.statisticsEditor.Height = 420;
            this.AddRow("Name", this.nameBox);
            this.AddRow("Preferred Name", this.preferredNameBox);
            this.AddRow("Birth Date", this.birthDateBox);
            this.AddRow("Hits", this.hittingSideBox);
            this.AddRow("Throws", this.throwingSideBox);
            this.AddRow("Primary Position", this.primaryPositionBox);
            this.AddRow("Additional Positions", this.additionalPositionsBox);
            this.AddRow("Jersey Number", this.jerseyNumberBox);
            this.AddRow("Comments", this.commentsBox);
            this.AddHeading("Personal contact");
            this.AddRow("Home Phone", this.homePhoneBox);
            this.AddRow("Mobile Phone", this.mobilePhoneBox);
            this.AddRow("Email", this.emailBox);
            this.AddRow("Home Address", this.homeAddressBox);
            this.AddSeasonRows();
            this.AddRow("Eligible for leagues", this.eligibilityBox);
            // All four fee boxes share one handler, which rewrites the whole fee structure from
            // all four boxes whenever any one of them changes.
            foreach (SpinEdit fee in new SpinEdit[] { this.owedToLeagueBox, this.paidToLeagueBox, this.owedToTeamBox, this.paidToTeamBox })
            {
                fee.DecimalPlaces = 2;
                fee.Maximum = 100000;
                fee.EditValueChanged += new EventHandler(this.feeBox_EditValueChanged);
            }
            this.AddRow("Owed to League", this.owedToLeagueBox);
            this.AddRow("Paid to League", this.paidToLeagueBox);
            this.AddRow("Owed to Team", this.owedToTeamBox);
            this.AddRow("Paid to Team", this.paidToTeamBox);
            this.AddRow("Statistics", this.statisticsEditor);
            // The statistics editor edits its own group; this form only records that something
            // changed.
            this.statisticsEditor.StatisticsChanged += (s, e) => this.MarkChanged();
            // Every text box goes to field_Changed, which rewrites all of the player's own fields
            // and the personal contact, not just the edited one.
            foreach (Control box in new Control[] { this.nameBox, this.preferredNameBox, this.jerseyNumberBox, this.commentsBox, this.homePhoneBox, this.mobilePhoneBox, this.emailBox, this.homeAddressBox })
            {
                box.TextChanged += new EventHandler(this.field_Changed);
            }
            this.birthDateBox.EditValueChanged += new EventHandler(this.field_Changed);
        }

        public Player EditingPlayer
        {
            get { return this.editingPlayer; }
        }

        protected override Contactable EditingObject
        {
            get { return this.editingPlayer; }
        }

        protected override XPCollection SeasonVisibilities
        {
            get { return this.editingPlayer.SeasonVisibilities; }
        }

        /// <summary>
        /// A negative oid, or one with no matching Player in uow, yields a new Player; for example
        /// EditOid -1 always creates one.
        /// </summary>
        protected override void CreateOrLoad(UnitOfWork uow, int oid)
        {
            this.editingPlayer = oid >= 0 ? uow.GetObjectByKey<Player>(oid) : null;
            if (this.editingPlayer == null)
            {
                this.editingPlayer = new Player(uow);
            }
        }

        protected override ParentContactController CreateContactController(UnitOfWork uow)
        {
            return new ParentContactController(this.editingPlayer, uow, false);
        }

        protected override void PopulateFields()
        {
            Player player = this.editingPlayer;
            this.nameBox.Text = player.Name;
            this.preferredNameBox.Text = player.PreferredName;
            // A birth date earlier than the box's MinDate, such as an unset one, is shown as
            // today. The next field_Changed writes that shown date back into BirthDate.
            this.birthDateBox.DateTime = player.BirthDate < this.birthDateBox.MinDate ? DateTime.Today : player.BirthDate;
            this.hittingSideBox.SelectedItem = player.HittingSide;
            this.throwingSideBox.SelectedItem = player.ThrowingSide;
            this.primaryPositionBox.SelectedItem = player.PrimaryPosition;
            // Each listed position is ticked when the player has an AdditionalPosition record for
            // it.
            for (int i = 0; i < this.additionalPositionsBox.Items.Count; i++)
            {
                this.additionalPositionsBox.SetItemChecked(i, this.FindAdditionalPosition((FieldingPositions)this.additionalPositionsBox.Items[i]) != null);
            }
            this.jerseyNumberBox.Text = player.JerseyNumber;
            this.commentsBox.Text = player.Comments;
            // Without a personal contact, the four contact boxes are shown empty.
            Contact contact = player.PersonalContact;
            this.homePhoneBox.Text = contact == null ? "" : contact.HomePhone;
            this.mobilePhoneBox.Text = contact == null ? "" : contact.MobilePhone;
            this.emailBox.Text = contact == null ? "" : contact.EmailAddress1;
            this.homeAddressBox.Text = contact == null ? "" : contact.HomeAddress;
            this.Text = "Player Editor - " + player.Name;
        }

        /// <summary>Writes the player's own fields and the personal contact from the boxes.</summary>
        private void field_Changed(object sender, EventArgs e)
        {
            if (this.Loading || this.editingPlayer == null)
            {
                return;
            }
            Player player = this.editingPlayer;
            player.Name = this.nameBox.Text;
            player.PreferredName = this.preferredNameBox.Text.Trim();
            player.BirthDate = this.birthDateBox.DateTime.Date;
            // A combo with no selection gives null, which falls back to Undefined before the
            // unboxing cast.
            player.HittingSide = (HittingSides)(this.hittingSideBox.SelectedItem ?? HittingSides.Undefined);
            player.ThrowingSide = (ThrowingSides)(this.throwingSideBox.SelectedItem ?? ThrowingSides.Undefined);
            player.PrimaryPosition = (FieldingPositions)(this.primaryPositionBox.SelectedItem ?? FieldingPositions.Undefined);
            player.JerseyNumber = this.jerseyNumberBox.Text.Trim();
            player.Comments = this.commentsBox.Text.Trim();
            // A personal contact is created only once any of the four contact boxes holds
            // non-blank text, for example typing "5" into Home Phone. After that it is kept and
            // updated even when all four boxes are emptied again.
            if (player.PersonalContact == null && (this.homePhoneBox.Text + this.mobilePhoneBox.Text + this.emailBox.Text + this.homeAddressBox.Text).Trim().Length > 0)
            {
                player.PersonalContact = new Contact(this.Uow);
            }
            if (player.PersonalContact != null)
            {
                // The contact's name follows the trimmed player name, while player.Name itself is
                // stored untrimmed.
                player.PersonalContact.Name = player.Name.Trim();
                player.PersonalContact.HomePhone = this.homePhoneBox.Text.Trim();
                player.PersonalContact.MobilePhone = this.mobilePhoneBox.Text.Trim();
                player.PersonalContact.EmailAddress1 = this.emailBox.Text.Trim();
                player.PersonalContact.HomeAddress = this.homeAddressBox.Text.Trim();
            }
            this.MarkChanged();
        }

        /// <summary>
        /// Returns the first AdditionalPosition with that position, or null when there is none.
        /// </summary>
        private AdditionalPosition FindAdditionalPosition(FieldingPositions position)
        {
            foreach (AdditionalPosition additional in this.editingPlayer.AdditionalPositions)
            {
                if (additional.Position == position)
                {
                    return additional;
                }
            }
            return null;
        }

        /// <summary>Makes the player's additional positions those ticked.</summary>
        private void UpdateAdditionalPositions()
        {
            if (this.Loading)
            {
                return;
            }
            // Compares every listed position with the player's records: a ticked position without
            // a record gains one, and an unticked one with a record loses it. Matching pairs are
            // left alone. MarkChanged runs even when nothing differed.
            for (int i = 0; i < this.additionalPositionsBox.Items.Count; i++)
            {
                FieldingPositions position = (FieldingPositions)this.additionalPositionsBox.Items[i];
                AdditionalPosition additional = this.FindAdditionalPosition(position);
                if (this.additionalPositionsBox.GetItemChecked(i) && additional == null)
                {
                    additional = new AdditionalPosition(this.Uow);
                    additional.Position = position;
                    this.editingPlayer.AdditionalPositions.Add(additional);
                }
                else if (!this.additionalPositionsBox.GetItemChecked(i) && additional != null)
                {
                    // The record is both taken out of the collection and deleted in the Uow, so
                    // unticking removes it from the database on save rather than only detaching
                    // it.
                    this.editingPlayer.AdditionalPositions.Remove(additional);
                    additional.Delete();
                }
            }
            this.MarkChanged();
        }

        /// <summary>Shows the season's eligibility, fees and statistics; a missing statistics group is made.</summary>
        protected override void LoadSeason(int seasonOid)
        {
            this.eligibilityBox.Items.Clear();
            // A negative season shows no leagues, zero fees and a disabled statistics editor
            // holding null.
            if (seasonOid >= 0)
            {
                foreach (League league in CommonData.GetLeagues(this.Uow, seasonOid))
                {
                    this.eligibilityBox.Items.Add(league, this.FindEligibility(seasonOid, league.Oid) != null);
                }
            }
            PlayerFeeStructure fees = this.GetFeeStructure(seasonOid, false);
            // Setting these values raises EditValueChanged; feeBox_EditValueChanged ignores it
            // only while Loading is true.
            this.owedToLeagueBox.Value = fees == null ? 0 : fees.OwedToLeague;
            this.paidToLeagueBox.Value = fees == null ? 0 : fees.PaidToLeague;
            this.owedToTeamBox.Value = fees == null ? 0 : fees.OwedToTeam;
            this.paidToTeamBox.Value = fees == null ? 0 : fees.PaidToTeam;
            this.statisticsEditor.EditingStatistics = this.GetStatisticsGroup(seasonOid);
            this.statisticsEditor.LoadStatistics();
            this.statisticsEditor.Enabled = seasonOid >= 0;
        }

        /// <summary>
        /// An eligibility matches only when both the season and the league agree; the first match
        /// is returned, or null.
        /// </summary>
        private LeagueEligibility FindEligibility(int seasonOid, int leagueOid)
        {
            foreach (LeagueEligibility eligibility in this.editingPlayer.Eligibilities)
            {
                if (eligibility.SeasonOid == seasonOid && eligibility.LeagueOid == leagueOid)
                {
                    return eligibility;
                }
            }
            return null;
        }

        /// <summary>Makes the player's eligibilities in the selected season those ticked.</summary>
        private void UpdateEligibilities()
        {
            if (this.Loading)
            {
                return;
            }
            // Works on SelectedSeason rather than on the seasonOid LoadSeason last received, so
            // the ticks are written to whatever season is selected at the time.
            int seasonOid = this.SelectedSeason;
            for (int i = 0; i < this.eligibilityBox.Items.Count; i++)
            {
                League league = (League)this.eligibilityBox.Items[i];
                LeagueEligibility eligibility = this.FindEligibility(seasonOid, league.Oid);
                if (this.eligibilityBox.GetItemChecked(i) && eligibility == null)
                {
                    eligibility = new LeagueEligibility(this.Uow);
                    eligibility.SeasonOid = seasonOid;
                    eligibility.LeagueOid = league.Oid;
                    this.editingPlayer.Eligibilities.Add(eligibility);
                }
                else if (!this.eligibilityBox.GetItemChecked(i) && eligibility != null)
                {
                    this.editingPlayer.Eligibilities.Remove(eligibility);
                    eligibility.Delete();
                }
            }
            this.MarkChanged();
        }

        /// <summary>
        /// Returns the player's first fee structure for the season. Otherwise, when create is true
        /// and the season is not negative, it adds a new one. For example, season 5 with none and
        /// create true gives a new structure with SeasonOid 5. With create false, or season -1, it
        /// returns null.
        /// </summary>
        private PlayerFeeStructure GetFeeStructure(int seasonOid, bool create)
        {
            foreach (PlayerFeeStructure fees in this.editingPlayer.FeeStructures)
            {
                if (fees.SeasonOid == seasonOid)
                {
                    return fees;
                }
            }
            if (!create || seasonOid < 0)
            {
                return null;
            }
            PlayerFeeStructure newFees = new PlayerFeeStructure(this.Uow);
            newFees.SeasonOid = seasonOid;
            this.editingPlayer.FeeStructures.Add(newFees);
            return newFees;
        }

        private void feeBox_EditValueChanged(object sender, EventArgs e)
        {
            if (this.Loading)
            {
                return;
            }
            // Fees are created on first edit, so a season whose boxes were only viewed gets no fee
            // record. The only null case here is a negative selected season, where the edit is
            // dropped.
            PlayerFeeStructure fees = this.GetFeeStructure(this.SelectedSeason, true);
            if (fees != null)
            {
                fees.OwedToLeague = this.owedToLeagueBox.Value;
                fees.PaidToLeague = this.paidToLeagueBox.Value;
                fees.OwedToTeam = this.owedToTeamBox.Value;
                fees.PaidToTeam = this.paidToTeamBox.Value;
                this.MarkChanged();
            }
        }

        /// <summary>The player's statistics group of a season, made when there is none.</summary>
        private StatisticsGroup GetStatisticsGroup(int seasonOid)
        {
            if (seasonOid < 0)
            {
                return null;
            }
            // A match returns the first group for the season. Otherwise the new group is added to
            // the player, so even viewing a season in LoadSeason leaves a new group in the Uow.
            foreach (StatisticsGroup group in this.editingPlayer.StatisticsGroups)
            {
                if (group.SeasonOid == seasonOid)
                {
                    return group;
                }
            }
            StatisticsGroup newGroup = new StatisticsGroup(this.Uow);
            newGroup.SeasonOid = seasonOid;
            this.editingPlayer.StatisticsGroups.Add(newGroup);
            return newGroup;
        }

        protected override void AfterSave()
        {
            // Settings.Default.Save persists the Oid in the user settings.
            Properties.Settings.Default.LastEditedPlayerOid = this.editingPlayer.Oid;
            Properties.Settings.Default.Save();
        }

        /// <summary>Previews this player as the players pane prints it.</summary>
        public override void PrintObject()
        {
            // LoadingEnabled false keeps the collection from loading players from the database, so
            // it holds only this in-memory player, including edits not yet saved.
            XPCollection players = new XPCollection(this.Uow, typeof(Player));
            players.LoadingEnabled = false;
            players.Add(this.editingPlayer);
            new StandardPlayerReportData().CreateReport(players);
        }
    }
}
