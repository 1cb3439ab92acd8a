/*
 * Holds one row of season data: a parent ID, a season ID and season text, each a plain get/set
 * property over a field that starts as Guid.Empty or an empty string.
 */
using System;

namespace LanviTec.Reporting.Common
{
    /// <summary>
    /// With no access modifier, the class is internal and usable only inside its own assembly.
    /// </summary>
    class SeasonsReportDetail
    {
        #region data private attributes

        Guid seasonID = Guid.Empty;
        Guid parentID = Guid.Empty;
        string seasonString = "";

        #endregion

        #region data public properties

        public Guid ParentID
        {
            get { return parentID; }
            set { parentID = value; }
        }
        public Guid SeasonID
        {
            get { return seasonID; }
            set { seasonID = value; }
        }
        public string SeasonString
        {
            get { return seasonString; }
            set { seasonString = value; }
        }

        #endregion //end of properties



    }
}
