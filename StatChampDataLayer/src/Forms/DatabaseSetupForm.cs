/*
 * A dialog that yields the path of a .statchamp database. The radio buttons and FormMode keep
 * formMode in step, and Browse opens a save or an open dialog depending on that mode. OK checks
 * the typed path and, in StartNew mode, creates the database first. Only an OK that passes those
 * checks sets CurrentDBLocation and closes with DialogResult.OK; Cancel closes with
 * DialogResult.Cancel and leaves the location as it was.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using StatChampDataLayer.Setup;

namespace StatChampDataLayer.Forms
{
    /// <summary>
    /// Chooses the database file: StartNew creates a new .statchamp file through Provider, OpenExisting
    /// picks an existing one. CurrentDBLocation holds the file once the dialog closes with OK.
    /// </summary>
    public partial class DatabaseSetupForm : XtraForm
    {
        public enum FormModes
        {
            StartNew,
            OpenExisting
        }

        private FormModes formMode = FormModes.StartNew;
        private string currentDBLocation = "";

        public DatabaseSetupForm()
        {
            InitializeComponent();
        }

        public FormModes FormMode
        {
            get { return this.formMode; }
            set
            {
                this.formMode = value;
                // Setting Checked raises CheckedChanged, whose handler recomputes formMode from
                // openDatabaseRadio; once both lines have run, formMode again equals value.
                this.newDatabaseRadio.Checked = value == FormModes.StartNew;
                this.openDatabaseRadio.Checked = value == FormModes.OpenExisting;
            }
        }

        public string CurrentDBLocation
        {
            get { return this.currentDBLocation; }
        }

        private void modeRadio_CheckedChanged(object sender, EventArgs e)
        {
            // openDatabaseRadio decides on its own: whenever it is unchecked, the mode is
            // StartNew.
            this.formMode = this.openDatabaseRadio.Checked ? FormModes.OpenExisting : FormModes.StartNew;
        }

        private void browseButton_Click(object sender, EventArgs e)
        {
            FileDialog fileDialog;
            // New databases get a save dialog so that a file that does not exist yet can be named.
            if (this.formMode == FormModes.StartNew)
            {
                fileDialog = new SaveFileDialog();
            }
            else
            {
                fileDialog = new OpenFileDialog();
            }
            fileDialog.Filter = "StatChamp Database (*.statchamp)|*.statchamp";
            fileDialog.DefaultExt = "statchamp";
            // If the dialog is cancelled, the text box keeps its old path.
            if (fileDialog.ShowDialog(this) == DialogResult.OK)
            {
                this.locationBox.Text = fileDialog.FileName;
            }
            fileDialog.Dispose();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // The path is trimmed so that one made only of spaces counts as empty.
            string location = this.locationBox.Text.Trim();
            if (this.formMode == FormModes.StartNew)
            {
                if (location.Length == 0)
                {
                    XtraMessageBox.Show("Choose where to create the database.", "New Database", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // StartupProcedure only accepts .statchamp files, so the new file gets that extension.
                if (Path.GetExtension(location).ToUpper() != ".STATCHAMP")
                {
                    // The check is case-insensitive through ToUpper: "league.STATCHAMP" is kept,
                    // "league" becomes "league.statchamp" and "league.db" becomes
                    // "league.db.statchamp".
                    location += ".statchamp";
                }
                // If creation throws, the method leaves before currentDBLocation and DialogResult
                // are set.
                Provider.CreateNewDatabase(location, "");
            }
            else if (!File.Exists(location) || Path.GetExtension(location).ToUpper() != ".STATCHAMP")
            {
                // Open mode needs both an existing file and the .statchamp extension; an empty
                // path fails File.Exists.
                XtraMessageBox.Show("Choose an existing StatChamp database (a .statchamp file).", "Open Database", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Reached only after a database was created or an existing file passed the checks.
            this.currentDBLocation = location;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
