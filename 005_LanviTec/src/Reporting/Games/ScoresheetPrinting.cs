using StatChampDataLayer.DataCache;
using StatChampDataLayer.StatChampDataObjects.GameChildren;
using StatChampDataLayer.StatChampDataObjects.PlayerChildren;
using StatChampDataLayer.StatChampDataObjects.SeasonChildren;
using StatChampDataLayer.StatChampDataObjects.TeamChildren;
using LanviTec.Forms.Games.Scoresheets.ScoresheetForms.GameScores;
using LanviTec.Reporting.Games.Coaches;
using LanviTec.Reporting.Games.Coaches.Lineups;
using LanviTec.Reporting.Games.Competitors;
using LanviTec.Reporting.Games.Pitchers;
using LanviTec.Reporting.Games.Pitchers.BoxScoreReports;
using LanviTec.Reporting.Games.Pitchers.GameScores;
using LanviTec.Reporting.Games.Players;
using LanviTec.Reporting.Games.Players.Appearances;
using LanviTec.Reporting.Games.Players.GameScores;
using LanviTec.Reporting.Games.Schedules;
using LanviTec.Reporting.Games.Schedules.GameLog;
using LanviTec.Reporting.Games.Scores;
using DevExpress.Xpo;
using LanviTec.Reporting.StatisticsReports;

namespace LanviTec.Reporting.Games
{
    /// <summary>
    /// Has no members, so creating it does nothing; its imports name the game, pitcher, coach,
    /// schedule and score report namespaces it sits among.
    /// </summary>
    public class ScoresheetPrinting
    {

    }
}
