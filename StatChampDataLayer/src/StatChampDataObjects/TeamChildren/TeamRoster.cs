using System;
using System.Collections.Generic;

namespace StatChampDataLayer.StatChampDataObjects.TeamChildren
{
  /// <summary>
  /// Represents the roster of a team
  /// </summary>
  public class TeamRoster : DevExpress.Xpo.XPObject
  {
    /// <summary>
    /// Creates a new instance of the TeamRoster class
    /// </summary>
    public TeamRoster(): base () {}
    /// <summary>
    /// Creates a new instance of the TeamRoster class
    /// </summary>
    /// <param name="session"></param>
    public TeamRoster(DevExpress.Xpo.Session session) : base (session) {}
    /// <summary>
    /// Handles any initialization after construction -- adds defaults
    /// </summary>
    public override void AfterConstruction()
    {
      base.AfterConstruction();
    }

    /// <summary>
    /// Gets or sets whether or not the roster is to be used in a game
    /// </summary>
    public bool GameRoster
    {
      get
      {
        return this.gameRoster;
      }
      set
      {
        bool oldValue = this.gameRoster;
        // Returning early on an unchanged value keeps the object from being marked modified when
        // nothing changed.
        if (oldValue == value)
          return;

        this.gameRoster = value;
        OnChanged("GameRoster", oldValue, value);
      }
    }

    /// <summary>
    /// Gets or sets the team type -- Away or Home
    /// </summary>
    public CommonEnumerations.GameTeamTypes GameTeamType
    {
      get
      {
        return this.gameTeamType;
      }
      set
      {
        CommonEnumerations.GameTeamTypes oldValue = this.gameTeamType;
        if (oldValue == value)
          return;

        this.gameTeamType = value;
        OnChanged("GameTeamType", oldValue, value);
      }
    }

    /// <summary>
    /// Gets or sets the oid of the season the team roster is in
    /// </summary>
    public int SeasonOid
    {
      get
      {
        return this.seasonOid;
      }
      set
      {
        int oldValue = this.seasonOid;
        if (oldValue == value)
          return;

        this.seasonOid = value;
        OnChanged("SeasonOid", oldValue, value);
      }
    }

    /// <summary>
    /// Gets or sets the temporary ID of the team roster
    /// </summary>
    public Guid TemporaryID
    {
      get
      {
        return this.temporaryID;
      }
      // Unlike the other properties this setter raises no change notification, and the backing
      // field is not persisted.
      set
      {
        this.temporaryID = value;  
      }
    }

    /// <summary>
    /// Gets or set the roster name
    /// </summary>
    public string Name
    {
      get
      {
        return this.name;
      }
      set
      {
        string oldValue = this.name;
        if (oldValue == value)
          return;

        this.name = value;
        OnChanged("Name", oldValue, value);
      }
    }

    /// <summary>
    /// Gets the name of the season the roster is in
    /// </summary>
    public string SeasonName
    {
      get
      {
        // Looks the season up through the roster's own session; a roster whose SeasonOid is still
        // the default -1 finds no season and yields an empty string.
        Season season = Session.GetObjectByKey<Season>(SeasonOid);
        if (season != null)
          return season.Name;

        return "";
      }
    }

    /// <summary>
    /// Gets the name of the team the roster is in
    /// </summary>
    public string TeamName
    {
      get
      {
        if (Team != null)
          return Team.Name;

        return "";
      }
    }

    /// <summary>
    /// Gets a collection of roster members in the roster
    /// </summary>
    [DevExpress.Xpo.AssociationAttribute("Roster-RosterMembers", typeof(RosterMember)), DevExpress.Xpo.Aggregated]
    public DevExpress.Xpo.XPCollection RosterMembers
    {
      get
      {
        return GetCollection("RosterMembers");
      }
    }

    /// <summary>
    /// Gets the batting order of the player with the specified oid
    /// </summary>
    /// <param name="playerOid">Oid of the player to get the batting order from</param>
    /// <returns>Player's batting order or -1 if player with oid not found</returns>
    public int GetBattingOrder(int playerOid)
    {
      // Returns the first match only, so a player listed twice reports the batting order of
      // whichever member the collection yields first.
      foreach(RosterMember member in this.RosterMembers)
      {
        if (member.PlayerOid == playerOid)
          return member.BattingOrder;
      }

      return -1;
    }

    /// <summary>
    /// Adjusts a player's batting order by the specified distance
    /// </summary>
    /// <param name="playerOid">Oid of the player to adjust the batting order for</param>
    /// <param name="distance">Number of spots to move the player's batting order</param>
    public void AdjustBattingOrder(int playerOid, int distance)
    {
      // Moves are ignored entirely when the target slot would fall outside 1 through the member
      // count.
      if (CanAdjustBattingOrder(playerOid, distance))
      {
        int oldBattingOrder = GetBattingOrder(playerOid);

        // Shifts the players between the old and new slot by one toward the vacated slot. Example:
        // moving slot 2 by +2 puts that player at 4, and the players at 3 and 4 move to 2 and 3.
        foreach(RosterMember member in this.RosterMembers)
        {
          if (member.PlayerOid == playerOid)
            member.BattingOrder += distance;
          else
          {
            if (distance > 0)
            {
              if (member.BattingOrder > oldBattingOrder && member.BattingOrder <= (oldBattingOrder + distance))
                member.BattingOrder -= 1;
            }
            else if (distance < 0)
            {
              if (member.BattingOrder < oldBattingOrder && member.BattingOrder >= (oldBattingOrder + (distance)))
                member.BattingOrder += 1;
            }
          }
        }
      }
    }

    /// <summary>
    /// Gets the player at the specified batting order position
    /// </summary>
    /// <param name="battingOrder">Batting order position to get the player from</param>
    /// <returns>Player at the specified batting order position, null if no one there</returns>
    public Player GetPlayerAtBattingOrder(int battingOrder)
    {
      foreach(RosterMember member in this.RosterMembers)
      {
        if (member.BattingOrder == battingOrder)
        {
          // Loads the player from the default XPO session rather than this roster's session, so it
          // only finds players visible there.
          object o = DevExpress.Xpo.XpoDefault.Session.GetObjectByKey(typeof(Player), member.PlayerOid);

          if (o != null && o is Player)
            return ((Player)o);
        }
      }

      return null;
    }

    /// <summary>
    /// Gets whether or not the specified position is player by one of the first N players in the batting order
    /// </summary>
    /// <param name="maxOrder">Maximum batting order to look in</param>
    /// <param name="position">Position to look for a player who plays</param>
    /// <returns>True if one of the first N players plays the position, else false</returns>
    public bool IsPositionFilled(int maxOrder, CommonEnumerations.FieldingPositions position)
    {
      foreach (RosterMember member in this.RosterMembers)
      {
        // Batting orders are treated as one-based, so maxOrder 9 covers the first nine hitters.
        if (member.BattingOrder <= maxOrder)
        {
          if (member.Position == position)
            return true;
        }
      }
      return false;
    }

    /// <summary>
    /// Removes the specified roster member from the roster and reoders the batting orders
    /// </summary>
    /// <param name="member">Member to remove</param>
    public void RemoveMember(RosterMember member)
    {
      // reorder the batting order
      foreach (RosterMember member1 in this.RosterMembers)
      {
        // Closes the gap left by the removed member; members after it each move up one slot before
        // the member leaves the collection.
        if (member1.BattingOrder > member.BattingOrder)
          member1.BattingOrder -= 1;
      }

      // remove the member
      RosterMembers.Remove(member);
    }
    
    /// <summary>
    /// Transfers the TeamRoster into a TeamRosterEX
    /// </summary>
    /// <param name="roster">TeamRosterEX to copy information into</param>
    public void TransferToTeamRosterEX(ref TeamRosterEX roster)
    {
      TransferBaseProperties(ref roster);
      TransferRosterMembers(ref roster);
    }

    private void TransferBaseProperties(ref TeamRosterEX roster)
    {
      // set the player's properties
      roster.GameTeamType = this.GameTeamType;
      roster.GameRoster = this.GameRoster;
      roster.SeasonOid = this.SeasonOid;
      roster.TemporaryID = this.TemporaryID;
      roster.Name = this.Name;
    }

    private void TransferRosterMembers(ref TeamRosterEX roster)
    {
      // remove any member rosters in the new roster
      while(roster.RosterMembers.Count > 0)
        roster.RosterMembers.Remove(roster.RosterMembers[0]);

      // now, go through each member roster and translate it 
      // to a member roster 
      foreach(RosterMember member in this.RosterMembers)
      {
        // Each member gets a fresh EX copy, so later edits to the copy do not touch the persistent
        // member.
        RosterMemberEX membEX = new RosterMemberEX();
        member.TransferToRosterMemberEX(ref membEX);
        roster.RosterMembers.Add(membEX);
      }
    }

    /// <summary>
    /// Gets the RosterMember object of the player with the specified oid
    /// </summary>
    /// <param name="playerOid">Player oid to look for</param>
    /// <returns>RosterMember object with player</returns>
    public RosterMember GetRosterMember(int playerOid)
    {
      foreach (RosterMember member in this.RosterMembers)
      {
        if (member.PlayerOid == playerOid)
          return member;
      }

      return null;
    }

    private bool CanAdjustBattingOrder(int playerOid, int distance)
    {
      if (RosterMembers != null)
      {
        foreach(RosterMember member in this.RosterMembers)
        {
          int current = member.BattingOrder;
          if (member.PlayerOid == playerOid)
          {
            // Valid target slots run from 1 to the member count inclusive; a player not on the
            // roster never passes.
            if (current + distance > 0 && current + distance <= RosterMembers.Count)
              return true;
          }

        }
      }

      return false;
    }

    /// <summary>
    /// Clones the roster for use in a game.  Will also attach the roster to 
    /// the specified game (even if it is already clone)
    /// </summary>
    /// <param name="gameOwner">Game to use as the roster's owner</param>
    /// <param name="teamType">Home or away roster</param>
    public void CloneForGame(Game gameOwner, CommonEnumerations.GameTeamTypes teamType)
    {
      TeamRoster tmpRoster = null;
      // Any existing game roster of the same home or away type is removed and deleted before the
      // new one is built.
      InitializeClonedRoster(gameOwner, teamType, ref tmpRoster);

      if (tmpRoster != null)
      {
        tmpRoster.GameRoster = true;
        tmpRoster.GameTeamType = teamType;
        tmpRoster.SeasonOid = this.SeasonOid;
        // new Guid() yields Guid.Empty, not a newly generated identifier.
        tmpRoster.TemporaryID = new Guid();
        CopyRosterMembers(tmpRoster);
      }

      // handle setting the roster indexes to the appropriate one
      if (gameOwner.Rosters.Count == 0 && teamType == CommonEnumerations.GameTeamTypes.Home)
      {
        gameOwner.HomeTeamIndex = 0;
        gameOwner.AwayTeamIndex = 1;
      }
      else if (gameOwner.Rosters.Count == 1 && teamType == CommonEnumerations.GameTeamTypes.Home)
      {
        gameOwner.AwayTeamIndex = 0;
        gameOwner.HomeTeamIndex = 1;
      }
      else if (gameOwner.Rosters.Count == 0 && teamType == CommonEnumerations.GameTeamTypes.Away)
      {
        gameOwner.AwayTeamIndex = 0;
        gameOwner.HomeTeamIndex = 1;
      }
      else if (gameOwner.Rosters.Count == 1 && teamType == CommonEnumerations.GameTeamTypes.Away)
      {
        gameOwner.HomeTeamIndex = 0;
        gameOwner.AwayTeamIndex = 1;
      }

      // attach the roster to the game
      gameOwner.Rosters.Add(tmpRoster);
    }

    private static void InitializeClonedRoster(Game gameOwner, CommonEnumerations.GameTeamTypes teamType, ref TeamRoster tmpRoster)
    {
      // check if the game already has a roster of the same time
      foreach (TeamRoster roster in gameOwner.Rosters)
      {
        if (roster.GameTeamType == teamType)
        {
          tmpRoster = roster;
          break;
        }
      }

      // if a roster of the same type already existed, disconnect it
      // from the game and delete it
      if (tmpRoster != null)
      {
        // Deletion on remove is switched on only for this one removal and switched off again so
        // later removals from the game's collection leave objects intact.
        gameOwner.Rosters.DeleteObjectOnRemove = true;
        gameOwner.Rosters.Remove(tmpRoster);
        gameOwner.Rosters.DeleteObjectOnRemove = false;
      }

      // nullify the tmp roster
      tmpRoster = null;

      // create the temp roster
      tmpRoster = new TeamRoster();
    }

    private void CopyRosterMembers(TeamRoster tmpRoster)
    {
      foreach (RosterMember member in this.RosterMembers)
      {
        RosterMember rosterMember = new RosterMember();
        // The member is attached to the new roster before its fields are set.
        tmpRoster.RosterMembers.Add(rosterMember);
        rosterMember.BattingOrder = member.BattingOrder;
        rosterMember.Position = member.Position;
        rosterMember.PlayerOid = member.PlayerOid;
        rosterMember.JerseyNumber = member.JerseyNumber;
      }
    }

    bool gameRoster;
    CommonEnumerations.GameTeamTypes gameTeamType;

    [DevExpress.Xpo.Association("Team-Rosters")]
    public Team Team;

    [DevExpress.Xpo.Association("Game-Rosters")]
    public Game Game;

    int seasonOid = -1;
    /// <summary>
    /// Not stored in the database; a reloaded roster always has Guid.Empty here.
    /// </summary>
    [DevExpress.Xpo.NonPersistent]
    Guid temporaryID = Guid.Empty;
    [DevExpress.Xpo.Size(150)]
    string name = "";
    
    [DevExpress.Xpo.NonPersistent]
    public static string[] DummyMaleNames = new string[] 
        { "Tyron West", "Burton Jones", "Lenny Pery", "Isiah Hatherly",
          "Floyd Rader", "Damion Ratcliff", "Doyle Raub", "Thomas Aultman",
          "Chong Carr", "Wallace Ritter", "Deshawn Huston", "Galen Ramsey",
          "Devin Heckendora", "Gregg Atweeke", "Orlando Smothers", "Elbert Allshouse",
          "Mohammad Baker", "Dannie Akers", "Alphonse Treeby", "Brody Schmiel",
          "Sylvester Burnett", "Manuel Ling", "Gerard Seelig", "Bryan Quinn",
          "Titus Richardson", "Brandon West", "Lonny Wynter", "Sergio Crissman" };
    
    [DevExpress.Xpo.NonPersistent]
    public static string[] DummyFemaleNames = new string[] 
        { "Annalisa Cressman", "Shasta Bridger", "Taisha Hills", "Aurore Sandford",
          "Johnna Holtzer", "Albertina Geddinge", "Sachiko Houston", "Patti Lucy", 
          "Glenna Pullman", "Marianna Elizabeth", "Dianna Haynes", "Stephenie Donkin",
          "Renee Moonshower", "Lasonya Shotts", "Elenore Reighner", "Lakeshia Groah",
          "Rina Erskine", "Susanna Neely", "Tish Straub", "Delinda Mitchell",
          "Laurence Barnes", "Rossana Fowler", "Tamela Osterweiss", "Carolina Guest", 
          "Stephanie Robertson", "Fumiko Isemann", "Margit Flickinger", "Justine Bastion",
          "Arenetta Dickinson", "Donna Wall" };
  }
}
