/*
 * Wraps one request sender per device. The constructor builds the sender from the address, the two
 * Init methods push settings onto it, and every AppReqExt method passes its request and its ref
 * response straight through, returning the sender's StatusInfo. The settings reach the sender only
 * when an Init method is called, so they should be given before the first request. Nothing here
 * checks that order or tracks a session. Only the device communication setting is also kept
 * locally, for the read-only property.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library
{

    /// <summary>
    /// Public entry point of the message library: holds the communication settings and hands
    /// each AppReqExt request on to the sender (AppReqManager).
    /// </summary>
    public class MainControlManager
    {
        /// <summary>
        /// Created in the constructor and never reassigned, so every request method below uses one
        /// sender and whatever settings were last pushed onto it.
        /// </summary>
        private AppReqManager m_AppReqManager = null;
        /// <summary>
        /// A copy of the last device communication setting, kept only so the property can return
        /// it. The common library setting has no such copy.
        /// </summary>
        private IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting m_DeviceCommunicationSetting = null;

        /// <summary>
        /// The sender is created for the device address; settings follow through the Init methods.
        /// </summary>
        public MainControlManager(IF.AddressInfoNS.AddressInfo addressInfo)
        {
            // addressInfo is dereferenced here at once, so a null argument throws
            // NullReferenceException before any sender exists.
            m_AppReqManager = new AppReqManager(addressInfo.IPAddress);
            // The sender gets the IP address through its constructor and the full address info
            // right after, so both are set by the time this constructor returns.
            m_AppReqManager.AddressInfo = addressInfo;
        }

        public void InitCommonLibrarySetting(IF.CommonLibrarySettingNS.CommonLibrarySetting commonLibrarySetting)
        {
            // Writes straight through to the sender. A second call replaces the first setting, and
            // nothing in this class reads it back.
            m_AppReqManager.CommonLibrarySetting = commonLibrarySetting;
        }

        public void InitDeviceCommunicationSetting(IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting deviceCommunicationSetting)
        {
            // Stored here and on the sender in the same call, so the property and the sender hold
            // the same object. A value set on the sender by any other path would leave this copy
            // behind.
            m_DeviceCommunicationSetting = deviceCommunicationSetting;
            m_AppReqManager.DeviceCommunicationSetting = deviceCommunicationSetting;
        }

        /// <summary>
        /// The setting last given to InitDeviceCommunicationSetting (null before).
        /// </summary>
        public IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting DeviceCommunicationSetting
        {
            get { return m_DeviceCommunicationSetting; }
        }

        /// <summary>
        /// outputData is passed by ref so the sender can replace the caller's variable, not only
        /// fill its fields. The returned StatusInfo comes back untouched, with no check or retry
        /// here.
        /// </summary>
        public IF.StatusInfoNS.StatusInfo AppReqExtLogin(IF.AppReqExtLoginNS.AppReqExtLogin inputData, ref IF.AppResExtLoginNS.AppResExtLogin outputData)
        {
            return m_AppReqManager.AppReqExtLogin(inputData, ref outputData);
        }

        /// <summary>
        /// No login state is kept in this class, so a logout or any other request without an
        /// earlier AppReqExtLogin is not stopped here. Any such rule belongs to the sender.
        /// </summary>
        public IF.StatusInfoNS.StatusInfo AppReqExtLogout(IF.AppReqExtLogoutNS.AppReqExtLogout inputData, ref IF.AppResExtLogoutNS.AppResExtLogout outputData)
        {
            return m_AppReqManager.AppReqExtLogout(inputData, ref outputData);
        }

        /// <summary>
        /// As in every method of this class, a null inputData is passed on as is, and how it is
        /// treated is up to the sender.
        /// </summary>
        public IF.StatusInfoNS.StatusInfo AppReqExtGetDeviceInfo(IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo inputData, ref IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo outputData)
        {
            return m_AppReqManager.AppReqExtGetDeviceInfo(inputData, ref outputData);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtConfirm(IF.AppReqExtConfirmNS.AppReqExtConfirm inputData, ref IF.AppResExtConfirmNS.AppResExtConfirm outputData)
        {
            return m_AppReqManager.AppReqExtConfirm(inputData, ref outputData);
        }

        /// <summary>
        /// SetApplication and SetApplicationDetails are separate sender calls. This class neither
        /// orders nor combines them, so a caller needing both must make both calls.
        /// </summary>
        public IF.StatusInfoNS.StatusInfo AppReqExtSetApplication(IF.AppReqExtSetApplicationNS.AppReqExtSetApplication inputData, ref IF.AppResExtSetApplicationNS.AppResExtSetApplication outputData)
        {
            return m_AppReqManager.AppReqExtSetApplication(inputData, ref outputData);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtSetApplicationDetails(IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails inputData, ref IF.AppResExtSetApplicationDetailsNS.AppResExtSetApplicationDetails outputData)
        {
            return m_AppReqManager.AppReqExtSetApplicationDetails(inputData, ref outputData);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtGetApplicationList(IF.AppReqExtGetApplicationListNS.AppReqExtGetApplicationList inputData, ref IF.AppResExtGetApplicationListNS.AppResExtGetApplicationList outputData)
        {
            return m_AppReqManager.AppReqExtGetApplicationList(inputData, ref outputData);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtGetApplicationDetails(IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails inputData, ref IF.AppResExtGetApplicationDetailsNS.AppResExtGetApplicationDetails outputData)
        {
            return m_AppReqManager.AppReqExtGetApplicationDetails(inputData, ref outputData);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtDeleteApplication(IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication inputData, ref IF.AppResExtDeleteApplicationNS.AppResExtDeleteApplication outputData)
        {
            return m_AppReqManager.AppReqExtDeleteApplication(inputData, ref outputData);
        }

        /// <summary>
        /// Set and Get pairs such as SetIcon and GetIcon share no state here. What a Get returns
        /// comes only from the sender.
        /// </summary>
        public IF.StatusInfoNS.StatusInfo AppReqExtSetIcon(IF.AppReqExtSetIconNS.AppReqExtSetIcon inputData, ref IF.AppResExtSetIconNS.AppResExtSetIcon outputData)
        {
            return m_AppReqManager.AppReqExtSetIcon(inputData, ref outputData);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtGetIcon(IF.AppReqExtGetIconNS.AppReqExtGetIcon inputData, ref IF.AppResExtGetIconNS.AppResExtGetIcon outputData)
        {
            return m_AppReqManager.AppReqExtGetIcon(inputData, ref outputData);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtSetCustomControl(IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl inputData, ref IF.AppResExtSetCustomControlNS.AppResExtSetCustomControl outputData)
        {
            return m_AppReqManager.AppReqExtSetCustomControl(inputData, ref outputData);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtGetCustomControl(IF.AppReqExtGetCustomControlNS.AppReqExtGetCustomControl inputData, ref IF.AppResExtGetCustomControlNS.AppResExtGetCustomControl outputData)
        {
            return m_AppReqManager.AppReqExtGetCustomControl(inputData, ref outputData);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtSetLanguageData(IF.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData inputData, ref IF.AppResExtSetLanguageDataNS.AppResExtSetLanguageData outputData)
        {
            return m_AppReqManager.AppReqExtSetLanguageData(inputData, ref outputData);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtGetLanguageData(IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData inputData, ref IF.AppResExtGetLanguageDataNS.AppResExtGetLanguageData outputData)
        {
            return m_AppReqManager.AppReqExtGetLanguageData(inputData, ref outputData);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtDeleteLanguageData(IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData inputData, ref IF.AppResExtDeleteLanguageDataNS.AppResExtDeleteLanguageData outputData)
        {
            return m_AppReqManager.AppReqExtDeleteLanguageData(inputData, ref outputData);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtSetCustomApplicationSetting(IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting inputData, ref IF.AppResExtSetCustomApplicationSettingNS.AppResExtSetCustomApplicationSetting outputData)
        {
            return m_AppReqManager.AppReqExtSetCustomApplicationSetting(inputData, ref outputData);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtGetCustomApplicationSetting(IF.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting inputData, ref IF.AppResExtGetCustomApplicationSettingNS.AppResExtGetCustomApplicationSetting outputData)
        {
            return m_AppReqManager.AppReqExtGetCustomApplicationSetting(inputData, ref outputData);
        }

        /// <summary>
        /// Certificate requests are forwarded like the rest, and their data passes through this
        /// class without being read or copied.
        /// </summary>
        public IF.StatusInfoNS.StatusInfo AppReqExtDeleteBrowserCertificate(IF.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate inputData, ref IF.AppResExtDeleteBrowserCertificateNS.AppResExtDeleteBrowserCertificate outputData)
        {
            return m_AppReqManager.AppReqExtDeleteBrowserCertificate(inputData, ref outputData);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtGetAccountMap(IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap inputData, ref IF.AppResExtGetAccountMapNS.AppResExtGetAccountMap outputData)
        {
            return m_AppReqManager.AppReqExtGetAccountMap(inputData, ref outputData);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtGetAccountMapConfiguration(IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration inputData, ref IF.AppResExtGetAccountMapConfigurationNS.AppResExtGetAccountMapConfiguration outputData)
        {
            return m_AppReqManager.AppReqExtGetAccountMapConfiguration(inputData, ref outputData);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtGetBrowserApplicationCertificate(IF.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate inputData, ref IF.AppResExtGetBrowserApplicationCertificateNS.AppResExtGetBrowserApplicationCertificate outputData)
        {
            return m_AppReqManager.AppReqExtGetBrowserApplicationCertificate(inputData, ref outputData);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtGetBrowserCertificateList(IF.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList inputData, ref IF.AppResExtGetBrowserCertificateListNS.AppResExtGetBrowserCertificateList outputData)
        {
            return m_AppReqManager.AppReqExtGetBrowserCertificateList(inputData, ref outputData);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtGetDeviceSetting(IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting inputData, ref IF.AppResExtGetDeviceSettingNS.AppResExtGetDeviceSetting outputData)
        {
            return m_AppReqManager.AppReqExtGetDeviceSetting(inputData, ref outputData);
        }

        /// <summary>
        /// Forwarded like the others. This class keeps no record that a reboot was asked for, so
        /// later calls go to the same sender unchanged.
        /// </summary>
        public IF.StatusInfoNS.StatusInfo AppReqExtReboot(IF.AppReqExtRebootNS.AppReqExtReboot inputData, ref IF.AppResExtRebootNS.AppResExtReboot outputData)
        {
            return m_AppReqManager.AppReqExtReboot(inputData, ref outputData);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtSetAccountMap(IF.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap inputData, ref IF.AppResExtSetAccountMapNS.AppResExtSetAccountMap outputData)
        {
            return m_AppReqManager.AppReqExtSetAccountMap(inputData, ref outputData);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtSetAccountMapConfiguration(IF.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration inputData, ref IF.AppResExtSetAccountMapConfigurationNS.AppResExtSetAccountMapConfiguration outputData)
        {
            return m_AppReqManager.AppReqExtSetAccountMapConfiguration(inputData, ref outputData);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtSetBrowserApplicationCertificate(IF.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate inputData, ref IF.AppResExtSetBrowserApplicationCertificateNS.AppResExtSetBrowserApplicationCertificate outputData)
        {
            return m_AppReqManager.AppReqExtSetBrowserApplicationCertificate(inputData, ref outputData);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtSetBrowserCertificate(IF.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate inputData, ref IF.AppResExtSetBrowserCertificateNS.AppResExtSetBrowserCertificate outputData)
        {
            return m_AppReqManager.AppReqExtSetBrowserCertificate(inputData, ref outputData);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtSetDeviceSetting(IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting inputData, ref IF.AppResExtSetDeviceSettingNS.AppResExtSetDeviceSetting outputData)
        {
            // The last pass-through. A new request type needs a matching method on the sender and
            // a one-line method here with the same ref signature.
            return m_AppReqManager.AppReqExtSetDeviceSetting(inputData, ref outputData);
        }
    }
}
