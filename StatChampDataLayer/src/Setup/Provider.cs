/*
 * Static helpers choose and open the program's database through XPO, and copy its file for backup
 * and restore. StartupProcedure decides whether the stored location can be used or asks the user
 * through DatabaseSetupForm. SetSQLiteProgramDataLayer then installs the shared XpoDefault data
 * layer and session that later sessions build on, and KillDataLayer clears the layer again.
 * SetCurrentProvider records the chosen provider in a static field and, for SQLite only, returns a
 * connection string through its ref argument.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using System.IO;
using StatChampDataLayer.Setup;
using StatChampDataLayer.Forms;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace StatChampDataLayer.Setup
{
    public class Provider
    {
        /// <summary>
        /// Before any SetCurrentProvider call this returns Access, the enum's zero value.
        /// </summary>
        public static ProviderTypes CurrentProvider
        {
            get
            {
                return currentProvider;
            }
        }

        /// <summary>
        /// Creates the .statchamp file with the schema of every persistent class.
        /// </summary>
        public static void CreateNewDatabase(string databaseName, string password)
        {
            IDataLayer dataLayer = XpoDefault.GetDataLayer(SQLiteConnectionProvider.GetConnectionString(databaseName, password), AutoCreateOption.DatabaseAndSchema);
        }


        /// <summary>
        /// Returns true at once when currentDBLocation is an existing file with a .statchamp
        /// extension. Otherwise it shows the setup dialog modally and returns true only on OK,
        /// writing the chosen location back through the ref parameter; on Cancel the ref value is
        /// left unchanged.
        /// </summary>
        public static bool StartupProcedure(ref string currentDBLocation)
        {
            if (File.Exists(currentDBLocation))
            {             
                FileInfo fi = new FileInfo(currentDBLocation);
                string ext = fi.Extension;
                
                // ToUpper makes the check case-insensitive: "league.StatChamp" gives ".StatChamp",
                // then ".STATCHAMP", which matches.
                if (ext.ToUpper() == ".STATCHAMP")
                {

                    return true;
                }
            }
            DatabaseSetupForm newDBForm = new DatabaseSetupForm();
            newDBForm.ShowDialog();
            if (newDBForm.DialogResult == DialogResult.OK)
            {
                currentDBLocation = newDBForm.CurrentDBLocation;
                return true;
            }
            else
            {
                return false;
            }
        }

        public static void SetCurrentProvider(ProviderTypes providerType, string server, string databaseName, string userName, string password, ref string conn)
        {
            // The provider is recorded before setup runs, so it stays set even when setup throws.
            // Any exception is discarded below, and conn then keeps its earlier value.
            currentProvider = providerType;
            try
            {
                switch (providerType)
                {
                    case ProviderTypes.Access:
                        SetupMSAccessProvider(databaseName, password);
                        break;
                    case ProviderTypes.SQLServer2005:
                        SetupSQL2005Provider(server, databaseName, userName, password);
                        break;
                    case ProviderTypes.SQLite:
                        SetupSQLiteProvider(databaseName, password, ref conn);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception)
            {
            }
        }
        private static void SetupMSAccessProvider(string databaseName, string password)
        {
            try
            {
                var conn = AccessConnectionProvider.GetConnectionString(databaseName);
            }
            catch (Exception)
            {
            }
        }
        private static void SetupSQL2005Provider(string server, string databaseName, string userName, string password)
        {
            try
            {
                var conn = MSSqlConnectionProvider.GetConnectionString(server, userName, password, databaseName);
            }
            catch (Exception)
            {
            }
        }
        private static void SetupSQLiteProvider(string databaseName, string Password, ref string conn)
        {
            try
            {
                conn = SQLiteConnectionProvider.GetConnectionString(databaseName, Password);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Makes the given data layer, or a new one on dbLocation when none is given, the
        /// program's default data layer with its default session.
        /// </summary>
        public static void SetSQLiteProgramDataLayer(string dbLocation, IDataLayer dataLayer)
        {
            if (dataLayer == null)
            {
                dataLayer = XpoDefault.GetDataLayer(SQLiteConnectionProvider.GetConnectionString(dbLocation, ""), AutoCreateOption.DatabaseAndSchema);
            }
            XpoDefault.DataLayer = dataLayer;
            XpoDefault.Session = new Session(dataLayer);
        }

        /// <summary>
        /// dbLocation is the backup folder and currentDBLocation the file to copy; returns true
        /// when the timestamped .statchampbackup copy exists afterwards.
        /// </summary>
        public static bool BackupSQLiteDataFile(string dbLocation, string currentDBLocation)
        {
            DirectoryInfo backupDirectory = new DirectoryInfo(dbLocation);
            string newFileName = "";
            string[] tempSplit;
            // Splitting on both separators takes the last path segment whether the path uses
            // backslashes or forward slashes.
            tempSplit = currentDBLocation.Split('\\', '/');
            newFileName = tempSplit[tempSplit.Length - 1];
            // Parts are not zero-padded and are joined as
            // day-month-year---hour-minute-second-millisecond. File.Copy below throws if a file
            // with that exact name already exists.
            newFileName = newFileName + System.DateTime.Now.Day.ToString() + "-" + System.DateTime.Now.Month.ToString() + "-" + System.DateTime.Now.Year.ToString() + "---" + System.DateTime.Now.Hour.ToString() + "-" + System.DateTime.Now.Minute.ToString() + "-" + System.DateTime.Now.Second.ToString() + "-" + System.DateTime.Now.Millisecond.ToString();

            File.Copy(currentDBLocation, backupDirectory.FullName + "\\" + newFileName + ".statchampbackup");
            if (File.Exists(backupDirectory.FullName + "\\" + newFileName + ".statchampbackup"))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// An existing newFile is deleted first because File.Copy without overwrite would throw.
        /// newDBLocation is pointed at newFile, and a success message is shown only when the copy
        /// is found.
        /// </summary>
        public static bool RestoreSQLiteDB(string path, string oldFile, string newFile, ref string newDBLocation)
        {
            if (File.Exists(newFile))
            {
                File.Delete(newFile);
            }
            File.Copy(oldFile, newFile);
            newDBLocation = newFile;
            if (File.Exists(newFile))
            {
                XtraMessageBox.Show("Restore completed successfully!", "Restore Complete", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Only the default data layer is cleared; XpoDefault.Session keeps the session that
        /// SetSQLiteProgramDataLayer created.
        /// </summary>
        public static void KillDataLayer()
        {
            XpoDefault.DataLayer = null;
        }
        /// <summary>
        /// Shared by all callers and written only by SetCurrentProvider.
        /// </summary>
        private static Provider.ProviderTypes currentProvider;
        /// <summary>
        /// Values are explicit and skip 1, so an int of 1 cast to this type matches no named
        /// member.
        /// </summary>
        public enum ProviderTypes
        {
            Access = 0,
            SQLServer2005 = 2,
            SQLite = 3,
        }
    }
}
