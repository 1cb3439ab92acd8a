namespace StatChampDataLayer.StatChampDataObjects.LeagueChildren
{
  /// <summary>
  /// Represents a type of league, including such leagues as Men, Women
  /// </summary>
  public class LeagueType : DevExpress.Xpo.XPObject
  {
    /// <summary>
    /// Parameterless constructor
    /// </summary>
    public LeagueType() : base() {}
    /// <summary>
    /// Constructor for use with an XPO session and the XPO library
    /// </summary>
    /// <param name="session"></param>
    public LeagueType(DevExpress.Xpo.Session session) : base (session) {}
    /// <summary>
    /// Handles any initialization after construction -- adds defaults
    /// </summary>
    public override void AfterConstruction()
    {
      base.AfterConstruction();
    }

    /// <summary>
    /// Get/Set the name of the league type
    /// </summary>
    public string Name
    {
      get
      {
        return this.name;
      }
      set
      {
        string old = this.name;
        if (old == value)
          return;
        this.name = value;
        OnChanged("Name", old, value);
      }
    }

    /// <summary>
    /// Gets a string representation of the current instance
    /// </summary>
    /// <returns></returns>
    public override string ToString()
    {
      // May return null if Name was set to null, since the setter does not guard against it.
      return this.name;
    }

    // data member version of the name property
    string name = "";
  }
}
