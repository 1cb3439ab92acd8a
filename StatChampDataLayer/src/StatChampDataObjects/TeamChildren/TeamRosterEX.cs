using System;
using System.Collections.ObjectModel;
using StatChampDataLayer.StatChampDataObjects.TeamChildren;

#pragma warning disable 1591

namespace StatChampDataLayer.StatChampDataObjects.TeamChildren
{
  /// <summary>
  /// Extension of the TeamRoster object
  /// </summary>
  [Serializable()]
  public class TeamRosterEX
  {
    /// <summary>
    /// Gets or sets the game roster flag
    /// </summary>
    public bool GameRoster
    {
      get
      {
        return this.gameRoster;
      }
      set
      {
        this.gameRoster = value;
      }
    }

    /// <summary>
    /// Gets or sets the game team type
    /// </summary>
    public CommonEnumerations.GameTeamTypes GameTeamType
    {
      get
      {
        return this.gameTeamType;
      }
      set
      {
        this.gameTeamType = value;
      }
    }

    /// <summary>
    /// Gets or sets the season oid
    /// </summary>
    public int SeasonOid
    {
      get
      {
        return this.seasonOid;
      }
      set
      {
        this.seasonOid = value;
      }
    }

    /// <summary>
    /// Gets or sets the temporary id
    /// </summary>
    public Guid TemporaryID
    {
      get
      {
        return this.temporaryID;
      }
      set
      {
        this.temporaryID = value;
      }
    }

    /// <summary>
    /// Gets or sets the name
    /// </summary>
    public string Name
    {
      get
      {
        return this.name;
      }
      set
      {
        this.name = value;
      }
    }

    /// <summary>
    /// Gets the name of the season
    /// </summary>
    public string SeasonName
    {
      get
      {
        // Reads the season from the default XPO session, because this plain object has no session
        // of its own.
        DevExpress.Xpo.Session session = DevExpress.Xpo.XpoDefault.Session;
        Season season = session.GetObjectByKey<Season>(SeasonOid);

        if (season != null)
          return season.Name;

        return "";
      }
    }

    /// <summary>
    /// Gets or sets the list of roster members
    /// </summary>
    public Collection<RosterMemberEX> RosterMembers
    {
      get
      {
        return this.rosterMembers;
      }
      // Replacing the collection swaps in the caller's instance as is; a null value would make the
      // lookup methods throw.
      set
      {
        this.rosterMembers = value;
      }
    }

    /// <summary>
    /// Returns the batting order of the player with the specified oid
    /// </summary>
    /// <param name="playerOid">Player oid to get batting order for</param>
    /// <returns>Player's batting order, -1 if player not in roster</returns>
    public int GetBattingOrder(int playerOid)
    {
      foreach (RosterMemberEX member in RosterMembers)
      {
        if (member.PlayerOid == playerOid)
          return member.BattingOrder;
      }

      return -1;
    }

    /// <summary>
    /// Transfers the TeamRosterEX object into a TeamRoster object
    /// </summary>
    /// <param name="roster">TeamRoster object to copy to</param>
    public void TransferTeamRosterEXToTeamRoster(ref TeamRoster roster)
    {
      TransferBaseProperties(ref roster);
      TransferRosterMembers(ref roster);
    }

    /// <summary>
    /// Copying through the TeamRoster setters raises change notifications only for values that
    /// differ.
    /// </summary>
    private void TransferBaseProperties(ref TeamRoster roster)
    {
      // set the player's properties
      roster.GameTeamType = this.GameTeamType;
      roster.GameRoster = this.GameRoster;
      roster.SeasonOid = this.SeasonOid;
      roster.TemporaryID = this.TemporaryID;
      roster.Name = this.Name;
    }

    private void TransferRosterMembers(ref TeamRoster roster)
    {
      // remove the old rosters
      roster.RosterMembers.DeleteObjectOnRemove = true;
      while (roster.RosterMembers.Count > 0)
      {
        roster.RosterMembers.Remove(roster.RosterMembers[0]);
      }

      // add the new rosters
      foreach (RosterMemberEX membEX in this.RosterMembers)
      {
        RosterMember member = new RosterMember(roster.Session);
        membEX.TransferRosterMemberEXToRosterMember(ref member);
        roster.RosterMembers.Add(member);
      }
      // Restores the default so later removals from this collection only detach members.
      roster.RosterMembers.DeleteObjectOnRemove = false;
    }

    public RosterMemberEX GetRosterMember(int playerOid)
    {
      foreach (RosterMemberEX membEx in this.RosterMembers)
      {
        if (membEx.PlayerOid == playerOid)
          return membEx;
      }

      return null;
    }

    // data members
    bool gameRoster;
    CommonEnumerations.GameTeamTypes gameTeamType;

    /// <summary>
    /// -1 marks a roster with no season assigned, matching the persistent TeamRoster default.
    /// </summary>
    int seasonOid = -1;
    Guid temporaryID = Guid.Empty;
    string name = "";
    Collection<RosterMemberEX> rosterMembers = new Collection<RosterMemberEX>();
  }
}
