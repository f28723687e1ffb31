/*
 * Carries out the device setup operations. Each public method converts the SDK request with a
 * Convert parameter class and sends it through the shared MainControlManager. It then folds the
 * returned message status into an SDK StatusInfo with AddErrorInfo, and converts the response back
 * only while that status is still normal. Operations that need authentication reuse the key the
 * public Login stored in m_Authkey; without one they log in with a temporary key and log it out in
 * a finally block. Credentials are captured once by the constructor, and every request reads
 * FunctionVersion from the current DeviceCommunicationSetting at call time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResApplicationRegistrationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapNS;
using SKILL = DRADEVIO.OpenAPISDK.MessageSetup4_1Library;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Sequence
{
    /// <summary>
    /// Overrides the SequenceManager operations for this message-library version. It holds at most
    /// one persistent session key, in m_Authkey, and opens short-lived keys per call when that
    /// field is empty.
    /// </summary>
    internal class Sequence : SequenceManager
    {
        /// <summary>
        /// Messages for the SDKLibraryInvalidOperationException that the private Login throws when
        /// a required login value is null. Each one names the missing setting and asks for
        /// InitDeviceCommunicationSetting to be called again, because the values are read only when
        /// this object is constructed.
        /// </summary>
        private const string NOT_SET_DEVICE_LOGIN_SETTING = "DeviceCommunicationSetting.DeviceLoginSetting is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting parameter and call InitDeviceCommunicationSetting method.";
        private const string NOT_SET_OPERATOR_INFO = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo parameter and call InitDeviceCommunicationSetting method.";
        private const string NOT_SET_USER_NAME = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName parameter and call InitDeviceCommunicationSetting method.";
        private const string NOT_SET_USER_PASSWORD = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword parameter and call InitDeviceCommunicationSetting method.";
        private const string NOT_SET_DEVICE_LOCK = "DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock parameter and call InitDeviceCommunicationSetting method.";
        /// <summary>
        /// Entry point of the message library through which every device request, login and logout
        /// is sent. Its DeviceCommunicationSetting is read again on every call to fill
        /// FunctionVersion, so the version in use is whatever is set there at the moment of the
        /// call.
        /// </summary>
        private SKILL.MainControlManager m_Main = null;
        /// <summary>
        /// Login request built once by the constructor and reused for every login, whether for the
        /// persistent session or for a temporary key. The credentials are copied in at
        /// construction, and only FunctionVersion is refreshed before each send.
        /// </summary>
        private SKILL.IF.AppReqExtLoginNS.AppReqExtLogin m_AppReqExtLogin = null;
        /// <summary>
        /// Key of the persistent session opened by the public Login. Empty means no session, and
        /// IsLogin is derived from it. When a key is set, every method that needs authentication
        /// sends it instead of logging in again. The public Logout clears it only after a normal
        /// logout.
        /// </summary>
        private String m_Authkey = String.Empty;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="mainControlManager">SKILL entry class</param>
        /// <param name="deviceLoginSetting">Device login setting</param>
        public Sequence(SKILL.MainControlManager mainControlManager, DeviceLoginSetting deviceLoginSetting)
        {
            // Stored as a reference, so later changes to the manager's communication settings are
            // seen by every subsequent request made through this object.
            this.m_Main = mainControlManager;
            this.m_AppReqExtLogin = new SKILL.IF.AppReqExtLoginNS.AppReqExtLogin();
            // A null deviceLoginSetting throws NullReferenceException here. DeviceLock is copied
            // even when it is null, because the null check happens only in the private Login.
            // Construction therefore succeeds with incomplete settings, and the problem surfaces
            // on the first operation that needs a key.
            this.m_AppReqExtLogin.DeviceLock = deviceLoginSetting.DeviceLock; 
            // Without an OperatorInfo in the settings, the login request keeps whatever
            // OperatorInfo its own constructor gives it. The private Login throws
            // NOT_SET_OPERATOR_INFO if that is null.
            if (deviceLoginSetting.OperatorInfo != null)
            {
                // A message-library OperatorInfo is built because the SDK and message-library
                // types differ. UserName and UserPassword are copied even when null, and Login
                // rejects null values later, when a key is first requested.
                this.m_AppReqExtLogin.OperatorInfo = new SKILL.IF.AppReqExtLoginNS.OperatorInfo();
                this.m_AppReqExtLogin.OperatorInfo.UserName = deviceLoginSetting.OperatorInfo.UserName;
                this.m_AppReqExtLogin.OperatorInfo.UserPassword = deviceLoginSetting.OperatorInfo.UserPassword;
            }
        }

        /// <summary>
        /// Get device information.
        /// </summary>
        /// <param name="deviceInfo">Device information</param>
        /// <returns>API status information</returns>
        public override StatusInfo GetDeviceInfo(ref DeviceInfo deviceInfo)
        {
            // A read-only request that carries no authentication key, so no temporary login or
            // logout surrounds it, and it works whether or not a persistent session exists.
            var req = new SKILL.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();
            req.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            var res = new SKILL.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();

            StatusInfo statusInfo = new StatusInfo();
            // Every method starts from the normal status. AddErrorInfo changes TotalStatus and
            // appends errors only when the message library reports a failure that comes with an
            // error list.
            statusInfo.TotalStatus = StatusInfo.STATUS_NORMAL;

            // The message-library status is merged straight into statusInfo; the raw status object
            // is not kept, so only the merged result decides whether the response is converted.
            this.AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(req, ref res), ref statusInfo);
            if (statusInfo.TotalStatus.Equals(StatusInfo.STATUS_NORMAL))
            {
                // deviceInfo is replaced only on success. On any failure the caller's object comes
                // back exactly as it was passed in.
                deviceInfo = DeviceInfoParameter.ToResSdkIF(res);
            }

            return statusInfo;
        }

		#region Application Setting Section
        /// <summary>
        /// Confirm connectivity between application and the device.
        /// </summary>
        /// <param name="reqConfirm"></param>
        /// <param name="resConfirm"></param>
        /// <returns>API status information</returns>
        public override StatusInfo Confirm(ReqConfirm reqConfirm, ref ResConfirm resConfirm)
        {
            // The converter builds the request from the caller's parameters. Only FunctionVersion
            // is added here, and no key is attached, so Confirm needs no session.
            SKILL.IF.AppReqExtConfirmNS.AppReqExtConfirm req = ConfirmParameter.ToReqMessage(reqConfirm);
            req.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            var res = new SKILL.IF.AppResExtConfirmNS.AppResExtConfirm();

        	StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = StatusInfo.STATUS_NORMAL;

            // A failure from the device leaves resConfirm untouched and shows only in the returned
            // status.
            this.AddErrorInfo(m_Main.AppReqExtConfirm(req, ref res), ref statusInfo);
            if (statusInfo.TotalStatus.Equals(StatusInfo.STATUS_NORMAL))
            {
                // The converted response replaces the caller's reference, so any object the caller
                // passed in is discarded rather than filled in.
                resConfirm = ConfirmParameter.ToResSdkIF(res);
            }

            return statusInfo;
        }

        /// <summary>
        /// Get application list information.
        /// </summary>
        /// <param name="resGetApplicationList"></param>
        /// <returns>API status information</returns>
        public override StatusInfo GetApplicationList(ref ResGetApplicationList resGetApplicationList)
        {
            // The list request has no caller parameters, so it is built directly with nothing but
            // FunctionVersion and is sent without an authentication key.
            SKILL.IF.AppReqExtGetApplicationListNS.AppReqExtGetApplicationList req = new SKILL.IF.AppReqExtGetApplicationListNS.AppReqExtGetApplicationList();
            req.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            var res = new SKILL.IF.AppResExtGetApplicationListNS.AppResExtGetApplicationList();

        	StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = StatusInfo.STATUS_NORMAL;
                        
            this.AddErrorInfo(m_Main.AppReqExtGetApplicationList(req, ref res), ref statusInfo);
            if (statusInfo.TotalStatus.Equals(StatusInfo.STATUS_NORMAL))
            {
                // As in the other read methods, the caller's variable is reassigned only when the
                // merged status is still normal.
                resGetApplicationList = GetApplicationListParameter.ToResSdkIF(res);
            }

            return statusInfo;
        }

        /// <summary>
        /// Set the Application button of the application list screen on the device to a non-display state.
        /// </summary>
        /// <param name="reqDeleteApplication"></param>
        /// <param name="resDeleteApplication"></param>
        /// <returns>API status information</returns>
        public override StatusInfo DeleteApplication(ReqDeleteApplication reqDeleteApplication, ref ResDeleteApplication resDeleteApplication)
        {
			StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = StatusInfo.STATUS_NORMAL;
            // localAuthkey holds a key for this call only. It stays null when a persistent session
            // exists or when the temporary login fails, and in both cases the Logout in the
            // finally block returns null and changes nothing.
            String localAuthkey = null;
            try
            {
                // A temporary login is made only when no persistent session exists. A failed login
                // sets statusInfo to the failure, so the delete request below is skipped. Missing
                // credentials throw from Login instead, and the finally block still runs.
                if (IsLogin == false)
                {
                    this.AddErrorInfo(Login(ref localAuthkey), ref statusInfo);
                }

                if (statusInfo.TotalStatus.Equals(StatusInfo.STATUS_NORMAL))
                {
                    SKILL.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication req = null;
                    req = DeleteApplicationParameter.ToReqMessage(reqDeleteApplication);
                    // FunctionVersion and the key are set after conversion, so they always
                    // override anything the converter may have put on the request.
                    req.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    // A fresh OperatorInfo carries only the key; the device identifies the
                    // operator by that key rather than by name and password.
                    req.OperatorInfo = new SKILL.IF.AppReqExtDeleteApplicationNS.OperatorInfo();
                    // IsLogin is read again rather than remembered from the check above. This
                    // gives the same answer because nothing in this method changes m_Authkey.
                    if (IsLogin)
                    {
                        req.OperatorInfo.AuthKey = this.m_Authkey;
                    }
                    else
                    {
                        req.OperatorInfo.AuthKey = localAuthkey;
                    }
                    var res = new SKILL.IF.AppResExtDeleteApplicationNS.AppResExtDeleteApplication();

                    this.AddErrorInfo(m_Main.AppReqExtDeleteApplication(req, ref res), ref statusInfo);
                    if (statusInfo.TotalStatus.Equals(StatusInfo.STATUS_NORMAL))
                    {
                        // The caller's resDeleteApplication is filled in place rather than
                        // replaced, so it must not be null. Only the registration No from the
                        // device's response is copied back.
                        resDeleteApplication.ApplicationRegistration = new global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS.ApplicationRegistration();
                        resDeleteApplication.ApplicationRegistration.No = res.ApplicationRegistration.No;
                    }
                }
                return statusInfo;
            }
            finally
            {
                // Only a temporary key is logged out; a persistent session stays open. A failing
                // logout is merged into statusInfo as well, so its errors are appended after those
                // of the operation.
                if (IsLogin == false)
                {
                    this.AddErrorInfo(Logout(localAuthkey), ref statusInfo);
                }
            }
        }

        /// <summary>
        /// Register or Change or Initialize application information.
        /// </summary>
        /// <param name="reqApplicationRegistration"></param>
        /// <param name="resApplicationRegistration"></param>
        /// <returns>API status information</returns>
        public override StatusInfo SetApplication(ReqApplicationRegistration reqApplicationRegistration, ref ResApplicationRegistration resApplicationRegistration)
        {
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = StatusInfo.STATUS_NORMAL;
            // Holds whichever message-library status came back last. Each one is merged into
            // statusInfo before the next step checks the accumulated total.
            SKILL.IF.StatusInfoNS.StatusInfo statusInfoMessage = null;
            String localAuthkey = null;
            try
            {
                if (IsLogin == false)
                {
                    statusInfoMessage = Login(ref localAuthkey);
                    this.AddErrorInfo(statusInfoMessage, ref statusInfo);
                }

                if (statusInfo.TotalStatus == StatusInfo.STATUS_NORMAL)
                {
                    // Registration is a chain of device calls. SetApplication returns the
                    // registration No, SetApplicationDetails is then sent for that No, and for
                    // some application types one SetCustomControl request follows for each custom
                    // setting.
                    SKILL.IF.AppReqExtSetApplicationNS.AppReqExtSetApplication reqAppReqExtSetApplication = new SKILL.IF.AppReqExtSetApplicationNS.AppReqExtSetApplication();
                    SKILL.IF.AppResExtSetApplicationNS.AppResExtSetApplication resAppResExtSetApplication = new SKILL.IF.AppResExtSetApplicationNS.AppResExtSetApplication();

                    SKILL.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails reqAppReqExtSetApplicationDetails = new SKILL.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails();
                    SKILL.IF.AppResExtSetApplicationDetailsNS.AppResExtSetApplicationDetails resAppResExtSetApplicationDetails = new SKILL.IF.AppResExtSetApplicationDetailsNS.AppResExtSetApplicationDetails();

                    // Stays null unless the converter produces custom-control requests; a null
                    // array means the custom-control step is skipped entirely.
                    SKILL.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[] reqAppReqExtSetCustomControl = null;
                    SKILL.IF.AppResExtSetCustomControlNS.AppResExtSetCustomControl[] resAppResExtSetCustomControl = null;
                    

                    // Convert parameter class at SequenceSetup library user interface(SequenceSetup library original) to Message library at function execution.
                    SetApplicationParameter.ToReqMessage(reqApplicationRegistration, ref reqAppReqExtSetApplication, ref reqAppReqExtSetApplicationDetails, ref reqAppReqExtSetCustomControl);

                    // Only the first request gets its FunctionVersion and key here. The details
                    // and custom-control requests get theirs just before they are sent, once the
                    // registration No is known.
                    reqAppReqExtSetApplication.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqAppReqExtSetApplication.OperatorInfo = new SKILL.IF.AppReqExtSetApplicationNS.OperatorInfo();
                    if (IsLogin)
                    {
                        reqAppReqExtSetApplication.OperatorInfo.AuthKey = this.m_Authkey;
                    }
                    else
                    {
                        reqAppReqExtSetApplication.OperatorInfo.AuthKey = localAuthkey;
                    }

                    // If this call fails, neither the details nor any custom control is sent, and
                    // resApplicationRegistration keeps the caller's values.
                    statusInfoMessage = this.m_Main.AppReqExtSetApplication(reqAppReqExtSetApplication, ref resAppResExtSetApplication);
                    // And, convert character string of message code attached and error detail of the return value(statusInfoMessage) of the function.  
                    // At Message library to character string Of SequenceSetup library.  
                    // Set the total-situation encoding to a return value of the function by SequenceSetup library.  
                    this.AddErrorInfo(statusInfoMessage, ref statusInfo);
                    if (statusInfo.TotalStatus == StatusInfo.STATUS_NORMAL)
                    {
                        // The registration No is written to the caller's object before the details
                        // step. The caller therefore receives the No even when
                        // SetApplicationDetails or a custom control fails afterwards.
                        // resApplicationRegistration must not be null.
                        resApplicationRegistration.ApplicationRegistration = new global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResApplicationRegistrationNS.ApplicationRegistration();
                        resApplicationRegistration.ApplicationRegistration.No = resAppResExtSetApplication.ApplicationRegistration.No;

                        // The details request is finished only now, because it needs the
                        // registration No the device has just returned.
                        reqAppReqExtSetApplicationDetails.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                        reqAppReqExtSetApplicationDetails.OperatorInfo = new SKILL.IF.AppReqExtSetApplicationDetailsNS.OperatorInfo();
                        if (IsLogin)
                        {
                            reqAppReqExtSetApplicationDetails.OperatorInfo.AuthKey = this.m_Authkey;
                        }
                        else
                        {
                            reqAppReqExtSetApplicationDetails.OperatorInfo.AuthKey = localAuthkey;
                        }
                        // A new ApplicationRegistration replaces whatever the converter set on the
                        // details request, so the details are tied only to the No returned by the
                        // device.
                        reqAppReqExtSetApplicationDetails.ApplicationRegistration = new global::DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppReqExtSetApplicationDetailsNS.ApplicationRegistration();
                        reqAppReqExtSetApplicationDetails.ApplicationRegistration.No = resApplicationRegistration.ApplicationRegistration.No;

                        statusInfoMessage = m_Main.AppReqExtSetApplicationDetails(reqAppReqExtSetApplicationDetails, ref resAppResExtSetApplicationDetails);
                        this.AddErrorInfo(statusInfoMessage, ref statusInfo);
                        if (statusInfo.TotalStatus == StatusInfo.STATUS_NORMAL)
                        {
                            // If Application type(reqAppReqExtSetApplication.ApplicationRegistration.FunctionVersion.ApplicationType) is 2 (custom application),  
                            // after SetApplicationDetails() function processing that module call a custom application setting API.  
                            if (reqAppReqExtSetApplication.ApplicationRegistration.FunctionVersion.ApplicationType == "2" && reqAppReqExtSetCustomControl != null)
                            {
                                // The response array is the same length as the request array, and
                                // slots for null requests stay null.
                                resAppResExtSetCustomControl = new DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppResExtSetCustomControlNS.AppResExtSetCustomControl[reqAppReqExtSetCustomControl.Length];
                                int i;
                                // Example: with three control requests where the second fails, the
                                // first and second are sent, the loop breaks, and the third is
                                // never sent. statusInfo then carries the second request's errors.
                                for (i = 0; i < reqAppReqExtSetCustomControl.Length; i++)
                                {
                                    // Null entries are skipped without a device call and without
                                    // stopping the loop.
                                    if (reqAppReqExtSetCustomControl[i] != null)
                                    {
                                        // The member of AppResExtSetCustomControl structure outputted as a return value is expected to be manually modified always as required. 
                                        resAppResExtSetCustomControl[i] = new DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppResExtSetCustomControlNS.AppResExtSetCustomControl();

                                        reqAppReqExtSetCustomControl[i].FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                                        reqAppReqExtSetCustomControl[i].OperatorInfo = new SKILL.IF.AppReqExtSetCustomControlNS.OperatorInfo();
                                        if (IsLogin)
                                        {
                                            reqAppReqExtSetCustomControl[i].OperatorInfo.AuthKey = this.m_Authkey;
                                        }
                                        else
                                        {
                                            reqAppReqExtSetCustomControl[i].OperatorInfo.AuthKey = localAuthkey;
                                        }
                                        reqAppReqExtSetCustomControl[i].ApplicationRegistration = new global::DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppReqExtSetCustomControlNS.ApplicationRegistration();
                                        // No comes from the device's SetApplication response and
                                        // ID from the converted registration request, so each
                                        // control is attached to the application just registered.
                                        reqAppReqExtSetCustomControl[i].ApplicationRegistration.No = resApplicationRegistration.ApplicationRegistration.No;
                                        reqAppReqExtSetCustomControl[i].ApplicationRegistration.ID = reqAppReqExtSetApplication.ApplicationRegistration.ID;
                                        reqAppReqExtSetCustomControl[i].CustomSetting = new global::DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppReqExtSetCustomControlNS.CustomSetting();
                                        // Control i takes the ID of custom setting i on the
                                        // details request. That list must therefore be present and
                                        // hold at least as many entries as there are control
                                        // requests; otherwise an exception ends the method, and
                                        // the finally block still logs out.
                                        reqAppReqExtSetCustomControl[i].CustomSetting.ID = reqAppReqExtSetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ID;

                                        // statusInfoMessage is updated at third time.
                                        statusInfoMessage = m_Main.AppReqExtSetCustomControl(reqAppReqExtSetCustomControl[i], ref resAppResExtSetCustomControl[i]);
                                        this.AddErrorInfo(statusInfoMessage, ref statusInfo);
                                        // The break tests the accumulated status, so the loop
                                        // stops only when AddErrorInfo has recorded the failure.
                                        if (statusInfo.TotalStatus != StatusInfo.STATUS_NORMAL)
                                        {
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                return statusInfo;
            }
            finally
            {
                // The temporary key is logged out whether the chain succeeded, stopped early or
                // threw. The device is not asked to undo registration steps that already
                // succeeded.
                if (IsLogin == false)
                {
                    statusInfoMessage = Logout(localAuthkey);
                    this.AddErrorInfo(statusInfoMessage, ref statusInfo);
                }
            }
        }

        /// <summary>
        /// Change application display settings on the device.
        /// </summary>
        /// <param name="reqSetApplicationDetails"></param>
        /// <returns>API status information</returns>
        public override StatusInfo ChangeApplicationDetails(ReqSetApplicationDetails reqSetApplicationDetails)
        {
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = StatusInfo.STATUS_NORMAL;
            SKILL.IF.StatusInfoNS.StatusInfo statusInfoMessage = null;
            String localAuthkey = null;
            try
            {
                if (IsLogin == false)
                {
                    statusInfoMessage = Login(ref localAuthkey);
                    this.AddErrorInfo(statusInfoMessage, ref statusInfo);
                }

                if (statusInfo.TotalStatus == StatusInfo.STATUS_NORMAL)
                {
                    // Only the details request and the optional custom controls are involved here;
                    // no SetApplication call is made, so the application must already be
                    // registered.
                    SKILL.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails reqAppReqExtSetApplicationDetails = new SKILL.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails();
                    SKILL.IF.AppResExtSetApplicationDetailsNS.AppResExtSetApplicationDetails resAppResExtSetApplicationDetails = new SKILL.IF.AppResExtSetApplicationDetailsNS.AppResExtSetApplicationDetails();
                    SKILL.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[] reqAppReqExtSetCustomControl = null;
                    SKILL.IF.AppResExtSetCustomControlNS.AppResExtSetCustomControl[] resAppResExtSetCustomControl = null;

                    // Convert parameter class at SequenceSetup library user interface(SequenceSetup library original) to Message library at function execution.
                    ChangeApplicationDetailsParameter.ToReqMessage(reqSetApplicationDetails, ref reqAppReqExtSetApplicationDetails, ref reqAppReqExtSetCustomControl);

                    // As in SetApplication, FunctionVersion and the key are applied after
                    // conversion so that they override the converter's output.
                    reqAppReqExtSetApplicationDetails.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqAppReqExtSetApplicationDetails.OperatorInfo = new SKILL.IF.AppReqExtSetApplicationDetailsNS.OperatorInfo();
                    if (IsLogin)
                    {
                        reqAppReqExtSetApplicationDetails.OperatorInfo.AuthKey = this.m_Authkey;
                    }
                    else
                    {
                        reqAppReqExtSetApplicationDetails.OperatorInfo.AuthKey = localAuthkey;
                    }

                    // If the details change fails, no custom control is sent.
                    statusInfoMessage = m_Main.AppReqExtSetApplicationDetails(reqAppReqExtSetApplicationDetails, ref resAppResExtSetApplicationDetails);
                    // And, convert character string of message code attached and error detail of the return value(statusInfoMessage) of the function.  
                    // At Message library to character string Of SequenceSetup library.  
                    // Set the total-situation encoding to a return value of the function by SequenceSetup library.  
                    this.AddErrorInfo(statusInfoMessage, ref statusInfo);
                    // Unlike SetApplication, custom controls are sent whenever the converter
                    // produced them, without checking an application type. The details request
                    // also keeps the registration the converter set, rather than one returned by
                    // the device.
                    if (statusInfo.TotalStatus == StatusInfo.STATUS_NORMAL && reqAppReqExtSetCustomControl != null)
                    {
                        // The member of AppResExtSetCustomControl structure outputted as a return value is expected to be manually modified always as required. 
                        resAppResExtSetCustomControl = new DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppResExtSetCustomControlNS.AppResExtSetCustomControl[reqAppReqExtSetCustomControl.Length];
                        int i;
                        // Sends one SetCustomControl per non-null request in order and stops at
                        // the first that fails. Controls after that one are not sent.
                        for (i = 0; i < reqAppReqExtSetCustomControl.Length; i++)
                        {
                            if (reqAppReqExtSetCustomControl[i] != null)
                            {
                                resAppResExtSetCustomControl[i] = new DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppResExtSetCustomControlNS.AppResExtSetCustomControl();

                                reqAppReqExtSetCustomControl[i].FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                                reqAppReqExtSetCustomControl[i].OperatorInfo = new SKILL.IF.AppReqExtSetCustomControlNS.OperatorInfo();
                                if (IsLogin)
                                {
                                    reqAppReqExtSetCustomControl[i].OperatorInfo.AuthKey = this.m_Authkey;
                                }
                                else
                                {
                                    reqAppReqExtSetCustomControl[i].OperatorInfo.AuthKey = localAuthkey;
                                }
                                reqAppReqExtSetCustomControl[i].ApplicationRegistration = new global::DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppReqExtSetCustomControlNS.ApplicationRegistration();
                                // Without an ApplicationRegistration from the caller, the control
                                // request goes out with an empty ApplicationRegistration whose No
                                // and ID are left unset.
                                if (reqSetApplicationDetails.ApplicationRegistration != null)
                                {
                                    reqAppReqExtSetCustomControl[i].ApplicationRegistration.No = reqSetApplicationDetails.ApplicationRegistration.No;
                                    reqAppReqExtSetCustomControl[i].ApplicationRegistration.ID = reqSetApplicationDetails.ApplicationRegistration.ID;
                                }
                                reqAppReqExtSetCustomControl[i].CustomSetting = new global::DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppReqExtSetCustomControlNS.CustomSetting();
                                // Control i is paired with custom setting i on the converted
                                // details request, so that list must be present and at least as
                                // long as the control array.
                                reqAppReqExtSetCustomControl[i].CustomSetting.ID = reqAppReqExtSetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ID;

                                // statusInfoMessage is updated at second time.
                                statusInfoMessage = m_Main.AppReqExtSetCustomControl(reqAppReqExtSetCustomControl[i], ref resAppResExtSetCustomControl[i]);
                                this.AddErrorInfo(statusInfoMessage, ref statusInfo);
                                // This break tests the raw status of the call rather than the
                                // accumulated one. It therefore stops at the first control that is
                                // not normal, even when that failure came without an error list
                                // and statusInfo was left unchanged.
                                if (statusInfoMessage.TotalStatus != StatusInfo.STATUS_NORMAL)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
                return statusInfo;
            }
            finally
            {
                // Same cleanup as the other methods: only a temporary key is logged out, and its
                // status is merged into the result.
                if (IsLogin == false)
                {
                    statusInfoMessage = Logout(localAuthkey);
                    this.AddErrorInfo(statusInfoMessage, ref statusInfo);
                }
            }
        }

        /// <summary>
        /// Get application display settings details on the device.
        /// </summary>
        /// <param name="reqGetApplicationDetails"></param>
        /// <param name="resGetApplicationDetails"></param>
        /// <returns>API status information</returns>
        public override StatusInfo GetApplicationDetails(ReqGetApplicationDetails reqGetApplicationDetails, ref ResGetApplicationDetails resGetApplicationDetails)
        {
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = StatusInfo.STATUS_NORMAL;
            SKILL.IF.StatusInfoNS.StatusInfo statusInfoMessage = null;

            // Convert parameter class at SequenceSetup library user interface(SequenceSetup library original) to Message library at function execution.
            SKILL.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails reqAppReqExtGetApplicationDetails = GetApplicationDetailsParameter.ToReqMessage(reqGetApplicationDetails);
            var resAppResExtGetApplicationDetails = new SKILL.IF.AppResExtGetApplicationDetailsNS.AppResExtGetApplicationDetails();

            // These stay null when the response has no custom setting list, and the null response
            // array is then passed to ToResSdkIF as it is.
            SKILL.IF.AppReqExtGetCustomControlNS.AppReqExtGetCustomControl[] reqAppReqExtGetCustomControl = null;
            SKILL.IF.AppResExtGetCustomControlNS.AppResExtGetCustomControl[] resAppResExtGetCustomControl = null;

            // The GetCustomControl requests below take their FunctionVersion separately, one by
            // one, when each is built.
            reqAppReqExtGetApplicationDetails.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            statusInfoMessage = m_Main.AppReqExtGetApplicationDetails(reqAppReqExtGetApplicationDetails, ref resAppResExtGetApplicationDetails);
            // And, convert character string of message code attached and error detail of the return value(statusInfoMessage) of the function.  
            // At Message library to character string Of SequenceSetup library.  
            // Set the total-situation encoding to a return value of the function by SequenceSetup library.  
            this.AddErrorInfo(statusInfoMessage, ref statusInfo);
            
            // Both the merged and the raw status must be normal. The raw check matters because
            // AddErrorInfo leaves statusInfo normal when a failure arrives without an error list.
            if (statusInfo.TotalStatus == StatusInfo.STATUS_NORMAL && statusInfoMessage.TotalStatus == StatusInfo.STATUS_NORMAL)
            {
                // Each level on the path to the custom setting list is checked because any of them
                // may be null in the response. If one is, no custom-control request is sent and
                // only the details are converted.
                if (resAppResExtGetApplicationDetails.DetailSetting != null &&
                    resAppResExtGetApplicationDetails.DetailSetting.Scan != null &&
                    resAppResExtGetApplicationDetails.DetailSetting.Scan.TypeS != null &&
                    resAppResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList != null &&
                    resAppResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
                {
                    reqAppReqExtGetCustomControl = new DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppReqExtGetCustomControlNS.AppReqExtGetCustomControl[resAppResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                    resAppResExtGetCustomControl = new DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppResExtGetCustomControlNS.AppResExtGetCustomControl[resAppResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                    // One GetCustomControl request is built per custom setting, and the requests
                    // are sent even after one fails, so errors from every failing call accumulate
                    // in statusInfo. Example: with settings [A, null, C], requests are built for
                    // all three slots, but only A and C are sent, and response slot 1 stays null.
                    for (int i = 0; i < reqAppReqExtGetCustomControl.Length; i++)
                    {
                        reqAppReqExtGetCustomControl[i] = new DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppReqExtGetCustomControlNS.AppReqExtGetCustomControl();
                        reqAppReqExtGetCustomControl[i].ApplicationRegistration = new global::DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppReqExtGetCustomControlNS.ApplicationRegistration();
                        // The caller's ApplicationRegistration is read without a null check, so it
                        // must be set whenever the device reports custom settings.
                        reqAppReqExtGetCustomControl[i].ApplicationRegistration.ID = reqGetApplicationDetails.ApplicationRegistration.ID;
                        reqAppReqExtGetCustomControl[i].ApplicationRegistration.No = reqGetApplicationDetails.ApplicationRegistration.No;
                        reqAppReqExtGetCustomControl[i].FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                        reqAppReqExtGetCustomControl[i].CustomSetting = new global::DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppReqExtGetCustomControlNS.CustomSetting();
                        if (resAppResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] != null)
                        {
                            // The custom setting ID comes from the device's details response
                            // rather than from the caller, so the controls fetched are the ones
                            // the device says exist.
                            reqAppReqExtGetCustomControl[i].CustomSetting.ID = resAppResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ID;
                            resAppResExtGetCustomControl[i] = new DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppResExtGetCustomControlNS.AppResExtGetCustomControl();

                            statusInfoMessage = m_Main.AppReqExtGetCustomControl(reqAppReqExtGetCustomControl[i], ref resAppResExtGetCustomControl[i]);
                            this.AddErrorInfo(statusInfoMessage, ref statusInfo);
                        }
                    }
                }

                // Convert parameter class at SequenceSetup library user interface(SequenceSetup library original) to Message library at function execution.
                resGetApplicationDetails = GetApplicationDetailsParameter.ToResSdkIF(resAppResExtGetApplicationDetails, resAppResExtGetCustomControl);
            }

            return statusInfo;
        }
        #endregion Application Setting Section

        #region Icon Setting Section

        /// <summary>
        /// Register or Change the icon of application in the application list screen on the device.
        /// </summary>
        /// <param name="reqSetIcon"></param>
        /// <param name="resSetIcon"></param>
        /// <returns>API status information</returns>
        public override StatusInfo SetIcon(ReqSetIcon reqSetIcon, ref ResSetIcon resSetIcon)
        {
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = StatusInfo.STATUS_NORMAL;
            SKILL.IF.StatusInfoNS.StatusInfo statusInfoMessage = null;
            String localAuthkey = null;
            try
            {
                if (IsLogin == false)
                {
                    statusInfoMessage = Login(ref localAuthkey);
                    this.AddErrorInfo(statusInfoMessage, ref statusInfo);
                }

                if (statusInfo.TotalStatus == StatusInfo.STATUS_NORMAL)
                {
                    // Convert parameter class at SequenceSetup library user interface(SequenceSetup library original) to Message library at function execution.
                    SKILL.IF.AppReqExtSetIconNS.AppReqExtSetIcon req = SetIconParameter.ToReqMessage(reqSetIcon);
                    var res = new SKILL.IF.AppResExtSetIconNS.AppResExtSetIcon();

                    // This setting is processed in the library for each method.  
                    // Please do not do any configuration in function user.  
                    req.FileStream = reqSetIcon.FileStream;

                    // FunctionVersion and the key are set after the stream, so the order of these
                    // assignments has no effect on what is sent.
                    req.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    req.OperatorInfo = new SKILL.IF.AppReqExtSetIconNS.OperatorInfo();
                    if (IsLogin)
                    {
                        req.OperatorInfo.AuthKey = this.m_Authkey;
                    }
                    else
                    {
                        req.OperatorInfo.AuthKey = localAuthkey;
                    }

                    statusInfoMessage = m_Main.AppReqExtSetIcon(req, ref res);
                    // And, convert character string of message code attached and error detail of the return value(statusInfoMessage) of the function.  
                    // At Message library to character string Of SequenceSetup library.  
                    // Set the total-situation encoding to a return value of the function by SequenceSetup library.  
                    this.AddErrorInfo(statusInfoMessage, ref statusInfo);
                    // This compares TotalStatus with the literal "1" rather than STATUS_NORMAL,
                    // and it also requires the response to carry an Icon. Otherwise resSetIcon is
                    // left unchanged. The caller's resSetIcon is filled in place, so it must not
                    // be null.
                    if (statusInfo.TotalStatus.Equals("1") && res.Icon != null)
                    {
                        resSetIcon.Icon = new global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetIconNS.Icon();
                        resSetIcon.Icon.No = res.Icon.No;
                    }
                }
                return statusInfo;
            }
            finally
            {
                if (IsLogin == false)
                {
                    statusInfoMessage = Logout(localAuthkey);
                    this.AddErrorInfo(statusInfoMessage, ref statusInfo);
                }
            }
        }

        /// <summary>
        /// Get the icons of applications in the Application List screen on the MFP.
        /// </summary>
        /// <param name="reqGetIcon"></param>
        /// <param name="resGetIcon"></param>
        /// <returns>API status information</returns>
        public override StatusInfo GetIcon(ReqGetIcon reqGetIcon, ref ResGetIcon resGetIcon)
        {
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = StatusInfo.STATUS_NORMAL;
            SKILL.IF.StatusInfoNS.StatusInfo statusInfoMessage = null;

            // Convert parameter class at SequenceSetup library user interface(SequenceSetup library original) to Message library at function execution.
            var req = GetIconParameter.ToReqMessage(reqGetIcon);
            var res = new SKILL.IF.AppResExtGetIconNS.AppResExtGetIcon();

            req.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            statusInfoMessage = m_Main.AppReqExtGetIcon(req, ref res);
            // And, convert character string of message code attached and error detail of the return value(statusInfoMessage) of the function.  
            // At Message library to character string Of SequenceSetup library.  
            // Set the total-situation encoding to a return value of the function by SequenceSetup library.  
            this.AddErrorInfo(statusInfoMessage, ref statusInfo);
            // This compares with the literal "1" rather than STATUS_NORMAL; if the status differs,
            // resGetIcon keeps the caller's value.
            if (statusInfo.TotalStatus.Equals("1"))
            {
                resGetIcon = GetIconParameter.ToResSdkIF(res);
                // FileStream is assigned after conversion, so the stream object returned by the
                // message library is handed to the caller as the same reference.
                resGetIcon.FileStream = res.FileStream;
            }
            return statusInfo;
        }
        #endregion Icon Setting Section

        #region Language Setting Section
        /// <summary>
        /// Register or Change the display name.
        /// </summary>
        /// <param name="reqSetLanguageData"></param>
        /// <returns>API status information</returns>
        public override StatusInfo SetLanguageData(ReqSetLanguageData reqSetLanguageData)
        {
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = StatusInfo.STATUS_NORMAL;
            SKILL.IF.StatusInfoNS.StatusInfo statusInfoMessage = null;
            // Same temporary-key handling as DeleteApplication: a key is requested only when no
            // persistent session exists, and it is released in the finally block.
            String localAuthkey = null;
            try
            {
                if (IsLogin == false)
                {
                    statusInfoMessage = Login(ref localAuthkey);
                    this.AddErrorInfo(statusInfoMessage, ref statusInfo);
                }

                if (statusInfo.TotalStatus == StatusInfo.STATUS_NORMAL)
                {
                    // Convert parameter class at SequenceSetup library user interface(SequenceSetup library original) to Message library at function execution.
                    SKILL.IF.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData req = SetLanguageDataParameter.ToReqMessage(reqSetLanguageData);
                    var res = new SKILL.IF.AppResExtSetLanguageDataNS.AppResExtSetLanguageData();
                    // FunctionVersion and the key are set after conversion, so they override
                    // anything the converter produced.
                    req.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    req.OperatorInfo = new SKILL.IF.AppReqExtSetLanguageDataNS.OperatorInfo();
                    if (IsLogin)
                    {
                        req.OperatorInfo.AuthKey = this.m_Authkey;
                    }
                    else
                    {
                        req.OperatorInfo.AuthKey = localAuthkey;
                    }

                    // The response object is not returned to the caller; only the merged status
                    // reports the outcome.
                    statusInfoMessage = m_Main.AppReqExtSetLanguageData(req, ref res);
                    // And, convert character string of message code attached and error detail of the return value(statusInfoMessage) of the function.  
                    // At Message library to character string Of SequenceSetup library.  
                    // Set the total-situation encoding to a return value of the function by SequenceSetup library.  
                    this.AddErrorInfo(statusInfoMessage, ref statusInfo);
                }
                return statusInfo;
            }
            finally
            {
                if (IsLogin == false)
                {
                    statusInfoMessage = Logout(localAuthkey);
                    this.AddErrorInfo(statusInfoMessage, ref statusInfo);
                }
            }
        }

        /// <summary>
        /// Get the display name.
        /// </summary>
        /// <param name="reqGetLanguageData"></param>
        /// <param name="resGetLanguageData"></param>
        /// <returns>API status information</returns>
        public override StatusInfo GetLanguageData(ReqGetLanguageData reqGetLanguageData, ref ResGetLanguageData resGetLanguageData)
        {
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = StatusInfo.STATUS_NORMAL;
            SKILL.IF.StatusInfoNS.StatusInfo statusInfoMessage = null;

            // Convert parameter class at SequenceSetup library user interface(SequenceSetup library original) to Message library at function execution.
            var req = GetLanguageDataParameter.ToReqMessage(reqGetLanguageData);
            var res = new SKILL.IF.AppResExtGetLanguageDataNS.AppResExtGetLanguageData();
            req.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            statusInfoMessage = m_Main.AppReqExtGetLanguageData(req, ref res);
            // And, convert character string of message code attached and error detail of the return value(statusInfoMessage) of the function.  
            // At Message library to character string Of SequenceSetup library.  
            // Set the total-situation encoding to a return value of the function by SequenceSetup library.  
            this.AddErrorInfo(statusInfoMessage, ref statusInfo);
            // This compares with the literal "1" rather than STATUS_NORMAL, and the converted
            // response replaces the caller's reference only when it matches.
            if (statusInfo.TotalStatus.Equals("1"))
            {
                resGetLanguageData = GetLanguageDataParameter.ToResSdkIF(res);
            }
            return statusInfo;
        }

        /// <summary>
        /// Delete the display name.
        /// </summary>
        /// <param name="reqDeleteLanguageData"></param>
        /// <returns>API status information</returns>
        public override StatusInfo DeleteLanguageData(ReqDeleteLanguageData reqDeleteLanguageData)
        {
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = StatusInfo.STATUS_NORMAL;
            SKILL.IF.StatusInfoNS.StatusInfo statusInfoMessage = null;
            // As in SetLanguageData, a temporary key is used only when no persistent session
            // exists.
            String localAuthkey = null;
            try
            {
                if (IsLogin == false)
                {
                    statusInfoMessage = Login(ref localAuthkey);
                    this.AddErrorInfo(statusInfoMessage, ref statusInfo);
                }

                if (statusInfo.TotalStatus == StatusInfo.STATUS_NORMAL)
                {
                    // Convert parameter class at SequenceSetup library user interface(SequenceSetup library original) to Message library at function execution.
                    SKILL.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData req = DeleteLanguageDataParameter.ToReqMessage(reqDeleteLanguageData);
                    var res = new SKILL.IF.AppResExtDeleteLanguageDataNS.AppResExtDeleteLanguageData();

                    req.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    req.OperatorInfo = new SKILL.IF.AppReqExtDeleteLanguageDataNS.OperatorInfo();
                    if (IsLogin)
                    {
                        req.OperatorInfo.AuthKey = this.m_Authkey;
                    }
                    else
                    {
                        req.OperatorInfo.AuthKey = localAuthkey;
                    }

                    // A delete reports its outcome only through the merged status, because the
                    // response carries nothing back to the caller.
                    statusInfoMessage = m_Main.AppReqExtDeleteLanguageData(req, ref res);
                    // And, convert character string of message code attached and error detail of the return value(statusInfoMessage) of the function.  
                    // At Message library to character string Of SequenceSetup library.  
                    // Set the total-situation encoding to a return value of the function by SequenceSetup library.  
                    this.AddErrorInfo(statusInfoMessage, ref statusInfo);
                }
                return statusInfo;
            }
            finally
            {
                if (IsLogin == false)
                {
                    statusInfoMessage = Logout(localAuthkey);
                    this.AddErrorInfo(statusInfoMessage, ref statusInfo);
                }
            }
        }
        #endregion Language Setting Section

        #region  Custom Application Setting Section
        /// <summary>
        /// Register or Change the settings of the custom application that cannot be set with ApplicationRegistration.
        /// </summary>
        /// <param name="reqSetCustomApplicationSetting"></param>
        /// <returns>API status information</returns>
        public override StatusInfo SetCustomApplicationSetting(ReqSetCustomApplicationSetting reqSetCustomApplicationSetting)
        {
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = StatusInfo.STATUS_NORMAL;
            SKILL.IF.StatusInfoNS.StatusInfo statusInfoMessage = null;
            // Same temporary-key handling as the other write methods; without credentials, Login
            // throws before any request is built.
            String localAuthkey = null;
            try
            {
                if (IsLogin == false)
                {
                    statusInfoMessage = Login(ref localAuthkey);
                    this.AddErrorInfo(statusInfoMessage, ref statusInfo);
                }

                if (statusInfo.TotalStatus == StatusInfo.STATUS_NORMAL)
                {
                    // Convert parameter class at SequenceSetup library user interface(SequenceSetup library original) to Message library at function execution.
                    SKILL.IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting req = SetCustomApplicationSettingParameter.ToReqMessage(reqSetCustomApplicationSetting);
                    var res = new SKILL.IF.AppResExtSetCustomApplicationSettingNS.AppResExtSetCustomApplicationSetting();
                    req.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    req.OperatorInfo = new SKILL.IF.AppReqExtSetCustomApplicationSettingNS.OperatorInfo();
                    if (IsLogin)
                    {
                        req.OperatorInfo.AuthKey = this.m_Authkey;
                    }
                    else
                    {
                        req.OperatorInfo.AuthKey = localAuthkey;
                    }

                    // Only the merged status is returned; the response object stays local.
                    statusInfoMessage = m_Main.AppReqExtSetCustomApplicationSetting(req, ref res);
                    // And, convert character string of message code attached and error detail of the return value(statusInfoMessage) of the function.  
                    // At Message library to character string Of SequenceSetup library.  
                    // Set the total-situation encoding to a return value of the function by SequenceSetup library.  
                    this.AddErrorInfo(statusInfoMessage, ref statusInfo);
                }
                return statusInfo;
            }
            finally
            {
                if (IsLogin == false)
                {
                    statusInfoMessage = Logout(localAuthkey);
                    this.AddErrorInfo(statusInfoMessage, ref statusInfo);
                }
            }
        }
        /// <summary>
        /// Get the settings of the custom application that cannot be set with ApplicationRegistration.
        /// </summary>
        /// <param name="resGetCustomApplicationSetting"></param>
        /// <returns>API status information</returns>
        public override StatusInfo GetCustomApplicationSetting(ref ResGetCustomApplicationSetting resGetCustomApplicationSetting)
        {
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = StatusInfo.STATUS_NORMAL;
            SKILL.IF.StatusInfoNS.StatusInfo statusInfoMessage = null;

            // Convert parameter class at SequenceSetup library user interface(SequenceSetup library original) to Message library at function execution.
            var req = new SKILL.IF.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting();
            var res = new SKILL.IF.AppResExtGetCustomApplicationSettingNS.AppResExtGetCustomApplicationSetting();
            req.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            statusInfoMessage = m_Main.AppReqExtGetCustomApplicationSetting(req, ref res);
            // And, convert character string of message code attached and error detail of the return value(statusInfoMessage) of the function.  
            // At Message library to character string Of SequenceSetup library.  
            // Set the total-situation encoding to a return value of the function by SequenceSetup library.  
            this.AddErrorInfo(statusInfoMessage, ref statusInfo);
            // This compares with the literal "1" rather than STATUS_NORMAL before replacing the
            // caller's reference with the converted response.
            if (statusInfo.TotalStatus.Equals("1"))
            {
                resGetCustomApplicationSetting = GetCustomApplicationSettingParameter.ToResSdkIF(res);
            }
            return statusInfo;
        }
        #endregion Custom Application Setting Section

        #region  Device Setting Section
        /// <summary>
        /// Register or Change the device information.
        /// </summary>
        /// <param name="reqSetDeviceSetting"></param>
        /// <returns>API status information</returns>
        public override StatusInfo SetDeviceSetting(ReqSetDeviceSetting reqSetDeviceSetting)
        {
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = StatusInfo.STATUS_NORMAL;
            // Same temporary-key handling as the other write methods; the key is released in the
            // finally block.
            String localAuthkey = null;
            try
            {
                if (IsLogin == false)
                {
                    this.AddErrorInfo(Login(ref localAuthkey), ref statusInfo);
                }

                if (statusInfo.TotalStatus.Equals(StatusInfo.STATUS_NORMAL))
                {
                    SKILL.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting req = null;
                    req = SetDeviceSettingParameter.ToReqMessage(reqSetDeviceSetting);

                    req.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                    req.OperatorInfo = new SKILL.IF.AppReqExtSetDeviceSettingNS.OperatorInfo();
                    if (IsLogin)
                    {
                        req.OperatorInfo.AuthKey = this.m_Authkey;
                    }
                    else
                    {
                        req.OperatorInfo.AuthKey = localAuthkey;
                    }
                    var res = new SKILL.IF.AppResExtSetDeviceSettingNS.AppResExtSetDeviceSetting();

                    // The response is not converted or returned; success or failure is visible
                    // only in the merged status.
                    this.AddErrorInfo(m_Main.AppReqExtSetDeviceSetting(req, ref res), ref statusInfo);
                }
                return statusInfo;
            }
            finally
            {
                if (IsLogin == false)
                {
                    this.AddErrorInfo(Logout(localAuthkey), ref statusInfo);
                }
            }
        }

        /// <summary>
        /// Get the device information.
        /// </summary>
        /// <param name="reqGetDeviceSetting"></param>
        /// <param name="resGetDeviceSetting"></param>
        /// <returns>API status information</returns>
        public override StatusInfo GetDeviceSetting(ReqGetDeviceSetting reqGetDeviceSetting, ref ResGetDeviceSetting resGetDeviceSetting)
        {
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = StatusInfo.STATUS_NORMAL;
            String localAuthkey = null;
            try
            {
                // Reading device settings is done with a key, so a temporary login is made here
                // when no persistent session exists, unlike the account map reads below.
                if (this.IsLogin == false)
                {
                    this.AddErrorInfo(Login(ref localAuthkey), ref statusInfo);
                }

                if (statusInfo.TotalStatus.Equals(StatusInfo.STATUS_NORMAL))
                {
                    SKILL.IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting req = null;
                    req = GetDeviceSettingParameter.ToReqMessage(reqGetDeviceSetting);

                    req.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                    req.OperatorInfo = new SKILL.IF.AppReqExtGetDeviceSettingNS.OperatorInfo();
                    if (IsLogin)
                    {
                        req.OperatorInfo.AuthKey = this.m_Authkey;
                    }
                    else
                    {
                        req.OperatorInfo.AuthKey = localAuthkey;
                    }
                    var res = new SKILL.IF.AppResExtGetDeviceSettingNS.AppResExtGetDeviceSetting();

                    this.AddErrorInfo(m_Main.AppReqExtGetDeviceSetting(req, ref res), ref statusInfo);
                    if (statusInfo.TotalStatus.Equals(StatusInfo.STATUS_NORMAL))
                    {
                        // The converted settings replace the caller's reference only when every
                        // step so far was normal.
                        resGetDeviceSetting = GetDeviceSettingParameter.ToResSdkIF(res);
                    }
                }
                return statusInfo;
            }
            finally
            {
                if (IsLogin == false)
                {
                    this.AddErrorInfo(Logout(localAuthkey), ref statusInfo);
                }
            }
        }

        /// <summary>
        /// Reboot device.
        /// </summary>
        /// <param name="reqReboot"></param>
        /// <returns>API status information</returns>
        public override StatusInfo Reboot(ReqReboot reqReboot)
        {
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = StatusInfo.STATUS_NORMAL;
            // Named authkey here, but it plays the same temporary role as localAuthkey in the
            // other methods.
            String authkey = null;
            try
            {
                if (IsLogin == false)
                {
                    this.AddErrorInfo(Login(ref authkey), ref statusInfo);
                }

                if (statusInfo.TotalStatus.Equals(StatusInfo.STATUS_NORMAL))
                {
                    SKILL.IF.AppReqExtRebootNS.AppReqExtReboot req = null;
                    req = RebootParameter.ToReqMessage(reqReboot);

                    req.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                    req.OperatorInfo = new SKILL.IF.AppReqExtRebootNS.OperatorInfo();
                    if (IsLogin)
                    {
                        req.OperatorInfo.AuthKey = this.m_Authkey;
                    }
                    else
                    {
                        req.OperatorInfo.AuthKey = authkey;
                    }
                    var res = new SKILL.IF.AppResExtRebootNS.AppResExtReboot();

                    // The reboot result is reported only through the merged status.
                    this.AddErrorInfo(m_Main.AppReqExtReboot(req, ref res), ref statusInfo);
                }
                return statusInfo;
            }
            finally
            {
                // The temporary key is logged out only when the accumulated status is the literal
                // "2". For any other status, including a normal one, the key obtained for the
                // reboot is not sent to Logout. A persistent session is never logged out here.
                if (statusInfo.TotalStatus == "2" && IsLogin == false)
                {
                    this.AddErrorInfo(Logout(authkey), ref statusInfo);
                }
            }
        }
        #endregion Device Setting Section

        #region  Account Map Section
        /// <summary>
        /// Register or Change the Configuration parameter of the Account Map function.
        /// </summary>
        /// <param name="reqSetAccountMapConfiguration"></param>
        /// <returns>API status information</returns>
        public override StatusInfo SetAccountMapConfiguration(ReqSetAccountMapConfiguration reqSetAccountMapConfiguration)
        {
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = StatusInfo.STATUS_NORMAL;
            // Same temporary-key handling as the other write methods.
            String localAuthkey = null;
            try
            {
                if (IsLogin == false)
                {
                    this.AddErrorInfo(Login(ref localAuthkey), ref statusInfo);
                }

                if (statusInfo.TotalStatus.Equals(StatusInfo.STATUS_NORMAL))
                {
                    SKILL.IF.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration req = null;
                    req = SetAccountMapConfigurationParameter.ToReqMessage(reqSetAccountMapConfiguration);

                    req.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                    req.OperatorInfo = new SKILL.IF.AppReqExtSetAccountMapConfigurationNS.OperatorInfo();
                    if (IsLogin)
                    {
                        req.OperatorInfo.AuthKey = this.m_Authkey;
                    }
                    else
                    {
                        req.OperatorInfo.AuthKey = localAuthkey;
                    }
                    var res = new SKILL.IF.AppResExtSetAccountMapConfigurationNS.AppResExtSetAccountMapConfiguration();

                    // Only the merged status reports the outcome; the response stays local.
                    this.AddErrorInfo(m_Main.AppReqExtSetAccountMapConfiguration(req, ref res), ref statusInfo);
                }
                return statusInfo;
            }
            finally
            {
                if (IsLogin == false)
                {
                    this.AddErrorInfo(Logout(localAuthkey), ref statusInfo);
                }
            }
        }


        /// <summary>
        /// Get the Configuration parameter of the Account Map function.
        /// </summary>
        /// <param name="reqGetAccountMapConfiguration"></param>
        /// <param name="resGetAccountMapConfiguration"></param>
        /// <returns>API status information</returns>
        public override StatusInfo GetAccountMapConfiguration(ReqGetAccountMapConfiguration reqGetAccountMapConfiguration, ref ResGetAccountMapConfiguration resGetAccountMapConfiguration)
        {
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = StatusInfo.STATUS_NORMAL;
            // Reading the account map configuration needs no key, so no login or logout is made.
            SKILL.IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration req = null;
            req = GetAccountMapConfigurationParameter.ToReqMessage(reqGetAccountMapConfiguration);

            req.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            var res = new SKILL.IF.AppResExtGetAccountMapConfigurationNS.AppResExtGetAccountMapConfiguration();

            this.AddErrorInfo(m_Main.AppReqExtGetAccountMapConfiguration(req, ref res), ref statusInfo);
            if (statusInfo.TotalStatus.Equals(StatusInfo.STATUS_NORMAL))
            {
                // The caller's reference is replaced only on success.
                resGetAccountMapConfiguration = GetAccountMapConfigurationParameter.ToResSdkIF(res);
            }

            return statusInfo;
        }


        /// <summary>
        /// Register or Change the Account Map information.
        /// </summary>
        /// <param name="reqSetAccountMap"></param>
        /// <returns>API status information</returns>
        public override StatusInfo SetAccountMap(ReqSetAccountMap reqSetAccountMap)
        {
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = StatusInfo.STATUS_NORMAL;
            // Same temporary-key handling as the other write methods.
            String localAuthkey = null;
            try
            {
                if (IsLogin == false)
                {
                    this.AddErrorInfo(Login(ref localAuthkey), ref statusInfo);
                }

                if (statusInfo.TotalStatus.Equals(StatusInfo.STATUS_NORMAL))
                {
                    SKILL.IF.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap req = null;
                    req = SetAccountMapParameter.ToReqMessage(reqSetAccountMap);

                    req.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                    req.OperatorInfo = new SKILL.IF.AppReqExtSetAccountMapNS.OperatorInfo();
                    if (IsLogin)
                    {
                        req.OperatorInfo.AuthKey = this.m_Authkey;
                    }
                    else
                    {
                        req.OperatorInfo.AuthKey = localAuthkey;
                    }
                    var res = new SKILL.IF.AppResExtSetAccountMapNS.AppResExtSetAccountMap();

                    // No response data is passed back; the merged status is the only result.
                    this.AddErrorInfo(m_Main.AppReqExtSetAccountMap(req, ref res), ref statusInfo);
                }

                return statusInfo;
            }
            finally
            {
                if (IsLogin == false)
                {
                    this.AddErrorInfo(Logout(localAuthkey), ref statusInfo);
                }
            }
        }


        /// <summary>
        /// Get the Account Map Information.
        /// </summary>
        /// <param name="reqGetAccountMap"></param>
        /// <param name="resGetAccountMap"></param>
        /// <returns>API status information</returns>
        public override StatusInfo GetAccountMap(ReqGetAccountMap reqGetAccountMap, ref ResGetAccountMap resGetAccountMap)
        {
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = StatusInfo.STATUS_NORMAL;
            // Reading the account map needs no key; the request is converted and sent directly.
            SKILL.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap req = null;
            req = GetAccountMapParameter.ToReqMessage(reqGetAccountMap);

            req.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            var res = new SKILL.IF.AppResExtGetAccountMapNS.AppResExtGetAccountMap();

            this.AddErrorInfo(m_Main.AppReqExtGetAccountMap(req, ref res), ref statusInfo);
            if (statusInfo.TotalStatus.Equals(StatusInfo.STATUS_NORMAL))
            {
                // The converted map replaces the caller's reference only when the status is still
                // normal.
                resGetAccountMap = GetAccountMapParameter.ToResSdkIF(res);
            }

            return statusInfo;
        }
        #endregion Account Map Section

        /// <summary>
        /// Login to the device.
        /// </summary>
        /// <returns> API status information</returns>
        public override StatusInfo Login()
        {
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = StatusInfo.STATUS_NORMAL;
            // A new persistent session always replaces any existing one, so calling Login twice
            // ends the first session before opening the second.
            if (IsLogin)
            {
                // If already login, login again after Logout.
                this.AddErrorInfo(Logout(this.m_Authkey), ref statusInfo);
                // If the logout of the current key ends with status "2", the method returns
                // without logging in again. m_Authkey then keeps the old key, so IsLogin stays
                // true.
                if (statusInfo.TotalStatus == "2")
                {
                    return statusInfo;
                }
                // Cleared before the new login so that a failed login leaves IsLogin false instead
                // of keeping the key that was just logged out.
                this.m_Authkey = String.Empty;
            }
            
            // On success the key is written straight into m_Authkey. Missing credentials throw
            // SDKLibraryInvalidOperationException out of this method, because there is no try
            // block here.
            this.AddErrorInfo(Login(ref this.m_Authkey), ref statusInfo);
            return statusInfo;
        }

		/// <summary>
        /// Logout the device.
        /// </summary>
        /// <returns> API status information</returns>
        public override StatusInfo Logout()
        {
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = StatusInfo.STATUS_NORMAL;
            // With no session there is nothing to send, and the call reports a normal status.
            if (IsLogin == false)
            {
                statusInfo.TotalStatus = StatusInfo.STATUS_NORMAL;
                    return statusInfo;
            }

            this.AddErrorInfo(Logout(this.m_Authkey), ref statusInfo);
            // The key is kept when logout fails, so IsLogin stays true and the caller can retry
            // Logout, or call Login, which tries the logout first.
            if (statusInfo.TotalStatus == StatusInfo.STATUS_NORMAL)
            {
                this.m_Authkey = String.Empty;
            }
            return statusInfo;
        }

        /// <summary>
        /// Register or Change browser certificate to the device.
        /// </summary>
        /// <param name="reqSetBrowserCertificate">Browser certificate information</param>
        /// <param name="resSetBrowserCertificate">Browser certificate information regist result</param>
        /// <returns> API status information</returns>
        public override StatusInfo SetBrowserCertificate(ReqSetBrowserCertificate reqSetBrowserCertificate, ref ResSetBrowserCertificate resSetBrowserCertificate)
        {
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = StatusInfo.STATUS_NORMAL;

            SKILL.IF.StatusInfoNS.StatusInfo statusInfoMessage = null;
            // Same temporary-key handling as the other write methods, but here the return comes
            // after the finally block.
            String localAuthkey = null;
            try
            {
                if (IsLogin == false)
                {
                    statusInfoMessage = Login(ref localAuthkey);
                    this.AddErrorInfo(statusInfoMessage, ref statusInfo);
                }

                if (statusInfo.TotalStatus == StatusInfo.STATUS_NORMAL)
                {
                    // Convert parameter class at SequenceSetup library user interface(SequenceSetup library original) to Message library at function execution.
                    SKILL.IF.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate req = SetBrowserCertificateParameter.ToReqMessage(reqSetBrowserCertificate);
                    SKILL.IF.AppResExtSetBrowserCertificateNS.AppResExtSetBrowserCertificate res = new SKILL.IF.AppResExtSetBrowserCertificateNS.AppResExtSetBrowserCertificate();

                    // These fields are assigned after conversion, so they replace any value the
                    // converter produced for them.
                    req.CertificateType = reqSetBrowserCertificate.CertificateType;
                    req.Password = reqSetBrowserCertificate.Password;
                    req.FileName = reqSetBrowserCertificate.FileName;
                    req.theSignedForm = reqSetBrowserCertificate.theSignedForm;

                    req.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                    req.OperatorInfo = new SKILL.IF.AppReqExtSetBrowserCertificateNS.OperatorInfo();
                    // The caller's stream object itself is attached to the request; no copy of its
                    // contents is made here.
                    req.FileStream = reqSetBrowserCertificate.FileStream;
                    if (IsLogin)
                    {
                        req.OperatorInfo.AuthKey = this.m_Authkey;
                    }
                    else
                    {
                        req.OperatorInfo.AuthKey = localAuthkey;
                    }

                    statusInfoMessage = m_Main.AppReqExtSetBrowserCertificate(req, ref res);
                    //And, convert character string of message code attached and error detail of the return value(statusInfoMessage) of the function. 
                    //At Message library→character string Of SequenceSetup library. 
                    //Set the total-situation encoding to a return value of the function by SequenceSetup library. 
                    this.AddErrorInfo(statusInfoMessage, ref statusInfo);

                    // res is passed by ref, so the call may replace it. The null check keeps the
                    // conversion from running on a missing response.
                    if (statusInfo.TotalStatus == StatusInfo.STATUS_NORMAL && res != null)
                    {
                        resSetBrowserCertificate = SetBrowserCertificateParameter.ToResSdkIF(res);
                    }
                }
            }
            finally
            {
                if (IsLogin == false)
                {
                    statusInfoMessage = Logout(localAuthkey);
                    this.AddErrorInfo(statusInfoMessage, ref statusInfo);
                }
            }

            // Returned after the finally block, so the status includes any error merged from the
            // temporary logout.
            return statusInfo;
        }

        /// <summary>
        /// Get the list of browser certificate information registered to the device.
        /// </summary>
        /// <param name="reqGetBrowserCertificateList">Conditions for browser certificate information acquisition request</param>
        /// <param name="resGetBrowserCertificateList">Browser certificate information acquisition result</param>
        /// <returns> API status information</returns>
        public override StatusInfo GetBrowserCertificateList(ReqGetBrowserCertificateList reqGetBrowserCertificateList, ref ResGetBrowserCertificateList resGetBrowserCertificateList)
        {
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = StatusInfo.STATUS_NORMAL;
            SKILL.IF.StatusInfoNS.StatusInfo statusInfoMessage = null;
            String localAuthkey = null;
            try
            {
                if (IsLogin == false)
                {
                    statusInfoMessage = Login(ref localAuthkey);
                    this.AddErrorInfo(statusInfoMessage, ref statusInfo);
                }

                if (statusInfo.TotalStatus == StatusInfo.STATUS_NORMAL)
                {
                    // Convert parameter class at SequenceSetup library user interface(SequenceSetup library original) to Message library at function execution.
                    SKILL.IF.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList req = GetBrowserCertificateListParameter.ToReqMessage(reqGetBrowserCertificateList);
                    SKILL.IF.AppResExtGetBrowserCertificateListNS.AppResExtGetBrowserCertificateList res = new SKILL.IF.AppResExtGetBrowserCertificateListNS.AppResExtGetBrowserCertificateList();

                    // The certificate type is assigned again after conversion, so the caller's
                    // value is the one sent.
                    req.CertificateType = reqGetBrowserCertificateList.CertificateType;

                    req.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                    req.OperatorInfo = new SKILL.IF.AppReqExtGetBrowserCertificateListNS.OperatorInfo();
                    if (IsLogin)
                    {
                        req.OperatorInfo.AuthKey = this.m_Authkey;
                    }
                    else
                    {
                        req.OperatorInfo.AuthKey = localAuthkey;
                    }

                    statusInfoMessage = m_Main.AppReqExtGetBrowserCertificateList(req, ref res);
                    //And, convert character string of message code attached and error detail of the return value(statusInfoMessage) of the function. 
                    //At Message library→character string Of SequenceSetup library. 
                    //Set the total-situation encoding to a return value of the function by SequenceSetup library. 
                    this.AddErrorInfo(statusInfoMessage, ref statusInfo);

                    if (statusInfo.TotalStatus == StatusInfo.STATUS_NORMAL && res != null)
                    {
                        // The caller's reference is replaced only when the status is normal and a
                        // response object exists.
                        resGetBrowserCertificateList = GetBrowserCertificateListParameter.ToResSdkIF(res);
                    }
                }
            }
            finally
            {
                if (IsLogin == false)
                {
                    statusInfoMessage = Logout(localAuthkey);
                    this.AddErrorInfo(statusInfoMessage, ref statusInfo);
                }
            }

            // Read after the finally block, so logout errors are part of the returned status.
            return statusInfo;
        }

        /// <summary>
        /// Delete browser certificate information on the device.
        /// </summary>
        /// <param name="reqDeleteBrowserCertificate">Browser certificate information deletion condition</param>
        /// <returns> API status information</returns>
        public override StatusInfo DeleteBrowserCertificate(ReqDeleteBrowserCertificate reqDeleteBrowserCertificate)
        {
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = StatusInfo.STATUS_NORMAL;
            SKILL.IF.StatusInfoNS.StatusInfo statusInfoMessage = null;
            String localAuthkey = null;
            try
            {
                if (IsLogin == false)
                {
                    statusInfoMessage = Login(ref localAuthkey);
                    this.AddErrorInfo(statusInfoMessage, ref statusInfo);
                }

                if (statusInfo.TotalStatus == StatusInfo.STATUS_NORMAL)
                {
                    // Convert parameter class at SequenceSetup library user interface(SequenceSetup library original) to Message library at function execution.
                    SKILL.IF.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate req = DeleteBrowserCertificateParameter.ToReqMessage(reqDeleteBrowserCertificate);
                    SKILL.IF.AppResExtDeleteBrowserCertificateNS.AppResExtDeleteBrowserCertificate res = new SKILL.IF.AppResExtDeleteBrowserCertificateNS.AppResExtDeleteBrowserCertificate();

                    // The certificate ID is assigned after conversion, so the caller's value is
                    // the one sent.
                    req.CertificateID = reqDeleteBrowserCertificate.CertificateID;

                    req.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                    req.OperatorInfo = new SKILL.IF.AppReqExtDeleteBrowserCertificateNS.OperatorInfo();
                    if (IsLogin)
                    {
                        req.OperatorInfo.AuthKey = this.m_Authkey;
                    }
                    else
                    {
                        req.OperatorInfo.AuthKey = localAuthkey;
                    }

                    // Only the merged status reports the outcome of the delete.
                    statusInfoMessage = m_Main.AppReqExtDeleteBrowserCertificate(req, ref res);
                    //And, convert character string of message code attached and error detail of the return value(statusInfoMessage) of the function. 
                    //At Message library→character string Of SequenceSetup library. 
                    //Set the total-situation encoding to a return value of the function by SequenceSetup library. 
                    this.AddErrorInfo(statusInfoMessage, ref statusInfo);
                }
            }
            finally
            {
                if (IsLogin == false)
                {
                    statusInfoMessage = Logout(localAuthkey);
                    this.AddErrorInfo(statusInfoMessage, ref statusInfo);
                }
            }

            // As in the other certificate methods, the status is returned after the temporary
            // logout has been merged.
            return statusInfo;
        }

        /// <summary>
        /// Register or Change the association information between application and browser certificate to the device.
        /// </summary>
        /// <param name="reqSetBrowserApplicationCertificate">Browser certificate information of application</param>
        /// <returns> API status information</returns>
        public override StatusInfo SetBrowserApplicationCertificate(ReqSetBrowserApplicationCertificate reqSetBrowserApplicationCertificate)
        {
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = StatusInfo.STATUS_NORMAL;

            SKILL.IF.StatusInfoNS.StatusInfo statusInfoMessage = null;
            String localAuthkey = null;
            try
            {
                if (IsLogin == false)
                {
                    statusInfoMessage = Login(ref localAuthkey);
                    this.AddErrorInfo(statusInfoMessage, ref statusInfo);
                }

                if (statusInfo.TotalStatus == StatusInfo.STATUS_NORMAL)
                {
                    // Convert parameter class at SequenceSetup library user interface(SequenceSetup library original) to Message library at function execution.
                    SKILL.IF.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate req = SetBrowserApplicationCertificateParameter.ToReqMessage(reqSetBrowserApplicationCertificate);
                    SKILL.IF.AppResExtSetBrowserApplicationCertificateNS.AppResExtSetBrowserApplicationCertificate res = new SKILL.IF.AppResExtSetBrowserApplicationCertificateNS.AppResExtSetBrowserApplicationCertificate();

                    // This relies on the converter having created req.ApplicationRegistration,
                    // since only its ID and No are assigned here. The caller's
                    // ApplicationRegistration must also be non-null.
                    req.ApplicationRegistration.ID = reqSetBrowserApplicationCertificate.ApplicationRegistration.ID;
                    req.ApplicationRegistration.No = reqSetBrowserApplicationCertificate.ApplicationRegistration.No;
                    req.Password = reqSetBrowserApplicationCertificate.Password;
                    req.FileName = reqSetBrowserApplicationCertificate.FileName;
                    req.theSignedForm = reqSetBrowserApplicationCertificate.theSignedForm;

                    req.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                    req.OperatorInfo = new SKILL.IF.AppReqExtSetBrowserApplicationCertificateNS.OperatorInfo();
                    // The caller's stream object is attached as is, next to the password and file
                    // name copied above.
                    req.FileStream = reqSetBrowserApplicationCertificate.FileStream;
                    if (IsLogin)
                    {
                        req.OperatorInfo.AuthKey = this.m_Authkey;
                    }
                    else
                    {
                        req.OperatorInfo.AuthKey = localAuthkey;
                    }

                    statusInfoMessage = m_Main.AppReqExtSetBrowserApplicationCertificate(req, ref res);
                    //And, convert character string of message code attached and error detail of the return value(statusInfoMessage) of the function. 
                    //At Message library→character string Of SequenceSetup library. 
                    //Set the total-situation encoding to a return value of the function by SequenceSetup library. 
                    this.AddErrorInfo(statusInfoMessage, ref statusInfo);
                }
            }
            finally
            {
                if (IsLogin == false)
                {
                    statusInfoMessage = Logout(localAuthkey);
                    this.AddErrorInfo(statusInfoMessage, ref statusInfo);
                }
            }

            // Returned after the finally block, so the status includes any logout failure.
            return statusInfo;
        }

        /// <summary>
        /// Get association information between application and browser certificate from the device.
        /// </summary>
        /// <param name="reqGetBrowserApplicationCertificate">Acquisition condition of application browser certificate information</param>
        /// <param name="resGetBrowserApplicationCertificate">Application browser certificate information acquisition result</param>
        /// <returns> API status information</returns>
        public override StatusInfo GetBrowserApplicationCertificate(ReqGetBrowserApplicationCertificate reqGetBrowserApplicationCertificate, ref ResGetBrowserApplicationCertificate resGetBrowserApplicationCertificate)
        {
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = StatusInfo.STATUS_NORMAL;
            SKILL.IF.StatusInfoNS.StatusInfo statusInfoMessage = null;
            String localAuthkey = null;
            try
            {
                if (IsLogin == false)
                {
                    statusInfoMessage = Login(ref localAuthkey);
                    this.AddErrorInfo(statusInfoMessage, ref statusInfo);
                }

                if (statusInfo.TotalStatus == StatusInfo.STATUS_NORMAL)
                {
                    // Convert parameter class at SequenceSetup library user interface(SequenceSetup library original) to Message library at function execution.
                    SKILL.IF.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate req = GetBrowserApplicationCertificateParameter.ToReqMessage(reqGetBrowserApplicationCertificate);
                    SKILL.IF.AppResExtGetBrowserApplicationCertificateNS.AppResExtGetBrowserApplicationCertificate res = new SKILL.IF.AppResExtGetBrowserApplicationCertificateNS.AppResExtGetBrowserApplicationCertificate();

                    // A new registration is built here before ID and No are copied, so the
                    // converter's registration is not needed, but the caller's
                    // ApplicationRegistration must be non-null.
                    req.ApplicationRegistration = new global::DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppReqExtGetBrowserApplicationCertificateNS.ApplicationRegistration();
                    req.ApplicationRegistration.ID = reqGetBrowserApplicationCertificate.ApplicationRegistration.ID;
                    req.ApplicationRegistration.No = reqGetBrowserApplicationCertificate.ApplicationRegistration.No;

                    req.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                    req.OperatorInfo = new SKILL.IF.AppReqExtGetBrowserApplicationCertificateNS.OperatorInfo();
                    if (IsLogin)
                    {
                        req.OperatorInfo.AuthKey = this.m_Authkey;
                    }
                    else
                    {
                        req.OperatorInfo.AuthKey = localAuthkey;
                    }

                    statusInfoMessage = m_Main.AppReqExtGetBrowserApplicationCertificate(req, ref res);
                    //And, convert character string of message code attached and error detail of the return value(statusInfoMessage) of the function. 
                    //At Message library→character string Of SequenceSetup library. 
                    //Set the total-situation encoding to a return value of the function by SequenceSetup library. 
                    this.AddErrorInfo(statusInfoMessage, ref statusInfo);

                    // res is a ref parameter the call may replace, so it is checked before
                    // conversion.
                    if (statusInfo.TotalStatus == StatusInfo.STATUS_NORMAL && res != null)
                    {
                        resGetBrowserApplicationCertificate = GetBrowserApplicationCertificateParameter.ToResSdkIF(res);
                        // The stream is assigned after conversion, so the caller gets the same
                        // stream object the message library returned.
                        resGetBrowserApplicationCertificate.FileStream = res.FileStream;
                    }
                }
            }
            finally
            {
                if (IsLogin == false)
                {
                    statusInfoMessage = Logout(localAuthkey);
                    this.AddErrorInfo(statusInfoMessage, ref statusInfo);
                }
            }

            return statusInfo;
        }




        /// <summary>
        /// Execute the Login API
        /// </summary>
        private SKILL.IF.StatusInfoNS.StatusInfo Login(ref String authKey)
        {
            // The checks run from the outer object inward, so a missing OperatorInfo is reported
            // before its UserName or UserPassword. Callers that throw from here inside their try
            // block still reach the finally block, where the null temporary key makes Logout do
            // nothing.
            if (this.m_AppReqExtLogin == null)
            {
                // Throw exception (not set m_AppReqExtLogin)
                throw new SDKLibraryInvalidOperationException(Sequence.NOT_SET_DEVICE_LOGIN_SETTING);
            }
            if (this.m_AppReqExtLogin.OperatorInfo == null)
            {
                // Throw exception (not set m_AppReqExtLogin.OperatorInfo)
                throw new SDKLibraryInvalidOperationException(Sequence.NOT_SET_OPERATOR_INFO);
            }
            if (this.m_AppReqExtLogin.OperatorInfo.UserName == null)
            {
                // Throw exception (not set m_AppReqExtLogin.UserName)
                throw new SDKLibraryInvalidOperationException(Sequence.NOT_SET_USER_NAME);
            }
            if (this.m_AppReqExtLogin.OperatorInfo.UserPassword == null)
            {
                // Throw exception (not set m_AppReqExtLogin.UserPassword)
                throw new SDKLibraryInvalidOperationException(Sequence.NOT_SET_USER_PASSWORD);
            }
            if (this.m_AppReqExtLogin.DeviceLock == null)
            {
                // Throw exception (not set m_AppReqExtLogin.DeviceLock)
                throw new SDKLibraryInvalidOperationException(Sequence.NOT_SET_DEVICE_LOCK);
            }

            // The shared request object is updated in place before each send, so every login uses
            // the FunctionVersion current at that moment.
            m_AppReqExtLogin.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            var res = new SKILL.IF.AppResExtLoginNS.AppResExtLogin();
            SKILL.IF.StatusInfoNS.StatusInfo statusInfoMessage = m_Main.AppReqExtLogin(m_AppReqExtLogin, ref res);
            // authKey is written only on success. On failure the caller's variable keeps its
            // previous value: null for a temporary key, or the empty string after the public Login
            // has cleared m_Authkey.
            if (statusInfoMessage.TotalStatus == StatusInfo.STATUS_NORMAL)
            {
                authKey = res.OperatorInfo.AuthKey;
            }
            // The raw message status is returned for the caller to merge with AddErrorInfo.
            return statusInfoMessage;
        }

        /// <summary>
        /// Execute the Logout API
        /// </summary>
        private SKILL.IF.StatusInfoNS.StatusInfo Logout(String authKey)
        {
            // A null or empty key means there is no session to end, for example after a failed
            // temporary login. No request is sent and null is returned, and AddErrorInfo ignores
            // null, so the caller's status is left unchanged.
            if (authKey == null || authKey.Equals(String.Empty))
            {
                return null;
            }

            SKILL.IF.AppReqExtLogoutNS.AppReqExtLogout req = new SKILL.IF.AppReqExtLogoutNS.AppReqExtLogout();

            SKILL.IF.AppResExtLogoutNS.AppResExtLogout res = new SKILL.IF.AppResExtLogoutNS.AppResExtLogout();
            req.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            req.OperatorInfo = new SKILL.IF.AppReqExtLogoutNS.OperatorInfo();
            req.OperatorInfo.AuthKey = authKey;
            // Returns the message status unmerged; each caller folds it in with AddErrorInfo.
            return m_Main.AppReqExtLogout(req, ref res);
        }

        /// <summary>
        /// Add the Error Information
        /// </summary>
        private void AddErrorInfo(SKILL.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref StatusInfo sequenceStatusInfo)
        {
            // Merges only when the status is present, not normal, and carries a non-null error
            // list and entry array; otherwise sequenceStatusInfo is left exactly as it was.
            // Example: when an operation fails and the logout in the finally block also fails,
            // TotalStatus ends as the logout's status, and ErrorInfoList holds the operation's
            // errors followed by the logout's.
            if (messageStatusInfo != null && messageStatusInfo.TotalStatus != StatusInfo.STATUS_NORMAL && messageStatusInfo.ErrorInfoList != null
                && messageStatusInfo.ErrorInfoList.StatusErrorInfo != null)
            {
                // Each merge overwrites TotalStatus, so after several failures it holds the status
                // of the last failing call.
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                // Created only when the caller's status has no list yet, so the errors from
                // several calls collect in one list.
                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    sequenceStatusInfo.ErrorInfoList = new SequenceSetupLibrary.IF.StatusInfoNS.ErrorInfoList();
                }
                foreach (SKILL.IF.StatusInfoNS.StatusErrorInfo sourceInfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    Object fromWork = sourceInfo;
                    Object forWork = new global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo();
                    // CopyValue.AToB maps the message-library error onto the SDK error type. An
                    // entry it cannot copy is skipped without notice while the others are still
                    // added.
                    if (new CopyValue().AToB(fromWork, ref forWork))
                    {
                        // A clone of the copied entry is added, not the working object itself.
                        StatusErrorInfo sequenceSourceInfo = ((StatusErrorInfo)forWork).Clone();
                        sequenceStatusInfo.ErrorInfoList.Add(sequenceSourceInfo);
                    }
                }
            }
        }
		
        #region Public Method

		/// <summary>
        /// Retrieve of the Login status
        /// </summary>
        public override bool IsLogin
        {
            get
            {
                // True exactly when a persistent key is held. Methods read it again in their
                // finally blocks and get the same answer, because they never change m_Authkey.
                if (!m_Authkey.Equals(String.Empty))
                {
                    return true;

                }
                else
                {
                    return false;
                }
            }
        }
        #endregion public method
    }
}
