using System.Drawing;
using StatChampDataLayer.StatChampDataObjects;
using StatChampDataLayer.StatChampDataObjects.TeamChildren;

namespace StatChampDataLayer.StatChampDataObjects.ScheduleTaskChildren
{
  /// <summary>
  /// Represents a resource used by the internal scheduler
  /// </summary>
  public class SchedulerResource : DevExpress.Xpo.XPObject
  {
    /// <summary>
    /// Creates a new instance of the SchedulerResource class
    /// </summary>
    public SchedulerResource() : base () {}
    /// <summary>
    /// Creates a new instance of the SchedulerResource class
    /// </summary>
    /// <param name="session"></param>
    public SchedulerResource(DevExpress.Xpo.Session session) : base (session) {}
    /// <summary>
    /// Handles any initialization after construction -- adds defaults
    /// </summary>
    public override void AfterConstruction()
    {
      base.AfterConstruction();
    }

    /// <summary>
    /// Gets or sets the color
    /// </summary>
    public Color Color;

    /// <summary>
    /// Gets or sets the name of the task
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

    // data members
    [DevExpress.Xpo.Size(-1)]
    string name = "";

    /// <summary>
    /// Public field assignment bypasses OnChanged, so setting only the image does not mark the
    /// object as modified.
    /// </summary>
    public Image Image;
  }

}
