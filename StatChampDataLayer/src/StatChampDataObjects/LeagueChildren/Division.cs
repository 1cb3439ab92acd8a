/*
 * Persistent division belonging to one league through the League-Divisions association, which the
 * league side aggregates. Each division is tied to a season by SeasonOid, and League counts
 * divisions by comparing that value with CommonData.CurrentSeason. The season's display name is
 * resolved by scanning CommonData.Seasons on each read.
 */
using System;
using DevExpress.Xpo;

namespace StatChampDataLayer.StatChampDataObjects.LeagueChildren
{
    public class Division : XPObject
    {
        /// <summary>
        /// Back-reference for the League-Divisions association; XPO keeps it paired with
        /// League.Divisions.
        /// </summary>
        [Association("League-Divisions")]
        public League ParentLeague;

        private Guid temporaryID = Guid.Empty;
        public Guid TemporaryID
        {
            get
            {
                return temporaryID;
            }
            set
            {
                temporaryID = value;
            }
        }

        private string name = "";
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                string oldName = name;
                if (oldName == value)
                {
                    return;
                }
                name = value;
                OnChanged("Name", oldName, value);
            }
        }
        private string description = "";
        public string Description
        {
            get
            {
                return description;
            }
            set
            {
                string oldDesc = description;
                if (oldDesc == value)
                {
                    return;
                }
                description = value;
                OnChanged("Description", oldDesc, value);
            }
        }

        /// <summary>
        /// -1 means no season has been assigned.
        /// </summary>
        private int seasonOid = -1;
        public int SeasonOid
        {
            get
            {
                return seasonOid;
            }
            set
            {
                int oldSeasonOid = seasonOid;
                if (oldSeasonOid == value)
                {
                    return;
                }
                seasonOid = value;
                OnChanged("SeasonOid", oldSeasonOid, value);
            }
        }
        /// <summary>
        /// Reloads all seasons on every read and takes the name of the last one whose Oid equals
        /// SeasonOid, or an empty string when none matches.
        /// </summary>
        public string SeasonName
        {
            get
            {
                string seasonName = "";
                foreach (Season season in DataCache.CommonData.Seasons)
                {
                    if (season.Oid == SeasonOid)
                    {
                        seasonName = season.Name;
                    }
                }
                return seasonName;
            }
        }

        public Division() : base() 
        {
        }
        public Division(Session session) : base(session) 
        {
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
      
    }
}
