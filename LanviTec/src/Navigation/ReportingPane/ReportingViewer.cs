/*
 * Lists the available reports by title, shows the chosen one's description and preview picture,
 * and runs it through ReportExecuter when the button is pressed or the list is double-clicked. The
 * descriptions and pictures are looked up by title in ReportDescriptions and ReportPreviewer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LanviTec.Navigation.ReportingPane;

namespace ReportingViewer
{
    /// <summary>
    /// The reports the reporting pane offers; ReportDescriptions maps each title to one of these.
    /// </summary>
    public enum ReportIDs
    {
        BasicTryoutSheet,
        DetailedTryoutSheet,
        BasicPlayerStatistics,
        CountBasedPlayerHittingStatistics,
        PlayerHittingTrends,
        PlayerBatting,
        PlayerPitching,
        PlayerFielding,
        TeamBatting,
        TeamFielding,
        TeamPitching
    }

    /// <summary>
    /// The reports pane: the report titles, the chosen report's description and preview picture,
    /// and a command that runs it through ReportExecuter.
    /// </summary>
    public partial class ReportingViewer : UserControl
    {
        internal ListBox reportsList;
        internal Label titleLabel;
        internal Label descriptionLabel;
        internal PictureBox previewBox;
        internal DevExpress.XtraEditors.SimpleButton runReportButton;

        public ReportingViewer()
        {
            InitializeComponent();
            // Setting the index raises SelectedIndexChanged, so the first report's title,
            // description and picture are shown as soon as the control opens.
            this.reportsList.SelectedIndex = 0;
        }

        private void InitializeComponent()
        {
            this.reportsList = new ListBox();
            this.titleLabel = new Label();
            this.descriptionLabel = new Label();
            this.previewBox = new PictureBox();
            this.runReportButton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // reportsList
            // 
            this.reportsList.Dock = DockStyle.Left;
            this.reportsList.IntegralHeight = false;
            this.reportsList.Items.AddRange(new object[] {
            "Basic Tryout Sheet",
            "Detailed Tryout Sheet",
            "Combined Player Statistics",
            "Count-Based Player Hitting Statistics",
            "Player Hitting Trends",
            "Player Batting",
            "Player Pitching",
            "Player Fielding",
            "Team Batting",
            "Team Fielding",
            "Team Pitching"});
            this.reportsList.Name = "reportsList";
            this.reportsList.Width = 260;
            this.reportsList.SelectedIndexChanged += new EventHandler(this.reportsList_SelectedIndexChanged);
            this.reportsList.DoubleClick += new EventHandler(this.runReportButton_Click);
            // 
            // titleLabel
            // 
            this.titleLabel.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.titleLabel.Location = new Point(275, 10);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new Size(500, 24);
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.Location = new Point(275, 40);
            this.descriptionLabel.Name = "descriptionLabel";
            this.descriptionLabel.Size = new Size(500, 60);
            // 
            // runReportButton
            // 
            this.runReportButton.Location = new Point(275, 105);
            this.runReportButton.Name = "runReportButton";
            this.runReportButton.Size = new Size(120, 25);
            this.runReportButton.Text = "Run Report";
            this.runReportButton.Click += new EventHandler(this.runReportButton_Click);
            // 
            // previewBox
            // 
            this.previewBox.BorderStyle = BorderStyle.FixedSingle;
            this.previewBox.Location = new Point(275, 140);
            this.previewBox.Name = "previewBox";
            this.previewBox.Size = new Size(400, 300);
            this.previewBox.SizeMode = PictureBoxSizeMode.Zoom;
            // 
            // ReportingViewer
            // 
            this.Controls.Add(this.previewBox);
            this.Controls.Add(this.runReportButton);
            this.Controls.Add(this.descriptionLabel);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.reportsList);
            this.Name = "ReportingViewer";
            this.Size = new Size(800, 460);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The title chosen in the list; null when none is.
        /// </summary>
        public string SelectedTitle
        {
            get { return (string)this.reportsList.SelectedItem; }
        }

        private void reportsList_SelectedIndexChanged(object sender, EventArgs e)
        {
            string title = this.SelectedTitle;
            // With no selection every field is cleared and the button is disabled.
            this.titleLabel.Text = title ?? "";
            this.descriptionLabel.Text = title == null ? "" : ReportDescriptions.GetDescription(title);
            // The basic tryout sheet has no preview picture.
            this.previewBox.Image = title == null ? null : ReportPreviewer.GetPreview(title);
            this.runReportButton.Enabled = title != null;
        }

        private void runReportButton_Click(object sender, EventArgs e)
        {
            // The list's double-click comes here too, so the null check covers a double-click on
            // empty list space.
            if (this.SelectedTitle != null)
            {
                ReportExecuter.ExecuteReport(this.SelectedTitle);
            }
        }
    }
}
