// Stands in for the printer SDK's message library of function version 2.1 (DRADEVIO.OpenAPISDK.MessageSetup2_1Library), written from
// 022's callers (SequenceSetupLibrary V2_1): only the types and members they use, in the shapes of 4_12.

namespace DRADEVIO.OpenAPISDK.MessageSetup2_1Library
{
    using System;
    using System.Xml;
    using DRADEVIO.OpenAPISDK.BaseLayer.AppRequest;

    /// <summary>
    /// The sender: serializes each request, posts it through the base layer's AppRequest under the
    /// request's type name, reads a SOAP fault or the reply's Result into a StatusInfo, and
    /// deserializes the reply. TotalStatus "1" is success; "2" carries one StatusErrorInfo with
    /// StatusID "2" and the Fault, or StatusID "1" and the reply's Result.
    /// </summary>
    internal class AppReqManager
    {
        const string SOAP_ENV = "http://schemas.xmlsoap.org/soap/envelope/";

        private BaseLayer.DataModels.FunctionVersion m_FunctionVersion = null;
        private BaseLayer.AppRequest.AppRequest      m_AppRequest      = null;

        public AppReqManager(string address)
        {
            m_AppRequest = new BaseLayer.AppRequest.AppRequest(address, 0, false, null, null, null);
        }

        private bool CheckFault(string msg, ref IF.Common.FaultNS.Fault fault)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(msg);
            XmlNodeList nodes = doc.GetElementsByTagName("Fault", SOAP_ENV);
            if (nodes.Count > 0)
            {
                fault = fault.XmlDeserialize(msg);
                return true;
            }
            return false;
        }

        /// <summary>The fault status of a reply, or null when the reply is no SOAP fault.</summary>
        private IF.StatusInfoNS.StatusInfo FaultStatus(string processName, string ret)
        {
            IF.Common.FaultNS.Fault fault = new IF.Common.FaultNS.Fault();
            if (!CheckFault(ret, ref fault))
            {
                return null;
            }
            IF.StatusInfoNS.StatusInfo statusInfo = new IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "2";
            statusInfo.ErrorInfoList = new IF.StatusInfoNS.ErrorInfoList();
            IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = new IF.StatusInfoNS.StatusErrorInfo();
            statusErrorInfo.ProcessName = processName;
            statusErrorInfo.StatusID = "2";
            statusErrorInfo.Fault = fault;
            statusInfo.ErrorInfoList.Add(statusErrorInfo);
            return statusInfo;
        }

        private IF.StatusInfoNS.StatusInfo ResultStatus(string processName, IF.Common.ResultNS.Result result)
        {
            IF.StatusInfoNS.StatusInfo statusInfo = new IF.StatusInfoNS.StatusInfo();
            if (result.ResultInfo.Equals("1"))
            {
                statusInfo.TotalStatus = "1";
                return statusInfo;
            }
            statusInfo.TotalStatus = "2";
            statusInfo.ErrorInfoList = new IF.StatusInfoNS.ErrorInfoList();
            IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = new IF.StatusInfoNS.StatusErrorInfo();
            statusErrorInfo.ProcessName = processName;
            statusErrorInfo.StatusID = "1";
            statusErrorInfo.Result = result;
            statusInfo.ErrorInfoList.Add(statusErrorInfo);
            return statusInfo;
        }

        /// <summary>The public tag names the device knows under other names (Screen's
        /// Authentication, Authentication's ControlList, WebDavConfiguration's SslSetting).</summary>
        private static readonly string[,] TagNames = {
            { "ScreenAuthentication", "Authentication", "Screen" },
            { "AuthenticationControlList", "ControlList", "Authentication" },
            { "WebDavSslSetting", "SslSetting", "WebDavConfiguration" },
        };

        private static string ToDeviceTagNames(string request)
        {
            for (int i = 0; i < TagNames.GetLength(0); i++)
            {
                string pub = TagNames[i, 0];
                string dev = TagNames[i, 1];
                request = request.Replace("></" + pub + "><", "></" + dev + "><").Replace("><" + pub + "><", "><" + dev + "><").Replace("><" + pub + "/><", "><" + dev + "/><");
            }
            return request;
        }

        private static string ToPublicTagNames(string response)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.PreserveWhitespace = true;
            doc.LoadXml(response);
            for (int i = 0; i < TagNames.GetLength(0); i++)
            {
                string pub = TagNames[i, 0];
                string dev = TagNames[i, 1];
                XmlNodeList nodes = doc.GetElementsByTagName(TagNames[i, 2]);
                for (int j = nodes.Count - 1; j >= 0; j--)
                {
                    nodes[j].InnerXml = nodes[j].InnerXml.Replace("</" + dev + ">", "</" + pub + ">").Replace("<" + dev + ">", "<" + pub + ">").Replace("<" + dev + "/>", "<" + pub + "/>");
                }
            }
            return doc.OuterXml;
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtConfirm(IF.AppReqExtConfirmNS.AppReqExtConfirm inputData, ref IF.AppResExtConfirmNS.AppResExtConfirm outputData)
        {
            string ret = m_AppRequest.Request(inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion);
            IF.StatusInfoNS.StatusInfo statusInfo = FaultStatus(inputData.GetType().Name, ret);
            if (statusInfo != null)
            {
                return statusInfo;
            }
            outputData = outputData.XmlDeserialize(ret);
            return ResultStatus(inputData.GetType().Name, outputData.Result);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtDeleteApplication(IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication inputData, ref IF.AppResExtDeleteApplicationNS.AppResExtDeleteApplication outputData)
        {
            string ret = m_AppRequest.Request(inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion);
            IF.StatusInfoNS.StatusInfo statusInfo = FaultStatus(inputData.GetType().Name, ret);
            if (statusInfo != null)
            {
                return statusInfo;
            }
            outputData = outputData.XmlDeserialize(ret);
            return ResultStatus(inputData.GetType().Name, outputData.Result);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtDeleteLanguageData(IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData inputData, ref IF.AppResExtDeleteLanguageDataNS.AppResExtDeleteLanguageData outputData)
        {
            string ret = m_AppRequest.Request(inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion);
            IF.StatusInfoNS.StatusInfo statusInfo = FaultStatus(inputData.GetType().Name, ret);
            if (statusInfo != null)
            {
                return statusInfo;
            }
            outputData = outputData.XmlDeserialize(ret);
            return ResultStatus(inputData.GetType().Name, outputData.Result);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtGetAccountMap(IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap inputData, ref IF.AppResExtGetAccountMapNS.AppResExtGetAccountMap outputData)
        {
            string ret = m_AppRequest.Request(inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion);
            IF.StatusInfoNS.StatusInfo statusInfo = FaultStatus(inputData.GetType().Name, ret);
            if (statusInfo != null)
            {
                return statusInfo;
            }
            outputData = outputData.XmlDeserialize(ret);
            return ResultStatus(inputData.GetType().Name, outputData.Result);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtGetAccountMapConfiguration(IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration inputData, ref IF.AppResExtGetAccountMapConfigurationNS.AppResExtGetAccountMapConfiguration outputData)
        {
            string ret = m_AppRequest.Request(inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion);
            IF.StatusInfoNS.StatusInfo statusInfo = FaultStatus(inputData.GetType().Name, ret);
            if (statusInfo != null)
            {
                return statusInfo;
            }
            outputData = outputData.XmlDeserialize(ret);
            return ResultStatus(inputData.GetType().Name, outputData.Result);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtGetApplicationDetails(IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails inputData, ref IF.AppResExtGetApplicationDetailsNS.AppResExtGetApplicationDetails outputData)
        {
            string ret = ToPublicTagNames(m_AppRequest.Request(inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion));
            IF.StatusInfoNS.StatusInfo statusInfo = FaultStatus(inputData.GetType().Name, ret);
            if (statusInfo != null)
            {
                return statusInfo;
            }
            outputData = outputData.XmlDeserialize(ret);
            return ResultStatus(inputData.GetType().Name, outputData.Result);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtGetApplicationList(IF.AppReqExtGetApplicationListNS.AppReqExtGetApplicationList inputData, ref IF.AppResExtGetApplicationListNS.AppResExtGetApplicationList outputData)
        {
            string ret = m_AppRequest.Request(inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion);
            IF.StatusInfoNS.StatusInfo statusInfo = FaultStatus(inputData.GetType().Name, ret);
            if (statusInfo != null)
            {
                return statusInfo;
            }
            outputData = outputData.XmlDeserialize(ret);
            return ResultStatus(inputData.GetType().Name, outputData.Result);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtGetCustomApplicationSetting(IF.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting inputData, ref IF.AppResExtGetCustomApplicationSettingNS.AppResExtGetCustomApplicationSetting outputData)
        {
            string ret = m_AppRequest.Request(inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion);
            IF.StatusInfoNS.StatusInfo statusInfo = FaultStatus(inputData.GetType().Name, ret);
            if (statusInfo != null)
            {
                return statusInfo;
            }
            outputData = outputData.XmlDeserialize(ret);
            return ResultStatus(inputData.GetType().Name, outputData.Result);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtGetCustomControl(IF.AppReqExtGetCustomControlNS.AppReqExtGetCustomControl inputData, ref IF.AppResExtGetCustomControlNS.AppResExtGetCustomControl outputData)
        {
            string ret = m_AppRequest.Request(inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion);
            IF.StatusInfoNS.StatusInfo statusInfo = FaultStatus(inputData.GetType().Name, ret);
            if (statusInfo != null)
            {
                return statusInfo;
            }
            outputData = outputData.XmlDeserialize(ret);
            return ResultStatus(inputData.GetType().Name, outputData.Result);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtGetDeviceInfo(IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo inputData, ref IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo outputData)
        {
            string ret = m_AppRequest.Request(inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion);
            IF.StatusInfoNS.StatusInfo statusInfo = FaultStatus(inputData.GetType().Name, ret);
            if (statusInfo != null)
            {
                return statusInfo;
            }
            outputData = outputData.XmlDeserialize(ret);
            return ResultStatus(inputData.GetType().Name, outputData.Result);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtGetDeviceSetting(IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting inputData, ref IF.AppResExtGetDeviceSettingNS.AppResExtGetDeviceSetting outputData)
        {
            string ret = m_AppRequest.Request(inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion);
            IF.StatusInfoNS.StatusInfo statusInfo = FaultStatus(inputData.GetType().Name, ret);
            if (statusInfo != null)
            {
                return statusInfo;
            }
            outputData = outputData.XmlDeserialize(ret);
            return ResultStatus(inputData.GetType().Name, outputData.Result);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtGetIcon(IF.AppReqExtGetIconNS.AppReqExtGetIcon inputData, ref IF.AppResExtGetIconNS.AppResExtGetIcon outputData)
        {
            BaseLayer.AppRequest.AppResponse response = m_AppRequest.Request(inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion, (System.IO.Stream)null, (string)null);
            string ret = response.OpenAPIMessageString;
            IF.StatusInfoNS.StatusInfo statusInfo = FaultStatus(inputData.GetType().Name, ret);
            if (statusInfo != null)
            {
                return statusInfo;
            }
            outputData = outputData.XmlDeserialize(ret);
            statusInfo = ResultStatus(inputData.GetType().Name, outputData.Result);
            if (statusInfo.TotalStatus == "1")
            {
                outputData.FileStream = response.AttachStream;
            }
            return statusInfo;
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtGetLanguageData(IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData inputData, ref IF.AppResExtGetLanguageDataNS.AppResExtGetLanguageData outputData)
        {
            string ret = m_AppRequest.Request(inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion);
            IF.StatusInfoNS.StatusInfo statusInfo = FaultStatus(inputData.GetType().Name, ret);
            if (statusInfo != null)
            {
                return statusInfo;
            }
            outputData = outputData.XmlDeserialize(ret);
            return ResultStatus(inputData.GetType().Name, outputData.Result);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtLogin(IF.AppReqExtLoginNS.AppReqExtLogin inputData, ref IF.AppResExtLoginNS.AppResExtLogin outputData)
        {
            string ret = m_AppRequest.Request(inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion);
            IF.StatusInfoNS.StatusInfo statusInfo = FaultStatus(inputData.GetType().Name, ret);
            if (statusInfo != null)
            {
                return statusInfo;
            }
            outputData = outputData.XmlDeserialize(ret);
            return ResultStatus(inputData.GetType().Name, outputData.Result);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtLogout(IF.AppReqExtLogoutNS.AppReqExtLogout inputData, ref IF.AppResExtLogoutNS.AppResExtLogout outputData)
        {
            string ret = m_AppRequest.Request(inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion);
            IF.StatusInfoNS.StatusInfo statusInfo = FaultStatus(inputData.GetType().Name, ret);
            if (statusInfo != null)
            {
                return statusInfo;
            }
            outputData = outputData.XmlDeserialize(ret);
            return ResultStatus(inputData.GetType().Name, outputData.Result);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtReboot(IF.AppReqExtRebootNS.AppReqExtReboot inputData, ref IF.AppResExtRebootNS.AppResExtReboot outputData)
        {
            string ret = m_AppRequest.Request(inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion);
            IF.StatusInfoNS.StatusInfo statusInfo = FaultStatus(inputData.GetType().Name, ret);
            if (statusInfo != null)
            {
                return statusInfo;
            }
            outputData = outputData.XmlDeserialize(ret);
            return ResultStatus(inputData.GetType().Name, outputData.Result);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtSetAccountMap(IF.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap inputData, ref IF.AppResExtSetAccountMapNS.AppResExtSetAccountMap outputData)
        {
            string ret = m_AppRequest.Request(inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion);
            IF.StatusInfoNS.StatusInfo statusInfo = FaultStatus(inputData.GetType().Name, ret);
            if (statusInfo != null)
            {
                return statusInfo;
            }
            outputData = outputData.XmlDeserialize(ret);
            return ResultStatus(inputData.GetType().Name, outputData.Result);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtSetAccountMapConfiguration(IF.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration inputData, ref IF.AppResExtSetAccountMapConfigurationNS.AppResExtSetAccountMapConfiguration outputData)
        {
            string ret = m_AppRequest.Request(inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion);
            IF.StatusInfoNS.StatusInfo statusInfo = FaultStatus(inputData.GetType().Name, ret);
            if (statusInfo != null)
            {
                return statusInfo;
            }
            outputData = outputData.XmlDeserialize(ret);
            return ResultStatus(inputData.GetType().Name, outputData.Result);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtSetApplication(IF.AppReqExtSetApplicationNS.AppReqExtSetApplication inputData, ref IF.AppResExtSetApplicationNS.AppResExtSetApplication outputData)
        {
            string ret = m_AppRequest.Request(inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion);
            IF.StatusInfoNS.StatusInfo statusInfo = FaultStatus(inputData.GetType().Name, ret);
            if (statusInfo != null)
            {
                return statusInfo;
            }
            outputData = outputData.XmlDeserialize(ret);
            return ResultStatus(inputData.GetType().Name, outputData.Result);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtSetApplicationDetails(IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails inputData, ref IF.AppResExtSetApplicationDetailsNS.AppResExtSetApplicationDetails outputData)
        {
            string ret = m_AppRequest.Request(inputData.GetType().Name, 0, 0, ToDeviceTagNames(inputData.XmlSerialize()), m_FunctionVersion);
            IF.StatusInfoNS.StatusInfo statusInfo = FaultStatus(inputData.GetType().Name, ret);
            if (statusInfo != null)
            {
                return statusInfo;
            }
            outputData = outputData.XmlDeserialize(ret);
            return ResultStatus(inputData.GetType().Name, outputData.Result);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtSetCustomApplicationSetting(IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting inputData, ref IF.AppResExtSetCustomApplicationSettingNS.AppResExtSetCustomApplicationSetting outputData)
        {
            string ret = m_AppRequest.Request(inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion);
            IF.StatusInfoNS.StatusInfo statusInfo = FaultStatus(inputData.GetType().Name, ret);
            if (statusInfo != null)
            {
                return statusInfo;
            }
            outputData = outputData.XmlDeserialize(ret);
            return ResultStatus(inputData.GetType().Name, outputData.Result);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtSetCustomControl(IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl inputData, ref IF.AppResExtSetCustomControlNS.AppResExtSetCustomControl outputData)
        {
            string ret = m_AppRequest.Request(inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion);
            IF.StatusInfoNS.StatusInfo statusInfo = FaultStatus(inputData.GetType().Name, ret);
            if (statusInfo != null)
            {
                return statusInfo;
            }
            outputData = outputData.XmlDeserialize(ret);
            return ResultStatus(inputData.GetType().Name, outputData.Result);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtSetDeviceSetting(IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting inputData, ref IF.AppResExtSetDeviceSettingNS.AppResExtSetDeviceSetting outputData)
        {
            string ret = m_AppRequest.Request(inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion);
            IF.StatusInfoNS.StatusInfo statusInfo = FaultStatus(inputData.GetType().Name, ret);
            if (statusInfo != null)
            {
                return statusInfo;
            }
            outputData = outputData.XmlDeserialize(ret);
            return ResultStatus(inputData.GetType().Name, outputData.Result);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtSetIcon(IF.AppReqExtSetIconNS.AppReqExtSetIcon inputData, ref IF.AppResExtSetIconNS.AppResExtSetIcon outputData)
        {
            string ret = m_AppRequest.Request(inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion, inputData.FileStream, inputData.theSignedForm).OpenAPIMessageString;
            IF.StatusInfoNS.StatusInfo statusInfo = FaultStatus(inputData.GetType().Name, ret);
            if (statusInfo != null)
            {
                return statusInfo;
            }
            outputData = outputData.XmlDeserialize(ret);
            return ResultStatus(inputData.GetType().Name, outputData.Result);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtSetLanguageData(IF.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData inputData, ref IF.AppResExtSetLanguageDataNS.AppResExtSetLanguageData outputData)
        {
            string ret = m_AppRequest.Request(inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion);
            IF.StatusInfoNS.StatusInfo statusInfo = FaultStatus(inputData.GetType().Name, ret);
            if (statusInfo != null)
            {
                return statusInfo;
            }
            outputData = outputData.XmlDeserialize(ret);
            return ResultStatus(inputData.GetType().Name, outputData.Result);
        }

        public IF.CommonLibrarySettingNS.CommonLibrarySetting CommonLibrarySetting
        {
            set
            {
                if ((value != null) && (value.LogInfo != null))
                {
                    if (value.LogInfo.MaxSize == 0)
                    {
                        m_AppRequest.Log = new CommonLibrary.Logging.Logger(value.LogInfo.OutputFolder, value.LogInfo.OutputType);
                        return;
                    }
                    m_AppRequest.Log = new CommonLibrary.Logging.Logger(value.LogInfo.OutputFolder, value.LogInfo.OutputType, (long)value.LogInfo.MaxSize);
                }
            }
        }

        public IF.AddressInfoNS.AddressInfo AddressInfo
        {
            set
            {
                m_AppRequest.DevIpAddr = value.IPAddress;
            }
        }

        /// <summary>
        /// Applies the send setting (port, timeout, SSL, OpenAPI user and version, proxy) and the
        /// function version; nothing is applied when SendSetting is null.
        /// </summary>
        public IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting DeviceCommunicationSetting
        {
            set
            {
                if (value.SendSetting == null)
                {
                    return;
                }
                m_AppRequest.DevPortNo = value.SendSetting.Port;
                m_AppRequest.Timeout = value.SendSetting.Timeout;
                m_AppRequest.UseSSL = value.SendSetting.Ssl;
                m_AppRequest.CertificateFile = value.SendSetting.CertificateFile;
                if (value.SendSetting.OpenAPIAuthentication != null)
                {
                    m_AppRequest.OpenAPIUserName = value.SendSetting.OpenAPIAuthentication.UserName;
                    m_AppRequest.OpenAPIPassword = value.SendSetting.OpenAPIAuthentication.Password;
                }
                if (value.SendSetting.OpenAPIVersion != null)
                {
                    m_AppRequest.OpenAPIVersion = new BaseLayer.DataModels.ExVersion();
                    if (value.SendSetting.OpenAPIVersion.ProtocolVersion != null)
                    {
                        m_AppRequest.OpenAPIVersion.Major = Convert.ToInt16(value.SendSetting.OpenAPIVersion.ProtocolVersion.Major);
                        m_AppRequest.OpenAPIVersion.Minor = Convert.ToInt16(value.SendSetting.OpenAPIVersion.ProtocolVersion.Minor);
                    }
                    if (value.SendSetting.OpenAPIVersion.ImplementVersion != null)
                    {
                        m_AppRequest.OpenAPIVersion.ImplementVersion = new BaseLayer.DataModels.ImplementVersion();
                        m_AppRequest.OpenAPIVersion.ImplementVersion.Core = value.SendSetting.OpenAPIVersion.ImplementVersion.Core;
                        m_AppRequest.OpenAPIVersion.ImplementVersion.DeviceCustomize = value.SendSetting.OpenAPIVersion.ImplementVersion.DeviceCustomize;
                    }
                }
                if (value.FunctionVersionSetting != null && value.FunctionVersionSetting.FunctionVersion != null)
                {
                    m_FunctionVersion = new BaseLayer.DataModels.FunctionVersion();
                    m_FunctionVersion.ApplicationType = Convert.ToInt32(value.FunctionVersionSetting.FunctionVersion.ApplicationType);
                    m_FunctionVersion.Major = Convert.ToInt16(value.FunctionVersionSetting.FunctionVersion.Major);
                    m_FunctionVersion.Minor = Convert.ToInt16(value.FunctionVersionSetting.FunctionVersion.Minor);
                    m_FunctionVersion.Special = value.FunctionVersionSetting.FunctionVersion.Special;
                }
                if ((value.SendSetting.ProxySetting != null) && (value.SendSetting.ProxySetting.Enable))
                {
                    System.Net.WebProxy proxy = new System.Net.WebProxy(value.SendSetting.ProxySetting.ProxyAddress);
                    m_AppRequest.ProxyIpAddr = proxy.Address.Host;
                    m_AppRequest.ProxyPortNo = proxy.Address.Port;
                    if ((value.SendSetting.ProxySetting.Credentials != null) &&
                        (value.SendSetting.ProxySetting.Credentials.UserName != null) &&
                        (value.SendSetting.ProxySetting.Credentials.Password != null))
                    {
                        m_AppRequest.ProxyCredentials = new System.Net.NetworkCredential(value.SendSetting.ProxySetting.Credentials.UserName, value.SendSetting.ProxySetting.Credentials.Password);
                    }
                }
            }
        }
    }
}
