/*
 * Implements the version 1.3 sequence layer. Each SDK-level request becomes one or more device
 * messages sent through the shared MainControlManager, and the replies are mapped back into SDK
 * result objects. Every public operation starts from a result status of "1", and AddErrorInfo
 * replaces that status and appends converted error entries whenever a device reply reports
 * something else. Queries are sent without credentials. Operations that change the device need an
 * auth key. That key is either the stored key of a session opened by the public Login, or a
 * temporary key obtained by the private Login at the start of the call and released by Logout in a
 * finally block. IsLogin, derived from whether m_Authkey is empty, chooses between these two
 * modes.
 */
using System;
using System.Linq;
using Convert = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_3.Convert;
using MessageIF = DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF;
using MessageLibrary  = DRADEVIO.OpenAPISDK.MessageSetup1_3Library;
using StatusInfoIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS;
using cm = DRADEVIO.OpenAPISDK.CommonLibrary;
using System.IO;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_3.Sequence
{
    /// <summary>
    /// Overrides the SequenceManager operations for one device connection. An instance holds at
    /// most one persistent session key, and it builds its login request once, at construction.
    /// </summary>
    class Sequence : SequenceManager
    {
        /// <summary>
        /// Sends every device message. Its DeviceCommunicationSetting is read again on each call
        /// for the FunctionVersion stamped on requests, so a change to that setting applies to the
        /// next message without rebuilding this object.
        /// </summary>
        private MessageLibrary.MainControlManager m_Main;
        /// <summary>
        /// Login request built once from the constructor's settings and reused by every login. It
        /// stays null when no login settings were given, and the private Login then throws instead
        /// of sending anything. Its FunctionVersion is overwritten before each send.
        /// </summary>
        private MessageIF.AppReqExtLoginNS.AppReqExtLogin m_AppReqExtLogin;
        /// <summary>
        /// Auth key of the persistent session opened by the public Login. The empty string means
        /// that no session is open, which is exactly what IsLogin tests. The operation methods only
        /// read this field; the public Login and Logout are the only methods that change it.
        /// </summary>
        private string m_Authkey = string.Empty;

        public Sequence(MessageLibrary.MainControlManager main, DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS.DeviceLoginSetting loginParam)
        {
            m_Main = main;

            // A null loginParam leaves m_AppReqExtLogin null. Construction still succeeds, but any
            // operation that needs a login later fails with the exception thrown by the private
            // Login.
            if (loginParam != null)
            {
                m_AppReqExtLogin = new MessageIF.AppReqExtLoginNS.AppReqExtLogin();
                // Without operator info the request keeps a null OperatorInfo, which the private
                // Login also rejects. The user name and password are copied into a new
                // OperatorInfo object, so reassigning them on loginParam afterwards does not reach
                // this request.
                if (loginParam.OperatorInfo != null)
                {
                    m_AppReqExtLogin.OperatorInfo = new MessageIF.AppReqExtLoginNS.OperatorInfo();
                    m_AppReqExtLogin.OperatorInfo.UserName = loginParam.OperatorInfo.UserName;
                    m_AppReqExtLogin.OperatorInfo.UserPassword = loginParam.OperatorInfo.UserPassword;
                }
                // DeviceLock is copied even when OperatorInfo is missing. A null value is not
                // rejected here but only when a login is attempted.
                m_AppReqExtLogin.DeviceLock = loginParam.DeviceLock;
            }
        }

        /// <summary>
        /// Add ErrorInfo
        /// </summary>
        /// <param name="errorInfo"></param>
        /// <param name="statusInfo"></param>
        private void AddErrorInfo(MessageIF.StatusInfoNS.StatusInfo errorInfo, ref StatusInfoIF.StatusInfo statusInfo)
        {
            // Merges one device reply into the caller's result. Nothing changes when the reply is
            // null, when it reports "1", or when it carries no error list, so a failing reply
            // without an ErrorInfoList leaves statusInfo as it was. Otherwise the reply's
            // TotalStatus replaces the caller's, so after several failures the last status wins
            // while all their entries accumulate. Example: retsInfo starts at "1"; an operation
            // reply of "2" with two errors gives "2" and two entries; a logout reply with one
            // error then adds a third entry.
            if ((errorInfo != null) && (errorInfo.TotalStatus != "1") && (errorInfo.ErrorInfoList != null) && (errorInfo.ErrorInfoList.StatusErrorInfo != null))
            {
                statusInfo.TotalStatus = errorInfo.TotalStatus;
                if (statusInfo.ErrorInfoList == null)
                {
                    // The list is created only on the first recorded error, so a result that never
                    // sees an error keeps a null ErrorInfoList.
                    statusInfo.ErrorInfoList = new IF.StatusInfoNS.ErrorInfoList();
                }

                foreach (MessageIF.StatusInfoNS.StatusErrorInfo err in errorInfo.ErrorInfoList.StatusErrorInfo)
                {
                    // Each device entry is converted into the SDK error type through CopyValue.
                    // Entries for which AToB returns false are dropped, so the output can hold
                    // fewer entries than the reply did.
                    object from = err;
                    object to = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo();
                    bool result = new Convert.CopyValue().AToB(from, ref to);
                    if (result == true)
                    {
                        // The clone of the converted object, not the converted object itself, is
                        // what gets added to the list.
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo err2 = ((DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo)to).Clone();
                        statusInfo.ErrorInfoList.Add(err2);
                    }
                }
            }
        }

        /// <summary>
        /// Login set method.
        /// </summary>
        /// <param name="authKey"></param>
        /// <returns></returns>
        private MessageIF.StatusInfoNS.StatusInfo Login(ref string authKey)
        {
            // Validates the stored request in order and throws on the first missing piece, before
            // any message is sent. These exceptions are not caught in this class. In the operation
            // methods they pass through the finally block, where Logout(null) returns null and
            // adds nothing, so the exception reaches the caller unchanged.
            if (m_AppReqExtLogin == null)
            {
                throw new cm.SDKLibraryInvalidOperationException("DeviceCommunicationSetting.DeviceLoginSetting is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting parameter and call InitDeviceCommunicationSetting method.");
            }

            if (m_AppReqExtLogin.OperatorInfo == null)
            {
                throw new cm.SDKLibraryInvalidOperationException("DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo parameter and call InitDeviceCommunicationSetting method.");
            }

            if (m_AppReqExtLogin.OperatorInfo.UserName == null)
            {
                throw new cm.SDKLibraryInvalidOperationException("DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName parameter and call InitDeviceCommunicationSetting method.");
            }

            if (m_AppReqExtLogin.OperatorInfo.UserPassword == null)
            {
                throw new cm.SDKLibraryInvalidOperationException("DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword parameter and call InitDeviceCommunicationSetting method.");
            }

            if (m_AppReqExtLogin.DeviceLock == null)
            {
                throw new cm.SDKLibraryInvalidOperationException("DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock parameter and call InitDeviceCommunicationSetting method.");
            }

            // The version is read from the current settings at each login because the same request
            // object is reused across logins.
            m_AppReqExtLogin.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            MessageIF.AppResExtLoginNS.AppResExtLogin appResExtLogin = new MessageIF.AppResExtLoginNS.AppResExtLogin();
            // The reply object is filled through the ref parameter, and the returned status
            // decides whether its contents are used.
            MessageIF.StatusInfoNS.StatusInfo statusInfo = this.m_Main.AppReqExtLogin(m_AppReqExtLogin, ref appResExtLogin);
            // The key is written only on success. On failure authKey keeps the value the caller
            // passed in: null for a temporary login, or the empty m_Authkey for the public Login.
            // The device status is returned so that the caller can merge it with AddErrorInfo.
            if (statusInfo.TotalStatus == "1")
            {
                authKey = appResExtLogin.OperatorInfo.AuthKey;
            }

            return statusInfo;
        }

        /// <summary>
        /// Logout set method.
        /// </summary>
        /// <param name="authKey"></param>
        /// <returns></returns>
        private MessageIF.StatusInfoNS.StatusInfo Logout(string authKey)
        {
            // A null key means that no temporary key was obtained, either because a session was
            // already open or because the login failed. In that case no message is sent and null
            // is returned, which AddErrorInfo treats as nothing to merge.
            if (authKey == null)
            {
                return null;
            }

            MessageIF.AppReqExtLogoutNS.AppReqExtLogout appReqExtLogout = new MessageIF.AppReqExtLogoutNS.AppReqExtLogout();
            MessageIF.AppResExtLogoutNS.AppResExtLogout appResExtLogout = new MessageIF.AppResExtLogoutNS.AppResExtLogout();

            // The logout request carries only the version and the key being released. Its reply
            // object is discarded, and only the status is returned.
            appReqExtLogout.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            appReqExtLogout.OperatorInfo = new MessageIF.AppReqExtLogoutNS.OperatorInfo();
            appReqExtLogout.OperatorInfo.AuthKey = authKey;

            return m_Main.AppReqExtLogout(appReqExtLogout, ref appResExtLogout);
        }
         
        /// <summary>
        /// Method to obtain device information
        /// </summary>
        /// <param name="deviceInfo"></param>
        /// <returns></returns>
        public override StatusInfoIF.StatusInfo GetDeviceInfo(ref IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            // Starts as success, and AddErrorInfo downgrades it only if the device reports a
            // failure with errors. This query does not log in and sends no auth key.
            StatusInfoIF.StatusInfo retsInfo = new StatusInfoIF.StatusInfo();
            retsInfo.TotalStatus = "1";

            MessageIF.StatusInfoNS.StatusInfo statusInfo = null;
            MessageIF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo appReqExtGetDeviceInfo = new MessageIF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();
            MessageIF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo appResExtGetDeviceInfo = new MessageIF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();
            
            appReqExtGetDeviceInfo.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // The reply is filled through the ref parameter. Its status is merged before the reply
            // is converted, so a failure is visible before any mapping happens.
            statusInfo = m_Main.AppReqExtGetDeviceInfo(appReqExtGetDeviceInfo, ref appResExtGetDeviceInfo);
            AddErrorInfo(statusInfo, ref retsInfo);
            if (retsInfo.TotalStatus == "1")
            {
                // deviceInfo is replaced only on success. On failure the caller's object reference
                // is left untouched.
                deviceInfo = new Convert.DeviceInfoParameter().ToResSdkIF(appResExtGetDeviceInfo);
            }

            return retsInfo;
        }

        /// <summary>
        /// Method to confirm connection to devices.
        /// </summary>
        /// <param name="reqConfirm"></param>
        /// <param name="resConfirm"></param>
        /// <returns></returns>
        public override StatusInfoIF.StatusInfo Confirm(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm, 
                                                        ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS.ResConfirm resConfirm)
        {
            StatusInfoIF.StatusInfo retsInfo = new StatusInfoIF.StatusInfo();
            retsInfo.TotalStatus = "1";
            MessageIF.StatusInfoNS.StatusInfo statusInfo = null;
            
            // One converter instance handles both directions: it builds the request from
            // reqConfirm and later maps the reply into resConfirm.
            Convert.ConfirmParameter confirmParameter = new Convert.ConfirmParameter();
            MessageIF.AppReqExtConfirmNS.AppReqExtConfirm appReqExtConfirm = confirmParameter.ToReqMessage(reqConfirm);

            MessageIF.AppResExtConfirmNS.AppResExtConfirm appResExtConfirm = new MessageIF.AppResExtConfirmNS.AppResExtConfirm();
            // The version is stamped after conversion, so the request carries the current setting
            // whatever the converter produced.
            appReqExtConfirm.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            statusInfo = m_Main.AppReqExtConfirm(appReqExtConfirm, ref appResExtConfirm);
            AddErrorInfo(statusInfo, ref retsInfo);
            if (retsInfo.TotalStatus == "1")
            {
                // resConfirm is replaced only when the merged status is still "1". Like the other
                // queries, this path needs no auth key.
                resConfirm = confirmParameter.ToResSdkIF(appResExtConfirm);
            }
            return retsInfo;
        }

        /// <summary>
        /// Method to obtain information on installed applications
        /// </summary>
        /// <param name="resGetApplicationList"></param>
        /// <returns></returns>
        public override StatusInfoIF.StatusInfo GetApplicationList(ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList resGetApplicationList)
        {
            StatusInfoIF.StatusInfo retsInfo = new StatusInfoIF.StatusInfo();
            retsInfo.TotalStatus = "1";
            MessageIF.StatusInfoNS.StatusInfo statusInfo = null;

            MessageIF.AppReqExtGetApplicationListNS.AppReqExtGetApplicationList appReqExtGetApplicationList = new MessageIF.AppReqExtGetApplicationListNS.AppReqExtGetApplicationList();
            MessageIF.AppResExtGetApplicationListNS.AppResExtGetApplicationList appResExtGetApplicationList = new MessageIF.AppResExtGetApplicationListNS.AppResExtGetApplicationList();
            
            Convert.GetApplicationListParameter getApplicationListParameter = new Convert.GetApplicationListParameter();

            // The request carries nothing but the version. The converter is used only to map the
            // reply back into the SDK result.
            appReqExtGetApplicationList.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            statusInfo = m_Main.AppReqExtGetApplicationList(appReqExtGetApplicationList, ref appResExtGetApplicationList);
            AddErrorInfo(statusInfo, ref retsInfo);
            if (retsInfo.TotalStatus == "1")
            {
                // On failure resGetApplicationList keeps the reference the caller passed in.
                resGetApplicationList = getApplicationListParameter.ToResSdkIF(appResExtGetApplicationList);
            }

            return retsInfo;
        }

        /// <summary>
        /// Method to delete an application
        /// </summary>
        /// <param name="reqDeleteApplication"></param>
        /// <param name="resDeleteApplication"></param>
        /// <returns></returns>
        public override StatusInfoIF.StatusInfo DeleteApplication(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS.ReqDeleteApplication reqDeleteApplication, 
                                                                  ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication resDeleteApplication)
        {
            StatusInfoIF.StatusInfo retsInfo = new StatusInfoIF.StatusInfo();
            retsInfo.TotalStatus = "1";
            MessageIF.StatusInfoNS.StatusInfo statusInfo = null;
            

            // Holds the key of a temporary login for this call only. It stays null when a session
            // is already open or when the login fails, and in both cases the Logout(null) in
            // finally sends nothing.
            string authKey = null;

            try
            {
                // Without a persistent session the call logs in first. A failed login that reports
                // errors changes retsInfo, which skips the delete below while the finally block
                // still runs.
                if (!IsLogin)
                {
                    AddErrorInfo(Login(ref authKey), ref retsInfo);
                }

                if (retsInfo.TotalStatus == "1")
                {
                    MessageIF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication appReqExtDeleteApplication = new MessageIF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication();
                    MessageIF.AppResExtDeleteApplicationNS.AppResExtDeleteApplication appResExtDeleteApplication = new MessageIF.AppResExtDeleteApplicationNS.AppResExtDeleteApplication();

                    Convert.DeleteApplicationParameter deleteApplicationParameter = new Convert.DeleteApplicationParameter();

                    // The converter's result replaces the empty request created just above.
                    // Version and operator info are then added on top of it.
                    appReqExtDeleteApplication = deleteApplicationParameter.ToReqMessage(reqDeleteApplication);

                    appReqExtDeleteApplication.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtDeleteApplication.OperatorInfo = new MessageIF.AppReqExtDeleteApplicationNS.OperatorInfo();
                    // The session key takes priority, and the temporary key is used only when no
                    // session is open.
                    if (IsLogin)
                    {
                        appReqExtDeleteApplication.OperatorInfo.AuthKey = this.m_Authkey;
                    }
                    else
                    {
                        appReqExtDeleteApplication.OperatorInfo.AuthKey = authKey;
                    }

                    // The delete request is sent at most once per call. Its status is merged into
                    // the same result as the login status.
                    statusInfo = m_Main.AppReqExtDeleteApplication(appReqExtDeleteApplication, ref appResExtDeleteApplication);
                    AddErrorInfo(statusInfo, ref retsInfo);

                    if (retsInfo.TotalStatus == "1")
                    {
                        // resDeleteApplication must be non-null, because its property is set
                        // rather than the reference replaced. Only the registration number is
                        // copied from the reply.
                        resDeleteApplication.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS.ApplicationRegistration();
                        resDeleteApplication.ApplicationRegistration.No = appResExtDeleteApplication.ApplicationRegistration.No;
                    }
                }
            }
            finally
            {
                // Releases the temporary key even when conversion or a device call throws, so the
                // logout request is still sent after a failed operation. With a persistent session
                // nothing is released here, and the session remains usable by later calls. Errors
                // from the logout are merged into the same result as the operation's errors.
                if (!IsLogin)
                {
                    AddErrorInfo(Logout(authKey), ref retsInfo);
                }
            }

            return retsInfo;
        }

        /// <summary>
        /// Method to register an application.
        /// </summary>
        /// <param name="reqApplicationRegistration"></param>
        /// <param name="resApplicationRegistration"></param>
        /// <returns></returns>
        public override StatusInfoIF.StatusInfo SetApplication(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS.ReqApplicationRegistration reqApplicationRegistration,
                                                               ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResApplicationRegistrationNS.ResApplicationRegistration resApplicationRegistration)
        {
            StatusInfoIF.StatusInfo retsInfo = new StatusInfoIF.StatusInfo();
            retsInfo.TotalStatus = "1";
            MessageIF.StatusInfoNS.StatusInfo statusInfo = null;
            
           
            string authKey = null;

            try
            {
                if (!IsLogin)
                {
                    AddErrorInfo(Login(ref authKey), ref retsInfo);
                }

                // Registration runs in up to three dependent steps, and each step is gated on the
                // status so far. The first is the base registration, which yields the registration
                // number. The second sends the detail settings against that number. For custom
                // applications, the third sends one custom control message per entry.
                if (retsInfo.TotalStatus == "1")
                {
                    MessageIF.AppReqExtSetApplicationNS.AppReqExtSetApplication appReqExtSetApplication = new MessageIF.AppReqExtSetApplicationNS.AppReqExtSetApplication();
                    MessageIF.AppResExtSetApplicationNS.AppResExtSetApplication appResExtSetApplication = new MessageIF.AppResExtSetApplicationNS.AppResExtSetApplication();

                    MessageIF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails appReqExtSetApplicationDetails = new MessageIF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails();
                    MessageIF.AppResExtSetApplicationDetailsNS.AppResExtSetApplicationDetails appResExtSetApplicationDetails = new MessageIF.AppResExtSetApplicationDetailsNS.AppResExtSetApplicationDetails();

                    MessageIF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[] appReqExtSetCustomControl = null;
                    MessageIF.AppResExtSetCustomControlNS.AppResExtSetCustomControl[] appResExtSetCustomControl = null;

                    Convert.SetApplicationParameter setApplicationParameter = new Convert.SetApplicationParameter();
                    // The converter fills three separate requests from one SDK request. The custom
                    // control array starts as null and is checked for null before the third step.
                    setApplicationParameter.ToReqMessage(reqApplicationRegistration, ref appReqExtSetApplication, ref appReqExtSetApplicationDetails, ref appReqExtSetCustomControl) ;

                    appReqExtSetApplication.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtSetApplication.OperatorInfo = new MessageIF.AppReqExtSetApplicationNS.OperatorInfo();
                    if (IsLogin)
                    {
                        appReqExtSetApplication.OperatorInfo.AuthKey = this.m_Authkey;
                    }
                    else
                    {
                        appReqExtSetApplication.OperatorInfo.AuthKey = authKey;
                    }
                    // If this base registration fails, neither the detail settings nor the custom
                    // controls are sent, and the error status is returned after the finally block.
                    statusInfo = m_Main.AppReqExtSetApplication(appReqExtSetApplication, ref appResExtSetApplication);
                    AddErrorInfo(statusInfo, ref retsInfo);

                    if (retsInfo.TotalStatus == "1")
                    {
                        // resApplicationRegistration must be non-null. The registration number
                        // from the first reply is stored there and reused as the target of the
                        // following requests.
                        resApplicationRegistration.ApplicationRegistration = new IF.ResApplicationRegistrationNS.ApplicationRegistration();
                        resApplicationRegistration.ApplicationRegistration.No = appResExtSetApplication.ApplicationRegistration.No;

                        appReqExtSetApplicationDetails.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                        appReqExtSetApplicationDetails.OperatorInfo = new MessageIF.AppReqExtSetApplicationDetailsNS.OperatorInfo();
                        if (IsLogin)
                        {
                            appReqExtSetApplicationDetails.OperatorInfo.AuthKey = this.m_Authkey;
                        }
                        else
                        {
                            appReqExtSetApplicationDetails.OperatorInfo.AuthKey = authKey;
                        }

                        appReqExtSetApplicationDetails.ApplicationRegistration = new MessageIF.AppReqExtSetApplicationDetailsNS.ApplicationRegistration();
                        // Ties the details to the application just created by using the number the
                        // device returned, rather than any number in the SDK request.
                        appReqExtSetApplicationDetails.ApplicationRegistration.No = resApplicationRegistration.ApplicationRegistration.No;
                        // A failure here leaves the base registration in place. The custom control
                        // step is then skipped because retsInfo no longer reads "1".
                        statusInfo = m_Main.AppReqExtSetApplicationDetails(appReqExtSetApplicationDetails, ref appResExtSetApplicationDetails);
                        AddErrorInfo(statusInfo, ref retsInfo);

                        //Custom App Only
                        if ((retsInfo.TotalStatus == "1") && (appReqExtSetApplication.ApplicationRegistration.FunctionVersion.ApplicationType == "2") && (appReqExtSetCustomControl != null))
                        {
                            // The response array matches the request array in length, so index i
                            // pairs a request, its response and the i-th CustomSetting of the
                            // detail request. Example: with three entries where the second is
                            // null, only slots 0 and 2 are sent, and response slot 1 stays null.
                            appResExtSetCustomControl = new MessageIF.AppResExtSetCustomControlNS.AppResExtSetCustomControl[appReqExtSetCustomControl.Length];
                            for (int i = 0; i < appReqExtSetCustomControl.Length; i++)
                            {
                                if (appReqExtSetCustomControl[i] != null)
                                {
                                    appResExtSetCustomControl[i] = new MessageIF.AppResExtSetCustomControlNS.AppResExtSetCustomControl();

                                    appReqExtSetCustomControl[i].FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                                    appReqExtSetCustomControl[i].OperatorInfo = new MessageIF.AppReqExtSetCustomControlNS.OperatorInfo();
                                    if (IsLogin)
                                    {
                                        appReqExtSetCustomControl[i].OperatorInfo.AuthKey = this.m_Authkey;
                                    }
                                    else
                                    {
                                        appReqExtSetCustomControl[i].OperatorInfo.AuthKey = authKey;
                                    }

                                    appReqExtSetCustomControl[i].ApplicationRegistration = new MessageIF.AppReqExtSetCustomControlNS.ApplicationRegistration();
                                    appReqExtSetCustomControl[i].ApplicationRegistration.No = resApplicationRegistration.ApplicationRegistration.No;
                                    // The ID comes from the converted base registration request,
                                    // while the number comes from the device's reply.
                                    appReqExtSetCustomControl[i].ApplicationRegistration.ID = appReqExtSetApplication.ApplicationRegistration.ID;

                                    appReqExtSetCustomControl[i].CustomSetting = new MessageIF.AppReqExtSetCustomControlNS.CustomSetting();
                                    // The ID is read by position, so this relies on the detail
                                    // request's CustomSettingList having an entry at the same
                                    // index as this control.
                                    appReqExtSetCustomControl[i].CustomSetting.ID = appReqExtSetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ID;

                                    statusInfo = m_Main.AppReqExtSetCustomControl(appReqExtSetCustomControl[i], ref appResExtSetCustomControl[i]);
                                    AddErrorInfo(statusInfo, ref retsInfo);

                                    // Stops at the first failure recorded in retsInfo, so later
                                    // entries are not sent. Controls that were already sent are
                                    // not reverted.
                                    if (retsInfo.TotalStatus != "1")
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            finally
            {
                // Same cleanup as in the other write operations. A logout failure is merged even
                // when every step before it succeeded.
                if (!IsLogin)
                {
                    AddErrorInfo(Logout(authKey), ref retsInfo);
                }
            }

            return retsInfo;
        }

        /// <summary>
        /// Method to change application settings and Customize application operation settings
        /// </summary>
        /// <param name="reqSetApplicationDetails"></param>
        /// <returns></returns>
        public override StatusInfoIF.StatusInfo ChangeApplicationDetails(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS.ReqSetApplicationDetails reqSetApplicationDetails)
        {
            StatusInfoIF.StatusInfo retsInfo = new StatusInfoIF.StatusInfo();
            retsInfo.TotalStatus = "1";
            MessageIF.StatusInfoNS.StatusInfo statusInfo = null;
            

            string authKey = null;

            try
            {
                if (!IsLogin)
                {
                    AddErrorInfo(Login(ref authKey), ref retsInfo);
                }

                if (retsInfo.TotalStatus == "1")
                {
                    MessageIF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails appReqExtSetApplicationDetails = new MessageIF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails();
                    MessageIF.AppResExtSetApplicationDetailsNS.AppResExtSetApplicationDetails appResExtSetApplicationDetails = new MessageIF.AppResExtSetApplicationDetailsNS.AppResExtSetApplicationDetails();

                    MessageIF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[] appReqExtSetCustomControl = null;
                    MessageIF.AppResExtSetCustomControlNS.AppResExtSetCustomControl[] appResExtSetCustomControl = null;

                    Convert.ChangeApplicationDetailsParameter setApplicationDetailsParameter = new Convert.ChangeApplicationDetailsParameter();
                    // Unlike SetApplication, this has no base registration step. The details
                    // request targets the application named in the SDK request. Custom controls
                    // follow whenever the converter produced a control array, with no application
                    // type check.
                    setApplicationDetailsParameter.ToReqMessage(reqSetApplicationDetails, ref appReqExtSetApplicationDetails, ref appReqExtSetCustomControl);

                    appReqExtSetApplicationDetails.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtSetApplicationDetails.OperatorInfo = new MessageIF.AppReqExtSetApplicationDetailsNS.OperatorInfo();
                    if (IsLogin)
                    {
                        appReqExtSetApplicationDetails.OperatorInfo.AuthKey = this.m_Authkey;
                    }
                    else
                    {
                        appReqExtSetApplicationDetails.OperatorInfo.AuthKey = authKey;
                    }

                    // The detail status is merged first. A failure skips every custom control,
                    // while the finally block still logs out.
                    statusInfo = m_Main.AppReqExtSetApplicationDetails(appReqExtSetApplicationDetails, ref appResExtSetApplicationDetails);
                    AddErrorInfo(statusInfo, ref retsInfo);

                    //Custom App Only
                    if ((retsInfo.TotalStatus == "1") && (appReqExtSetCustomControl != null))
                    {
                        appResExtSetCustomControl = new MessageIF.AppResExtSetCustomControlNS.AppResExtSetCustomControl[appReqExtSetCustomControl.Length];
                        for (int i = 0; i < appReqExtSetCustomControl.Length; i++)
                        {
                            if (appReqExtSetCustomControl[i] != null)
                            {
                                appResExtSetCustomControl[i] = new MessageIF.AppResExtSetCustomControlNS.AppResExtSetCustomControl();

                                appReqExtSetCustomControl[i].FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                                appReqExtSetCustomControl[i].OperatorInfo = new MessageIF.AppReqExtSetCustomControlNS.OperatorInfo();
                                if (IsLogin)
                                {
                                    appReqExtSetCustomControl[i].OperatorInfo.AuthKey = this.m_Authkey;
                                }
                                else
                                {
                                    appReqExtSetCustomControl[i].OperatorInfo.AuthKey = authKey;
                                }

                                appReqExtSetCustomControl[i].ApplicationRegistration = new MessageIF.AppReqExtSetCustomControlNS.ApplicationRegistration();
                                // When the SDK request has no ApplicationRegistration, No and ID
                                // keep their default values on the control request.
                                if (reqSetApplicationDetails.ApplicationRegistration != null)
                                {
                                    appReqExtSetCustomControl[i].ApplicationRegistration.No = reqSetApplicationDetails.ApplicationRegistration.No;
                                    appReqExtSetCustomControl[i].ApplicationRegistration.ID = reqSetApplicationDetails.ApplicationRegistration.ID;
                                }

                                appReqExtSetCustomControl[i].CustomSetting = new MessageIF.AppReqExtSetCustomControlNS.CustomSetting();
                                // As in SetApplication, the CustomSetting ID is read by position,
                                // so the control array and the detail request's CustomSettingList
                                // are expected to line up index by index.
                                appReqExtSetCustomControl[i].CustomSetting.ID = appReqExtSetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ID;
                                
                                statusInfo = m_Main.AppReqExtSetCustomControl(appReqExtSetCustomControl[i], ref appResExtSetCustomControl[i]);
                                AddErrorInfo(statusInfo, ref retsInfo);

                                // The loop stops when this control's own reply does not report
                                // "1". Entries sent before it stay applied.
                                if (statusInfo.TotalStatus != "1")
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            finally
            {
                if (!IsLogin)
                {
                    AddErrorInfo(Logout(authKey), ref retsInfo);
                }
            }
            return retsInfo;
        }

        /// <summary>
        /// Method to obtain application settings
        /// </summary>
        /// <param name="reqGetApplicationDetails"></param>
        /// <param name="resGetApplicationDetails"></param>
        /// <returns></returns>
        public override StatusInfoIF.StatusInfo GetApplicationDetails(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS.ReqGetApplicationDetails reqGetApplicationDetails,
                                                                      ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails resGetApplicationDetails)
        {
            StatusInfoIF.StatusInfo retsInfo = new StatusInfoIF.StatusInfo();
            retsInfo.TotalStatus = "1";
            MessageIF.StatusInfoNS.StatusInfo statusInfo = null;
            

            Convert.GetApplicationDetailsParameter getApplicationDetailsParameter = new Convert.GetApplicationDetailsParameter();
            // This query does not log in. The detail reply is fetched first, and its custom
            // settings list decides how many custom control queries follow.
            MessageIF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails appReqExtGetApplicationDetails = getApplicationDetailsParameter.ToReqMessage(reqGetApplicationDetails);

            MessageIF.AppResExtGetApplicationDetailsNS.AppResExtGetApplicationDetails appResExtGetApplicationDetails = new MessageIF.AppResExtGetApplicationDetailsNS.AppResExtGetApplicationDetails();

            MessageIF.AppReqExtGetCustomControlNS.AppReqExtGetCustomControl[] appReqExtGetCustomControl = null;
            MessageIF.AppResExtGetCustomControlNS.AppResExtGetCustomControl[] appResExtGetCustomControl = null;

            appReqExtGetApplicationDetails.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // The reply fills appResExtGetApplicationDetails. Both the merged status and this
            // call's own status must read "1" before any custom control is queried.
            statusInfo = m_Main.AppReqExtGetApplicationDetails(appReqExtGetApplicationDetails, ref appResExtGetApplicationDetails);
            AddErrorInfo(statusInfo, ref retsInfo);

            if ((retsInfo.TotalStatus == "1") &&
                (statusInfo.TotalStatus == "1"))
            {
                // Every link down to CustomSetting must be present. If any link is null, no custom
                // control is queried and a null control array is passed to the converter.
                if ((appResExtGetApplicationDetails.DetailSetting != null) &&
                    (appResExtGetApplicationDetails.DetailSetting.Scan != null) &&
                    (appResExtGetApplicationDetails.DetailSetting.Scan.TypeS != null) &&
                    (appResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList != null) &&
                    (appResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null))
                {
                    appReqExtGetCustomControl = new MessageIF.AppReqExtGetCustomControlNS.AppReqExtGetCustomControl[appResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                    appResExtGetCustomControl = new MessageIF.AppResExtGetCustomControlNS.AppResExtGetCustomControl[appResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                    for (int i = 0; i < appReqExtGetCustomControl.Length; i++)
                    {
                        appReqExtGetCustomControl[i] = new MessageIF.AppReqExtGetCustomControlNS.AppReqExtGetCustomControl();

                        appReqExtGetCustomControl[i].ApplicationRegistration = new MessageIF.AppReqExtGetCustomControlNS.ApplicationRegistration();
                        // reqGetApplicationDetails.ApplicationRegistration must be non-null here,
                        // because its ID and No are read for every control query.
                        appReqExtGetCustomControl[i].ApplicationRegistration.ID = reqGetApplicationDetails.ApplicationRegistration.ID;
                        appReqExtGetCustomControl[i].ApplicationRegistration.No = reqGetApplicationDetails.ApplicationRegistration.No;
                        appReqExtGetCustomControl[i].FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                        appReqExtGetCustomControl[i].CustomSetting = new MessageIF.AppReqExtGetCustomControlNS.CustomSetting();
                        // A null CustomSetting entry leaves its response slot null and sends no
                        // query. Its request slot is still created but goes unused.
                        if (appResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] != null)
                        {
                            appReqExtGetCustomControl[i].CustomSetting.ID = appResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ID;

                            appResExtGetCustomControl[i] = new MessageIF.AppResExtGetCustomControlNS.AppResExtGetCustomControl();
                            statusInfo = m_Main.AppReqExtGetCustomControl(appReqExtGetCustomControl[i], ref appResExtGetCustomControl[i]);
                            // Failures are merged but do not stop the loop, so every remaining
                            // control is still queried.
                            AddErrorInfo(statusInfo, ref retsInfo);
                        }
                    }
                }
                // The result is built whenever the detail query succeeded, even if some control
                // queries failed. retsInfo then carries their status and errors, while
                // resGetApplicationDetails holds whatever was fetched.
                resGetApplicationDetails = getApplicationDetailsParameter.ToResSdkIF(appResExtGetApplicationDetails, appResExtGetCustomControl);
            }
            return retsInfo;
        }

        /// <summary>
        /// Method to register an icon
        /// </summary>
        /// <param name="reqSetIcon"></param>
        /// <param name="resSetIcon"></param>
        /// <returns></returns>
        public override StatusInfoIF.StatusInfo SetIcon(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS.ReqSetIcon reqSetIcon, ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetIconNS.ResSetIcon resSetIcon)
        {
            StatusInfoIF.StatusInfo retsInfo = new StatusInfoIF.StatusInfo();
            retsInfo.TotalStatus = "1";
            MessageIF.StatusInfoNS.StatusInfo statusInfo = null;
            

            string authKey = null;

            try
            {
                if (!IsLogin)
                {
                    AddErrorInfo(Login(ref authKey), ref retsInfo);
                }

                if (retsInfo.TotalStatus == "1")
                {
                    Convert.SetIconParameter setIconParameter = new Convert.SetIconParameter();

                    MessageIF.AppReqExtSetIconNS.AppReqExtSetIcon appReqExtSetIcon = setIconParameter.ToReqMessage(reqSetIcon);
                    MessageIF.AppResExtSetIconNS.AppResExtSetIcon appResExtSetIcon = new MessageIF.AppResExtSetIconNS.AppResExtSetIcon();

                    // The stream reference is assigned straight from the SDK request after
                    // conversion, so the message layer receives the caller's own stream object.
                    appReqExtSetIcon.FileStream = reqSetIcon.FileStream;
                    appReqExtSetIcon.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtSetIcon.OperatorInfo = new MessageIF.AppReqExtSetIconNS.OperatorInfo();
                    if (IsLogin)
                    {
                        appReqExtSetIcon.OperatorInfo.AuthKey = this.m_Authkey;
                    }
                    else
                    {
                        appReqExtSetIcon.OperatorInfo.AuthKey = authKey;
                    }

                    // The icon is sent under the session key or the temporary key chosen above, in
                    // the same way as the other write operations.
                    statusInfo = m_Main.AppReqExtSetIcon(appReqExtSetIcon, ref appResExtSetIcon);
                    AddErrorInfo(statusInfo, ref retsInfo);

                    // resSetIcon must be non-null. Its Icon is set only on success and only when
                    // the reply carries one; otherwise the caller's existing Icon is left as it
                    // was.
                    if ((retsInfo.TotalStatus == "1") &&
                        (appResExtSetIcon.Icon != null))
                    {
                        resSetIcon.Icon = new IF.ResSetIconNS.Icon();
                        resSetIcon.Icon.No = appResExtSetIcon.Icon.No;
                    }
                }
            }
            finally
            {
                if (!IsLogin)
                {
                    AddErrorInfo(Logout(authKey), ref retsInfo);
                }
            }
            return retsInfo;
        }

        /// <summary>
        /// Method to obtain icon data
        /// </summary>
        /// <param name="reqGetIcon"></param>
        /// <param name="resGetIcon"></param>
        /// <returns></returns>
        public override StatusInfoIF.StatusInfo GetIcon(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS.ReqGetIcon reqGetIcon, ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon resGetIcon)
        {
            StatusInfoIF.StatusInfo retsInfo = new StatusInfoIF.StatusInfo();
            retsInfo.TotalStatus = "1";
            MessageIF.StatusInfoNS.StatusInfo statusInfo = null;
            

            Convert.GetIconParameter getIconParameter = new Convert.GetIconParameter();
            MessageIF.AppReqExtGetIconNS.AppReqExtGetIcon appReqExtGetIcon = getIconParameter.ToReqMessage(reqGetIcon);

            MessageIF.AppResExtGetIconNS.AppResExtGetIcon appResExtGetIcon = new MessageIF.AppResExtGetIconNS.AppResExtGetIcon();

            appReqExtGetIcon.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // Icon data is read without logging in, like the other queries in this class.
            statusInfo = m_Main.AppReqExtGetIcon(appReqExtGetIcon, ref appResExtGetIcon);
            AddErrorInfo(statusInfo, ref retsInfo);

            if (retsInfo.TotalStatus == "1")
            {
                resGetIcon = getIconParameter.ToResSdkIF(appResExtGetIcon);
                // The reply's stream reference is handed to the caller after conversion and
                // replaces whatever the converter left in FileStream.
                resGetIcon.FileStream = appResExtGetIcon.FileStream;
            }
            return retsInfo;
        }

        /// <summary>
        /// Method to register language data
        /// </summary>
        /// <param name="reqSetLanguageData"></param>
        /// <returns></returns>
        public override StatusInfoIF.StatusInfo SetLanguageData(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ReqSetLanguageData reqSetLanguageData)
        {
            StatusInfoIF.StatusInfo retsInfo = new StatusInfoIF.StatusInfo();
            retsInfo.TotalStatus = "1";
            MessageIF.StatusInfoNS.StatusInfo statusInfo = null;
            

            string authKey = null;

            try
            {
                if (!IsLogin)
                {
                    AddErrorInfo(Login(ref authKey), ref retsInfo);
                }

                // Same temporary-login pattern as the other writes, but with a single message. The
                // only result is the merged status.
                if (retsInfo.TotalStatus == "1")
                {
                    MessageIF.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData appReqExtSetLanguageData = new MessageIF.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData();
                    MessageIF.AppResExtSetLanguageDataNS.AppResExtSetLanguageData appResExtSetLanguageData = new MessageIF.AppResExtSetLanguageDataNS.AppResExtSetLanguageData();

                    Convert.SetLanguageDataParameter setLanguageDataParameter = new Convert.SetLanguageDataParameter();
                    appReqExtSetLanguageData = setLanguageDataParameter.ToReqMessage(reqSetLanguageData);

                    appReqExtSetLanguageData.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtSetLanguageData.OperatorInfo = new MessageIF.AppReqExtSetLanguageDataNS.OperatorInfo();
                    if (IsLogin)
                    {
                        appReqExtSetLanguageData.OperatorInfo.AuthKey = this.m_Authkey;
                    }
                    else
                    {
                        appReqExtSetLanguageData.OperatorInfo.AuthKey = authKey;
                    }

                    // The reply object is not used further. Only its status reaches the caller,
                    // through retsInfo.
                    statusInfo = m_Main.AppReqExtSetLanguageData(appReqExtSetLanguageData, ref appResExtSetLanguageData);
                    AddErrorInfo(statusInfo, ref retsInfo);
                }
            }
            finally
            {
                if (!IsLogin)
                {
                    AddErrorInfo(Logout(authKey), ref retsInfo);
                }
            }

            return retsInfo;
        }

        /// <summary>
        /// Method to Obtaining language data
        /// </summary>
        /// <param name="reqGetLanguageData"></param>
        /// <param name="resGetLanguageData"></param>
        /// <returns></returns>
        public override StatusInfoIF.StatusInfo GetLanguageData(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS.ReqGetLanguageData reqGetLanguageData,
                                                                     ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData resGetLanguageData)
        {
            StatusInfoIF.StatusInfo retsInfo = new StatusInfoIF.StatusInfo();
            retsInfo.TotalStatus = "1";
            MessageIF.StatusInfoNS.StatusInfo statusInfo = null;


            Convert.GetLanguageDataParameter getLanguageDataParameter = new Convert.GetLanguageDataParameter();
            MessageIF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData appReqExtGetLanguageData = getLanguageDataParameter.ToReqMessage(reqGetLanguageData);

            MessageIF.AppResExtGetLanguageDataNS.AppResExtGetLanguageData appResExtGetLanguageData = new MessageIF.AppResExtGetLanguageDataNS.AppResExtGetLanguageData();

            appReqExtGetLanguageData.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // A plain query: conversion in both directions, with no auth key and no login.
            statusInfo = m_Main.AppReqExtGetLanguageData(appReqExtGetLanguageData, ref appResExtGetLanguageData);
            AddErrorInfo(statusInfo, ref retsInfo);

            if (retsInfo.TotalStatus == "1")
            {
                resGetLanguageData = getLanguageDataParameter.ToResSdkIF(appResExtGetLanguageData);
            }

            return retsInfo;
        }

        /// <summary>
        /// Method to delete language data
        /// </summary>
        /// <param name="reqDeleteLanguageData"></param>
        /// <returns></returns>
        public override StatusInfoIF.StatusInfo DeleteLanguageData(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS.ReqDeleteLanguageData reqDeleteLanguageData)
        {
            StatusInfoIF.StatusInfo retsInfo = new StatusInfoIF.StatusInfo();
            retsInfo.TotalStatus = "1";
            MessageIF.StatusInfoNS.StatusInfo statusInfo = null;
            

            string authKey = null;

            try
            {
                if (!IsLogin)
                {
                    AddErrorInfo(Login(ref authKey), ref retsInfo);
                }

                // Same single-message write pattern as SetLanguageData. The request is built by
                // the converter before the version and the key are added.
                if (retsInfo.TotalStatus == "1")
                {
                    Convert.DeleteLanguageDataParameter deleteLanguageDataParameter = new Convert.DeleteLanguageDataParameter();
                    MessageIF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData appReqExtDeleteLanguageData = deleteLanguageDataParameter.ToReqMessage(reqDeleteLanguageData);

                    MessageIF.AppResExtDeleteLanguageDataNS.AppResExtDeleteLanguageData appResExtDeleteLanguageData = new MessageIF.AppResExtDeleteLanguageDataNS.AppResExtDeleteLanguageData();

                    appReqExtDeleteLanguageData.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtDeleteLanguageData.OperatorInfo = new MessageIF.AppReqExtDeleteLanguageDataNS.OperatorInfo();
                    if (IsLogin)
                    {
                        appReqExtDeleteLanguageData.OperatorInfo.AuthKey = this.m_Authkey;
                    }
                    else
                    {
                        appReqExtDeleteLanguageData.OperatorInfo.AuthKey = authKey;
                    }

                    // Only the status of this delete reaches the caller. The finally block below
                    // may add logout errors to it.
                    statusInfo = m_Main.AppReqExtDeleteLanguageData(appReqExtDeleteLanguageData, ref appResExtDeleteLanguageData);
                    AddErrorInfo(statusInfo, ref retsInfo);
                }
            }
            finally
            {
                if (!IsLogin)
                {
                    AddErrorInfo(Logout(authKey), ref retsInfo);
                }
            }

            return retsInfo;
        }

        /// <summary>
        /// Method to set custom application settings
        /// </summary>
        /// <param name="reqSetCustomApplicationSetting"></param>
        /// <returns></returns>
        public override StatusInfoIF.StatusInfo SetCustomApplicationSetting(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting reqSetCustomApplicationSetting)
        {
            StatusInfoIF.StatusInfo retsInfo = new StatusInfoIF.StatusInfo();
            retsInfo.TotalStatus = "1";
            MessageIF.StatusInfoNS.StatusInfo statusInfo = null;
            

            string authKey = null;

            try
            {
                if (!IsLogin)
                {
                    AddErrorInfo(Login(ref authKey), ref retsInfo);
                }

                // The request is converted only after the login succeeded, so a login failure
                // leaves reqSetCustomApplicationSetting unread.
                if (retsInfo.TotalStatus == "1")
                {
                    Convert.SetCustomApplicationSettingParameter setCustomApplicationSettingParameter = new Convert.SetCustomApplicationSettingParameter();
                    MessageIF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting appReqExtSetCustomApplicationSetting = setCustomApplicationSettingParameter.ToReqMessage(reqSetCustomApplicationSetting);

                    MessageIF.AppResExtSetCustomApplicationSettingNS.AppResExtSetCustomApplicationSetting appResExtSetCustomApplicationSetting = new MessageIF.AppResExtSetCustomApplicationSettingNS.AppResExtSetCustomApplicationSetting();

                    appReqExtSetCustomApplicationSetting.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtSetCustomApplicationSetting.OperatorInfo = new MessageIF.AppReqExtSetCustomApplicationSettingNS.OperatorInfo();
                    if (IsLogin)
                    {
                        appReqExtSetCustomApplicationSetting.OperatorInfo.AuthKey = this.m_Authkey;
                    }
                    else
                    {
                        appReqExtSetCustomApplicationSetting.OperatorInfo.AuthKey = authKey;
                    }

                    // Only the merged status of this call and of the logout is returned to the
                    // caller.
                    statusInfo = m_Main.AppReqExtSetCustomApplicationSetting(appReqExtSetCustomApplicationSetting, ref appResExtSetCustomApplicationSetting);
                    AddErrorInfo(statusInfo, ref retsInfo);
                }
            }
            finally
            {
                if (!IsLogin)
                {
                    AddErrorInfo(Logout(authKey), ref retsInfo);
                }
            }

            return retsInfo;
        }

        /// <summary>
        /// Method to obtain custom application settings
        /// </summary>
        /// <param name="resGetCustomApplicationSetting"></param>
        /// <returns></returns>
        public override StatusInfoIF.StatusInfo GetCustomApplicationSetting(ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting resGetCustomApplicationSetting)
        {
            StatusInfoIF.StatusInfo retsInfo = new StatusInfoIF.StatusInfo();
            retsInfo.TotalStatus = "1";
            MessageIF.StatusInfoNS.StatusInfo statusInfo = null;
            

            MessageIF.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting appReqExtGetCustomApplicationSetting = new MessageIF.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting();
            MessageIF.AppResExtGetCustomApplicationSettingNS.AppResExtGetCustomApplicationSetting appResExtGetCustomApplicationSetting = new MessageIF.AppResExtGetCustomApplicationSettingNS.AppResExtGetCustomApplicationSetting();
            Convert.GetCustomApplicationSettingParameter getCustomApplicationSettingParameter = new Convert.GetCustomApplicationSettingParameter();

            // A query without credentials. The converter maps the reply only when the merged
            // status is still "1".
            appReqExtGetCustomApplicationSetting.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            statusInfo = m_Main.AppReqExtGetCustomApplicationSetting(appReqExtGetCustomApplicationSetting, ref appResExtGetCustomApplicationSetting);
            AddErrorInfo(statusInfo, ref retsInfo);

            if (retsInfo.TotalStatus == "1")
            {
                resGetCustomApplicationSetting = getCustomApplicationSettingParameter.ToResSdkIF(appResExtGetCustomApplicationSetting);
            }

            return retsInfo;
        }

        #region Login Property
        /// <summary>
        /// Method to log in to devices
        /// </summary>
        /// <returns></returns>
        public override StatusInfoIF.StatusInfo Login()
        {
            StatusInfoIF.StatusInfo retsInfo = new StatusInfoIF.StatusInfo();
            retsInfo.TotalStatus = "1";

            // With an open session, the old key is logged out before a new one is requested.
            if (IsLogin)
            {
                AddErrorInfo(Logout(m_Authkey), ref retsInfo);
                // Only a status of exactly "2" from that logout aborts the call, returns the
                // failure and keeps the old key. Any other outcome clears the key, so IsLogin is
                // false before the new login starts.
                if (retsInfo.TotalStatus == "2")
                {
                    return retsInfo;
                }
                m_Authkey = string.Empty;
            }

            // The login writes directly into m_Authkey. If it fails, the key stays empty, IsLogin
            // is false, and later write operations fall back to temporary logins.
            AddErrorInfo(Login(ref m_Authkey), ref retsInfo);

            return retsInfo;
        }

        /// <summary>
        /// Method to logout to devices
        /// </summary>
        /// <returns></returns>
        public override StatusInfoIF.StatusInfo Logout()
        {
            StatusInfoIF.StatusInfo retsInfo = new StatusInfoIF.StatusInfo();
            retsInfo.TotalStatus = "1";

            // Without a session this reports success at once and sends nothing to the device.
            if (!IsLogin)
            {
                retsInfo.TotalStatus = "1";
                return retsInfo;
            }

            //Logout
            AddErrorInfo(Logout(m_Authkey), ref retsInfo);

            // The key is cleared only while retsInfo still reads "1". When AddErrorInfo has
            // recorded a failure, IsLogin stays true and the same key is used again by the next
            // Logout or Login.
            if (retsInfo.TotalStatus == "1")
            {
                m_Authkey = string.Empty;
            }

            return retsInfo;
        }

        /// <summary>
        /// Login property
        /// </summary>
        public override bool IsLogin
        {
            get
            {
                // A session exists exactly when m_Authkey is not the empty string. Each write
                // operation reads this at its start and again in its finally block, and since
                // those methods do not change m_Authkey, both reads give the same answer within
                // one call.
                if (!m_Authkey.Equals(string.Empty))
                {
                    return true;
                }
                return false;
            }
        }
        #endregion
    }
}
