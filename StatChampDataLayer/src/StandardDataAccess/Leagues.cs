/*
 * Keeps one shared, loaded collection of every League in the default XPO session;
 * LeaguesCollection returns null until ReloadLeagues first runs.
 */
using DevExpress.Xpo;
using StatChampDataLayer.StatChampDataObjects;


namespace StatChampDataLayer.StandardDataAccess
{
    public class Leagues
    {
        static XPCollection leagues;
        public static XPCollection LeaguesCollection
        {
            get { return leagues; }
        }

        public static void ReloadLeagues()
        {
            leagues = new XPCollection(XpoDefault.Session, typeof(League));
            leagues.Load();
        }
    }
}
