/*
 * Typed user-scoped settings stored through ApplicationSettingsBase; each property reads or writes
 * its value by name, casting to its type, and starts from its DefaultSettingValue until set and
 * saved.
 */
using System.Configuration;

namespace File_Query.Properties
{
    public sealed partial class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the one shared instance for thread-safe access; every caller reaches
        /// it through Default.
        /// </summary>
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool DefaultToUTF8
        {
            get { return (bool)this["DefaultToUTF8"]; }
            set { this["DefaultToUTF8"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool HasProgramBeenOpened
        {
            get { return (bool)this["HasProgramBeenOpened"]; }
            set { this["HasProgramBeenOpened"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool DisplayWelcomeScreenAgain
        {
            get { return (bool)this["DisplayWelcomeScreenAgain"]; }
            set { this["DisplayWelcomeScreenAgain"] = value; }
        }

        /// <summary>
        /// '|'-separated paths, newest first.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string RecentFiles
        {
            // setupFile rewrites this with at most ten paths and skips empty entries when reading
            // it.
            get { return (string)this["RecentFiles"]; }
            set { this["RecentFiles"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool HasQFMLFieldBeenAdded
        {
            get { return (bool)this["HasQFMLFieldBeenAdded"]; }
            set { this["HasQFMLFieldBeenAdded"] = value; }
        }
    }
}
