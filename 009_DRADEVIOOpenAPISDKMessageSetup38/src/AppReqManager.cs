/*
 * Sends each external request to the device and turns the reply into a StatusInfo. Every AppReqExt
 * method serializes its input to XML and passes it to the shared AppRequest under the request
 * type's name, with m_FunctionVersion. It then checks the reply for a SOAP Fault before
 * deserializing it into the caller's output object. A Fault gives TotalStatus "2" with an entry
 * whose StatusID is "2". ResultInfo "1" gives TotalStatus "1". Any other ResultInfo gives "2" with
 * StatusID "1" and the Result. The setters at the end configure the shared AppRequest, and
 * requests sent before them use the constructor's defaults and a null function version.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library
{
    using System;
    using System.Xml;
    using DRADEVIO.OpenAPISDK.BaseLayer.AppRequest;

    internal class AppReqManager
    {
        #region Declaration
        /// <summary>
        /// SOAP 1.1 envelope namespace URI; CheckFault counts a Fault element only in this
        /// namespace, so a Fault element in no namespace or in the SOAP 1.2 namespace is not
        /// treated as a fault.
        /// </summary>
        const string SOAP_ENV = "http://schemas.xmlsoap.org/soap/envelope/";

        /// <summary>
        /// Sent with every request. It stays null until the DeviceCommunicationSetting setter finds
        /// a FunctionVersion, and a later setting without one leaves the earlier value in place.
        /// </summary>
        private BaseLayer.DataModels.FunctionVersion m_FunctionVersion = null;
        /// <summary>
        /// The one connection object shared by all requests. The property setters rewrite its
        /// address, port, SSL, credentials, version, proxy and logger in place, so a setter called
        /// between requests affects every request after it.
        /// </summary>
        private BaseLayer.AppRequest.AppRequest      m_AppRequest      = null;

        #endregion Declaration

        #region Constructor

        public AppReqManager( string address )
        {
            // Only the address comes from the caller here; port, timeout, SSL, authentication,
            // version and proxy are filled in afterwards through the DeviceCommunicationSetting
            // setter.
            m_AppRequest = new BaseLayer.AppRequest.AppRequest(address, 0, false, null, null, null);
        }

        #endregion Constructor

        #region Private Method
        /// <summary>
        /// Returns true when the reply contains a SOAP Fault, and in that case replaces fault with
        /// the Fault deserialized from the message; otherwise fault is left as passed in. The whole
        /// reply is loaded first, so text that is not well-formed XML throws XmlException to the
        /// request method, which does not catch it.
        /// </summary>
        private bool CheckFault(string msg, ref IF.Common.FaultNS.Fault fault)
        {
            XmlDocument doc = new XmlDocument();
            // With no resolver set, external DTDs and entities referenced by the reply are not
            // fetched while it is loaded.
            doc.XmlResolver = null;
            doc.LoadXml(msg);
            // The search uses local name plus namespace over the whole document, so a Fault at any
            // depth counts, not only one directly under Body.
            XmlNodeList nodes = doc.GetElementsByTagName("Fault", SOAP_ENV);
            if (nodes.Count > 0)
            {
                // The full reply text, not just the Fault node, is handed to XmlDeserialize; the
                // object it returns replaces the caller's placeholder through ref.
                fault = fault.XmlDeserialize( msg );
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion Private Method

        #region ExternalProcess
        /// <summary>
        /// Runs one login exchange following the shared pattern traced below; the other request
        /// methods repeat it with their own request and response types, and the differences are
        /// noted at each of them.
        /// </summary>
        public IF.StatusInfoNS.StatusInfo AppReqExtLogin(DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtLoginNS.AppReqExtLogin inputData, ref DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtLoginNS.AppResExtLogin outputData)
        {
            // A new StatusInfo per call, so results of earlier calls are never mixed in; on
            // success only TotalStatus is set on it.
            IF.StatusInfoNS.StatusInfo    statusInfo    = new IF.StatusInfoNS.StatusInfo();
            // A fresh Fault that only serves as the object XmlDeserialize is called on if the
            // reply turns out to be a fault.
            IF.Common.FaultNS.Fault       fault         = new IF.Common.FaultNS.Fault();
            
            //[変更箇所]通信処理実行
            string ret = m_AppRequest.Request( inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion ); 

            // The Fault check comes before response deserialization, so a fault reply is reported
            // from its Fault and never passed to the response type's XmlDeserialize.
            if (CheckFault(ret, ref fault))
            {
                // Fault path: TotalStatus "2" and a single StatusErrorInfo with StatusID "2"
                // carrying the Fault. outputData is not touched, so the caller keeps the object it
                // passed in.
                statusInfo.TotalStatus    = "2";
                statusInfo.ErrorInfoList  = new IF.StatusInfoNS.ErrorInfoList();
                IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = new IF.StatusInfoNS.StatusErrorInfo();
                // ProcessName is the runtime type's simple name, e.g. "AppReqExtLogin" for a plain
                // instance, the same text that was sent as the request name.
                statusErrorInfo.ProcessName = inputData.GetType().Name;
                statusErrorInfo.StatusID    = "2";
                statusErrorInfo.Fault       = fault;
                statusInfo.ErrorInfoList.Add(statusErrorInfo);
                return statusInfo;
            }
            // XmlDeserialize is called through the caller's outputData and its result replaces
            // that variable by ref, so the caller must supply an object and should read the new
            // one after the call.
            outputData = outputData.XmlDeserialize(ret);
            // This is an exact string compare: only "1" is success, while "01", " 1" or any other
            // text goes to the error branch. A reply with no Result or no ResultInfo throws
            // NullReferenceException here instead of being reported.
            if (outputData.Result.ResultInfo.Equals("1"))
            {
                // Success leaves ErrorInfoList as the StatusInfo constructor made it; this method
                // adds no entry.
                statusInfo.TotalStatus = "1";
                return statusInfo;
            }
            else
            {
                // Result path: TotalStatus is again "2", but StatusID "1" separates a
                // device-reported Result from a SOAP Fault, which uses StatusID "2".
                statusInfo.TotalStatus    = "2";
                statusInfo.ErrorInfoList  = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.ErrorInfoList();
                IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.StatusErrorInfo();
                statusErrorInfo.ProcessName = inputData.GetType().Name;
                statusErrorInfo.StatusID    = "1";
                statusErrorInfo.Result      = outputData.Result;
                statusInfo.ErrorInfoList.Add(statusErrorInfo);
                return statusInfo;
            }
        }
        /// <summary>
        /// Logout uses the shared pattern: the request goes out under the name "AppReqExtLogout",
        /// and the reply is read into AppResExtLogout. A Fault and a ResultInfo other than "1" both
        /// give TotalStatus "2".
        /// </summary>
        public IF.StatusInfoNS.StatusInfo AppReqExtLogout(DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtLogoutNS.AppReqExtLogout inputData, ref DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtLogoutNS.AppResExtLogout outputData)
        {
            IF.StatusInfoNS.StatusInfo    statusInfo    = new IF.StatusInfoNS.StatusInfo();
            IF.Common.FaultNS.Fault       fault         = new IF.Common.FaultNS.Fault();
            
            //[変更箇所]通信処理実行
            string ret = m_AppRequest.Request( inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion ); 

            if (CheckFault(ret, ref fault))
            {
                statusInfo.TotalStatus    = "2";
                statusInfo.ErrorInfoList  = new IF.StatusInfoNS.ErrorInfoList();
                IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = new IF.StatusInfoNS.StatusErrorInfo();
                statusErrorInfo.ProcessName = inputData.GetType().Name;
                statusErrorInfo.StatusID    = "2";
                statusErrorInfo.Fault       = fault;
                statusInfo.ErrorInfoList.Add(statusErrorInfo);
                return statusInfo;
            }
            // If anything before this throws, outputData keeps its old value and no StatusInfo is
            // returned at all.
            outputData = outputData.XmlDeserialize(ret);
            if (outputData.Result.ResultInfo.Equals("1"))
            {
                statusInfo.TotalStatus = "1";
                return statusInfo;
            }
            else
            {
                statusInfo.TotalStatus    = "2";
                statusInfo.ErrorInfoList  = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.ErrorInfoList();
                IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.StatusErrorInfo();
                statusErrorInfo.ProcessName = inputData.GetType().Name;
                statusErrorInfo.StatusID    = "1";
                statusErrorInfo.Result      = outputData.Result;
                statusInfo.ErrorInfoList.Add(statusErrorInfo);
                return statusInfo;
            }
        }
        /// <summary>
        /// Queries device information. The data wanted is in the deserialized outputData, which is
        /// replaced only when no Fault was found; on a Fault the caller's object still holds what
        /// it held before.
        /// </summary>
        public IF.StatusInfoNS.StatusInfo AppReqExtGetDeviceInfo(DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo inputData, ref DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo outputData)
        {
            IF.StatusInfoNS.StatusInfo    statusInfo    = new IF.StatusInfoNS.StatusInfo();
            IF.Common.FaultNS.Fault       fault         = new IF.Common.FaultNS.Fault();
            
            //[変更箇所]通信処理実行
            string ret = m_AppRequest.Request( inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion ); 

            // A reply that is not well-formed XML makes CheckFault throw, so this method ends
            // without a StatusInfo.
            if (CheckFault(ret, ref fault))
            {
                statusInfo.TotalStatus    = "2";
                statusInfo.ErrorInfoList  = new IF.StatusInfoNS.ErrorInfoList();
                IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = new IF.StatusInfoNS.StatusErrorInfo();
                statusErrorInfo.ProcessName = inputData.GetType().Name;
                statusErrorInfo.StatusID    = "2";
                statusErrorInfo.Fault       = fault;
                statusInfo.ErrorInfoList.Add(statusErrorInfo);
                return statusInfo;
            }
            outputData = outputData.XmlDeserialize(ret);
            if (outputData.Result.ResultInfo.Equals("1"))
            {
                statusInfo.TotalStatus = "1";
                return statusInfo;
            }
            else
            {
                statusInfo.TotalStatus    = "2";
                statusInfo.ErrorInfoList  = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.ErrorInfoList();
                IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.StatusErrorInfo();
                statusErrorInfo.ProcessName = inputData.GetType().Name;
                statusErrorInfo.StatusID    = "1";
                statusErrorInfo.Result      = outputData.Result;
                statusInfo.ErrorInfoList.Add(statusErrorInfo);
                return statusInfo;
            }
        }
        /// <summary>
        /// Confirm request under the shared pattern. inputData is serialized once, and its type
        /// name is read for the request name and, on failure, again for ProcessName.
        /// </summary>
        public IF.StatusInfoNS.StatusInfo AppReqExtConfirm(DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtConfirmNS.AppReqExtConfirm inputData, ref DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtConfirmNS.AppResExtConfirm outputData)
        {
            IF.StatusInfoNS.StatusInfo    statusInfo    = new IF.StatusInfoNS.StatusInfo();
            IF.Common.FaultNS.Fault       fault         = new IF.Common.FaultNS.Fault();
            
            //[変更箇所]通信処理実行
            string ret = m_AppRequest.Request( inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion ); 

            if (CheckFault(ret, ref fault))
            {
                statusInfo.TotalStatus    = "2";
                statusInfo.ErrorInfoList  = new IF.StatusInfoNS.ErrorInfoList();
                IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = new IF.StatusInfoNS.StatusErrorInfo();
                statusErrorInfo.ProcessName = inputData.GetType().Name;
                statusErrorInfo.StatusID    = "2";
                statusErrorInfo.Fault       = fault;
                statusInfo.ErrorInfoList.Add(statusErrorInfo);
                return statusInfo;
            }
            outputData = outputData.XmlDeserialize(ret);
            // Success is judged from ResultInfo alone; no other field of the deserialized response
            // is inspected here.
            if (outputData.Result.ResultInfo.Equals("1"))
            {
                statusInfo.TotalStatus = "1";
                return statusInfo;
            }
            else
            {
                statusInfo.TotalStatus    = "2";
                statusInfo.ErrorInfoList  = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.ErrorInfoList();
                IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.StatusErrorInfo();
                statusErrorInfo.ProcessName = inputData.GetType().Name;
                statusErrorInfo.StatusID    = "1";
                statusErrorInfo.Result      = outputData.Result;
                statusInfo.ErrorInfoList.Add(statusErrorInfo);
                return statusInfo;
            }
        }
        /// <summary>
        /// Registers an application under the shared pattern. Unlike SetApplicationDetails, the
        /// serialized XML is sent exactly as XmlSerialize produced it, with no tag renaming.
        /// </summary>
        public IF.StatusInfoNS.StatusInfo AppReqExtSetApplication(DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetApplicationNS.AppReqExtSetApplication inputData, ref DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtSetApplicationNS.AppResExtSetApplication outputData)
        {
            IF.StatusInfoNS.StatusInfo    statusInfo    = new IF.StatusInfoNS.StatusInfo();
            IF.Common.FaultNS.Fault       fault         = new IF.Common.FaultNS.Fault();
            
            //[変更箇所]通信処理実行
            string ret = m_AppRequest.Request( inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion ); 

            if (CheckFault(ret, ref fault))
            {
                statusInfo.TotalStatus    = "2";
                statusInfo.ErrorInfoList  = new IF.StatusInfoNS.ErrorInfoList();
                IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = new IF.StatusInfoNS.StatusErrorInfo();
                statusErrorInfo.ProcessName = inputData.GetType().Name;
                statusErrorInfo.StatusID    = "2";
                statusErrorInfo.Fault       = fault;
                statusInfo.ErrorInfoList.Add(statusErrorInfo);
                return statusInfo;
            }
            outputData = outputData.XmlDeserialize(ret);
            if (outputData.Result.ResultInfo.Equals("1"))
            {
                statusInfo.TotalStatus = "1";
                return statusInfo;
            }
            else
            {
                statusInfo.TotalStatus    = "2";
                statusInfo.ErrorInfoList  = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.ErrorInfoList();
                IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.StatusErrorInfo();
                statusErrorInfo.ProcessName = inputData.GetType().Name;
                statusErrorInfo.StatusID    = "1";
                statusErrorInfo.Result      = outputData.Result;
                statusInfo.ErrorInfoList.Add(statusErrorInfo);
                return statusInfo;
            }
        }
        /// <summary>
        /// Before sending, this renames three element names of the public data model to the names
        /// the device expects, by string replacement on the serialized XML. The reply is then
        /// handled by the shared pattern, with no reverse renaming here.
        /// </summary>
        public IF.StatusInfoNS.StatusInfo AppReqExtSetApplicationDetails(DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails inputData, ref DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtSetApplicationDetailsNS.AppResExtSetApplicationDetails outputData)
        {
            IF.StatusInfoNS.StatusInfo    statusInfo    = new IF.StatusInfoNS.StatusInfo();
            IF.Common.FaultNS.Fault       fault         = new IF.Common.FaultNS.Fault();
            
            //[変更箇所]XMLデータのタグ名を相互変換する
            //Screen
            string request = inputData.XmlSerialize();
            // ScreenAuthentication becomes Authentication, AuthenticationControlList becomes
            // ControlList, and WebDavSslSetting becomes SslSetting. Each pattern includes the
            // neighbouring '>' and '<', so only tags placed directly between other tags, with no
            // attributes or whitespace, match. For example "</Name><ScreenAuthentication><Type>"
            // becomes "</Name><Authentication><Type>". Opening, closing and empty forms each need
            // their own Replace. The names produced are not matched by any later pattern, so the
            // three steps cannot affect each other.
            request = request.Replace("></ScreenAuthentication><", "></Authentication><").Replace("><ScreenAuthentication><", "><Authentication><").Replace("><ScreenAuthentication/><", "><Authentication/><");

            //Authentication
            request = request.Replace("></AuthenticationControlList><", "></ControlList><").Replace("><AuthenticationControlList><", "><ControlList><").Replace("><AuthenticationControlList/><", "><ControlList/><");
            
            //WebDavConfiguration
            request = request.Replace("></WebDavSslSetting><", "></SslSetting><").Replace("><WebDavSslSetting><", "><SslSetting><").Replace("><WebDavSslSetting/><", "><SslSetting/><");

            //[変更箇所]通信処理実行
            string ret = m_AppRequest.Request( inputData.GetType().Name, 0, 0, request, m_FunctionVersion ); 

            // The Fault check sees the device's reply unchanged; only GetApplicationDetails
            // renames tags on the way back.
            if (CheckFault(ret, ref fault))
            {
                statusInfo.TotalStatus    = "2";
                statusInfo.ErrorInfoList  = new IF.StatusInfoNS.ErrorInfoList();
                IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = new IF.StatusInfoNS.StatusErrorInfo();
                statusErrorInfo.ProcessName = inputData.GetType().Name;
                statusErrorInfo.StatusID    = "2";
                statusErrorInfo.Fault       = fault;
                statusInfo.ErrorInfoList.Add(statusErrorInfo);
                return statusInfo;
            }
            outputData = outputData.XmlDeserialize(ret);
            if (outputData.Result.ResultInfo.Equals("1"))
            {
                statusInfo.TotalStatus = "1";
                return statusInfo;
            }
            else
            {
                statusInfo.TotalStatus    = "2";
                statusInfo.ErrorInfoList  = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.ErrorInfoList();
                IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.StatusErrorInfo();
                statusErrorInfo.ProcessName = inputData.GetType().Name;
                statusErrorInfo.StatusID    = "1";
                statusErrorInfo.Result      = outputData.Result;
                statusInfo.ErrorInfoList.Add(statusErrorInfo);
                return statusInfo;
            }
        }
        /// <summary>
        /// Lists applications under the shared pattern; the list arrives in the deserialized
        /// outputData, and only when no Fault is present.
        /// </summary>
        public IF.StatusInfoNS.StatusInfo AppReqExtGetApplicationList(DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtGetApplicationListNS.AppReqExtGetApplicationList inputData, ref DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetApplicationListNS.AppResExtGetApplicationList outputData)
        {
            IF.StatusInfoNS.StatusInfo    statusInfo    = new IF.StatusInfoNS.StatusInfo();
            IF.Common.FaultNS.Fault       fault         = new IF.Common.FaultNS.Fault();
            
            //[変更箇所]通信処理実行
            string ret = m_AppRequest.Request( inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion ); 

            if (CheckFault(ret, ref fault))
            {
                statusInfo.TotalStatus    = "2";
                statusInfo.ErrorInfoList  = new IF.StatusInfoNS.ErrorInfoList();
                IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = new IF.StatusInfoNS.StatusErrorInfo();
                statusErrorInfo.ProcessName = inputData.GetType().Name;
                statusErrorInfo.StatusID    = "2";
                statusErrorInfo.Fault       = fault;
                statusInfo.ErrorInfoList.Add(statusErrorInfo);
                return statusInfo;
            }
            outputData = outputData.XmlDeserialize(ret);
            if (outputData.Result.ResultInfo.Equals("1"))
            {
                statusInfo.TotalStatus = "1";
                return statusInfo;
            }
            else
            {
                statusInfo.TotalStatus    = "2";
                statusInfo.ErrorInfoList  = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.ErrorInfoList();
                IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.StatusErrorInfo();
                statusErrorInfo.ProcessName = inputData.GetType().Name;
                statusErrorInfo.StatusID    = "1";
                statusErrorInfo.Result      = outputData.Result;
                statusInfo.ErrorInfoList.Add(statusErrorInfo);
                return statusInfo;
            }
        }
        /// <summary>
        /// Undoes the renaming done by SetApplicationDetails, this time on the reply. Inside
        /// Screen, Authentication becomes ScreenAuthentication. Inside the remaining Authentication
        /// elements, ControlList becomes AuthenticationControlList. Inside WebDavConfiguration,
        /// SslSetting becomes WebDavSslSetting. The rewritten document is then checked for a Fault
        /// and deserialized as usual.
        /// </summary>
        public IF.StatusInfoNS.StatusInfo AppReqExtGetApplicationDetails(DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails inputData, ref DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetApplicationDetailsNS.AppResExtGetApplicationDetails outputData)
        {
            IF.StatusInfoNS.StatusInfo    statusInfo    = new IF.StatusInfoNS.StatusInfo();
            IF.Common.FaultNS.Fault       fault         = new IF.Common.FaultNS.Fault();
            
            //[変更箇所]通信処理実行
            string ret = m_AppRequest.Request( inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion ); 
            
            //[変更箇所]XMLデータのタグ名を相互変換する(内部 → SDK公開)
            //Screen
            XmlDocument doc = new XmlDocument();
            // External resources referenced by the reply are not resolved. A reply that is not
            // well-formed XML throws here, before the Fault check is reached.
            doc.XmlResolver = null;
            doc.PreserveWhitespace = true;	//タグ内の空白を残す
            doc.LoadXml(ret);
            // Screen is handled first: once its Authentication descendants are renamed to
            // ScreenAuthentication, the Authentication pass below finds only Authentication
            // elements outside any Screen. A ControlList under a screen therefore keeps its name.
            XmlNodeList screenNode = doc.GetElementsByTagName("Screen");
            // Going from the last match back to the first means rewriting one element's children
            // only affects elements later in document order, which have already been visited.
            for (int i = screenNode.Count - 1; i >= 0; i--)
            {
                XmlNode eScreen = screenNode[i];
                // The replacement is textual on the inner XML and reaches every descendant level,
                // not just direct children; a tag with attributes, such as <Authentication
                // id="1">, does not match and keeps its name.
                eScreen.InnerXml = eScreen.InnerXml.Replace("</Authentication>", "</ScreenAuthentication>").Replace("<Authentication>", "<ScreenAuthentication>").Replace("<Authentication/>", "<ScreenAuthentication/>");
            }

            //Authentication
            XmlNodeList authenticationNode = doc.GetElementsByTagName("Authentication");
            // Example: <Authentication><ControlList/></Authentication> outside any Screen becomes
            // <Authentication><AuthenticationControlList/></Authentication>.
            for (int i = authenticationNode.Count - 1; i >= 0; i--)
            {
                XmlNode eAuthenticationNode = authenticationNode[i];
                eAuthenticationNode.InnerXml = eAuthenticationNode.InnerXml.Replace("</ControlList>", "</AuthenticationControlList>").Replace("<ControlList>", "<AuthenticationControlList>").Replace("<ControlList/>", "<AuthenticationControlList/>");
            }
            
            //WebDavConfiguration
            XmlNodeList webdavConfigurationNode = doc.GetElementsByTagName("WebDavConfiguration");
            // Only SslSetting below a WebDavConfiguration is renamed; an SslSetting elsewhere in
            // the reply keeps its name.
            for (int i = webdavConfigurationNode.Count - 1; i >= 0; i--)
            {
                XmlNode eWebdavConfigurationNode = webdavConfigurationNode[i];
                eWebdavConfigurationNode.InnerXml = eWebdavConfigurationNode.InnerXml.Replace("</SslSetting>", "</WebDavSslSetting>").Replace("<SslSetting>", "<WebDavSslSetting>").Replace("<SslSetting/>", "<WebDavSslSetting/>");
            }

            // The edited document is turned back into text for CheckFault and XmlDeserialize, with
            // its whitespace kept because PreserveWhitespace was set before loading.
            ret = doc.OuterXml;

            // Here the Fault check runs on the rewritten text rather than on the raw reply.
            if (CheckFault(ret, ref fault))
            {
                statusInfo.TotalStatus    = "2";
                statusInfo.ErrorInfoList  = new IF.StatusInfoNS.ErrorInfoList();
                IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = new IF.StatusInfoNS.StatusErrorInfo();
                statusErrorInfo.ProcessName = inputData.GetType().Name;
                statusErrorInfo.StatusID    = "2";
                statusErrorInfo.Fault       = fault;
                statusInfo.ErrorInfoList.Add(statusErrorInfo);
                return statusInfo;
            }
            outputData = outputData.XmlDeserialize(ret);
            if (outputData.Result.ResultInfo.Equals("1"))
            {
                statusInfo.TotalStatus = "1";
                return statusInfo;
            }
            else
            {
                statusInfo.TotalStatus    = "2";
                statusInfo.ErrorInfoList  = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.ErrorInfoList();
                IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.StatusErrorInfo();
                statusErrorInfo.ProcessName = inputData.GetType().Name;
                statusErrorInfo.StatusID    = "1";
                statusErrorInfo.Result      = outputData.Result;
                statusInfo.ErrorInfoList.Add(statusErrorInfo);
                return statusInfo;
            }
        }
        /// <summary>
        /// Deletes an application under the shared pattern; a ResultInfo other than "1" is reported
        /// as an error entry, not thrown, so callers must check TotalStatus.
        /// </summary>
        public IF.StatusInfoNS.StatusInfo AppReqExtDeleteApplication(DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication inputData, ref DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtDeleteApplicationNS.AppResExtDeleteApplication outputData)
        {
            IF.StatusInfoNS.StatusInfo    statusInfo    = new IF.StatusInfoNS.StatusInfo();
            IF.Common.FaultNS.Fault       fault         = new IF.Common.FaultNS.Fault();
            
            //[変更箇所]通信処理実行
            string ret = m_AppRequest.Request( inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion ); 

            if (CheckFault(ret, ref fault))
            {
                statusInfo.TotalStatus    = "2";
                statusInfo.ErrorInfoList  = new IF.StatusInfoNS.ErrorInfoList();
                IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = new IF.StatusInfoNS.StatusErrorInfo();
                statusErrorInfo.ProcessName = inputData.GetType().Name;
                statusErrorInfo.StatusID    = "2";
                statusErrorInfo.Fault       = fault;
                statusInfo.ErrorInfoList.Add(statusErrorInfo);
                return statusInfo;
            }
            outputData = outputData.XmlDeserialize(ret);
            if (outputData.Result.ResultInfo.Equals("1"))
            {
                statusInfo.TotalStatus = "1";
                return statusInfo;
            }
            else
            {
                statusInfo.TotalStatus    = "2";
                statusInfo.ErrorInfoList  = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.ErrorInfoList();
                IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.StatusErrorInfo();
                statusErrorInfo.ProcessName = inputData.GetType().Name;
                statusErrorInfo.StatusID    = "1";
                statusErrorInfo.Result      = outputData.Result;
                statusInfo.ErrorInfoList.Add(statusErrorInfo);
                return statusInfo;
            }
        }
        /// <summary>
        /// Uses the Request overload that also takes inputData.FileStream and
        /// inputData.theSignedForm and returns a response object. Only its OpenAPIMessageString
        /// text goes through the Fault check and deserialization, and the response object is not
        /// kept.
        /// </summary>
        public IF.StatusInfoNS.StatusInfo AppReqExtSetIcon(DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetIconNS.AppReqExtSetIcon inputData, ref DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtSetIconNS.AppResExtSetIcon outputData)
        {
            IF.StatusInfoNS.StatusInfo    statusInfo    = new IF.StatusInfoNS.StatusInfo();
            IF.Common.FaultNS.Fault       fault         = new IF.Common.FaultNS.Fault();
            
            //[変更箇所]通信処理実行
            string ret = m_AppRequest.Request( inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion, inputData.FileStream, inputData.theSignedForm ).OpenAPIMessageString; 

            if (CheckFault(ret, ref fault))
            {
                statusInfo.TotalStatus    = "2";
                statusInfo.ErrorInfoList  = new IF.StatusInfoNS.ErrorInfoList();
                IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = new IF.StatusInfoNS.StatusErrorInfo();
                statusErrorInfo.ProcessName = inputData.GetType().Name;
                statusErrorInfo.StatusID    = "2";
                statusErrorInfo.Fault       = fault;
                statusInfo.ErrorInfoList.Add(statusErrorInfo);
                return statusInfo;
            }
            outputData = outputData.XmlDeserialize(ret);
            if (outputData.Result.ResultInfo.Equals("1"))
            {
                statusInfo.TotalStatus = "1";
                return statusInfo;
            }
            else
            {
                statusInfo.TotalStatus    = "2";
                statusInfo.ErrorInfoList  = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.ErrorInfoList();
                IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.StatusErrorInfo();
                statusErrorInfo.ProcessName = inputData.GetType().Name;
                statusErrorInfo.StatusID    = "1";
                statusErrorInfo.Result      = outputData.Result;
                statusInfo.ErrorInfoList.Add(statusErrorInfo);
                return statusInfo;
            }
        }
        /// <summary>
        /// Passes null for both extra arguments of the overload SetIcon uses and keeps the whole
        /// response, because besides the XML text it carries AttachStream, which goes to the caller
        /// on success.
        /// </summary>
        public IF.StatusInfoNS.StatusInfo AppReqExtGetIcon(DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtGetIconNS.AppReqExtGetIcon inputData, ref DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetIconNS.AppResExtGetIcon outputData)
        {
            IF.StatusInfoNS.StatusInfo    statusInfo    = new IF.StatusInfoNS.StatusInfo();
            IF.Common.FaultNS.Fault       fault         = new IF.Common.FaultNS.Fault();
            
            //[変更箇所]通信処理実行
            DRADEVIO.OpenAPISDK.BaseLayer.AppRequest.AppResponse response = m_AppRequest.Request( inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion, null, null ); 
            // Only the message text is parsed; the attached stream is left alone until success is
            // known.
            string ret = response.OpenAPIMessageString;

            if (CheckFault(ret, ref fault))
            {
                statusInfo.TotalStatus    = "2";
                statusInfo.ErrorInfoList  = new IF.StatusInfoNS.ErrorInfoList();
                IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = new IF.StatusInfoNS.StatusErrorInfo();
                statusErrorInfo.ProcessName = inputData.GetType().Name;
                statusErrorInfo.StatusID    = "2";
                statusErrorInfo.Fault       = fault;
                statusInfo.ErrorInfoList.Add(statusErrorInfo);
                return statusInfo;
            }
            outputData = outputData.XmlDeserialize(ret);
            if (outputData.Result.ResultInfo.Equals("1"))
            {
                statusInfo.TotalStatus = "1";
                // This must follow the XmlDeserialize assignment above, since a FileStream set on
                // the old outputData would be lost when that object was replaced. On a Fault or a
                // ResultInfo other than "1", outputData does not get the stream.
                outputData.FileStream = response.AttachStream;
                return statusInfo;
            }
            else
            {
                statusInfo.TotalStatus    = "2";
                statusInfo.ErrorInfoList  = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.ErrorInfoList();
                IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.StatusErrorInfo();
                statusErrorInfo.ProcessName = inputData.GetType().Name;
                statusErrorInfo.StatusID    = "1";
                statusErrorInfo.Result      = outputData.Result;
                statusInfo.ErrorInfoList.Add(statusErrorInfo);
                return statusInfo;
            }
        }
        /// <summary>
        /// Sends custom control data and maps the reply with the shared pattern; the serialized
        /// request is sent without any tag rewriting.
        /// </summary>
        public IF.StatusInfoNS.StatusInfo AppReqExtSetCustomControl(DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl inputData, ref DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtSetCustomControlNS.AppResExtSetCustomControl outputData)
        {
            IF.StatusInfoNS.StatusInfo    statusInfo    = new IF.StatusInfoNS.StatusInfo();
            IF.Common.FaultNS.Fault       fault         = new IF.Common.FaultNS.Fault();
            
            //[変更箇所]通信処理実行
            string ret = m_AppRequest.Request( inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion ); 

            if (CheckFault(ret, ref fault))
            {
                statusInfo.TotalStatus    = "2";
                statusInfo.ErrorInfoList  = new IF.StatusInfoNS.ErrorInfoList();
                IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = new IF.StatusInfoNS.StatusErrorInfo();
                statusErrorInfo.ProcessName = inputData.GetType().Name;
                statusErrorInfo.StatusID    = "2";
                statusErrorInfo.Fault       = fault;
                statusInfo.ErrorInfoList.Add(statusErrorInfo);
                return statusInfo;
            }
            outputData = outputData.XmlDeserialize(ret);
            if (outputData.Result.ResultInfo.Equals("1"))
            {
                statusInfo.TotalStatus = "1";
                return statusInfo;
            }
            else
            {
                statusInfo.TotalStatus    = "2";
                statusInfo.ErrorInfoList  = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.ErrorInfoList();
                IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.StatusErrorInfo();
                statusErrorInfo.ProcessName = inputData.GetType().Name;
                statusErrorInfo.StatusID    = "1";
                statusErrorInfo.Result      = outputData.Result;
                statusInfo.ErrorInfoList.Add(statusErrorInfo);
                return statusInfo;
            }
        }
        /// <summary>
        /// Reads custom control data back; exceptions from Request, CheckFault or XmlDeserialize
        /// reach the caller instead of being turned into a StatusInfo.
        /// </summary>
        public IF.StatusInfoNS.StatusInfo AppReqExtGetCustomControl(DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtGetCustomControlNS.AppReqExtGetCustomControl inputData, ref DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetCustomControlNS.AppResExtGetCustomControl outputData)
        {
            IF.StatusInfoNS.StatusInfo    statusInfo    = new IF.StatusInfoNS.StatusInfo();
            IF.Common.FaultNS.Fault       fault         = new IF.Common.FaultNS.Fault();
            
            //[変更箇所]通信処理実行
            string ret = m_AppRequest.Request( inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion ); 

            if (CheckFault(ret, ref fault))
            {
                statusInfo.TotalStatus    = "2";
                statusInfo.ErrorInfoList  = new IF.StatusInfoNS.ErrorInfoList();
                IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = new IF.StatusInfoNS.StatusErrorInfo();
                statusErrorInfo.ProcessName = inputData.GetType().Name;
                statusErrorInfo.StatusID    = "2";
                statusErrorInfo.Fault       = fault;
                statusInfo.ErrorInfoList.Add(statusErrorInfo);
                return statusInfo;
            }
            outputData = outputData.XmlDeserialize(ret);
            if (outputData.Result.ResultInfo.Equals("1"))
            {
                statusInfo.TotalStatus = "1";
                return statusInfo;
            }
            else
            {
                statusInfo.TotalStatus    = "2";
                statusInfo.ErrorInfoList  = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.ErrorInfoList();
                IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.StatusErrorInfo();
                statusErrorInfo.ProcessName = inputData.GetType().Name;
                statusErrorInfo.StatusID    = "1";
                statusErrorInfo.Result      = outputData.Result;
                statusInfo.ErrorInfoList.Add(statusErrorInfo);
                return statusInfo;
            }
        }
        /// <summary>
        /// Stores language data. The request name sent is the runtime type name of inputData, so an
        /// instance of a subclass would go out under its own class name rather than
        /// "AppReqExtSetLanguageData".
        /// </summary>
        public IF.StatusInfoNS.StatusInfo AppReqExtSetLanguageData(DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData inputData, ref DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtSetLanguageDataNS.AppResExtSetLanguageData outputData)
        {
            IF.StatusInfoNS.StatusInfo    statusInfo    = new IF.StatusInfoNS.StatusInfo();
            IF.Common.FaultNS.Fault       fault         = new IF.Common.FaultNS.Fault();
            
            //[変更箇所]通信処理実行
            string ret = m_AppRequest.Request( inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion ); 

            if (CheckFault(ret, ref fault))
            {
                statusInfo.TotalStatus    = "2";
                statusInfo.ErrorInfoList  = new IF.StatusInfoNS.ErrorInfoList();
                IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = new IF.StatusInfoNS.StatusErrorInfo();
                statusErrorInfo.ProcessName = inputData.GetType().Name;
                statusErrorInfo.StatusID    = "2";
                statusErrorInfo.Fault       = fault;
                statusInfo.ErrorInfoList.Add(statusErrorInfo);
                return statusInfo;
            }
            outputData = outputData.XmlDeserialize(ret);
            if (outputData.Result.ResultInfo.Equals("1"))
            {
                statusInfo.TotalStatus = "1";
                return statusInfo;
            }
            else
            {
                statusInfo.TotalStatus    = "2";
                statusInfo.ErrorInfoList  = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.ErrorInfoList();
                IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.StatusErrorInfo();
                statusErrorInfo.ProcessName = inputData.GetType().Name;
                statusErrorInfo.StatusID    = "1";
                statusErrorInfo.Result      = outputData.Result;
                statusInfo.ErrorInfoList.Add(statusErrorInfo);
                return statusInfo;
            }
        }
        /// <summary>
        /// Fetches language data; the returned StatusInfo gives only the outcome, and the data
        /// itself is read from outputData after the call.
        /// </summary>
        public IF.StatusInfoNS.StatusInfo AppReqExtGetLanguageData(DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData inputData, ref DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetLanguageDataNS.AppResExtGetLanguageData outputData)
        {
            IF.StatusInfoNS.StatusInfo    statusInfo    = new IF.StatusInfoNS.StatusInfo();
            IF.Common.FaultNS.Fault       fault         = new IF.Common.FaultNS.Fault();
            
            //[変更箇所]通信処理実行
            string ret = m_AppRequest.Request( inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion ); 

            if (CheckFault(ret, ref fault))
            {
                statusInfo.TotalStatus    = "2";
                statusInfo.ErrorInfoList  = new IF.StatusInfoNS.ErrorInfoList();
                IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = new IF.StatusInfoNS.StatusErrorInfo();
                statusErrorInfo.ProcessName = inputData.GetType().Name;
                statusErrorInfo.StatusID    = "2";
                statusErrorInfo.Fault       = fault;
                statusInfo.ErrorInfoList.Add(statusErrorInfo);
                return statusInfo;
            }
            outputData = outputData.XmlDeserialize(ret);
            if (outputData.Result.ResultInfo.Equals("1"))
            {
                statusInfo.TotalStatus = "1";
                return statusInfo;
            }
            else
            {
                statusInfo.TotalStatus    = "2";
                statusInfo.ErrorInfoList  = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.ErrorInfoList();
                IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.StatusErrorInfo();
                statusErrorInfo.ProcessName = inputData.GetType().Name;
                statusErrorInfo.StatusID    = "1";
                statusErrorInfo.Result      = outputData.Result;
                statusInfo.ErrorInfoList.Add(statusErrorInfo);
                return statusInfo;
            }
        }
        /// <summary>
        /// Removes language data under the shared pattern; inputData must not be null, since
        /// GetType is called on it before anything is sent.
        /// </summary>
        public IF.StatusInfoNS.StatusInfo AppReqExtDeleteLanguageData(DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData inputData, ref DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtDeleteLanguageDataNS.AppResExtDeleteLanguageData outputData)
        {
            IF.StatusInfoNS.StatusInfo    statusInfo    = new IF.StatusInfoNS.StatusInfo();
            IF.Common.FaultNS.Fault       fault         = new IF.Common.FaultNS.Fault();
            
            //[変更箇所]通信処理実行
            string ret = m_AppRequest.Request( inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion ); 

            if (CheckFault(ret, ref fault))
            {
                statusInfo.TotalStatus    = "2";
                statusInfo.ErrorInfoList  = new IF.StatusInfoNS.ErrorInfoList();
                IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = new IF.StatusInfoNS.StatusErrorInfo();
                statusErrorInfo.ProcessName = inputData.GetType().Name;
                statusErrorInfo.StatusID    = "2";
                statusErrorInfo.Fault       = fault;
                statusInfo.ErrorInfoList.Add(statusErrorInfo);
                return statusInfo;
            }
            outputData = outputData.XmlDeserialize(ret);
            if (outputData.Result.ResultInfo.Equals("1"))
            {
                statusInfo.TotalStatus = "1";
                return statusInfo;
            }
            else
            {
                statusInfo.TotalStatus    = "2";
                statusInfo.ErrorInfoList  = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.ErrorInfoList();
                IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.StatusErrorInfo();
                statusErrorInfo.ProcessName = inputData.GetType().Name;
                statusErrorInfo.StatusID    = "1";
                statusErrorInfo.Result      = outputData.Result;
                statusInfo.ErrorInfoList.Add(statusErrorInfo);
                return statusInfo;
            }
        }
        /// <summary>
        /// Writes a custom application setting. m_FunctionVersion is sent exactly as the last
        /// DeviceCommunicationSetting call left it, which may be null.
        /// </summary>
        public IF.StatusInfoNS.StatusInfo AppReqExtSetCustomApplicationSetting(DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting inputData, ref DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtSetCustomApplicationSettingNS.AppResExtSetCustomApplicationSetting outputData)
        {
            IF.StatusInfoNS.StatusInfo    statusInfo    = new IF.StatusInfoNS.StatusInfo();
            IF.Common.FaultNS.Fault       fault         = new IF.Common.FaultNS.Fault();
            
            //[変更箇所]通信処理実行
            string ret = m_AppRequest.Request( inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion ); 

            if (CheckFault(ret, ref fault))
            {
                statusInfo.TotalStatus    = "2";
                statusInfo.ErrorInfoList  = new IF.StatusInfoNS.ErrorInfoList();
                IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = new IF.StatusInfoNS.StatusErrorInfo();
                statusErrorInfo.ProcessName = inputData.GetType().Name;
                statusErrorInfo.StatusID    = "2";
                statusErrorInfo.Fault       = fault;
                statusInfo.ErrorInfoList.Add(statusErrorInfo);
                return statusInfo;
            }
            outputData = outputData.XmlDeserialize(ret);
            if (outputData.Result.ResultInfo.Equals("1"))
            {
                statusInfo.TotalStatus = "1";
                return statusInfo;
            }
            else
            {
                statusInfo.TotalStatus    = "2";
                statusInfo.ErrorInfoList  = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.ErrorInfoList();
                IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.StatusErrorInfo();
                statusErrorInfo.ProcessName = inputData.GetType().Name;
                statusErrorInfo.StatusID    = "1";
                statusErrorInfo.Result      = outputData.Result;
                statusInfo.ErrorInfoList.Add(statusErrorInfo);
                return statusInfo;
            }
        }
        /// <summary>
        /// Reads a custom application setting back; this returns only after Request has handed back
        /// the reply string, which is then parsed in place.
        /// </summary>
        public IF.StatusInfoNS.StatusInfo AppReqExtGetCustomApplicationSetting(DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting inputData, ref DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetCustomApplicationSettingNS.AppResExtGetCustomApplicationSetting outputData)
        {
            IF.StatusInfoNS.StatusInfo    statusInfo    = new IF.StatusInfoNS.StatusInfo();
            IF.Common.FaultNS.Fault       fault         = new IF.Common.FaultNS.Fault();
            
            //[変更箇所]通信処理実行
            string ret = m_AppRequest.Request( inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion ); 

            if (CheckFault(ret, ref fault))
            {
                statusInfo.TotalStatus    = "2";
                statusInfo.ErrorInfoList  = new IF.StatusInfoNS.ErrorInfoList();
                IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = new IF.StatusInfoNS.StatusErrorInfo();
                statusErrorInfo.ProcessName = inputData.GetType().Name;
                statusErrorInfo.StatusID    = "2";
                statusErrorInfo.Fault       = fault;
                statusInfo.ErrorInfoList.Add(statusErrorInfo);
                return statusInfo;
            }
            outputData = outputData.XmlDeserialize(ret);
            if (outputData.Result.ResultInfo.Equals("1"))
            {
                statusInfo.TotalStatus = "1";
                return statusInfo;
            }
            else
            {
                statusInfo.TotalStatus    = "2";
                statusInfo.ErrorInfoList  = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.ErrorInfoList();
                IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.StatusErrorInfo();
                statusErrorInfo.ProcessName = inputData.GetType().Name;
                statusErrorInfo.StatusID    = "1";
                statusErrorInfo.Result      = outputData.Result;
                statusInfo.ErrorInfoList.Add(statusErrorInfo);
                return statusInfo;
            }
        }
        /// <summary>
        /// Deletes a browser certificate; a successful reply still goes through XmlDeserialize, so
        /// outputData is replaced even when the caller needs only TotalStatus.
        /// </summary>
        public IF.StatusInfoNS.StatusInfo AppReqExtDeleteBrowserCertificate(DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate inputData, ref DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtDeleteBrowserCertificateNS.AppResExtDeleteBrowserCertificate outputData)
        {
            IF.StatusInfoNS.StatusInfo    statusInfo    = new IF.StatusInfoNS.StatusInfo();
            IF.Common.FaultNS.Fault       fault         = new IF.Common.FaultNS.Fault();
            
            //[変更箇所]通信処理実行
            string ret = m_AppRequest.Request( inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion ); 

            if (CheckFault(ret, ref fault))
            {
                statusInfo.TotalStatus    = "2";
                statusInfo.ErrorInfoList  = new IF.StatusInfoNS.ErrorInfoList();
                IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = new IF.StatusInfoNS.StatusErrorInfo();
                statusErrorInfo.ProcessName = inputData.GetType().Name;
                statusErrorInfo.StatusID    = "2";
                statusErrorInfo.Fault       = fault;
                statusInfo.ErrorInfoList.Add(statusErrorInfo);
                return statusInfo;
            }
            outputData = outputData.XmlDeserialize(ret);
            if (outputData.Result.ResultInfo.Equals("1"))
            {
                statusInfo.TotalStatus = "1";
                return statusInfo;
            }
            else
            {
                statusInfo.TotalStatus    = "2";
                statusInfo.ErrorInfoList  = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.ErrorInfoList();
                IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.StatusErrorInfo();
                statusErrorInfo.ProcessName = inputData.GetType().Name;
                statusErrorInfo.StatusID    = "1";
                statusErrorInfo.Result      = outputData.Result;
                statusInfo.ErrorInfoList.Add(statusErrorInfo);
                return statusInfo;
            }
        }
        /// <summary>
        /// Reads the account map. The two failure kinds are told apart by the single entry's
        /// StatusID: "2" with Fault set, or "1" with Result set.
        /// </summary>
        public IF.StatusInfoNS.StatusInfo AppReqExtGetAccountMap(DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap inputData, ref DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetAccountMapNS.AppResExtGetAccountMap outputData)
        {
            IF.StatusInfoNS.StatusInfo    statusInfo    = new IF.StatusInfoNS.StatusInfo();
            IF.Common.FaultNS.Fault       fault         = new IF.Common.FaultNS.Fault();
            
            //[変更箇所]通信処理実行
            string ret = m_AppRequest.Request( inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion ); 

            if (CheckFault(ret, ref fault))
            {
                statusInfo.TotalStatus    = "2";
                statusInfo.ErrorInfoList  = new IF.StatusInfoNS.ErrorInfoList();
                IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = new IF.StatusInfoNS.StatusErrorInfo();
                statusErrorInfo.ProcessName = inputData.GetType().Name;
                statusErrorInfo.StatusID    = "2";
                statusErrorInfo.Fault       = fault;
                statusInfo.ErrorInfoList.Add(statusErrorInfo);
                return statusInfo;
            }
            outputData = outputData.XmlDeserialize(ret);
            if (outputData.Result.ResultInfo.Equals("1"))
            {
                statusInfo.TotalStatus = "1";
                return statusInfo;
            }
            else
            {
                statusInfo.TotalStatus    = "2";
                statusInfo.ErrorInfoList  = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.ErrorInfoList();
                IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.StatusErrorInfo();
                statusErrorInfo.ProcessName = inputData.GetType().Name;
                statusErrorInfo.StatusID    = "1";
                statusErrorInfo.Result      = outputData.Result;
                statusInfo.ErrorInfoList.Add(statusErrorInfo);
                return statusInfo;
            }
        }
        /// <summary>
        /// Reads the account map configuration under the shared pattern; on success the mapped data
        /// is in outputData and the StatusInfo carries only TotalStatus "1".
        /// </summary>
        public IF.StatusInfoNS.StatusInfo AppReqExtGetAccountMapConfiguration(DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration inputData, ref DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetAccountMapConfigurationNS.AppResExtGetAccountMapConfiguration outputData)
        {
            IF.StatusInfoNS.StatusInfo    statusInfo    = new IF.StatusInfoNS.StatusInfo();
            IF.Common.FaultNS.Fault       fault         = new IF.Common.FaultNS.Fault();
            
            //[変更箇所]通信処理実行
            string ret = m_AppRequest.Request( inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion ); 

            if (CheckFault(ret, ref fault))
            {
                statusInfo.TotalStatus    = "2";
                statusInfo.ErrorInfoList  = new IF.StatusInfoNS.ErrorInfoList();
                IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = new IF.StatusInfoNS.StatusErrorInfo();
                statusErrorInfo.ProcessName = inputData.GetType().Name;
                statusErrorInfo.StatusID    = "2";
                statusErrorInfo.Fault       = fault;
                statusInfo.ErrorInfoList.Add(statusErrorInfo);
                return statusInfo;
            }
            outputData = outputData.XmlDeserialize(ret);
            if (outputData.Result.ResultInfo.Equals("1"))
            {
                statusInfo.TotalStatus = "1";
                return statusInfo;
            }
            else
            {
                statusInfo.TotalStatus    = "2";
                statusInfo.ErrorInfoList  = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.ErrorInfoList();
                IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.StatusErrorInfo();
                statusErrorInfo.ProcessName = inputData.GetType().Name;
                statusErrorInfo.StatusID    = "1";
                statusErrorInfo.Result      = outputData.Result;
                statusInfo.ErrorInfoList.Add(statusErrorInfo);
                return statusInfo;
            }
        }
        /// <summary>
        /// Fetches the browser application certificate under the shared pattern; the reply text is
        /// parsed twice, once by CheckFault and once by XmlDeserialize.
        /// </summary>
        public IF.StatusInfoNS.StatusInfo AppReqExtGetBrowserApplicationCertificate(DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate inputData, ref DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetBrowserApplicationCertificateNS.AppResExtGetBrowserApplicationCertificate outputData)
        {
            IF.StatusInfoNS.StatusInfo    statusInfo    = new IF.StatusInfoNS.StatusInfo();
            IF.Common.FaultNS.Fault       fault         = new IF.Common.FaultNS.Fault();
            
            //[変更箇所]通信処理実行
            string ret = m_AppRequest.Request( inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion ); 

            if (CheckFault(ret, ref fault))
            {
                statusInfo.TotalStatus    = "2";
                statusInfo.ErrorInfoList  = new IF.StatusInfoNS.ErrorInfoList();
                IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = new IF.StatusInfoNS.StatusErrorInfo();
                statusErrorInfo.ProcessName = inputData.GetType().Name;
                statusErrorInfo.StatusID    = "2";
                statusErrorInfo.Fault       = fault;
                statusInfo.ErrorInfoList.Add(statusErrorInfo);
                return statusInfo;
            }
            outputData = outputData.XmlDeserialize(ret);
            if (outputData.Result.ResultInfo.Equals("1"))
            {
                statusInfo.TotalStatus = "1";
                return statusInfo;
            }
            else
            {
                statusInfo.TotalStatus    = "2";
                statusInfo.ErrorInfoList  = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.ErrorInfoList();
                IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.StatusErrorInfo();
                statusErrorInfo.ProcessName = inputData.GetType().Name;
                statusErrorInfo.StatusID    = "1";
                statusErrorInfo.Result      = outputData.Result;
                statusInfo.ErrorInfoList.Add(statusErrorInfo);
                return statusInfo;
            }
        }
        /// <summary>
        /// Lists browser certificates. An empty list is still a success when ResultInfo is "1",
        /// since only that field decides the status.
        /// </summary>
        public IF.StatusInfoNS.StatusInfo AppReqExtGetBrowserCertificateList(DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList inputData, ref DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetBrowserCertificateListNS.AppResExtGetBrowserCertificateList outputData)
        {
            IF.StatusInfoNS.StatusInfo    statusInfo    = new IF.StatusInfoNS.StatusInfo();
            IF.Common.FaultNS.Fault       fault         = new IF.Common.FaultNS.Fault();
            
            //[変更箇所]通信処理実行
            string ret = m_AppRequest.Request( inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion ); 

            if (CheckFault(ret, ref fault))
            {
                statusInfo.TotalStatus    = "2";
                statusInfo.ErrorInfoList  = new IF.StatusInfoNS.ErrorInfoList();
                IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = new IF.StatusInfoNS.StatusErrorInfo();
                statusErrorInfo.ProcessName = inputData.GetType().Name;
                statusErrorInfo.StatusID    = "2";
                statusErrorInfo.Fault       = fault;
                statusInfo.ErrorInfoList.Add(statusErrorInfo);
                return statusInfo;
            }
            outputData = outputData.XmlDeserialize(ret);
            if (outputData.Result.ResultInfo.Equals("1"))
            {
                statusInfo.TotalStatus = "1";
                return statusInfo;
            }
            else
            {
                statusInfo.TotalStatus    = "2";
                statusInfo.ErrorInfoList  = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.ErrorInfoList();
                IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.StatusErrorInfo();
                statusErrorInfo.ProcessName = inputData.GetType().Name;
                statusErrorInfo.StatusID    = "1";
                statusErrorInfo.Result      = outputData.Result;
                statusInfo.ErrorInfoList.Add(statusErrorInfo);
                return statusInfo;
            }
        }
        /// <summary>
        /// Reads device settings. For a plain instance the error entry's ProcessName is
        /// "AppReqExtGetDeviceSetting", so a caller collecting several StatusInfo objects can tell
        /// which request failed.
        /// </summary>
        public IF.StatusInfoNS.StatusInfo AppReqExtGetDeviceSetting(DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting inputData, ref DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetDeviceSettingNS.AppResExtGetDeviceSetting outputData)
        {
            IF.StatusInfoNS.StatusInfo    statusInfo    = new IF.StatusInfoNS.StatusInfo();
            IF.Common.FaultNS.Fault       fault         = new IF.Common.FaultNS.Fault();
            
            //[変更箇所]通信処理実行
            string ret = m_AppRequest.Request( inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion ); 

            if (CheckFault(ret, ref fault))
            {
                statusInfo.TotalStatus    = "2";
                statusInfo.ErrorInfoList  = new IF.StatusInfoNS.ErrorInfoList();
                IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = new IF.StatusInfoNS.StatusErrorInfo();
                statusErrorInfo.ProcessName = inputData.GetType().Name;
                statusErrorInfo.StatusID    = "2";
                statusErrorInfo.Fault       = fault;
                statusInfo.ErrorInfoList.Add(statusErrorInfo);
                return statusInfo;
            }
            outputData = outputData.XmlDeserialize(ret);
            if (outputData.Result.ResultInfo.Equals("1"))
            {
                statusInfo.TotalStatus = "1";
                return statusInfo;
            }
            else
            {
                statusInfo.TotalStatus    = "2";
                statusInfo.ErrorInfoList  = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.ErrorInfoList();
                IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.StatusErrorInfo();
                statusErrorInfo.ProcessName = inputData.GetType().Name;
                statusErrorInfo.StatusID    = "1";
                statusErrorInfo.Result      = outputData.Result;
                statusInfo.ErrorInfoList.Add(statusErrorInfo);
                return statusInfo;
            }
        }
        /// <summary>
        /// Asks the device to reboot; the reply is judged like any other, so TotalStatus "1" means
        /// only that the reply carried ResultInfo "1".
        /// </summary>
        public IF.StatusInfoNS.StatusInfo AppReqExtReboot(DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtRebootNS.AppReqExtReboot inputData, ref DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtRebootNS.AppResExtReboot outputData)
        {
            IF.StatusInfoNS.StatusInfo    statusInfo    = new IF.StatusInfoNS.StatusInfo();
            IF.Common.FaultNS.Fault       fault         = new IF.Common.FaultNS.Fault();
            
            //[変更箇所]通信処理実行
            string ret = m_AppRequest.Request( inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion ); 

            if (CheckFault(ret, ref fault))
            {
                statusInfo.TotalStatus    = "2";
                statusInfo.ErrorInfoList  = new IF.StatusInfoNS.ErrorInfoList();
                IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = new IF.StatusInfoNS.StatusErrorInfo();
                statusErrorInfo.ProcessName = inputData.GetType().Name;
                statusErrorInfo.StatusID    = "2";
                statusErrorInfo.Fault       = fault;
                statusInfo.ErrorInfoList.Add(statusErrorInfo);
                return statusInfo;
            }
            outputData = outputData.XmlDeserialize(ret);
            if (outputData.Result.ResultInfo.Equals("1"))
            {
                statusInfo.TotalStatus = "1";
                return statusInfo;
            }
            else
            {
                statusInfo.TotalStatus    = "2";
                statusInfo.ErrorInfoList  = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.ErrorInfoList();
                IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.StatusErrorInfo();
                statusErrorInfo.ProcessName = inputData.GetType().Name;
                statusErrorInfo.StatusID    = "1";
                statusErrorInfo.Result      = outputData.Result;
                statusInfo.ErrorInfoList.Add(statusErrorInfo);
                return statusInfo;
            }
        }
        /// <summary>
        /// Writes the account map; there is no retry, so a Fault or an error Result is reported
        /// once in the returned StatusInfo.
        /// </summary>
        public IF.StatusInfoNS.StatusInfo AppReqExtSetAccountMap(DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap inputData, ref DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtSetAccountMapNS.AppResExtSetAccountMap outputData)
        {
            IF.StatusInfoNS.StatusInfo    statusInfo    = new IF.StatusInfoNS.StatusInfo();
            IF.Common.FaultNS.Fault       fault         = new IF.Common.FaultNS.Fault();
            
            //[変更箇所]通信処理実行
            string ret = m_AppRequest.Request( inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion ); 

            if (CheckFault(ret, ref fault))
            {
                statusInfo.TotalStatus    = "2";
                statusInfo.ErrorInfoList  = new IF.StatusInfoNS.ErrorInfoList();
                IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = new IF.StatusInfoNS.StatusErrorInfo();
                statusErrorInfo.ProcessName = inputData.GetType().Name;
                statusErrorInfo.StatusID    = "2";
                statusErrorInfo.Fault       = fault;
                statusInfo.ErrorInfoList.Add(statusErrorInfo);
                return statusInfo;
            }
            outputData = outputData.XmlDeserialize(ret);
            if (outputData.Result.ResultInfo.Equals("1"))
            {
                statusInfo.TotalStatus = "1";
                return statusInfo;
            }
            else
            {
                statusInfo.TotalStatus    = "2";
                statusInfo.ErrorInfoList  = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.ErrorInfoList();
                IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.StatusErrorInfo();
                statusErrorInfo.ProcessName = inputData.GetType().Name;
                statusErrorInfo.StatusID    = "1";
                statusErrorInfo.Result      = outputData.Result;
                statusInfo.ErrorInfoList.Add(statusErrorInfo);
                return statusInfo;
            }
        }
        /// <summary>
        /// Writes the account map configuration; because the Fault check runs first, a fault reply
        /// never reaches the response type's XmlDeserialize.
        /// </summary>
        public IF.StatusInfoNS.StatusInfo AppReqExtSetAccountMapConfiguration(DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration inputData, ref DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtSetAccountMapConfigurationNS.AppResExtSetAccountMapConfiguration outputData)
        {
            IF.StatusInfoNS.StatusInfo    statusInfo    = new IF.StatusInfoNS.StatusInfo();
            IF.Common.FaultNS.Fault       fault         = new IF.Common.FaultNS.Fault();
            
            //[変更箇所]通信処理実行
            string ret = m_AppRequest.Request( inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion ); 

            if (CheckFault(ret, ref fault))
            {
                statusInfo.TotalStatus    = "2";
                statusInfo.ErrorInfoList  = new IF.StatusInfoNS.ErrorInfoList();
                IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = new IF.StatusInfoNS.StatusErrorInfo();
                statusErrorInfo.ProcessName = inputData.GetType().Name;
                statusErrorInfo.StatusID    = "2";
                statusErrorInfo.Fault       = fault;
                statusInfo.ErrorInfoList.Add(statusErrorInfo);
                return statusInfo;
            }
            outputData = outputData.XmlDeserialize(ret);
            if (outputData.Result.ResultInfo.Equals("1"))
            {
                statusInfo.TotalStatus = "1";
                return statusInfo;
            }
            else
            {
                statusInfo.TotalStatus    = "2";
                statusInfo.ErrorInfoList  = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.ErrorInfoList();
                IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.StatusErrorInfo();
                statusErrorInfo.ProcessName = inputData.GetType().Name;
                statusErrorInfo.StatusID    = "1";
                statusErrorInfo.Result      = outputData.Result;
                statusInfo.ErrorInfoList.Add(statusErrorInfo);
                return statusInfo;
            }
        }
        /// <summary>
        /// Sets the browser application certificate; the request XML comes straight from
        /// inputData.XmlSerialize with no rewriting, unlike SetApplicationDetails.
        /// </summary>
        public IF.StatusInfoNS.StatusInfo AppReqExtSetBrowserApplicationCertificate(DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate inputData, ref DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtSetBrowserApplicationCertificateNS.AppResExtSetBrowserApplicationCertificate outputData)
        {
            IF.StatusInfoNS.StatusInfo    statusInfo    = new IF.StatusInfoNS.StatusInfo();
            IF.Common.FaultNS.Fault       fault         = new IF.Common.FaultNS.Fault();
            
            //[変更箇所]通信処理実行
            string ret = m_AppRequest.Request( inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion ); 

            if (CheckFault(ret, ref fault))
            {
                statusInfo.TotalStatus    = "2";
                statusInfo.ErrorInfoList  = new IF.StatusInfoNS.ErrorInfoList();
                IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = new IF.StatusInfoNS.StatusErrorInfo();
                statusErrorInfo.ProcessName = inputData.GetType().Name;
                statusErrorInfo.StatusID    = "2";
                statusErrorInfo.Fault       = fault;
                statusInfo.ErrorInfoList.Add(statusErrorInfo);
                return statusInfo;
            }
            outputData = outputData.XmlDeserialize(ret);
            if (outputData.Result.ResultInfo.Equals("1"))
            {
                statusInfo.TotalStatus = "1";
                return statusInfo;
            }
            else
            {
                statusInfo.TotalStatus    = "2";
                statusInfo.ErrorInfoList  = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.ErrorInfoList();
                IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.StatusErrorInfo();
                statusErrorInfo.ProcessName = inputData.GetType().Name;
                statusErrorInfo.StatusID    = "1";
                statusErrorInfo.Result      = outputData.Result;
                statusInfo.ErrorInfoList.Add(statusErrorInfo);
                return statusInfo;
            }
        }
        /// <summary>
        /// Sets a browser certificate with the Request overload that returns only the reply text;
        /// no stream is passed, unlike SetIcon.
        /// </summary>
        public IF.StatusInfoNS.StatusInfo AppReqExtSetBrowserCertificate(DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate inputData, ref DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtSetBrowserCertificateNS.AppResExtSetBrowserCertificate outputData)
        {
            IF.StatusInfoNS.StatusInfo    statusInfo    = new IF.StatusInfoNS.StatusInfo();
            IF.Common.FaultNS.Fault       fault         = new IF.Common.FaultNS.Fault();
            
            //[変更箇所]通信処理実行
            string ret = m_AppRequest.Request( inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion ); 

            if (CheckFault(ret, ref fault))
            {
                statusInfo.TotalStatus    = "2";
                statusInfo.ErrorInfoList  = new IF.StatusInfoNS.ErrorInfoList();
                IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = new IF.StatusInfoNS.StatusErrorInfo();
                statusErrorInfo.ProcessName = inputData.GetType().Name;
                statusErrorInfo.StatusID    = "2";
                statusErrorInfo.Fault       = fault;
                statusInfo.ErrorInfoList.Add(statusErrorInfo);
                return statusInfo;
            }
            outputData = outputData.XmlDeserialize(ret);
            if (outputData.Result.ResultInfo.Equals("1"))
            {
                statusInfo.TotalStatus = "1";
                return statusInfo;
            }
            else
            {
                statusInfo.TotalStatus    = "2";
                statusInfo.ErrorInfoList  = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.ErrorInfoList();
                IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.StatusErrorInfo();
                statusErrorInfo.ProcessName = inputData.GetType().Name;
                statusErrorInfo.StatusID    = "1";
                statusErrorInfo.Result      = outputData.Result;
                statusInfo.ErrorInfoList.Add(statusErrorInfo);
                return statusInfo;
            }
        }
        /// <summary>
        /// Writes device settings under the shared pattern. A device error gives TotalStatus "2"
        /// and StatusID "1", with the Result taken from the deserialized response.
        /// </summary>
        public IF.StatusInfoNS.StatusInfo AppReqExtSetDeviceSetting(DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting inputData, ref DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtSetDeviceSettingNS.AppResExtSetDeviceSetting outputData)
        {
            IF.StatusInfoNS.StatusInfo    statusInfo    = new IF.StatusInfoNS.StatusInfo();
            IF.Common.FaultNS.Fault       fault         = new IF.Common.FaultNS.Fault();
            
            //[変更箇所]通信処理実行
            string ret = m_AppRequest.Request( inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion ); 

            if (CheckFault(ret, ref fault))
            {
                statusInfo.TotalStatus    = "2";
                statusInfo.ErrorInfoList  = new IF.StatusInfoNS.ErrorInfoList();
                IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = new IF.StatusInfoNS.StatusErrorInfo();
                statusErrorInfo.ProcessName = inputData.GetType().Name;
                statusErrorInfo.StatusID    = "2";
                statusErrorInfo.Fault       = fault;
                statusInfo.ErrorInfoList.Add(statusErrorInfo);
                return statusInfo;
            }
            outputData = outputData.XmlDeserialize(ret);
            if (outputData.Result.ResultInfo.Equals("1"))
            {
                statusInfo.TotalStatus = "1";
                return statusInfo;
            }
            else
            {
                statusInfo.TotalStatus    = "2";
                statusInfo.ErrorInfoList  = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.ErrorInfoList();
                IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.StatusErrorInfo();
                statusErrorInfo.ProcessName = inputData.GetType().Name;
                statusErrorInfo.StatusID    = "1";
                statusErrorInfo.Result      = outputData.Result;
                statusInfo.ErrorInfoList.Add(statusErrorInfo);
                return statusInfo;
            }
        }
        #endregion ExternalProcess

        #region Property

        /// <summary>
        /// This write-only setter replaces the logger of m_AppRequest based on LogInfo. MaxSize 0
        /// selects the Logger constructor without a size, and any other value is passed as the
        /// size, e.g. MaxSize 5 gives a Logger built with folder, type and 5. A null setting or a
        /// null LogInfo changes nothing, so any earlier logger stays.
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.CommonLibrarySettingNS.CommonLibrarySetting CommonLibrarySetting
        {
            set
            {
                if ((value != null)&&( value.LogInfo != null ))
                {
                    // 0 is the one value not passed on as a size; negative values are passed as
                    // they are.
                    if (value.LogInfo.MaxSize == 0)
                    {
                        m_AppRequest.Log = new CommonLibrary.Logging.Logger(value.LogInfo.OutputFolder, value.LogInfo.OutputType);
                        // The return keeps the sized constructor below from also running and
                        // replacing this logger.
                        return;
                    }
                    m_AppRequest.Log = new CommonLibrary.Logging.Logger(value.LogInfo.OutputFolder, value.LogInfo.OutputType, value.LogInfo.MaxSize);
                }
            }
        }

        /// <summary>
        /// This write-only setter overwrites the device IP address given to the constructor; a null
        /// AddressInfo throws NullReferenceException.
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AddressInfoNS.AddressInfo AddressInfo
        {
            set
            {
                m_AppRequest.DevIpAddr = value.IPAddress;
            }
        }

        /// <summary>
        /// This write-only setter copies send, version, function version and proxy values onto
        /// m_AppRequest and m_FunctionVersion. A null value throws NullReferenceException. When
        /// SendSetting is null nothing is applied, not even FunctionVersionSetting, because that
        /// block sits inside the SendSetting check. Nested parts that are null are skipped and
        /// leave earlier values in place.
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting DeviceCommunicationSetting
        {
            set
            {
                if (value.SendSetting != null) {
                    // Port, timeout, SSL flag and certificate file are always overwritten when
                    // SendSetting is present, so unset values (0, false, null) replace earlier
                    // ones.
                    m_AppRequest.DevPortNo = value.SendSetting.Port;
                    m_AppRequest.Timeout   = value.SendSetting.Timeout;
                    m_AppRequest.UseSSL    = value.SendSetting.Ssl;
                    m_AppRequest.CertificateFile = value.SendSetting.CertificateFile;
                    // User name and password are updated together, and only when
                    // OpenAPIAuthentication is given; otherwise the earlier pair stays.
                    if (value.SendSetting.OpenAPIAuthentication != null) {
                        m_AppRequest.OpenAPIUserName = value.SendSetting.OpenAPIAuthentication.UserName;
                        m_AppRequest.OpenAPIPassword = value.SendSetting.OpenAPIAuthentication.Password;
                    }
                    if ((value.SendSetting.OpenAPIVersion != null) && (value.SendSetting.OpenAPIVersion != null))
                    {
                        // A new ExVersion replaces any earlier one, so parts missing from this
                        // setting are not carried over from a previous call.
                        m_AppRequest.OpenAPIVersion = new BaseLayer.DataModels.ExVersion();
                        if (value.SendSetting.OpenAPIVersion.ProtocolVersion != null)
                        {
                            // Convert.ToInt16 turns "1" into 1 and a null string into 0. Text that
                            // is not a number throws FormatException, and values outside -32768 to
                            // 32767 throw OverflowException. Either exception stops the rest of
                            // this setter, including the function version and proxy.
                            m_AppRequest.OpenAPIVersion.Major = Convert.ToInt16(value.SendSetting.OpenAPIVersion.ProtocolVersion.Major);
                            m_AppRequest.OpenAPIVersion.Minor = Convert.ToInt16(value.SendSetting.OpenAPIVersion.ProtocolVersion.Minor);
                        }
                        if (value.SendSetting.OpenAPIVersion.ImplementVersion != null)
                        {
                            // Core and DeviceCustomize are copied as strings with no conversion or
                            // check.
                            m_AppRequest.OpenAPIVersion.ImplementVersion = new BaseLayer.DataModels.ImplementVersion();
                            m_AppRequest.OpenAPIVersion.ImplementVersion.Core = value.SendSetting.OpenAPIVersion.ImplementVersion.Core;
                            m_AppRequest.OpenAPIVersion.ImplementVersion.DeviceCustomize = value.SendSetting.OpenAPIVersion.ImplementVersion.DeviceCustomize;
                        }
                    }

                    // m_FunctionVersion is rebuilt only when a FunctionVersion is given; otherwise
                    // the value from an earlier call stays and is still sent.
                    if (value.FunctionVersionSetting != null && value.FunctionVersionSetting.FunctionVersion != null)
                    {
                        m_FunctionVersion = new BaseLayer.DataModels.FunctionVersion();
                        // ApplicationType goes through Convert.ToInt32 and Major/Minor through
                        // Convert.ToInt16; a value that cannot be converted throws before the
                        // proxy is set up.
                        m_FunctionVersion.ApplicationType = Convert.ToInt32(value.FunctionVersionSetting.FunctionVersion.ApplicationType);
                        m_FunctionVersion.Major = Convert.ToInt16(value.FunctionVersionSetting.FunctionVersion.Major);
                        m_FunctionVersion.Minor = Convert.ToInt16(value.FunctionVersionSetting.FunctionVersion.Minor);
                        m_FunctionVersion.Special = value.FunctionVersionSetting.FunctionVersion.Special;
                    }

                    // The proxy is applied only when present and enabled; a disabled or missing
                    // proxy leaves any earlier ProxyIpAddr, ProxyPortNo and ProxyCredentials on
                    // m_AppRequest.
                    if ((value.SendSetting.ProxySetting != null) && (value.SendSetting.ProxySetting.Enable))
                    {
                        System.Net.WebProxy proxy = new System.Net.WebProxy(value.SendSetting.ProxySetting.ProxyAddress);
                        m_AppRequest.ProxyIpAddr = proxy.Address.Host;
                        m_AppRequest.ProxyPortNo = proxy.Address.Port;
                        // Credentials are set only when the credential object, its user name and
                        // its password are all non-null; otherwise any earlier credentials stay.
                        if ((value.SendSetting.ProxySetting.Credentials != null) && 
                            (value.SendSetting.ProxySetting.Credentials.UserName != null) && 
                            (value.SendSetting.ProxySetting.Credentials.Password != null))
                        {
                            // A new NetworkCredential is built from the user name and password
                            // alone, so a domain set on the given credential is not passed on.
                            System.Net.NetworkCredential credential = new System.Net.NetworkCredential(value.SendSetting.ProxySetting.Credentials.UserName, value.SendSetting.ProxySetting.Credentials.Password);
                            m_AppRequest.ProxyCredentials = credential;
                        }
                    }
                }
            }
        }
        #endregion Property
    }
}
