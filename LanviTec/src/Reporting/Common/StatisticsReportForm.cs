/*
 * Builds, by hand, a small dialog for choosing what a statistics report covers, and turns the
 * choices into Oids for the subclass that builds the report. The constructor lays out the controls
 * and hides the career box and the Team button when the subclass does not allow them.
 * SetUnitOfWork must come next, since the filter list is only filled once a unit of work is set.
 * Radio changes rebuild the league or team list, the season and filter properties read the
 * controls at preview time, and Preview calls the subclass's PreviewReport before closing the
 * dialog with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Xpo;
using StatChampDataLayer.StatChampDataObjects;

namespace LanviTec.Reporting.Common
{
    /// <summary>
    /// The choices a statistics report filters on: a season or the whole career, and all players
    /// or teams, one league or one team. Preview builds the report of the subclass and shows it.
    /// </summary>
    public abstract class StatisticsReportForm : DevExpress.XtraEditors.XtraForm
    {
        internal ComboBox seasonBox;
        internal CheckBox careerBox;
        internal RadioButton allBox;
        internal RadioButton leagueBox;
        internal RadioButton teamBox;
        internal ComboBox filterObjectBox;
        internal Button previewButton;
        internal Button cancelButton;
        /// <summary>
        /// The session the season, league and team lists are read from; it is null until
        /// SetUnitOfWork is called.
        /// </summary>
        protected UnitOfWork uow;

        protected StatisticsReportForm(bool allowCareer, bool allowTeam)
        {
            this.seasonBox = new ComboBox();
            this.careerBox = new CheckBox();
            this.allBox = new RadioButton();
            this.leagueBox = new RadioButton();
            this.teamBox = new RadioButton();
            this.filterObjectBox = new ComboBox();
            this.previewButton = new Button();
            this.cancelButton = new Button();
            Label seasonLabel = new Label();
            seasonLabel.Text = "Season:";
            seasonLabel.Location = new Point(12, 15);
            seasonLabel.AutoSize = true;
            this.seasonBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.seasonBox.DisplayMember = "Name";
            this.seasonBox.Location = new Point(110, 12);
            this.seasonBox.Width = 200;
            this.careerBox.Text = "Career statistics (all seasons)";
            this.careerBox.Location = new Point(110, 40);
            this.careerBox.Width = 220;
            // The box is only hidden, and a hidden box stays unchecked, so SeasonOid and
            // CareerBased then follow the season list alone.
            this.careerBox.Visible = allowCareer;
            this.careerBox.CheckedChanged += new EventHandler(this.careerBox_CheckedChanged);
            this.allBox.Text = "All";
            // All is checked before the handlers below are attached, so building the form fills no
            // list and the filter box starts disabled.
            this.allBox.Checked = true;
            this.allBox.Location = new Point(12, 70);
            this.allBox.Width = 60;
            this.leagueBox.Text = "League";
            this.leagueBox.Location = new Point(80, 70);
            this.leagueBox.Width = 80;
            this.teamBox.Text = "Team";
            this.teamBox.Location = new Point(170, 70);
            this.teamBox.Width = 80;
            this.teamBox.Visible = allowTeam;
            this.allBox.CheckedChanged += new EventHandler(this.filter_CheckedChanged);
            this.leagueBox.CheckedChanged += new EventHandler(this.filter_CheckedChanged);
            this.teamBox.CheckedChanged += new EventHandler(this.filter_CheckedChanged);
            this.filterObjectBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.filterObjectBox.DisplayMember = "Name";
            this.filterObjectBox.Location = new Point(110, 98);
            this.filterObjectBox.Width = 200;
            this.filterObjectBox.Enabled = false;
            this.previewButton.Text = "Preview";
            this.previewButton.Location = new Point(154, 135);
            this.previewButton.Click += new EventHandler(this.previewButton_Click);
            this.cancelButton.Text = "Cancel";
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new Point(235, 135);
            this.Controls.AddRange(new Control[] { seasonLabel, this.seasonBox, this.careerBox, this.allBox, this.leagueBox,
                this.teamBox, this.filterObjectBox, this.previewButton, this.cancelButton });
            // Enter runs Preview, and Esc closes the dialog with Cancel.
            this.AcceptButton = this.previewButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new Size(325, 170);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// Fills the season list (the current season chosen) from the report session's unit of work.
        /// </summary>
        public void SetUnitOfWork(UnitOfWork uow)
        {
            this.uow = uow;
            this.Text = this.GetReportName();
            this.seasonBox.Items.Clear();
            // Every season in the unit of work is listed, in the order the collection returns
            // them.
            foreach (Season season in new XPCollection<Season>(uow))
            {
                this.seasonBox.Items.Add(season);
                if (season.Oid == Properties.Settings.Default.CurrentSeason)
                    this.seasonBox.SelectedItem = season;
            }
            // When no season matches CurrentSeason, as with its default of -1, the first season is
            // chosen; with no seasons at all none is chosen, and SeasonOid is -1.
            if (this.seasonBox.SelectedIndex < 0 && this.seasonBox.Items.Count > 0)
                this.seasonBox.SelectedIndex = 0;
        }

        /// <summary>
        /// The chosen season's Oid, or -1 for a career report or when there is no season.
        /// </summary>
        protected int SeasonOid
        {
            // Career wins over the list: with the box checked the result is -1 even while a season
            // stays selected.
            get { return (this.careerBox.Checked || this.seasonBox.SelectedItem == null) ? -1 : ((Season)this.seasonBox.SelectedItem).Oid; }
        }

        protected bool CareerBased
        {
            get { return this.careerBox.Checked; }
        }

        /// <summary>
        /// The Oid of the chosen league or team; -1 when All is chosen.
        /// </summary>
        protected int FilterOid
        {
            // Leagues and teams are both read through XPObject for their Oid, so either list can
            // supply the filter.
            get { return (this.allBox.Checked || this.filterObjectBox.SelectedItem == null) ? -1 : ((XPObject)this.filterObjectBox.SelectedItem).Oid; }
        }

        protected bool LeagueChosen
        {
            // This also needs a positive Oid: League chosen with an empty list gives FilterOid -1,
            // so the result is false, just as with All.
            get { return this.leagueBox.Checked && this.FilterOid > 0; }
        }

        protected bool TeamChosen
        {
            get { return this.teamBox.Checked && this.FilterOid > 0; }
        }

        protected abstract string GetReportName();

        /// <summary>
        /// Builds the report for the choices and shows its preview.
        /// </summary>
        protected abstract void PreviewReport();

        private void careerBox_CheckedChanged(object sender, EventArgs e)
        {
            this.seasonBox.Enabled = !this.careerBox.Checked;
        }

        private void filter_CheckedChanged(object sender, EventArgs e)
        {
            this.filterObjectBox.Items.Clear();
            // This runs both for the button turned on and for the one turned off; each run clears
            // the list and rebuilds it from the buttons' current state.
            this.filterObjectBox.Enabled = !this.allBox.Checked;
            // Before SetUnitOfWork there is nothing to list, so a choice made then leaves the list
            // empty until the buttons change again.
            if (this.uow == null || this.allBox.Checked)
                return;
            if (this.leagueBox.Checked)
            {
                foreach (League league in new XPCollection<League>(this.uow))
                    this.filterObjectBox.Items.Add(league);
            }
            else
            {
                // The team list holds every non-dummy team, with no league or season limit (-1,
                // -1).
                foreach (Team team in ReportSelection.GetTeams(this.uow, -1, -1))
                    this.filterObjectBox.Items.Add(team);
            }
            // The first entry is chosen so that FilterOid has an Oid at once.
            if (this.filterObjectBox.Items.Count > 0)
                this.filterObjectBox.SelectedIndex = 0;
        }

        private void previewButton_Click(object sender, EventArgs e)
        {
            this.PreviewReport();
            // This is set only after PreviewReport returns; on a dialog shown with ShowDialog,
            // setting it closes the dialog.
            this.DialogResult = DialogResult.OK;
        }
    }
}
