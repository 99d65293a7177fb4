using System;
using System.Configuration;
using System.IO;
using log4net;

namespace CyriLio.BusinessLogic
{
    /// <summary>
    /// Configuration Settings Utility Class
    /// </summary>
    public static class ApplicationConfiguration
    {
        private static readonly ILog Logger = LogManager.GetLogger(typeof(ApplicationConfiguration));

        /// <summary>
        /// Reads the exe config freshly on each call, so saved changes show at once; a missing key
        /// reads as empty.
        /// </summary>
        private static string GetSetting(string settingName)
        {
            var config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            var section = config.AppSettings;
            var element = section.Settings[settingName];

            return element != null ? element.Value : string.Empty;
        }

        private static void SaveSetting(string settingName, string settingValue)
        {
            var config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            var section = config.AppSettings;

            // Remove then Add overwrites any existing value instead of appending a second value to
            // the key.
            section.Settings.Remove(settingName);
            section.Settings.Add(settingName, settingValue);
            config.Save(ConfigurationSaveMode.Modified);
        }

        /// <summary>
        /// Gets or sets the FB File Pattern search string to search for.
        /// </summary>
        /// <value>The file path.</value>
        public static string FBFilePattern
        {
            get
            {
                string value = GetSetting("FBFilePattern");

                // An empty stored pattern also falls back to the default.
                if (string.IsNullOrEmpty(value))
                {
                    value = "Filter*.csv";
                }

                return value;
            }

            set { SaveSetting("FBFilePattern", value); }
        }

        /// <summary>
        /// Gets or sets the FB File Path that contains the FB Files to be searched for.
        /// </summary>
        /// <value>The file path.</value>
        public static string FBFilePath
        {
            get
            {
                string value = GetSetting("FBFilePath");

                if (string.IsNullOrEmpty(value))
                {
                    // Try and set a default folder on what user the application is running
                    value = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Downloads");
                    if (!Directory.Exists(value))
                    {
                        Logger.InfoFormat("FBFilePath - Path {0} doesn't exist", value);
                        value = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile),
                                             "Downloads");
                        if (!Directory.Exists(value))
                        {
                            Logger.InfoFormat("FBFilePath - Path {0} doesn't exist", value);
                            value = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                        }
                    }
                    Logger.InfoFormat("FBFilePath - Setting default value to {0}", value);
                }

                return value;
            }

            set { SaveSetting("FBFilePath", value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to show advanced UI.
        /// </summary>
        /// <value><c>true</c> if advanced UI; otherwise, <c>false</c>.</value>
        public static bool AdvancedUI
        {
            // Case-insensitive, so both the stored bool.ToString result "True" and a hand-written
            // "true" count.
            get { return String.Equals(GetSetting("AdvancedUI"), "true", StringComparison.OrdinalIgnoreCase); }
            set { SaveSetting("AdvancedUI", value.ToString()); }
        }
    }
}
