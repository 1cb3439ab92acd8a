/*
 * Lists every season and every non-dummy team from the default session for the user to choose
 * from, preselecting the season saved as current. The chosen values are read back through the
 * three properties after the dialog closes. OK checks the choice before closing, while Cancel
 * closes at once.
 */
namespace LanviTec.Navigation.GamesPane
{
    using System;
    using System.Windows.Forms;

    using DevExpress.Xpo;

    using StatChampDataLayer.StatChampDataObjects;

    /// <summary>
    /// Asks for the season and the away and home teams of a new game. OK needs two different teams.
    /// </summary>
    public partial class NewGameForm : DevExpress.XtraEditors.XtraForm
    {
        private System.Windows.Forms.Label seasonLabel;
        private System.Windows.Forms.Label awayLabel;
        private System.Windows.Forms.Label homeLabel;
        internal System.Windows.Forms.ComboBox seasonBox;
        internal System.Windows.Forms.ComboBox awayTeamBox;
        internal System.Windows.Forms.ComboBox homeTeamBox;
        internal System.Windows.Forms.Button okBut;
        private System.Windows.Forms.Button cancelBut;

        public NewGameForm()
        {
            this.InitializeComponent();

            // When no season matches the saved one, nothing is preselected and SeasonOid stays -1.
            foreach (Season season in new XPCollection<Season>(Session.DefaultSession))
            {
                this.seasonBox.Items.Add(season);
                if (season.Oid == LanviTec.Properties.Settings.Default.CurrentSeason)
                {
                    this.seasonBox.SelectedItem = season;
                }
            }
            foreach (Team team in new XPCollection<Team>(Session.DefaultSession))
            {
                // Both boxes get the same Team objects.
                if (!team.IsDummyTeam)
                {
                    this.awayTeamBox.Items.Add(team);
                    this.homeTeamBox.Items.Add(team);
                }
            }
        }

        /// <summary>The chosen season's Oid; -1 when none is chosen.</summary>
        public int SeasonOid
        {
            // The -1 fails the check in okBut_Click, which needs an Oid above zero.
            get { return this.seasonBox.SelectedItem == null ? -1 : ((Season)this.seasonBox.SelectedItem).Oid; }
        }

        public Team AwayTeam
        {
            get { return (Team)this.awayTeamBox.SelectedItem; }
        }

        public Team HomeTeam
        {
            get { return (Team)this.homeTeamBox.SelectedItem; }
        }

        private void InitializeComponent()
        {
            this.seasonLabel = new System.Windows.Forms.Label();
            this.awayLabel = new System.Windows.Forms.Label();
            this.homeLabel = new System.Windows.Forms.Label();
            this.seasonBox = new System.Windows.Forms.ComboBox();
            this.awayTeamBox = new System.Windows.Forms.ComboBox();
            this.homeTeamBox = new System.Windows.Forms.ComboBox();
            this.okBut = new System.Windows.Forms.Button();
            this.cancelBut = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labels
            // 
            this.seasonLabel.Location = new System.Drawing.Point(12, 15);
            this.seasonLabel.Size = new System.Drawing.Size(80, 20);
            this.seasonLabel.Text = "Season:";
            this.awayLabel.Location = new System.Drawing.Point(12, 45);
            this.awayLabel.Size = new System.Drawing.Size(80, 20);
            this.awayLabel.Text = "Away Team:";
            this.homeLabel.Location = new System.Drawing.Point(12, 75);
            this.homeLabel.Size = new System.Drawing.Size(80, 20);
            this.homeLabel.Text = "Home Team:";
            // 
            // boxes
            // 
            this.seasonBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.seasonBox.Location = new System.Drawing.Point(100, 12);
            this.seasonBox.Name = "seasonBox";
            this.seasonBox.Size = new System.Drawing.Size(220, 21);
            this.awayTeamBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.awayTeamBox.Location = new System.Drawing.Point(100, 42);
            this.awayTeamBox.Name = "awayTeamBox";
            this.awayTeamBox.Size = new System.Drawing.Size(220, 21);
            this.homeTeamBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.homeTeamBox.Location = new System.Drawing.Point(100, 72);
            this.homeTeamBox.Name = "homeTeamBox";
            this.homeTeamBox.Size = new System.Drawing.Size(220, 21);
            // 
            // okBut
            // 
            this.okBut.Location = new System.Drawing.Point(164, 110);
            this.okBut.Name = "okBut";
            this.okBut.Size = new System.Drawing.Size(75, 23);
            this.okBut.Text = "OK";
            this.okBut.Click += new System.EventHandler(this.okBut_Click);
            // 
            // cancelBut
            // 
            this.cancelBut.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelBut.Location = new System.Drawing.Point(245, 110);
            this.cancelBut.Name = "cancelBut";
            this.cancelBut.Size = new System.Drawing.Size(75, 23);
            this.cancelBut.Text = "Cancel";
            // 
            // NewGameForm
            // 
            this.AcceptButton = this.okBut;
            this.CancelButton = this.cancelBut;
            this.ClientSize = new System.Drawing.Size(334, 146);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.seasonLabel, this.awayLabel, this.homeLabel, this.seasonBox, this.awayTeamBox, this.homeTeamBox, this.okBut, this.cancelBut });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewGameForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "New Game";
            this.ResumeLayout(false);
        }

        private void okBut_Click(object sender, EventArgs e)
        {
            // The same-team test compares references, which works because both boxes hold the same
            // Team objects; picking one team for both sides is refused.
            if (this.SeasonOid <= 0 || this.AwayTeam == null || this.HomeTeam == null || this.AwayTeam == this.HomeTeam)
            {
                MessageBox.Show("Choose a season and two different teams.", "New Game", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // okBut has no DialogResult of its own, so an invalid choice leaves the dialog open.
            this.DialogResult = DialogResult.OK;
        }
    }
}
