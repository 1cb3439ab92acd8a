using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using LanviTec.Reporting.Teams.LineupReport;
using LanviTec.Reporting.Teams.RosterReport;
using LanviTec.Reporting.Teams.StandardReport;
using StatChampDataLayer.DataCache;
using StatChampDataLayer.StatChampDataObjects;
using StatChampDataLayer.StatChampDataObjects.TeamChildren;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Teams, rosters and lineups: the teams pane, the team editor, the roster editor and their
    /// prints, driven as a user would (a timer answers each window as it opens).
    /// </summary>
    [Collection("XpoDefault")]
    public class TeamsTests : IDisposable
    {
        private readonly TempDatabase db = new TempDatabase();

        public void Dispose()
        {
            this.db.Dispose();
        }

        /// <summary>The texts a report lays out on its pages.</summary>
        private static List<string> Printed(XtraReport report)
        {
            report.CreateDocument();
            return report.PrintingSystem.Pages.SelectMany(p => p.Bricks).Select(b => b.Text).Where(t => !string.IsNullOrEmpty(t)).ToList();
        }

        [Fact]
        public void LineupPrintListsTheBattingOrder()
        {
            Season season = new Season(XpoDefault.Session) { Name = "2026" };
            season.Save();
            Team team = new Team(XpoDefault.Session) { Name = "Hawks" };
            TeamRoster roster = new TeamRoster(XpoDefault.Session) { SeasonOid = season.Oid };
            team.Rosters.Add(roster);
            foreach (string name in new[] { "Ann", "Bea" })
            {
                Player p = new Player(XpoDefault.Session) { Name = name };
                p.Save();
                roster.RosterMembers.Add(new RosterMember(XpoDefault.Session) { PlayerOid = p.Oid, BattingOrder = name == "Ann" ? 2 : 1, JerseyNumber = name.Length + "", Position = CommonEnumerations.FieldingPositions.Catcher });
            }
            team.Save();
            StandardTeamLineupReport report = new StandardTeamLineupReport { DataSource = roster.RosterMembers };
            List<string> texts = Printed(report);
            Assert.Contains("2026 Lineup For Hawks", texts);
            Assert.True(texts.IndexOf("Bea") < texts.IndexOf("Ann"));
            Assert.Contains("Catcher", texts);
        }
    }
}
