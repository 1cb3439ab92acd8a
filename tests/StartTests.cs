/*
 * These tests cover program start, database setup, closing, backup, restore and the about box by
 * running real forms, including the program's private static Main through reflection. Meanwhile
 * FormDriver.Answering answers the windows that open, and their type names are recorded in order.
 * Settings.Default and XpoDefault.DataLayer are shared state, so tests set the settings they read
 * before running anything. Dispose clears the data layer and deletes the per-test temporary folder
 * that holds each database and backup.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Xpo;
using LanviTec;
using LanviTec.Forms.Settings;
using LanviTec.Forms.SetupForms;
using LanviTec.Properties;
using StatChampDataLayer.Forms;
using StatChampDataLayer.Setup;
using StatChampDataLayer.StatChampDataObjects;
using Xunit;
using static Tests.FormDriver;

namespace Tests
{
    /// <summary>
    /// The start and the windows it opens, driven in-process as a user would: a timer answers each
    /// window as it opens (fills a field, clicks a button) while the dialog or the program runs.
    /// </summary>
    [Collection("XpoDefault")]
    public class StartTests : IDisposable
    {
        /// <summary>
        /// A Guid-named folder per test instance keeps databases and backups from different tests
        /// apart, and lets Dispose remove everything with one recursive delete.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "start-" + Guid.NewGuid().ToString("N"));
        private readonly List<string> seen = new List<string>();

        public StartTests()
        {
            Directory.CreateDirectory(this.folder);
        }

        public void Dispose()
        {
            // The data layer is cleared first, so nothing stays bound to a database file in the
            // folder that is deleted next.
            XpoDefault.DataLayer = null;
            Directory.Delete(this.folder, true);
        }

        /// <summary>Runs action while a timer hands every window it opens to answer.</summary>
        private void Answering(Action<Form> answer, Action action)
        {
            FormDriver.Answering(form => this.seen.Add(form.GetType().Name), answer, action);
        }

        private static void RunProgram()
        {
            // Main is private and static, so it is found by name in the main form's assembly and
            // invoked with no arguments. The tests end the run by closing the main window from the
            // answer callback.
            typeof(MainForm).Assembly.GetType("LanviTec.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
        }

        private string NewDatabase()
        {
            // Every database has this one name in its own folder, which the backup test's file
            // pattern depends on.
            string path = Path.Combine(this.folder, "league.statchamp");
            Provider.CreateNewDatabase(path, "");
            return path;
        }

        [Fact]
        public void FirstStartAsksForADatabaseCreatesItAndOpensTheMainWindow()
        {
            // An empty saved location makes the program ask for a database first, as the expected
            // window order shows. With PromptOnClose off, closing the main window ends the run
            // without a question.
            Settings.Default.CurrentDBLocation = "";
            Settings.Default.PromptOnClose = false;
            string typed = Path.Combine(this.folder, "first");
            this.Answering(form =>
            {
                if (form is DatabaseSetupForm)
                {
                    // The typed path has no extension, and the asserts expect the program to
                    // append one, to save that full path and to create the file.
                    Field<TextBox>(form, "locationBox").Text = typed;
                    Field<Button>(form, "okButton").PerformClick();
                }
                else if (form is MainForm)
                {
                    form.Close();
                }
            }, RunProgram);

            Assert.Equal(new[] { "DatabaseSetupForm", "MainForm" }, this.seen);
            Assert.Equal(typed + ".statchamp", Settings.Default.CurrentDBLocation);
            Assert.True(File.Exists(typed + ".statchamp"));
        }

        [Fact]
        public void SecondStartOpensTheSavedDatabaseWithoutAsking()
        {
            Settings.Default.CurrentDBLocation = this.NewDatabase();
            Settings.Default.PromptOnClose = false;
            // Every window is simply closed. With a saved location, the main window is expected to
            // be the only one, and the data layer stays set afterwards.
            this.Answering(form => form.Close(), RunProgram);

            Assert.Equal(new[] { "MainForm" }, this.seen);
            Assert.NotNull(XpoDefault.DataLayer);
        }

        [Fact]
        public void OpenExistingTakesAStatChampFileAndRefusesAnyOther()
        {
            string other = Path.Combine(this.folder, "notes.txt");
            File.WriteAllText(other, "not a database");
            string database = this.NewDatabase();
            // In OpenExisting mode, the first OK with a text file is expected to be refused with
            // one other window, which the else branch closes. The second OK, with a real database,
            // ends the dialog with OK.
            DatabaseSetupForm setup = new DatabaseSetupForm { FormMode = DatabaseSetupForm.FormModes.OpenExisting };
            this.Answering(form =>
            {
                if (form == setup)
                {
                    Field<TextBox>(form, "locationBox").Text = other;
                    Field<Button>(form, "okButton").PerformClick();
                    Field<TextBox>(form, "locationBox").Text = database;
                    Field<Button>(form, "okButton").PerformClick();
                }
                else
                {
                    form.Close();
                }
            }, () => setup.ShowDialog());

            Assert.Equal(2, this.seen.Count);
            Assert.Equal(DialogResult.OK, setup.DialogResult);
            Assert.Equal(database, setup.CurrentDBLocation);
        }

        [Fact]
        public void ClosingAsksNoKeepsTheWindowAndDoNotShowAgainStopsTheQuestion()
        {
            // With prompting on, closing the main window opens the CloseRendaLin question, which
            // the two Answering calls below handle.
            Settings.Default.PromptOnClose = true;
            Provider.SetSQLiteProgramDataLayer(this.NewDatabase(), null);
            MainForm main = new MainForm();
            main.Show();
            // simpleButton1 is expected to cancel the close, so the main window stays undisposed.
            this.Answering(form => Field<Button>(form, "simpleButton1").PerformClick(), () => main.Close());
            Assert.False(main.IsDisposed);

            this.Answering(form =>
            {
                // Checking doNotPrompt and pressing simpleButton2 lets the close go ahead and
                // turns PromptOnClose off in the settings.
                Field<CheckBox>(form, "doNotPrompt").Checked = true;
                Field<Button>(form, "simpleButton2").PerformClick();
            }, () => main.Close());
            Assert.True(main.IsDisposed);
            Assert.False(Settings.Default.PromptOnClose);

            // A new main window now closes without asking, so seen holds only the two questions
            // from the first window.
            MainForm next = new MainForm();
            next.Show();
            next.Close();
            Assert.True(next.IsDisposed);
            Assert.Equal(new[] { "CloseRendaLin", "CloseRendaLin" }, this.seen);
        }

        [Fact]
        public void BackupWritesAStatChampBackupFileIntoTheChosenFolder()
        {
            Settings.Default.CurrentDBLocation = this.NewDatabase();
            // CreateDirectory returns a DirectoryInfo, whose FullName gives the absolute path
            // typed into the form.
            string backups = Directory.CreateDirectory(Path.Combine(this.folder, "backups")).FullName;
            BackupForm backup = new BackupForm();
            this.Answering(form =>
            {
                if (form == backup)
                {
                    backup.folderBox.Text = backups;
                    backup.backupButton.PerformClick();
                }
                else
                {
                    form.Close();
                }
            }, () => backup.ShowDialog());

            Assert.Equal(DialogResult.OK, backup.DialogResult);
            // The backup name starts with the database file name and ends with the backup
            // extension, and the wildcard covers whatever the form adds between them.
            Assert.Single(Directory.GetFiles(backups, "league.statchamp*.statchampbackup"));
        }

        [Fact]
        public void RestoreBringsABackedUpFileBackOverTheOpenDatabase()
        {
            string database = this.NewDatabase();
            Settings.Default.CurrentDBLocation = database;
            Provider.SetSQLiteProgramDataLayer(database, null);
            // One season is saved before the backup into the temp folder and one after it, so
            // restoring that backup should bring back only the first.
            new Season { Name = "2025" }.Save();
            Provider.BackupSQLiteDataFile(this.folder, database);
            new Season { Name = "2026" }.Save();

            RestoreDatabase restore = new RestoreDatabase();
            this.Answering(form =>
            {
                if (form == restore)
                {
                    // Single finds the one backup made above, since nothing else in the folder has
                    // that extension.
                    restore.backupFileBox.Text = Directory.GetFiles(this.folder, "*.statchampbackup").Single();
                    restore.restoreButton.PerformClick();
                }
                else
                {
                    form.Close();
                }
            }, () => restore.ShowDialog());

            Assert.Equal(DialogResult.OK, restore.DialogResult);
            // The seasons are read through XpoDefault.Session after the restore, and only the
            // season saved before the backup may remain.
            Assert.Equal(new[] { "2025" }, new XPCollection<Season>(XpoDefault.Session).Cast<Season>().Select(s => s.Name));
        }

        [Fact]
        public void AboutBoxShowsTheProgramsNameAndVersion()
        {
            // The box is only constructed, never shown, so the labels are expected to be filled in
            // by its constructor.
            AboutBox1 about = new AboutBox1();
            Assert.Equal("StatChamp", about.labelProductName.Text);
            Assert.Equal("Version 1.0.0.0", about.labelVersion.Text);
        }
    }
}
