using System;
using System.Collections.Generic;
using DevExpress.Xpo;
using StatChampDataLayer.StatChampDataObjects.TeamChildren;
using static StatChampDataLayer.StatChampDataObjects.CommonEnumerations;
using StatChampDataLayer.StatChampDataObjects.GameChildren;

namespace StatChampDataLayer.StatChampDataObjects
{
    #region Game Class Definition
    /// <summary>
    /// Persisted XPO record of one game. Setters raise change notifications so the session tracks
    /// edits, and the child collections are aggregated, so they belong to this game.
    /// </summary>
    public class Game : XPObject
    {
        // Constructors
        public Game() 
        { 
        
        }

        /// <summary>
        /// XPO objects are normally built through this constructor so that Session is set.
        /// AwayTeam, HomeTeam and the collections all read through Session.
        /// </summary>
        public Game(Session session) : base(session) { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        public enum GameRecordingTypes
        {
            Classic = 0,
            RealFeel = 1
        }

        public enum GameTypes
        {
            PreSeason = 0,
            RegularSeason = 1,
            PostSeason = 2,
            Tournament = 3
        }

        #region Getter/Setter Section - all required data values accounted for here
        // Data Members
        private string gameId = "";
        public string GameId
        {
            get { return gameId; }
            set{ SetPropertyValue("GameId", ref gameId, value); }
        }

        private int seasonOid = -1;
        public int SeasonOid 
        {
            get { return seasonOid; }
            set
            {
                if (seasonOid != value)
                {
                    int oldValue = seasonOid;
                    seasonOid = value;
                    OnChanged("SeasonOid", oldValue, value);
                }
            }
        }

        private int scheduledInnings = -1;
        public int ScheduledInnings 
        {
            get { return scheduledInnings; }
            set
            {
                if (scheduledInnings != value)
                {
                    int oldValue = scheduledInnings;
                    scheduledInnings = value;
                    OnChanged("ScheduledInnings", oldValue, value);
                }
            }
        }

        private int homeTeamOid = -1;
        public int HomeTeamOid 
        {
            get { return homeTeamOid; }
            set
            {
                if (homeTeamOid != value)
                {
                    int oldValue = homeTeamOid;
                    homeTeamOid = value;
                    OnChanged("HomeTeamOid", oldValue, value);
                }
            }
        }

        private int awayTeamOid = -1;
        public int AwayTeamOid 
        {
            get { return awayTeamOid; }
            set
            {
                if (awayTeamOid != value)
                {
                    int oldValue = awayTeamOid;
                    awayTeamOid = value;
                    OnChanged("AwayTeamOid");
                }
            }
        }

        private string weatherConditions = "";
        public string WeatherConditions 
        {
            get { return weatherConditions; }
            set
            {
                if (weatherConditions != value)
                {
                    string oldValue = weatherConditions;
                    weatherConditions = value;
                    OnChanged("WeatherConditions");
                }
            }
        }

        private DateTime startTime;
        public DateTime StartTime 
        {
            get { return startTime; }
            set
            {
                if (startTime != value)
                {
                    DateTime oldValue = startTime;
                    startTime = value;
                    OnChanged("StartTime", oldValue, value);
                }
            }
        }

        private bool neutralField = false;
        public bool NeutralField 
        {
            get { return neutralField; }
            set
            {
                if (neutralField != value)
                {
                    bool oldValue = neutralField;
                    neutralField = value;
                    OnChanged("NeutralField", oldValue, value);
                }
            }
        }

        private string location = "";
        public string Location 
        {
            get { return location; }
            set
            {
                if (location != value)
                {
                    string oldValue = location;
                    location = value;
                    OnChanged("Location", oldValue, value);
                }
            }
        }

        private GameRecordingTypes recordingType = GameRecordingTypes.Classic;
        public GameRecordingTypes RecordingType 
        {
            get { return recordingType; }
            set
            {
                if (recordingType != value)
                {
                    GameRecordingTypes oldValue = recordingType;
                    recordingType = value;
                    OnChanged("RecordingType", oldValue, value);
                }
            }
        }

        private GameTypes gameType;
        public GameTypes GameType 
        {
            get { return gameType; }
            set
            {
                if (gameType != value)
                {
                    GameTypes oldValue = gameType;
                    gameType = value;
                    OnChanged("GameType", oldValue, value);
                }
            }
        }

        private bool usingAwayDH = false;
        public bool UsingAwayDH 
        {
            get { return usingAwayDH; }
            set
            {
                if (usingAwayDH != value)
                {
                    bool oldValue = usingAwayDH;
                    usingAwayDH = value;
                    OnChanged("UsingAwayDH", oldValue, value);
                }
            }
        }

        private bool usingHomeDH = false;
        public bool UsingHomeDH 
        {
            get { return usingHomeDH; }
            set
            {
                if (usingHomeDH != value)
                {
                    bool oldValue = usingHomeDH;
                    usingHomeDH = value;
                    OnChanged("UsingHomeDH", oldValue, value);
                }
            }
        }

        private bool usingAwaySF = false;
        public bool UsingAwaySF 
        {
            get { return usingAwaySF; }
            set
            {
                if (usingAwaySF != value)
                {
                    bool oldValue = usingAwaySF;
                    usingAwaySF = value;
                    OnChanged("UsingAwaySF", oldValue, value);
                }
            }
        }

        private bool usingHomeSF = false;
        public bool UsingHomeSF 
        {
            get { return usingHomeSF; }
            set
            {
                if (usingHomeSF != value)
                {
                    bool oldValue = usingHomeSF;
                    usingHomeSF = value;
                    OnChanged("UsingHomeSF", oldValue, value);
                }
            }
        }

        private bool allAwayPlayersBat = false;
        public bool AllAwayPlayersBat 
        {
            get { return allAwayPlayersBat; }
            set
            {
                if (allAwayPlayersBat != value)
                {
                    bool oldValue = allAwayPlayersBat;
                    allAwayPlayersBat = value;
                    OnChanged("AllAwayPlayersBat", oldValue, value);
                }
            }
        }

        private bool allHomePlayersBat = false;
        public bool AllHomePlayersBat 
        {
            get { return allHomePlayersBat; }
            set
            {
                if (allHomePlayersBat != value)
                {
                    bool oldValue = allHomePlayersBat;
                    allHomePlayersBat = value;
                    OnChanged("AllHomePlayersBat", oldValue, value);
                }
            }
        }

        private bool usingDummyAwayTeam = false;
        public bool UsingDummyAwayTeam 
        {
            get { return usingDummyAwayTeam; }
            set
            {
                if (usingDummyAwayTeam != value)
                {
                    bool oldValue = usingDummyAwayTeam;
                    usingDummyAwayTeam = value;
                    OnChanged("UsingDummyAwayTeam", oldValue, value);
                }
            }
        }

        private bool usingDummyHomeTeam = false;
        public bool UsingDummyHomeTeam 
        {
            get { return usingDummyHomeTeam; }
            set
            {
                if (usingDummyHomeTeam != value)
                {
                    bool oldValue = usingDummyHomeTeam;
                    usingDummyHomeTeam = value;
                    OnChanged("UsingDummyHomeTeam", oldValue, value);
                }
            }
        }

        private string comments = "";
        public string Comments 
        {
            get { return comments; }
            set
            {
                if (comments != value)
                {
                    string oldValue = comments;
                    comments = value;
                    OnChanged("Comments", oldValue, value);
                }
            }
        }

        private bool topOfInning = true;
        public bool TopOfInning 
        {
            get { return topOfInning; }
            set { SetPropertyValue("TopOfInning", ref topOfInning, value); }
        }

        private int awayTeamIndex = 0;
        public int AwayTeamIndex 
        {
            get { return awayTeamIndex; }
            set { SetPropertyValue("AwayTeamIndex", ref awayTeamIndex, value); }
        }

        private int homeTeamIndex = 0;
        public int HomeTeamIndex 
        {
            get { return homeTeamIndex; }
            set { SetPropertyValue("HomeTeamIndex", ref homeTeamIndex, value); }
        }

        private int ballLimit = 4;
        public int BallLimit 
        {
            get { return ballLimit; }
            set { SetPropertyValue("BallLimit", ref ballLimit, value); }
        }

        private int strikeLimit = 3;
        public int StrikeLimit 
        {
            get { return strikeLimit; }
            set { SetPropertyValue("StrikeLimit", ref strikeLimit, value); }
        }

        private bool alertPitchCounts = true;
        public bool AlertPitchCounts 
        {
            get { return alertPitchCounts; }
            set { SetPropertyValue("AlertPitchCounts", ref alertPitchCounts, value); }
        }

        private bool alertAtbatCreation = true;
        public bool AlertAtbatCreation 
        {
            get { return alertAtbatCreation; }
            set { SetPropertyValue("AlertAtbatCreation", ref alertAtbatCreation, value); }
        }

        private bool autoAdjustPitches = false;
        public bool AutoAdjustPitches 
        {
            get { return autoAdjustPitches; }
            set { SetPropertyValue("AutoAdjustPitches", ref autoAdjustPitches, value); }
        }

        private bool autoShowOutAssistWindow = true;
        public bool AutoShowOutAssistWindow 
        {
            get { return autoShowOutAssistWindow; }
            set { SetPropertyValue("AutoShowOutAssistWindow", ref autoShowOutAssistWindow, value); }
        }

        private bool finalized = false;
        public bool Finalized 
        {
            get { return finalized; }
            set { SetPropertyValue("Finalized", ref finalized, value); }
        }

        private bool awayTeamWon = false;
        public bool AwayTeamWon 
        {
            get { return awayTeamWon; }
            set { SetPropertyValue("AwayTeamWon", ref awayTeamWon, value); }
        }

        private int awayFinalScore = 0;
        public int AwayFinalScore 
        {
            get { return awayFinalScore; }
            set { SetPropertyValue("AwayFinalScore", ref awayFinalScore, value); }
        }

        private int homeFinalScore = 0;
        public int HomeFinalScore 
        {
            get { return homeFinalScore; }
            set { SetPropertyValue("HomeFinalScore", ref homeFinalScore, value); }
        }

        private bool tieGame = false;
        public bool TieGame 
        {
            get { return tieGame; }
            set { SetPropertyValue("TieGame", ref tieGame, value); }
        }

        private int winningPitcherOid = -1;
        public int WinningPitcherOid 
        {
            get { return winningPitcherOid; }
            set { SetPropertyValue("WinningPitcherOid", ref winningPitcherOid, value); }
        }

        private int savePitcherOid = -1;
        public int SavePitcherOid 
        {
            get { return savePitcherOid; }
            set { SetPropertyValue("SavePitcherOid", ref savePitcherOid, value); }
        }

        private int losingPitcherOid = -1;
        public int LosingPitcherOid 
        {
            get { return losingPitcherOid; }
            set { SetPropertyValue("LosingPitcherOid", ref losingPitcherOid, value); }
        }

        private bool affectedRecords = false;
        public bool AffectedRecords 
        { 
            get { return affectedRecords; }
            set { SetPropertyValue("AffectedRecords", ref affectedRecords, value); }
        }
        #endregion

        #region Associated Values
        // Associated and Non-persistent Port Values
        [Association("Game-Rosters", typeof(StatChampDataObjects.TeamChildren.TeamRoster)),
        Aggregated]
        public XPCollection<StatChampDataObjects.TeamChildren.TeamRoster> Rosters
        {
            get { return GetCollection<StatChampDataObjects.TeamChildren.TeamRoster>("Rosters"); }
        }

        /// <summary>
        /// Returns the first roster marked Away, or null if there is none. GetErrors dereferences
        /// the result without checking for null.
        /// </summary>
        [NonPersistent] public StatChampDataObjects.TeamChildren.TeamRoster AwayRoster
        {
            get
            {
                if (Rosters != null)
                {
                    foreach (StatChampDataObjects.TeamChildren.TeamRoster tr in Rosters)
                    {
                        if (tr.GameTeamType == GameTeamTypes.Away)
                        {
                            return tr;
                        }
                    }
                }
                return null;
            }
        }

        [NonPersistent] public StatChampDataObjects.TeamChildren.TeamRoster HomeRoster
        {
            get
            {
                if (Rosters != null)
                {
                    foreach (StatChampDataObjects.TeamChildren.TeamRoster tr in Rosters)
                    {
                        if (tr.GameTeamType == GameTeamTypes.Home)
                        {
                            return tr;
                        }
                    }
                }
                return null;
            }
        }

        [NonPersistent]
        public Team AwayTeam
        {
            get
            {
                Team t = Session.GetObjectByKey<Team>(awayTeamOid);
                return t;
            }
        }

        [NonPersistent]
        public Team HomeTeam
        {
            get
            {
                Team t = Session.GetObjectByKey<Team>(homeTeamOid);
                return t;
            }
        }

        [NonPersistent]
        public string AwayTeamName
        {
            get
            {
                Team t = AwayTeam;
                if (t != null)
                {
                    return t.Name;
                }
                return "";
            }
        }

        [NonPersistent]
        public string HomeTeamName
        {
            get
            {
                Team t = HomeTeam;
                if (t != null)
                {
                    return t.Name;
                }
                return "";
            }
        }

        /// <summary>
        /// Innings with no at-bats recorded are not counted.
        /// </summary>
        [NonPersistent]
        public int InningCount
        {
            get 
            {
                int inningCount = 0;
                if (Innings != null)
                {
                    foreach (Inning i in Innings)
                    {
                        if (i.AtBats.Count > 0)
                        {
                            inningCount++;
                        }
                    }
                }
                return inningCount;
            }
        }

        [Association("Game-Innings", typeof(StatChampDataObjects.GameChildren.Inning)),
        Aggregated]
        public XPCollection<StatChampDataObjects.GameChildren.Inning> Innings
        {
            get { return GetCollection<StatChampDataObjects.GameChildren.Inning>("Innings"); }
        }

        [Association("Game-PlayerChanges", typeof(StatChampDataObjects.GameChildren.PlayerChange)),
        Aggregated]
        public XPCollection<StatChampDataObjects.GameChildren.PlayerChange> PlayerChanges
        {
            get { return GetCollection<StatChampDataObjects.GameChildren.PlayerChange>("PlayerChanges"); }
        }

        [Association("Game-FielderStatistics", typeof(StatChampDataObjects.GameChildren.FieldingStats)),
        Aggregated]
        public XPCollection<StatChampDataObjects.GameChildren.FieldingStats> FielderStatistics
        {
            get { return GetCollection<StatChampDataObjects.GameChildren.FieldingStats>("FielderStatistics"); }
        }

        [Association("Game-HittingStatistics", typeof(StatChampDataObjects.GameChildren.HittingStats)),
        Aggregated]
        public XPCollection<StatChampDataObjects.GameChildren.HittingStats> HittingStatistics
        {
            get { return GetCollection<StatChampDataObjects.GameChildren.HittingStats>("HittingStatistics"); }
        }
        #endregion

        #region Transfer Methods
        /// <summary>
        /// Transfers this object's contents to a GameEX object counterpart
        /// </summary>
        /// <param name="game">GameEX object reference to transfer the data to</param>
        public void TransferToGameEX(ref GameEX game)
        {
            TransferBaseProperties(ref game);

            TransferRosterSettings(ref game);
            TransferInningSettings(ref game);
            TransferPlayerChanges(ref game);
            TransferFieldingEvents(ref game);
            TransferHittingEvents(ref game);

            game.GameId = this.gameId;
            game.AwayTeamIndex = this.AwayTeamIndex;
            game.HomeTeamIndex = this.HomeTeamIndex;
        }

        private void TransferBaseProperties(ref GameEX game)
        {
            game.SeasonOid = this.SeasonOid;
            game.ScheduledInnings = this.ScheduledInnings;
            game.HomeTeamOid = this.HomeTeamOid;
            game.AwayTeamOid = this.AwayTeamOid;
            game.AllAwayPlayersBat = this.AllAwayPlayersBat;
            game.AllHomePlayersBat = this.AllHomePlayersBat;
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

        private void TransferRosterSettings(ref GameEX game)
        {
            // Entries are removed one at a time from the front until the list is empty, so the
            // rebuilt list holds only this game's rosters.
            while (game.Rosters.Count > 0)
            {
                game.Rosters.Remove(game.Rosters[0]);
            }

            foreach (StatChampDataObjects.TeamChildren.TeamRoster tr in Rosters)
            {
                StatChampDataObjects.TeamChildren.TeamRosterEX tre = new StatChampDataObjects.TeamChildren.TeamRosterEX();
                tr.TransferToTeamRosterEX(ref tre);
                game.Rosters.Add(tre);
            }
        }

        private void TransferInningSettings(ref GameEX game)
        {
            while (game.Innings.Count > 0)
            {
                game.Innings.Remove(game.Innings[0]);
            }

            foreach (Inning i in Innings)
            {
                StatChampDataObjects.GameChildren.InningEX iex = new StatChampDataObjects.GameChildren.InningEX();
                i.TransferInningEX(ref iex);
                game.Innings.Add(iex);
            }
        }

        private void TransferPlayerChanges(ref GameEX game)
        {
            while (game.PlayerChanges.Count > 0)
            {
                game.PlayerChanges.Remove(game.PlayerChanges[0]);
            }

            foreach (StatChampDataObjects.GameChildren.PlayerChange pc in PlayerChanges)
            {
                StatChampDataObjects.GameChildren.PlayerChangeEX pcEXtemp = new StatChampDataObjects.GameChildren.PlayerChangeEX();
                pc.TransferToPlayerChangeEX(pcEXtemp);
                game.PlayerChanges.Add(pcEXtemp);
            }
        }

        private void TransferFieldingEvents(ref GameEX game)
        {
            while (game.FieldingStatistics.Count > 0)
            {
                game.FieldingStatistics.Remove(game.FieldingStatistics[0]);
            }

            foreach (StatChampDataObjects.GameChildren.FieldingStats fs in FielderStatistics)
            {
                game.FieldingStatistics.Add(fs.TransferToFieldingStatsEX());
            }
        }

        private void TransferHittingEvents(ref GameEX game)
        {
            while (game.HittingStatistics.Count > 0)
            {
                game.HittingStatistics.Remove(game.HittingStatistics[0]);
            }

            foreach (StatChampDataObjects.GameChildren.HittingStats hs in HittingStatistics)
            {
                game.HittingStatistics.Add(hs.TransferToHittingStatsEX());
            }
        }
        #endregion

        #region Player Stat Calculation Methods
        public int GetRuns(bool awayTeam)
        {            
            int runs = 0;
            if (Innings != null)
            {
                foreach (Inning i in Innings)
                {
                    runs += i.GetInningRuns(awayTeam);
                }
            }
            return runs;
        }

        public int GetHits(bool awayTeam)
        {
            int hits = 0;
            if (Innings != null)
            {
                foreach (Inning i in Innings)
                {
                    hits += i.GetInningHits(awayTeam);
                }
            }
            return hits;
        }

        /// <summary>
        /// Sums Errors from fielding stats whose fielder is on the chosen roster. A player listed
        /// twice on that roster has their errors counted twice. This throws if the chosen roster is
        /// missing.
        /// </summary>
        public int GetErrors(bool awayTeam)
        {
            int errors = 0;
            if (FielderStatistics != null)
            {
                foreach (StatChampDataObjects.GameChildren.FieldingStats fs in FielderStatistics)
                {
                    if (awayTeam)
                    {
                        foreach (RosterMember rm in AwayRoster.RosterMembers)
                        {
                            if (rm.PlayerOid == fs.FielderOid)
                            {
                                errors += fs.Errors;
                            }
                        }
                    }
                    else
                    {
                        foreach (RosterMember rm in HomeRoster.RosterMembers)
                        {
                            if (rm.PlayerOid == fs.FielderOid)
                            {
                                errors += fs.Errors;
                            }
                        }
                    }
                }
            }
            return errors;
        }

        /// <summary>
        /// Builds one player's batting line for this game. At-bats where the player is the batter
        /// and at-bats where the player is only the runner are counted on separate branches, so the
        /// same at-bat is never counted twice for one player.
        /// </summary>
        public HittingStatsEX GetPlayerHittingStats(int playerOid)
        {
            HittingStatsEX stats = new HittingStatsEX();
            GetPlayerLOB(ref stats, playerOid);

            foreach (Inning i in Innings)
            {
                foreach (AtBat ab in i.AtBats)
                {
                    bool addToTotal;
                    if (ab.PlayerOid == playerOid)
                    {
                        if (ab.Outcome != null)
                        {
                            addToTotal = true;

                            stats.RBIs += ab.Outcome.RBICredited;
                            if (ab.Outcome.HitDescriptor != null && ab.Outcome.HitDescriptor.HitType != HitTypes.Undefined)
                            {
                                switch (ab.Outcome.HitDescriptor.HitType)
                                {
                                    case HitTypes.Single:
                                        stats.Singles++;
                                        break;
                                    case HitTypes.Double:
                                    case HitTypes.GroundRuleDouble:
                                        stats.Doubles++;
                                        break;
                                    case HitTypes.Triple:
                                        stats.Triples++;
                                        break;
                                    case HitTypes.Homerun:
                                        stats.Homeruns++;
                                        break;
                                }
                            }

                            if (ab.Outcome.BaseReached != BaseTypes.Undefined)
                            {
                                if (ab.Outcome.BaseReached == BaseTypes.Home)
                                {
                                    // A RunnerOid of -1 means the at-bat concerns the batter
                                    // rather than a runner substitute, so only then, or when the
                                    // runner is the player, is a run counted for the batter.
                                    if (ab.RunnerOid == -1 || ab.RunnerOid == playerOid)
                                    {
                                        stats.RunsScored++;
                                    }
                                }

                                if (ab.Outcome.HomeToFirstAdvancement != null)
                                {
                                    switch (ab.Outcome.HomeToFirstAdvancement.AdvancementReason)
                                    {
                                        // Walks, interference, intentional walks and hit-by-pitch
                                        // are excluded from official at-bats. A dropped third
                                        // strike still counts as an at-bat and as a strikeout.
                                        case AdvancementReasons.BatterWalked:
                                            stats.Walks++;
                                            addToTotal = false;
                                            break;
                                        case AdvancementReasons.Interference:
                                            addToTotal = false;
                                            break;
                                        case AdvancementReasons.IntentionalWalk:
                                            stats.IntentionalWalks++;
                                            addToTotal = false;
                                            break;
                                        case AdvancementReasons.HitByPitch:
                                            stats.HitByPitch++;
                                            addToTotal = false;
                                            break;
                                        case AdvancementReasons.DroppedThirdStrike:
                                            stats.Strikeouts++;
                                            break;
                                    }
                                }

                                // Steals are credited to the batter from the advancement fields
                                // only when no separate runner was recorded for this at-bat.
                                if (ab.RunnerOid == -1)
                                {
                                    if (ab.Outcome.FirstToSecondAdvancement != null)
                                    {
                                        switch (ab.Outcome.FirstToSecondAdvancement.AdvancementReason)
                                        {
                                            case AdvancementReasons.StoleBase:
                                                stats.StolenBases++;
                                                break;
                                        }
                                    }

                                    if (ab.Outcome.SecondToThirdAdvancement != null)
                                    {
                                        switch (ab.Outcome.SecondToThirdAdvancement.AdvancementReason)
                                        {
                                            case AdvancementReasons.StoleBase:
                                                stats.StolenBases++;
                                                break;
                                        }
                                    }

                                    if (ab.Outcome.ThirdToHomeAdvancement != null)
                                    {
                                        switch (ab.Outcome.ThirdToHomeAdvancement.AdvancementReason)
                                        {
                                            case AdvancementReasons.StoleBase:
                                                stats.StolenBases++;
                                                break;
                                        }
                                    }
                                }
                            }

                            if (ab.Outcome.OutDescriptor != null)
                            {
                                if (ab.RunnerOid == -1)
                                {
                                    stats.OutsMade++;
                                }

                                switch (ab.Outcome.OutDescriptor.OutType)
                                {
                                    case OutTypes.GroundedDoublePlay:
                                        stats.GroundedDP++;
                                        break;
                                    case OutTypes.CaughtStealing:
                                        if (ab.RunnerOid == -1)
                                        {
                                            stats.CaughtStealing++;
                                        }
                                        break;
                                    // Sacrifice bunts and flies are recorded but are not counted
                                    // as at-bats.
                                    case OutTypes.SacrificeBunt:
                                        stats.SacrificeBunts++;
                                        addToTotal = false;
                                        break;
                                    case OutTypes.SacrificeFly:
                                        stats.SacrificeFlies++;
                                        addToTotal = false;
                                        break;
                                    case OutTypes.PickedOffByPitcher:
                                    case OutTypes.PickedOffByCatcher:
                                        if (ab.RunnerOid == -1)
                                        {
                                            stats.PickedOff++;
                                        }
                                        break;
                                    case OutTypes.Interference:
                                        // Interference is charged when there is no runner. With a
                                        // runner, it is charged only if the outcome reached no
                                        // base.
                                        bool interference = false;
                                        if (ab.RunnerOid == -1)
                                        {
                                            interference = true;
                                        }
                                        else
                                        {
                                            if (ab.Outcome.BaseReached == BaseTypes.Undefined)
                                            {
                                                interference = true;
                                            }
                                        }

                                        if (interference)
                                        {
                                            stats.Interferenece++;
                                        }
                                        break;
                                    case OutTypes.StrikeoutLooking:
                                    case OutTypes.StrikeoutSwinging:
                                        if (ab.RunnerOid == -1)
                                        {
                                            stats.Strikeouts++;
                                        }
                                        break;
                                }
                            }

                            // Account for CS that should not count in at-bats
                            if (ab.Outcome.BaseReached == BaseTypes.Undefined &&
                                ab.Outcome.OutNumber == 0 &&
                                !ab.Outcome.CausedThirdOut)
                            {
                                addToTotal = false;
                            }

                            if (addToTotal)
                            {
                                stats.TotalAtBats++;
                            }
                        }
                    }
                    else if (ab.RunnerOid == playerOid)
                    {
                        if (ab.Outcome != null)
                        {
                            if (ab.Outcome.BaseReached == BaseTypes.Home)
                            {
                                stats.RunsScored++;
                            }

                            if (ab.Outcome.FirstToSecondAdvancement != null)
                            {
                                switch (ab.Outcome.FirstToSecondAdvancement.AdvancementReason)
                                {
                                    case AdvancementReasons.StoleBase:
                                        stats.StolenBases++;
                                        break;
                                }
                            }

                            if (ab.Outcome.SecondToThirdAdvancement != null)
                            {
                                switch (ab.Outcome.SecondToThirdAdvancement.AdvancementReason)
                                {
                                    case AdvancementReasons.StoleBase:
                                        stats.StolenBases++;
                                        break;
                                }
                            }

                            if (ab.Outcome.ThirdToHomeAdvancement != null)
                            {
                                switch (ab.Outcome.ThirdToHomeAdvancement.AdvancementReason)
                                {
                                    case AdvancementReasons.StoleBase:
                                        stats.StolenBases++;
                                        break;
                                }
                            }
                        }

                        if (ab.Outcome != null && ab.Outcome.OutDescriptor != null)
                        {
                            stats.OutsMade++;

                            switch (ab.Outcome.OutDescriptor.OutType)
                            {
                                case OutTypes.CaughtStealing:
                                    stats.CaughtStealing++;
                                    break;
                                case OutTypes.PickedOffByPitcher:
                                case OutTypes.PickedOffByCatcher:
                                    stats.PickedOff++;
                                    break;
                                case OutTypes.Interference:
                                    stats.Interferenece++;
                                    break;
                            }
                        }
                    }
                }
            }

            // Total bases weight each hit by bases gained. Example: 2 singles, 1 double and 1
            // homerun give 2 + 2 + 4 = 8.
            stats.TotalBases = stats.Singles + (2 * stats.Doubles) + (3 * stats.Triples) + (4 * stats.Homeruns);
            stats.StolenBaseAttempts = stats.CaughtStealing + stats.StolenBases;

            return stats;
        }

        /// <summary>
        /// Builds one player's fielding and pitching figures for this game. GetTotalStarterPitches
        /// runs after TotalPitches is computed at the end of this method.
        /// </summary>
        public FieldingStatsEX GetPlayerFieldingStats(int fielderOid)
        {
            FieldingStatsEX playerStats = new FieldingStatsEX();

            GetInningsPlayed(fielderOid, playerStats);
            GetInningsPitched(fielderOid, playerStats);
            GetPlayerIsStarter(fielderOid, playerStats);
            GetPitchingRecordInfo(fielderOid, playerStats);
            GetPitchingRunsHRGivenUp(fielderOid, playerStats);
            GetPutoutsAndAssists(fielderOid, playerStats);

            playerStats.FoulStrikes = 0;
            // Each at-bat is credited to only one role, checked in order: pitcher, then catcher,
            // then other fielder. A player listed as both pitcher and catcher of an at-bat gets
            // only the pitcher figures.
            foreach (Inning i in Innings)
            {
                foreach (AtBat atbat in i.AtBats)
                {
                    if (atbat.PitcherOid == fielderOid)
                    {
                        GetPitcherPlayerFieldingStats(playerStats, atbat);
                    }
                    else if (atbat.CatcherOid == fielderOid)
                    {
                        GetCatcherPlayerFieldingStats(playerStats, atbat);
                    }
                    else if(atbat.Outcome != null)
                    {
                        GetNonPitcherCatcherPlayerFieldingStats(fielderOid, playerStats, atbat);
                    }
                }
            }

            // Foul strikes are subtracted here even though they are also counted in Fouls.
            // Example: 10 balls, 12 strikes, 5 fouls, 6 in play and 2 foul strikes give 31.
            playerStats.TotalPitches = playerStats.Balls + playerStats.Strikes + playerStats.Fouls +
                playerStats.InplayPitches - playerStats.FoulStrikes;
            GetTotalStarterPitches(fielderOid, playerStats);

            return playerStats;
        }

        private static void GetPitcherPlayerFieldingStats(StatChampDataLayer.StatChampDataObjects.GameChildren.FieldingStatsEX playerStats, StatChampDataLayer.StatChampDataObjects.GameChildren.AtBat atbat)
        {
            // This records whether the pitch list already held an in-play pitch, so the outcome's
            // HasInplayPitch flag does not count the same pitch a second time.
            bool countedInplayPitch = false;

            if (atbat.Pitches != null)
            {
                GetPitcherPlayerFieldingStats_Pitches(playerStats, atbat, ref countedInplayPitch);
            }

            if (atbat.Outcome != null)
            {
                if (atbat.Outcome.PitchCount != null)
                {
                    GetPitcherPlayerFieldingStats_PitchCounts(ref playerStats, atbat, countedInplayPitch);
                }

                if (atbat.Outcome.OutDescriptor != null)
                {
                    GetPitcherPlayerFieldingStats_Outs(playerStats, atbat);
                }

                if (atbat.Outcome.HomeToFirstAdvancement != null)
                {
                    GetPitcherPlayerFieldingStats_ReachedBy(playerStats, atbat);
                }
            }
        }

        private static void GetPitcherPlayerFieldingStats_Pitches(StatChampDataLayer.StatChampDataObjects.GameChildren.FieldingStatsEX playerStats, StatChampDataLayer.StatChampDataObjects.GameChildren.AtBat atbat, ref bool countedInplayPitch)
        {
            foreach (Pitch p in atbat.Pitches)
            {
                if (p.PitchType == PitchTypes.Foul)
                {
                    if (p.FoulStrike)
                    {
                        playerStats.FoulStrikes++;
                    }
                }
                else if (p.PitchType == PitchTypes.InPlay)
                {
                    playerStats.InplayPitches++;
                    countedInplayPitch = true;
                }
            }
        }

        private static void GetPitcherPlayerFieldingStats_PitchCounts(ref StatChampDataLayer.StatChampDataObjects.GameChildren.FieldingStatsEX playerStats, StatChampDataLayer.StatChampDataObjects.GameChildren.AtBat atbat, bool countedInplayPitch)
        {
            playerStats.Strikes += atbat.Outcome.PitchCount.StrikeCount;
            playerStats.Balls += atbat.Outcome.PitchCount.BallCount;
            playerStats.Fouls += atbat.Outcome.PitchCount.FoulCount;
            // The outcome's in-play flag adds a pitch only when the individual pitches did not
            // already supply one. This keeps the count at most one per at-bat from this path.
            if (atbat.Outcome.PitchCount.HasInplayPitch && !countedInplayPitch)
            {
                playerStats.InplayPitches++;
            }
        }

        private static void GetPitcherPlayerFieldingStats_Outs(StatChampDataLayer.StatChampDataObjects.GameChildren.FieldingStatsEX playerStats, StatChampDataLayer.StatChampDataObjects.GameChildren.AtBat atbat)
        {
            switch (atbat.Outcome.OutDescriptor.OutType)
            {
                case OutTypes.StrikeoutLooking:
                case OutTypes.StrikeoutSwinging:
                    playerStats.PitchingStrikeouts++;
                    break;
                case OutTypes.PickedOffByPitcher:
                    playerStats.Pickoffs++;
                    break;
                case OutTypes.FoulThirdStrike:
                case OutTypes.InfieldFlyRule:
                    break;
            }
        }

        private static void GetPitcherPlayerFieldingStats_ReachedBy(StatChampDataLayer.StatChampDataObjects.GameChildren.FieldingStatsEX playerStats, StatChampDataLayer.StatChampDataObjects.GameChildren.AtBat atbat)
        {
            switch (atbat.Outcome.HomeToFirstAdvancement.AdvancementReason)
            {
                case AdvancementReasons.IntentionalWalk:
                    playerStats.IntentionalWalks++;
                    break;
                case AdvancementReasons.BatterWalked:
                    playerStats.Walks++;
                    break;
                case AdvancementReasons.HitByPitch:
                    playerStats.PitchingHitBatter++;
                    break;
                case AdvancementReasons.BatterGotHit:
                    playerStats.HitsGivenUp++;
                    break;
                // A dropped third strike still counts as a strikeout for the pitcher. The WP
                // variant also charges a wild pitch.
                case AdvancementReasons.DroppedThirdStrike:
                    playerStats.PitchingStrikeouts++;
                    break;
                case AdvancementReasons.DroppedThirdStrikeWP:
                    playerStats.PitchingStrikeouts++;
                    playerStats.WildPitches++;
                    break;
            }
        }

        private static void GetCatcherPlayerFieldingStats(StatChampDataLayer.StatChampDataObjects.GameChildren.FieldingStatsEX playerStats, StatChampDataLayer.StatChampDataObjects.GameChildren.AtBat atbat)
        {
            if (atbat.Outcome != null)
            {
                if (atbat.Outcome.OutDescriptor != null)
                {
                    switch (atbat.Outcome.OutDescriptor.OutType)
                    {
                        case OutTypes.StrikeoutLooking:
                        case OutTypes.StrikeoutSwinging:
                            break;
                        case OutTypes.PickedOffByCatcher:
                            playerStats.CatchingPickoffs++;
                            break;
                        case OutTypes.CaughtStealing:
                            playerStats.CaughtStealing++;
                            break;
                    }
                }

                if (atbat.Outcome.HomeToFirstAdvancement != null)
                {
                    switch (atbat.Outcome.HomeToFirstAdvancement.AdvancementReason)
                    {
                        // The catcher is charged both a dropped third strike and a passed ball for
                        // the same play.
                        case AdvancementReasons.DroppedThirdStrike:
                            playerStats.DroppedThirdStrike++;
                            playerStats.PassedBalls++;
                            break;
                    }
                }

                if (atbat.Outcome.FirstToSecondAdvancement != null)
                {
                    switch (atbat.Outcome.FirstToSecondAdvancement.AdvancementReason)
                    {
                        case AdvancementReasons.StoleBase:
                            playerStats.StolenOn++;
                            break;
                    }
                }

                if (atbat.Outcome.SecondToThirdAdvancement != null)
                {
                    switch (atbat.Outcome.SecondToThirdAdvancement.AdvancementReason)
                    {
                        case AdvancementReasons.StoleBase:
                            playerStats.StolenOn++;
                            break;
                    }
                }

                if (atbat.Outcome.ThirdToHomeAdvancement != null)
                {
                    switch (atbat.Outcome.ThirdToHomeAdvancement.AdvancementReason)
                    {
                        case AdvancementReasons.StoleBase:
                            playerStats.StolenOn++;
                            break;
                    }
                }
            }
        }

        private static void GetNonPitcherCatcherPlayerFieldingStats(int fielderOid, StatChampDataLayer.StatChampDataObjects.GameChildren.FieldingStatsEX playerStats, StatChampDataLayer.StatChampDataObjects.GameChildren.AtBat atbat)
        {
            if (atbat.Outcome.OutDescriptor != null)
            {
            }
        }

        /// <summary>
        /// Sums the thirds the player was on the field, walking PlayerChanges in collection order.
        /// Entering as PlayerTwo sets the start mark. Leaving as PlayerOne adds (exit - start). A
        /// starter keeps start 0. Example: entering at inning 3 with 1 out (7) and leaving at
        /// inning 6 with 0 outs (15) adds 8 thirds, which is 2 innings and 2 thirds.
        /// </summary>
        private void GetInningsPlayed(int playerOid, StatChampDataLayer.StatChampDataObjects.GameChildren.FieldingStatsEX playerStats)
        {
            int inningsPlayedAggregate = 0;
            int substituionInningValue = 0;
            int calculatedInningValue = 0;
            bool inGame = false;
            bool isTopOfInning = false;
            bool leftGame = false;
            foreach (StatChampDataObjects.GameChildren.PlayerChange pc in PlayerChanges)
            {
                if (pc.PlayerOneOid == playerOid)
                {
                    // When the player leaves as PlayerOne, the half is inverted. When the player
                    // enters as PlayerTwo, it is taken as is. The result picks which half's
                    // at-bats mark the player's last inning below.
                    isTopOfInning = !pc.TopOfInning;
                    switch (pc.ChangeType)
                    {
                        case PlayerChangeTypes.StartingPlayer:
                            inGame = true;
                            leftGame = false;
                            substituionInningValue = 0;
                            break;
                        case PlayerChangeTypes.Substitution:
                        case PlayerChangeTypes.PinchRunner:
                        case PlayerChangeTypes.PinchHitter:
                            leftGame = true;
                            inGame = false;
                            calculatedInningValue = CalculateInningValue(pc.InningNumber, pc.OutsBeforeChange);
                            inningsPlayedAggregate += (calculatedInningValue - substituionInningValue);
                            break;
                    }
                }
                else if (pc.PlayerTwoOid == playerOid)
                {
                    isTopOfInning = pc.TopOfInning;
                    switch (pc.ChangeType)
                    {
                        case PlayerChangeTypes.Substitution:
                        case PlayerChangeTypes.PinchRunner:
                        case PlayerChangeTypes.PinchHitter:
                            inGame = true;
                            leftGame = false;
                            substituionInningValue = CalculateInningValue(pc.InningNumber, pc.OutsBeforeChange);
                            break;
                    }
                }
            }

            // This runs only if the player's last recorded change left them in the game. The open
            // span is then closed at the outs of the last inning that has an at-bat in the chosen
            // half, because the loop keeps overwriting so the final match wins.
            if (inGame && !leftGame)
            {
                int inningNumber = 0;
                int outCount = 0;
                foreach (StatChampDataObjects.GameChildren.Inning i in Innings)
                {
                    foreach (StatChampDataObjects.GameChildren.AtBat ab in i.AtBats)
                    {
                        if (ab.TopOfInning == isTopOfInning)
                        {
                            inningNumber = i.InningNumber;
                            outCount = i.GetInningOuts(isTopOfInning);
                            break;
                        }
                    }
                }

                // If no at-bat matched the half, inningNumber stays 0 and the open span adds
                // nothing. The finalValue check also keeps a closing mark that comes before the
                // start mark from making the total go down.
                if (inningNumber > 0)
                {
                    int finalValue = CalculateInningValue(inningNumber, outCount);
                    if (finalValue > substituionInningValue )
                    {
                        inningsPlayedAggregate += (finalValue - substituionInningValue);
                    }
                }
            }
            
            // Since we have a finalized inning, we need to adjust this depending on how many innings has elapsed
            playerStats.InningsPlayed = inningsPlayedAggregate / 3;
            // The aggregate is counted in thirds, so 14 gives 4 innings and 2 thirds.
            playerStats.ThirdsPlayed = inningsPlayedAggregate % 3;
        }
        
        /// <summary>
        /// Turns an inning and an out count into a count of thirds from the start of the game:
        /// (inning-1)*3 + outs. Three outs rolls over to the next inning with zero outs, so inning
        /// 4 with 3 outs and inning 5 with 0 outs both give 12.
        /// </summary>
        private int CalculateInningValue(int inningNumber, int outCount)
        {
            int thirdsFromGameStart = 0;

            if (outCount == 3)
            {
                inningNumber++;
                outCount = 0;
            }

            thirdsFromGameStart = ((inningNumber - 1) * 3) + outCount;
            return thirdsFromGameStart;
        }
        
        /// <summary>
        /// Adds the span from (startInning, startThird) to (inningNumber, outsBeforeChange) into
        /// separate whole-inning and third totals, then carries any three thirds into one inning.
        /// Example: start 2/2, end 4/1 gives 4-2-1 = 1 inning plus (3-2)+1 = 2 thirds. If
        /// inningNumber is below startInning, nothing changes.
        /// </summary>
        private static void IncrementAggregateInningsPlayed(int startInning, int startThird, ref int inningsPlayedAggregate, ref int thirdsPlayedAggregate, int inningNumber, int outsBeforeChange)
        {
            // Only make changes if the inningNumber is greater than or equal to the start inning
            // If the inningNumber is less than the start inning, we need no calculation as there is no change
            if (inningNumber >= startInning)
            {
                // Handle the third out recording at the end of the inning
                if (startThird < outsBeforeChange)
                {
                    inningsPlayedAggregate = inningsPlayedAggregate + (inningNumber - startInning);
                    thirdsPlayedAggregate = thirdsPlayedAggregate + (outsBeforeChange - startThird);
                }
                else if (startThird > outsBeforeChange)
                {
                    if (inningNumber - startInning > 0)
                    {
                        // If we get here, we know that this player did not play the full inning nor started it
                        inningsPlayedAggregate = inningsPlayedAggregate + (inningNumber - startInning - 1);
                        thirdsPlayedAggregate = thirdsPlayedAggregate + ((3 - startThird) + outsBeforeChange);
                    }
                    else if (inningNumber - startInning == 0)
                    {
                        thirdsPlayedAggregate = thirdsPlayedAggregate + (outsBeforeChange - startThird);
                    }
                }
                else if (startThird == outsBeforeChange && inningNumber > startInning)
                {
                    inningsPlayedAggregate = inningsPlayedAggregate + (inningNumber - startInning);
                }

                // Account for thirds played iteration now that the calc is complete
                if (thirdsPlayedAggregate >= 3)
                {
                    inningsPlayedAggregate = inningsPlayedAggregate + 1;
                    thirdsPlayedAggregate = thirdsPlayedAggregate % 3;
                }
            }
        }

        /// <summary>
        /// Each at-bat thrown by this pitcher that has a non-zero OutNumber counts as one third.
        /// Example: 8 such at-bats give 2 innings and 2 thirds. Counts of 0 to 2 are left as thirds
        /// only.
        /// </summary>
        private void GetInningsPitched(int playerOid, StatChampDataLayer.StatChampDataObjects.GameChildren.FieldingStatsEX playerStats)
        {
            int thirdsPitched = 0;
            int inningsPitched = 0;
            foreach (Inning i in Innings)
            {
                foreach (AtBat ab in i.AtBats)
                {
                    if (ab.Outcome != null && ab.PitcherOid == playerOid && ab.Outcome.OutNumber > 0)
                    {
                        thirdsPitched++;
                    }
                }
            }

            if (thirdsPitched > 2)
            {
                inningsPitched = thirdsPitched / 3;
                thirdsPitched = thirdsPitched % 3;
            }

            playerStats.InningsPitched = inningsPitched;
            playerStats.Thirds = thirdsPitched;
        }

        public void GetPlayerIsStarter(int playerOid, StatChampDataLayer.StatChampDataObjects.GameChildren.FieldingStatsEX playerStats)
        {
            playerStats.GamesStarted = 0;
            foreach (StatChampDataObjects.GameChildren.PlayerChange pc in PlayerChanges)
            {
                if (pc.PlayerOneOid == playerOid && pc.PlayerOneIsStarter)
                {
                    playerStats.GamesStarted = 1;
                    break;
                }
            }
        }

        /// <summary>
        /// This only copies TotalPitches, so it runs after TotalPitches is computed.
        /// </summary>
        public void GetTotalStarterPitches(int playerOid, StatChampDataLayer.StatChampDataObjects.GameChildren.FieldingStatsEX playerStats)
        {
            if (playerStats.GamesStarted == 1)
            {
                playerStats.StarterOnlyTotalPitches = playerStats.TotalPitches;
            }
        }

        /// <summary>
        /// A decision is credited only once the game is finalized. The checks are exclusive, in the
        /// order win, loss, save, so the same oid in two slots yields only the first.
        /// </summary>
        public void GetPitchingRecordInfo(int playerOid, StatChampDataLayer.StatChampDataObjects.GameChildren.FieldingStatsEX playerStats)
        {
            if (Finalized)
            {
                if (WinningPitcherOid == playerOid)
                {
                    playerStats.PitchingWins = 1;
                }
                else if (LosingPitcherOid == playerOid)
                {
                    playerStats.PitchingLosses = 1;
                }
                else if (SavePitcherOid == playerOid)
                {
                    playerStats.PitchingSaves = 1;
                }
            }
        }

        /// <summary>
        /// Every at-bat thrown by this pitcher whose batter reached home counts as one run,
        /// whatever the reason for scoring.
        /// </summary>
        public void GetPitchingRunsHRGivenUp(int playerOid, StatChampDataLayer.StatChampDataObjects.GameChildren.FieldingStatsEX playerStats)
        {
            foreach (Inning i in Innings)
            {
                foreach (AtBat ab in i.AtBats)
                {
                    if (ab.PitcherOid == playerOid && ab.Outcome != null && ab.Outcome.BaseReached == BaseTypes.Home)
                    {
                        playerStats.PitchingRunsGivenUp++;
                        if (ab.Outcome.HitDescriptor != null && ab.Outcome.HitDescriptor.HitType == HitTypes.Homerun)
                        {
                            playerStats.PitchingHRGivenUp++;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The putout goes to OutDescriptor.FielderOid and counts as unassisted when Assisted is
        /// false. An assist is credited only when Assisted is set and the player is the
        /// AssistedPlayerOid.
        /// </summary>
        private void GetPutoutsAndAssists(int playerOid, StatChampDataLayer.StatChampDataObjects.GameChildren.FieldingStatsEX playerStats)
        {
            foreach (Inning i in Innings)
            {
                foreach (AtBat ab in i.AtBats)
                {
                    if (ab.Outcome != null && ab.Outcome.OutDescriptor != null)
                    {
                        if (ab.Outcome.OutDescriptor.FielderOid == playerOid)
                        {
                            playerStats.Putouts++;
                            if (!ab.Outcome.OutDescriptor.Assisted)
                            {
                                playerStats.UAPutouts++;
                            }
                        }
                        else if (ab.Outcome.OutDescriptor.AssistedPlayerOid == playerOid)
                        {
                            if (ab.Outcome.OutDescriptor.Assisted)
                            {
                                playerStats.Assists++;
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Counts runners stranded in each inning where this player made the third out with no base
        /// reached. In that half, it counts the other batters whose outcome reached a base other
        /// than home and whose OutNumber is 0.
        /// </summary>
        private void GetPlayerLOB(ref HittingStatsEX stats, int playerOid)
        {
            int leftOnBase = 0;
            bool isTopOfInning = false;
            bool actionRequired;
            foreach (Inning i in Innings)
            {
                actionRequired = false;
                // NOTE: We continue to set the boolean here in case the player batted in both halfs of the inning
                foreach (AtBat ab in i.AtBats)
                {
                    if (ab.PlayerOid == playerOid)
                    {
                        isTopOfInning = ab.TopOfInning;
                        if (ab.Outcome != null && ab.Outcome.OutNumber == 3 && ab.Outcome.BaseReached == BaseTypes.Undefined)
                        {
                            actionRequired = true;
                            // The loop stops at the third-out at-bat, so isTopOfInning picks the
                            // half in which the player made the last out.
                            break;
                        }
                    }
                }

                if (actionRequired)
                {
                    foreach (AtBat ab in i.AtBats)
                    {
                        if (ab.PlayerOid != playerOid && ab.TopOfInning == isTopOfInning)
                        {
                            if (ab.Outcome != null && ab.Outcome.OutNumber == 0 && ab.Outcome.BaseReached != BaseTypes.Undefined && ab.Outcome.BaseReached != BaseTypes.Home)
                            {
                                leftOnBase++;
                            }
                        }
                    }
                }
            }
            stats.LeftOnBase = leftOnBase;
        }
        #endregion
    }
    #endregion
}
