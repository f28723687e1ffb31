using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.StatusInfoNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library
{
    /// <summary>
    /// Entry point of the 4.12 message library for one device: keeps its settings, sends each
    /// AppReqExt message through AppReqManager and receives the device's reports through
    /// DevReqManager. Written from its callers (the setup library's 4.12 sequence and receiver).
    /// </summary>
    public class MainControlManager : IDisposable
    {
        /// <summary>Address, common library setting and communication setting of this device.</summary>
        private Configuration m_Configuration;

        /// <summary>Sends the requests and reads the replies.</summary>
        private AppReqManager m_AppReqManager;

        /// <summary>Receives the device's reports.</summary>
        private DevReqManager m_DevReqManager;

        /// <summary>Log of the received reports, made from the common library setting.</summary>
        private MFPLogInfo m_MFPLogInfo;

        /// <summary>
        /// Constructor of the MainControlManager class
        /// </summary>
        /// <param name="addressInfo">Device address information</param>
        public MainControlManager(AddressInfo addressInfo)
        {
            m_Configuration = new Configuration();
            m_Configuration.AddressInfo = addressInfo;
            m_AppReqManager = new AppReqManager(addressInfo.IPAddress);
            m_DevReqManager = new DevReqManager();
        }

        /// <summary>
        /// Custom Control SSO connection event of the device
        /// </summary>
        public event NotifyConnectionResultInfoEventHandler EventNotifyConnectionResultInfo
        {
            add { m_DevReqManager.EventNotifyConnectionResultInfo += value; }
            remove { m_DevReqManager.EventNotifyConnectionResultInfo -= value; }
        }

        /// <summary>
        /// The communication setting given to InitDeviceCommunicationSetting (null before)
        /// </summary>
        public DeviceCommunicationSetting DeviceCommunicationSetting
        {
            get { return m_Configuration.DeviceCommunicationSetting; }
        }

        /// <summary>
        /// Sets the log of the sender and the receiver.
        /// </summary>
        /// <param name="commonLibrarySetting">Common library setting</param>
        public void InitCommonLibrarySetting(CommonLibrarySetting commonLibrarySetting)
        {
            m_Configuration.CommonLibrarySetting = commonLibrarySetting;
            m_AppReqManager.CommonLibrarySetting = commonLibrarySetting;
            m_DevReqManager.CommonLibrarySetting = commonLibrarySetting;
            if (commonLibrarySetting != null && commonLibrarySetting.LogInfo != null)
            {
                if (m_MFPLogInfo != null)
                {
                    m_MFPLogInfo.Dispose();
                }
                m_MFPLogInfo = new MFPLogInfo(this, GetType().Assembly.GetName().Name, m_Configuration.AddressInfo.IPAddress,
                                              commonLibrarySetting.LogInfo.OutputType, commonLibrarySetting.LogInfo.OutputFolder,
                                              commonLibrarySetting.LogInfo.MaxSize);
                m_DevReqManager.MFPLogInfo = m_MFPLogInfo;
            }
        }

        /// <summary>
        /// Sets how the device is reached (send setting, function version) and how its reports are received.
        /// </summary>
        /// <param name="deviceCommunicationSetting">Device communication setting</param>
        public void InitDeviceCommunicationSetting(DeviceCommunicationSetting deviceCommunicationSetting)
        {
            m_Configuration.DeviceCommunicationSetting = deviceCommunicationSetting;
            m_AppReqManager.DeviceCommunicationSetting = deviceCommunicationSetting;
            m_DevReqManager.DeviceCommunicationSetting = deviceCommunicationSetting;
        }

        /// <summary>
        /// Starts receiving the device's reports.
        /// </summary>
        /// <param name="isCreateCache">Whether to prepare the report's serializer first</param>
        public void StartReceiveEventControl(bool isCreateCache)
        {
            if (isCreateCache)
            {
                m_DevReqManager.CreateCache();
            }
            m_DevReqManager.StartReceiveEventControl(m_Configuration.AddressInfo);
        }

        /// <summary>
        /// Stops receiving the device's reports.
        /// </summary>
        public void StopReceiveEventControl()
        {
            m_DevReqManager.StopReceiveEventControl(m_Configuration.AddressInfo);
        }

        /// <summary>
        /// Releases the report log; the object is not used afterwards.
        /// </summary>
        public void Dispose()
        {
            if (m_MFPLogInfo != null)
            {
                m_MFPLogInfo.Dispose();
                m_MFPLogInfo = null;
            }
        }

        /// <summary>
        /// Sends AppReqExtLogin and reads its reply.
        /// </summary>
        public StatusInfo AppReqExtLogin(IF.AppReqExtLoginNS.AppReqExtLogin inputData, ref IF.AppResExtLoginNS.AppResExtLogin outputData)
        {
            return m_AppReqManager.AppReqExtLogin(inputData, ref outputData);
        }

        /// <summary>
        /// Sends AppReqExtLogout and reads its reply.
        /// </summary>
        public StatusInfo AppReqExtLogout(IF.AppReqExtLogoutNS.AppReqExtLogout inputData, ref IF.AppResExtLogoutNS.AppResExtLogout outputData)
        {
            return m_AppReqManager.AppReqExtLogout(inputData, ref outputData);
        }

        /// <summary>
        /// Sends AppReqExtGetDeviceInfo and reads its reply.
        /// </summary>
        public StatusInfo AppReqExtGetDeviceInfo(IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo inputData, ref IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo outputData)
        {
            return m_AppReqManager.AppReqExtGetDeviceInfo(inputData, ref outputData);
        }

        /// <summary>
        /// Sends AppReqExtConfirm and reads its reply.
        /// </summary>
        public StatusInfo AppReqExtConfirm(IF.AppReqExtConfirmNS.AppReqExtConfirm inputData, ref IF.AppResExtConfirmNS.AppResExtConfirm outputData)
        {
            return m_AppReqManager.AppReqExtConfirm(inputData, ref outputData);
        }

        /// <summary>
        /// Sends AppReqExtGetApplicationList and reads its reply.
        /// </summary>
        public StatusInfo AppReqExtGetApplicationList(IF.AppReqExtGetApplicationListNS.AppReqExtGetApplicationList inputData, ref IF.AppResExtGetApplicationListNS.AppResExtGetApplicationList outputData)
        {
            return m_AppReqManager.AppReqExtGetApplicationList(inputData, ref outputData);
        }

        /// <summary>
        /// Sends AppReqExtGetApplicationDetails and reads its reply.
        /// </summary>
        public StatusInfo AppReqExtGetApplicationDetails(IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails inputData, ref IF.AppResExtGetApplicationDetailsNS.AppResExtGetApplicationDetails outputData)
        {
            return m_AppReqManager.AppReqExtGetApplicationDetails(inputData, ref outputData);
        }

        /// <summary>
        /// Sends AppReqExtSetApplication and reads its reply.
        /// </summary>
        public StatusInfo AppReqExtSetApplication(IF.AppReqExtSetApplicationNS.AppReqExtSetApplication inputData, ref IF.AppResExtSetApplicationNS.AppResExtSetApplication outputData)
        {
            return m_AppReqManager.AppReqExtSetApplication(inputData, ref outputData);
        }

        /// <summary>
        /// Sends AppReqExtSetApplicationDetails and reads its reply.
        /// </summary>
        public StatusInfo AppReqExtSetApplicationDetails(IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails inputData, ref IF.AppResExtSetApplicationDetailsNS.AppResExtSetApplicationDetails outputData)
        {
            return m_AppReqManager.AppReqExtSetApplicationDetails(inputData, ref outputData);
        }

        /// <summary>
        /// Sends AppReqExtDeleteApplication and reads its reply.
        /// </summary>
        public StatusInfo AppReqExtDeleteApplication(IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication inputData, ref IF.AppResExtDeleteApplicationNS.AppResExtDeleteApplication outputData)
        {
            return m_AppReqManager.AppReqExtDeleteApplication(inputData, ref outputData);
        }

        /// <summary>
        /// Sends AppReqExtSetCustomControl and reads its reply.
        /// </summary>
        public StatusInfo AppReqExtSetCustomControl(IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl inputData, ref IF.AppResExtSetCustomControlNS.AppResExtSetCustomControl outputData)
        {
            return m_AppReqManager.AppReqExtSetCustomControl(inputData, ref outputData);
        }

        /// <summary>
        /// Sends AppReqExtGetCustomControl and reads its reply.
        /// </summary>
        public StatusInfo AppReqExtGetCustomControl(IF.AppReqExtGetCustomControlNS.AppReqExtGetCustomControl inputData, ref IF.AppResExtGetCustomControlNS.AppResExtGetCustomControl outputData)
        {
            return m_AppReqManager.AppReqExtGetCustomControl(inputData, ref outputData);
        }

        /// <summary>
        /// Sends AppReqExtSetIcon and reads its reply.
        /// </summary>
        public StatusInfo AppReqExtSetIcon(IF.AppReqExtSetIconNS.AppReqExtSetIcon inputData, ref IF.AppResExtSetIconNS.AppResExtSetIcon outputData)
        {
            return m_AppReqManager.AppReqExtSetIcon(inputData, ref outputData);
        }

        /// <summary>
        /// Sends AppReqExtGetIcon and reads its reply.
        /// </summary>
        public StatusInfo AppReqExtGetIcon(IF.AppReqExtGetIconNS.AppReqExtGetIcon inputData, ref IF.AppResExtGetIconNS.AppResExtGetIcon outputData)
        {
            return m_AppReqManager.AppReqExtGetIcon(inputData, ref outputData);
        }

        /// <summary>
        /// Sends AppReqExtDeleteIcon and reads its reply.
        /// </summary>
        public StatusInfo AppReqExtDeleteIcon(IF.AppReqExtDeleteIconNS.AppReqExtDeleteIcon inputData, ref IF.AppResExtDeleteIconNS.AppResExtDeleteIcon outputData)
        {
            return m_AppReqManager.AppReqExtDeleteIcon(inputData, ref outputData);
        }

        /// <summary>
        /// Sends AppReqExtSetLanguageData and reads its reply.
        /// </summary>
        public StatusInfo AppReqExtSetLanguageData(IF.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData inputData, ref IF.AppResExtSetLanguageDataNS.AppResExtSetLanguageData outputData)
        {
            return m_AppReqManager.AppReqExtSetLanguageData(inputData, ref outputData);
        }

        /// <summary>
        /// Sends AppReqExtGetLanguageData and reads its reply.
        /// </summary>
        public StatusInfo AppReqExtGetLanguageData(IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData inputData, ref IF.AppResExtGetLanguageDataNS.AppResExtGetLanguageData outputData)
        {
            return m_AppReqManager.AppReqExtGetLanguageData(inputData, ref outputData);
        }

        /// <summary>
        /// Sends AppReqExtDeleteLanguageData and reads its reply.
        /// </summary>
        public StatusInfo AppReqExtDeleteLanguageData(IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData inputData, ref IF.AppResExtDeleteLanguageDataNS.AppResExtDeleteLanguageData outputData)
        {
            return m_AppReqManager.AppReqExtDeleteLanguageData(inputData, ref outputData);
        }

        /// <summary>
        /// Sends AppReqExtSetCustomApplicationSetting and reads its reply.
        /// </summary>
        public StatusInfo AppReqExtSetCustomApplicationSetting(IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting inputData, ref IF.AppResExtSetCustomApplicationSettingNS.AppResExtSetCustomApplicationSetting outputData)
        {
            return m_AppReqManager.AppReqExtSetCustomApplicationSetting(inputData, ref outputData);
        }

        /// <summary>
        /// Sends AppReqExtGetCustomApplicationSetting and reads its reply.
        /// </summary>
        public StatusInfo AppReqExtGetCustomApplicationSetting(IF.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting inputData, ref IF.AppResExtGetCustomApplicationSettingNS.AppResExtGetCustomApplicationSetting outputData)
        {
            return m_AppReqManager.AppReqExtGetCustomApplicationSetting(inputData, ref outputData);
        }

        /// <summary>
        /// Sends AppReqExtSetDeviceSetting and reads its reply.
        /// </summary>
        public StatusInfo AppReqExtSetDeviceSetting(IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting inputData, ref IF.AppResExtSetDeviceSettingNS.AppResExtSetDeviceSetting outputData)
        {
            return m_AppReqManager.AppReqExtSetDeviceSetting(inputData, ref outputData);
        }

        /// <summary>
        /// Sends AppReqExtGetDeviceSetting and reads its reply.
        /// </summary>
        public StatusInfo AppReqExtGetDeviceSetting(IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting inputData, ref IF.AppResExtGetDeviceSettingNS.AppResExtGetDeviceSetting outputData)
        {
            return m_AppReqManager.AppReqExtGetDeviceSetting(inputData, ref outputData);
        }

        /// <summary>
        /// Sends AppReqExtReboot and reads its reply.
        /// </summary>
        public StatusInfo AppReqExtReboot(IF.AppReqExtRebootNS.AppReqExtReboot inputData, ref IF.AppResExtRebootNS.AppResExtReboot outputData)
        {
            return m_AppReqManager.AppReqExtReboot(inputData, ref outputData);
        }

        /// <summary>
        /// Sends AppReqExtSetAccountMapConfiguration and reads its reply.
        /// </summary>
        public StatusInfo AppReqExtSetAccountMapConfiguration(IF.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration inputData, ref IF.AppResExtSetAccountMapConfigurationNS.AppResExtSetAccountMapConfiguration outputData)
        {
            return m_AppReqManager.AppReqExtSetAccountMapConfiguration(inputData, ref outputData);
        }

        /// <summary>
        /// Sends AppReqExtGetAccountMapConfiguration and reads its reply.
        /// </summary>
        public StatusInfo AppReqExtGetAccountMapConfiguration(IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration inputData, ref IF.AppResExtGetAccountMapConfigurationNS.AppResExtGetAccountMapConfiguration outputData)
        {
            return m_AppReqManager.AppReqExtGetAccountMapConfiguration(inputData, ref outputData);
        }

        /// <summary>
        /// Sends AppReqExtSetAccountMap and reads its reply.
        /// </summary>
        public StatusInfo AppReqExtSetAccountMap(IF.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap inputData, ref IF.AppResExtSetAccountMapNS.AppResExtSetAccountMap outputData)
        {
            return m_AppReqManager.AppReqExtSetAccountMap(inputData, ref outputData);
        }

        /// <summary>
        /// Sends AppReqExtGetAccountMap and reads its reply.
        /// </summary>
        public StatusInfo AppReqExtGetAccountMap(IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap inputData, ref IF.AppResExtGetAccountMapNS.AppResExtGetAccountMap outputData)
        {
            return m_AppReqManager.AppReqExtGetAccountMap(inputData, ref outputData);
        }

        /// <summary>
        /// Sends AppReqExtExecuteConnect and reads its reply.
        /// </summary>
        public StatusInfo AppReqExtExecuteConnect(IF.AppReqExtExecuteConnectNS.AppReqExtExecuteConnect inputData, ref IF.AppResExtExecuteConnectNS.AppResExtExecuteConnect outputData)
        {
            return m_AppReqManager.AppReqExtExecuteConnect(inputData, ref outputData);
        }

        /// <summary>
        /// Sends AppReqExtInterruptCommunicationCheck and reads its reply.
        /// </summary>
        public StatusInfo AppReqExtInterruptCommunicationCheck(IF.AppReqExtInterruptCommunicationCheckNS.AppReqExtInterruptCommunicationCheck inputData, ref IF.AppResExtInterruptCommunicationCheckNS.AppResExtInterruptCommunicationCheck outputData)
        {
            return m_AppReqManager.AppReqExtInterruptCommunicationCheck(inputData, ref outputData);
        }

        /// <summary>
        /// Sends AppReqExtSetBrowserCertificate and reads its reply.
        /// </summary>
        public StatusInfo AppReqExtSetBrowserCertificate(IF.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate inputData, ref IF.AppResExtSetBrowserCertificateNS.AppResExtSetBrowserCertificate outputData)
        {
            return m_AppReqManager.AppReqExtSetBrowserCertificate(inputData, ref outputData);
        }

        /// <summary>
        /// Sends AppReqExtGetBrowserCertificateList and reads its reply.
        /// </summary>
        public StatusInfo AppReqExtGetBrowserCertificateList(IF.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList inputData, ref IF.AppResExtGetBrowserCertificateListNS.AppResExtGetBrowserCertificateList outputData)
        {
            return m_AppReqManager.AppReqExtGetBrowserCertificateList(inputData, ref outputData);
        }

        /// <summary>
        /// Sends AppReqExtDeleteBrowserCertificate and reads its reply.
        /// </summary>
        public StatusInfo AppReqExtDeleteBrowserCertificate(IF.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate inputData, ref IF.AppResExtDeleteBrowserCertificateNS.AppResExtDeleteBrowserCertificate outputData)
        {
            return m_AppReqManager.AppReqExtDeleteBrowserCertificate(inputData, ref outputData);
        }

        /// <summary>
        /// Sends AppReqExtSetBrowserApplicationCertificate and reads its reply.
        /// </summary>
        public StatusInfo AppReqExtSetBrowserApplicationCertificate(IF.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate inputData, ref IF.AppResExtSetBrowserApplicationCertificateNS.AppResExtSetBrowserApplicationCertificate outputData)
        {
            return m_AppReqManager.AppReqExtSetBrowserApplicationCertificate(inputData, ref outputData);
        }

        /// <summary>
        /// Sends AppReqExtGetBrowserApplicationCertificate and reads its reply.
        /// </summary>
        public StatusInfo AppReqExtGetBrowserApplicationCertificate(IF.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate inputData, ref IF.AppResExtGetBrowserApplicationCertificateNS.AppResExtGetBrowserApplicationCertificate outputData)
        {
            return m_AppReqManager.AppReqExtGetBrowserApplicationCertificate(inputData, ref outputData);
        }
    }
}
