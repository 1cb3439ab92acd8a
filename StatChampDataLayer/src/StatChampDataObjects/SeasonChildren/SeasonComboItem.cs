/*
 * Holds a season's Oid and name for a list or combo box; ToString returns the name so such
 * controls display it.
 */
namespace StatChampDataLayer.StatChampDataObjects.SeasonChildren
{
    public class SeasonComboItem
    {
        #region Properties
        private int oid = -1;
        public int Oid
        {
            get { return oid; }
            set { oid = value; }
        }

        public string name = "";
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        #endregion

        public override string ToString()
        {
            return Name;
        }
    }
}
