/*
 * Tests the main window against real database files in a temporary folder. Each test builds one or
 * more files through Database, opens a MainForm and presses ribbon items, while Answering closes
 * or fills in whatever window the command opens. Answering records the type name of each window it
 * sees in seen, so tests can check which screens a command brought up and in what order. The
 * constructor turns off the close prompt and auto backup and sets the current season setting to
 * -1. Dispose detaches the XPO data layer and removes the folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Xpo;
using LanviTec;
using LanviTec.Forms.SetupForms;
using LanviTec.Properties;
using StatChampDataLayer.DataCache;
using StatChampDataLayer.Forms;
using StatChampDataLayer.Setup;
using StatChampDataLayer.StatChampDataObjects;
using Xunit;
using static Tests.FormDriver;

namespace Tests
{
    /// <summary>
    /// The main window's commands and season selector, driven as a user would: a timer answers
    /// each window a command opens while the command runs.
    /// </summary>
    [Collection("XpoDefault")]
    public class MainCommandsTests : IDisposable
    {
        /// <summary>
        /// A folder for each test instance, named with a new Guid so that the files of different
        /// tests never share a path; it is deleted with its contents in Dispose.
        /// </summary>
        private readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "main-" + Guid.NewGuid().ToString("N"))).FullName;
        private readonly List<string> seen = new List<string>();

        public MainCommandsTests()
        {
            // Settings.Default keeps values between tests, so these are reset before each test
            // rather than carried over from an earlier one.
            Settings.Default.PromptOnClose = false;
            Settings.Default.AutoBackupEnabled = false;
            Settings.Default.CurrentSeason = -1;
        }

        public void Dispose()
        {
            // Cleared before the folder is deleted, along with the current season in CommonData.
            XpoDefault.DataLayer = null;
            CommonData.CurrentSeason = -1;
            Directory.Delete(this.folder, true);
        }

        /// <summary>Runs action while a timer hands every window it opens to answer.</summary>
        private void Answering(Action<Form> answer, Action action)
        {
            // Records the window's type name, not its caption.
            FormDriver.Answering(form => this.seen.Add(form.GetType().Name), answer, action);
        }

        /// <summary>A new database holding the named seasons and a league shown in every season, made the open one.</summary>
        private string Database(string name, params string[] seasons)
        {
            string path = Path.Combine(this.folder, name + ".statchamp");
            // The path carries the .statchamp extension; the seasons and league saved below go
            // into the data layer this call sets up.
            Provider.SetSQLiteProgramDataLayer(path, null);
            foreach (string season in seasons)
            {
                new Season { Name = season }.Save();
            }
            League league = new League { Name = name + " league" };
            // AllSeasons is set so that the league is expected to be listed whichever season is
            // chosen.
            league.SeasonVisibilities.Add(new SeasonVisibility { AllSeasons = true });
            league.Save();
            // Recorded as the current database, which a MainForm created afterwards is expected to
            // open.
            Settings.Default.CurrentDBLocation = path;
            return path;
        }

        /// <summary>Closes a window; a question is answered No.</summary>
        private static void Dismiss(Form form)
        {
            // Ampersands mark mnemonic keys in button text, so they are removed to let "&No"
            // match. A window without a No button is simply closed.
            Button no = form.Controls.OfType<Button>().FirstOrDefault(button => button.Text.Replace("&", "") == "No");
            if (no != null)
                no.PerformClick();
            else
                form.Close();
        }

        private static string[] SeasonChoices(MainForm main)
        {
            return main.seasonsComboBox.Items.Cast<Season>().Select(season => season.Name).ToArray();
        }

        private static string LeaguesListed(MainForm main)
        {
            // The pane's count label, for example "1 Leagues Listed".
            return Field<Control>(main.leaguesListViewer1, "itemCountLabel").Text;
        }

        [Fact]
        public void EachHomeCommandOpensItsScreen()
        {
            this.Database("home", "2026");
            using (MainForm main = new MainForm())
            {
                main.Show();
                foreach (DevExpress.XtraBars.BarItem command in new DevExpress.XtraBars.BarItem[] { main.newSeasonButton, main.newLeagueButton, main.newTeamButton,
                    main.newPlayerButton, main.settingsButton, main.aboutButton, main.backupButton, main.restoreButton })
                {
                    // Each command runs while Dismiss closes whatever window it opens.
                    this.Answering(Dismiss, command.PerformClick);
                }
            }
            // Message boxes are filtered out; the remaining names must follow the order of the
            // commands.
            Assert.Equal(new[] { "SeasonEditor", "LeagueEditorXPOBased", "TeamEditorXPOBased", "PlayerEditorXPOBased", "SettingsForm", "AboutBox1", "BackupForm", "RestoreDatabase" }, this.seen.Where(name => name != "MessageBoxForm"));
        }

        [Fact]
        public void TheSeasonChosenInTheSelectorIsTheCurrentOneAndStaysChosenAfterARestart()
        {
            this.Database("seasons", "2025", "2026");
            using (MainForm main = new MainForm())
            {
                Assert.Equal(new[] { "2025", "2026" }, SeasonChoices(main));
                // With the season setting at -1, the first season is expected to be the one shown.
                Assert.Equal("2025", ((Season)main.seasonBarItem.EditValue).Name);
                // Picks the second season in the selector.
                main.seasonBarItem.EditValue = main.seasonsComboBox.Items[1];
            }
            // Reloading the settings from storage stands for a restart, so the new window sees
            // only what was saved.
            Settings.Default.Reload();
            using (MainForm restarted = new MainForm())
            {
                Season chosen = (Season)restarted.seasonBarItem.EditValue;
                Assert.Equal("2026", chosen.Name);
                // After the restart, the chosen season must also be the current one in CommonData.
                Assert.Equal(chosen.Oid, CommonData.CurrentSeason);
            }
        }

        [Fact]
        public void OpenDatabaseSwitchesToTheChosenFileAndReloadsTheSeasonsAndThePane()
        {
            // The other file is made first and first is made last, so first is the open file when
            // MainForm starts.
            string other = this.Database("other", "1999");
            this.Database("first", "2026");
            using (MainForm main = new MainForm())
            {
                Assert.Equal("1 Leagues Listed", LeaguesListed(main));
                this.Answering(form =>
                {
                    // The DatabaseSetupForm is filled in with the other path and accepted.
                    Field<TextBox>(form, "locationBox").Text = other;
                    Field<Button>(form, "okButton").PerformClick();
                }, main.openDatabaseButton.PerformClick);

                Assert.Equal(new[] { "DatabaseSetupForm" }, this.seen);
                Assert.Equal(other, Settings.Default.CurrentDBLocation);
                Assert.Equal(new[] { "1999" }, SeasonChoices(main));
                // Session.DefaultSession now reads the other file, whose only league is "other
                // league".
                Assert.Equal("other league", new XPCollection<League>(Session.DefaultSession).Single().Name);
                Assert.Equal("1 Leagues Listed", LeaguesListed(main));
            }
        }

        [Fact]
        public void NewDatabaseOpensAnEmptyFileWithNoSeasonsAndNoLeagues()
        {
            this.Database("first", "2026");
            // Given without an extension; the command is expected to add .statchamp.
            string created = Path.Combine(this.folder, "second");
            using (MainForm main = new MainForm())
            {
                this.Answering(form =>
                {
                    Field<TextBox>(form, "locationBox").Text = created;
                    Field<Button>(form, "okButton").PerformClick();
                }, main.newDatabaseButton.PerformClick);

                Assert.Equal(created + ".statchamp", Settings.Default.CurrentDBLocation);
                Assert.Empty(SeasonChoices(main));
                Assert.Equal("0 Leagues Listed", LeaguesListed(main));
            }
        }

        [Fact]
        public void ATabShowsItsPaneLoadedAnew()
        {
            this.Database("tabs", "2026");
            using (MainForm main = new MainForm())
            {
                main.Show();
                // The player is saved after the window is created, so it appears only if selecting
                // the tab loads the list again.
                Player player = new Player();
                player.SeasonVisibilities.Add(new SeasonVisibility { AllSeasons = true });
                player.Save();
                main.panesTabControl.SelectedTabPage = main.playersPage;
                Assert.Single((XPCollection<Player>)Field<DevExpress.XtraGrid.GridControl>(main.playersListViewer1, "playersGridControl").DataSource);
            }
        }

        [Fact]
        public void RestoreFromTheRibbonReloadsTheRestoredSeasons()
        {
            string database = this.Database("restore", "2025");
            // The backup holds only 2025. Season 2026 is added to the live file afterwards, so
            // seeing just 2025 after the restore shows the backup was read back.
            Provider.BackupSQLiteDataFile(this.folder, database);
            new Season { Name = "2026" }.Save();
            using (MainForm main = new MainForm())
            {
                Assert.Equal(new[] { "2025", "2026" }, SeasonChoices(main));
                this.Answering(form =>
                {
                    RestoreDatabase restore = form as RestoreDatabase;
                    if (restore != null)
                    {
                        // Picks the one backup file in the folder.
                        restore.backupFileBox.Text = Directory.GetFiles(this.folder, "*.statchampbackup").Single();
                        restore.restoreButton.PerformClick();
                    }
                    else
                    {
                        // Any other window, here the message box that follows the restore, is
                        // closed.
                        form.Close();
                    }
                }, main.restoreButton.PerformClick);
                Assert.Equal(new[] { "RestoreDatabase", "MessageBoxForm" }, this.seen);
                Assert.Equal(new[] { "2025" }, SeasonChoices(main));
            }
        }

        [Fact]
        public void ClosingWithAutoBackupOnBacksUpIntoTheFolderTheLastBackupUsed()
        {
            this.Database("closing", "2026");
            string backups = Directory.CreateDirectory(Path.Combine(this.folder, "backups")).FullName;
            MainForm main = new MainForm();
            main.Show();
            this.Answering(form =>
            {
                BackupForm backup = form as BackupForm;
                if (backup != null)
                {
                    backup.folderBox.Text = backups;
                    // A manual backup is made with auto backup ticked, and the folder is expected
                    // to become the default backup path.
                    backup.autoBackupBox.Checked = true;
                    backup.backupButton.PerformClick();
                }
                else
                {
                    form.Close();
                }
            }, main.backupButton.PerformClick);
            Assert.Single(Directory.GetFiles(backups));
            Assert.Equal(backups, Settings.Default.DefaultBackupPath);

            // A short wait before closing; closing must then add a second backup file, matched by
            // the database name, next to the first.
            System.Threading.Thread.Sleep(20);
            main.Close();
            Assert.Equal(2, Directory.GetFiles(backups, "closing.statchamp*.statchampbackup").Length);
        }

        [Fact]
        public void TenPlayerEditorsOpenedAndClosedInARowOpenInOnePlaceWholeOnTheScreen()
        {
            this.Database("ten", "2026");
            using (MainForm main = new MainForm())
            {
                main.Show();
                List<System.Drawing.Rectangle> opened = new List<System.Drawing.Rectangle>();
                for (int i = 0; i < 10; i++)
                    this.Answering(form => { opened.Add(form.Bounds); Dismiss(form); }, main.newPlayerButton.PerformClick);
                Assert.Single(opened.Distinct());
                Assert.True(Screen.PrimaryScreen.Bounds.Contains(opened[9]), opened[9] + " off " + Screen.PrimaryScreen.Bounds);
            }
        }
    }
}
