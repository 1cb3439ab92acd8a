/*
 * The dialog is prefilled from the saved settings and lets the user pick a folder. It checks that
 * the folder exists and passes it, with the current database path, to
 * Provider.BackupSQLiteDataFile. The settings are written only after that call returns true. A
 * false return leaves the dialog open with no message, and an exception is logged and shown while
 * the dialog stays open.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using StatChampDataLayer.Setup;

namespace LanviTec.Forms.SetupForms
{
    /// <summary>
    /// Backs the open database up into a chosen folder as a .statchampbackup file; the folder offered
    /// first is the default backup folder of the settings. A backup keeps its folder as that default,
    /// and the box's choice of backing up there when the program closes (AutoBackupEnabled).
    /// </summary>
    public partial class BackupForm : XtraForm
    {
        public BackupForm()
        {
            InitializeComponent();
            this.folderBox.Text = Properties.Settings.Default.DefaultBackupPath;
            this.autoBackupBox.Checked = Properties.Settings.Default.AutoBackupEnabled;
        }

        private void browseButton_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog folderDialog = new FolderBrowserDialog())
            {
                // The browser starts at the typed folder; cancelling it leaves the text unchanged.
                folderDialog.SelectedPath = this.folderBox.Text;
                if (folderDialog.ShowDialog(this) == DialogResult.OK)
                {
                    this.folderBox.Text = folderDialog.SelectedPath;
                }
            }
        }

        private void backupButton_Click(object sender, EventArgs e)
        {
            string folder = this.folderBox.Text.Trim();
            // Trimmed text that is empty or names no existing folder fails this check, so the
            // provider is never called with it.
            if (!Directory.Exists(folder))
            {
                XtraMessageBox.Show("Choose an existing folder for the backup.", "Backup", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                if (Provider.BackupSQLiteDataFile(folder, Properties.Settings.Default.CurrentDBLocation))
                {
                    Properties.Settings.Default.DefaultBackupPath = folder;
                    Properties.Settings.Default.AutoBackupEnabled = this.autoBackupBox.Checked;
                    // Save persists both settings for later runs; Cancel never reaches here, so a
                    // changed check box is dropped.
                    Properties.Settings.Default.Save();
                    XtraMessageBox.Show("Backup completed successfully!", "Backup Complete", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                Data.Common.ErrorProcessor.LogExceptionEvent(ex);
                XtraMessageBox.Show("The backup failed: " + ex.Message, "Backup", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
