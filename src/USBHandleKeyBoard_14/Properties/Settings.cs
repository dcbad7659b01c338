using System.Configuration;

namespace USBHandleKeyBoard_14.Properties
{
    /// <summary>
    /// The user's settings, kept between starts by Save().
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// The window's language: 1 Chinese, 2 English, 3 Japanese.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("1")]
        public int Language
        {
            get { return (int)this["Language"]; }
            set { this["Language"] = value; }
        }

        /// <summary>
        /// The folder that the newest software and firmware are downloaded from.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("http://www.vendor.example/web_page/soft/uploadFile/FootSwitch/")]
        public string UpdateUrl
        {
            get { return (string)this["UpdateUrl"]; }
            set { this["UpdateUrl"] = value; }
        }
    }
}
