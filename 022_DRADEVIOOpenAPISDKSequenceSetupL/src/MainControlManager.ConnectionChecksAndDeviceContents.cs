/*
 * Public entry points for external-application sequence calls and device content transfers. Each
 * sequence method checks that the sequence manager exists and that the input is non-null, traces
 * the input and result as XML, delegates, and turns any exception into an SDKLibraryException that
 * is logged as fatal and rethrown. Each content method needs the device contents manager instead.
 * It builds an HTTP(S) URL from AddressInfo and DeviceContentsSetting through GetUrl, calls
 * DeviceContentsLibrary, and converts that library's result type into this library's
 * HttpResultInfo. Configuration properties return clones. A protected handler forwards
 * connection-result reports to a registered delegate.
 */
using System;
using System.Collections.Generic;
using System.Text;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceContentsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqExecuteConnectNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqInterruptCommunicationCheckNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserApplicationCertificateNS;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResExecuteConnectNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResInterruptCommunicationCheckNS;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary
{
    /// <summary>
    /// Main Class for Control Sequence and DeviceContents
    /// </summary>
    public partial class MainControlManager : IDisposable
    {
        #region public Method

        /// <summary>
        /// Set Certificate for External Application
        /// </summary>
        /// <param name="inputData">Input Parameter(ReqSetBrowserApplicationCertificate)</param>
        /// <returns>Status(StatusInfo)</returns>
        public StatusInfo SetBrowserApplicationCertificate(ReqSetBrowserApplicationCertificate inputData)
        {
            // The method name comes from reflection, so the trace line stays right if the method
            // is renamed.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The initialization check runs before the argument check, so an uninitialized object
            // reports INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL even when inputData is also null.
            if (null == m_SequenceManager)
            {
                SDKLibraryInvalidOperationException exception = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);

                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);

                throw exception;
            }

            // Null input is rejected here, so XmlSerialize below is only ever called on a real
            // object.
            if (null == inputData)
            {
                SDKLibraryArgumentNullException argumentNullException = new SDKLibraryArgumentNullException(INPUT_DATA);

                SDKTrace.Fatal(argumentNullException.Message, m_MFPLogInfo);

                throw argumentNullException;
            }

            // The request is logged before delegation, so it appears in the trace even if the
            // sequence manager throws.
            SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);

            StatusInfo resultData;
            try
            {
                resultData = m_SequenceManager.SetBrowserApplicationCertificate(inputData);

                SDKTrace.Trace(resultData.XmlSerialize(), m_MFPLogInfo);

                return resultData;
            }
            catch (Exception exception)
            {
                // Every exception from the delegated call passes through the helper, and the
                // SDKLibraryException it returns is logged and thrown in place of the caught one.
                SDKLibraryException propException = SDKLibraryExceptionHelper.GetSDKLibraryException(exception);

                SDKTrace.Fatal(propException.Message, m_MFPLogInfo);

                throw propException;
            }
        }

        /// <summary>
        /// Get Certificate for External Application
        /// </summary>
        /// <param name="inputData">Input Parameter(ReqGetBrowserApplicationCertificate)</param>
        /// <param name="outputData">Output Parameter(ResGetBrowserApplicationCertificate)</param>
        /// <returns>Status(StatusInfo)</returns>
        public StatusInfo GetBrowserApplicationCertificate(ReqGetBrowserApplicationCertificate inputData, ref ResGetBrowserApplicationCertificate outputData)
        {
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            if (null == m_SequenceManager)
            {
                SDKLibraryInvalidOperationException exception = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);

                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);

                throw exception;
            }

            if (null == inputData)
            {
                SDKLibraryArgumentNullException argumentNullException = new SDKLibraryArgumentNullException(INPUT_DATA);

                SDKTrace.Fatal(argumentNullException.Message, m_MFPLogInfo);

                throw argumentNullException;
            }

            SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);

            StatusInfo resultData;
            try
            {
                // outputData goes by ref, so the sequence manager may fill it or replace the
                // caller's reference.
                resultData = m_SequenceManager.GetBrowserApplicationCertificate(inputData, ref outputData);

                SDKTrace.Trace(resultData.XmlSerialize(), m_MFPLogInfo);

                // The output object is traced only when TotalStatus is "1"; for any other status
                // only the StatusInfo is logged.
                if (resultData.TotalStatus == "1")
                {
                    SDKTrace.Trace(outputData.XmlSerialize(), m_MFPLogInfo);
                }

                return resultData;
            }
            catch (Exception exception)
            {
                SDKLibraryException propException = SDKLibraryExceptionHelper.GetSDKLibraryException(exception);

                SDKTrace.Fatal(propException.Message, m_MFPLogInfo);

                throw propException;
            }
        }

        /// <summary>
        /// Delete Icon for External Application
        /// </summary>
        /// <param name="inputData">Input Parameter(ReqDeleteIcon)</param>
        /// <returns>Status(StatusInfo)</returns>
        public StatusInfo DeleteIcon(ReqDeleteIcon inputData)
        {
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            if (null == m_SequenceManager)
            {
                SDKLibraryInvalidOperationException exception = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);

                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);

                throw exception;
            }

            if (null == inputData)
            {
                SDKLibraryArgumentNullException argumentNullException = new SDKLibraryArgumentNullException(INPUT_DATA);

                SDKTrace.Fatal(argumentNullException.Message, m_MFPLogInfo);

                throw argumentNullException;
            }

            SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);

            StatusInfo resultData;
            try
            {
                // Same pattern as the certificate setter: a status-only result with no output
                // object.
                resultData = m_SequenceManager.DeleteIcon(inputData);

                SDKTrace.Trace(resultData.XmlSerialize(), m_MFPLogInfo);

                return resultData;
            }
            catch (Exception exception)
            {
                SDKLibraryException propException = SDKLibraryExceptionHelper.GetSDKLibraryException(exception);

                SDKTrace.Fatal(propException.Message, m_MFPLogInfo);

                throw propException;
            }
        }

        /// <summary>
        /// Execute Connection for External Application
        /// </summary>
        /// <param name="inputData">Input Parameter(ReqExecuteConnect)</param>
        /// <param name="outputData">Output Parameter(ResExecuteConnect)</param>
        /// <returns>Status(StatusInfo)</returns>
        public StatusInfo ExecuteConnect(ReqExecuteConnect inputData, ref ResExecuteConnect outputData)
        {
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            if (null == m_SequenceManager)
            {
                SDKLibraryInvalidOperationException exception = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);

                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);

                throw exception;
            }

            if (null == inputData)
            {
                SDKLibraryArgumentNullException argumentNullException = new SDKLibraryArgumentNullException(INPUT_DATA);

                SDKTrace.Fatal(argumentNullException.Message, m_MFPLogInfo);

                throw argumentNullException;
            }

            SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);

            StatusInfo resultData;
            try
            {
                // The connection response comes back through the ref parameter. As above, it is
                // traced only when the status is "1".
                resultData = m_SequenceManager.ExecuteConnect(inputData, ref outputData);

                SDKTrace.Trace(resultData.XmlSerialize(), m_MFPLogInfo);

                if (resultData.TotalStatus == "1")
                {
                    SDKTrace.Trace(outputData.XmlSerialize(), m_MFPLogInfo);
                }

                return resultData;
            }
            catch (Exception exception)
            {
                SDKLibraryException propException = SDKLibraryExceptionHelper.GetSDKLibraryException(exception);

                SDKTrace.Fatal(propException.Message, m_MFPLogInfo);

                throw propException;
            }
        }

        /// <summary>
        /// Interrupt Communicate Check for External Application
        /// </summary>
        /// <param name="inputData">Input Parameter(ReqInterruptCommunicationCheck)</param>
        /// <param name="outputData">Output Parameter(ResInterruptCommunicationCheck)</param>
        /// <returns>Status(StatusInfo)</returns>
        public StatusInfo InterruptCommunicationCheck(ReqInterruptCommunicationCheck inputData, ref ResInterruptCommunicationCheck outputData)
        {
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            if (null == m_SequenceManager)
            {
                SDKLibraryInvalidOperationException exception = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);

                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);

                throw exception;
            }

            if (null == inputData)
            {
                SDKLibraryArgumentNullException argumentNullException = new SDKLibraryArgumentNullException(INPUT_DATA);

                SDKTrace.Fatal(argumentNullException.Message, m_MFPLogInfo);

                throw argumentNullException;
            }

            SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);

            StatusInfo resultData;
            try
            {
                // The result data arrives in outputData, and it is logged only on status "1".
                resultData = m_SequenceManager.InterruptCommunicationCheck(inputData, ref outputData);

                SDKTrace.Trace(resultData.XmlSerialize(), m_MFPLogInfo);

                if (resultData.TotalStatus == "1")
                {
                    SDKTrace.Trace(outputData.XmlSerialize(), m_MFPLogInfo);
                }

                return resultData;
            }
            catch (Exception exception)
            {
                SDKLibraryException propException = SDKLibraryExceptionHelper.GetSDKLibraryException(exception);

                SDKTrace.Fatal(propException.Message, m_MFPLogInfo);

                throw propException;
            }
        }
        #endregion

        #region protected Method

        /// <summary>
        /// Occured the Device Report(External Application)
        /// </summary>
        /// <param name="sender">Sender Object</param>
        /// <param name="e">Device Report Information</param>
        protected virtual void OnEventNotifyConnectionResultInfo(object sender, NotifyConnectionResultInfoEventArgs e)
        {
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // The report is traced on entry, before it is known whether a subscriber exists.
            SDKTrace.Trace(e.Report.XmlSerialize(), m_MFPLogInfo);

            string strReportResult = null;
            // The delegate is copied to a local first, so an unsubscribe between the null check
            // and the call cannot leave a null to invoke.
            NotifyConnectionResultInfoEventHandler c = m_NotifyConnectionResultInfo;
            try
            {
                // With no subscriber the report is dropped. The return still runs the finally
                // block, so the message below is traced.
                if (c == null)
                {
                    strReportResult = "The report processing is not registered. ";
                    return;
                }
                else
                {
                    SDKTrace.Trace(e.Report.XmlSerialize(), m_MFPLogInfo);
                    // The subscriber runs on the caller's thread, so a slow handler delays
                    // whatever raised the event.
                    c(this, e);
                    strReportResult = ACCEPT_REPORT_NORMALLY;
                }
            }
            catch (Exception exp)
            {
                // A subscriber's exception is swallowed, and its details are joined with backslash
                // separators into the traced text. The event source never sees the failure.
                strReportResult = String.Format(
                    "Application exception occurred:" + "\\" + "Message: {0}" + "\\" + "Source : {1}" + "\\" + "Type   : {2}" + "\\" + "Name   : {3}",
                    exp.Message,
                    exp.Source,
                    exp.TargetSite.DeclaringType.FullName,
                    exp.TargetSite.Name);
                return;
            }
            finally
            {
                // Runs on all three paths: no subscriber, normal delivery, and subscriber
                // exception. Each outcome leaves exactly one trace line.
                SDKTrace.Trace(strReportResult, m_MFPLogInfo);
            }
        }
        #endregion

        #region private method

        #region Convert Method
        /// <summary>
        /// Get Nack-ResultInfo by Application error
        /// </summary>
        /// <param name="description">Information of Cause of this error</param>
        /// <returns>Result Object</returns>
        private Result GetNackResultByApplicationError(string description)
        {
            // Builds a failure Result with ResultInfo "2" and ErrorInfo code "1". The description
            // has fixed advice lines separated by backslashes, with the given detail appended
            // last.
            Result resultInfo = new Result();
            resultInfo.ResultInfo = "2";
            resultInfo.ErrorInfo = new ErrorInfo();
            resultInfo.ErrorInfo.Code = "1";
            resultInfo.ErrorInfo.Description = "Application Error\\" + 
                "\\Please try again later," + 
                "\\or contact a system administrator." + 
                "\\" + 
                "\\[Detail]" + 
                "\\" + description;
            return resultInfo;
        }
        #endregion

        #endregion

        #region Public Method DeviceContents
        /// <summary>
        /// Get Contents List
        /// </summary>
        /// <param name="applicationId">Application Id for External Application</param>
        /// <param name="contextPath">Context Path to Contents</param>
        /// <param name="contentsPropertyArray">List of Contents</param>
        /// <returns>HttpResultInfo</returns>
        public HttpResultInfo GetContentsList(string applicationID, string contextPath, out ContentsPropertyList contentsPropertyList, out uint freeSpace, out string version) 
        {
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Content operations depend on m_DeviceContentsManager, which is separate from the
            // sequence manager, and report INIT_DEVICE_CONTENTS_SETTING_NOT_CALL when it is
            // missing.
            if (null == m_DeviceContentsManager)
            {
                SDKLibraryInvalidOperationException exception = new SDKLibraryInvalidOperationException(INIT_DEVICE_CONTENTS_SETTING_NOT_CALL);

                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);

                throw exception;
            }

            try
            {
                // The out values are set first so every return path has them. A failed request
                // returns freeSpace 0, an empty version and an empty list.
                freeSpace = 0;
                version = "";
                // Create Return Object
                contentsPropertyList = new ContentsPropertyList();

                // Create Url
                string url = GetUrl(AddressInfo.IPAddress, contextPath, this.DeviceContentsSetting);
                // A trailing slash is added only for listing, so a URL ending in "docs" becomes
                // "docs/". The upload and delete URLs are used as built.
                if (url[url.Length - 1] != '/')
                {
                    url += "/";
                }

                // Execute DeviceContentsLib
                DeviceContentsLibrary.ContentsList contentList = new DeviceContentsLibrary.ContentsList();
                // The library fills contentList through the ref parameter, and its raw result is
                // mapped to this library's HttpResultInfo.
                HttpResultInfo resultData = Convert(m_DeviceContentsManager.GetContentsList(applicationID, url, ref contentList));
                // On a failed status the converted result goes back with the empty defaults, and
                // contentList is not read.
                if (!resultData.TotalStatus)
                {
                    return resultData;
                }

                // Free space and version are copied only after a successful status.
                freeSpace = contentList.FreeSpace;
                version = contentList.Version;
                // Convert Return
                for (int i = 0; i < contentList.ContentsPropertyList.Length; ++i)
                {
                    // Each library entry becomes a ContentsProperty with the same name, size and
                    // modified date, in the library's order.
                    contentsPropertyList.Add(new ContentsProperty(
                        contentList.ContentsPropertyList[i].Name,
                        contentList.ContentsPropertyList[i].Size,
                        contentList.ContentsPropertyList[i].ModifiedDate));
                }
                return resultData;
            }
            catch (Exception e)
            {
                SDKLibraryException propException = SDKLibraryExceptionHelper.GetSDKLibraryException(e);

                SDKTrace.Fatal(propException.Message, m_MFPLogInfo);

                throw propException;
            }
        }
        
        /// <summary>
        /// Get Contents List
        /// </summary>
        /// <param name="applicationId">Application Id for External Application</param>
        /// <param name="contextPath">Context Path to Contents</param>
        /// <param name="contentsPropertyArray">List of Contents</param>
        /// <returns>HttpResultInfo</returns>
        public HttpResultInfo GetContentsList(string applicationID, string contextPath, out ContentsPropertyList contentsPropertyList)
        {
            uint freeSpace;
            string version;
            // A convenience overload: it runs the full listing and discards freeSpace and version.
            return GetContentsList(applicationID, contextPath, out contentsPropertyList, out freeSpace, out version);
        }
        
        /// <summary>
        /// Upload Contents
        /// </summary>
        /// <param name="applicationId">Application Id for External Application</param>
        /// <param name="contextPath">Context Path to Contents</param>
        /// <param name="filepath">File path of contents</param>
        /// <returns>HttpResultInfo</returns>
        public HttpResultInfo UploadContent(string applicatioinId, string contextPath, string filepath)
        {
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            if (null == m_DeviceContentsManager)
            {
                SDKLibraryInvalidOperationException exception = new SDKLibraryInvalidOperationException(INIT_DEVICE_CONTENTS_SETTING_NOT_CALL);

                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);

                throw exception;
            }
            try
            {
                // The file path goes to the library unchanged. Any file access errors surface
                // through the catch as an SDKLibraryException.
                HttpResultInfo resultData = Convert(m_DeviceContentsManager.UploadContent(
                    applicatioinId,
                    GetUrl(AddressInfo.IPAddress, contextPath, this.DeviceContentsSetting),
                    filepath));
                return resultData;
            }
            catch (Exception exception)
            {
                SDKLibraryException propException = SDKLibraryExceptionHelper.GetSDKLibraryException(exception);

                SDKTrace.Fatal(propException.Message, m_MFPLogInfo);

                throw propException;
            }
        }
        /// <summary>
        /// Upload Contents
        /// </summary>
        /// <param name="applicationId">Application Id for External Application</param>
        /// <param name="contextPath">Context Path to Contents</param>
        /// <param name="filepath">Upload File Meta Information</param>
        /// <returns>HttpResultInfo</returns>
        public HttpResultInfo UploadContent(string applicationID, string contextPath, string filename, System.IO.Stream fileStream)
        {
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            if (null == m_DeviceContentsManager)
            {
                SDKLibraryInvalidOperationException exception = new SDKLibraryInvalidOperationException(INIT_DEVICE_CONTENTS_SETTING_NOT_CALL);

                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);

                throw exception;
            }

            try
            {
                // The stream passes straight to the library, and this method neither rewinds nor
                // closes it.
                HttpResultInfo resultData = Convert(m_DeviceContentsManager.UploadContent(
                    applicationID,
                    GetUrl(AddressInfo.IPAddress, contextPath, this.DeviceContentsSetting),
                    filename,
                    fileStream));
                return resultData;
            }
            catch (Exception exception)
            {
                SDKLibraryException propException = SDKLibraryExceptionHelper.GetSDKLibraryException(exception);

                SDKTrace.Fatal(propException.Message, m_MFPLogInfo);

                throw propException;
            }
        }
        
        /// <summary>
        /// Delete Contents
        /// </summary>
        /// <param name="applicationId">Application Id for External Application</param>
        /// <param name="contextPath">Context Path to Delete Contents</param>
        /// <returns>HttpResultInfo</returns>
        public HttpResultInfo DeleteContent(string applicationID, string contextPath)
        {
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            if (null == m_DeviceContentsManager)
            {
                SDKLibraryInvalidOperationException exception = new SDKLibraryInvalidOperationException(INIT_DEVICE_CONTENTS_SETTING_NOT_CALL);

                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);

                throw exception;
            }

            try
            {
                // The target is identified only by the URL built from contextPath, so a null or
                // empty path addresses the base context path itself.
                HttpResultInfo resultData = Convert(m_DeviceContentsManager.DeleteContent(
                    applicationID,
                    GetUrl(AddressInfo.IPAddress, contextPath, this.DeviceContentsSetting)));
                return resultData;
            }
            catch (Exception exception)
            {
                SDKLibraryException propException = SDKLibraryExceptionHelper.GetSDKLibraryException(exception);

                SDKTrace.Fatal(propException.Message, m_MFPLogInfo);

                throw propException;
            }
        }

        /// <summary>
        /// Convert URI include IP Address to IP Address String
        /// </summary>
        /// <param name="uri">URI include IP Address</param>
        /// <returns>IP Address String for Device</returns>
        public static string URI2IPAddress(string uri)
        {
            try
            {
                // A static wrapper with no instance log settings, so a converted exception is
                // rethrown without a fatal trace.
                return DeviceContentsLibrary.DeviceContentsManager.URI2IPAddress(uri);
            }
            catch (Exception e)
            {
                SDKLibraryException propException = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                throw propException;
            }
        }
        #endregion

        #region Convert
        /// <summary>
        /// Convert from DeviceContentsLibrary.HttpErrorInfo to SequenceSetupLibrary.DeviceContentsNS.HttpErrorInfo
        /// </summary>
        /// <param name="src">HttpErrorInfo of DeviceContentsLibrary</param>
        /// <returns>HttpErrorInfo of SequenceSetupLibrary</returns>
        private HttpErrorInfo Convert(DeviceContentsLibrary.HttpErrorInfo src)
        {
            // Copies only the message and resource fields into this library's HttpErrorInfo.
            return new HttpErrorInfo(
                src.ErrorMessage,
                src.ErrorResource);
        }
        /// <summary>
        /// Convert from DeviceContentsLibrary.HttpResultInfo to SequenceSetupLibrary.DeviceContentsNS.HttpResultInfo 
        /// </summary>
        /// <param name="src"></param>
        /// <returns></returns>
        private HttpResultInfo Convert(DeviceContentsLibrary.HttpResultInfo src)
        {
            // The error field decides which constructor is used: without it the result carries
            // only status and response, with it the converted error is attached as well.
            if (null == src.ErrorInfomation)
            {
                // Nomal Result
                return new HttpResultInfo(
                    src.TotalStatus,
                    src.HttpResponse);
            }
            else
            {
                // Error Result(or Unexpected Result)
                return new HttpResultInfo(
                    src.TotalStatus,
                    src.HttpResponse,
                    Convert(src.ErrorInfomation));
            }
        }
        /// <summary>
        /// Get URL
        /// </summary>
        /// <param name="ipAddress">IP Address of DeviceContents</param>
        /// <param name="contextPath">Context Path of DeviceContents</param>
        /// <param name="deviceContentsSetting">Setting of DeviceContents</param>
        /// <returns>URL</returns>
        private string GetUrl(string ipAddress, string contextPath, DeviceContentsSetting deviceContentsSetting)
        {
            StringBuilder strb = new StringBuilder();
            // The scheme prefix depends only on UseSsl. The IP address follows it directly.
            strb.Append(deviceContentsSetting.UseSsl ? HTTPS : HTTP);
            strb.Append(ipAddress);
            // Only port 80 is left out. Port 8080 gives ":8080", and 443 with SSL is still written
            // out as ":443".
            if (80 != deviceContentsSetting.PortNo)
            {
                strb.Append(":");
                strb.Append(deviceContentsSetting.PortNo);
            }
            strb.Append(CONTEXTPATH_BASE);
            // A null or empty contextPath leaves the URL ending at CONTEXTPATH_BASE.
            if ((null != contextPath) && (string.Empty != contextPath))
            {
                strb.Append(contextPath);
            }
            return strb.ToString();
        }
        #endregion

        #region property
        /// <summary>
        /// Configuration Object 
        /// </summary>
        public AddressInfo AddressInfo
        {
            get
            {
                // Callers get a clone, so changing the returned object never alters the stored
                // configuration; an unset value gives null.
                return ((null != m_Configuration.AddressInfo) ? m_Configuration.AddressInfo.Clone() : null);
            }
        }
        
        /// <summary>
        /// Configuration Object 
        /// </summary>
        public CommonLibrarySetting CommonLibrarySetting
        {
            get
            {
                return ((null != m_Configuration.CommonLibrarySetting) ? m_Configuration.CommonLibrarySetting.Clone() : null);
            }
        }
        
        /// <summary>
        /// Configuration Object 
        /// </summary>
        public DeviceCommunicationSetting DeviceCommunicationSetting
        {
            get
            {
                return ((null != m_Configuration.DeviceCommunicationSetting) ? m_Configuration.DeviceCommunicationSetting.Clone() : null);
            }
        }

        /// <summary>
        /// Status of this object has been enabled
        /// </summary>
        public bool IsStartingReceiveEvent
        {
            get
            {
                // A read-only view of the flag; this getter never changes it.
                return m_IsStartingReceiveEvent;
            }
        }
        
        /// <summary>
        /// Configuration Object 
        /// </summary>
        public DeviceContentsSetting DeviceContentsSetting
        {
            get
            {
                return ((null != m_Configuration.DeviceContentsSetting) ? m_Configuration.DeviceContentsSetting.Clone() : null);
            }
        }
        
        /// <summary>
        /// Configuration Object
        /// </summary>
        public DeviceInfo DeviceInfo
        {
            get
            {
                return ((null != m_Configuration.DeviceInfo) ? m_Configuration.DeviceInfo.Clone() : null);
            }
        }

        /// <summary>
        /// Login status of this object
        /// Set in the log-in process, be reset in the log-out process
        /// </summary>
        public bool IsLogin
        {
            get
            {
                // Before the sequence manager exists there is no session, so this reports false
                // instead of throwing like the sequence methods do.
                if (null == m_SequenceManager)
                {
                    return false;
                }
                else
                {
                    return m_SequenceManager.IsLogin;
                }
            }
        }
        #endregion
    }
}
