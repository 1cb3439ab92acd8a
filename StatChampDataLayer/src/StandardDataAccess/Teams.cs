/*
 * Builds a one-table standings DataSet for a season. It loads every team that is visible in that
 * season or in all seasons. When a league is given, it keeps only teams whose membership for that
 * season is in that league, and it skips teams with blank names. For each remaining team it
 * computes games back, looks up the season record and the league and division names, and adds a
 * row. A team with no record for the season gets no row.
 */
using System;
using System.Data;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using StatChampDataLayer.StatChampDataObjects;
using StatChampDataLayer.StatChampDataObjects.TeamChildren;

namespace StatChampDataLayer.StandardDataAccess
{
    public class Teams
	{  
        /// <summary>
        /// Rows are added later with Rows.Add(object[]), which fills columns by position, so this
        /// column order must match the array built in AddStandingsRecord. Callers reach the table
        /// as Tables[0].
        /// </summary>
        private static DataSet CreateStandingsDataSet()
        {
            DataSet standingsDS = new DataSet();

            DataTable standingsTable = new DataTable();
            standingsTable.TableName = "Standings";
            standingsTable.Columns.Add("ID", typeof(int));
            standingsTable.Columns.Add("League", typeof(string));
            standingsTable.Columns.Add("Division", typeof(string));
            standingsTable.Columns.Add("Name", typeof(string));
            standingsTable.Columns.Add("Wins", typeof(int));
            standingsTable.Columns.Add("Losses", typeof(int));
            standingsTable.Columns.Add("Ties", typeof(int));
            standingsTable.Columns.Add("PCT", typeof(decimal));
            standingsTable.Columns.Add("GB", typeof(decimal));

            standingsDS.Tables.Add(standingsTable);

            return standingsDS;
        }

        /// <summary>
        /// Ties count as games played, and the result is a fraction from 0 to 1, not a percent. For
        /// example, 6 wins, 3 losses and 1 tie gives 6 / 10 = 0.6. With no games it returns 0
        /// instead of dividing by zero.
        /// </summary>
        private static decimal GetWinningPercentage(TeamRecord teamRecord)
        {
            decimal result = 0.0M;

            if ((teamRecord.Wins + teamRecord.Losses + teamRecord.Ties) != 0)
            {
                result = Convert.ToDecimal(teamRecord.Wins) * 1.0M / Convert.ToDecimal((teamRecord.Wins + teamRecord.Losses + teamRecord.Ties));
            }

            return result;
        }

        /// <summary>
        /// If the team or the record is null, no row is added and nothing is reported; otherwise
        /// the values go in column order.
        /// </summary>
        private static void AddStandingsRecord(DataSet standingsDS, Team team, decimal gamesBack, TeamRecord teamRecord, string leagueName, string divisionName)
        {
            if ((team != null) && (teamRecord != null))
            {
                standingsDS.Tables[0].Rows.Add(new Object[] { team.Oid,
                                                          leagueName,
                                                          divisionName,
                                                          team.Name,
                                                          teamRecord.Wins,
                                                          teamRecord.Losses,
                                                          teamRecord.Ties,
                                                          GetWinningPercentage(teamRecord),
                                                          gamesBack });
            }
        }

        /// <summary>
        /// A negative leagueOid means every league; allSeasons and standingsType are only passed on
        /// to GetGamesBack.
        /// </summary>
        public static DataSet ProduceStandingsDataSet(int seasonOid, int leagueOid, Team.StandingsTypes standingsType, bool allSeasons)
        {            
            DataSet standingsDS = CreateStandingsDataSet();

            XPCollection<Team> teamCol = new XPCollection<Team>();
            // A team matches if any of its SeasonVisibilities entries has this SeasonOid, or if
            // any entry is flagged AllSeasons.
            teamCol.Criteria = new GroupOperator(GroupOperatorType.Or,
                new ContainsOperator("SeasonVisibilities", new BinaryOperator("SeasonOid", seasonOid, BinaryOperatorType.Equal)),
                new ContainsOperator("SeasonVisibilities", new BinaryOperator("AllSeasons", true, BinaryOperatorType.Equal)));
            teamCol.Load();

            foreach (Team team in teamCol)
            {
                bool continueBuilding = true;
                // The league filter is checked against the team's membership for the requested
                // season, not for any other season.
                if (leagueOid >= 0)
                {
                    continueBuilding = false;
                    LeagueMembership membership = team.GetMembershipBySeasonOid(seasonOid);
                    if ((membership != null) && (membership.LeagueOid == leagueOid))
                    {
                        continueBuilding = true;
                    }
                }

                //Only continue building the records if all keys are properly specified and the team name is not blank.
                if (continueBuilding && !String.IsNullOrEmpty(team.Name.Trim()))
                {
                    // Games back receives the whole loaded team collection, including teams that
                    // the league filter skips.
                    decimal gamesBack = team.GetGamesBack(seasonOid, standingsType, teamCol, allSeasons);   

                    standingsDS.Tables[0].NewRow();

                    // The record may be null for this season; AddStandingsRecord then silently
                    // adds no row for the team.
                    TeamRecord teamRecord = team.GetRecordBySeasonOid(seasonOid);
                    // The names stay empty when the team has no membership for the season.
                    string leagueName = "", divisionName = "";
                    GetStaticTeamInformationForStandings(seasonOid, standingsType, team, ref leagueName, ref divisionName);

                    AddStandingsRecord(standingsDS, team, gamesBack, teamRecord, leagueName, divisionName);                    
                }
            }

            return standingsDS;
        }

        /// <summary>
        /// The ref strings are changed only when a membership exists for the season; otherwise they
        /// keep the values the caller passed in.
        /// </summary>
        private static void GetStaticTeamInformationForStandings(int seasonOid, Team.StandingsTypes standingsType, Team team, ref string leagueName, 
            ref string divisionName)
        {
            if (team != null)
            {
                LeagueMembership membership = team.GetMembershipBySeasonOid(seasonOid);
                if (membership != null)
                {
                    leagueName = membership.LeagueName;
                    divisionName = membership.DivisionName;
                }
            }
        }
	}
}
