/*
 * Loads or creates a League in the form's unit of work, fills the boxes from it and writes each
 * edit straight back into that League, calling MarkChanged. It overrides hooks of
 * ContactableEditorForm: CreateOrLoad finds or makes the league, PopulateFields fills the boxes
 * that don't depend on a season, and LoadSeason shows one season's divisions and fees. Divisions
 * and fee structures each carry a SeasonOid, so one league holds them for every season and the
 * boxes show only the selected one's. The fee and league-type handlers ignore changes made while
 * Loading is set, so filling the boxes doesn't count as an edit.
 */
namespace LanviTec.Forms.Leagues
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    using DevExpress.Xpo;
    using DevExpress.XtraEditors;

    using StatChampDataLayer.DataCache;
    using StatChampDataLayer.StatChampDataObjects;
    using StatChampDataLayer.StatChampDataObjects.LeagueChildren;

    using LanviTec.Forms.Common;
    using LanviTec.Navigation.LeaguesPane;

    /// <summary>
    /// Creates (EditOid -1) or edits a league: name, league type, comments, its divisions and its fee
    /// structure per season, its contacts and the seasons it is visible in.
    /// </summary>
    public class LeagueEditorXPOBased : ContactableEditorForm
    {
        private readonly TextEdit nameBox = new TextEdit();
        private readonly ComboBox leagueTypeBox = new ComboBox();
        private readonly MemoEdit commentsBox = new MemoEdit();
        private readonly ListBoxControl divisionsBox = new ListBoxControl();
        private readonly TextEdit newDivisionBox = new TextEdit();
        private readonly SpinEdit perTeamFeeBox = new SpinEdit();
        private readonly SpinEdit perPlayerFeeBox = new SpinEdit();
        /// <summary>
        /// Set by CreateOrLoad; the handlers wired in the constructor write into it, so they rely
        /// on it being set before any box changes.
        /// </summary>
        private League editingLeague;

        public LeagueEditorXPOBased()
            : base("league")
        {
            this.leagueTypeBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.commentsBox.Height = 60;
            this.divisionsBox.Height = 80;
            this.divisionsBox.DisplayMember = "Name";
            this.AddRow("Name", this.nameBox);
            this.AddRow("League Type", this.leagueTypeBox);
            this.AddRow("Comments", this.commentsBox);
            this.AddSeasonRows();
            this.AddRow("Divisions", this.divisionsBox);
            FlowLayoutPanel divisionButtons = new FlowLayoutPanel { AutoSize = true };
            SimpleButton addDivisionButton = new SimpleButton { Text = "Add Division", AutoSize = true };
            SimpleButton removeDivisionButton = new SimpleButton { Text = "Remove Division", AutoSize = true };
            this.newDivisionBox.Width = 200;
            divisionButtons.Controls.AddRange(new Control[] { this.newDivisionBox, addDivisionButton, removeDivisionButton });
            this.AddRow("New division", divisionButtons);
            // Both fee boxes share one handler, which writes both values each time either changes.
            foreach (SpinEdit fee in new SpinEdit[] { this.perTeamFeeBox, this.perPlayerFeeBox })
            {
                fee.DecimalPlaces = 2;
                fee.Maximum = 100000;
                fee.EditValueChanged += new EventHandler(this.feeBox_EditValueChanged);
            }
            this.AddRow("Per Team Fee", this.perTeamFeeBox);
            this.AddRow("Per Player Fee", this.perPlayerFeeBox);
            this.nameBox.EditValueChanged += (s, e) => { this.editingLeague.Name = this.nameBox.Text; this.MarkChanged(); };
            // The comments are stored trimmed, while the name is stored exactly as typed.
            this.commentsBox.EditValueChanged += (s, e) => { this.editingLeague.Comments = this.commentsBox.Text.Trim(); this.MarkChanged(); };
            this.leagueTypeBox.SelectedIndexChanged += new EventHandler(this.leagueTypeBox_SelectedIndexChanged);
            addDivisionButton.Click += new EventHandler(this.addDivisionButton_Click);
            removeDivisionButton.Click += new EventHandler(this.removeDivisionButton_Click);
        }

        public League EditingLeague
        {
            get { return this.editingLeague; }
        }

        protected override Contactable EditingObject
        {
            get { return this.editingLeague; }
        }

        protected override XPCollection SeasonVisibilities
        {
            get { return this.editingLeague.SeasonVisibilities; }
        }

        protected override void CreateOrLoad(UnitOfWork uow, int oid)
        {
            // A negative oid such as -1 skips the lookup; a key that isn't found also gives null,
            // and both cases get a new League in the same unit of work.
            this.editingLeague = oid >= 0 ? uow.GetObjectByKey<League>(oid) : null;
            if (this.editingLeague == null)
            {
                this.editingLeague = new League(uow);
            }
        }

        protected override ParentContactController CreateContactController(UnitOfWork uow)
        {
            return new ParentContactController(this.editingLeague, uow, false);
        }

        protected override void PopulateFields()
        {
            this.nameBox.Text = this.editingLeague.Name;
            this.commentsBox.Text = this.editingLeague.Comments;
            // Index 0 is the "(None)" entry, selected first so it stays selected when no listed
            // type's Oid matches the league's Type, for example a Type of -1.
            this.leagueTypeBox.Items.Clear();
            this.leagueTypeBox.Items.Add("(None)");
            this.leagueTypeBox.SelectedIndex = 0;
            foreach (LeagueType leagueType in CommonData.LeagueTypes)
            {
                this.leagueTypeBox.Items.Add(leagueType);
                if (leagueType.Oid == this.editingLeague.Type)
                {
                    this.leagueTypeBox.SelectedItem = leagueType;
                }
            }
            this.Text = "League Editor - " + this.editingLeague.Name;
        }

        /// <summary>Shows the season's divisions and fees.</summary>
        protected override void LoadSeason(int seasonOid)
        {
            // The league's Divisions collection mixes all seasons, so only those whose SeasonOid
            // equals the chosen season are listed.
            this.divisionsBox.Items.Clear();
            foreach (Division division in this.editingLeague.Divisions)
            {
                if (division.SeasonOid == seasonOid)
                {
                    this.divisionsBox.Items.Add(division);
                }
            }
            // Passing false means merely viewing a season never adds a fee structure; with none,
            // both boxes show 0.
            LeagueFeeStructure fees = this.GetFeeStructure(seasonOid, false);
            this.perTeamFeeBox.Value = fees == null ? 0 : fees.PerTeamFee;
            this.perPlayerFeeBox.Value = fees == null ? 0 : fees.PerPlayerFee;
        }

        /// <summary>The league's fee structure of a season; made when create is true and there is none.</summary>
        private LeagueFeeStructure GetFeeStructure(int seasonOid, bool create)
        {
            foreach (LeagueFeeStructure fees in this.editingLeague.FeeStructures)
            {
                if (fees.SeasonOid == seasonOid)
                {
                    return fees;
                }
            }
            // Returns null without adding anything when asked only to look, or when the season is
            // negative, meaning none is selected.
            if (!create || seasonOid < 0)
            {
                return null;
            }
            // Made in the form's unit of work and added to the league, so it is stored together
            // with the league.
            LeagueFeeStructure newFees = new LeagueFeeStructure(this.Uow);
            newFees.SeasonOid = seasonOid;
            this.editingLeague.FeeStructures.Add(newFees);
            return newFees;
        }

        private void feeBox_EditValueChanged(object sender, EventArgs e)
        {
            if (this.Loading)
            {
                return;
            }
            // With no season selected this gets null and the edit is not stored. Otherwise the
            // first edit of a season creates its fee structure and stores both boxes, so the other
            // box's shown value (0 if untouched) is saved too.
            LeagueFeeStructure fees = this.GetFeeStructure(this.SelectedSeason, true);
            if (fees != null)
            {
                fees.PerTeamFee = this.perTeamFeeBox.Value;
                fees.PerPlayerFee = this.perPlayerFeeBox.Value;
                this.MarkChanged();
            }
        }

        private void leagueTypeBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            LeagueType leagueType = this.leagueTypeBox.SelectedItem as LeagueType;
            if (this.editingLeague != null && !this.Loading)
            {
                // The "(None)" entry is a string, so the cast gives null and Type becomes -1,
                // which PopulateFields shows as "(None)" again.
                this.editingLeague.Type = leagueType == null ? -1 : leagueType.Oid;
                this.MarkChanged();
            }
        }

        private void addDivisionButton_Click(object sender, EventArgs e)
        {
            string name = this.newDivisionBox.Text.Trim();
            // An empty or blank name, or no selected season, adds nothing and leaves the text in
            // the box.
            if (name.Length == 0 || this.SelectedSeason < 0)
            {
                return;
            }
            Division division = new Division(this.Uow);
            division.Name = name;
            division.SeasonOid = this.SelectedSeason;
            division.TemporaryID = Guid.NewGuid();
            this.editingLeague.Divisions.Add(division);
            // The new division is added to the list directly, which matches what LoadSeason would
            // show since it belongs to the selected season.
            this.divisionsBox.Items.Add(division);
            this.newDivisionBox.Text = "";
            this.MarkChanged();
        }

        private void removeDivisionButton_Click(object sender, EventArgs e)
        {
            Division division = this.divisionsBox.SelectedItem as Division;
            if (division != null)
            {
                // The division is taken out of the list and the league's collection, then marked
                // deleted in the unit of work; XPO removes it from storage only when that unit of
                // work is committed.
                this.divisionsBox.Items.Remove(division);
                this.editingLeague.Divisions.Remove(division);
                division.Delete();
                this.MarkChanged();
            }
        }

        /// <summary>Previews this league as the leagues pane prints it.</summary>
        public override void PrintObject()
        {
            // The report takes a list as its data source, so the single league is wrapped in a
            // one-item list.
            new LeagueReport { DataSource = new List<League> { this.editingLeague } }.ShowPreview();
        }
    }
}
