/*
 * The user picks a backup file, starting in the saved backup folder. Restore hands
 * Provider.RestoreSQLiteDB the folder of the current database, the chosen file and the current
 * path. Only when that call returns true is the new path it reports saved and the data layer
 * pointed at it. An exception is logged and shown, and the dialog stays open.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using StatChampDataLayer.Setup;

namespace LanviTec.Forms.SetupForms
{
    /// <summary>
    /// Restores a .statchampbackup file over the open database and reopens it; the dialog ends with
    /// OK only when the restore is done.
    /// </summary>
    public partial class RestoreDatabase : XtraForm
    {
        public RestoreDatabase()
        {
            InitializeComponent();
        }

        private void browseButton_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog fileDialog = new OpenFileDialog())
            {
                fileDialog.Filter = "StatChamp Backup (*.statchampbackup)|*.statchampbackup";
                fileDialog.InitialDirectory = Properties.Settings.Default.DefaultBackupPath;
                if (fileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    this.backupFileBox.Text = fileDialog.FileName;
                }
            }
        }

        private void restoreButton_Click(object sender, EventArgs e)
        {
            string backupFile = this.backupFileBox.Text.Trim();
            string dbLocation = Properties.Settings.Default.CurrentDBLocation;
            // An empty box or a path to no file stops here, before the provider is called.
            if (!File.Exists(backupFile))
            {
                XtraMessageBox.Show("Choose the backup file to restore.", "Restore", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                // Filled through the ref parameter; it is used only when the call returns true.
                string newDBLocation = "";
                if (Provider.RestoreSQLiteDB(Path.GetDirectoryName(dbLocation), backupFile, dbLocation, ref newDBLocation))
                {
                    Properties.Settings.Default.CurrentDBLocation = newDBLocation;
                    // Saved before reconnecting, so the new path is stored even if the reconnect
                    // below throws.
                    Properties.Settings.Default.Save();
                    // The file was replaced, so the program reconnects to it.
                    Provider.SetSQLiteProgramDataLayer(newDBLocation, null);
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                Data.Common.ErrorProcessor.LogExceptionEvent(ex);
                XtraMessageBox.Show("The restore failed: " + ex.Message, "Restore", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
