/*
 * Holds the user's settings that other parts of the program read at run time. Main passes
 * CurrentDBLocation to the startup procedure, stores back the file it returns and saves, and the
 * statistics report form preselects the season whose Oid equals CurrentSeason. Every property goes
 * through the base indexer by its own name and casts the stored object back to the property's
 * type.
 */
using System;
using System.Configuration;

namespace LanviTec.Properties
{
    /// <summary>
    /// The user's settings, kept by the settings provider between runs; each has the default it has
    /// before the first Save.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// One synchronized instance, shared through Default, so every reader sees the same values
        /// and changes.
        /// </summary>
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>The Oid of the season shown; -1 = none.</summary>
        [UserScopedSetting, DefaultSettingValue("-1")]
        public int CurrentSeason
        {
            // The default of -1 matches no season in the report form's list, so that form falls
            // back to its first season.
            get { return (int)this["CurrentSeason"]; }
            set { this["CurrentSeason"] = value; }
        }

        /// <summary>The .statchamp file opened at start; empty until one is chosen.</summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string CurrentDBLocation
        {
            // Main passes this by reference to Provider.StartupProcedure, then writes back and
            // saves whatever path comes out, so the next run starts with the file chosen this
            // time.
            get { return (string)this["CurrentDBLocation"]; }
            set { this["CurrentDBLocation"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool AutoBackupEnabled
        {
            get { return (bool)this["AutoBackupEnabled"]; }
            set { this["AutoBackupEnabled"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string DefaultBackupPath
        {
            get { return (string)this["DefaultBackupPath"]; }
            set { this["DefaultBackupPath"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool PromptOnClose
        {
            get { return (bool)this["PromptOnClose"]; }
            set { this["PromptOnClose"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("3")]
        public int StrikeLimit
        {
            get { return (int)this["StrikeLimit"]; }
            set { this["StrikeLimit"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("4")]
        public int BallLimit
        {
            get { return (int)this["BallLimit"]; }
            set { this["BallLimit"] = value; }
        }

        /// <summary>A year up to 1900 means "not chosen yet" to the players pane.</summary>
        [UserScopedSetting, DefaultSettingValue("1900-01-01")]
        public DateTime AgeAsOfDate
        {
            // The default text parses to a day in the year 1900, so it already counts as not
            // chosen.
            get { return (DateTime)this["AgeAsOfDate"]; }
            set { this["AgeAsOfDate"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string LastTeamEdited
        {
            get { return (string)this["LastTeamEdited"]; }
            set { this["LastTeamEdited"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("-1")]
        public int LastEditedTeamOid
        {
            // Like CurrentSeason, this starts at -1 until a value is stored.
            get { return (int)this["LastEditedTeamOid"]; }
            set { this["LastEditedTeamOid"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("-1")]
        public int LastEditedPlayerOid
        {
            get { return (int)this["LastEditedPlayerOid"]; }
            set { this["LastEditedPlayerOid"] = value; }
        }
    }
}
