/*
 * Turns SDK-level requests about a device's information, applications, icons, language data and
 * custom settings into MessageSetup request messages, sends each through the shared
 * MainControlManager, and converts the replies back into SDK structures. Every public operation
 * starts from a success status and folds any MessageSetup error list into it through AddErrorInfo,
 * so the caller reads one combined StatusInfo. The query operations send their message with no
 * auth key. The write operations need a key: they use the one held in m_Authkey after the public
 * Login, or else log in just for that call and log out again in a finally block. m_Authkey is the
 * only state shared between calls; IsLogin reports a session whenever it is non-empty, and every
 * request takes its FunctionVersion from the manager's current communication settings.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using StatusInfoIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS;
using MsuStatusInfoIF = DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.StatusInfoNS;
using MsuMainControl = DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF;
using SequenceIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS;
using MessageStatus = DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.StatusInfoNS;
using Convert = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_1.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_1.Sequence
{
    /// <summary>
    /// This class offers login, acquiring a device profile and logout processing.
    /// </summary>
    class Sequence : SequenceManager
    {
        /// <summary>
        /// Auth key of the session opened by the public Login, where string.Empty means no session;
        /// this is the value IsLogin tests. The temporary logins inside the write methods keep
        /// their key in a local variable and never write here, so a write method neither opens nor
        /// ends the shared session.
        /// </summary>
        private string m_Authkey;
        /// <summary>
        /// Manager that sends every request message; its DeviceCommunicationSetting also supplies
        /// the FunctionVersion stamped on each request. It is set once in the constructor and never
        /// replaced.
        /// </summary>
        MessageSetup1_1Library.MainControlManager m_Main;
        /// <summary>
        /// Login request built from the constructor's loginParam and reused by every call to the
        /// private Login. It stays null when no loginParam was given, which makes the private Login
        /// throw its first exception instead of sending anything.
        /// </summary>
        MessageSetup1_1Library.IF.AppReqExtLoginNS.AppReqExtLogin m_AppReqExtLogin;
        #region 
        /// <summary>
        /// Constructer
        /// </summary>
        /// <param name="main">MessageSetup <see cref="DRADEVIO.OpenAPISDK.MessageSetup1_1Library.MainControlManager"/></param>
        /// <param name="loginParam">Login parameter <see cref="DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS.DeviceLoginSetting"/></param>
        public Sequence(MessageSetup1_1Library.MainControlManager main, SequenceIF.DeviceLoginSetting loginParam)
        {
            // Starting with an empty key means IsLogin reports false until the public Login
            // succeeds.
            m_Authkey = string.Empty;
            m_Main = main;
            if (loginParam != null)
            {
                // The request object exists only when login settings were supplied. Its fields are
                // filled once here and reused afterwards; only FunctionVersion is rewritten on
                // each login, so reassigning loginParam's properties later has no effect on this
                // object.
                m_AppReqExtLogin= new DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.AppReqExtLoginNS.AppReqExtLogin();

                // A missing OperatorInfo leaves the request's OperatorInfo null; the constructor
                // accepts this, and the private Login turns it into an exception when a login is
                // first attempted.
                if (loginParam.OperatorInfo != null)
                {
                    m_AppReqExtLogin.OperatorInfo= new DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.AppReqExtLoginNS.OperatorInfo();
                    m_AppReqExtLogin.OperatorInfo.UserName = loginParam.OperatorInfo.UserName;
                    m_AppReqExtLogin.OperatorInfo.UserPassword = loginParam.OperatorInfo.UserPassword;
                }
                // DeviceLock is copied even when OperatorInfo is missing; a null DeviceLock is
                // also not rejected here but later, by the private Login.
                m_AppReqExtLogin.DeviceLock = loginParam.DeviceLock;

            }
        }
        #endregion

        #region private
        /// <summary>
        /// Processing of information such as cause of error that occurred in Message Setup
        /// </summary>
        /// <param name="errorInfo">Information such as cause of error that occurred in Message Setup <see cref="MessageStatus.StatusInfo"/></param>
        /// <param name="statusInfo">StatusInfoIF StatusInfo <see cref="StatusInfoIF.StatusInfo"/></param>
        private void AddErrorInfo(MessageStatus.StatusInfo errorInfo, ref StatusInfoIF.StatusInfo statusInfo)
        {
            // All four conditions must hold before anything changes: a null errorInfo, a success
            // status, or a status without an error list leaves statusInfo exactly as it was. This
            // is why callers can pass the null that the private Logout returns, and why
            // GetApplicationDetails checks errorInfo's own status as well.
            if (errorInfo != null && errorInfo.TotalStatus != ApplicationConsts.TOTAL_STATUS_SUCCESS
                && errorInfo.ErrorInfoList != null && errorInfo.ErrorInfoList.StatusErrorInfo != null)
            {
                // The incoming status replaces the combined one, so when several calls fail the
                // status of the last recorded failure wins, while a later successful call never
                // resets an earlier failure because success inputs are ignored above. Example: a
                // failed delete followed by a failed logout leaves the logout's status and the
                // errors of both calls.
                statusInfo.TotalStatus = errorInfo.TotalStatus;
                // The list is created on the first recorded failure only, so a fully successful
                // result keeps a null ErrorInfoList; later failures append to the same list.
                if (statusInfo.ErrorInfoList == null)
                {
                    statusInfo.ErrorInfoList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.ErrorInfoList();
                }
                // Each MessageSetup error entry is converted to the SDK type on its own, so errors
                // from successive calls accumulate in the order the calls were made.
                foreach (MessageStatus.StatusErrorInfo errorInfo1 in errorInfo.ErrorInfoList.StatusErrorInfo)
                {
                    // AToB takes its target by ref as object, so both sides are held in
                    // object-typed locals; the target starts as a fresh SDK StatusErrorInfo for
                    // every entry.
                    object statusErrorInfo1 = errorInfo1;
                    object statusErrorInfo2 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo();
                    // Copy value
                    if ((new Convert.CopyValue().AToB(statusErrorInfo1, ref statusErrorInfo2)))
                    {
                        // Only entries for which AToB reports success are added, so an entry whose
                        // copy fails is dropped without a trace in statusInfo. The clone, not the
                        // converted object, is what goes into the list.
                        StatusInfoIF.StatusErrorInfo statusErrorInfo3 = ((StatusInfoIF.StatusErrorInfo)statusErrorInfo2).Clone();
                        statusInfo.ErrorInfoList.Add(statusErrorInfo3);
                    }
                }
            }
        }

        /// <summary>
        /// Login
        /// </summary>
        /// <param name="authKey">authentication key</param>
        private MessageSetup1_1Library.IF.StatusInfoNS.StatusInfo Login(ref string authKey)
        {
            // The five checks run in a fixed order and throw on the first missing setting, so the
            // caller sees one missing setting per attempt and nothing is sent until all pass. Only
            // null is rejected; an empty user name or password passes. These are exceptions, not
            // status results, so they leave the write methods after their finally block has run.
            if (m_AppReqExtLogin==null)
            {
                throw new SDKLibraryInvalidOperationException("DeviceCommunicationSetting.DeviceLoginSetting is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting parameter and call InitDeviceCommunicationSetting method.");
            }
            if (m_AppReqExtLogin.OperatorInfo == null)
            {
                throw new SDKLibraryInvalidOperationException("DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo parameter and call InitDeviceCommunicationSetting method.");
            }
            if (m_AppReqExtLogin.OperatorInfo.UserName == null)
            {
                throw new SDKLibraryInvalidOperationException("DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName parameter and call InitDeviceCommunicationSetting method.");
            }
            if (m_AppReqExtLogin.OperatorInfo.UserPassword == null)
            {
                throw new SDKLibraryInvalidOperationException("DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword parameter and call InitDeviceCommunicationSetting method.");
            }
            if (m_AppReqExtLogin.DeviceLock == null)
            {
                throw new SDKLibraryInvalidOperationException("DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock parameter and call InitDeviceCommunicationSetting method.");
            }
            else
            {
                // FunctionVersion is read from the manager at each login, so the current
                // communication setting is used; the same shared request object is changed in
                // place every time.
                m_AppReqExtLogin.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                MsuMainControl.AppResExtLoginNS.AppResExtLogin appResExtLogin = new MsuMainControl.AppResExtLoginNS.AppResExtLogin();
                // The response is allocated beforehand and passed by ref; its OperatorInfo is read
                // only after a success status.
                MessageSetup1_1Library.IF.StatusInfoNS.StatusInfo errorInfo = m_Main.AppReqExtLogin(m_AppReqExtLogin, ref appResExtLogin);
                // authKey is written only on success. Callers pass either a null local or an empty
                // m_Authkey, so after a failed login the temporary key stays null and the stored
                // key stays empty, which keeps IsLogin false.
                if (errorInfo.TotalStatus == ApplicationConsts.TOTAL_STATUS_SUCCESS)
                {
                    authKey = appResExtLogin.OperatorInfo.AuthKey;
                }
                // The raw MessageSetup status is returned unmerged; each caller passes it to
                // AddErrorInfo itself.
                return errorInfo;
            }
        }

        /// <summary>
        /// Logout
        /// </summary>
        /// <param name="authKey">authentication key</param>
        private MessageSetup1_1Library.IF.StatusInfoNS.StatusInfo Logout(string authKey)
        {
            // A null key means the temporary login in a write method never succeeded, so there is
            // no session to end. Example: the login fails, AuthKey stays null, the finally block
            // calls Logout(null), gets null back, AddErrorInfo ignores it, and the login's failure
            // stays the only error reported.
            if (authKey == null)
            {
                return null;
            }
            // Unlike the login, the logout does not use m_AppReqExtLogin; it needs only the
            // current FunctionVersion and the key, so it does not depend on the login settings.
            MsuMainControl.AppReqExtLogoutNS.AppReqExtLogout appReqExtLogout = new MsuMainControl.AppReqExtLogoutNS.AppReqExtLogout();
            MsuMainControl.AppResExtLogoutNS.AppResExtLogout appResExtLogout = new MsuMainControl.AppResExtLogoutNS.AppResExtLogout();
            appReqExtLogout.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            appReqExtLogout.OperatorInfo = new MsuMainControl.AppReqExtLogoutNS.OperatorInfo();
            appReqExtLogout.OperatorInfo.AuthKey = authKey;
            // The response object is discarded after the call; only the status is of use to
            // callers.
            return m_Main.AppReqExtLogout(appReqExtLogout, ref appResExtLogout);
        }
        #endregion


        /// <summary>
        /// Acquire device information
        /// </summary>
        /// <param name="deviceInfo">Device information <see cref="DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo"/></param>
        /// <returns>Processing result information<see cref="StatusInfoIF.StatusInfo"/></returns>
        public override StatusInfoIF.StatusInfo GetDeviceInfo(ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            // The combined status starts as success and can only change through AddErrorInfo;
            // every public operation below builds its result the same way.
            StatusInfoIF.StatusInfo statusInfo = new StatusInfoIF.StatusInfo();
            statusInfo.TotalStatus = ApplicationConsts.TOTAL_STATUS_SUCCESS;

            MessageSetup1_1Library.IF.StatusInfoNS.StatusInfo errorInfo = null;

            MsuMainControl.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo appReqExtGetDeviceInfo = new MessageSetup1_1Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();
            MsuMainControl.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo appResExtGetDeviceInfo = new MessageSetup1_1Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();

            // No OperatorInfo is set, so device information is requested without an auth key and
            // works the same whether or not a session is open.
            appReqExtGetDeviceInfo.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            errorInfo = m_Main.AppReqExtGetDeviceInfo(appReqExtGetDeviceInfo, ref appResExtGetDeviceInfo);
            // Processing of information such as cause of error that occurred in Message Setup
            AddErrorInfo(errorInfo, ref statusInfo);
            // deviceInfo is replaced only on success; on failure the caller's object comes back
            // unchanged.
            if (statusInfo.TotalStatus == ApplicationConsts.TOTAL_STATUS_SUCCESS)
            {
                deviceInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_1.Convert.DeviceInfoParameter().ToResSdkIF(appResExtGetDeviceInfo);
            }
            return statusInfo;
        }


        /// <summary>
        /// Acquire device's confirmation information
        /// </summary>
        /// <param name="reqConfirm">Request structure of device's confirmation information <see cref="DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS.ReqConfirm"/></param>
        /// <param name="resConfirm">Response structure of device's confirmation information <see cref="DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS.ResConfirm"/></param>
        /// <returns>Processing result information <see cref="StatusInfoIF.StatusInfo"/></returns>
        public override StatusInfoIF.StatusInfo Confirm(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm, ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS.ResConfirm resConfirm)
        {
            StatusInfoIF.StatusInfo statusInfo = new StatusInfoIF.StatusInfo();
            statusInfo.TotalStatus = ApplicationConsts.TOTAL_STATUS_SUCCESS;

            MessageSetup1_1Library.IF.StatusInfoNS.StatusInfo errorInfo = null;

            Convert.ConfirmParameter cnConvert = new Convert.ConfirmParameter();
            // One converter instance serves both directions: it builds the request from reqConfirm
            // here and turns the reply into the SDK response below.
            MsuMainControl.AppReqExtConfirmNS.AppReqExtConfirm appReqExtConfirm = cnConvert.ToReqMessage(reqConfirm);
            MsuMainControl.AppResExtConfirmNS.AppResExtConfirm appResExtConfirm = new MsuMainControl.AppResExtConfirmNS.AppResExtConfirm();

            // As in the other query operations, only FunctionVersion is added after conversion; no
            // auth key is attached.
            appReqExtConfirm.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            errorInfo = m_Main.AppReqExtConfirm(appReqExtConfirm, ref appResExtConfirm);
            // Processing of information such as cause of error that occurred in Message Setup
            AddErrorInfo(errorInfo, ref statusInfo);
            // resConfirm is overwritten with a newly converted object only on success; otherwise
            // it keeps whatever the caller passed in.
            if (statusInfo.TotalStatus == ApplicationConsts.TOTAL_STATUS_SUCCESS)
            {
                resConfirm = cnConvert.ToResSdkIF(appResExtConfirm);
            }
            return statusInfo;
        }


        /// <summary>
        /// Acquire application list
        /// </summary>
        /// <param name="resGetApplicationList">Response structure of Acquire application list <see cref="DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList"/></param>
        /// <returns>Processing result information <see cref="StatusInfoIF.StatusInfo"/></returns>
        public override StatusInfoIF.StatusInfo GetApplicationList(ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList resGetApplicationList)
        {
            StatusInfoIF.StatusInfo statusInfo = new StatusInfoIF.StatusInfo();
            statusInfo.TotalStatus = ApplicationConsts.TOTAL_STATUS_SUCCESS;

            MessageSetup1_1Library.IF.StatusInfoNS.StatusInfo errorInfo = null;

            MsuMainControl.AppReqExtGetApplicationListNS.AppReqExtGetApplicationList appReqExtGetApplicationList = new MessageSetup1_1Library.IF.AppReqExtGetApplicationListNS.AppReqExtGetApplicationList();
            MsuMainControl.AppResExtGetApplicationListNS.AppResExtGetApplicationList appResExtGetApplicationList = new MessageSetup1_1Library.IF.AppResExtGetApplicationListNS.AppResExtGetApplicationList();

            // The converter is only needed for the reply, since the request carries nothing but
            // FunctionVersion.
            Convert.GetApplicationListParameter gaListConvert = new Convert.GetApplicationListParameter();

            // No filter and no auth key are sent, so the list request works without a session.
            appReqExtGetApplicationList.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            errorInfo = m_Main.AppReqExtGetApplicationList(appReqExtGetApplicationList, ref appResExtGetApplicationList);
            // Processing of information such as cause of error that occurred in Message Setup
            AddErrorInfo(errorInfo, ref statusInfo);
            if (statusInfo.TotalStatus == ApplicationConsts.TOTAL_STATUS_SUCCESS)
            {
                // The caller's list is replaced only when the combined status is still success.
                resGetApplicationList = gaListConvert.ToResSdkIF(appResExtGetApplicationList);
            }
            return statusInfo;
        }



        /// <summary>
        /// Delete application
        /// </summary>
        /// <param name="reqDeleteApplication">Request structure of Delete application <see cref="DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS.ReqDeleteApplication"/></param>
        /// <param name="resDeleteApplication">Response structure of Delete application <see cref="DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication"/></param>
        /// <returns>Processing result information <see cref="StatusInfoIF.StatusInfo"/></returns>
        public override StatusInfoIF.StatusInfo DeleteApplication(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS.ReqDeleteApplication reqDeleteApplication, ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication resDeleteApplication)
        {
            StatusInfoIF.StatusInfo statusInfo = new StatusInfoIF.StatusInfo();
            statusInfo.TotalStatus = ApplicationConsts.TOTAL_STATUS_SUCCESS;

            MessageSetup1_1Library.IF.StatusInfoNS.StatusInfo errorInfo = null;

            // Key for a login made just for this call. It stays null unless that login succeeds,
            // which makes the logout in the finally block a no-op after a failed login.
            string AuthKey = null;
            try
            {
                // With no open session a login is made here; with a session this step is skipped
                // and m_Authkey is used below. A login failure recorded by AddErrorInfo keeps the
                // delete request from being sent.
                if (!IsLogin)
                {
                    AddErrorInfo(Login(ref AuthKey), ref statusInfo);
                }

                // Everything that talks to the device for the delete sits under this check, so
                // after a recorded login failure only the finally block runs.
                if (statusInfo.TotalStatus == ApplicationConsts.TOTAL_STATUS_SUCCESS)
                {
                    Convert.DeleteApplicationParameter deletApplicationConvert = new Convert.DeleteApplicationParameter();
                    // The converter fills the request from the caller's data only; the version and
                    // the key are added afterwards because the converter is not given them.
                    MsuMainControl.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication appReqExtDeleteApplication = deletApplicationConvert.ToReqMessage(reqDeleteApplication);
                    MsuMainControl.AppResExtDeleteApplicationNS.AppResExtDeleteApplication appResExtDeleteApplication = new MsuMainControl.AppResExtDeleteApplicationNS.AppResExtDeleteApplication();

                    appReqExtDeleteApplication.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtDeleteApplication.OperatorInfo = new MessageSetup1_1Library.IF.AppReqExtDeleteApplicationNS.OperatorInfo();
                    // IsLogin gives the same answer here as at the top, since the temporary login
                    // writes only to the local AuthKey and never to m_Authkey.
                    if (IsLogin)
                    {
                        appReqExtDeleteApplication.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtDeleteApplication.OperatorInfo.AuthKey = AuthKey;
                    }

                    // The device's reply to the delete is merged into the same statusInfo that may
                    // already hold the login result.
                    errorInfo = m_Main.AppReqExtDeleteApplication(appReqExtDeleteApplication, ref appResExtDeleteApplication);
                    // Processing of information such as cause of error that occurred in Message Setup
                    AddErrorInfo(errorInfo, ref statusInfo);
                    if (statusInfo.TotalStatus == ApplicationConsts.TOTAL_STATUS_SUCCESS)
                    {
                        // resDeleteApplication is dereferenced rather than replaced, so the caller
                        // must pass a non-null object; only the registration number is copied
                        // back.
                        resDeleteApplication.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS.ApplicationRegistration();
                        resDeleteApplication.ApplicationRegistration.No = appResExtDeleteApplication.ApplicationRegistration.No;
                    }
                }
            }
            finally
            {
                // Runs even when the private Login throws or a later step fails. For a temporary
                // session the logout result is merged into statusInfo, so a failed logout turns an
                // otherwise successful delete into a failed result.
                if (!IsLogin)
                {
                    AddErrorInfo(Logout(AuthKey), ref statusInfo);
                }
            }
            return statusInfo;
        }



        /// <summary>
        /// Application Registration
        /// </summary>
        /// <param name="reqApplicationRegistration">Request structure of Application registration <see cref="DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS.ReqApplicationRegistration"/></param>
        /// <param name="resApplicationRegistration">Response structure of Application registration <see cref="DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResApplicationRegistrationNS.ResApplicationRegistration"/></param>
        /// <returns>Processing result information <see cref="StatusInfoIF.StatusInfo"/></returns>
        public override StatusInfoIF.StatusInfo SetApplication(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS.ReqApplicationRegistration reqApplicationRegistration, ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResApplicationRegistrationNS.ResApplicationRegistration resApplicationRegistration)
        {
            StatusInfoIF.StatusInfo statusInfo = new StatusInfoIF.StatusInfo();
            statusInfo.TotalStatus = ApplicationConsts.TOTAL_STATUS_SUCCESS;

            MessageSetup1_1Library.IF.StatusInfoNS.StatusInfo errorInfo = null;

            // Holds the temporary key when no session is open; null until a login made for this
            // call succeeds.
            string AuthKey = null;
            try
            {
                // Same login rule as the other write methods: only when no session exists, and a
                // recorded failure skips every stage below.
                if (!IsLogin)
                {
                    AddErrorInfo(Login(ref AuthKey), ref statusInfo);
                }

                if (statusInfo.TotalStatus == ApplicationConsts.TOTAL_STATUS_SUCCESS)
                {
                    // Request and response pairs for the three stages: the application itself,
                    // then its details, then the optional custom controls.
                    MsuMainControl.AppReqExtSetApplicationNS.AppReqExtSetApplication appReqExtSetApplication = new MsuMainControl.AppReqExtSetApplicationNS.AppReqExtSetApplication();
                    MsuMainControl.AppResExtSetApplicationNS.AppResExtSetApplication appResExtSetApplication = new MsuMainControl.AppResExtSetApplicationNS.AppResExtSetApplication();
                    MsuMainControl.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails appReqExtSetApplicationDetails = new MsuMainControl.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails();
                    MsuMainControl.AppResExtSetApplicationDetailsNS.AppResExtSetApplicationDetails appResExtSetApplicationDetails = new MsuMainControl.AppResExtSetApplicationDetailsNS.AppResExtSetApplicationDetails();
                    // The custom-control arrays start null and are left for the converter to
                    // supply through its ref parameter; if it leaves the request array null, the
                    // custom-control stage is skipped.
                    MsuMainControl.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[] appReqExtSetCustomControls = null;
                    MsuMainControl.AppResExtSetCustomControlNS.AppResExtSetCustomControl[] appResExtSetCustomControls = null;

                    Convert.SetApplicationParameter setApplicationConvert = new Convert.SetApplicationParameter();
                    // One call splits the SDK registration into the application request, the
                    // details request and the custom-control requests; FunctionVersion and the
                    // auth key are set on each of them afterwards, just before it is sent.
                    setApplicationConvert.ToReqMessage(reqApplicationRegistration,
                        ref appReqExtSetApplication,
                        ref appReqExtSetApplicationDetails,
                        ref appReqExtSetCustomControls
                        );

                    appReqExtSetApplication.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtSetApplication.OperatorInfo = new MessageSetup1_1Library.IF.AppReqExtSetApplicationNS.OperatorInfo();
                    if (IsLogin)
                    {
                        appReqExtSetApplication.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtSetApplication.OperatorInfo.AuthKey = AuthKey;
                    }

                    // Stage one registers the application; the number in the device's reply links
                    // the following stages to it.
                    errorInfo = m_Main.AppReqExtSetApplication(appReqExtSetApplication, ref appResExtSetApplication);
                    // Processing of information such as cause of error that occurred in Message Setup
                    AddErrorInfo(errorInfo, ref statusInfo);
                    // Every later stage is nested under this success check, so a failed
                    // registration sends neither details nor custom controls.
                    if (statusInfo.TotalStatus == ApplicationConsts.TOTAL_STATUS_SUCCESS)
                    {
                        resApplicationRegistration.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResApplicationRegistrationNS.ApplicationRegistration();
                        // The caller's object is dereferenced, so resApplicationRegistration must
                        // not be null. The number is stored for the caller before the later stages
                        // run, so a failed result can still name an application that was already
                        // registered.
                        resApplicationRegistration.ApplicationRegistration.No = appResExtSetApplication.ApplicationRegistration.No;

                        appReqExtSetApplicationDetails.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                        appReqExtSetApplicationDetails.OperatorInfo = new MessageSetup1_1Library.IF.AppReqExtSetApplicationDetailsNS.OperatorInfo();
                        if (IsLogin)
                        {
                            appReqExtSetApplicationDetails.OperatorInfo.AuthKey = m_Authkey;
                        }
                        else
                        {
                            appReqExtSetApplicationDetails.OperatorInfo.AuthKey = AuthKey;
                        }
                        appReqExtSetApplicationDetails.ApplicationRegistration = new MsuMainControl.AppReqExtSetApplicationDetailsNS.ApplicationRegistration();
                        // The details are attached to the application just registered by reusing
                        // the number from the device's reply, not a number from the caller's
                        // request.
                        appReqExtSetApplicationDetails.ApplicationRegistration.No = resApplicationRegistration.ApplicationRegistration.No;

                        errorInfo = m_Main.AppReqExtSetApplicationDetails(appReqExtSetApplicationDetails, ref appResExtSetApplicationDetails);

                        // Processing of information such as cause of error that occurred in Message Setup
                        AddErrorInfo(errorInfo, ref statusInfo);

                        // Custom controls are sent only after the details succeed, only when the
                        // registered application's ApplicationType is the string "2", and only
                        // when the converter produced a request array.
                        if (statusInfo.TotalStatus == ApplicationConsts.TOTAL_STATUS_SUCCESS
                            && appReqExtSetApplication.ApplicationRegistration.FunctionVersion.ApplicationType == "2"
                            && appReqExtSetCustomControls != null)
                        {
                            // The response array matches the request array one to one; slots whose
                            // request is null are skipped and stay null.
                            appResExtSetCustomControls = new MsuMainControl.AppResExtSetCustomControlNS.AppResExtSetCustomControl[appReqExtSetCustomControls.Length];
                            // Index i also selects the CustomSetting in the details request, so
                            // the converter's custom-control array and the details'
                            // CustomSettingList must be in the same order and the list at least as
                            // long. Example: with requests at indexes 0 and 2 and index 1 null,
                            // only two calls are made, using CustomSetting[0] and
                            // CustomSetting[2].
                            for (int i = 0; i < appReqExtSetCustomControls.Length; i++)
                            {
                                if (appReqExtSetCustomControls[i] != null)
                                {
                                    appResExtSetCustomControls[i] = new MsuMainControl.AppResExtSetCustomControlNS.AppResExtSetCustomControl();
                                    appReqExtSetCustomControls[i].FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                                    appReqExtSetCustomControls[i].OperatorInfo = new MessageSetup1_1Library.IF.AppReqExtSetCustomControlNS.OperatorInfo();
                                    if (IsLogin)
                                    {
                                        appReqExtSetCustomControls[i].OperatorInfo.AuthKey = m_Authkey;
                                    }
                                    else
                                    {
                                        appReqExtSetCustomControls[i].OperatorInfo.AuthKey = AuthKey;
                                    }
                                    appReqExtSetCustomControls[i].ApplicationRegistration = new MessageSetup1_1Library.IF.AppReqExtSetCustomControlNS.ApplicationRegistration();
                                    appReqExtSetCustomControls[i].ApplicationRegistration.No = resApplicationRegistration.ApplicationRegistration.No;
                                    // The number comes from the device's reply and the ID from the
                                    // application request, tying each control to the application
                                    // just registered.
                                    appReqExtSetCustomControls[i].ApplicationRegistration.ID = appReqExtSetApplication.ApplicationRegistration.ID;

                                    appReqExtSetCustomControls[i].CustomSetting = new MessageSetup1_1Library.IF.AppReqExtSetCustomControlNS.CustomSetting();
                                    // The ID is read from the details request sent earlier, not
                                    // from the custom-control request itself, so both must
                                    // describe the same settings list.
                                    appReqExtSetCustomControls[i].CustomSetting.ID = appReqExtSetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ID;
                                    errorInfo = m_Main.AppReqExtSetCustomControl(appReqExtSetCustomControls[i], ref appResExtSetCustomControls[i]);
                                    // Processing of information such as cause of error that occurred in Message Setup
                                    AddErrorInfo(errorInfo, ref statusInfo);
                                    // Stops at the first failed control and never sends the rest.
                                    // The outer checks guarantee statusInfo was success when the
                                    // loop began, so this test reacts only to a failure recorded
                                    // inside the loop.
                                    if (statusInfo.TotalStatus != ApplicationConsts.TOTAL_STATUS_SUCCESS)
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
                // Closes a temporary session whether the stages succeeded, failed or threw; for an
                // open session nothing is sent and m_Authkey stays in use.
                if (!IsLogin)
                {
                    AddErrorInfo(Logout(AuthKey), ref statusInfo);
                }
            }
            return statusInfo;
        }

        /// <summary>
        /// Change application details
        /// </summary>
        /// <param name="reqSetApplicationDetails">Request structure of Change application details <see cref="DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS.ReqSetApplicationDetails"/></param>
        /// <returns>Processing result information <see cref="StatusInfoIF.StatusInfo"/></returns>
        public override StatusInfoIF.StatusInfo ChangeApplicationDetails(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS.ReqSetApplicationDetails reqSetApplicationDetails)
        {
            StatusInfoIF.StatusInfo statusInfo = new StatusInfoIF.StatusInfo();
            statusInfo.TotalStatus = ApplicationConsts.TOTAL_STATUS_SUCCESS;

            MessageSetup1_1Library.IF.StatusInfoNS.StatusInfo errorInfo = null;

            // Temporary key for a login made only for this call; stays null unless that login
            // succeeds.
            string AuthKey = null;
            try
            {
                // Same login rule as the other write methods; a recorded failure skips the details
                // and custom-control requests.
                if (!IsLogin)
                {
                    AddErrorInfo(Login(ref AuthKey), ref statusInfo);
                }

                if (statusInfo.TotalStatus == ApplicationConsts.TOTAL_STATUS_SUCCESS)
                {
                    MsuMainControl.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails appReqExtSetApplicationDetails = new MsuMainControl.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails();
                    MsuMainControl.AppResExtSetApplicationDetailsNS.AppResExtSetApplicationDetails appResExtSetApplicationDetails = new MsuMainControl.AppResExtSetApplicationDetailsNS.AppResExtSetApplicationDetails();
                    MsuMainControl.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[] appReqExtSetCustomControls = null;
                    MsuMainControl.AppResExtSetCustomControlNS.AppResExtSetCustomControl[] appResExtSetCustomControls = null;

                    Convert.ChangeApplicationDetailsParameter changeApplicationDetailsConvert = new Convert.ChangeApplicationDetailsParameter();
                    // The converter fills the details request and may supply custom-control
                    // requests through the ref array. There is no registration stage here, so the
                    // application to change is named by the caller's data, not by a number from
                    // the device.
                    changeApplicationDetailsConvert.ToReqMessage(reqSetApplicationDetails,
                        ref appReqExtSetApplicationDetails,
                        ref appReqExtSetCustomControls
                    );

                    appReqExtSetApplicationDetails.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtSetApplicationDetails.OperatorInfo = new MessageSetup1_1Library.IF.AppReqExtSetApplicationDetailsNS.OperatorInfo();
                    if (IsLogin)
                    {
                        appReqExtSetApplicationDetails.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtSetApplicationDetails.OperatorInfo.AuthKey = AuthKey;
                    }

                    // The details reply itself is not handed back to the caller; only the merged
                    // status is.
                    errorInfo = m_Main.AppReqExtSetApplicationDetails(appReqExtSetApplicationDetails, ref appResExtSetApplicationDetails);

                    // Processing of information such as cause of error that occurred in Message Setup
                    AddErrorInfo(errorInfo, ref statusInfo);

                    // Unlike SetApplication there is no ApplicationType check: any custom-control
                    // requests the converter supplied are sent once the details succeed.
                    if (statusInfo.TotalStatus == ApplicationConsts.TOTAL_STATUS_SUCCESS && appReqExtSetCustomControls != null)
                    {
                        appResExtSetCustomControls = new MsuMainControl.AppResExtSetCustomControlNS.AppResExtSetCustomControl[appReqExtSetCustomControls.Length];
                        for (int i = 0; i < appReqExtSetCustomControls.Length; i++)
                        {
                            if (appReqExtSetCustomControls[i] != null)
                            {
                                appResExtSetCustomControls[i] = new MsuMainControl.AppResExtSetCustomControlNS.AppResExtSetCustomControl();

                                appReqExtSetCustomControls[i].FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                                appReqExtSetCustomControls[i].OperatorInfo = new MessageSetup1_1Library.IF.AppReqExtSetCustomControlNS.OperatorInfo();
                                if (IsLogin)
                                {
                                    appReqExtSetCustomControls[i].OperatorInfo.AuthKey = m_Authkey;
                                }
                                else
                                {
                                    appReqExtSetCustomControls[i].OperatorInfo.AuthKey = AuthKey;
                                }
                                appReqExtSetCustomControls[i].ApplicationRegistration = new MessageSetup1_1Library.IF.AppReqExtSetCustomControlNS.ApplicationRegistration();
                                // When the caller gave no ApplicationRegistration, No and ID keep
                                // the request object's defaults and the control request is sent
                                // anyway.
                                if (reqSetApplicationDetails.ApplicationRegistration != null)
                                {
                                    appReqExtSetCustomControls[i].ApplicationRegistration.No = reqSetApplicationDetails.ApplicationRegistration.No;
                                    appReqExtSetCustomControls[i].ApplicationRegistration.ID = reqSetApplicationDetails.ApplicationRegistration.ID;
                                }
                                appReqExtSetCustomControls[i].CustomSetting = new MessageSetup1_1Library.IF.AppReqExtSetCustomControlNS.CustomSetting();
                                // The same index coupling as in SetApplication: entry i of the
                                // details request's CustomSettingList supplies the ID for
                                // custom-control request i.
                                appReqExtSetCustomControls[i].CustomSetting.ID = appReqExtSetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ID;
                                errorInfo = m_Main.AppReqExtSetCustomControl(appReqExtSetCustomControls[i], ref appResExtSetCustomControls[i]);
                                // Processing of information such as cause of error that occurred in Message Setup
                                AddErrorInfo(errorInfo, ref statusInfo);

                                // The stop test reads this call's own errorInfo rather than the
                                // combined status, so the loop ends at the first control whose
                                // reply is not success, even one that carried no error list and
                                // therefore left statusInfo at success.
                                if (errorInfo.TotalStatus != ApplicationConsts.TOTAL_STATUS_SUCCESS)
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
                // Ends a temporary session on every path out of the try block, merging its result
                // into statusInfo.
                if (!IsLogin)
                {
                    AddErrorInfo(Logout(AuthKey), ref statusInfo);
                }
            }
            return statusInfo;
        }



        /// <summary>
        /// Acquire application details
        /// </summary>
        /// <param name="reqGetApplicationDetails">Request structure of Acquire application details <see cref="DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS.ReqGetApplicationDetails"/></param>
        /// <param name="resGetApplicationDetails">Response structure of Acquire application details<see cref="DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails"/></param>
        /// <returns>Processing result information <see cref="StatusInfoIF.StatusInfo"/></returns>
        public override StatusInfoIF.StatusInfo GetApplicationDetails(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS.ReqGetApplicationDetails reqGetApplicationDetails, ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails resGetApplicationDetails)
        {
            StatusInfoIF.StatusInfo statusInfo = new StatusInfoIF.StatusInfo();
            statusInfo.TotalStatus = ApplicationConsts.TOTAL_STATUS_SUCCESS;

            MessageSetup1_1Library.IF.StatusInfoNS.StatusInfo errorInfo = null;

            Convert.GetApplicationDetailsParameter gaConvert = new Convert.GetApplicationDetailsParameter();
            // The converter builds the details request from the caller's data and later combines
            // the details reply with the custom-control replies.
            MsuMainControl.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails appReqExtGetApplicationDetails = gaConvert.ToReqMessage(reqGetApplicationDetails);
            MsuMainControl.AppResExtGetApplicationDetailsNS.AppResExtGetApplicationDetails appResExtGetApplicationDetails = new MsuMainControl.AppResExtGetApplicationDetailsNS.AppResExtGetApplicationDetails();
            MsuMainControl.AppReqExtGetCustomControlNS.AppReqExtGetCustomControl[] appReqExtGetCustomControls = null;
            MsuMainControl.AppResExtGetCustomControlNS.AppResExtGetCustomControl[] appResExtGetCustomControls = null;

            // No auth key is attached, so details can be read without a session.
            appReqExtGetApplicationDetails.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            errorInfo = m_Main.AppReqExtGetApplicationDetails(appReqExtGetApplicationDetails, ref appResExtGetApplicationDetails);

            // Processing of information such as cause of error that occurred in Message Setup
            AddErrorInfo(errorInfo, ref statusInfo);

            // The second test is needed because AddErrorInfo ignores a failing status that has no
            // error list; checking errorInfo directly keeps the custom-control queries and the
            // conversion from running after such a failure.
            if (statusInfo.TotalStatus == ApplicationConsts.TOTAL_STATUS_SUCCESS && errorInfo.TotalStatus == ApplicationConsts.TOTAL_STATUS_SUCCESS)
            {
                // Custom controls are queried only when the whole chain down to the CustomSetting
                // array is present; otherwise the conversion below receives a null control array.
                if (appResExtGetApplicationDetails.DetailSetting != null
                    && appResExtGetApplicationDetails.DetailSetting.Scan != null
                    && appResExtGetApplicationDetails.DetailSetting.Scan.TypeS != null
                    && appResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList != null
                    && appResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
                {
                    // Both arrays are sized to the device's CustomSetting count, so response slot
                    // i always belongs to setting i.
                    appReqExtGetCustomControls = new MessageSetup1_1Library.IF.AppReqExtGetCustomControlNS.AppReqExtGetCustomControl[appResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                    appResExtGetCustomControls = new MessageSetup1_1Library.IF.AppResExtGetCustomControlNS.AppResExtGetCustomControl[appResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];

                    // Unlike the set operations, this loop never stops early: every setting is
                    // queried and each error is added to statusInfo.
                    for (int i = 0; i < appReqExtGetCustomControls.Length; i++)
                    {
                        appReqExtGetCustomControls[i] = new MessageSetup1_1Library.IF.AppReqExtGetCustomControlNS.AppReqExtGetCustomControl();

                        appReqExtGetCustomControls[i].ApplicationRegistration = new MsuMainControl.AppReqExtGetCustomControlNS.ApplicationRegistration();
                        // ID and No come from the caller's request, so
                        // reqGetApplicationDetails.ApplicationRegistration must be non-null
                        // whenever the device reports custom settings.
                        appReqExtGetCustomControls[i].ApplicationRegistration.ID = reqGetApplicationDetails.ApplicationRegistration.ID;
                        appReqExtGetCustomControls[i].ApplicationRegistration.No = reqGetApplicationDetails.ApplicationRegistration.No;
                        appReqExtGetCustomControls[i].FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                        appReqExtGetCustomControls[i].CustomSetting = new MsuMainControl.AppReqExtGetCustomControlNS.CustomSetting();

                        // A null setting is skipped: its request is built but not sent, and its
                        // response slot stays null when passed to the converter.
                        if (appResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] != null)
                        {
                            appReqExtGetCustomControls[i].CustomSetting.ID = appResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ID;
                            appResExtGetCustomControls[i] = new MsuMainControl.AppResExtGetCustomControlNS.AppResExtGetCustomControl();
                            errorInfo = m_Main.AppReqExtGetCustomControl(appReqExtGetCustomControls[i], ref appResExtGetCustomControls[i]);
                            // Processing of information such as cause of error that occurred in Message Setup
                            AddErrorInfo(errorInfo, ref statusInfo);
                        }
                    }
                }
                // The conversion runs once the details call succeeded, even if some custom-control
                // queries then failed, so the caller can receive partial data together with a
                // failed status.
                resGetApplicationDetails = gaConvert.ToResSdkIF(appResExtGetApplicationDetails, appResExtGetCustomControls);
            }
            return statusInfo;
        }


        /// <summary>
        /// Set icon
        /// </summary>
        /// <param name="reqSetIcon">Request structure of icon setting <see cref="DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS.ReqSetIcon"/></param>
        /// <param name="resSetIcon">Response structure of icon setting <see cref="DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetIconNS.ResSetIcon"/></param>
        /// <returns>Processing result information <see cref="StatusInfoIF.StatusInfo"/></returns>
        public override StatusInfoIF.StatusInfo SetIcon(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS.ReqSetIcon reqSetIcon, ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetIconNS.ResSetIcon resSetIcon)
        {
            StatusInfoIF.StatusInfo statusInfo = new StatusInfoIF.StatusInfo();
            statusInfo.TotalStatus = ApplicationConsts.TOTAL_STATUS_SUCCESS;

            MessageSetup1_1Library.IF.StatusInfoNS.StatusInfo errorInfo = null;

            // Temporary key for this call only; null unless the login made here succeeds.
            string AuthKey = null;
            try
            {
                // Login only when no session exists; a recorded failure skips the icon request.
                if (IsLogin == false)
                {
                    AddErrorInfo(Login(ref AuthKey), ref statusInfo);
                }

                if (statusInfo.TotalStatus == ApplicationConsts.TOTAL_STATUS_SUCCESS)
                {
                    Convert.SetIconParameter asConvert = new Convert.SetIconParameter();
                    // The converter fills the request from reqSetIcon, and the file stream is then
                    // assigned directly from reqSetIcon, outside the converter.
                    MsuMainControl.AppReqExtSetIconNS.AppReqExtSetIcon appReqExtSetIcon = asConvert.ToReqMessage(reqSetIcon);
                    MsuMainControl.AppResExtSetIconNS.AppResExtSetIcon appResExtSetIcon = new MsuMainControl.AppResExtSetIconNS.AppResExtSetIcon();

                    appReqExtSetIcon.FileStream = reqSetIcon.FileStream;
                    appReqExtSetIcon.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtSetIcon.OperatorInfo = new MessageSetup1_1Library.IF.AppReqExtSetIconNS.OperatorInfo();
                    // IsLogin cannot change between here and the finally block, because the
                    // temporary login writes only the local AuthKey.
                    if (IsLogin)
                    {
                        appReqExtSetIcon.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtSetIcon.OperatorInfo.AuthKey = AuthKey;
                    }

                    errorInfo = m_Main.AppReqExtSetIcon(appReqExtSetIcon, ref appResExtSetIcon);
                    // Processing of information such as cause of error that occurred in Message Setup
                    AddErrorInfo(errorInfo, ref statusInfo);
                    // The icon number is copied only when the reply contains an Icon; a success
                    // reply without one leaves resSetIcon untouched. resSetIcon is dereferenced,
                    // so the caller must pass a non-null object.
                    if (statusInfo.TotalStatus == ApplicationConsts.TOTAL_STATUS_SUCCESS
                        && appResExtSetIcon.Icon != null)
                    {
                        resSetIcon.Icon = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetIconNS.Icon();
                        resSetIcon.Icon.No = appResExtSetIcon.Icon.No;
                    }
                }
            }
            finally
            {
                // Ends a temporary session on every path out of the try block; a failed logout is
                // merged into the result.
                if (!IsLogin)
                {
                    AddErrorInfo(Logout(AuthKey), ref statusInfo);
                }
            }
            return statusInfo;
        }



        /// <summary>
        /// Acquire icon
        /// </summary>
        /// <param name="reqGetIcon">Request structure of Acquire icon<see cref="DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS.ReqGetIcon"/></param>
        /// <param name="resGetIcon">Response structure of Acquire icon <see cref="DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon"/></param>
        /// <returns>Processing result information<see cref="StatusInfoIF.StatusInfo"/></returns>
        public override StatusInfoIF.StatusInfo GetIcon(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS.ReqGetIcon reqGetIcon, ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon resGetIcon)
        {
            StatusInfoIF.StatusInfo statusInfo = new StatusInfoIF.StatusInfo();
            statusInfo.TotalStatus = ApplicationConsts.TOTAL_STATUS_SUCCESS;

            MessageSetup1_1Library.IF.StatusInfoNS.StatusInfo errorInfo = null;

            Convert.GetIconParameter giConvert = new Convert.GetIconParameter();
            // One converter builds the request and later converts the reply.
            MsuMainControl.AppReqExtGetIconNS.AppReqExtGetIcon appReqExtGetIcon = giConvert.ToReqMessage(reqGetIcon);
            MsuMainControl.AppResExtGetIconNS.AppResExtGetIcon appResExtGetIcon = new MsuMainControl.AppResExtGetIconNS.AppResExtGetIcon();

            // No auth key is sent for reading an icon.
            appReqExtGetIcon.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            errorInfo = m_Main.AppReqExtGetIcon(appReqExtGetIcon, ref appResExtGetIcon);
            // Processing of information such as cause of error that occurred in Message Setup
            AddErrorInfo(errorInfo, ref statusInfo);
            if (statusInfo.TotalStatus == ApplicationConsts.TOTAL_STATUS_SUCCESS)
            {
                resGetIcon = giConvert.ToResSdkIF(appResExtGetIcon);
                // The stream is taken from the raw reply after conversion, so it replaces any
                // FileStream value the converter may have set.
                resGetIcon.FileStream = appResExtGetIcon.FileStream;
            }
            return statusInfo;
        }


        /// <summary>
        /// Set language data
        /// </summary>
        /// <param name="reqSetLanguageData">Request structure of Set language data <see cref="DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ReqSetLanguageData"/></param>
        /// <returns>Processing result information<see cref="StatusInfoIF.StatusInfo"/></returns>
        public override StatusInfoIF.StatusInfo SetLanguageData(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ReqSetLanguageData reqSetLanguageData)
        {
            StatusInfoIF.StatusInfo statusInfo = new StatusInfoIF.StatusInfo();
            statusInfo.TotalStatus = ApplicationConsts.TOTAL_STATUS_SUCCESS;

            MessageSetup1_1Library.IF.StatusInfoNS.StatusInfo errorInfo = null;

            // Temporary key for this call only; null unless the login made here succeeds.
            string AuthKey = null;
            try
            {
                // Login only when no session exists; a recorded failure skips the language data
                // request.
                if (IsLogin == false)
                {
                    AddErrorInfo(Login(ref AuthKey), ref statusInfo);
                }

                if (statusInfo.TotalStatus == ApplicationConsts.TOTAL_STATUS_SUCCESS)
                {
                    Convert.SetLanguageDataParameter slaConvert = new Convert.SetLanguageDataParameter();
                    // The converter builds the request from the caller's data; version and key are
                    // added afterwards.
                    MsuMainControl.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData appReqExtSetLanguageData = slaConvert.ToReqMessage(reqSetLanguageData);
                    MsuMainControl.AppResExtSetLanguageDataNS.AppResExtSetLanguageData appResExtSetLanguageData = new MsuMainControl.AppResExtSetLanguageDataNS.AppResExtSetLanguageData();

                    appReqExtSetLanguageData.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtSetLanguageData.OperatorInfo = new MessageSetup1_1Library.IF.AppReqExtSetLanguageDataNS.OperatorInfo();
                    if (IsLogin)
                    {
                        appReqExtSetLanguageData.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtSetLanguageData.OperatorInfo.AuthKey = AuthKey;
                    }
                    // Only the status of this call is merged; the reply object is not returned to
                    // the caller.
                    errorInfo = m_Main.AppReqExtSetLanguageData(appReqExtSetLanguageData, ref appResExtSetLanguageData);
                    // Processing of information such as cause of error that occurred in Message Setup
                    AddErrorInfo(errorInfo, ref statusInfo);
                }
            }
            finally
            {
                // Ends a temporary session on every path out of the try block, merging a failed
                // logout into the result.
                if (!IsLogin)
                {
                    AddErrorInfo(Logout(AuthKey), ref statusInfo);
                }
            }

            return statusInfo;
        }
        /// <summary>
        /// Acquire language data
        /// </summary>
        /// <param name="reqGetLanguageData">Request structure of Acquire language data <see cref="DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS.ReqGetLanguageData"/></param>
        /// <param name="resGetLanguageData">Response structure of Acquire language data <see cref="DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData"/></param>
        /// <returns>Processing result information <see cref="StatusInfoIF.StatusInfo"/></returns>
        public override StatusInfoIF.StatusInfo GetLanguageData(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS.ReqGetLanguageData reqGetLanguageData, ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData resGetLanguageData)
        {
            StatusInfoIF.StatusInfo statusInfo = new StatusInfoIF.StatusInfo();
            statusInfo.TotalStatus = ApplicationConsts.TOTAL_STATUS_SUCCESS;

            MessageSetup1_1Library.IF.StatusInfoNS.StatusInfo errorInfo = null;

            Convert.GetLanguageDataParameter glaConvert = new Convert.GetLanguageDataParameter();
            // One converter builds the request and later converts the reply.
            MsuMainControl.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData appReqExtGetLanguageData = glaConvert.ToReqMessage(reqGetLanguageData);
            MsuMainControl.AppResExtGetLanguageDataNS.AppResExtGetLanguageData appResExtGetLanguageData = new MsuMainControl.AppResExtGetLanguageDataNS.AppResExtGetLanguageData();

            // No auth key is attached, so language data can be read without a session.
            appReqExtGetLanguageData.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            errorInfo = m_Main.AppReqExtGetLanguageData(appReqExtGetLanguageData, ref appResExtGetLanguageData);
            // Processing of information such as cause of error that occurred in Message Setup
            AddErrorInfo(errorInfo, ref statusInfo);
            if (statusInfo.TotalStatus == ApplicationConsts.TOTAL_STATUS_SUCCESS)
            {
                // The caller's object is replaced only when the combined status is still success.
                resGetLanguageData = glaConvert.ToResSdkIF(appResExtGetLanguageData);
            }
            return statusInfo;
        }



        /// <summary>
        /// Delete language data
        /// </summary>
        /// <param name="reqDeleteLanguageData">Request structure of Delete language data <see cref="DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS.ReqDeleteLanguageData"/></param>
        /// <returns>Processing result information <see cref="StatusInfoIF.StatusInfo"/></returns>
        public override StatusInfoIF.StatusInfo DeleteLanguageData(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS.ReqDeleteLanguageData reqDeleteLanguageData)
        {
            StatusInfoIF.StatusInfo statusInfo = new StatusInfoIF.StatusInfo();
            statusInfo.TotalStatus = ApplicationConsts.TOTAL_STATUS_SUCCESS;

            MessageSetup1_1Library.IF.StatusInfoNS.StatusInfo errorInfo = null;

            // Temporary key for this call only; null unless the login made here succeeds.
            string AuthKey = null;
            try
            {
                // Login only when no session exists; a recorded failure skips the delete request.
                if (IsLogin == false)
                {
                    AddErrorInfo(Login(ref AuthKey), ref statusInfo);
                }

                if (statusInfo.TotalStatus == ApplicationConsts.TOTAL_STATUS_SUCCESS)
                {
                    Convert.DeleteLanguageDataParameter dilConvert = new Convert.DeleteLanguageDataParameter();
                    // The converter builds the request from the caller's data; version and key are
                    // added afterwards.
                    MsuMainControl.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData appReqExtDeleteLanguageData = dilConvert.ToReqMessage(reqDeleteLanguageData);
                    MsuMainControl.AppResExtDeleteLanguageDataNS.AppResExtDeleteLanguageData appResExtDeleteLanguageData = new MsuMainControl.AppResExtDeleteLanguageDataNS.AppResExtDeleteLanguageData();

                    appReqExtDeleteLanguageData.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtDeleteLanguageData.OperatorInfo = new MessageSetup1_1Library.IF.AppReqExtDeleteLanguageDataNS.OperatorInfo();
                    if (IsLogin)
                    {
                        appReqExtDeleteLanguageData.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtDeleteLanguageData.OperatorInfo.AuthKey = AuthKey;
                    }

                    // The reply object is discarded; only the merged status reports the outcome.
                    errorInfo = m_Main.AppReqExtDeleteLanguageData(appReqExtDeleteLanguageData, ref appResExtDeleteLanguageData);
                    // Processing of information such as cause of error that occurred in Message Setup
                    AddErrorInfo(errorInfo, ref statusInfo);
                }
            }
            finally
            {
                // Ends a temporary session on every path out of the try block, merging a failed
                // logout into the result.
                if (!IsLogin)
                {
                    AddErrorInfo(Logout(AuthKey), ref statusInfo);
                }
            }

            return statusInfo;
        }



        /// <summary>
        /// Set custom application setting
        /// </summary>
        /// <param name="reqSetCustomApplicationSetting">Request structure of Set custom application setting <see cref="DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting"/></param>
        /// <returns>Processing result information <see cref="StatusInfoIF.StatusInfo"/></returns>
        public override StatusInfoIF.StatusInfo SetCustomApplicationSetting(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting reqSetCustomApplicationSetting)
        {
            StatusInfoIF.StatusInfo statusInfo = new StatusInfoIF.StatusInfo();
            statusInfo.TotalStatus = ApplicationConsts.TOTAL_STATUS_SUCCESS;

            MessageSetup1_1Library.IF.StatusInfoNS.StatusInfo errorInfo = null;

            // Temporary key for this call only; null unless the login made here succeeds.
            string AuthKey = null;
            try
            {
                // Login only when no session exists; a recorded failure skips the setting request.
                if (IsLogin == false)
                {
                    AddErrorInfo(Login(ref AuthKey), ref statusInfo);
                }

                if (statusInfo.TotalStatus == ApplicationConsts.TOTAL_STATUS_SUCCESS)
                {
                    Convert.SetCustomApplicationSettingParameter scasConvert = new Convert.SetCustomApplicationSettingParameter();
                    // The converter builds the request from the caller's data; version and key are
                    // added afterwards.
                    MsuMainControl.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting appReqExtSetCustomApplicationSetting = scasConvert.ToReqMessage(reqSetCustomApplicationSetting);
                    MsuMainControl.AppResExtSetCustomApplicationSettingNS.AppResExtSetCustomApplicationSetting appResExtSetCustomApplicationSetting = new MsuMainControl.AppResExtSetCustomApplicationSettingNS.AppResExtSetCustomApplicationSetting();

                    appReqExtSetCustomApplicationSetting.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtSetCustomApplicationSetting.OperatorInfo = new MessageSetup1_1Library.IF.AppReqExtSetCustomApplicationSettingNS.OperatorInfo();
                    if (IsLogin)
                    {
                        appReqExtSetCustomApplicationSetting.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtSetCustomApplicationSetting.OperatorInfo.AuthKey = AuthKey;
                    }
                    // The reply object is discarded; only the merged status reports the outcome.
                    errorInfo = m_Main.AppReqExtSetCustomApplicationSetting(appReqExtSetCustomApplicationSetting, ref appResExtSetCustomApplicationSetting);
                    // Processing of information such as cause of error that occurred in Message Setup
                    AddErrorInfo(errorInfo, ref statusInfo);
                }
            }
            finally
            {
                // Ends a temporary session on every path out of the try block, merging a failed
                // logout into the result.
                if (!IsLogin)
                {
                    AddErrorInfo(Logout(AuthKey), ref statusInfo);
                }
            }
            return statusInfo;
        }



        /// <summary>
        /// Acquire custom application setting
        /// </summary>
        /// <param name="resGetCustomApplicationSetting">Response structure of Acquire custom application setting <see cref="DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting"/></param>
        /// <returns>Processing result information <see cref="StatusInfoIF.StatusInfo"/></returns>
        public override StatusInfoIF.StatusInfo GetCustomApplicationSetting(ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting resGetCustomApplicationSetting)
        {
            StatusInfoIF.StatusInfo statusInfo = new StatusInfoIF.StatusInfo();
            statusInfo.TotalStatus = ApplicationConsts.TOTAL_STATUS_SUCCESS;

            MessageSetup1_1Library.IF.StatusInfoNS.StatusInfo errorInfo = null;

            // The request carries nothing but FunctionVersion, so the setting can be read without
            // a session.
            MsuMainControl.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting appReqExtGetCustomApplicationSetting = new MsuMainControl.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting();
            MsuMainControl.AppResExtGetCustomApplicationSettingNS.AppResExtGetCustomApplicationSetting appResExtGetCustomApplicationSetting = new MsuMainControl.AppResExtGetCustomApplicationSettingNS.AppResExtGetCustomApplicationSetting();

            Convert.GetCustomApplicationSettingParameter gcasConvert = new Convert.GetCustomApplicationSettingParameter();

            appReqExtGetCustomApplicationSetting.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // The converter is used only for the reply.
            errorInfo = m_Main.AppReqExtGetCustomApplicationSetting(appReqExtGetCustomApplicationSetting, ref appResExtGetCustomApplicationSetting);
            // Processing of information such as cause of error that occurred in Message Setup
            AddErrorInfo(errorInfo, ref statusInfo);
            if (statusInfo.TotalStatus == ApplicationConsts.TOTAL_STATUS_SUCCESS)
            {
                // The caller's object is replaced only when the combined status is still success.
                resGetCustomApplicationSetting = gcasConvert.ToResSdkIF(appResExtGetCustomApplicationSetting);
            }
            return statusInfo;
        }

        /// <summary>
        /// Authentication
        /// </summary>
        /// <returns>Processing result information <see cref="StatusInfoIF.StatusInfo"/></returns>
        public override StatusInfoIF.StatusInfo Login()
        {
            StatusInfoIF.StatusInfo statusInfo = new StatusInfoIF.StatusInfo();
            statusInfo.TotalStatus = ApplicationConsts.TOTAL_STATUS_SUCCESS;

            // A second Login first ends the current session with its stored key, so m_Authkey
            // always holds the key of the latest login.
            if (IsLogin)
            {
                // The logout result is merged first, so a logout error still appears in the status
                // returned after the new login.
                AddErrorInfo(Logout(m_Authkey), ref statusInfo);
                // Only the value TOTAL_STATUS_FAILURE stops here. The old key is then kept and no
                // new login is tried, so the caller still has a usable session.
                if (statusInfo.TotalStatus == ApplicationConsts.TOTAL_STATUS_FAILURE)
                {
                    return statusInfo;
                }
                // Clearing the key before the new login means that if the login fails, IsLogin
                // becomes false and the write methods fall back to temporary logins.
                m_Authkey = string.Empty;
            }

            // m_Authkey is passed by ref, so a successful login stores the new key straight into
            // the field and a failure leaves it empty. The private Login can throw for missing
            // settings; the exception then reaches the caller after any logout above has already
            // been sent and the key cleared.
            AddErrorInfo(Login(ref m_Authkey), ref statusInfo);
            return statusInfo;
        }

        /// <summary>
        /// CancelAuthentication
        /// </summary>
        /// <returns>Processing result information <see cref="StatusInfoIF.StatusInfo"/></returns>
        public override StatusInfoIF.StatusInfo Logout()
        {
            StatusInfoIF.StatusInfo statusInfo = new StatusInfoIF.StatusInfo();
            statusInfo.TotalStatus = ApplicationConsts.TOTAL_STATUS_SUCCESS;

            // With no session nothing is sent and success is returned, so a second Logout returns
            // success without contacting the device.
            if (!IsLogin)
            {
                statusInfo.TotalStatus = ApplicationConsts.TOTAL_STATUS_SUCCESS;
                return statusInfo;
            }

            // m_Authkey is non-empty here because IsLogin was true.
            AddErrorInfo(Logout(m_Authkey), ref statusInfo);

            // The key is cleared only when the logout succeeded; on failure it is kept, IsLogin
            // stays true, and the caller can try Logout again with the same key.
            if (statusInfo.TotalStatus == ApplicationConsts.TOTAL_STATUS_SUCCESS)
            {
                m_Authkey = string.Empty;
            }

            return statusInfo;
        }


        /// <summary>
        /// True exactly when m_Authkey differs from string.Empty. The write methods read it several
        /// times in one operation and rely on it giving the same answer each time, which holds
        /// because only the public Login and Logout change m_Authkey.
        /// </summary>
        public override bool IsLogin
        {
            get
            {
                //Login or not
                if (!m_Authkey.Equals(string.Empty))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
    }
}
