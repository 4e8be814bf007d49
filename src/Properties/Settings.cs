using System;
using System.Collections.Specialized;
using System.Configuration;

namespace ZalroRex.Properties
{
    /// <summary>
    /// The program's settings. NotificationIcon.MakePortable hands every one of them to
    /// PortableSettingsProvider before any is read.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings) Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// True until the help balloon has been shown once.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool FirstRun
        {
            get { return (bool) this["FirstRun"]; }
            set { this["FirstRun"] = value; }
        }

        /// <summary>
        /// Flags of EMTriggers.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("1")]
        public int EnabledTriggers
        {
            get { return (int) this["EnabledTriggers"]; }
            set { this["EnabledTriggers"] = value; }
        }

        /// <summary>
        /// Milliseconds between two looks at the window in front.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("500")]
        public int UpdateInterval
        {
            get { return (int) this["UpdateInterval"]; }
            set { this["UpdateInterval"] = value; }
        }

        /// <summary>
        /// Programs that never start the music, each "process\nwindow class".
        /// </summary>
        [UserScopedSetting]
        public StringCollection IgnoreList
        {
            get { return (StringCollection) this["IgnoreList"]; }
            set { this["IgnoreList"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("00:00:00")]
        public TimeSpan WaitingTotal
        {
            get { return (TimeSpan) this["WaitingTotal"]; }
            set { this["WaitingTotal"] = value; }
        }

        /// <summary>
        /// 0 to 100.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("100")]
        public int Volume
        {
            get { return (int) this["Volume"]; }
            set { this["Volume"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool SilentWhenMusicPlaying
        {
            get { return (bool) this["SilentWhenMusicPlaying"]; }
            set { this["SilentWhenMusicPlaying"] = value; }
        }

        /// <summary>
        /// Where BugReporter sends its reports.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("http://www.product-site.example/report-bug")]
        public string BugReportUrl
        {
            get { return (string) this["BugReportUrl"]; }
            set { this["BugReportUrl"] = value; }
        }
    }
}
