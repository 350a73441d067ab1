namespace Client.Driver.Properties
{
    using System.Configuration;

    /// <summary>
    /// User settings: the list columns of DriverData1..3 ("" = the default columns), the search
    /// preferences (DriverConfig), the saved heights of the cash and status windows, and the address of
    /// the server the proxy and the photo pages talk to.
    /// </summary>
    internal sealed partial class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        // Mono saves a setting still at its default as empty: each is given its value before a save.
        private Settings()
        {
            SettingsSaving += delegate { foreach (SettingsProperty p in Properties) this[p.Name] = this[p.Name]; };
        }

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string DriverData1
        {
            get { return (string)this["DriverData1"]; }
            set { this["DriverData1"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string DriverData2
        {
            get { return (string)this["DriverData2"]; }
            set { this["DriverData2"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string DriverData3
        {
            get { return (string)this["DriverData3"]; }
            set { this["DriverData3"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("NN")]
        public string DriverConfig
        {
            get { return (string)this["DriverConfig"]; }
            set { this["DriverConfig"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string UCashWin
        {
            get { return (string)this["UCashWin"]; }
            set { this["UCashWin"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string UOpenWin
        {
            get { return (string)this["UOpenWin"]; }
            set { this["UOpenWin"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("http://127.0.0.1:5071")]
        public string ServerAddress
        {
            get { return (string)this["ServerAddress"]; }
            set { this["ServerAddress"] = value; }
        }
    }
}
