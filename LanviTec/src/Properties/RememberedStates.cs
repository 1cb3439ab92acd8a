/*
 * Keeps where the team and game editors were last shown, how large they were and their window
 * state, as user-scoped settings read and written through one shared instance, Default. Each
 * property reads and writes its value through the base class's indexer, using a key spelled
 * exactly like the property, because the settings base finds the stored value by the property's
 * name.
 */
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;

namespace LanviTec.Properties
{
    /// <summary>Where and how large the team and game editors were last shown.</summary>
    internal sealed class RememberedStates : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized marks the single instance so that its settings are read and written under a
        /// lock, and the cast returns it to this type.
        /// </summary>
        private static RememberedStates defaultInstance = (RememberedStates)Synchronized(new RememberedStates());

        public static RememberedStates Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// The default text is converted to the property's type on first read, so "40, 40" becomes
        /// a Point at x 40, y 40.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("40, 40")]
        public Point TeamEditorLocation
        {
            get { return (Point)this["TeamEditorLocation"]; }
            set { this["TeamEditorLocation"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("900, 700")]
        public Size TeamEditorSize
        {
            get { return (Size)this["TeamEditorSize"]; }
            set { this["TeamEditorSize"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("Normal")]
        public FormWindowState TeamEditorState
        {
            get { return (FormWindowState)this["TeamEditorState"]; }
            set { this["TeamEditorState"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("20, 20")]
        public Point GameEditorLocation
        {
            get { return (Point)this["GameEditorLocation"]; }
            set { this["GameEditorLocation"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("1024, 740")]
        public Size GameEditorSize
        {
            get { return (Size)this["GameEditorSize"]; }
            set { this["GameEditorSize"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("Normal")]
        public FormWindowState GameEditorState
        {
            get { return (FormWindowState)this["GameEditorState"]; }
            set { this["GameEditorState"] = value; }
        }
    }
}
