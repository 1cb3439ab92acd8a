using System;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;

namespace LanviTec
{
    /// <summary>
    /// The main window: the ribbon's commands, the season selector and one tab per pane. The commands
    /// and panes are joined with MainFormEventHandlers and the pane viewers as those come into the build;
    /// until then their items stay disabled.
    /// </summary>
    public partial class MainForm : RibbonForm
    {
        public MainForm()
        {
            InitializeComponent();
            this.databaseStatusItem.Caption = "Database: " + Properties.Settings.Default.CurrentDBLocation;
            this.teamsListViewer1.SetParentForm(this);
        }

        /// <summary>
        /// Asks first when PromptOnClose is set; No keeps the window open.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Properties.Settings.Default.PromptOnClose)
            {
                using (Forms.Settings.CloseRendaLin closeForm = new Forms.Settings.CloseRendaLin())
                {
                    if (closeForm.ShowDialog(this) != DialogResult.OK)
                    {
                        e.Cancel = true;
                    }
                }
            }
        }
    }
}
