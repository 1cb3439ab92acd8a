namespace StatChampDataLayer.StatChampDataObjects.LeagueChildren
{
  /// <summary>
  /// Represents the minimum amount of information to identify a league
  /// </summary>
  public class LeagueComboItem
  {
    /// <summary>
    /// Gets or set the unique id of the league in the database
    /// </summary>
    public int Oid
    {
      get
      {
        return this.oid;
      }
      set
      {
        this.oid = value;
      }
    }
    /// <summary>
    /// Gets or sets the friendly name of the league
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
    /// Gets a string representation of the instance
    /// </summary>
    /// <returns></returns>
    public override string ToString()
    {
      return Name;
    }

    /// <summary>
    /// -1 means no league has been chosen or loaded yet.
    /// </summary>
    int oid = -1;   // unique id in the database
    public string name = "";
  }
}
