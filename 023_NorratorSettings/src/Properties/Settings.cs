namespace Norrator.Settings.Properties
{
    /// <summary>
    /// The part's application settings: the Xerox registration service's address, used until a
    /// RegistrationHelper points the proxy at a device.
    /// </summary>
    internal sealed partial class Settings : System.Configuration.ApplicationSettingsBase
    {
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [System.Configuration.ApplicationScopedSetting]
        [System.Configuration.DefaultSettingValue("http://127.0.0.1/WebService/Registration")]
        public string Settings_Xerox_Service_CUIRegistration_CUIRegistrationService
        {
            get { return (string)this["Settings_Xerox_Service_CUIRegistration_CUIRegistrationService"]; }
        }
    }
}
