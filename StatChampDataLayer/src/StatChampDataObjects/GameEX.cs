/*
 * Keeps a detached, serializable copy of one game (settings, rosters, innings, player changes and
 * statistics) and works out team and player baseball statistics from that copy.
 * TransferGameEXToGame writes the copy back into a persisted Game. It sets the scalar fields
 * first, then empties each of the Game's child collections and rebuilds them inside the Game's own
 * session. The hitting and fielding methods read only the in-memory innings, at-bats, player
 * changes, rosters and fielding records, matching on player, pitcher, catcher, fielder and runner
 * Oids, where -1 means unset. The team-name properties and GetSeasonName instead open an XPO
 * session on the default data layer and load the referenced object by key.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Xml.Serialization;

using DevExpress.Xpo;
using DevExpress.Data.Filtering;

using StatChampDataLayer.StatChampDataObjects.GameChildren;
using StatChampDataLayer.StatChampDataObjects.TeamChildren;

namespace StatChampDataLayer.StatChampDataObjects
{
    /// <summary>
    /// Extended version of Game, used for serialization and cut/copy operations.
    /// </summary>
    [Serializable]
    public class GameEX
    {
        #region Fields...

        /// <summary>
        /// Written onto the Game at the very end of TransferGameEXToGame, after every child
        /// collection has been rebuilt.
        /// </summary>
        string gameId = "";
        /// <summary>
        /// A value of -1 here and in the team and pitcher keys below means no record is referenced
        /// yet; GetSeasonName loads a Season by this key, so it must hold a stored Season's key
        /// before that call.
        /// </summary>
        int seasonOid = -1;
        /// <summary>
        /// Starts at -1 and is only copied to Game.ScheduledInnings; no calculation in this class
        /// reads it.
        /// </summary>
        int scheduledInnings = -1;
        /// <summary>
        /// Key of the stored Team that HomeTeamName loads; the away key below plays the same role
        /// for AwayTeamName.
        /// </summary>
        int homeTeamOid = -1;
        int awayTeamOid = -1;
        string weatherConditions = "";
        /// <summary>
        /// Has no initializer, so it holds DateTime's default value until StartTime is assigned.
        /// </summary>
        DateTime startTime;
        bool neutralField = false;
        string location = "";
        /// <summary>
        /// The two enum fields have no initializer, so they start at their enum's zero value until
        /// set.
        /// </summary>
        Game.GameRecordingTypes recordingType;
        Game.GameTypes gameType;
        bool usingAwayDH = false;
        bool usingHomeDH = false;
        bool usingAwaySF = false;
        bool usingHomeSF = false;
        bool allAwayPlayersBat = false;
        bool allHomePlayersBat = false;
        bool usingDummyAwayTeam = false;
        bool usingDummyHomeTeam = false;
        string comments = "";
        /// <summary>
        /// Starts true and is passed through to Game.TopOfInning unchanged.
        /// </summary>
        bool topOfInning = true;
        /// <summary>
        /// These are positions in Rosters, not team Oids. GetErrors reads Rosters[AwayTeamIndex]
        /// and Rosters[HomeTeamIndex], so both must be valid positions before errors are requested.
        /// Left at 0, both sides read the same roster.
        /// </summary>
        int awayTeamIndex = 0;
        int homeTeamIndex = 0;
        /// <summary>
        /// Ball and strike limits default to 4 and 3. They are only copied to the Game; the
        /// statistics here take counts from recorded outcomes, not from these limits.
        /// </summary>
        int ballLimit = 4;
        int strikeLimit = 3;
        /// <summary>
        /// The alert and auto-adjust preferences are passed straight through to the Game; nothing
        /// in this class reads them.
        /// </summary>
        bool alertPitchCounts = true;
        bool alertAtbatCreation = false;
        bool autoAdjustPitches = true;
        bool autoShowOutAssistWindow = true;
        /// <summary>
        /// Gates GetPitchingRecordInfo: wins, losses and saves are credited only while this is
        /// true.
        /// </summary>
        bool finalized = false;
        /// <summary>
        /// The stored result fields are copied to the Game as they are; GetRuns and GetHits compute
        /// totals from the innings and never consult them.
        /// </summary>
        bool awayTeamWon = false;
        int awayFinalScore = 0;
        int homeFinalScore = 0;
        bool tieGame = false;
        /// <summary>
        /// The pitcher-of-record keys are compared with a fielder Oid in GetPitchingRecordInfo;
        /// left at -1, they match only a fielderOid of -1.
        /// </summary>
        int winningPitcherOid = -1;
        int savePitcherOid = -1;
        int losingPitcherOid = -1;
        bool affectedRecords = false;

        #endregion


        #region Properties...

        public string GameId
        {
            get { return gameId; }
            set { gameId = value; }
        }

        public int SeasonOid
        {
            get { return seasonOid; }
            set { seasonOid = value; }
        }

        public int ScheduledInnings
        {
            get { return scheduledInnings; }
            set { scheduledInnings = value; }
        }

        public int HomeTeamOid
        {
            get { return homeTeamOid; }
            set { homeTeamOid = value; }
        }

        public int AwayTeamOid
        {
            get { return awayTeamOid; }
            set { awayTeamOid = value; }
        }

        public string WeatherConditions
        {
            get { return weatherConditions; }
            set { weatherConditions = value; }
        }

        public DateTime StartTime
        {
            get { return startTime; }
            set { startTime = value; }
        }

        public bool NeutralField
        {
            get { return neutralField; }
            set { neutralField = value; }
        }

        public string Location
        {
            get { return location; }
            set { location = value; }
        }

        public Game.GameRecordingTypes RecordingType
        {
            get { return recordingType; }
            set { recordingType = value; }
        }

        public Game.GameTypes GameType
        {
            get { return gameType; }
            set { gameType = value; }
        }

        public bool UsingAwayDH
        {
            get { return usingAwayDH; }
            set { usingAwayDH = value; }
        }

        public bool UsingHomeDH
        {
            get { return usingHomeDH; }
            set { usingHomeDH = value; }
        }

        public bool UsingAwaySF
        {
            get { return usingAwaySF; }
            set { usingAwaySF = value; }
        }

        public bool UsingHomeSF
        {
            get { return usingHomeSF; }
            set { usingHomeSF = value; }
        }

        public bool AllAwayPlayersBat
        {
            get { return allAwayPlayersBat; }
            set { allAwayPlayersBat = value; }
        }

        public bool AllHomePlayersBat
        {
            get { return allHomePlayersBat; }
            set { allHomePlayersBat = value; }
        }

        public bool UsingDummyAwayTeam
        {
            get { return usingDummyAwayTeam; }
            set { usingDummyAwayTeam = value; }
        }

        public bool UsingDummyHomeTeam
        {
            get { return usingDummyHomeTeam; }
            set { usingDummyHomeTeam = value; }
        }

        public string Comments
        {
            get { return comments; }
            set { comments = value; }
        }

        public bool TopOfInning
        {
            get { return topOfInning; }
            set { topOfInning = value; }
        }

        /// <summary>
        /// Like HomeTeamIndex, this is a position in Rosters used by GetErrors, not a team key.
        /// </summary>
        public int AwayTeamIndex
        {
            get { return awayTeamIndex; }
            set { awayTeamIndex = value; }
        }

        public int HomeTeamIndex
        {
            get { return homeTeamIndex; }
            set { homeTeamIndex = value; }
        }

        /// <summary>
        /// Each read opens a new Session on XpoDefault.DataLayer and loads the Team whose key is
        /// awayTeamOid, so the name comes from stored data at read time rather than from this
        /// object. It expects awayTeamOid to match a stored Team. With no setter, it holds no state
        /// of its own.
        /// </summary>
        public string AwayTeamName
        {
            get
            {
                Session session = new Session(XpoDefault.DataLayer);
                Team awayTeam = session.GetObjectByKey<Team>(this.awayTeamOid);

                return awayTeam.Name;
            }
        }

        /// <summary>
        /// Same lookup as AwayTeamName, keyed by homeTeamOid.
        /// </summary>
        public string HomeTeamName
        {
            get
            {
                Session session = new Session(XpoDefault.DataLayer);
                Team homeTeam = session.GetObjectByKey<Team>(this.homeTeamOid);

                return homeTeam.Name;
            }
        }

        public int BallLimit
        {
            get { return ballLimit; }
            set { ballLimit = value; }
        }

        public int StrikeLimit
        {
            get { return strikeLimit; }
            set { strikeLimit = value; }
        }

        public bool AlertPitchCounts
        {
            get { return alertPitchCounts; }
            set { alertPitchCounts = value; }
        }

        public bool AlertAtbatCreation
        {
            get { return alertAtbatCreation; }
            set { alertAtbatCreation = value; }
        }

        public bool AutoAdjustPitches
        {
            get { return autoAdjustPitches; }
            set { autoAdjustPitches = value; }
        }

        public bool AutoShowOutAssistWindow
        {
            get { return autoShowOutAssistWindow; }
            set { autoShowOutAssistWindow = value; }
        }

        public bool Finalized
        {
            get { return finalized; }
            set { finalized = value; }
        }

        public bool AwayTeamWon
        {
            get { return awayTeamWon; }
            set { awayTeamWon = value; }
        }

        public int AwayFinalScore
        {
            get { return awayFinalScore; }
            set { awayFinalScore = value; }
        }

        public int HomeFinalScore
        {
            get { return homeFinalScore; }
            set { homeFinalScore = value; }
        }

        public bool TieGame
        {
            get { return tieGame; }
            set { tieGame = value; }
        }

        public int WinningPitcherOid
        {
            get { return winningPitcherOid; }
            set { winningPitcherOid = value; }
        }

        public int SavePitcherOid
        {
            get { return savePitcherOid; }
            set { savePitcherOid = value; }
        }

        public int LosingPitcherOid
        {
            get { return losingPitcherOid; }
            set { losingPitcherOid = value; }
        }

        public bool AffectedRecords
        {
            get { return affectedRecords; }
            set { affectedRecords = value; }
        }

        /// <summary>
        /// Counts only innings that hold at least one at-bat, so an inning that exists but has no
        /// at-bats is left out. For example, ten InningEX entries where the tenth has no at-bats
        /// give 9. An empty collection gives 0.
        /// </summary>
        public int InningCount
        {
            get
            {
                int iCount = 0;
                if (this.Innings != null)
                {
                    foreach (InningEX inning in this.Innings)
                    {
                        if (inning.AtBats.Count > 0)
                        {
                            iCount++;
                        }
                    }
                }

                return iCount;
            }
        }

        /// <summary>
        /// Each child collection is created with the object and exposed only through a getter, so
        /// callers and serializers fill it in place instead of replacing it.
        /// </summary>
        private Collection<TeamRosterEX> rosters = new Collection<TeamRosterEX>();
        public Collection<TeamRosterEX> Rosters
        {
            get { return rosters; }
        }

        /// <summary>
        /// Order matters: GetInningsPlayed treats the last inning in this order that has an at-bat
        /// in the wanted half as the end of the game, and GetAtbatInning returns the first inning
        /// whose number matches.
        /// </summary>
        private Collection<InningEX> innings = new Collection<InningEX>();
        public Collection<InningEX> Innings
        {
            get { return innings; }
        }

        /// <summary>
        /// GetInningsPlayed walks these in collection order and pairs each exit with the most
        /// recent entry, so the entries must appear in the order the changes happened.
        /// </summary>
        private Collection<PlayerChangeEX> playerChanges = new Collection<PlayerChangeEX>();
        public Collection<PlayerChangeEX> PlayerChanges
        {
            get { return playerChanges; }
        }

        /// <summary>
        /// Per-fielder records: GetErrors sums their Errors, and TransferFieldingEvents turns each
        /// one into an entry of the Game's FielderStatistics.
        /// </summary>
        private Collection<FieldingStatsEX> fieldingStatistics = new Collection<FieldingStatsEX>();
        public Collection<FieldingStatsEX> FieldingStatistics
        {
            get { return fieldingStatistics; }
        }

        /// <summary>
        /// TransferHittingEvents turns each record into an entry of Game.HittingStatistics;
        /// GetPlayerHittingStats builds its result from the innings, not from these.
        /// </summary>
        private Collection<HittingStatsEX> hittingStatistics = new Collection<HittingStatsEX>();
        public Collection<HittingStatsEX> HittingStatistics
        {
            get { return hittingStatistics; }
        }

        #endregion


        #region Domain methods...

        /// <summary>
        /// Transfers data in this class to the Game object passed in.
        /// </summary>
        /// <param name="game">The XPO Game object where information is being transferred.</param>
        public void TransferGameEXToGame(ref Game game)
        {
            // Set Game Properties
            this.TransferBaseProperties(ref game);

            // Rosters are rebuilt after the scalar properties. Each child step deletes the Game's
            // existing children before adding new ones, so calling this twice on the same Game
            // replaces the children rather than duplicating them.
            this.TransferRosterSettings(ref game);

            // Innings are rebuilt the same way, with each new Inning created in game.Session so it
            // belongs to the same session as the Game.
            this.TransferInningSettings(ref game);

            this.TransferPlayerChanges(ref game);

            this.TransferFieldingEvents(ref game);

            this.TransferHittingEvents(ref game);

            // GameId and the two roster indices are written last, once every child collection is
            // in place.
            game.GameId = this.gameId;
            game.AwayTeamIndex = this.AwayTeamIndex;
            game.HomeTeamIndex = this.HomeTeamIndex;
        }

        /// <summary>
        /// Copies each scalar setting and result field one to one and touches no child collection,
        /// so its place in the transfer order doesn't affect the rebuilt collections.
        /// </summary>
        private void TransferBaseProperties(ref Game game)
        {
            game.SeasonOid = this.SeasonOid;
            game.ScheduledInnings = this.ScheduledInnings;
            game.HomeTeamOid = this.HomeTeamOid;
            game.AwayTeamOid = this.AwayTeamOid;
            game.WeatherConditions = this.WeatherConditions;
            game.StartTime = this.StartTime;
            game.NeutralField = this.NeutralField;
            game.Location = this.Location;
            game.RecordingType = this.RecordingType;
            game.GameType = this.GameType;
            game.UsingAwayDH = this.UsingAwayDH;
            game.UsingHomeDH = this.UsingHomeDH;
            game.UsingAwaySF = this.UsingAwaySF;
            game.UsingHomeSF = this.UsingHomeSF;
            game.WeatherConditions = this.WeatherConditions;
            game.TopOfInning = this.TopOfInning;
            game.BallLimit = this.ballLimit;
            game.StrikeLimit = this.strikeLimit;
            game.Comments = this.comments;
            game.AlertAtbatCreation = this.alertAtbatCreation;
            game.AlertPitchCounts = this.alertPitchCounts;
            game.AutoAdjustPitches = this.autoAdjustPitches;
            game.AutoShowOutAssistWindow = this.autoShowOutAssistWindow;
            game.AllAwayPlayersBat = this.AllAwayPlayersBat;
            game.AllHomePlayersBat = this.AllHomePlayersBat;
            game.UsingDummyAwayTeam = this.UsingDummyAwayTeam;
            game.UsingDummyHomeTeam = this.UsingDummyHomeTeam;
            game.Finalized = this.finalized;
            game.TieGame = this.tieGame;
            game.AwayTeamWon = this.awayTeamWon;
            game.AwayFinalScore = this.awayFinalScore;
            game.HomeFinalScore = this.homeFinalScore;
            game.WinningPitcherOid = this.winningPitcherOid;
            game.SavePitcherOid = this.savePitcherOid;
            game.LosingPitcherOid = this.losingPitcherOid;
            game.AffectedRecords = this.affectedRecords;
        }

        /// <summary>
        /// Replaces the Game's rosters with new TeamRoster objects built from this copy's rosters,
        /// keeping the same order.
        /// </summary>
        private void TransferRosterSettings(ref Game game)
        {
            // Clear existing rosters
            game.Rosters.DeleteObjectOnRemove = true;
            // Removing index 0 until the collection is empty avoids changing it while enumerating
            // it. With DeleteObjectOnRemove on, each removed roster is also deleted instead of
            // merely detached.
            while (game.Rosters.Count > 0)
            {
                game.Rosters.Remove(game.Rosters[0]);
            }

            // Transfer rosters
            TeamRoster teamRoster;
            // Each TeamRoster is created in game.Session so it lives in the Game's session. The EX
            // object fills it through the ref parameter before it is added.
            foreach (TeamRosterEX teamRosterEX in this.Rosters)
            {
                // Transfer each item
                teamRoster = new TeamRoster(game.Session);
                teamRosterEX.TransferTeamRosterEXToTeamRoster(ref teamRoster);
                
                // Add it to the game
                game.Rosters.Add(teamRoster);
            }

            // Prevent nasty things from happening now that the rosters are transferred
            game.Rosters.DeleteObjectOnRemove = false;
        }

        /// <summary>
        /// Same clear-and-rebuild pattern as the rosters: old innings are deleted, then each
        /// InningEX fills a new Inning through TransferInningEXToInning.
        /// </summary>
        private void TransferInningSettings(ref Game game)
        {
            // Clear existing innings
            game.Innings.DeleteObjectOnRemove = true;
            // Old innings are removed from the front one at a time until none are left.
            while (game.Innings.Count > 0)
            {
                game.Innings.Remove(game.Innings[0]);
            }

            // Transfer innings
            Inning inning;
            // New innings are added in this copy's order, which the Game then keeps.
            foreach (InningEX inningEX in this.Innings)
            {
                // Transfer each item
                inning = new Inning(game.Session);
                inningEX.TransferInningEXToInning(ref inning);
                
                // Add it to the game
                game.Innings.Add(inning);
            }

            game.Innings.DeleteObjectOnRemove = true;
        }

        /// <summary>
        /// Rebuilds the Game's player changes. TransferToPlayerChange receives the new PlayerChange
        /// directly instead of by ref and fills it before it is added.
        /// </summary>
        private void TransferPlayerChanges(ref Game game)
        {
            // Clear existing player changes
            game.PlayerChanges.DeleteObjectOnRemove = true;
            // Each existing change is removed and, with DeleteObjectOnRemove on, deleted before
            // the copies are added.
            while (game.PlayerChanges.Count > 0)
            {
                game.PlayerChanges.Remove(game.PlayerChanges[0]);
            }

            // Transfer player changes
            PlayerChange playerChange;
            foreach (PlayerChangeEX playerChangeEX in this.PlayerChanges)
            {
                // Transfer each item
                playerChange = new PlayerChange(game.Session);
                playerChangeEX.TransferToPlayerChange(playerChange);
                
                // Add it to the game
                game.PlayerChanges.Add(playerChange);
            }

            // Prevent nasty things from happening now that the player changes are transferred
            game.PlayerChanges.DeleteObjectOnRemove = false;
        }

        /// <summary>
        /// Deletes the Game's fielder statistics, then adds the object each FieldingStatsEX returns
        /// from TransferToFieldingStats, in this copy's order.
        /// </summary>
        private void TransferFieldingEvents(ref Game game)
        {
            // Clear existing fielding events
            game.FielderStatistics.DeleteObjectOnRemove = true;
            while (game.FielderStatistics.Count > 0)
            {
                game.FielderStatistics.Remove(game.FielderStatistics[0]);
            }

            // Transfer fielding events
            foreach (FieldingStatsEX fieldingEX in this.fieldingStatistics)
            {
                // Transfer each item
                game.FielderStatistics.Add(fieldingEX.TransferToFieldingStats());
            }
        }

        /// <summary>
        /// Same as the fielding transfer, for the hitting statistics.
        /// </summary>
        private void TransferHittingEvents(ref Game game)
        {
            // Clear existing hitting events
            game.HittingStatistics.DeleteObjectOnRemove = true;
            while (game.HittingStatistics.Count > 0)
            {
                game.HittingStatistics.Remove(game.HittingStatistics[0]);
            }

            // Transfer hitting events
            foreach (HittingStatsEX hittingEX in this.hittingStatistics)
            {
                // Transfer each item
                game.HittingStatistics.Add(hittingEX.TransferToHittingStats());
            }
        }

        /// <summary>
        /// Gets the total number of runs for a team.
        /// </summary>
        /// <param name="awayTeam">True for away, false for home.</param>
        public int GetRuns(bool awayTeam)
        {
            // Adds up InningEX.GetInningRuns for the chosen side over all innings. For example,
            // innings giving 1, 0 and 3 away runs return 4. With no innings the result is 0.
            int iRuns = 0;

            if (this.Innings != null)
            {
                foreach (InningEX inning in this.Innings)
                {
                    iRuns += inning.GetInningRuns(awayTeam);
                }
            }

            return iRuns;
        }

        /// <summary>
        /// Gets the total number of hits for a team.
        /// </summary>
        /// <param name="awayTeam">True for away, false for home.</param>
        public int GetHits(bool awayTeam)
        {
            // Adds up InningEX.GetInningHits for the chosen side over every inning in the same
            // way.
            int iHits = 0;

            if (this.Innings != null)
            {
                foreach (InningEX inning in this.Innings)
                {
                    iHits += inning.GetInningHits(awayTeam);
                }
            }

            return iHits;
        }

        /// <summary>
        /// Gets the number of errors for a team.
        /// </summary>
        /// <param name="awayTeam">True for the away team, false for the home.</param>
        public int GetErrors(bool awayTeam)
        {
            // For each fielding record, scans the chosen side's roster (picked by AwayTeamIndex or
            // HomeTeamIndex) and adds the record's Errors when a roster member's PlayerOid equals
            // its FielderOid. Records of fielders who are not on that roster add nothing.
            int iErrors = 0;

            if (this.FieldingStatistics != null)
            {
                foreach (FieldingStatsEX fielding in this.FieldingStatistics)
                {
                    if (awayTeam)
                    {
                        // Rosters is indexed directly, so an AwayTeamIndex outside the collection
                        // throws ArgumentOutOfRangeException. Errors are added once per matching
                        // member, so a player listed twice counts twice.
                        foreach (RosterMemberEX rosterMember in this.rosters[this.AwayTeamIndex].RosterMembers)
                        {
                            if (rosterMember.PlayerOid == fielding.FielderOid)
                            {
                                iErrors = iErrors + fielding.Errors;
                            }
                        }
                    }
                    else
                    {
                        // Same matching for the home side through HomeTeamIndex.
                        foreach (RosterMemberEX rosterMember in this.rosters[this.HomeTeamIndex].RosterMembers)
                        {
                            if (rosterMember.PlayerOid == fielding.FielderOid)
                            {
                                iErrors = iErrors + fielding.Errors;
                            }
                        }
                    }
                }
            }

            return iErrors;
        }

        /// <summary>
        /// Method which gets the hitting stat, aggregated over the game, for the specified player.
        /// </summary>
        /// <param name="playerOid">The Oid (primary key) of the player whose hitting stats are requested.</param>
        /// <returns>The HittingStatsEX object containing the aggregate stats for the game.</returns>
        public HittingStatsEX GetPlayerHittingStats(int playerOid)
        {
            // A fresh HittingStatsEX gets LeftOnBase from GetPlayerLOB, then every at-bat of every
            // inning is scanned. When PlayerOid is the player, the record is one of his own plate
            // appearances: RunnerOid -1 marks his record as batter, and another RunnerOid marks a
            // runner's record within that at-bat. When only RunnerOid is the player, he is a
            // runner.
            HittingStatsEX hittingStats = new HittingStatsEX();

            // Determine how many runners this guy stranded
            this.GetPlayerLOB(ref hittingStats, playerOid);

            // Because of runner outcomes, we have to count AB's seperately
            bool countataBat;
            // countataBat is reset to true for each batting record that has an outcome. Walks,
            // interference, hit-by-pitch and sacrifices turn it off, as does an outcome that
            // reached no base and made no out.
            foreach (InningEX inning in this.Innings)
            {
                foreach (AtBatEX atbat in inning.AtBats)
                {
                    // A batting record without an Outcome is skipped entirely and adds nothing,
                    // not even an at-bat.
                    if (atbat.PlayerOid == playerOid)
                    {
                        // Actual at bat where the player is the batter
                        if (atbat.Outcome != null)
                        {
                            // Player actually batted here...
                            countataBat = true;

                            // Sum the RBIs
                            hittingStats.RBIs = hittingStats.RBIs + atbat.Outcome.RBICredited;

                            // Get the type of hit
                            if (atbat.Outcome.HitDescriptor != null)
                            {
                                // Undefined hit types and any type not listed in the switch add
                                // nothing; a ground-rule double counts as a double.
                                if (atbat.Outcome.HitDescriptor.HitType != CommonEnumerations.HitTypes.Undefined)
                                {
                                    switch (atbat.Outcome.HitDescriptor.HitType)
                                    {
                                        case CommonEnumerations.HitTypes.Single:
                                            hittingStats.Singles = hittingStats.Singles + 1;
                                            break;
                                        case CommonEnumerations.HitTypes.Double:
                                        case CommonEnumerations.HitTypes.GroundRuleDouble:
                                            hittingStats.Doubles = hittingStats.Doubles + 1;
                                            break;
                                        case CommonEnumerations.HitTypes.Triple:
                                            hittingStats.Triples = hittingStats.Triples + 1;
                                            break;
                                        case CommonEnumerations.HitTypes.Homerun:
                                            hittingStats.Homeruns = hittingStats.Homeruns + 1;
                                            break;
                                    }
                                }
                            }

                            // Get the reason the person made it to this base, which is potentially a valid adavancement(?)
                            if (atbat.Outcome.BaseReached != CommonEnumerations.BaseTypes.Undefined)
                            {
                                // Reaching home adds a run only when the record is the batter's
                                // own or names him as the runner, so a teammate's scoring record
                                // inside his at-bat is not credited to him.
                                if (atbat.Outcome.BaseReached == CommonEnumerations.BaseTypes.Home)
                                {
                                    // Only count the run as scored if the runner is undefined or the batter 
                                    if (atbat.RunnerOid == -1 || atbat.RunnerOid == playerOid)
                                    {
                                        hittingStats.RunsScored = hittingStats.RunsScored + 1;
                                    }
                                }

                                // Reasons the batter reached first decide walks and hit-by-pitch,
                                // and whether the plate appearance counts as an at-bat. For
                                // example, a walk adds 1 to Walks and clears countataBat.
                                if (atbat.Outcome.HomeToFirstAdvancement != null)
                                {
                                    switch (atbat.Outcome.HomeToFirstAdvancement.AdvancementReason)
                                    {
                                        case CommonEnumerations.AdvancementReasons.BatterWalked:
                                            hittingStats.Walks = hittingStats.Walks + 1;
                                            countataBat = false;
                                            break;
                                        case CommonEnumerations.AdvancementReasons.Interference:
                                            countataBat = false;
                                            break;
                                        case CommonEnumerations.AdvancementReasons.IntentionalWalk:
                                            hittingStats.IntentionalWalks = hittingStats.IntentionalWalks + 1;
                                            countataBat = false;
                                            break;
                                        case CommonEnumerations.AdvancementReasons.HitByPitch:
                                            hittingStats.HitByPitch = hittingStats.HitByPitch + 1;
                                            countataBat = false;
                                            break;
                                        // A dropped third strike counts as a strikeout but leaves
                                        // countataBat set, so the batter is still charged an
                                        // at-bat.
                                        case CommonEnumerations.AdvancementReasons.DroppedThirdStrike:
                                            hittingStats.Strikeouts = hittingStats.Strikeouts + 1;
                                            break;
                                    }
                                }

                                // Gamewide stat, so only do it if the runner is undefined (batter) for count purposes...
                                if (atbat.RunnerOid == -1)
                                {
                                    if (atbat.Outcome.FirstToSecondAdvancement != null)
                                    {
                                        switch (atbat.Outcome.FirstToSecondAdvancement.AdvancementReason)
                                        {
                                            case CommonEnumerations.AdvancementReasons.StoleBase:
                                                hittingStats.StolenBases = hittingStats.StolenBases + 1;
                                                break;
                                        }
                                    }

                                    if (atbat.Outcome.SecondToThirdAdvancement != null)
                                    {
                                        switch (atbat.Outcome.SecondToThirdAdvancement.AdvancementReason)
                                        {
                                            case CommonEnumerations.AdvancementReasons.StoleBase:
                                                hittingStats.StolenBases = hittingStats.StolenBases + 1;
                                                break;
                                        }
                                    }

                                    if (atbat.Outcome.ThirdToHomeAdvancement != null)
                                    {
                                        switch (atbat.Outcome.ThirdToHomeAdvancement.AdvancementReason)
                                        {
                                            case CommonEnumerations.AdvancementReasons.StoleBase:
                                                hittingStats.StolenBases = hittingStats.StolenBases + 1;
                                                break;
                                        }
                                    }
                                }
                            }

                            // Get the way the guy hit, and only count certain ones for "at bats"
                            if (atbat.Outcome.OutDescriptor != null)
                            {
                                // Add total outs made (bcs when player is batter, its an out for him)
                                if (atbat.RunnerOid == -1)
                                {
                                    hittingStats.OutsMade = hittingStats.OutsMade + 1;
                                }

                                switch (atbat.Outcome.OutDescriptor.OutType)
                                {
                                    // Sacrifice bunts and flies add to their own totals and are
                                    // not charged as at-bats.
                                    case CommonEnumerations.OutTypes.SacrificeBunt:
                                        hittingStats.SacrificeBunts = hittingStats.SacrificeBunts + 1;
                                        countataBat = false;
                                        break;
                                    case CommonEnumerations.OutTypes.SacrificeFly:
                                        hittingStats.SacrificeFlies = hittingStats.SacrificeFlies + 1;
                                        countataBat = false;
                                        break;
                                    // A grounded double play is counted whatever the RunnerOid,
                                    // and it is still charged as an at-bat.
                                    case CommonEnumerations.OutTypes.GroundedDoublePlay:
                                        hittingStats.GroundedDP = hittingStats.GroundedDP + 1;
                                        break;
                                    case CommonEnumerations.OutTypes.PickedOffByPitcher:
                                    case CommonEnumerations.OutTypes.PickedOffByCatcher:
                                        if (atbat.RunnerOid == -1)
                                        {
                                            hittingStats.PickedOff = hittingStats.PickedOff + 1;
                                        }
                                        break;
                                    case CommonEnumerations.OutTypes.CaughtStealing:
                                        if (atbat.RunnerOid == -1)
                                        {
                                            hittingStats.CaughtStealing = hittingStats.CaughtStealing + 1;
                                        }
                                        break;
                                    // Interference counts when the record is the batter's own, or
                                    // when it is a runner's record that reached no base.
                                    case CommonEnumerations.OutTypes.Interference:
                                        bool countInterference;
                                        countInterference = false;
                                        if (atbat.RunnerOid == -1)
                                        {
                                            countInterference = true;
                                        }
                                        else if (atbat.Outcome.BaseReached == CommonEnumerations.BaseTypes.Undefined)
                                        {
                                            countInterference = true;
                                        }

                                        if (countInterference)
                                        {
                                            hittingStats.Interferenece = hittingStats.Interferenece + 1;
                                        }
                                        break;
                                    // Strikeouts are added only from the batter's own record, so a
                                    // runner's record carrying a strikeout out type doesn't
                                    // inflate the count.
                                    case CommonEnumerations.OutTypes.StrikeoutLooking:
                                    case CommonEnumerations.OutTypes.StrikeoutSwinging:
                                        if (atbat.RunnerOid == -1)
                                        {
                                            hittingStats.Strikeouts = hittingStats.Strikeouts + 1;
                                        }
                                        break;
                                }
                            }

                            // Determine if the player should be credited with an at bat...
                            if (atbat.Outcome.BaseReached == CommonEnumerations.BaseTypes.Undefined && atbat.Outcome.OutNumber == 0 && atbat.Outcome.CausedThirdOut == false)
                            {
                                // An outcome that reached no base, has OutNumber 0 and did not
                                // cause the third out settled nothing for the batter, so no at-bat
                                // is charged.
                                countataBat = false;
                            }

                            // If still the counting at-bat, then count it
                            if (countataBat)
                            {
                                // For example, a single leaves countataBat on and adds 1 here,
                                // while a walk or a sacrifice fly adds nothing.
                                hittingStats.TotalAtBats = hittingStats.TotalAtBats + 1;
                            }
                        }
                    }
                    else // Player is a runner here...
                    {
                        // Runner branch: the player appears on someone else's at-bat as the
                        // runner.
                        if (atbat.RunnerOid == playerOid)
                        {
                            if (atbat.Outcome != null)
                            {
                                // Determine if player scored
                                if (atbat.Outcome.BaseReached == CommonEnumerations.BaseTypes.Home)
                                {
                                    // Unlike the batter branch, reaching home here always counts
                                    // as a run, because this record already belongs to this
                                    // runner.
                                    hittingStats.RunsScored = hittingStats.RunsScored + 1;
                                }

                                // See if player stole...
                                if (atbat.Outcome.FirstToSecondAdvancement != null)
                                {
                                    switch (atbat.Outcome.FirstToSecondAdvancement.AdvancementReason)
                                    {
                                        case CommonEnumerations.AdvancementReasons.StoleBase:
                                            hittingStats.StolenBases = hittingStats.StolenBases + 1;
                                            break;
                                    }
                                }

                                if (atbat.Outcome.SecondToThirdAdvancement != null)
                                {
                                    switch (atbat.Outcome.SecondToThirdAdvancement.AdvancementReason)
                                    {
                                        case CommonEnumerations.AdvancementReasons.StoleBase:
                                            hittingStats.StolenBases = hittingStats.StolenBases + 1;
                                            break;
                                    }
                                }

                                if (atbat.Outcome.ThirdToHomeAdvancement != null)
                                {
                                    switch (atbat.Outcome.ThirdToHomeAdvancement.AdvancementReason)
                                    {
                                        case CommonEnumerations.AdvancementReasons.StoleBase:
                                            hittingStats.StolenBases = hittingStats.StolenBases + 1;
                                            break;
                                    }
                                }
                            }

                            // Find any outs this runner is recorded on...
                            if (atbat.Outcome != null && atbat.Outcome.OutDescriptor != null)
                            {
                                // Every out recorded on his runner records adds to OutsMade,
                                // whatever the out type.
                                hittingStats.OutsMade = hittingStats.OutsMade + 1;

                                switch (atbat.Outcome.OutDescriptor.OutType)
                                {
                                    // Pickoffs, caught stealing and interference as a runner are
                                    // counted without the RunnerOid check the batter branch uses.
                                    case CommonEnumerations.OutTypes.PickedOffByPitcher:
                                    case CommonEnumerations.OutTypes.PickedOffByCatcher:
                                        hittingStats.PickedOff = hittingStats.PickedOff + 1;
                                        break;
                                    case CommonEnumerations.OutTypes.CaughtStealing:
                                        hittingStats.CaughtStealing = hittingStats.CaughtStealing + 1;
                                        break;
                                    case CommonEnumerations.OutTypes.Interference:
                                        hittingStats.Interferenece = hittingStats.Interferenece + 1;
                                        break;
                                }
                            }
                        }
                    }
                }
            }

            // Calculate the total bases
            hittingStats.TotalBases = hittingStats.Singles + (2 * hittingStats.Doubles) + (3 * hittingStats.Triples) + (4 * hittingStats.Homeruns);

            // Total stolen base attempts
            hittingStats.StolenBaseAttempts = hittingStats.CaughtStealing + hittingStats.StolenBases;

            // TotalBases weights singles to home runs as 1 to 4: 2 singles, 1 double and 1 home
            // run give 2 + 2 + 0 + 4 = 8. StolenBaseAttempts is caught-stealing plus stolen bases.
            return hittingStats;
        }

        /// <summary>
        /// For each inning, looks for an at-bat where the player batted and made the third out
        /// (OutNumber 3, no base reached). For that inning it counts the other at-bats of the same
        /// half that ended on a base other than home with OutNumber 0.
        /// </summary>
        private void GetPlayerLOB(ref HittingStatsEX playerStats, int playerOid)
        {
            int lobForPlayerGame = 0;
            bool playerIsTopOfInning = false;
            bool countInning;

            foreach (InningEX inning in this.Innings)
            {
                // The flag is cleared for each inning, so only innings where the player made the
                // third out are counted.
                countInning = false;
                foreach (AtBatEX atbat in inning.AtBats)
                {
                    if (atbat.PlayerOid == playerOid)
                    {
                        // The half is taken from the player's matching at-bat, so the later count
                        // stays within his own team's half.
                        playerIsTopOfInning = atbat.TopOfInning;
                        if (atbat.Outcome != null)
                        {
                            // The break stops at his third-out at-bat, which keeps
                            // playerIsTopOfInning set to that at-bat's half.
                            if (atbat.Outcome.OutNumber == 3 && atbat.Outcome.BaseReached == CommonEnumerations.BaseTypes.Undefined)
                            {
                                countInning = true;
                                break;
                            }
                        }
                    }
                }

                // Count the base for this inning...
                if (countInning)
                {
                    foreach (AtBatEX atbat in inning.AtBats)
                    {
                        if (atbat.PlayerOid != playerOid && atbat.TopOfInning == playerIsTopOfInning && atbat.Outcome != null)
                        {
                            // For example, if in that half two other at-bats ended on second and
                            // third and one ended at home, the inning adds 2.
                            if (atbat.Outcome.OutNumber == 0 && atbat.Outcome.BaseReached != CommonEnumerations.BaseTypes.Undefined && atbat.Outcome.BaseReached != CommonEnumerations.BaseTypes.Home)
                            {
                                lobForPlayerGame++;
                            }
                        }
                    }
                }
            }

            // LeftOnBase is overwritten here, not added to, so this must run on a fresh stats
            // object once per request.
            playerStats.LeftOnBase = lobForPlayerGame;
        }

        /// <summary>
        /// Gets the fielding stats for a particular player.
        /// </summary>
        /// <param name="fielderOid">The Oid of the player whose fielding stats are requested.</param>
        /// <returns>The FieldingStatsEX object containing the stats for this game for the requested player.</returns>
        public FieldingStatsEX GetPlayerFieldingStats(int fielderOid)
        {
            #region Calculations...

            // The helpers fill playing time, innings pitched, starter status, record, runs allowed
            // and putouts/assists from separate passes. The loop below adds pitch, catcher and
            // advancement counts.
            FieldingStatsEX playerStats = new FieldingStatsEX();
            this.GetInningsPlayed(fielderOid, playerStats);
            this.GetInningsPitched(fielderOid, playerStats);
            this.GetPlayerIsStarter(fielderOid, playerStats);
            this.GetPitchingRecordInfo(fielderOid, playerStats);
            this.GetPitchingRunsHRGivenUp(fielderOid, playerStats);
            this.GetPutoutsAndAssists(fielderOid, playerStats);
            // FoulStrikes is reset after the helpers and before the pitch loop, which is the only
            // place that adds to it.
            playerStats.FoulStrikes = 0;

            foreach (InningEX inning in this.Innings)
            {
                foreach (AtBatEX atbat in inning.AtBats)
                {
                    // An at-bat is handled under exactly one role, and pitcher wins over catcher:
                    // if the same Oid is recorded as both, only the pitcher counts apply.
                    if (atbat.PitcherOid == fielderOid)
                    {
                        GetPitcherPlayerFieldingStats(playerStats, atbat);
                    }
                    else if (atbat.CatcherOid == fielderOid)
                    {
                        GetCatcherPlayerFieldingStats(playerStats, atbat);
                    }
                    else if (atbat.Outcome != null)
                    {
                        // At-bats where the fielder is neither pitcher nor catcher go to the
                        // general handler only when an outcome exists.
                        GetNonPitcherCatcherPlayerFieldingStats(fielderOid, playerStats, atbat);
                    }
                }
            }

            // Foul strikes are subtracted because they are removed from the total. For example, 10
            // balls, 15 strikes, 5 fouls, 6 in-play pitches and 3 foul strikes give 33 pitches.
            playerStats.TotalPitches = playerStats.Balls + playerStats.Strikes + playerStats.Fouls + playerStats.InplayPitches - playerStats.FoulStrikes;
            // Must run after TotalPitches is set, because the starter total copies that value.
            this.GetTotalStarterPitches(fielderOid, playerStats);

            #endregion

            return playerStats;
        }

        /// <summary>
        /// The pitcher specific aggregations for an at bat.
        /// </summary>
        private static void GetPitcherPlayerFieldingStats(FieldingStatsEX playerStats, AtBatEX atbat)
        {
            // Tracks whether the pitch list already counted an in-play pitch, so the pitch-count
            // summary doesn't add a second one for the same at-bat.
            bool countedInplayPitch = false;

            // Parse individual pitches to separate FoulStrikes and InPlay pitches...
            if (atbat.Pitches != null)
            {
                // The pitch list supplies foul strikes and in-play pitches; balls, strikes and
                // fouls come only from the outcome's PitchCount.
                GetPitcherPlayerFieldingStats_Pitches(playerStats, atbat, ref countedInplayPitch);
            }

            if (atbat.Outcome != null)
            {
                // Parse the pitch counts if present to get total balls and strikes
                if (atbat.Outcome.PitchCount != null)
                {
                    // Adds the summarized ball, strike and foul counts, plus an in-play pitch only
                    // if the pitch list didn't already record one.
                    GetPitcherPlayerFieldingStats_PitchCounts(ref playerStats, atbat, countedInplayPitch);
                }

                // Count K's and Pickoffs...
                if (atbat.Outcome.OutDescriptor != null)
                {
                    // Strikeouts and pitcher pickoffs come from the out type; other out types add
                    // nothing to the pitcher here.
                    GetPitcherPlayerFieldingStats_Outs(playerStats, atbat);
                }

                // Check for batter advanced stuff...
                if (atbat.Outcome.HomeToFirstAdvancement != null)
                {
                    // The reason the batter reached first decides walks, hit batters, hits allowed
                    // and dropped-third-strike strikeouts.
                    GetPitcherPlayerFieldingStats_BatterReached(playerStats, atbat);
                }
            }
        }

        /// <summary>
        /// Pitcher stats aggregated for pitchers.
        /// </summary>
        private static void GetPitcherPlayerFieldingStats_Pitches(FieldingStatsEX playerStats, AtBatEX atbat, ref bool countedInplayPitch)
        {
            // Each foul flagged as a foul strike and each in-play pitch is counted. When any
            // in-play pitch is found, the caller is told through the ref flag.
            foreach (PitchEX pitch in atbat.Pitches)
            {
                if (pitch.PitchType == CommonEnumerations.PitchTypes.Foul)
                {
                    if (pitch.FoulStrike)
                    {
                        playerStats.FoulStrikes = playerStats.FoulStrikes + 1;
                    }
                }
                else if (pitch.PitchType == CommonEnumerations.PitchTypes.InPlay)
                {
                    playerStats.InplayPitches = playerStats.InplayPitches + 1;
                    countedInplayPitch = true;
                }
            }
        }

        /// <summary>
        /// Gets pitch counts for at-bat (if present).
        /// </summary>
        private static void GetPitcherPlayerFieldingStats_PitchCounts(ref FieldingStatsEX playerStats, AtBatEX atbat, bool countedInplayPitch)
        {
            // These are added as summaries of the whole at-bat, not per pitch, so each at-bat's
            // PitchCount must hold that at-bat's own totals.
            playerStats.Strikes = playerStats.Strikes + atbat.Outcome.PitchCount.StrikeCount;
            playerStats.Balls = playerStats.Balls + atbat.Outcome.PitchCount.BallCount;
            playerStats.Fouls = playerStats.Fouls + atbat.Outcome.PitchCount.FoulCount;

            // Add an inplay pitch if recorded...
            if (atbat.Outcome.PitchCount.HasInplayPitch == true && !countedInplayPitch)
            {
                // For example, an at-bat whose pitch list has one in-play pitch adds nothing here;
                // one with no pitch list but HasInplayPitch true adds 1.
                playerStats.InplayPitches = playerStats.InplayPitches + 1;
            }
        }

        /// <summary>
        /// Gets K's and Pickoffs for Pitchers
        /// </summary>
        private static void GetPitcherPlayerFieldingStats_Outs(FieldingStatsEX playerStats, AtBatEX atbat)
        {
            // Looking and swinging strikeouts both count; infield-fly and foul-third-strike outs
            // add nothing to the pitcher, like any type not listed.
            switch (atbat.Outcome.OutDescriptor.OutType)
            {
                case CommonEnumerations.OutTypes.StrikeoutLooking:
                case CommonEnumerations.OutTypes.StrikeoutSwinging:
                    playerStats.PitchingStrikeouts = playerStats.PitchingStrikeouts + 1;
                    break;
                case CommonEnumerations.OutTypes.PickedOffByPitcher:
                    playerStats.Pickoffs = playerStats.Pickoffs + 1;
                    break;
                case CommonEnumerations.OutTypes.InfieldFlyRule:
                case CommonEnumerations.OutTypes.FoulThirdStrike:
                    break;
            }
        }

        /// <summary>
        /// Aggregates out batter reached adv type stats for Pitchers
        /// </summary>
        private static void GetPitcherPlayerFieldingStats_BatterReached(FieldingStatsEX playerStats, AtBatEX atbat)
        {
            // A dropped third strike is still a strikeout for the pitcher; the wild-pitch variant
            // adds a wild pitch as well. Fielder's choice, groundouts, reaching on a throw and
            // passed balls add nothing here.
            switch (atbat.Outcome.HomeToFirstAdvancement.AdvancementReason)
            {
                case CommonEnumerations.AdvancementReasons.IntentionalWalk:
                    playerStats.IntentionalWalks = playerStats.IntentionalWalks + 1;
                    break;
                case CommonEnumerations.AdvancementReasons.BatterWalked:
                    playerStats.Walks = playerStats.Walks + 1;
                    break;
                case CommonEnumerations.AdvancementReasons.HitByPitch:
                    playerStats.PitchingHitBatter = playerStats.PitchingHitBatter + 1;
                    break;
                case CommonEnumerations.AdvancementReasons.BatterGotHit:
                    playerStats.HitsGivenUp = playerStats.HitsGivenUp + 1;
                    break;
                case CommonEnumerations.AdvancementReasons.DroppedThirdStrike:
                    playerStats.PitchingStrikeouts = playerStats.PitchingStrikeouts + 1;
                    break;
                case CommonEnumerations.AdvancementReasons.DroppedThirdStrikeWP:
                    playerStats.PitchingStrikeouts = playerStats.PitchingStrikeouts + 1;
                    playerStats.WildPitches = playerStats.WildPitches + 1;
                    break;
                case CommonEnumerations.AdvancementReasons.FieldersChoice:
                case CommonEnumerations.AdvancementReasons.BatterGroundedOut:
                case CommonEnumerations.AdvancementReasons.OnThrow:
                case CommonEnumerations.AdvancementReasons.PassedBall:
                    break;
            }
        }

        /// <summary>
        /// Gets catcher stats aggregated for Catchers
        /// </summary>
        private static void GetCatcherPlayerFieldingStats(FieldingStatsEX playerStats, AtBatEX atbat)
        {
            // Advancement counts are checked even when the outcome records no out, since steals
            // and dropped third strikes can happen without one.
            if (atbat.Outcome != null)
            {
                if (atbat.Outcome.OutDescriptor != null)
                {
                    GetCatcherPlayerFieldingStats_Outs(playerStats, atbat);
                }

                GetCatcherPlayerFieldingStats_AdvancedBy(playerStats, atbat);
            }
        }

        /// <summary>
        /// Gets out stats for catchers
        /// </summary>
        private static void GetCatcherPlayerFieldingStats_Outs(FieldingStatsEX playerStats, AtBatEX atbat)
        {
            // The catcher is credited with catcher pickoffs and caught stealing; strikeouts add
            // nothing to catcher totals.
            switch (atbat.Outcome.OutDescriptor.OutType)
            {
                case CommonEnumerations.OutTypes.PickedOffByCatcher:
                    playerStats.CatchingPickoffs = playerStats.CatchingPickoffs + 1;
                    break;
                case CommonEnumerations.OutTypes.CaughtStealing:
                    playerStats.CaughtStealing = playerStats.CaughtStealing + 1;
                    break;
                case CommonEnumerations.OutTypes.StrikeoutLooking:
                case CommonEnumerations.OutTypes.StrikeoutSwinging:
                    break;
            }
        }

        /// <summary>
        /// Gets advanced by stats for catchers
        /// </summary>
        private static void GetCatcherPlayerFieldingStats_AdvancedBy(FieldingStatsEX playerStats, AtBatEX atbat)
        {
            // Get pass ball
            if (atbat.Outcome.HomeToFirstAdvancement != null)
            {
                // A dropped third strike charges the catcher with both a DroppedThirdStrike and a
                // PassedBall.
                switch (atbat.Outcome.HomeToFirstAdvancement.AdvancementReason)
                {
                    case CommonEnumerations.AdvancementReasons.DroppedThirdStrike:
                        playerStats.DroppedThirdStrike = playerStats.DroppedThirdStrike + 1;
                        playerStats.PassedBalls = playerStats.PassedBalls + 1;
                        break;
                }
            }

            // Each base stolen on the catcher counts once. A runner stealing second and third on
            // the same outcome adds 2 to StolenOn.
            if (atbat.Outcome.FirstToSecondAdvancement != null)
            {
                switch (atbat.Outcome.FirstToSecondAdvancement.AdvancementReason)
                {
                    case CommonEnumerations.AdvancementReasons.StoleBase:
                        playerStats.StolenOn = playerStats.StolenOn + 1;
                        break;
                }
            }

            if (atbat.Outcome.SecondToThirdAdvancement != null)
            {
                switch (atbat.Outcome.SecondToThirdAdvancement.AdvancementReason)
                {
                    case CommonEnumerations.AdvancementReasons.StoleBase:
                        playerStats.StolenOn = playerStats.StolenOn + 1;
                        break;
                }
            }

            if (atbat.Outcome.ThirdToHomeAdvancement != null)
            {
                switch (atbat.Outcome.ThirdToHomeAdvancement.AdvancementReason)
                {
                    case CommonEnumerations.AdvancementReasons.StoleBase:
                        playerStats.StolenOn = playerStats.StolenOn + 1;
                        break;
                }
            }
        }

        /// <summary>
        /// Gets stats for other positions (fielders).
        /// </summary>
        private static void GetNonPitcherCatcherPlayerFieldingStats(int fielderOid, FieldingStatsEX playerStats, AtBatEX atbat)
        {
            OutEX outDescriptor = atbat.Outcome.OutDescriptor;
        }
        
        /// <summary>
        /// Playing time is measured in thirds of an inning (outs), starting from the player's
        /// changes in order. A start sets entry to 0, a substitution out adds exit minus entry, and
        /// entering as PlayerTwo sets a new entry point. A player still on the field at the end is
        /// credited up to the last recorded out.
        /// </summary>
        private void GetInningsPlayed(int playerOid, FieldingStatsEX playerStats)
        {
            int iInningAggVal = 0;
            int entryThirds = 0;
            int exitThirds = 0;
            bool inGame = false;
            bool leftGame = false;
            bool lastTopOfInn = false;

            // Each exit is paired with the most recent entry, so a player who leaves, comes back
            // and leaves again has both spells added up.
            foreach (PlayerChangeEX playerChange in this.PlayerChanges)
            {
                if (playerChange.PlayerOneOid == playerOid)
                {
                    // For the player leaving or starting, the half used to find the game's end is
                    // the opposite of the change's TopOfInning flag.
                    lastTopOfInn = !playerChange.TopOfInning;
                    switch (playerChange.ChangeType)
                    {
                        // A start resets entry to the very beginning (0 thirds) and marks the
                        // player as on the field.
                        case CommonEnumerations.PlayerChangeTypes.StartingPlayer:
                            inGame = true;
                            leftGame = false;
                            entryThirds = 0;
                            break;
                        case CommonEnumerations.PlayerChangeTypes.Substitution:
                        case CommonEnumerations.PlayerChangeTypes.PinchRunner:
                        case CommonEnumerations.PlayerChangeTypes.PinchHitter:
                            leftGame = true;
                            inGame = false;
                            // For example, leaving in inning 5 with 1 out gives (5 - 1) * 3 + 1 =
                            // 13 thirds; as a starter, 13 thirds are added.
                            exitThirds = CalculateInningValue(playerChange.InningNumber, playerChange.OutsBeforeChange);
                            // Other change types naming the player as PlayerOne only update
                            // lastTopOfInn and do not change playing time.
                            iInningAggVal = iInningAggVal + (exitThirds - entryThirds);
                            break;
                    }
                }
                else if (playerChange.PlayerTwoOid == playerOid)
                {
                    // A player coming in as PlayerTwo is treated like a new starter from this
                    // point. entryThirds marks where their time on the field began.
                    lastTopOfInn = playerChange.TopOfInning;
                    switch(playerChange.ChangeType)
                    {
                        case CommonEnumerations.PlayerChangeTypes.Substitution:
                        case CommonEnumerations.PlayerChangeTypes.PinchRunner:
                        case CommonEnumerations.PlayerChangeTypes.PinchHitter:
                            inGame = true;
                            leftGame = false;
                            // For example, entering in inning 5 with 1 out sets entryThirds to 13,
                            // so later time is measured from there.
                            entryThirds = CalculateInningValue(playerChange.InningNumber, playerChange.OutsBeforeChange);
                            break;
                    }
                }
            }

            // Check of player is still...
            if (inGame && !leftGame)
            {
                // Gets the last in or out after the last change
                int iLastOut = 0;
                int iLastnning = 0;
                // The inner break stops at the first at-bat of the wanted half in each inning, but
                // the outer loop goes on. The values kept come from the last inning, in collection
                // order, that has an at-bat in that half.
                foreach (InningEX inning in this.innings)
                {
                    foreach (AtBatEX atbat in inning.AtBats)
                    {
                        if (atbat.TopOfInning == lastTopOfInn)
                        {
                            iLastnning = inning.InningNumber;
                            iLastOut = inning.GetInningOuts(lastTopOfInn);
                            // GetInningOuts supplies the outs that half recorded, which marks
                            // where the player's time ends.
                            break;
                        }
                    }
                }

                // Increment to the last out
                if (iLastnning > 0)
                {
                    // For example, inning 9 with 3 outs rolls over to inning 10 with 0 outs,
                    // giving 27 thirds.
                    int iLastOutVal = CalculateInningValue(iLastnning, iLastOut);

                    // Only add if player made at least an out after the change...
                    if (iLastOutVal > entryThirds)
                    {
                        // For example, entering at 13 thirds and ending at 27 adds 14 thirds. If
                        // no inning holds an at-bat of that half, iLastnning stays 0 and nothing
                        // is added.
                        iInningAggVal = iInningAggVal + (iLastOutVal - entryThirds);
                    }
                }
            }

            // Finally, set innings played and thirds for this player
            playerStats.InningsPlayed = iInningAggVal / 3;
            // Thirds are split into whole innings and leftover outs: 14 thirds give 4 innings
            // played and 2 thirds.
            playerStats.ThirdsPlayed = iInningAggVal % 3;
        }
        
        /// <summary>
        /// Turns an inning number and an out count into a running total of thirds from the start of
        /// the game. Inning 4 with 2 outs gives 3 * 3 + 2 = 11.
        /// </summary>
        private int CalculateInningValue(int inningNumber, int outCount)
        {
            int inningVal = 0;
            
            // Special case for when a player was active before the last out, and substituted between halves of the 3rd
            if (outCount == 3)
            {
                // Three outs are the same point as the next inning with no outs, so inning 3 with
                // 3 outs gives 9, the same as inning 4 with 0 outs.
                inningNumber++;
                outCount = 0;
            }

            inningVal = (inningNumber - 1) * 3 + outCount;
            
            return inningVal;
        }

        /// <summary>
        /// Gets the innings pitched for a player found by summing non-null, positive out At-Bats
        /// </summary>
        /// <param name="playerOid">The Oid of the player whose IP are to be determined in this game.</param>
        /// <param name="playerStats">The FieldingStats object aggregating this player's data.</param>
        private void GetInningsPitched(int playerOid, FieldingStatsEX playerStats)
        {
            // Each of this pitcher's at-bats whose outcome has an OutNumber above 0 counts as one
            // third, so every outcome that records an out adds one.
            int iThirds = 0;
            int iInnings = 0;
            
            foreach (InningEX inning in this.innings)
    		{
                foreach (AtBatEX atbat in inning.AtBats)
                {
                    if (atbat.Outcome != null)
                    {
                        if (atbat.PitcherOid == playerOid)
                        {
                            if (atbat.Outcome.OutNumber > 0)
                            {
                                iThirds++;
                            }
                        }
                    }
                }
            }
            
            // For example, 7 thirds give 2 innings pitched and 1 third, and exactly 3 give 1
            // inning and 0 thirds.
            if (iThirds > 2)
    		{
    			iInnings = iThirds / 3 ;
    			iThirds = iThirds % 3 ;
    		}
            else
            {
                // With fewer than 3 thirds, iThirds keeps its count, so 2 outs report 0 innings
                // and 2 thirds.
                iInnings = 0;
            }
          
    		playerStats.InningsPitched = iInnings;
    		playerStats.Thirds = iThirds;
        }
        
        /// <summary>
        /// Gets a boolean indicating whether a player started the game.
        /// </summary>
        private void GetPlayerIsStarter(int playerOid, FieldingStatsEX playerStats)
        {
            // Reset to 0 first, then set to 1 on the first change that names this player as
            // PlayerOne and flags them as a starter; one such entry is enough.
            playerStats.GamesStarted = 0;
            foreach (PlayerChangeEX playerChange in this.playerChanges)
            {
                if (playerChange.PlayerOneOid == playerOid && playerChange.PlayerOneIsStarter)
                {
                    playerStats.GamesStarted = 1;
                    break;
                }
            }
        }
        
        /// <summary>
        /// Gets the number of starter pitches for this game, if the game is a starter only game.
        /// </summary>
        private void GetTotalStarterPitches(int playerOid, FieldingStatsEX playerStats)
        {
            // GetPlayerFieldingStats calls this after TotalPitches is worked out.
            if (playerStats.GamesStarted == 1)
            {
                // Copies TotalPitches, so it depends on the caller having computed that total
                // first; non-starters are left unchanged.
                playerStats.StarterOnlyTotalPitches = playerStats.TotalPitches;
            }
        }

        /// <summary>
        /// Gets a wins, losses, saves fields based on record data if the game is finalized.
        /// </summary>
        private void GetPitchingRecordInfo(int playerOid, FieldingStatsEX playerStats)
        {
            // Records are credited only for a finalized game. The else-if chain credits at most
            // one of win, loss and save, with a win checked first.
            if (this.Finalized)
            {
                if (this.WinningPitcherOid == playerOid)
                {
                    playerStats.PitchingWins = 1;
                }
                else if (this.LosingPitcherOid == playerOid)
                {
                    playerStats.PitchingLosses = 1;
                }
                else if (this.SavePitcherOid == playerOid)
                {
                    playerStats.PitchingSaves = 1;
                }
            }
        }

        /// <summary>
        /// Gets the number of runs and HR given up by a pitcher.
        /// </summary>
        private void GetPitchingRunsHRGivenUp(int playerOid, FieldingStatsEX playerStats)
        {
            // Every at-bat record by this pitcher that reached home adds a run allowed, whether it
            // is a batter's or a runner's record.
            foreach (InningEX inning in this.Innings)
            {
                foreach (AtBatEX atbat in inning.AtBats)
                {
                    if (atbat.PitcherOid == playerOid && atbat.Outcome != null)
                    {
                        if (atbat.Outcome.BaseReached == CommonEnumerations.BaseTypes.Home)
                        {
                            playerStats.PitchingRunsGivenUp = playerStats.PitchingRunsGivenUp + 1;
                            if (atbat.Outcome.HitDescriptor != null)
                            {
                                // A home run allowed is counted only when the scoring record
                                // itself carries a Homerun hit type, so runners driven home by it
                                // add runs but not home runs.
                                if (atbat.Outcome.HitDescriptor.HitType == CommonEnumerations.HitTypes.Homerun)
                                {
                                    playerStats.PitchingHRGivenUp = playerStats.PitchingHRGivenUp + 1;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets the putouts and assists for the selected player in this game.
        /// </summary>
        private void GetPutoutsAndAssists(int playerOid, FieldingStatsEX playerStats)
        {
            // Every recorded out in every inning is checked, whatever position the player held on
            // that play.
            foreach (InningEX inning in this.Innings)
            {
                foreach (AtBatEX atbat in inning.AtBats)
                {
                    if (atbat.Outcome != null && atbat.Outcome.OutDescriptor != null)
                    {
                        // Count putouts...
                        if (atbat.Outcome.OutDescriptor.FielderOid == playerOid)
                        {
                            // The fielder named on the out gets the putout; if the out is not
                            // marked as assisted, it also counts as an unassisted putout.
                            playerStats.Putouts = playerStats.Putouts + 1;
                            if (atbat.Outcome.OutDescriptor.Assisted == false)
                            {
                                playerStats.UAPutouts = playerStats.UAPutouts + 1;
                            }
                        }
                        
                        // Count assists...
                        if (atbat.Outcome.OutDescriptor.AssistedPlayerOid == playerOid)
                        {
                            // An assist needs both this player as AssistedPlayerOid and the out
                            // marked as assisted; either one alone adds nothing.
                            if (atbat.Outcome.OutDescriptor.Assisted == true)
                            {
                                playerStats.Assists = playerStats.Assists + 1;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds the span from (startInning, startThird) to (inningNumber, outsBeforeChange) to
        /// separate inning and third totals, then folds three or more thirds into one extra inning.
        /// Nothing is added when the change comes in an earlier inning than the start.
        /// </summary>
        private static void IncrementAggregateInningsPlayed(int startInning, int startThird, ref int inningsPlayedAggregate, ref int thirdsPlayedAggregate, int inningNumber, int outsBeforeChange)
        {
            if (inningNumber >= startInning)
            {
                if (startThird < outsBeforeChange)
                {
                    // Start outs below end outs: whole innings and extra outs are added
                    // separately. For example, from inning 2 with 1 out to inning 4 with 2 outs
                    // adds 2 innings and 1 third.
                    inningsPlayedAggregate = inningsPlayedAggregate + (inningNumber - startInning);
                    thirdsPlayedAggregate = thirdsPlayedAggregate + (outsBeforeChange - startThird);
                }
                else if (startThird > outsBeforeChange)
                {
                    // Plays past inning...
                    if ((inningNumber - startInning) > 0)
                    {
                        // Start outs above end outs in a later inning: one inning is borrowed for
                        // the outs. For example, from inning 2 with 2 outs to inning 4 with 1 out
                        // adds 1 inning and 2 thirds.
                        inningsPlayedAggregate = inningsPlayedAggregate + (inningNumber - startInning - 1);
                        thirdsPlayedAggregate = thirdsPlayedAggregate + (3 - startThird + outsBeforeChange);
                    }
                    else if ((inningNumber - startInning) == 0 )
                    {
                        // Have to inc by just thirds played
                        thirdsPlayedAggregate = thirdsPlayedAggregate + (outsBeforeChange - startThird);
                    }
                }
                else
                {
                    // The outsBeforeChange must be equal for the two
                    if(startThird == outsBeforeChange && inningNumber > startInning)
                    {
                        // Equal out counts in a later inning add only whole innings; for example,
                        // inning 3 with 1 out to inning 5 with 1 out adds 2.
                        inningsPlayedAggregate = inningsPlayedAggregate + (inningNumber - startInning);
                    }
                }

                // Recheck the innings played...
                if (thirdsPlayedAggregate >= 3)
                {
                    // Only one inning is carried, with the remainder kept by modulo; for example,
                    // 4 thirds become 1 more inning and 1 third.
                    inningsPlayedAggregate++;
                    thirdsPlayedAggregate = thirdsPlayedAggregate % 3;
                }
            }
        }

        /// <summary>
        /// Gets the Inning in Innings whose number matches the inning of the at-bat.
        /// </summary>
        /// <param name="atbat">The at-bat whose inning is requested.</param>
        /// <returns>The matching inning, or null if none matches.</returns>
        public InningEX GetAtbatInning(AtBatEX atbat)
        {
            InningEX matchInning;
            foreach (InningEX inning in this.Innings)
            {
                // GetInningNumber is evaluated against this game on each pass, and the first
                // inning in collection order with that number is returned.
                if (inning.InningNumber == atbat.GetInningNumber(this))
                {
                    matchInning = inning;

                    return matchInning;
                }
            }

            return null;
        }

        /// <summary>
        /// Chosen by each roster's GameTeamType, separately from AwayTeamIndex, so this property
        /// and GetErrors can select different rosters if the two disagree.
        /// </summary>
        public TeamRosterEX AwayRoster
        {
            get
            {
                if (this.Rosters != null)
                {
                    foreach (TeamRosterEX roster in this.Rosters)
                    {
                        // Returns the first roster marked Away, or null if there is none.
                        if (roster.GameTeamType == CommonEnumerations.GameTeamTypes.Away)
                        {
                            return roster;
                        }
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Same scan as AwayRoster, returning the first roster marked Home, or null when none is.
        /// </summary>
        public TeamRosterEX HomeRoster
        {
            get
            {
                if (this.Rosters != null)
                {
                    foreach (TeamRosterEX roster in this.Rosters)
                    {
                        if (roster.GameTeamType == CommonEnumerations.GameTeamTypes.Home)
                        {
                            return roster;
                        }
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Loads the Season whose key is seasonOid from a new session on XpoDefault.DataLayer and
        /// returns its Name. It expects seasonOid to match a stored Season.
        /// </summary>
        public string GetSeasonName()
        {
            string seasonName = "";
            // The using block disposes the session once the name has been read, and only the
            // string is kept after it closes.
            using (Session session = new Session(XpoDefault.DataLayer))
            {
                Season season = session.GetObjectByKey<Season>(this.seasonOid);

                seasonName = season.Name;
            }

            return seasonName;
        }

        #endregion
    }
}
