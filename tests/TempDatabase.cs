using System;
using System.IO;
using DevExpress.Xpo;
using StatChampDataLayer.DataCache;
using StatChampDataLayer.Setup;
using Xunit;

namespace Tests
{
    /// <summary>
    /// A .statchamp file in the temp folder made the program's default data layer for one test;
    /// removed afterwards. Tests that use it share the static XpoDefault, so they run in the
    /// "XpoDefault" collection, one at a time.
    /// </summary>
    public sealed class TempDatabase : IDisposable
    {
        public readonly string Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "data-" + Guid.NewGuid().ToString("N") + ".statchamp");

        public TempDatabase()
        {
            Provider.SetSQLiteProgramDataLayer(Path, null);
            CommonData.CurrentSeason = -1;
        }

        public Session NewSession()
        {
            return new Session(XpoDefault.DataLayer);
        }

        public void Dispose()
        {
            XpoDefault.DataLayer = null;
            CommonData.CurrentSeason = -1;
            if (File.Exists(Path))
                File.Delete(Path);
        }
    }

    [CollectionDefinition("XpoDefault", DisableParallelization = true)]
    public class XpoDefaultCollection { }
}
