using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using StatChampDataLayer.Setup;

namespace LanviTec
{
    static class Program
    {
        /// <summary>
        /// Opens the saved database, or asks for one through the database setup when no .statchamp file
        /// is saved, and runs the main window. Cancelling the setup ends the program.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            string dbLocation = Properties.Settings.Default.CurrentDBLocation;
            if (!Provider.StartupProcedure(ref dbLocation))
            {
                return;
            }
            Properties.Settings.Default.CurrentDBLocation = dbLocation;
            Properties.Settings.Default.Save();

            string conn = "";
            Provider.SetCurrentProvider(Provider.ProviderTypes.SQLite, "", dbLocation, "", "", ref conn);
            Provider.SetSQLiteProgramDataLayer(dbLocation, XpoDefault.GetDataLayer(conn, AutoCreateOption.DatabaseAndSchema));

            Application.Run(new MainForm());
        }
    }
}
