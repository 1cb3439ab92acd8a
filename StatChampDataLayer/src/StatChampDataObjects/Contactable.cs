using System;
using StatChampDataLayer.StatChampDataObjects.LeagueChildren;
using StatChampDataLayer.StatChampDataObjects.TeamChildren;
using StatChampDataLayer.StatChampDataObjects.PlayerChildren;
using StatChampDataLayer.StatChampDataObjects.ScheduleTaskChildren;
using DevExpress.Xpo;

namespace StatChampDataLayer.StatChampDataObjects
{
  /// <summary>
  /// Represents a league, team or player that contacts can be linked to
  /// </summary>
  public class Contactable : DevExpress.Xpo.XPObject
  {
    /// <summary>
    /// Values are stored as numbers, so existing values must not be renumbered; Undefined is -1
    /// rather than 0.
    /// </summary>
    public enum ParentTypes
    {
      Undefined = -1,
      League = 0,
      Team = 1,
      Player = 2
    }

    /// <summary>
    /// Creates a new instance of the Contactable class
    /// </summary>
    public Contactable() : base () {}
    
    /// <summary>
    /// Creates a new instance of the Contactable class
    /// </summary>
    /// <param name="session"></param>
    public Contactable(DevExpress.Xpo.Session session) : base (session) {}
    /// <summary>
    /// Handles any initialization after construction -- adds defaults
    /// </summary>
    public override void AfterConstruction()
    {
      base.AfterConstruction();
    }

    /// <summary>
    /// Gets a collection of all the contacts linked to the contactable
    /// </summary>
    [DevExpress.Xpo.AssociationAttribute("ContactableParents-Contacts", typeof(Contact))]
    public DevExpress.Xpo.XPCollection Contacts
    {
      get
      {
        return GetCollection("Contacts");
      }
    }

    /// <summary>
    /// Gets or set the name of the contactable -- generally.  if its a league,
    /// the league/title/organization name.  if its a person it will be 
    /// the first/last name, if its a team it will be the team name
    /// </summary>
    public string Name
    {
      get
      {
        return name;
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
    /// Gets or sets the parent type (league, player, team, or undefined)
    /// </summary>
    public ParentTypes ParentType
    {
      get
      {
        return this.parentType;
      }
      set
      {
        ParentTypes oldValues = this.parentType;
        if (oldValues == value)
          return;

        this.parentType = value;
        OnChanged("ParentType", oldValues, value);
      }
    }

    /// <summary>
    /// Gets or sets a unique identifier for the scheduling system
    /// </summary>
    public Guid SchedulingID
    {
      get
      {
        return this.schedulingID;
      }
      set
      {
        Guid oldValue = this.schedulingID;
        if (oldValue == value)
          return;

        this.schedulingID = value;
        OnChanged("SchedulingID", oldValue, value);
      }
    }

    /// <summary>
    /// Stores the name of the contactable
    /// </summary>
    [DevExpress.Xpo.Size(150)]
    string name = "";

    /// <summary>
    /// Stores the parenttype of the contactable
    /// </summary>
    ParentTypes parentType = ParentTypes.Undefined;

    /// <summary>
    /// Stores a unique identifier for the scheduling system
    /// </summary>
    Guid schedulingID = Guid.NewGuid();
  }
}
