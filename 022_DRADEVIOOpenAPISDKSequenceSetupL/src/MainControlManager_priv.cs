/*
 * Part of the MainControlManager class that prepares device communication settings and starts and
 * stops event reception. SetDeviceDescriptionParameter fills the null or zero fields of a caller's
 * setting from GetDeviceCommunicationSettingByDeviceDescription, which reads the device
 * description and may also write a MAC address into the shared m_Configuration.
 * StartReceiveEventControl later refuses proxy reception while that MAC address is still empty, so
 * the fill step has to run before it. The start and stop methods toggle m_IsStartingReceiveEvent
 * around m_DevReqManagerCollection. InitDeviceContentsSetting needs m_SequenceManager to be set,
 * and each public failure is logged through SDKTrace.Fatal before it is thrown.
 */
using System;
using System.Reflection;
using System.Security.Permissions;
using System.IO;

using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary
{
    using IF.DeviceCommunicationSettingNS;
    using IF.Common.FunctionVersionNS;
    using SequenceCommonLibrary.IF.DeviceDescriptionNS;
    using SequenceCommonLibrary.IF.DeviceDescriptionSettingNS;
    using CommonLibrary;
    using IF.ApplicationSettingNS;
    using SequenceCommonLibrary.IF.ResultStatusNS;
    using DeviceContentsLibrary;
    using SequenceCommonLibrary;
    using IF.DeviceContentsNS;

    /// <summary>
    /// Sequence制御用クラス
    /// </summary>
    public partial class MainControlManager : IDisposable
    {
        /// <summary>
        /// DeviceDescriptionをもとに接続先機器の情報を取得します。
        /// </summary>
        /// <param name="setting">デバイス情報取得設定情報</param>
        /// <returns>通信設定情報</returns>
        private DeviceCommunicationSetting GetDeviceCommunicationSettingByDeviceDescription(DeviceDescriptionSetting setting)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            DeviceDescription deviceDescription = new DeviceDescription();
            // Builds the fallback setting that is returned when the description cannot be read or
            // lacks a value: timeout 5000, port 50001, no SSL, protocol 101.0, empty implement
            // version strings and function version Setup 3.7. Each later step overwrites only the
            // parts the description supplies.
            DeviceCommunicationSetting deviceCommunicationSetting = new DeviceCommunicationSetting();
            deviceCommunicationSetting.SendSetting = new SendSetting();
            deviceCommunicationSetting.SendSetting.Timeout = 5000;
            deviceCommunicationSetting.SendSetting.Port = 50001;
            deviceCommunicationSetting.SendSetting.Ssl = false;
            deviceCommunicationSetting.SendSetting.OpenAPIVersion = new OpenAPIVersion();
            deviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion = new IF.DeviceCommunicationSettingNS.ProtocolVersion();
            deviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Major = "101";
            deviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor = "0";
            deviceCommunicationSetting.SendSetting.OpenAPIVersion.ImplementVersion = new IF.DeviceCommunicationSettingNS.ImplementVersion();
            deviceCommunicationSetting.SendSetting.OpenAPIVersion.ImplementVersion.Core = "";
            deviceCommunicationSetting.SendSetting.OpenAPIVersion.ImplementVersion.DeviceCustomize = "";
            deviceCommunicationSetting.FunctionVersionSetting = new FunctionVersionSetting();
            deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion(ApplicationType.Setup, "3", "7");

            ResultStatus resultStatus;

            try
            {
                // The description is filled through the ref argument. Only a result status of "1"
                // with a non-null description leads to any overwrite; any other status returns the
                // fallback values untouched.
                resultStatus = new DeviceDescriptionManager().GetDeviceDescription(setting, ref deviceDescription);
                if (resultStatus.ResultStatusInfo == "1" && deviceDescription != null)
                {
                    //UDNからMACアドレスを計算できるときは設定ファイルのMACアドレスを上書きする。
                    if (string.IsNullOrEmpty(m_Configuration.AddressInfo.MacAddress) && deviceDescription.device != null && deviceDescription.device.UDN != null)
                    {
                        // The MAC address is written into the shared configuration only when none
                        // is configured yet. SetDeviceDescriptionParameter relies on this side
                        // effect, and StartReceiveEventControl checks for it.
                        DeviceDescriptionManager deviceDescriptionManager = new DeviceDescriptionManager();
                        m_Configuration.AddressInfo.MacAddress = deviceDescriptionManager.UdnToMacAddress(deviceDescription.device.UDN);
                    }

                    if (deviceDescription.Configuration != null)
                    {
                        if (deviceDescription.Configuration.OpenApiConfiguration != null)
                        {
                            // When the description has an OpenAPI configuration, its port and SSL
                            // flag replace the defaults of 50001 and false.
                            deviceCommunicationSetting.SendSetting.Port = deviceDescription.Configuration.OpenApiConfiguration.PortNo;
                            deviceCommunicationSetting.SendSetting.Ssl = deviceDescription.Configuration.OpenApiConfiguration.Ssl;
                        }
                        if (deviceDescription.Configuration.SupportVersionList != null && deviceDescription.Configuration.SupportVersionList.SupportVersion != null)
                        {
                            // The search starts from 0.0, so the first entry with a higher version
                            // wins, and later entries replace it only if they compare higher by
                            // major and then by minor. For entries 1.5, 2.0 and 2.3, the code
                            // takes 1.5 over 0.0, then 2.0 for its larger major, then 2.3 for the
                            // same major with a larger minor.
                            OpenApiVersion openApiVersion = new OpenApiVersion();
                            openApiVersion.ProtocolVersion = new SequenceCommonLibrary.IF.DeviceDescriptionNS.ProtocolVersion();
                            openApiVersion.ProtocolVersion.Major = 0;
                            openApiVersion.ProtocolVersion.Minor = 0;

                            foreach (SupportVersion support in deviceDescription.Configuration.SupportVersionList.SupportVersion)
                            {
                                if ((openApiVersion.ProtocolVersion.Major < support.OpenApiVersion.ProtocolVersion.Major)
                                    || ((openApiVersion.ProtocolVersion.Major == support.OpenApiVersion.ProtocolVersion.Major) && (openApiVersion.ProtocolVersion.Minor < support.OpenApiVersion.ProtocolVersion.Minor)))
                                {
                                    // The chosen entry's own OpenApiVersion object replaces the
                                    // local one, so its ImplementVersion can be used below. If no
                                    // entry exceeds 0.0, the local object stays in place with a
                                    // null ImplementVersion, and the protocol becomes "0"/"0".
                                    openApiVersion = support.OpenApiVersion;
                                }
                            }

                            // The version numbers are stored as strings in the send setting, so
                            // they are converted with ToString, for example 2 and 3 become "2" and
                            // "3".
                            if (openApiVersion.ProtocolVersion != null)
                            {
                                deviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Major = openApiVersion.ProtocolVersion.Major.ToString();
                                deviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor = openApiVersion.ProtocolVersion.Minor.ToString();
                            }
                            // The implement version is copied only when the chosen entry carries
                            // one. Otherwise Core and DeviceCustomize keep their empty-string
                            // defaults.
                            if (openApiVersion.ImplementVersion != null)
                            {
                                deviceCommunicationSetting.SendSetting.OpenAPIVersion.ImplementVersion.Core = openApiVersion.ImplementVersion.Core;
                                deviceCommunicationSetting.SendSetting.OpenAPIVersion.ImplementVersion.DeviceCustomize = openApiVersion.ImplementVersion.DeviceCustomize;
                            }
                        }
                    }
                    // ArraySize is compared as a string, so only the exact text "0" skips the
                    // loop.
                    if (deviceDescription.External != null && deviceDescription.External.FunctionInfoList != null && deviceDescription.External.FunctionInfoList.ArraySize != "0")
                    {
                        // Keeps the highest function version among the entries that
                        // FunctionVersionManager reports as supported. Entries with 3.7, 3.9 and
                        // 4.0 give 4.0, and on equal versions the earliest entry is kept.
                        FunctionInfo maxInfo = null;
                        foreach (FunctionInfo functionInfo in deviceDescription.External.FunctionInfoList.FunctionInfo)
                        {
                            if (FunctionVersionManager.IsSupportedFunctionVersion(functionInfo))
                            {
                                if (maxInfo == null)
                                {
                                    maxInfo = functionInfo;
                                }
                                else if (functionInfo.FunctionVersion.Major > maxInfo.FunctionVersion.Major)
                                {
                                    maxInfo = functionInfo;
                                }
                                else if (functionInfo.FunctionVersion.Major == maxInfo.FunctionVersion.Major && functionInfo.FunctionVersion.Minor > maxInfo.FunctionVersion.Minor)
                                {
                                    maxInfo = functionInfo;
                                }
                            }
                        }
                        if (maxInfo != null)
                        {
                            // When a supported entry is found, it replaces all of the Setup 3.7
                            // default, and Special is reset to an empty string. If no entry is
                            // supported, the default stays.
                            deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType = maxInfo.Type.ToString();
                            deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major = maxInfo.FunctionVersion.Major.ToString();
                            deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor = maxInfo.FunctionVersion.Minor.ToString();
                            deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special = "";
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception during the lookup is converted, logged as fatal and not rethrown.
                // The caller receives whatever values were set before the failure, which may be
                // the defaults or a partly updated setting.
                SDKLibraryException sdkException = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(sdkException.Message, m_MFPLogInfo);
            }

            return deviceCommunicationSetting;
        }

        /// <summary>
        /// デバイス通信設定パラメータ（null値）にデバイス情報から取得した値または既定値を設定する
        /// </summary>
        /// <param name="deviceCommunicationSetting">デバイス通信設定パラメータ</param>
        private void SetDeviceDescriptionParameter(ref DeviceCommunicationSetting deviceCommunicationSetting)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The description result is fetched lazily. Every use below checks for null first, so
            // the description is read at most once per call and that result is reused for all
            // missing fields.
            DeviceCommunicationSetting tmpDeviceCommunicationSetting = null;
            DeviceDescriptionSetting deviceDescriptionSetting = new DeviceDescriptionSetting();
            // The description request goes to the manager's current IP address.
            deviceDescriptionSetting.IPAddress = AddressInfo.IPAddress;

            // The description request uses a proxy only when the caller's send setting has an
            // enabled proxy with a non-null address.
            deviceDescriptionSetting.ProxySetting = new SequenceCommonLibrary.IF.DeviceDescriptionSettingNS.ProxySetting();
            deviceDescriptionSetting.ProxySetting.Enable = false;
            if (deviceCommunicationSetting.SendSetting != null && deviceCommunicationSetting.SendSetting.ProxySetting != null && deviceCommunicationSetting.SendSetting.ProxySetting.Enable && deviceCommunicationSetting.SendSetting.ProxySetting.ProxyAddress != null)
            {
                deviceDescriptionSetting.ProxySetting.Enable = true;
                deviceDescriptionSetting.ProxySetting.ProxyAddress = deviceCommunicationSetting.SendSetting.ProxySetting.ProxyAddress;
                // Credentials are passed on only when both the user name and the password are
                // non-empty. An enabled proxy without them is used without credentials.
                if (deviceCommunicationSetting.SendSetting.ProxySetting.Credentials != null && !string.IsNullOrEmpty(deviceCommunicationSetting.SendSetting.ProxySetting.Credentials.UserName) && !string.IsNullOrEmpty(deviceCommunicationSetting.SendSetting.ProxySetting.Credentials.Password))
                {
                    deviceDescriptionSetting.ProxySetting.Credentials = deviceCommunicationSetting.SendSetting.ProxySetting.Credentials;
                }
            }
            //Receiveの処理はDevReqManager.ToDeviceRequestModelのServerKeyの算出前に行う
            //前回の処理によって、Macアドレスが取得できていないことがあります。
            if ((deviceCommunicationSetting.ReceiveSetting != null && deviceCommunicationSetting.ReceiveSetting.UseProxy) || deviceDescriptionSetting.ProxySetting.Enable)
            {
                // This early fetch runs only to obtain the MAC address side effect when a proxy is
                // involved and no MAC is known. Its result is kept in
                // tmpDeviceCommunicationSetting and reused by the fill steps below, so no second
                // request is made.
                if (string.IsNullOrEmpty(m_Configuration.AddressInfo.MacAddress))
                {
                    tmpDeviceCommunicationSetting = GetDeviceCommunicationSettingByDeviceDescription(deviceDescriptionSetting);
                }
            }

            // A missing send setting is replaced as a whole by the fetched one, including its
            // timeout, port, SSL flag and version.
            if (deviceCommunicationSetting.SendSetting == null)
            {
                if (tmpDeviceCommunicationSetting == null)
                {
                    tmpDeviceCommunicationSetting = GetDeviceCommunicationSettingByDeviceDescription(deviceDescriptionSetting);
                }
                deviceCommunicationSetting.SendSetting = tmpDeviceCommunicationSetting.SendSetting;
            }
            else
            {
                // A port of 0 counts as unset and takes the description's port, or 50001 if the
                // description gave none.
                if (deviceCommunicationSetting.SendSetting.Port == 0)
                {
                    if (tmpDeviceCommunicationSetting == null)
                    {
                        tmpDeviceCommunicationSetting = GetDeviceCommunicationSettingByDeviceDescription(deviceDescriptionSetting);
                    }
                    deviceCommunicationSetting.SendSetting.Port = tmpDeviceCommunicationSetting.SendSetting.Port;
                }
                if (deviceCommunicationSetting.SendSetting.Timeout == 0)
                {
                    //デバイス情報取得の有無でタイムアウトのデフォルトが変わるのはどうかと思う。
                    //ここは5000にしておく。
                    deviceCommunicationSetting.SendSetting.Timeout = 5000;
                }
                // The version is filled at the coarsest missing level. A null OpenAPIVersion or a
                // null ProtocolVersion is replaced whole, while a present ProtocolVersion keeps
                // its set fields and only null Major or Minor values are filled.
                if (deviceCommunicationSetting.SendSetting.OpenAPIVersion == null)
                {
                    if (tmpDeviceCommunicationSetting == null)
                    {
                        tmpDeviceCommunicationSetting = GetDeviceCommunicationSettingByDeviceDescription(deviceDescriptionSetting);
                    }
                    deviceCommunicationSetting.SendSetting.OpenAPIVersion = tmpDeviceCommunicationSetting.SendSetting.OpenAPIVersion;
                }
                else if (deviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion == null)
                {
                    if (tmpDeviceCommunicationSetting == null)
                    {
                        tmpDeviceCommunicationSetting = GetDeviceCommunicationSettingByDeviceDescription(deviceDescriptionSetting);
                    }
                    deviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion = tmpDeviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion;
                }
                else
                {
                    // Major and Minor are filled independently. A caller's Major of "2" with a
                    // null Minor keeps "2" and takes the Minor from the description, or "0" from
                    // the fallback.
                    if (deviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Major == null)
                    {
                        if (tmpDeviceCommunicationSetting == null)
                        {
                            tmpDeviceCommunicationSetting = GetDeviceCommunicationSettingByDeviceDescription(deviceDescriptionSetting);
                        }
                        deviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Major = tmpDeviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Major;
                    }
                    if (deviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor == null)
                    {
                        if (tmpDeviceCommunicationSetting == null)
                        {
                            tmpDeviceCommunicationSetting = GetDeviceCommunicationSettingByDeviceDescription(deviceDescriptionSetting);
                        }
                        deviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor = tmpDeviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor;
                    }
                }
            }

            // The function version follows the same coarse-to-fine rule as the send setting: a
            // missing FunctionVersionSetting or FunctionVersion is taken whole, otherwise each
            // null field is filled on its own.
            if (deviceCommunicationSetting.FunctionVersionSetting == null)
            {
                if (tmpDeviceCommunicationSetting == null)
                {
                    tmpDeviceCommunicationSetting = GetDeviceCommunicationSettingByDeviceDescription(deviceDescriptionSetting);
                }
                deviceCommunicationSetting.FunctionVersionSetting = tmpDeviceCommunicationSetting.FunctionVersionSetting;
            }
            else
            {
                if (deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion == null)
                {
                    if (tmpDeviceCommunicationSetting == null)
                    {
                        tmpDeviceCommunicationSetting = GetDeviceCommunicationSettingByDeviceDescription(deviceDescriptionSetting);
                    }
                    deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion = tmpDeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                }
                else
                {
                    // Only null counts as missing here. An empty string is kept as the caller gave
                    // it.
                    if (deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType == null)
                    {
                        if (tmpDeviceCommunicationSetting == null)
                        {
                            tmpDeviceCommunicationSetting = GetDeviceCommunicationSettingByDeviceDescription(deviceDescriptionSetting);
                        }
                        deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType = tmpDeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                    }
                    if (deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major == null)
                    {
                        if (tmpDeviceCommunicationSetting == null)
                        {
                            tmpDeviceCommunicationSetting = GetDeviceCommunicationSettingByDeviceDescription(deviceDescriptionSetting);
                        }
                        deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major = tmpDeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                    }
                    if (deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor == null)
                    {
                        if (tmpDeviceCommunicationSetting == null)
                        {
                            tmpDeviceCommunicationSetting = GetDeviceCommunicationSettingByDeviceDescription(deviceDescriptionSetting);
                        }
                        deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor = tmpDeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                    }
                    // Special is filled with an empty string by default. Without this step,
                    // IsSupportedFunctionVersion would reject a null Special later.
                    if (deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special == null)
                    {
                        if (tmpDeviceCommunicationSetting == null)
                        {
                            tmpDeviceCommunicationSetting = GetDeviceCommunicationSettingByDeviceDescription(deviceDescriptionSetting);
                        }
                        deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special = tmpDeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;
                    }
                }
            }
        }

        /// <summary>
        /// イベント受信制御を開始します。
        /// </summary>
        /// <param name="isCreateCache">キャッシュを作成するかどうか</param>
        public void StartReceiveEventControl(bool isCreateCache)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // A second start without a stop is rejected, so the handler below is never registered
            // twice.
            if (m_IsStartingReceiveEvent)
            {
                SDKLibraryInvalidOperationException sdkEx = new SDKLibraryInvalidOperationException(ALREADY_LISTENING_START);
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;

            }

            // Either condition, an empty manager collection or a missing communication setting in
            // the configuration, throws the same exception, because both mean the communication
            // setting initialization has not happened yet.
            if (m_DevReqManagerCollection.Count == 0)
            {
                SDKLibraryInvalidOperationException sdkEx = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }

            if (m_Configuration.DeviceCommunicationSetting == null)
            {
                SDKLibraryInvalidOperationException sdkEx = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;

            }

            // 受信設定が未設定の場合は、イベント受信開始失敗
            if (m_Configuration.DeviceCommunicationSetting.ReceiveSetting == null)
            {
                SDKLibraryInvalidOperationException sdkEx = new SDKLibraryInvalidOperationException(RECEIVE_SETTING_IS_NOT_SET);
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;

            }

            // 受信ポートが設定値範囲外のの場合は、イベント受信開始失敗
            if (m_Configuration.DeviceCommunicationSetting.ReceiveSetting.Port < 0 || m_Configuration.DeviceCommunicationSetting.ReceiveSetting.Port > 65535)
            {
                // The check is inclusive, so 0 and 65535 pass while -1 and 65536 throw.
                SDKLibraryArgumentOutOfRangeException sdkEx = new SDKLibraryArgumentOutOfRangeException("DeviceCommunicationSetting.ReceiveSetting.Port", SET_RECEIVE_SETTING_PORT);
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;

            }

            //  SSL有効で証明書ファイルが指定されていない場合は、イベント受信開始失敗
            if (m_Configuration.DeviceCommunicationSetting.ReceiveSetting.Ssl)
            {
                // SSL reception needs a certificate path that is both non-null and names an
                // existing file. An SSL flag of false skips both checks.
                if (null == m_Configuration.DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath)
                {
                    SDKLibraryArgumentNullException sdkEx = new SDKLibraryArgumentNullException("DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath");
                    SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                    throw sdkEx;

                }

                // File.Exists returns false for a missing file and also when the file cannot be
                // accessed, so both cases end here.
                if (false == (System.IO.File.Exists(m_Configuration.DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath)))
                {
                    SDKLibraryFileNotFoundException sdkEx = new SDKLibraryFileNotFoundException(CERTIFICATE_FILE_PATH_NOT_FIND, m_Configuration.DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath);
                    SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                    throw sdkEx;

                }
            }

            // Proxy reception requires a MAC address. This address may have been filled earlier
            // from the device description by SetDeviceDescriptionParameter.
            if (m_Configuration.DeviceCommunicationSetting.ReceiveSetting.UseProxy && string.IsNullOrEmpty(m_Configuration.AddressInfo.MacAddress))
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("MAC Address is not set for the IP :" + m_Configuration.AddressInfo.IPAddress);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            try
            {
                // The cache is created before reception starts, and the same flag is passed on to
                // the collection.
                if (isCreateCache)
                {
                    // The steps in this block run in order, and the running flag is set only after
                    // all of them succeed. If the collection start throws, the handler is not
                    // registered and the flag stays false, so a later retry is not blocked.
                    DevReqManager.CreateCache();
                }

                // DevReqManagerコレクションに対してイベント受信制御処理を開始させる
                m_DevReqManagerCollection.StartReceiveEventControl(isCreateCache);

                // コネクション確立結果通知イベントハンドラを登録
                m_DevReqManagerCollection.EventNotifyConnectionResultInfo += new NotifyConnectionResultInfoEventHandler(OnEventNotifyConnectionResultInfo);

                // イベント受信制御実行状態を制御開始（True）に設定
                m_IsStartingReceiveEvent = true;
            }
            catch (Exception ex)
            {
                // Any failure is converted to an SDKLibraryException, logged and rethrown, unlike
                // the description lookup, which does not rethrow.
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }

        }

        /// <summary>
        /// イベント受信制御を開始します。
        /// </summary>
        public void StartReceiveEventControl()
        {
            // Starts reception without creating a cache.
            StartReceiveEventControl(false);
        }

        /// <summary>
        /// イベント受信制御を停止します。
        /// </summary>
        public void StopReceiveEventControl()
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Stopping is a silent no-op when reception was not started or no managers exist. A
            // stop without a matching start therefore does not throw.
            if (!m_IsStartingReceiveEvent)
            {
                return;
            }

            if (m_DevReqManagerCollection.Count == 0)
            {
                return;
            }

            // The handler is removed with a new delegate of the same method and target, which
            // matches the one added at start by delegate equality. The flag is cleared only if
            // both steps succeed.
            try
            {
                // DevReqManagerコレクションに対してイベント受信制御処理を終了させる（Receiverを終了）
                m_DevReqManagerCollection.StopReceiveEventControl();

                // コネクション確立結果通知イベントハンドラを解除
                m_DevReqManagerCollection.EventNotifyConnectionResultInfo -= new NotifyConnectionResultInfoEventHandler(OnEventNotifyConnectionResultInfo);

                // イベント受信制御実行状態を制御終了（False）に設定
                m_IsStartingReceiveEvent = false;
            }
            catch (Exception ex)
            {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }

        }

        /// <summary>
        /// <para>ファンクションバージョンがサポートしているかどうか調べる</para>
        /// </summary>
        /// <param name="version">ファンクションバージョン</param>
        /// <returns>指定したファンクションバージョンをサポートしている場合はtrue、サポートしていない場合はfalse</returns>
        public Boolean IsSupportedFunctionVersion(IF.Common.FunctionVersionNS.FunctionVersion version)
        {
            // Each field is checked in order and the first null one throws. Special must be
            // non-null even though it is not part of the trace message.
            if (version == null)
            {
                SDKLibraryArgumentNullException sdkEx = new SDKLibraryArgumentNullException(VERSION);
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }

            if (version.ApplicationType == null)
            {
                SDKLibraryArgumentNullException sdkEx = new SDKLibraryArgumentNullException(VERSION_APPLICATION_TYPE);
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }

            if (version.Major == null)
            {
                SDKLibraryArgumentNullException sdkEx = new SDKLibraryArgumentNullException(VERSION_MAJOR);
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }

            if (version.Minor == null)
            {
                SDKLibraryArgumentNullException sdkEx = new SDKLibraryArgumentNullException(VERSION_MINOR);
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }

            if (version.Special == null)
            {
                SDKLibraryArgumentNullException sdkEx = new SDKLibraryArgumentNullException(VERSION_SPECIAL);
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }

            string message = string.Format("The Specified Function Version is {0}-{1}.{2}.", version.ApplicationType, version.Major, version.Minor);

            SDKTrace.Trace(message, m_MFPLogInfo);

            Boolean result = false;

            // The decision itself comes from FunctionVersionManager; this method only validates
            // the input and traces the input and the result.
            result = FunctionVersionManager.IsSupportedFunctionVersion(version);

            if (result)
            {
                SDKTrace.Trace(SPECIFIED_VERSION_IS_SUPPORTED, m_MFPLogInfo);
            }
            else
            {
                SDKTrace.Trace(SPECIFIED_VERSION_IS_NOT_SUPPORTED, m_MFPLogInfo);
            }

            return result;
        }

        /// <summary>
        /// <para>DeviceDescriptionから取得したFunctionInfoがサポートしているかどうか調べる</para>
        /// </summary>
        /// <param name="info">FunctionInfo</param>
        /// <returns>指定したファンクションバージョンをサポートしている場合はtrue、サポートしていない場合はfalse</returns>
        public Boolean IsSupportedFunctionVersion(FunctionInfo info)
        {
            // Only the info object and its FunctionVersion are checked for null. Type is only
            // formatted into the trace message.
            if (info == null)
            {
                SDKLibraryArgumentNullException sdkEx = new SDKLibraryArgumentNullException(INFO);
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }

            if (info.FunctionVersion == null)
            {
                SDKLibraryArgumentNullException sdkEx = new SDKLibraryArgumentNullException(INFO_FUNCTION_VERSION);
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }

            string message = string.Format("The Specified Function Version is {0}-{1}.{2}.", info.Type, info.FunctionVersion.Major, info.FunctionVersion.Minor);

            SDKTrace.Trace(message, m_MFPLogInfo);

            Boolean result = false;

            // This is the same FunctionVersionManager check that
            // GetDeviceCommunicationSettingByDeviceDescription applies to each description entry.
            result = FunctionVersionManager.IsSupportedFunctionVersion(info);

            if (result)
            {
                SDKTrace.Trace(SPECIFIED_VERSION_IS_SUPPORTED, m_MFPLogInfo);
            }
            else
            {
                SDKTrace.Trace(SPECIFIED_VERSION_IS_NOT_SUPPORTED, m_MFPLogInfo);
            }

            return result;
        }

        /// <summary>
        /// <para>初期化処理（DeviceContents設定）</para>
        /// </summary>
        /// <param name="deviceContentsSetting">初期通信設定情報</param>
        public void InitDeviceContentsSetting(DeviceContentsSetting deviceContentsSetting)
        {
            // Requires the sequence manager from the communication setting initialization, and the
            // existing settings are replaced only after validation and manager creation succeed.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // 切断したサーバ側のPort番号に再接続に備えて、接続リトライの契機となる関数呼び出し前に、処理を追加する
            // InitDeviceCommunicationSetting()関数呼び出し後にDevReqManagerがnullになるため、エラー処理を追加する
            if (m_SequenceManager == null)
            {
                // エラー処理追加は、SequenceManagerに対して行なう
                SDKLibraryInvalidOperationException sdkEx = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }

            // 初期通信設定情報が未設定の場合は、初期化失敗
            if (deviceContentsSetting == null)
            {
                SDKLibraryArgumentNullException sdkEx = new SDKLibraryArgumentNullException(DEVICE_CONTENTS_SETTING);
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;

            }

            // The whole incoming setting is written to the trace log as XML before it is used.
            SDKTrace.Trace(deviceContentsSetting.XmlSerialize(), m_MFPLogInfo);

            try
            {
                // configurationの初期通信設定情報を一旦破棄する
                this.m_Configuration.DeviceContentsSetting = null;
                //ファイル送受信用Managerを生成
                if (DeviceCommunicationSetting.SendSetting.ProxySetting != null && DeviceCommunicationSetting.SendSetting.ProxySetting.Credentials != null && DeviceCommunicationSetting.SendSetting.ProxySetting.Credentials.UserName != null && DeviceCommunicationSetting.SendSetting.ProxySetting.Credentials.Password != null && DeviceCommunicationSetting.SendSetting.ProxySetting.Enable)
                {
                    // The proxy path with credentials is chosen when the proxy is enabled and both
                    // the user name and the password are non-null. Unlike the description request,
                    // empty strings still count as credentials here.
                    m_DeviceContentsManager = new DeviceContentsManager(DeviceCommunicationSetting.SendSetting.ProxySetting.ProxyAddress, deviceContentsSetting.Timeout, DeviceCommunicationSetting.SendSetting.ProxySetting.Credentials.UserName, DeviceCommunicationSetting.SendSetting.ProxySetting.Credentials.Password);
                }
                else if (DeviceCommunicationSetting.SendSetting.ProxySetting != null && DeviceCommunicationSetting.SendSetting.ProxySetting.Enable)
                {
                    // An enabled proxy without complete credentials is used without them. A
                    // missing or disabled proxy falls through to the direct connection below.
                    m_DeviceContentsManager = new DeviceContentsManager(DeviceCommunicationSetting.SendSetting.ProxySetting.ProxyAddress, deviceContentsSetting.Timeout);
                }
                else
                {
                    // Every branch passes the timeout from the device contents setting, not from
                    // the send setting.
                    m_DeviceContentsManager = new DeviceContentsManager(deviceContentsSetting.Timeout);
                }

                // validationが正常終了した場合はconfigurationの初期通信設定情報を更新する
                this.m_Configuration.DeviceContentsSetting = deviceContentsSetting.Clone();
            }
            catch (Exception ex)
            {
                // On failure the configuration's device contents setting stays null, because it
                // was cleared before the manager was created. The exception is converted and
                // rethrown.
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }
    }
}
