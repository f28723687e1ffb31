using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.ResultStatusNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS;
using FunctionVersion = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.FunctionVersion;
using ReqOpenAPIAuthentication = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.OpenAPIAuthentication;
using System.Net;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    class SetupClient : IOpenAPIClient
    {
        /// <summary>
        /// Main control manager
        /// </summary>
        protected MainControlManager m_MainControlManager;
        /// <summary>
        /// Device Communication Setting
        /// </summary>
        protected DeviceCommunicationSetting m_RequestSetting;
        /// <summary>
        /// Common Library Setting
        /// </summary>
        protected CommonLibrarySetting m_LogSetting;
        /// <summary>
        /// Update setting flag
        /// </summary>
        private bool m_UpdatedSetting;
        /// <summary>
        /// Function version
        /// </summary>
        private FunctionVersion m_FunctionVersion;
        /// <summary>
        /// Open API Authentication setting
        /// </summary>
        private OpenAPIAuthenticationSetting m_OpenAPIAuthentication;
        /// <summary>
        /// Open API Version
        /// </summary>
        private OpenAPIVersionSetting m_OpenAPIVersion;
        /// <summary>
        /// Proxy Credentials
        /// </summary>
        private NetworkCredential m_ProxyCredentials;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="ipAddress">IP Address</param>
        public SetupClient(string ipAddress)
        {
            // The address is fixed for the life of this client. The IPAddress property and XML
            // record matching both read it from MainControlManager.
            m_MainControlManager = new MainControlManager(ipAddress);

            m_OpenAPIAuthentication = new OpenAPIAuthenticationSetting();

            m_OpenAPIVersion = new OpenAPIVersionSetting();

            this.m_FunctionVersion = new FunctionVersion();
            // The function version always uses the Others application type. The FunctionVersion
            // setter rejects any other type.
            this.m_FunctionVersion.ApplicationType = ApplicationType.Others;

            // initialize common library setting
            m_LogSetting = new CommonLibrarySetting();

            m_LogSetting.LogInfo = new LogInfo();

            m_RequestSetting = new DeviceCommunicationSetting();

            m_RequestSetting.FunctionVersionSetting = new FunctionVersionSetting();
            // The nested setting objects are all created up front. The rest of the class
            // dereferences them without null checks.
            m_RequestSetting.FunctionVersionSetting.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            m_RequestSetting.FunctionVersionSetting.FunctionVersion.ApplicationType = ((int)ApplicationType.Others).ToString();
            m_RequestSetting.FunctionVersionSetting.FunctionVersion.Special = string.Empty;

            // initialize device communication setting
            m_RequestSetting.SendSetting = new SendSetting();
            m_RequestSetting.SendSetting.OpenAPIAuthentication = new ReqOpenAPIAuthentication();
            m_RequestSetting.SendSetting.OpenAPIVersion = new OpenAPIVersion();
            m_RequestSetting.SendSetting.OpenAPIVersion.ProtocolVersion = new ProtocolVersion();
            m_RequestSetting.SendSetting.OpenAPIVersion.ImplementVersion = new ImplementVersion();
            m_RequestSetting.SendSetting.OpenAPIVersion.ImplementVersion.DeviceCustomize = string.Empty;
            m_RequestSetting.SendSetting.OpenAPIVersion.ImplementVersion.Core = string.Empty;

            m_RequestSetting.SendSetting.ProxySetting = new ProxySetting();
            // Empty credentials are used instead of null, so the send setting always has a
            // credential object.
            m_RequestSetting.SendSetting.ProxySetting.Credentials = new NetworkCredential(string.Empty, string.Empty);

            // initialize device login setting
            m_RequestSetting.DeviceLoginSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS.DeviceLoginSetting();
            // This value is sent as the string form of the number 1.
            m_RequestSetting.DeviceLoginSetting.DeviceLock = (0x01).ToString();
            m_RequestSetting.DeviceLoginSetting.OperatorInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS.OperatorInfo();
            m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserName = "Admin";
            m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserPassword = "12345678";

            // initialize proxy credentials
            m_ProxyCredentials = new NetworkCredential(string.Empty, string.Empty);

            // This loads global defaults and pushes them to MainControlManager before the
            // constructor returns. The default password above is therefore sent unless a request
            // method passes a different adminPassword.
            InitSettingWithDefault();
        }

        /// <summary>
        /// Check whether setting is updated or not
        /// </summary>
        /// <returns>True if updated. Otherwise, False.</returns>
        private bool CheckSettingUpdated()
        {
            // Fields are compared in their sent form: versions are turned into strings before the
            // comparison. For example, Major 2 is compared as "2" against the stored string. This
            // catches edits made directly on the objects returned by the OpenAPIAuthentication,
            // OpenAPIVersion and FunctionVersion getters, which never pass through a setter.
            if (m_RequestSetting.SendSetting.OpenAPIAuthentication.UserName != m_OpenAPIAuthentication.LoginName)
            {
                return true;
            }

            if (m_RequestSetting.SendSetting.OpenAPIAuthentication.Password != m_OpenAPIAuthentication.Password)
            {
                return true;
            }

            if (m_RequestSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Major != m_OpenAPIVersion.Major.ToString())
            {
                return true;
            }

            if (m_RequestSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor != m_OpenAPIVersion.Minor.ToString())
            {
                return true;
            }

            if (m_RequestSetting.FunctionVersionSetting.FunctionVersion.Major != m_FunctionVersion.Major.ToString())
            {
                return true;
            }

            if (m_RequestSetting.FunctionVersionSetting.FunctionVersion.Minor != m_FunctionVersion.Minor.ToString())
            {
                return true;
            }

            if (m_RequestSetting.FunctionVersionSetting.FunctionVersion.Special != m_FunctionVersion.Special)
            {
                return true;
            }

            // Port, Ssl, timeout, certificate file, proxy and the device login password are not
            // checked here. Changes to those rely on m_UpdatedSetting being set by their setters
            // or by the password checks in each request method.
            return false;
        }

        /// <summary>
        /// Check whether log setting is updated or not
        /// </summary>
        /// <returns>True if updated. Otherwise, False.</returns>
        private bool CheckLogSettingUpdated()
        {
            // The log settings are read from the global SDKServicePointManager on every request. A
            // change there reaches this client on its next call, without any setter being used.
            if (m_LogSetting.LogInfo.OutputType != (int)SDKServicePointManager.Log.LogLevel)
            {
                return true;
            }

            if (m_LogSetting.LogInfo.OutputFolder != SDKServicePointManager.Log.OutputDirectory)
            {
                return true;
            }

            if (m_LogSetting.LogInfo.MaxSize != SDKServicePointManager.Log.MaxFileSize)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Update main control manager setting
        /// </summary>
        protected void UpdateMainControlManagerSetting()
        {
            // log setting update
            if (this.CheckLogSettingUpdated())
            {
                m_LogSetting.LogInfo.OutputType = (int)SDKServicePointManager.Log.LogLevel;
                m_LogSetting.LogInfo.OutputFolder = SDKServicePointManager.Log.OutputDirectory;
                m_LogSetting.LogInfo.MaxSize = SDKServicePointManager.Log.MaxFileSize;
                m_MainControlManager.InitCommonLibrarySetting(m_LogSetting);
            }

            // device communication setting update
            if (m_UpdatedSetting || this.CheckSettingUpdated())
            {
                m_RequestSetting.FunctionVersionSetting.FunctionVersion.Major = m_FunctionVersion.Major.ToString();
                m_RequestSetting.FunctionVersionSetting.FunctionVersion.Minor = m_FunctionVersion.Minor.ToString();
                m_RequestSetting.FunctionVersionSetting.FunctionVersion.Special = m_FunctionVersion.Special;

                m_RequestSetting.SendSetting.OpenAPIAuthentication.UserName = m_OpenAPIAuthentication.LoginName;
                m_RequestSetting.SendSetting.OpenAPIAuthentication.Password = m_OpenAPIAuthentication.Password;

                m_RequestSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Major = m_OpenAPIVersion.Major.ToString();
                m_RequestSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor = m_OpenAPIVersion.Minor.ToString();

                // The whole m_RequestSetting object is handed over each time, including the device
                // login password and the proxy settings.
                m_MainControlManager.InitDeviceCommunicationSetting(m_RequestSetting);

                // The flag is cleared only after InitDeviceCommunicationSetting returns. If that
                // call throws, the next request tries the push again.
                m_UpdatedSetting = false;
            }
        }

        #region protected static void CheckConnectionResult
        /// <summary>
        /// Check result of connection
        /// </summary>
        /// <param name="statusInfo">Status info</param>
        protected static void CheckConnectionResult(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo statusInfo)
        {
            // A TotalStatus of "1" is the only value treated as success. Any other value walks
            // ErrorInfoList.
            if (statusInfo.TotalStatus == "1")
            {
                return;
            }

            // Only the first entry in the list is reported: every branch throws. If TotalStatus is
            // not "1" and the list is empty, the method returns normally as if the call succeeded.
            foreach (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo errorInfo in statusInfo.ErrorInfoList.StatusErrorInfo)
            {
                // A StatusID of "1" means the device answered with a Nack. Any other StatusID is
                // treated as a SOAP-style fault, so its Fault.detail.Result must be filled in.
                if (errorInfo.StatusID == "1")
                {
                    // Nack error occurred
                    throw new SDKLibraryNackException(errorInfo.ProcessName,
                        errorInfo.Result.ErrorInfo.Code,
                        errorInfo.Result.ErrorInfo.Description);
                }
                else
                {
                    // Communication error occurred. Fault.
                    throw new SDKLibraryFaultException(errorInfo.Fault.faultcode,
                        errorInfo.Fault.faultstring,
                        new FaultDetail(errorInfo.Fault.detail.Result.FaultRequest,
                                        errorInfo.Fault.detail.Result.ErrorDetails,
                                        errorInfo.Fault.detail.Result.ErrorDescription));
                }
            }
        }
        #endregion

        /// <summary>
        /// There are two modes. With UseDeviceDescription, port, SSL and versions are read from the
        /// device and copied back into the protocol object, and UseDeviceDescription is cleared.
        /// That makes a second call with the same protocol take the plain-copy branch instead of
        /// querying the device again.
        /// </summary>
        internal void SetClientProtocol(OpenAPIClientProtocol protocol)
        {
            if (protocol.UseDeviceDescription)
            {
                // This call sends the device-description request with whatever proxy settings the
                // client has at this point. The proxy from the protocol object is applied only
                // further down.
                if (this.InitSettingWithDeviceDescription())
                {
                    protocol.UseDeviceDescription = false;
                    protocol.Port = this.Port;
                    protocol.Ssl = this.Ssl;
                    protocol.OpenAPIVersion.Major = this.OpenAPIVersion.Major;
                    protocol.OpenAPIVersion.Minor = this.OpenAPIVersion.Minor;
                    protocol.FunctionVersion.ApplicationType = this.FunctionVersion.ApplicationType;
                    protocol.FunctionVersion.Major = this.FunctionVersion.Major;
                    protocol.FunctionVersion.Minor = this.FunctionVersion.Minor;
                    protocol.FunctionVersion.Special = this.FunctionVersion.Special;
                }
                else
                {
                    throw new SDKLibraryException("Failed to get Device Description from MFP.");
                }
            }
            else
            {
                this.Port = protocol.Port;
                this.Ssl = protocol.Ssl;
                // These setters keep the protocol's instances by reference. Later edits to
                // protocol.OpenAPIVersion or protocol.FunctionVersion therefore affect this client
                // too.
                this.OpenAPIVersion = protocol.OpenAPIVersion;
                // This throws ArgumentException unless protocol.FunctionVersion.ApplicationType is
                // Others.
                this.FunctionVersion = protocol.FunctionVersion;
            }

            // Timeout, proxy, authentication and certificate file are applied in both modes. Only
            // port, SSL and versions depend on UseDeviceDescription.
            this.RequestTimeout = protocol.RequestTimeout;
            this.ProxyUri = protocol.ProxyUri;
            // If ProxyUri is null, the proxy is disabled and ProxyCredentials is left as it was.
            if (this.ProxyUri != null)
            {
                this.ProxyCredentials = protocol.ProxyCredentials;
                // The sent credentials are replaced only when both the user name and the password
                // are non-empty. Otherwise the send setting keeps its previous credentials, even
                // though the ProxyCredentials property now holds the new value.
                if (this.ProxyCredentials != null && !String.IsNullOrEmpty(this.ProxyCredentials.UserName) && !String.IsNullOrEmpty(this.ProxyCredentials.Password))
                {
                    m_RequestSetting.SendSetting.ProxySetting.Credentials = new NetworkCredential(string.Empty, string.Empty);

                    // The send setting and ProxyCredentials share one NetworkCredential instance
                    // from this point on.
                    m_RequestSetting.SendSetting.ProxySetting.Credentials = this.ProxyCredentials;
                }
            }

            this.OpenAPIAuthentication = protocol.OpenAPIAuthentication;

            // A null certificate file is normalised to an empty string, so the CertificateFile
            // setter always receives a non-null value.
            if (protocol.CertificateFile != null)
            {
                this.CertificateFile = protocol.CertificateFile;
            }
            else
            {
                this.CertificateFile = String.Empty;
            }
        }

        /// <summary>
        /// Init setting with default SDKServicePointManager
        /// </summary>
        public void InitSettingWithDefault()
        {
            // The log MaxSize is not set here. Because CheckLogSettingUpdated compares MaxSize,
            // the first UpdateMainControlManagerSetting call fills it in and sends the log
            // settings again.
            this.m_LogSetting.LogInfo.OutputType = (int)SDKServicePointManager.Log.LogLevel;
            this.m_LogSetting.LogInfo.OutputFolder = SDKServicePointManager.Log.OutputDirectory;
            this.m_OpenAPIAuthentication.LoginName = SDKServicePointManager.OpenAPIAuthentication.LoginName;
            this.m_OpenAPIAuthentication.Password = SDKServicePointManager.OpenAPIAuthentication.Password;
            this.m_RequestSetting.SendSetting.Port = SDKServicePointManager.Client.Port;
            this.m_RequestSetting.SendSetting.Ssl = SDKServicePointManager.Client.Ssl;
            this.m_RequestSetting.SendSetting.CertificateFile = SDKServicePointManager.Client.CertificateFile;
            this.m_RequestSetting.SendSetting.Timeout = SDKServicePointManager.Client.RequestTimeout;

            this.m_OpenAPIVersion.Major = SDKServicePointManager.OpenAPIVersion.Major;
            this.m_OpenAPIVersion.Minor = SDKServicePointManager.OpenAPIVersion.Minor;

            // The proxy is only turned on here, never turned off. If the global ProxyUri is null,
            // any proxy already set on this client stays in place.
            if (SDKServicePointManager.Client.ProxyUri != null)
            {
                this.ProxyUri = SDKServicePointManager.Client.ProxyUri;
                // A fresh NetworkCredential is filled by copying fields, so this client does not
                // share the global credentials object.
                this.ProxyCredentials = new NetworkCredential(string.Empty, string.Empty);
                this.ProxyCredentials.UserName = SDKServicePointManager.Client.ProxyCredentials.UserName;
                this.ProxyCredentials.Password = SDKServicePointManager.Client.ProxyCredentials.Password;
            }

            // Every known version except Unknown is scanned. When several versions have the Others
            // application type, the last one in enum order wins. If none matches, the existing
            // Major, Minor and Special values are kept.
            foreach (FunctionVersionManager.EnumVersion eVer in Enum.GetValues(typeof(FunctionVersionManager.EnumVersion)))
            {
                if (eVer != FunctionVersionManager.EnumVersion.Unknown)
                {
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion sFunc = FunctionVersionManager.ToFunctionVersion(eVer);
                    if (sFunc.ApplicationType == ((int)ApplicationType.Others).ToString())
                    {
                        // int.Parse throws FormatException if the version string held by
                        // FunctionVersionManager is not numeric.
                        this.m_FunctionVersion.Major = int.Parse(sFunc.Major);
                        this.m_FunctionVersion.Minor = int.Parse(sFunc.Minor);
                        this.m_FunctionVersion.Special = sFunc.Special;
                    }
                }
            }

            // The flag is forced on so the push below happens even when CheckSettingUpdated finds
            // no difference, for example right after the constructor. This makes sure port, SSL,
            // timeout and certificate settings reach MainControlManager.
            this.m_UpdatedSetting = true;

            // The log setting is sent directly here. UpdateMainControlManagerSetting would resend
            // it only if CheckLogSettingUpdated found a difference, and MaxSize is still unset at
            // this point.
            m_MainControlManager.InitCommonLibrarySetting(this.m_LogSetting);

            this.UpdateMainControlManagerSetting();
        }

        /// <summary>
        /// Init setting with device description
        /// </summary>
        /// <returns>True if the information on the device can be obtained. Otherwise, False.</returns>
        public bool InitSettingWithDeviceDescription()
        {
            DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionSettingNS.DeviceDescriptionSetting ddsReqDeviceDescriptionSetting = new DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionSettingNS.DeviceDescriptionSetting();
            ddsReqDeviceDescriptionSetting.IPAddress = m_MainControlManager.AddressInfo.IPAddress;
            ddsReqDeviceDescriptionSetting.ProxySetting = new DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionSettingNS.ProxySetting();
            ddsReqDeviceDescriptionSetting.ProxySetting.Enable = m_RequestSetting.SendSetting.ProxySetting.Enable;
            ddsReqDeviceDescriptionSetting.ProxySetting.ProxyAddress = m_RequestSetting.SendSetting.ProxySetting.ProxyAddress;
            ddsReqDeviceDescriptionSetting.ProxySetting.Credentials = new NetworkCredential(string.Empty, string.Empty);
            // Proxy credentials are copied field by field from m_ProxyCredentials. That field can
            // be null if ProxyCredentials was set to null, in which case the empty credentials
            // are sent.
            if (m_ProxyCredentials != null)
            {
                ddsReqDeviceDescriptionSetting.ProxySetting.Credentials.UserName = m_ProxyCredentials.UserName;
                ddsReqDeviceDescriptionSetting.ProxySetting.Credentials.Password = m_ProxyCredentials.Password;
            }
            DRADEVIO.OpenAPISDK.SequenceCommonLibrary.DeviceDescriptionManager ddmRequest = new DRADEVIO.OpenAPISDK.SequenceCommonLibrary.DeviceDescriptionManager();
            DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS.DeviceDescription
                ddResDeviceDescription = new DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS.DeviceDescription();

            ResultStatus rsResultStatus = ddmRequest.GetDeviceDescription(ddsReqDeviceDescriptionSetting, ref ddResDeviceDescription);

            // A ResultStatusInfo of "2" is treated as a failed request. No exception is thrown:
            // the caller gets false. SetClientProtocol turns that false into an
            // SDKLibraryException.
            if (rsResultStatus.ResultStatusInfo == "2")
            {
                return false;
            }

            if (ddResDeviceDescription == null)
            {
                return false;
            }

            if (ddResDeviceDescription.Configuration != null && ddResDeviceDescription.Configuration.OpenApiConfiguration != null)
            {
                m_RequestSetting.SendSetting.Port = ddResDeviceDescription.Configuration.OpenApiConfiguration.PortNo;
                m_RequestSetting.SendSetting.Ssl = ddResDeviceDescription.Configuration.OpenApiConfiguration.Ssl;

                if (ddResDeviceDescription.Configuration.SupportVersionList != null && ddResDeviceDescription.Configuration.SupportVersionList.SupportVersion != null)
                {
                    DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS.OpenApiVersion openApiVersion = null;
                    foreach (DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS.SupportVersion support in ddResDeviceDescription.Configuration.SupportVersionList.SupportVersion)
                    {
                        // The first entry seeds the search, then the comparison below runs against
                        // itself. Equal values do not replace it, so the seed is kept unless a
                        // later entry is higher.
                        if (null == openApiVersion)
                        {
                            openApiVersion = support.OpenApiVersion;
                        }

                        // This picks the highest version by major, then minor, comparing the
                        // numbers. For example, 2.1 beats 1.9, and 2.3 beats 2.1. When two entries
                        // are equal, the one seen first is kept.
                        if (openApiVersion.ProtocolVersion.Major < support.OpenApiVersion.ProtocolVersion.Major)
                        {
                            openApiVersion = support.OpenApiVersion;
                        }
                        else if (openApiVersion.ProtocolVersion.Major == support.OpenApiVersion.ProtocolVersion.Major
                            && openApiVersion.ProtocolVersion.Minor < support.OpenApiVersion.ProtocolVersion.Minor)
                        {
                            openApiVersion = support.OpenApiVersion;
                        }
                    }

                    if (openApiVersion != null)
                    {
                        m_OpenAPIVersion.Major = (int)openApiVersion.ProtocolVersion.Major;
                        m_OpenAPIVersion.Minor = (int)openApiVersion.ProtocolVersion.Minor;

                        // The implement version is sent as part of m_RequestSetting but is not
                        // compared by CheckSettingUpdated. It takes effect here only because
                        // m_UpdatedSetting is forced on below.
                        if (openApiVersion.ImplementVersion != null)
                        {
                            this.m_RequestSetting.SendSetting.OpenAPIVersion.ImplementVersion.Core = openApiVersion.ImplementVersion.Core;
                            this.m_RequestSetting.SendSetting.OpenAPIVersion.ImplementVersion.DeviceCustomize = openApiVersion.ImplementVersion.DeviceCustomize;
                        }
                    }
                }
            }

            // FunctionInfoList is dereferenced without a null check. Only External and its
            // FunctionInfo array are guarded.
            if (ddResDeviceDescription.External != null && ddResDeviceDescription.External.FunctionInfoList.FunctionInfo != null)
            {
                DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS.FunctionInfo functionInfo = null;
                foreach (DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS.FunctionInfo function in ddResDeviceDescription.External.FunctionInfoList.FunctionInfo)
                {
                    if (((int)ApplicationType.Others).ToString() == function.Type.ToString())
                    {
                        // Only versions that FunctionVersionManager reports as supported are
                        // candidates. The highest of those wins, with the same major-then-minor
                        // rule as above, and the first entry is kept on ties.
                        if (FunctionVersionManager.IsSupportedFunctionVersion(function))
                        {
                            if (functionInfo == null)
                            {
                                functionInfo = function;
                            }
                            else
                            {
                                if (functionInfo.FunctionVersion.Major < function.FunctionVersion.Major)
                                {
                                    functionInfo = function;
                                }
                                else if (function.FunctionVersion.Major == functionInfo.FunctionVersion.Major
                                    && functionInfo.FunctionVersion.Minor < function.FunctionVersion.Minor)
                                {
                                    functionInfo = function;
                                }
                            }
                        }
                    }
                }

                if (functionInfo != null)
                {
                    this.m_FunctionVersion.Major = (int)functionInfo.FunctionVersion.Major;
                    this.m_FunctionVersion.Minor = (int)functionInfo.FunctionVersion.Minor;
                    // Special is always cleared when the version comes from the device, whatever
                    // value was set before.
                    this.m_FunctionVersion.Special = "";
                }
            }

            // The flag is forced on so the newly read port, SSL and implement version are pushed.
            // CheckSettingUpdated does not compare those fields.
            this.m_UpdatedSetting = true;

            this.UpdateMainControlManagerSetting();

            return true;
        }

        /// <summary>
        /// Check communication connection.
        /// </summary>
        /// <returns>True if communication available.</returns>
        public bool IsDeviceAlive()
        {
            try
            {
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Login as administrator.
        /// </summary>
        /// <param name="adminPassword">Administrator password.</param>
        /// <exception cref="SDKLibraryNackException">MFP returns Nack. Invalid password may be sent or permission may not be obtained.</exception>
        /// <exception cref="SDKLibraryFaultException">Cannot communicate with MFP. Device address may be incorrect or network setting, etc may be incorrect.</exception>
        public void LoginAdmin(string adminPassword)
        {
            // The device login password is sent only through m_RequestSetting, so a changed
            // password must mark the setting dirty. Otherwise MainControlManager would keep
            // logging in with the old one. Every method that takes adminPassword repeats this
            // check for the same reason.
            if (m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserPassword != adminPassword)
            {
                m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserPassword = adminPassword;
                m_UpdatedSetting = true;
            }

            this.UpdateMainControlManagerSetting();

            StatusInfo statusInfo = m_MainControlManager.Login();

            // This throws on Nack or Fault. No logout is attempted on failure.
            CheckConnectionResult(statusInfo);
        }

        /// <summary>
        /// Set device setting.
        /// </summary>
        /// <param name="request">Http header information and data for setting change of each setting item.</param>
        /// <param name="adminPassword">Administrator password.</param>
        /// <exception cref="SDKLibraryNackException">MFP returns Nack. Invalid data may be set or permission may not be obtained.</exception>
        /// <exception cref="SDKLibraryFaultException">Cannot communicate with MFP. Device address may be incorrect or network setting, etc may be incorrect.</exception>
        public void SetDeviceSetting(SetDeviceSettingRequest request, string adminPassword)
        {
            if (m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserPassword != adminPassword)
            {
                m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserPassword = adminPassword;
                m_UpdatedSetting = true;
            }

            this.UpdateMainControlManagerSetting();

            StatusInfo statusInfo;

            // A request that already carries a BaseObject is sent as-is. The typed fields are
            // converted only when BaseObject is null. Most request methods below follow the same
            // pattern.
            if (request.BaseObject != null)
            {
                statusInfo = m_MainControlManager.SetDeviceSetting(request.BaseObject);
            }
            else
            {
                statusInfo = m_MainControlManager.SetDeviceSetting(request.ToReqSetDeviceSetting());
            }

            CheckConnectionResult(statusInfo);
        }

        /// <summary>
        /// Acquire device setting
        /// </summary>
        /// <param name="request">Http header information and filtering information.</param>
        /// <param name="adminPassword">Administrator password.</param>
        /// <returns>Device setting information.</returns>
        /// <exception cref="SDKLibraryNackException">MFP returns Nack. Permission may not be obtained.</exception>
        /// <exception cref="SDKLibraryFaultException">Cannot communicate with MFP. Device address may be incorrect or network setting, etc may be incorrect.</exception>
        public DeviceSettingInfo GetDeviceSetting(GetDeviceSettingRequest request, string adminPassword)
        {
            if (m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserPassword != adminPassword)
            {
                m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserPassword = adminPassword;
                m_UpdatedSetting = true;
            }

            this.UpdateMainControlManagerSetting();

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS.ResGetDeviceSetting resGetDeviceSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS.ResGetDeviceSetting();

            StatusInfo statusInfo;

            if (request.BaseObject != null)
            {
                statusInfo = m_MainControlManager.GetDeviceSetting(request.BaseObject, ref resGetDeviceSetting);
            }
            else
            {
                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetDeviceSettingNS.ReqGetDeviceSetting reqGetDeviceSetting = request.ToReqGetDeviceSetting();

                // SettingType is overwritten after conversion with the numeric value of
                // DeviceSettingType. For example, an enum value of 3 is sent as "3".
                reqGetDeviceSetting.SettingType = ((int)request.DeviceSettingType).ToString();

                statusInfo = m_MainControlManager.GetDeviceSetting(reqGetDeviceSetting, ref resGetDeviceSetting);
            }

            CheckConnectionResult(statusInfo);

            return GetDeviceSettingRequest.ToDeviceSettingInfo(resGetDeviceSetting);
        }

        /// <summary>
        /// Logout as administrator.
        /// </summary>
        /// <exception cref="SDKLibraryNackException">MFP returns Nack. Login may not be performed.</exception>
        /// <exception cref="SDKLibraryFaultException">Cannot communicate with MFP. Device address may be incorrect or network setting, etc may be incorrect.</exception>
        public void LogoutAdmin()
        {
            // Logout sends no password, so it uses whatever login settings were last pushed.
            StatusInfo statusInfo = m_MainControlManager.Logout();

            CheckConnectionResult(statusInfo);
        }

        /// <summary>
        /// Set browser application certificate.
        /// </summary>
        /// <param name="request">Http header information.</param>
        /// <param name="adminPassword">Administrator password.</param>
        /// <param name="fileStream">Private key file for client authentication.</param>
        /// <exception cref="SDKLibraryNackException">MFP returns Nack. File type may not be supported or permission may not be obtained.</exception>
        /// <exception cref="SDKLibraryFaultException">Cannot communicate with MFP. Device address may be incorrect or network setting, etc may be incorrect.</exception>
        public void SetBrowserApplicationCertificate(SetBrowserApplicationCertificateRequest request, string adminPassword, Stream fileStream)
        {
            if (m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserPassword != adminPassword)
            {
                m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserPassword = adminPassword;
                m_UpdatedSetting = true;
            }

            this.UpdateMainControlManagerSetting();

            StatusInfo statusInfo;

            // A BaseObject request is sent without the automatic login and without setting
            // FileStream or theSignedForm. In that case fileStream is ignored.
            if (request.BaseObject != null)
            {
                statusInfo = m_MainControlManager.SetBrowserApplicationCertificate(request.BaseObject);
            }
            else
            {
                // The login state is captured before the call, so only a session opened here is
                // closed in the finally block. A session the caller opened earlier stays open.
                bool isLogined = m_MainControlManager.IsLogin;

                try
                {
                    if (!isLogined)
                    {
                        // LoginAdmin throws if the login fails. The finally block still runs and
                        // calls LogoutAdmin, and an exception from LogoutAdmin would replace the
                        // original one.
                        this.LoginAdmin(adminPassword);
                    }

                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate reqSetBrowserApplicationCertificate = request.ToReqSetBrowserApplicationCertificate();

                    reqSetBrowserApplicationCertificate.FileStream = fileStream;
                    // A content ID is created for each upload from the device address and attached
                    // as the signed form part of the request.
                    reqSetBrowserApplicationCertificate.theSignedForm = ContentIDCreater.CreateContentID(m_MainControlManager.AddressInfo.IPAddress);

                    statusInfo = m_MainControlManager.SetBrowserApplicationCertificate(reqSetBrowserApplicationCertificate);
                }
                catch (SDKLibraryNackException e)
                {
                    // Rethrowing with "throw e" resets the stack trace to this point. Fault and
                    // other exceptions pass through unchanged.
                    throw e;
                }
                finally
                {
                    if (!isLogined)
                    {
                        this.LogoutAdmin();
                    }
                }
            }

            // The result is checked only after the logout in the finally block, so a Nack from the
            // upload is reported after the session is closed.
            CheckConnectionResult(statusInfo);
        }

        /// <summary>
        /// Delete browser application certificate.
        /// </summary>
        /// <param name="request">Http header information.</param>
        /// <param name="adminPassword">Administrator password.</param>
        /// <exception cref="SDKLibraryNackException">MFP returns Nack. File type may not be supported or permission may not be obtained.</exception>
        /// <exception cref="SDKLibraryFaultException">Cannot communicate with MFP. Device address may be incorrect or network setting, etc may be incorrect.</exception>
        public void DeleteBrowserApplicationCertificate(DeleteBrowserApplicationCertificateRequest request, string adminPassword)
        {
            if (m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserPassword != adminPassword)
            {
                m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserPassword = adminPassword;
                m_UpdatedSetting = true;
            }

            this.UpdateMainControlManagerSetting();

            StatusInfo statusInfo;

            if (request.BaseObject != null)
            {
                // Deletion is sent through the same SetBrowserApplicationCertificate call, with a
                // request converted by DeleteBrowserApplicationCertificateRequest. No file stream
                // is attached.
                statusInfo = m_MainControlManager.SetBrowserApplicationCertificate(request.BaseObject);
            }
            else
            {
                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate reqSetBrowserApplicationCertificate = request.ToReqSetBrowserApplicationCertificate();

                statusInfo = m_MainControlManager.SetBrowserApplicationCertificate(reqSetBrowserApplicationCertificate);
            }

            CheckConnectionResult(statusInfo);
        }

        /// <summary>
        /// Acquire the application logo icon currently registered.
        /// </summary>
        /// <param name="request">Http header information</param>
        /// <returns>Stream of the logo icon. Null of icon number is 0.</returns>
        /// <exception cref="SDKLibraryNackException">MFP returns Nack. Permission may not be obtained.</exception>
        /// <exception cref="SDKLibraryFaultException">Cannot communicate with MFP. Device address may be incorrect or network setting, etc may be incorrect.</exception>
        public Stream GetLogoIcon(GetApplicationLogoIconRequest request)
        {
            // Icon reads do not take an admin password, so they never change the device login
            // password before sending.
            this.UpdateMainControlManagerSetting();

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon resGetIcon = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon();

            StatusInfo statusInfo;

            if (request.BaseObject != null)
            {
                statusInfo = m_MainControlManager.GetIcon(request.BaseObject, ref resGetIcon);
            }
            else
            {
                statusInfo = m_MainControlManager.GetIcon(request.ToReqGetIcon(), ref resGetIcon);
            }

            CheckConnectionResult(statusInfo);

            // This returns the stream owned by the response object. It can be null when no icon is
            // registered, and the caller is responsible for disposing it.
            return resGetIcon.FileStream;
        }

        /// <summary>
        /// Acquire the common icon currently registered.
        /// </summary>
        /// <param name="request">Http header information</param>
        /// <returns>Stream of the icon. Null of icon number is 0.</returns>
        /// <exception cref="SDKLibraryNackException">MFP returns Nack. Permission may not be obtained.</exception>
        /// <exception cref="SDKLibraryFaultException">Cannot communicate with MFP. Device address may be incorrect or network setting, etc may be incorrect.</exception>
        public Stream GetCommonIcon(GetCommonIconRequest request)
        {
            this.UpdateMainControlManagerSetting();

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon resGetIcon = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon();

            StatusInfo statusInfo;

            if (request.BaseObject != null)
            {
                statusInfo = m_MainControlManager.GetIcon(request.BaseObject, ref resGetIcon);
            }
            else
            {
                statusInfo = m_MainControlManager.GetIcon(request.ToReqGetIcon(), ref resGetIcon);
            }

            CheckConnectionResult(statusInfo);

            return resGetIcon.FileStream;
        }

        /// <summary>
        /// Acquire the icon in application list currently registered.
        /// </summary>
        /// <param name="request">Http header information</param>
        /// <returns>Stream of the icon.</returns>
        /// <exception cref="SDKLibraryNackException">MFP returns Nack. Permission may not be obtained.</exception>
        /// <exception cref="SDKLibraryFaultException">Cannot communicate with MFP. Device address may be incorrect or network setting, etc may be incorrect.</exception>
        public Stream GetApplicationListIcon(GetApplicationListIconRequest request)
        {
            this.UpdateMainControlManagerSetting();

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon resGetIcon = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon();

            StatusInfo statusInfo;

            if (request.BaseObject != null)
            {
                statusInfo = m_MainControlManager.GetIcon(request.BaseObject, ref resGetIcon);
            }
            else
            {
                statusInfo = m_MainControlManager.GetIcon(request.ToReqGetIcon(), ref resGetIcon);
            }

            CheckConnectionResult(statusInfo);

            return resGetIcon.FileStream;
        }

        /// <summary>
        /// Acquire the group icon currently registered.
        /// </summary>
        /// <param name="request">Http header information</param>
        /// <returns>Stream of the icon.</returns>
        /// <exception cref="SDKLibraryNackException">MFP returns Nack. Permission may not be obtained.</exception>
        /// <exception cref="SDKLibraryFaultException">Cannot communicate with MFP. Device address may be incorrect or network setting, etc may be incorrect.</exception>
        public Stream GetGroupIcon(GetGroupIconRequest request)
        {
            this.UpdateMainControlManagerSetting();

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon resGetIcon = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon();

            StatusInfo statusInfo;

            if (request.BaseObject != null)
            {
                statusInfo = m_MainControlManager.GetIcon(request.BaseObject, ref resGetIcon);
            }
            else
            {
                statusInfo = m_MainControlManager.GetIcon(request.ToReqGetIcon(), ref resGetIcon);
            }

            CheckConnectionResult(statusInfo);

            return resGetIcon.FileStream;
        }

        /// <summary>
        /// Set the application logo icon.
        /// </summary>
        /// <param name="request">Http header information and registered settings</param>
        /// <param name="adminPassword">Administrator password.</param>
        /// <param name="stream">File stream</param>
        /// <exception cref="SDKLibraryNackException">MFP returns Nack. File type may not be supported or permission may not be obtained.</exception>
        /// <exception cref="SDKLibraryFaultException">Cannot communicate with MFP. Device address may be incorrect or network setting, etc may be incorrect.</exception>
        public void SetLogoIcon(SetApplicationLogoIconRequest request, string adminPassword, Stream stream)
        {
            if (m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserPassword != adminPassword)
            {
                m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserPassword = adminPassword;
                m_UpdatedSetting = true;
            }

            this.UpdateMainControlManagerSetting();

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetIconNS.ResSetIcon resSetIcon = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetIconNS.ResSetIcon();

            StatusInfo statusInfo;

            if (request.BaseObject != null)
            {
                statusInfo = m_MainControlManager.SetIcon(request.BaseObject, ref resSetIcon);
            }
            else
            {
                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS.ReqSetIcon reqSetIcon = request.ToReqSetIcon();
                reqSetIcon.FileStream = stream;
                reqSetIcon.theSignedForm = ContentIDCreater.CreateContentID(m_MainControlManager.AddressInfo.IPAddress);
                statusInfo = m_MainControlManager.SetIcon(reqSetIcon, ref resSetIcon);
            }

            CheckConnectionResult(statusInfo);
        }

        /// <summary>
        /// Set the common icon.
        /// </summary>
        /// <param name="request">Http header information and registered settings</param>
        /// <param name="adminPassword">Administrator password.</param>
        /// <param name="streams">Stream list of icon</param>
        /// <exception cref="SDKLibraryNackException">MFP returns Nack. File type may not be supported or permission may not be obtained.</exception>
        /// <exception cref="SDKLibraryFaultException">Cannot communicate with MFP. Device address may be incorrect or network setting, etc may be incorrect.</exception>
        public void SetCommonIcon(SetCommonIconRequest request, string adminPassword, List<Stream> streams)
        {
            if (m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserPassword != adminPassword)
            {
                m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserPassword = adminPassword;
                m_UpdatedSetting = true;
            }

            this.UpdateMainControlManagerSetting();

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetIconNS.ResSetIcon resSetIcon = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetIconNS.ResSetIcon();

            // This starts as an empty StatusInfo. It is passed to CheckConnectionResult if the
            // streams list is empty, so that case is treated the same as whatever an empty
            // StatusInfo produces there.
            StatusInfo statusInfo = new StatusInfo();

            if (request.BaseObject != null)
            {
                statusInfo = m_MainControlManager.SetIcon(request.BaseObject, ref resSetIcon);
            }
            else
            {
                bool isLogined = m_MainControlManager.IsLogin;

                try
                {
                    if (!isLogined)
                    {
                        this.LoginAdmin(adminPassword);
                    }
                    // AutoNumbering is set on the caller's request object, and the setting stays
                    // set after this call returns.
                    request.CommonIcon.AutoNumbering = true;
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS.ReqSetIcon reqSetIcon = request.ToReqSetIcon();
                    // One request object is reused for every stream, with a new content ID and
                    // stream each time. The loop stops at the first upload whose status is not
                    // success, so that status is the one reported.
                    foreach (Stream stream in streams)
                    {
                        reqSetIcon.theSignedForm = ContentIDCreater.CreateContentID(m_MainControlManager.AddressInfo.IPAddress);
                        reqSetIcon.FileStream = stream;
                        statusInfo = m_MainControlManager.SetIcon(reqSetIcon, ref resSetIcon);
                        if (statusInfo.TotalStatus != "1")
                        {
                            break;
                        }
                    }
                }
                catch (SDKLibraryNackException e)
                {
                    // Rethrowing with "throw e" resets the stack trace to this point.
                    throw e;
                }
                finally
                {
                    // This logs out only if this method logged in. The logout runs even when an
                    // upload throws.
                    if (!isLogined)
                    {
                        this.LogoutAdmin();
                    }
                }
            }

            CheckConnectionResult(statusInfo);
        }

        /// <summary>
        /// Set the common icon.
        /// </summary>
        /// <param name="request">Http header information and registered settings</param>
        /// <param name="adminPassword">Administrator password.</param>
        /// <param name="stream">Stream of icon</param>
        /// <returns>Registered icon number.</returns>
        /// <exception cref="SDKLibraryNackException">MFP returns Nack. File type may not be supported or permission may not be obtained.</exception>
        /// <exception cref="SDKLibraryFaultException">Cannot communicate with MFP. Device address may be incorrect or network setting, etc may be incorrect.</exception>
        public int SetCommonIcon(SetCommonIconRequest request, string adminPassword, Stream stream)
        {
            if (m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserPassword != adminPassword)
            {
                m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserPassword = adminPassword;
                m_UpdatedSetting = true;
            }

            this.UpdateMainControlManagerSetting();

            // The conversion runs even when BaseObject is used, so ToReqSetIcon must not fail for
            // a request built that way.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS.ReqSetIcon reqSetIcon = request.ToReqSetIcon();

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetIconNS.ResSetIcon resSetIcon = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetIconNS.ResSetIcon();

            StatusInfo statusInfo;

            if (request.BaseObject != null)
            {
                statusInfo = m_MainControlManager.SetIcon(request.BaseObject, ref resSetIcon);
            }
            else
            {
                reqSetIcon.theSignedForm = ContentIDCreater.CreateContentID(m_MainControlManager.AddressInfo.IPAddress);
                reqSetIcon.FileStream = stream;
                statusInfo = m_MainControlManager.SetIcon(reqSetIcon, ref resSetIcon);
            }

            CheckConnectionResult(statusInfo);


            // The number is read from the device reply, and int.Parse throws if Icon.No is not
            // numeric. If the reply has no Icon, 0 is returned, which is also the value for a
            // BaseObject request whose reply carries no icon.
            if (resSetIcon.Icon != null)
            {
                return int.Parse(resSetIcon.Icon.No);
            }
            return 0;
        }

        /// <summary>
        /// Set the icon in application list.
        /// </summary>
        /// <param name="request">Http header information and registered settings</param>
        /// <param name="adminPassword">Administrator password.</param>
        /// <param name="stream">File stream.</param>
        /// <exception cref="SDKLibraryNackException">MFP returns Nack. File type may not be supported or permission may not be obtained.</exception>
        /// <exception cref="SDKLibraryFaultException">Cannot communicate with MFP. Device address may be incorrect or network setting, etc may be incorrect.</exception>
        public void SetApplicationListIcon(SetApplicationListIconRequest request, string adminPassword, Stream stream)
        {
            if (m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserPassword != adminPassword)
            {
                m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserPassword = adminPassword;
                m_UpdatedSetting = true;
            }

            this.UpdateMainControlManagerSetting();

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetIconNS.ResSetIcon resSetIcon = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetIconNS.ResSetIcon();

            StatusInfo statusInfo;

            if (request.BaseObject != null)
            {
                statusInfo = m_MainControlManager.SetIcon(request.BaseObject, ref resSetIcon);
            }
            else
            {
                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS.ReqSetIcon reqSetIcon = request.ToReqSetIcon();

                reqSetIcon.FileStream = stream;
                reqSetIcon.theSignedForm = ContentIDCreater.CreateContentID(m_MainControlManager.AddressInfo.IPAddress);
                statusInfo = m_MainControlManager.SetIcon(reqSetIcon, ref resSetIcon);
            }

            CheckConnectionResult(statusInfo);

        }

        /// <summary>
        /// Set the group icon.
        /// </summary>
        /// <param name="request">Http header information and registered settings</param>
        /// <param name="adminPassword">Administrator password.</param>
        /// <param name="stream">File stream.</param>
        /// <exception cref="SDKLibraryNackException">MFP returns Nack. File type may not be supported or permission may not be obtained.</exception>
        /// <exception cref="SDKLibraryFaultException">Cannot communicate with MFP. Device address may be incorrect or network setting, etc may be incorrect.</exception>
        public void SetGroupIcon(SetGroupIconRequest request, string adminPassword, Stream stream)
        {
            if (m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserPassword != adminPassword)
            {
                m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserPassword = adminPassword;
                m_UpdatedSetting = true;
            }

            this.UpdateMainControlManagerSetting();

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetIconNS.ResSetIcon resSetIcon = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetIconNS.ResSetIcon();

            StatusInfo statusInfo;

            if (request.BaseObject != null)
            {
                statusInfo = m_MainControlManager.SetIcon(request.BaseObject, ref resSetIcon);
            }
            else
            {
                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS.ReqSetIcon reqSetIcon = request.ToReqSetIcon();

                reqSetIcon.FileStream = stream;
                reqSetIcon.theSignedForm = ContentIDCreater.CreateContentID(m_MainControlManager.AddressInfo.IPAddress);
                statusInfo = m_MainControlManager.SetIcon(reqSetIcon, ref resSetIcon);
            }

            CheckConnectionResult(statusInfo);

        }

        /// <summary>
        /// Delete the icon.
        /// </summary>
        /// <param name="request">Http header information and registered settings</param>
        /// <param name="adminPassword">Administrator password.</param>
        /// <exception cref="SDKLibraryNackException">MFP returns Nack. Permission may not be obtained.</exception>
        /// <exception cref="SDKLibraryFaultException">Cannot communicate with MFP. Device address may be incorrect or network setting, etc may be incorrect.</exception>
        public void DeleteIcon(DeleteIconRequest request, string adminPassword)
        {
            if (m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserPassword != adminPassword)
            {
                m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserPassword = adminPassword;
                m_UpdatedSetting = true;
            }

            this.UpdateMainControlManagerSetting();

            StatusInfo statusInfo;

            if (request.BaseObject != null)
            {
                statusInfo = m_MainControlManager.DeleteIcon(request.BaseObject);
            }
            else
            {
                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteIconNS.ReqDeleteIcon reqDeleteIcon = request.ToReqDeleteIcon();

                statusInfo = m_MainControlManager.DeleteIcon(reqDeleteIcon);
            }

            CheckConnectionResult(statusInfo);

        }

        /// <summary>
        /// Get the charge configuration setting.
        /// </summary>
        /// <param name="request">Http header information</param>
        /// <returns>Charge configuration setting information.</returns>
        /// <exception cref="SDKLibraryNackException">MFP returns Nack. Permission may not be obtained.</exception>
        /// <exception cref="SDKLibraryFaultException">Cannot communicate with MFP. Device address may be incorrect or network setting, etc may be incorrect.</exception>
        public ChargeConfigurationSettingInfo GetChargeConfigurationSetting(GetChargeConfigurationSettingRequest request)
        {
            this.UpdateMainControlManagerSetting();

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration resGetAccountMapConfiguration = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration();

            StatusInfo statusInfo;
            if (request.BaseObject != null)
            {
                statusInfo = m_MainControlManager.GetAccountMapConfiguration(request.BaseObject, ref resGetAccountMapConfiguration);
            }
            else
            {
                statusInfo = m_MainControlManager.GetAccountMapConfiguration(request.ToReqGetAccountMapConfiguration(), ref resGetAccountMapConfiguration);
            }

            CheckConnectionResult(statusInfo);

            return request.ToGetChargeConfigurationSettingInfo(resGetAccountMapConfiguration);
        }

        /// <summary>
        /// Set the charge configuration setting.
        /// </summary>
        /// <param name="request">Http header information and registered settings</param>
        /// <param name="adminPassword">Administrator password.</param>
        /// <exception cref="SDKLibraryNackException">MFP returns Nack. File type may not be supported or permission may not be obtained.</exception>
        /// <exception cref="SDKLibraryFaultException">Cannot communicate with MFP. Device address may be incorrect or network setting, etc may be incorrect.</exception>
        public void SetChargeConfigurationSetting(SetChargeConfigurationSettingRequest request, string adminPassword)
        {
            if (m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserPassword != adminPassword)
            {
                m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserPassword = adminPassword;
                m_UpdatedSetting = true;
            }

            this.UpdateMainControlManagerSetting();

            StatusInfo statusInfo;

            if (request.BaseObject != null)
            {
                statusInfo = m_MainControlManager.SetAccountMapConfiguration(request.BaseObject);
            }
            else
            {
                statusInfo = m_MainControlManager.SetAccountMapConfiguration(request.ToReqSetAccountMapConfiguration());
            }

            CheckConnectionResult(statusInfo);
        }

        /// <summary>
        /// Get the special user charge setting.
        /// </summary>
        /// <param name="request">Http header information</param>
        /// <returns>Charge setting information.</returns>
        /// <exception cref="SDKLibraryNackException">MFP returns Nack. Permission may not be obtained.</exception>
        /// <exception cref="SDKLibraryFaultException">Cannot communicate with MFP. Device address may be incorrect or network setting, etc may be incorrect.</exception>
        public ChargeSettingInfo GetSpecialUserChargeSetting(GetSpecialUserChargeSettingRequest request)
        {
            this.UpdateMainControlManagerSetting();

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap resGetAccountMap = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap();

            // chargeSetting and accountMap are created but never read. The result comes only from
            // resGetAccountMap.
            ChargeSettingInfo chargeSetting = new ChargeSettingInfo();

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.AccountMap accountMap = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.AccountMap();

            StatusInfo statusInfo;

            if (request.BaseObject != null)
            {
                statusInfo = m_MainControlManager.GetAccountMap(request.BaseObject, ref resGetAccountMap);
            }
            else
            {
                statusInfo = m_MainControlManager.GetAccountMap(request.ToReqGetAccountMap(), ref resGetAccountMap);
            }

            CheckConnectionResult(statusInfo);

            return request.ToGetSpecialUserChargeConfigurationSettingInfo(resGetAccountMap);
        }

        /// <summary>
        /// Set the charge setting.
        /// </summary>
        /// <param name="request">Http header information and registered settings</param>
        /// <param name="adminPassword">Administrator password.</param>
        /// <exception cref="SDKLibraryNackException">MFP returns Nack. File type may not be supported or permission may not be obtained.</exception>
        /// <exception cref="SDKLibraryFaultException">Cannot communicate with MFP. Device address may be incorrect or network setting, etc may be incorrect.</exception>
        public void SetSpecialUserChargeSetting(SetSpecialUserChargeSettingRequest request, string adminPassword)
        {
            if (m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserPassword != adminPassword)
            {
                m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserPassword = adminPassword;
                m_UpdatedSetting = true;
            }

            this.UpdateMainControlManagerSetting();

            StatusInfo statusInfo;
            if (request.BaseObject != null)
            {
                statusInfo = m_MainControlManager.SetAccountMap(request.BaseObject);
            }
            else
            {
                statusInfo = m_MainControlManager.SetAccountMap(request.ToReqSetAccountMap());
            }

            CheckConnectionResult(statusInfo);

        }

        /// <summary>
        /// Device reboot.
        /// </summary>
        /// <param name="request">Http header information</param>
        /// <param name="adminPassword">Administrator password.</param>
        /// <exception cref="SDKLibraryNackException">MFP returns Nack. Permission may not be obtained.</exception>
        /// <exception cref="SDKLibraryFaultException">Cannot communicate with MFP. Device address may be incorrect or network setting, etc may be incorrect.</exception>
        public void Reboot(RebootRequest request, string adminPassword)
        {
            if (m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserPassword != adminPassword)
            {
                m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserPassword = adminPassword;
                m_UpdatedSetting = true;
            }

            this.UpdateMainControlManagerSetting();

            StatusInfo statusInfo;

            if (request.BaseObject != null)
            {
                statusInfo = m_MainControlManager.Reboot(request.BaseObject);
            }
            else
            {
                statusInfo = m_MainControlManager.Reboot(request.ToReqReboot());
            }

            CheckConnectionResult(statusInfo);
        }

        /// <summary>
        /// Get device information setting.
        /// </summary>
        /// <returns>Device information.</returns>
        /// <exception cref="SDKLibraryNackException">MFP returns Nack. Permission may not be obtained.</exception>
        /// <exception cref="SDKLibraryFaultException">Cannot communicate with MFP. Device address may be incorrect or network setting, etc may be incorrect.</exception>
        public CommonLibrary.Facade.DeviceInfos.DeviceInfo GetDeviceInfo()
        {
            this.UpdateMainControlManagerSetting();

            StatusInfo statusInfo = m_MainControlManager.GetDeviceInfo();

            CheckConnectionResult(statusInfo);

            return GetDeviceInfoRequest.ToDeviceInfo(m_MainControlManager.DeviceInfo);
        }

        /// <summary>
        /// Get application list.
        /// </summary>
        /// <returns>Application list information.</returns>
        /// <exception cref="SDKLibraryNackException">MFP returns Nack. Permission may not be obtained.</exception>
        /// <exception cref="SDKLibraryFaultException">Cannot communicate with MFP. Device address may be incorrect or network setting, etc may be incorrect.</exception>
        public GetApplicationInfo GetGroupApplicationList()
        {
            this.UpdateMainControlManagerSetting();

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList resGetApplicationList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList();

            StatusInfo statusInfo = m_MainControlManager.GetApplicationList(ref resGetApplicationList);

            CheckConnectionResult(statusInfo);

            return GetApplicationInfosRequest.ToGroupApplicationList(resGetApplicationList);
        }


        /// <summary>
        /// Get application list.
        /// </summary>
        /// <returns>Application list information.</returns>
        /// <exception cref="SDKLibraryNackException">MFP returns Nack. Permission may not be obtained.</exception>
        /// <exception cref="SDKLibraryFaultException">Cannot communicate with MFP. Device address may be incorrect or network setting, etc may be incorrect.</exception>
        public ApplicationInfoCollection GetApplicationList()
        {
            // Both application-list methods send the same request. They differ only in how the
            // response is converted: this one returns a flat collection, while
            // GetGroupApplicationList returns grouped data.
            this.UpdateMainControlManagerSetting();

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList resGetApplicationList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList();

            StatusInfo statusInfo = m_MainControlManager.GetApplicationList(ref resGetApplicationList);

            CheckConnectionResult(statusInfo);

            return GetApplicationInfosRequest.ToApplicationList(resGetApplicationList);
        }

        /// <summary>
        /// Get the registration states of the browser certificate.
        /// </summary>
        /// <param name="request">Browser certificate information acquisition request.</param>
        /// <param name="adminPassword">Administrator password.</param>
        /// <returns>Browser certificate collection</returns>
        /// <exception cref="SDKLibraryNackException">MFP returns Nack. Permission may not be obtained.</exception>
        /// <exception cref="SDKLibraryFaultException">Cannot communicate with MFP. Device address may be incorrect or network setting, etc may be incorrect.</exception>
        public BrowserCertificateCollection GetBrowserCertificateList(GetBrowserCertificateInfosRequest request, string adminPassword)
        {
            if (m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserPassword != adminPassword)
            {
                m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserPassword = adminPassword;
                m_UpdatedSetting = true;
            }

            this.UpdateMainControlManagerSetting();

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList resGetBrowserCertificateList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList();

            StatusInfo statusInfo;

            if (request.BaseObject != null)
            {
                statusInfo = m_MainControlManager.GetBrowserCertificateList(request.BaseObject, ref resGetBrowserCertificateList);
            }
            else
            {
                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserCertificateListNS.ReqGetBrowserCertificateList reqGetBrowserCertificateList = request.ToReqGetBrowserCertificateList();

                statusInfo = m_MainControlManager.GetBrowserCertificateList(reqGetBrowserCertificateList, ref resGetBrowserCertificateList);
            }

            CheckConnectionResult(statusInfo);

            return request.ToBrowserCertificateList(resGetBrowserCertificateList);
        }

        /// <summary>
        /// Get the registration states of the browser certificate.
        /// </summary>
        /// <param name="request">Browser certificate information acquisition request.</param>
        /// <param name="adminPassword">Administrator password.</param>
        /// <param name="trustedPrivateCertificate">Specify trusted or private certificate</param>
        /// <returns>Browser certificate collection</returns>
        /// <exception cref="SDKLibraryNackException">MFP returns Nack. Permission may not be obtained.</exception>
        /// <exception cref="SDKLibraryFaultException">Cannot communicate with MFP. Device address may be incorrect or network setting, etc may be incorrect.</exception>
        public BrowserCertificateCollection GetBrowserCertificateList(GetBrowserCertificateInfosRequest request, string adminPassword, bool trustedPrivateCertificate)
        {
            if (m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserPassword != adminPassword)
            {
                m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserPassword = adminPassword;
                m_UpdatedSetting = true;
            }

            this.UpdateMainControlManagerSetting();

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList resGetBrowserCertificateList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList();

            StatusInfo statusInfo;

            if (request.BaseObject != null)
            {
                statusInfo = m_MainControlManager.GetBrowserCertificateList(request.BaseObject, trustedPrivateCertificate, ref resGetBrowserCertificateList);
            }
            else
            {
                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserCertificateListNS.ReqGetBrowserCertificateList reqGetBrowserCertificateList = request.ToReqGetBrowserCertificateList();

                statusInfo = m_MainControlManager.GetBrowserCertificateList(reqGetBrowserCertificateList, trustedPrivateCertificate, ref resGetBrowserCertificateList);
            }

            CheckConnectionResult(statusInfo);

            return request.ToBrowserCertificateList(resGetBrowserCertificateList);
        }

        /// <summary>
        /// Get application information of the browser application certificate registered.
        /// </summary>
        /// <param name="request">Http header information</param>
        /// <param name="adminPassword">Administrator password.</param>
        /// <returns>Browser application certificate registration stream</returns>
        /// <exception cref="SDKLibraryNackException">MFP returns Nack. Permission may not be obtained.</exception>
        /// <exception cref="SDKLibraryFaultException">Cannot communicate with MFP. Device address may be incorrect or network setting, etc may be incorrect.</exception>
        public Stream GetBrowserApplicationCertificate(GetBrowserApplicationCertificateRequest request, string adminPassword)
        {
            if (m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserPassword != adminPassword)
            {
                m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserPassword = adminPassword;
                m_UpdatedSetting = true;
            }

            this.UpdateMainControlManagerSetting();

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate resGetBrowserApplicationCertificate = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate();

            StatusInfo statusInfo;

            if (request.BaseObject != null)
            {
                statusInfo = m_MainControlManager.GetBrowserApplicationCertificate(request.BaseObject, ref resGetBrowserApplicationCertificate);
            }
            else
            {
                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate reqGetBrowserApplicationCertificate = request.ToReqGetBrowserApplicationCertificate();

                statusInfo = m_MainControlManager.GetBrowserApplicationCertificate(reqGetBrowserApplicationCertificate, ref resGetBrowserApplicationCertificate);
            }

            CheckConnectionResult(statusInfo);

            return request.ToGetBrowserApplicationCertificate(resGetBrowserApplicationCertificate);
        }

        /// <summary>
        /// Cancel registration of the application.
        /// </summary>
        /// <param name="request">Http header information and deletion information.</param>
        /// <param name="adminPassword">Administrator password.</param>
        /// <returns>Application number of deleted application.</returns>
        /// <exception cref="SDKLibraryNackException">MFP returns Nack. Application information may be incorrect or permission may not be obtained.</exception>
        /// <exception cref="SDKLibraryFaultException">Cannot communicate with MFP. Device address may be incorrect or network setting, etc may be incorrect.</exception>
        public string DeleteApplication(DeleteApplicationRequest request, string adminPassword)
        {
            if (m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserPassword != adminPassword)
            {
                m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserPassword = adminPassword;
                m_UpdatedSetting = true;
            }

            this.UpdateMainControlManagerSetting();

            StatusInfo statusInfo;

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication resDeleteApplication = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication();
            if (request.BaseObject != null)
            {
                statusInfo = m_MainControlManager.DeleteApplication(request.BaseObject, ref resDeleteApplication);
            }
            else
            {
                statusInfo = m_MainControlManager.DeleteApplication(request.ToReqDeleteApplication(), ref resDeleteApplication);
            }

            // Local XML records are removed only after the device confirmed the deletion. A Nack
            // or Fault leaves them in place.
            CheckConnectionResult(statusInfo);

            // Delete xml data
            if (SDKServicePointManager.ApplicationRegistration.OutputXmlFile)
            {
                string strDir = SDKServicePointManager.ApplicationRegistration.OutputDirectory;
                // A missing output directory is skipped without error.
                if (Directory.Exists(strDir))
                {
                    // Search for delete data xml files
                    try
                    {
                        // Every .xml file under the output directory is loaded, including those in
                        // subfolders. Every record matching this device's IP address and
                        // application number is deleted, not just the first. Any error, such as an
                        // unreadable file, silently stops the scan without undoing deletions
                        // already made.
                        foreach (string fileSrc in Directory.GetFiles(strDir, "*.xml", SearchOption.AllDirectories))
                        {
                            ApplicationSettingInfo appInfo = ApplicationSettingInfo.LoadFile(fileSrc);
                            if (appInfo.MFPIPAddress == IPAddress && appInfo.No == request.ApplicationNo)
                            {
                                // This deletes the path stored in the record (XmlFilePath), not
                                // the file that was scanned. The two can differ if a file was
                                // moved.
                                File.Delete(appInfo.XmlFilePath);
                            }
                        }
                    }
                    catch
                    { }
                }
            }
            // This returns the number the caller asked to delete, not a value read from the device
            // response.
            return (request.ApplicationNo.ToString());
        }

        /// <summary>
        /// Authenticate the status
        /// </summary>
        /// <param name="request">Http header information and registered settings</param>
        /// <exception cref="SDKLibraryNackException">MFP returns Nack. Permission may not be obtained.</exception>
        /// <exception cref="SDKLibraryFaultException">Cannot communicate with MFP. Device address may be incorrect or network setting, etc may be incorrect.</exception>
        public void ConfirmStatus(ConfirmStatusRequest request)
        {
            this.UpdateMainControlManagerSetting();

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS.ResConfirm resConfirm = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS.ResConfirm();

            StatusInfo statusInfo;

            if (request.BaseObject != null)
            {
                statusInfo = m_MainControlManager.Confirm(request.BaseObject, ref resConfirm);
            }
            else
            {
                statusInfo = m_MainControlManager.Confirm(request.ToReqConfirm(), ref resConfirm);
            }

            CheckConnectionResult(statusInfo);
        }

        /// <summary>
        /// Register application version information.
        /// </summary>
        /// <param name="request">Http header information and registered settings</param>
        /// <param name="adminPassword">Administrator password.</param>
        /// <returns>Assigned application number.</returns>
        /// <exception cref="SDKLibraryNackException">MFP returns Nack. Invalid application information may be set or permission may not be obtained.</exception>
        /// <exception cref="SDKLibraryFaultException">Cannot communicate with MFP. Device address may be incorrect or network setting, etc may be incorrect.</exception>
        public int SetApplication(SetApplicationRequest request, string adminPassword)
        {
            if (m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserPassword != adminPassword)
            {
                m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserPassword = adminPassword;
                m_UpdatedSetting = true;
            }

            this.UpdateMainControlManagerSetting();

            StatusInfo statusInfo;

            // Application registration has no BaseObject branch: the typed request is always
            // converted and sent.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS.ReqApplicationRegistration reqApplicationRegistration = request.ToReqApplicationRegistration();


            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResApplicationRegistrationNS.ResApplicationRegistration resApplicationRegistration =
                new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResApplicationRegistrationNS.ResApplicationRegistration();

            statusInfo = m_MainControlManager.SetApplication(reqApplicationRegistration, ref resApplicationRegistration);

            CheckConnectionResult(statusInfo);

            // The device assigns the application number. int.Parse throws if the reply's number is
            // not numeric, and in that case the caller's Application object is left unchanged.
            int appno = int.Parse(resApplicationRegistration.ApplicationRegistration.No);
            request.Application.No = appno;

            // The record is tagged with the device address, so DeleteApplication and
            // ChangeApplication can later match it by IP address and number.
            request.Application.MFPIPAddress = m_MainControlManager.AddressInfo.IPAddress;
            if (SDKServicePointManager.ApplicationRegistration.OutputXmlFile)
            {
                // Output for each different application
                switch (request.Application.FunctionVersion.ApplicationType)
                {
                    case ApplicationType.ScanToPC:
                    case ApplicationType.StoreInAdvancedBox:
                    case ApplicationType.GreenLampScanToE_CabinetForUA:
                    case ApplicationType.BasicQuickPanelUA:
                    case ApplicationType.ApplicationDeployForUA:
                    case ApplicationType.StandardDeployForUA:
                    case ApplicationType.ExtendedDeployForUA:
                    case ApplicationType.StoreInAdvancedBoxForUA:
                        {
                            // Create xml data
                            request.Application.Save();
                            break;
                        }
                }
            }
            return appno;
        }

        /// <summary>
        /// Register application version information.
        /// </summary>
        /// <param name="request">Http header information and registered settings</param>
        /// <param name="adminPassword">Administrator password.</param>
        /// <param name="remainingContentAreaSize">Rest of the content area</param>
        /// <returns>Assigned application number.</returns>
        /// <exception cref="SDKLibraryNackException">MFP returns Nack. Invalid application information may be set or permission may not be obtained.</exception>
        /// <exception cref="SDKLibraryFaultException">Cannot communicate with MFP. Device address may be incorrect or network setting, etc may be incorrect.</exception>
        public int SetApplication(SetApplicationRequest request, string adminPassword, ref string remainingContentAreaSize)
        {
            if (m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserPassword != adminPassword)
            {
                m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserPassword = adminPassword;
                m_UpdatedSetting = true;
            }

            this.UpdateMainControlManagerSetting();

            StatusInfo statusInfo;

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS.ReqApplicationRegistration reqApplicationRegistration = request.ToReqApplicationRegistration();


            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResApplicationRegistrationNS.ResApplicationRegistration resApplicationRegistration =
                new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResApplicationRegistrationNS.ResApplicationRegistration();

            statusInfo = m_MainControlManager.SetApplication(reqApplicationRegistration, ref resApplicationRegistration);

            CheckConnectionResult(statusInfo);

            int appno = int.Parse(resApplicationRegistration.ApplicationRegistration.No);
            // The ref value is left as the caller passed it when the device does not report a
            // remaining size.
            if (resApplicationRegistration.RemainingContentAreaSize != null)
            {
                remainingContentAreaSize = resApplicationRegistration.RemainingContentAreaSize;
            }
            request.Application.No = appno;

            request.Application.MFPIPAddress = m_MainControlManager.AddressInfo.IPAddress;
            if (SDKServicePointManager.ApplicationRegistration.OutputXmlFile)
            {
                // Output for each different application
                switch (request.Application.FunctionVersion.ApplicationType)
                {
                    case ApplicationType.ScanToPC:
                    case ApplicationType.StoreInAdvancedBox:
                    case ApplicationType.GreenLampScanToE_CabinetForUA:
                    case ApplicationType.BasicQuickPanelUA:
                    case ApplicationType.ApplicationDeployForUA:
                    case ApplicationType.StandardDeployForUA:
                    case ApplicationType.ExtendedDeployForUA:
                    case ApplicationType.StoreInAdvancedBoxForUA:
                        {
                            // Create xml data
                            request.Application.Save();
                            break;
                        }
                }
            }
            return appno;
        }

        /// <summary>
        /// Register application version information.
        /// Use the model name setting and the equipment name setting to check the installation target.
        /// </summary>
        /// <param name="request">Http header information and registered settings</param>
        /// <param name="adminPassword">Administrator password.</param>
        /// <param name="solutionkey">SolutionKey</param>
        /// <returns>Assigned application number.</returns>
        /// <exception cref="SDKLibraryNackException">MFP returns Nack. Invalid application information may be set or permission may not be obtained.</exception>
        /// <exception cref="SDKLibraryFaultException">Cannot communicate with MFP. Device address may be incorrect or network setting, etc may be incorrect.</exception>
        public int SetApplication(SetApplicationRequest request, string adminPassword, string solutionkey)
        {
            if (m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserPassword != adminPassword)
            {
                m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserPassword = adminPassword;
                m_UpdatedSetting = true;
            }

            this.UpdateMainControlManagerSetting();

            StatusInfo statusInfo;

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS.ReqApplicationRegistration reqApplicationRegistration = request.ToReqApplicationRegistration();


            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResApplicationRegistrationNS.ResApplicationRegistration resApplicationRegistration =
                new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResApplicationRegistrationNS.ResApplicationRegistration();

            // A null solution key leaves whatever ToReqApplicationRegistration put in the request.
            if (solutionkey != null)
            {
                reqApplicationRegistration.SolutionKey = solutionkey;
            }

            statusInfo = m_MainControlManager.SetApplication(reqApplicationRegistration, ref resApplicationRegistration);

            CheckConnectionResult(statusInfo);

            int appno = int.Parse(resApplicationRegistration.ApplicationRegistration.No);
            request.Application.No = appno;

            request.Application.MFPIPAddress = m_MainControlManager.AddressInfo.IPAddress;
            if (SDKServicePointManager.ApplicationRegistration.OutputXmlFile)
            {
                // Output for each different application
                switch (request.Application.FunctionVersion.ApplicationType)
                {
                    case ApplicationType.ScanToPC:
                    case ApplicationType.GreenLampScanToE_CabinetForUA:
                    case ApplicationType.BasicQuickPanelUA:
                    case ApplicationType.ApplicationDeployForUA:
                    case ApplicationType.StandardDeployForUA:
                    case ApplicationType.ExtendedDeployForUA:
                    case ApplicationType.StoreInAdvancedBoxForUA:
                        {
                            // Create xml data
                            request.Application.Save();
                            break;
                        }
                }
            }
            return appno;
        }

        /// <summary>
        /// Register application version information.
        /// </summary>
        /// <param name="request">Http header information and registered settings</param>
        /// <param name="adminPassword">Administrator password.</param>
        /// <param name="solutionkey">SolutionKey</param>
        /// <param name="remainingContentAreaSize">Rest of the content area</param>
        /// <returns>Assigned application number.</returns>
        /// <exception cref="SDKLibraryNackException">MFP returns Nack. Invalid application information may be set or permission may not be obtained.</exception>
        /// <exception cref="SDKLibraryFaultException">Cannot communicate with MFP. Device address may be incorrect or network setting, etc may be incorrect.</exception>
        public int SetApplication(SetApplicationRequest request, string adminPassword, string solutionkey, ref string remainingContentAreaSize)
        {
            if (m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserPassword != adminPassword)
            {
                m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserPassword = adminPassword;
                m_UpdatedSetting = true;
            }

            this.UpdateMainControlManagerSetting();

            StatusInfo statusInfo;

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS.ReqApplicationRegistration reqApplicationRegistration = request.ToReqApplicationRegistration();


            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResApplicationRegistrationNS.ResApplicationRegistration resApplicationRegistration =
                new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResApplicationRegistrationNS.ResApplicationRegistration();

            if (solutionkey != null)
            {
                reqApplicationRegistration.SolutionKey = solutionkey;
            }

            statusInfo = m_MainControlManager.SetApplication(reqApplicationRegistration, ref resApplicationRegistration);

            CheckConnectionResult(statusInfo);

            int appno = int.Parse(resApplicationRegistration.ApplicationRegistration.No);
            if (resApplicationRegistration.RemainingContentAreaSize != null)
            {
                remainingContentAreaSize = resApplicationRegistration.RemainingContentAreaSize;
            }
            request.Application.No = appno;

            request.Application.MFPIPAddress = m_MainControlManager.AddressInfo.IPAddress;
            if (SDKServicePointManager.ApplicationRegistration.OutputXmlFile)
            {
                // Output for each different application
                switch (request.Application.FunctionVersion.ApplicationType)
                {
                    case ApplicationType.ScanToPC:
                    case ApplicationType.GreenLampScanToE_CabinetForUA:
                    case ApplicationType.BasicQuickPanelUA:
                    case ApplicationType.ApplicationDeployForUA:
                    case ApplicationType.StandardDeployForUA:
                    case ApplicationType.ExtendedDeployForUA:
                    case ApplicationType.StoreInAdvancedBoxForUA:
                        {
                            // Create xml data
                            request.Application.Save();
                            break;
                        }
                }
            }
            return appno;
        }

        /// <summary>
        /// Get application version information.
        /// </summary>
        /// <param name="request">Http header information and acquisition info.</param>
        /// <returns>Application setting info.</returns>
        /// <exception cref="SDKLibraryNackException">MFP returns Nack. Permission may not be obtained.</exception>
        /// <exception cref="SDKLibraryFaultException">Cannot communicate with MFP. Device address may be incorrect or network setting, etc may be incorrect.</exception>
        public ApplicationSettingInfo GetApplicationDetails(GetApplicationRequest request)
        {
            this.UpdateMainControlManagerSetting();

            StatusInfo statusInfo;

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails resGetApplicationDetails = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails();
            if (request.BaseObject != null)
            {
                statusInfo = m_MainControlManager.GetApplicationDetails(request.BaseObject, ref resGetApplicationDetails);
            }
            else
            {
                statusInfo = m_MainControlManager.GetApplicationDetails(request.ToReqGetApplicationDetails(), ref resGetApplicationDetails);
            }

            CheckConnectionResult(statusInfo);

            return request.ToApplicationSettingInfo(resGetApplicationDetails);
        }

        /// <summary>
        /// Set application setting info.
        /// </summary>
        /// <param name="request">Http header information and setting info.</param>
        /// <param name="adminPassword">Administrator password.</param>
        /// <returns>True if succeeded. Otherwise, false.</returns>
        /// <exception cref="SDKLibraryNackException">MFP returns Nack. Invalid data may be set or permission may not be obtained.</exception>
        /// <exception cref="SDKLibraryFaultException">Cannot communicate with MFP. Device address may be incorrect or network setting, etc may be incorrect.</exception>
        public bool ChangeApplication(ChangeApplicationRequest request, string adminPassword)
        {
            if (m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserPassword != adminPassword)
            {
                m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserPassword = adminPassword;
                m_UpdatedSetting = true;
            }

            this.UpdateMainControlManagerSetting();

            // The conversion runs even when BaseObject is sent, because the application number
            // below is always taken from this converted request.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS.ReqSetApplicationDetails reqSetApplicationDetails = request.ToReqSetApplicationDetails();

            StatusInfo statusInfo;
            if (request.BaseObject != null)
            {
                statusInfo = m_MainControlManager.ChangeApplicationDetails(request.BaseObject);
            }
            else
            {
                statusInfo = m_MainControlManager.ChangeApplicationDetails(reqSetApplicationDetails);
            }

            CheckConnectionResult(statusInfo);

            // The number comes from the caller's own request, not from a device reply. int.Parse
            // throws if it is not numeric.
            int appno = int.Parse(reqSetApplicationDetails.ApplicationRegistration.No);

            // Update xml data
            if (SDKServicePointManager.ApplicationRegistration.OutputXmlFile)
            {
                string strDir = SDKServicePointManager.ApplicationRegistration.OutputDirectory;
                // A missing output directory is skipped without error.
                if (Directory.Exists(strDir))
                {
                    // Search for update data xml file
                    try
                    {
                        // Only the first matching record is updated. The update happens through
                        // Application.Save, which writes wherever that object's own path points.
                        // Errors during the scan are swallowed, and the method still returns true.
                        foreach (string fileSrc in Directory.GetFiles(strDir, "*.xml", SearchOption.AllDirectories))
                        {
                            ApplicationSettingInfo appInfo = ApplicationSettingInfo.LoadFile(fileSrc);
                            if (appInfo.MFPIPAddress == m_MainControlManager.AddressInfo.IPAddress && appInfo.No == appno)
                            {
                                if (request.Application != null)
                                {
                                    request.Application.Save();
                                }
                                break;
                            }
                        }
                    }
                    catch
                    { }
                }
            }
            // This always returns true on success. Failures surface as exceptions from
            // CheckConnectionResult.
            return true;
        }

        /// <summary>
        /// Unregister browser application certificate
        /// </summary>
        /// <param name="request">Browser certificate deletion</param>
        /// <param name="adminPassword">Administrator password.</param>
        public void DeleteBrowserCertificate(DeleteBrowserCertificateRequest request, string adminPassword)
        {

            if (m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserPassword != adminPassword)
            {
                m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserPassword = adminPassword;
                m_UpdatedSetting = true;
            }

            this.UpdateMainControlManagerSetting();

            StatusInfo statusInfo;


            if (request.BaseObject != null)
            {
                statusInfo = m_MainControlManager.DeleteBrowserCertificate(request.BaseObject);
            }
            else
            {
                statusInfo = m_MainControlManager.DeleteBrowserCertificate(request.ToReqDeleteBrowserCertificate());
            }


            CheckConnectionResult(statusInfo);
        }

        /// <summary>
        /// Get the button name of the application
        /// </summary>
        /// <param name="request">Http header information and registered settings</param>
        /// <returns>Application grouping setting info.</returns>
        /// <exception cref="SDKLibraryNackException">MFP returns Nack. Invalid data may be set or permission may not be obtained.</exception>
        /// <exception cref="SDKLibraryFaultException">Cannot communicate with MFP. Device address may be incorrect or network setting, etc may be incorrect.</exception>
        public ApplicationGroupingSettingInfoCollection GetApplicationButtonName(GetApplicationButtonNameRequest request)
        {
            this.UpdateMainControlManagerSetting();

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting resGetCustomApplicationSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting();

            // This overload has no BaseObject branch: the request is always converted.
            StatusInfo statusInfo = m_MainControlManager.GetCustomApplicationSetting(request.ToReqGetCustomApplicationSetting(), ref resGetCustomApplicationSetting);

            CheckConnectionResult(statusInfo);

            return request.ToGetCustomApplicationSettingInfo(resGetCustomApplicationSetting);
        }

        /// <summary>
        /// Get the button name of the application
        /// </summary>
        /// <returns>Application grouping setting info.</returns>
        /// <exception cref="SDKLibraryNackException">MFP returns Nack. Invalid data may be set or permission may not be obtained.</exception>
        /// <exception cref="SDKLibraryFaultException">Cannot communicate with MFP. Device address may be incorrect or network setting, etc may be incorrect.</exception>
        public string GetApplicationButtonName()
        {
            this.UpdateMainControlManagerSetting();

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting resGetCustomApplicationSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting();

            StatusInfo statusInfo = m_MainControlManager.GetCustomApplicationSetting(ref resGetCustomApplicationSetting);

            CheckConnectionResult(statusInfo);

            // This throws NullReferenceException if the reply has no AppButton.
            return resGetCustomApplicationSetting.AppButton.Name;
        }

        /// <summary>
        /// Get authentication screen custom resouce
        /// </summary>
        /// <param name="request">Acquisition Request.</param>
        /// <returns>Authentication screen language info.</returns>
        /// <exception cref="SDKLibraryNackException">MFP returns Nack. Permission may not be obtained.</exception>
        /// <exception cref="SDKLibraryFaultException">Cannot communicate with MFP. Device address may be incorrect or network setting, etc may be incorrect.</exception>
        public AuthenticationScreenResource GetAuthenticationScreenResource(GetAuthenticationScreenResourceRequest request)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData resGetLanguageData = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData();

            this.UpdateMainControlManagerSetting();

            StatusInfo statusInfo;

            if (request.BaseObject != null)
            {
                statusInfo = m_MainControlManager.GetLanguageData(request.BaseObject, ref resGetLanguageData);
            }
            else
            {
                statusInfo = m_MainControlManager.GetLanguageData(request.ToReqGetLanguageData(), ref resGetLanguageData);
            }

            CheckConnectionResult(statusInfo);

            return request.ToGetAuthenticationScreenResource(resGetLanguageData);
        }

        /// <summary>
        /// Set application button name.
        /// </summary>
        /// <param name="request">Request.</param>
        /// <param name="adminPassword">Administrator password.</param>
        /// <exception cref="SDKLibraryNackException">MFP returns Nack. File type may not be supported or permission may not be obtained.</exception>
        /// <exception cref="SDKLibraryFaultException">Cannot communicate with MFP. Device address may be incorrect or network setting, etc may be incorrect.</exception>
        public void SetApplicationButtonName(SetApplicationButtonNameRequest request, string adminPassword)
        {
            if (m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserPassword != adminPassword)
            {
                m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserPassword = adminPassword;
                m_UpdatedSetting = true;
            }

            this.UpdateMainControlManagerSetting();

            StatusInfo statusInfo;

            if (request.BaseObject != null)
            {
                statusInfo = m_MainControlManager.SetCustomApplicationSetting(request.BaseObject);
            }
            else
            {
                statusInfo = m_MainControlManager.SetCustomApplicationSetting(request.ToReqSetCustomApplicationSetting());
            }

            CheckConnectionResult(statusInfo);
        }

        /// <summary>
        /// Set authentication screen custom resouce
        /// </summary>
        /// <param name="request">Registration language information.</param>
        /// <param name="adminPassword">Administrator password.</param>
        /// <exception cref="SDKLibraryNackException">MFP returns Nack. File type may not be supported or permission may not be obtained.</exception>
        /// <exception cref="SDKLibraryFaultException">Cannot communicate with MFP. Device address may be incorrect or network setting, etc may be incorrect.</exception>
        public void SetAuthenticationScreenResource(SetAuthenticationScreenResourceRequest request, string adminPassword)
        {
            if (m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserPassword != adminPassword)
            {
                m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserPassword = adminPassword;
                m_UpdatedSetting = true;
            }

            this.UpdateMainControlManagerSetting();

            StatusInfo statusInfo;

            if (request.BaseObject != null)
            {
                statusInfo = m_MainControlManager.SetLanguageData(request.BaseObject);
            }
            else
            {
                statusInfo = m_MainControlManager.SetLanguageData(request.ToReqSetLanguageData());
            }

            CheckConnectionResult(statusInfo);
        }

        /// <summary>
        /// Register browser certificate
        /// </summary>
        /// <param name="request">Http header information</param>
        /// <param name="adminPassword">Administrator password.</param>
        /// <param name="fileStream">Content of the file</param>
        /// <returns>Browser certificate registration number.</returns>
        public long SetBrowserCertificate(SetBrowserCertificateRequest request, string adminPassword, Stream fileStream)
        {

            if (m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserPassword != adminPassword)
            {
                m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserPassword = adminPassword;
                m_UpdatedSetting = true;
            }

            this.UpdateMainControlManagerSetting();

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetBrowserCertificateNS.ResSetBrowserCertificate resSetBrowserCertificate = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetBrowserCertificateNS.ResSetBrowserCertificate();

            StatusInfo statusInfo;

            if (request.BaseObject != null)
            {
                statusInfo = m_MainControlManager.SetBrowserCertificate(request.BaseObject, ref resSetBrowserCertificate);
            }
            else
            {
                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserCertificateNS.ReqSetBrowserCertificate reqSetBrowserCertificate = request.ToReqSetBrowserCertificate();

                reqSetBrowserCertificate.FileStream = fileStream;
                reqSetBrowserCertificate.theSignedForm = ContentIDCreater.CreateContentID(m_MainControlManager.AddressInfo.IPAddress);

                statusInfo = m_MainControlManager.SetBrowserCertificate(reqSetBrowserCertificate, ref resSetBrowserCertificate);
            }


            CheckConnectionResult(statusInfo);

            long certId;
            // Any numeric style is accepted, using the invariant culture. An ID that is missing or
            // not numeric yields 0 instead of an exception.
            if (long.TryParse(resSetBrowserCertificate.CertificateID, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out certId))
            {
                return certId;
            }
            return 0;
        }


        /// <summary>
        /// Register browser certificate
        /// </summary>
        /// <param name="request">Http header information</param>
        /// <param name="adminPassword">Administrator password.</param>
        /// <param name="fileStream">Content of the file</param>
        /// <param name="trustedPrivateCertificate">Specify trusted or private certificate</param>
        /// <returns>Browser certificate registration number.</returns>
        public long SetBrowserCertificate(SetBrowserCertificateRequest request, string adminPassword, Stream fileStream, bool trustedPrivateCertificate)
        {

            if (m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserPassword != adminPassword)
            {
                m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserPassword = adminPassword;
                m_UpdatedSetting = true;
            }

            this.UpdateMainControlManagerSetting();

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetBrowserCertificateNS.ResSetBrowserCertificate resSetBrowserCertificate = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetBrowserCertificateNS.ResSetBrowserCertificate();

            StatusInfo statusInfo;

            if (request.BaseObject != null)
            {
                statusInfo = m_MainControlManager.SetBrowserCertificate(request.BaseObject, ref resSetBrowserCertificate);
            }
            else
            {
                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserCertificateNS.ReqSetBrowserCertificate reqSetBrowserCertificate = request.ToReqSetBrowserCertificate();

                reqSetBrowserCertificate.FileStream = fileStream;
                reqSetBrowserCertificate.theSignedForm = ContentIDCreater.CreateContentID(m_MainControlManager.AddressInfo.IPAddress);

                // The type codes are fixed strings: "4" when trustedPrivateCertificate is true,
                // otherwise "5". They are not applied on the BaseObject path.
                if (trustedPrivateCertificate)
                {
                    reqSetBrowserCertificate.CertificateType = "4";
                }
                else
                {
                    reqSetBrowserCertificate.CertificateType = "5";
                }

                statusInfo = m_MainControlManager.SetBrowserCertificate(reqSetBrowserCertificate, ref resSetBrowserCertificate);
            }

            CheckConnectionResult(statusInfo);

            long certId;
            if (long.TryParse(resSetBrowserCertificate.CertificateID, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out certId))
            {
                return certId;
            }
            return 0;
        }

        /// <summary>
        /// Delete authentication screen custom resouce
        /// </summary>
        /// <param name="request">Http header information</param>
        /// <param name="adminPassword">Administrator password.</param>
        public void DeleteAuthenticationScreenResource(DeleteAuthenticationScreenResourceRequest request, string adminPassword)
        {
            if (m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserPassword != adminPassword)
            {
                m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserPassword = adminPassword;
                m_UpdatedSetting = true;
            }

            this.UpdateMainControlManagerSetting();

            StatusInfo statusInfo;

            if (request.BaseObject != null)
            {
                statusInfo = m_MainControlManager.DeleteLanguageData(request.BaseObject);
            }
            else
            {
                statusInfo = m_MainControlManager.DeleteLanguageData(request.ToReqDeleteLanguageData());
            }


            CheckConnectionResult(statusInfo);
        }

        /// <summary>
        /// Execute connection.
        /// </summary>
        /// <param name="request">Http header information and data for setting change of each setting item.</param>
        /// <param name="adminPassword">Administrator password.</param>
        /// <returns>Information on the destination device.</returns>
        /// <exception cref="SDKLibraryNackException">MFP returns Nack. Invalid data may be set or permission may not be obtained.</exception>
        /// <exception cref="SDKLibraryFaultException">Cannot communicate with MFP. Device address may be incorrect or network setting, etc may be incorrect.</exception>
        public ExecuteConnectInfo ExecuteConnect(ExecuteConnectRequest request, string adminPassword)
        {
            if (m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserPassword != adminPassword)
            {
                m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserPassword = adminPassword;
                m_UpdatedSetting = true;
            }

            // The response object is created before the settings are pushed. It is only filled by
            // the call below.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResExecuteConnectNS.ResExecuteConnect resExecuteConnect = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResExecuteConnectNS.ResExecuteConnect();

            this.UpdateMainControlManagerSetting();

            StatusInfo statusInfo;

            if (request.BaseObject != null)
            {
                statusInfo = m_MainControlManager.ExecuteConnect(request.BaseObject, ref resExecuteConnect);
            }
            else
            {
                statusInfo = m_MainControlManager.ExecuteConnect(request.ToReqExecuteConnect(), ref resExecuteConnect);
            }

            CheckConnectionResult(statusInfo);

            return request.ToResExecuteConnect(resExecuteConnect);
        }

        /// <summary>
        /// Interrupt the ExecuteConnect process being communicated.
        /// </summary>
        /// <param name="request">Http header information</param>
        /// <exception cref="SDKLibraryNackException">MFP returns Nack. Permission may not be obtained.</exception>
        /// <exception cref="SDKLibraryFaultException">Cannot communicate with MFP. Device address may be incorrect or network setting, etc may be incorrect.</exception>
        public void InterruptCommunicationCheck(InterruptCommunicationCheckRequest request)
        {
            this.UpdateMainControlManagerSetting();

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResInterruptCommunicationCheckNS.ResInterruptCommunicationCheck resInterruptCommunicationCheck
                = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResInterruptCommunicationCheckNS.ResInterruptCommunicationCheck();

            StatusInfo statusInfo;

            if (request.BaseObject != null)
            {
                statusInfo = m_MainControlManager.InterruptCommunicationCheck(request.BaseObject, ref resInterruptCommunicationCheck);
            }
            else
            {
                statusInfo = m_MainControlManager.InterruptCommunicationCheck(request.ToReqInterruptCommunicationCheck(), ref resInterruptCommunicationCheck);
            }

            CheckConnectionResult(statusInfo);
        }

        /// <summary>
        /// Getter for IP address.
        /// </summary>
        public string IPAddress
        {
            get
            {
                // This is the address passed to the constructor, as held by MainControlManager.
                return m_MainControlManager.AddressInfo.IPAddress;
            }
        }

        /// <summary>
        /// Getter and setter for return port number.
        /// </summary>
        public int Port
        {
            get
            {
                return m_RequestSetting.SendSetting.Port;
            }
            set
            {
                // The value is always stored, but it marks the setting dirty only when it actually
                // differs from the current value. The same pattern is used by Ssl, CertificateFile
                // and RequestTimeout below.
                if (m_RequestSetting.SendSetting.Port != value)
                {
                    m_UpdatedSetting = true;
                }

                m_RequestSetting.SendSetting.Port = value;
            }
        }

        /// <summary>
        /// Getter and setter for whether or not SSL communication is performed.
        /// </summary>
        public bool Ssl
        {
            get
            {
                return m_RequestSetting.SendSetting.Ssl;
            }
            set
            {
                if (m_RequestSetting.SendSetting.Ssl != value)
                {
                    m_UpdatedSetting = true;
                }

                m_RequestSetting.SendSetting.Ssl = value;
            }
        }

        /// <summary>
        /// Getter and setter for self-created root certificate file.
        /// </summary>
        public string CertificateFile
        {
            get
            {
                return m_RequestSetting.SendSetting.CertificateFile;
            }
            set
            {
                if (m_RequestSetting.SendSetting.CertificateFile != value)
                {
                    m_UpdatedSetting = true;
                }

                m_RequestSetting.SendSetting.CertificateFile = value;
            }
        }

        /// <summary>
        /// Getter and setter for timeout time for response message to arrive in milliseconds.
        /// </summary>
        public int RequestTimeout
        {
            get
            {
                return m_RequestSetting.SendSetting.Timeout;
            }
            set
            {
                if (m_RequestSetting.SendSetting.Timeout != value)
                {
                    m_UpdatedSetting = true;
                }
                
                m_RequestSetting.SendSetting.Timeout = value;
            }
        }

        /// <summary>
        /// Getter and setter for Proxy Uri.
        /// If set NULL, does not use Proxy server
        /// </summary>
        public Uri ProxyUri
        {
            get
            {
                // The address is stored as an AbsoluteUri string, so reading it builds a new Uri
                // each time. Callers get an equal Uri, not the instance they set.
                if (m_RequestSetting.SendSetting.ProxySetting.Enable)
                {
                    return new Uri(m_RequestSetting.SendSetting.ProxySetting.ProxyAddress);
                }
                else
                {
                    return null;
                }
            }
            set
            {
                // Setting null counts as a change only if the proxy was enabled. A non-null value
                // counts as a change if the proxy was disabled, or if its AbsoluteUri differs from
                // the stored address.
                if (value == null)
                {
                    if (m_RequestSetting.SendSetting.ProxySetting.Enable)
                    {
                        m_UpdatedSetting = true;
                    }
                }
                else
                {
                    if (m_RequestSetting.SendSetting.ProxySetting.Enable)
                    {
                        if (m_RequestSetting.SendSetting.ProxySetting.ProxyAddress != value.AbsoluteUri)
                        {
                            m_UpdatedSetting = true;
                        }
                    }
                    else
                    {
                        m_UpdatedSetting = true;
                    }
                }

                // The dirty flag is worked out above, before ProxyAddress is overwritten. Doing it
                // afterwards would compare the new address with itself and always find no change.
                // A null value disables the proxy and clears the address.
                if (value == null)
                {
                    m_RequestSetting.SendSetting.ProxySetting.Enable = false;
                    m_RequestSetting.SendSetting.ProxySetting.ProxyAddress = null;
                }
                else
                {
                    m_RequestSetting.SendSetting.ProxySetting.Enable = true;
                    m_RequestSetting.SendSetting.ProxySetting.ProxyAddress = value.AbsoluteUri;
                }
            }
        }

        /// <summary>
        /// Getter and setter for validation.
        /// </summary>
        public bool Validate
        {
            get
            {
                // Validation is always reported as on, and values assigned to this property are
                // discarded.
                return true;
            }
            set
            {
            }
        }

        /// <summary>
        /// Getter and setter for function version.
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            get 
            { 
                return m_FunctionVersion;
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }

                // This client accepts only the Others application type. The constructor,
                // InitSettingWithDefault and InitSettingWithDeviceDescription all select versions
                // for that type alone.
                if (ApplicationType.Others != value.ApplicationType)
                {
                    throw new ArgumentException("value.ApplicationType");
                }

                if (m_FunctionVersion.Major != value.Major)
                {
                    m_UpdatedSetting = true;
                }

                if (m_FunctionVersion.Minor != value.Minor)
                {
                    m_UpdatedSetting = true;
                }

                if (m_FunctionVersion.Special != value.Special)
                {
                    m_UpdatedSetting = true;
                }

                // The caller's instance is kept by reference. Changing Major, Minor or Special on
                // it later does not set m_UpdatedSetting. CheckSettingUpdated still catches such
                // changes on the next call, because it compares against this object.
                m_FunctionVersion = value;
            }
        }

        /// <summary>
        /// Getter and setter for OpenAPI authentication setting
        /// </summary>
        public OpenAPIAuthenticationSetting OpenAPIAuthentication
        {
            get
            {
                return m_OpenAPIAuthentication;
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }

                if (m_OpenAPIAuthentication.LoginName != value.LoginName)
                {
                    m_UpdatedSetting = true;
                }

                if (m_OpenAPIAuthentication.Password != value.Password)
                {
                    m_UpdatedSetting = true;
                }

                // The instance is kept by reference. CheckSettingUpdated compares its current
                // LoginName and Password before every request, so changes made later through this
                // object are still sent.
                m_OpenAPIAuthentication = value;
            }
        }

        /// <summary>
        /// Getter and setter for OpenAPI Version
        /// </summary>
        public OpenAPIVersionSetting OpenAPIVersion
        {
            get
            {
                return m_OpenAPIVersion;
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }

                if (m_OpenAPIVersion.Major != value.Major)
                {
                    m_UpdatedSetting = true;
                }

                if (m_OpenAPIVersion.Minor != value.Minor)
                {
                    m_UpdatedSetting = true;
                }

                // The instance is kept by reference. CheckSettingUpdated picks up later edits to
                // Major and Minor on this object.
                m_OpenAPIVersion = value;
            }
        }

        /// <summary>
        /// Getter and setter for the Proxy Authentication
        /// </summary>
        public NetworkCredential ProxyCredentials
        {
            get
            {
                return m_ProxyCredentials;
            }
            set
            {
                // A null value is accepted and stored here, so later readers of m_ProxyCredentials
                // must allow for null. Null-to-null is not treated as a change. Null to non-null
                // is always treated as a change, without comparing fields.
                if (value == null)
                {
                    if (m_ProxyCredentials == null)
                        return;
                    m_UpdatedSetting = true;
                    m_ProxyCredentials = value;
                    return;
                }
                else if (m_ProxyCredentials == null)
                {
                    m_UpdatedSetting = true;
                    m_ProxyCredentials = value;
                    return;
                }

                if (m_ProxyCredentials.UserName != value.UserName)
                {
                    m_UpdatedSetting = true;
                }

                if (m_ProxyCredentials.Password != value.Password)
                {
                    m_UpdatedSetting = true;
                }

                // The caller's instance is kept by reference, not copied. Changing its fields
                // afterwards does not set m_UpdatedSetting.
                m_ProxyCredentials = value;
            }
        }

        /// <summary>
        /// MainControlManager
        /// </summary>
        public MainControlManager MainControlManager
        {
            get
            {
                // This exposes the shared manager. Settings changed on it directly are not tracked
                // by m_UpdatedSetting and can be overwritten by the next push.
                return m_MainControlManager;
            }
        }
        
    }
}
