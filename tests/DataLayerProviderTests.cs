/*
 * Runs the SQLite data file through its life cycle end to end: create, open, point the program at
 * it, back it up, change it and restore it. A Windows Forms timer closes the message box that the
 * restore shows. The test then reopens the restored file and checks that only data saved before
 * the backup is there. Everything happens in a unique temp folder that is deleted at the end, and
 * the data layer is dropped first.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using StatChampDataLayer.Setup;
using StatChampDataLayer.StatChampDataObjects;
using Xunit;

namespace Tests
{
    [Collection("XpoDefault")]
    public class DataLayerProviderTests
    {
        [Fact]
        public void NewDatabaseIsOpenedBackedUpAndRestored()
        {
            // A GUID in the name keeps runs from sharing a folder.
            string dir = Path.Combine(Path.GetTempPath(), "data-provider-" + System.Guid.NewGuid().ToString("N"));
            string backups = Path.Combine(dir, "backups");
            Directory.CreateDirectory(backups);
            string file = Path.Combine(dir, "league.statchamp");
            try
            {
                Provider.CreateNewDatabase(file, "");
                Assert.True(File.Exists(file));
                string location = file;
                Assert.True(Provider.StartupProcedure(ref location));

                string conn = null;
                // The connection string comes back through the ref argument and is used below to
                // build the data layer.
                Provider.SetCurrentProvider(Provider.ProviderTypes.SQLite, "", file, "", "", ref conn);
                Assert.Equal(Provider.ProviderTypes.SQLite, Provider.CurrentProvider);
                // DatabaseAndSchema lets XPO create the tables before the first save.
                Provider.SetSQLiteProgramDataLayer(file, XpoDefault.GetDataLayer(conn, AutoCreateOption.DatabaseAndSchema));
                new Season { Name = "2025" }.Save();

                Assert.True(Provider.BackupSQLiteDataFile(backups, file));
                string backup = Directory.GetFiles(backups).Single();
                // A backup is named after the data file, followed by numeric date and time fields
                // and the extension .statchampbackup.
                Assert.Matches(@"^league\.statchamp\d{1,2}-\d{1,2}-\d{4}---\d{1,2}-\d{1,2}-\d{1,2}-\d{1,3}\.statchampbackup$", Path.GetFileName(backup));

                // This season is saved after the backup, so the restore must remove it.
                new Season { Name = "2026" }.Save();
                Provider.KillDataLayer();
                // KillDataLayer also clears XPO's default data layer.
                Assert.Null(XpoDefault.DataLayer);

                // The restore confirms itself with a message box; close it as the user would.
                var captions = new List<string>();
                // A Windows Forms timer raises Tick through the message loop, which the modal
                // message box keeps pumping while the restore call is blocked on it.
                var closer = new Timer { Interval = 100 };
                // Each form is closed, and its caption recorded, so the assertion can prove that
                // exactly one box titled "Restore Complete" appeared.
                closer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) { captions.Add(f.Text); f.Close(); } };
                closer.Start();
                string restored = null;
                // The path of the restored file comes back through the ref argument.
                bool ok = Provider.RestoreSQLiteDB(dir, backup, file, ref restored);
                closer.Dispose();
                Assert.True(ok);
                Assert.Equal(new[] { "Restore Complete" }, captions);

                Provider.SetSQLiteProgramDataLayer(restored, null);
                // Only 2025 is there, because 2026 was saved after the backup was taken.
                Assert.Equal(new[] { "2025" }, new XPCollection<Season>().Select(x => x.Name));
            }
            finally
            {
                // Runs even when an assertion fails, and drops the data layer before the folder
                // holding the data file is deleted.
                Provider.KillDataLayer();
                Directory.Delete(dir, true);
            }
        }
    }
}
