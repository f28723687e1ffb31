/*
 * Maps the SDK's setup operations onto request and reply messages sent through a
 * MainControlManager. Converter objects turn SDK requests into messages and turn replies back into
 * SDK results. Every public operation starts a fresh status at "1" and stamps the configured
 * function version on each message it sends. It merges reply errors into that status with
 * AddErrorInfo, and fills its outputs only after the main reply leaves the status at "1". The Set,
 * Change and Delete operations need an auth key. They reuse the session key in m_Authkey when one
 * is held; otherwise they log in for that call alone and log out again in a finally block.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using CommonIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;
using SequenceIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_2.Sequence
{
	/// <summary>
	/// Device-reported errors come back as status objects rather than exceptions. The only
	/// exceptions this class raises itself come from the private Login when the login settings are
	/// incomplete.
	/// </summary>
	class Sequence : SequenceManager
    {
        /// <summary>
        /// Channel that every request goes through. It also supplies DeviceCommunicationSetting,
        /// whose function version is read at send time and copied into each request.
        /// </summary>
        MessageSetup1_2Library.MainControlManager m_Main;

        /// <summary>
        /// Login request built once in the constructor from the caller's settings and reused for
        /// every login. It stays null when no settings were given, which makes every later login
        /// attempt throw. Its FunctionVersion is overwritten at each login.
        /// </summary>
        MessageSetup1_2Library.IF.AppReqExtLoginNS.AppReqExtLogin m_AppReqExtLogin;

        /// <summary>
        /// Session auth key held between the public Login and Logout calls. The empty string means
        /// no session, which is what IsLogin tests. Per-call logins keep their key in a local
        /// variable, so they never touch this field.
        /// </summary>
        private string m_Authkey;

        /// <summary>
        /// Only the user name, password and device lock are copied. A missing OperatorInfo is not
        /// rejected here; it leaves the request's OperatorInfo null, and the check happens only
        /// when a login is attempted.
        /// </summary>
        public Sequence(MessageSetup1_2Library.MainControlManager main, CommonIF.DeviceLoginSettingNS.DeviceLoginSetting loginParam)
        {
            // Starting empty makes IsLogin false, so the update operations use per-call logins
            // until the public Login succeeds.
            m_Authkey = string.Empty;
            m_Main = main;

            if (loginParam != null)
            {
                m_AppReqExtLogin = new MessageSetup1_2Library.IF.AppReqExtLoginNS.AppReqExtLogin();

                if (loginParam.OperatorInfo != null)
                {
                    m_AppReqExtLogin.OperatorInfo = new MessageSetup1_2Library.IF.AppReqExtLoginNS.OperatorInfo();

                    m_AppReqExtLogin.OperatorInfo.UserName = loginParam.OperatorInfo.UserName;

                    m_AppReqExtLogin.OperatorInfo.UserPassword = loginParam.OperatorInfo.UserPassword;
                }

                // DeviceLock is copied even when OperatorInfo is null. A null value here is caught
                // later by the private Login.
                m_AppReqExtLogin.DeviceLock = loginParam.DeviceLock;
            }
        }

        /// <summary>
        /// Merges a message-level status into the SDK status. Nothing changes unless errorInfo is
        /// non-null, its TotalStatus is not "1", and it carries a non-null error list. When all
        /// three hold, TotalStatus is overwritten and each entry is appended. Because entries are
        /// appended, one SDK status can collect errors from several steps, such as a failed
        /// operation followed by a failed logout, with TotalStatus holding the last merged value.
        /// </summary>
        private void AddErrorInfo(MessageSetup1_2Library.IF.StatusInfoNS.StatusInfo errorInfo, ref SequenceIF.StatusInfoNS.StatusInfo statusInfo)
        {
            if ((errorInfo != null)
                && (errorInfo.TotalStatus != "1")
                && (errorInfo.ErrorInfoList != null)
                && (errorInfo.ErrorInfoList.StatusErrorInfo != null))
            {
                statusInfo.TotalStatus = errorInfo.TotalStatus;

                // The list is created only when first needed, so entries already merged by an
                // earlier step are kept and the new ones are appended after them.
                if (statusInfo.ErrorInfoList == null)
                {
                    statusInfo.ErrorInfoList = new SequenceIF.StatusInfoNS.ErrorInfoList();
                }
                foreach (MessageSetup1_2Library.IF.StatusInfoNS.StatusErrorInfo errorinfo_ErrorInfo in errorInfo.ErrorInfoList.StatusErrorInfo)
                {
                    object convert_from = errorinfo_ErrorInfo;
                    // Each entry is copied into a fresh SDK entry through CopyValue.AToB, which
                    // takes the target by ref as object. An entry whose copy returns false is
                    // skipped without failing the rest of the merge.
                    object convert_to = new SequenceIF.StatusInfoNS.StatusErrorInfo();

                    if (new Convert.CopyValue().AToB(convert_from, ref convert_to))
                    {
                        // The list receives a Clone of the converted object, not the conversion
                        // target itself.
                        SequenceIF.StatusInfoNS.StatusErrorInfo statusErrorInfo =
                            ((SequenceIF.StatusInfoNS.StatusErrorInfo)convert_to).Clone();

                        statusInfo.ErrorInfoList.Add(statusErrorInfo);
                    }
                }
            }
        }

        /// <summary>
        /// Logs in with the stored settings and returns the reply status unconverted, for the
        /// caller to merge. The auth key is written to authKey only on a "1" reply. On any other
        /// reply authKey keeps what the caller passed, which is null for per-call logins, so the
        /// later Logout sends nothing.
        /// </summary>
        private MessageSetup1_2Library.IF.StatusInfoNS.StatusInfo Login(ref string authKey)
        {
            // The five checks run in this order, and each throws
            // SDKLibraryInvalidOperationException naming the missing setting. Callers run this
            // inside try blocks whose finally calls Logout with a key that is still null, so a
            // throw here propagates without sending any logout message.
            if (m_AppReqExtLogin == null)
            {
                throw new SDKLibraryInvalidOperationException(
                    "DeviceCommunicationSetting.DeviceLoginSetting is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting parameter and call InitDeviceCommunicationSetting method.");
            }

            if (m_AppReqExtLogin.OperatorInfo == null)
            {
                throw new SDKLibraryInvalidOperationException(
                    "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo parameter and call InitDeviceCommunicationSetting method.");
            }

            if (m_AppReqExtLogin.OperatorInfo.UserName == null)
            {
                throw new SDKLibraryInvalidOperationException(
                    "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName parameter and call InitDeviceCommunicationSetting method.");
            }

            if (m_AppReqExtLogin.OperatorInfo.UserPassword == null)
            {
                throw new SDKLibraryInvalidOperationException(
                    "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword parameter and call InitDeviceCommunicationSetting method.");
            }

            if (m_AppReqExtLogin.DeviceLock == null)
            {
                throw new SDKLibraryInvalidOperationException(
                    "DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock parameter and call InitDeviceCommunicationSetting method.");
            }

            // The function version is read at each login rather than in the constructor, so the
            // value current in the settings is the one sent.
            m_AppReqExtLogin.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            MessageSetup1_2Library.IF.AppResExtLoginNS.AppResExtLogin appResExtLogin = new MessageSetup1_2Library.IF.AppResExtLoginNS.AppResExtLogin();

            MessageSetup1_2Library.IF.StatusInfoNS.StatusInfo statusInfo = m_Main.AppReqExtLogin(m_AppReqExtLogin, ref appResExtLogin);

            // The response's OperatorInfo is read only for a "1" status. For any other value it is
            // not touched.
            if (statusInfo.TotalStatus == "1")
            {
                authKey = appResExtLogin.OperatorInfo.AuthKey;
            }
            return statusInfo;
        }

        /// <summary>
        /// Sends a logout for the given key and returns the reply status. A null key returns null
        /// without sending anything, and AddErrorInfo ignores a null status. That lets finally
        /// blocks call this whatever happened to the login. An empty string is not treated like
        /// null here.
        /// </summary>
        private MessageSetup1_2Library.IF.StatusInfoNS.StatusInfo Logout(string authKey)
        {
            if (authKey == null)
            {
                return null;
            }
            MessageSetup1_2Library.IF.AppReqExtLogoutNS.AppReqExtLogout appReqExtLogout = new MessageSetup1_2Library.IF.AppReqExtLogoutNS.AppReqExtLogout();

            MessageSetup1_2Library.IF.AppResExtLogoutNS.AppResExtLogout appResExtLogout = new MessageSetup1_2Library.IF.AppResExtLogoutNS.AppResExtLogout();

            appReqExtLogout.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            appReqExtLogout.OperatorInfo = new MessageSetup1_2Library.IF.AppReqExtLogoutNS.OperatorInfo();

            appReqExtLogout.OperatorInfo.AuthKey = authKey;

            return m_Main.AppReqExtLogout(
                appReqExtLogout,
                ref appResExtLogout);
        }

        /// <summary>
        /// Reads device information without logging in, so no auth key is sent. deviceInfo is
        /// replaced by a newly converted object only when the merged status is "1". On an error the
        /// caller's object is left as passed.
        /// </summary>
        public override SequenceIF.StatusInfoNS.StatusInfo GetDeviceInfo(
            ref SequenceIF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            SequenceIF.StatusInfoNS.StatusInfo statusInfo = new SequenceIF.StatusInfoNS.StatusInfo();

            statusInfo.TotalStatus = "1";

            // Holds each raw reply status before it is merged. The SDK status is what gets
            // returned.
            MessageSetup1_2Library.IF.StatusInfoNS.StatusInfo errorInfo = null;

            MessageSetup1_2Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo appReqExtGetDeviceInfo =
                new MessageSetup1_2Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();

            MessageSetup1_2Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo appResExtGetDeviceInfo =
                new MessageSetup1_2Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();


            appReqExtGetDeviceInfo.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;


            errorInfo = m_Main.AppReqExtGetDeviceInfo(appReqExtGetDeviceInfo, ref appResExtGetDeviceInfo);
            // Merging before the test means a reply with a non-"1" status and an error list blocks
            // the output conversion below.
            AddErrorInfo(errorInfo, ref statusInfo);
            if (statusInfo.TotalStatus == "1")
            {
                deviceInfo = new Convert.DeviceInfoParameter().ToResSdkIF(appResExtGetDeviceInfo);
            }

            return statusInfo;
        }

        /// <summary>
        /// Converts the SDK request with ConfirmParameter, and the same instance later converts the
        /// reply. No login is done for this operation.
        /// </summary>
        public override SequenceIF.StatusInfoNS.StatusInfo Confirm(
            SequenceIF.ReqConfirmNS.ReqConfirm reqConfirm,
            ref SequenceIF.ResConfirmNS.ResConfirm resConfirm)
        {
            SequenceIF.StatusInfoNS.StatusInfo statusInfo = new SequenceIF.StatusInfoNS.StatusInfo();

            statusInfo.TotalStatus = "1";

            MessageSetup1_2Library.IF.StatusInfoNS.StatusInfo errorInfo = null;

            Convert.ConfirmParameter param = new Convert.ConfirmParameter();

            MessageSetup1_2Library.IF.AppReqExtConfirmNS.AppReqExtConfirm appReqExtConfirm =
                param.ToReqMessage(reqConfirm);

            MessageSetup1_2Library.IF.AppResExtConfirmNS.AppResExtConfirm appResExtConfirm =
                new MessageSetup1_2Library.IF.AppResExtConfirmNS.AppResExtConfirm();


            // The converter's message has its function version set here, after conversion, so
            // whatever the converter put there is replaced by the configured value.
            appReqExtConfirm.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;


            errorInfo = m_Main.AppReqExtConfirm(appReqExtConfirm, ref appResExtConfirm);
            AddErrorInfo(errorInfo, ref statusInfo);
            // resConfirm is replaced only when the merged status is "1". Otherwise the caller's
            // object is left as passed.
            if (statusInfo.TotalStatus == "1")
            {
                 resConfirm = param.ToResSdkIF(appResExtConfirm);
            }

            return statusInfo;
        }
        /// <summary>
        /// Lists applications without logging in. The request carries nothing but the function
        /// version.
        /// </summary>
        public override SequenceIF.StatusInfoNS.StatusInfo GetApplicationList(
            ref SequenceIF.ResGetApplicationListNS.ResGetApplicationList resGetApplicationList)
        {
            SequenceIF.StatusInfoNS.StatusInfo statusInfo = new SequenceIF.StatusInfoNS.StatusInfo();

            statusInfo.TotalStatus = "1";

            MessageSetup1_2Library.IF.StatusInfoNS.StatusInfo errorInfo = null;
            
            MessageSetup1_2Library.IF.AppReqExtGetApplicationListNS.AppReqExtGetApplicationList appReqExtGetApplicationList =
                new MessageSetup1_2Library.IF.AppReqExtGetApplicationListNS.AppReqExtGetApplicationList();

            MessageSetup1_2Library.IF.AppResExtGetApplicationListNS.AppResExtGetApplicationList appResExtGetApplicationList =
                new MessageSetup1_2Library.IF.AppResExtGetApplicationListNS.AppResExtGetApplicationList();

            Convert.GetApplicationListParameter param = new Convert.GetApplicationListParameter();


            appReqExtGetApplicationList.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;


            errorInfo = m_Main.AppReqExtGetApplicationList(appReqExtGetApplicationList, ref appResExtGetApplicationList);
            AddErrorInfo(errorInfo, ref statusInfo);
            if (statusInfo.TotalStatus == "1")
            {
                // The list result is replaced only on a "1" merged status, like the other read
                // operations.
                resGetApplicationList = param.ToResSdkIF(appResExtGetApplicationList);
            }

            return statusInfo;
        }

        /// <summary>
        /// First of the update operations, which follow one pattern. With no session held, it logs
        /// in for this call, and the delete is sent only if that login left the status at "1". The
        /// finally block then logs out the per-call key whether the delete succeeded, failed or
        /// threw, and appends any logout error to the same status.
        /// </summary>
        public override SequenceIF.StatusInfoNS.StatusInfo DeleteApplication(
            SequenceIF.ReqDeleteApplicationNS.ReqDeleteApplication reqDeleteApplication,
            ref SequenceIF.ResDeleteApplicationNS.ResDeleteApplication resDeleteApplication)
        {
            SequenceIF.StatusInfoNS.StatusInfo statusInfo = new SequenceIF.StatusInfoNS.StatusInfo();

            statusInfo.TotalStatus = "1";

            MessageSetup1_2Library.IF.StatusInfoNS.StatusInfo errorInfo = null;

            string authKey = null;

            // Wrapping the work in try/finally ensures the per-call logout is attempted even when
            // a converter or the channel throws.
            try
            {
                // IsLogin is read again below and in finally. Both reads must agree for the
                // per-call login to be paired with its logout.
                if (IsLogin == false)
                {
                    AddErrorInfo(Login(ref authKey), ref statusInfo);
                }

                // Covers both paths: with a session held, the status is still the initial "1";
                // after a per-call login, it is "1" only if that login's reply was not merged as
                // an error.
                if (statusInfo.TotalStatus == "1")
                {
                    Convert.DeleteApplicationParameter param = new Convert.DeleteApplicationParameter();

                    MessageSetup1_2Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication appReqExtDeleteApplication =
                        param.ToReqMessage(reqDeleteApplication);

                    MessageSetup1_2Library.IF.AppResExtDeleteApplicationNS.AppResExtDeleteApplication appResExtDeleteApplication =
                        new MessageSetup1_2Library.IF.AppResExtDeleteApplicationNS.AppResExtDeleteApplication();


                    appReqExtDeleteApplication.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtDeleteApplication.OperatorInfo = new MessageSetup1_2Library.IF.AppReqExtDeleteApplicationNS.OperatorInfo();
                    // Use the session key if one is held, otherwise the key returned by this
                    // call's own login.
                    if (IsLogin == true)
                    {
                        appReqExtDeleteApplication.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtDeleteApplication.OperatorInfo.AuthKey = authKey;
                    }


                    errorInfo = m_Main.AppReqExtDeleteApplication(appReqExtDeleteApplication, ref appResExtDeleteApplication);
                    AddErrorInfo(errorInfo, ref statusInfo);
                    // Only the registration number is copied out. resDeleteApplication must be
                    // non-null on entry, because a property of it is assigned rather than the
                    // object replaced.
                    if (statusInfo.TotalStatus == "1")
                    {
                        resDeleteApplication.ApplicationRegistration =
                            new SequenceIF.ResDeleteApplicationNS.ApplicationRegistration();
                        resDeleteApplication.ApplicationRegistration.No =
                            appResExtDeleteApplication.ApplicationRegistration.No;
                    }

                }
            }
            finally
            {
                // The logout's status is merged after the operation's, so a logout error can
                // overwrite TotalStatus even when the delete itself succeeded.
                if (IsLogin == false)
                {
                    AddErrorInfo(Logout(authKey), ref statusInfo);
                }
            }

            return statusInfo;
        }
        /// <summary>
        /// Runs in three stages. It registers the application, then sends its detail settings using
        /// the number returned by the registration, then, for application type "2", sends each
        /// custom control. Each stage runs only if the earlier stages left the status at "1". This
        /// method does not undo stages already sent when a later one fails.
        /// </summary>
        public override SequenceIF.StatusInfoNS.StatusInfo SetApplication(
            SequenceIF.ReqApplicationRegistrationNS.ReqApplicationRegistration reqApplicationRegistration,
            ref SequenceIF.ResApplicationRegistrationNS.ResApplicationRegistration resApplicationRegistration)
        {
            SequenceIF.StatusInfoNS.StatusInfo statusInfo = new SequenceIF.StatusInfoNS.StatusInfo();

            statusInfo.TotalStatus = "1";

            MessageSetup1_2Library.IF.StatusInfoNS.StatusInfo errorInfo = null;

            string authKey = null;

            try
            {
                if (IsLogin == false)
                {
                    AddErrorInfo(Login(ref authKey), ref statusInfo);
                }

                if (statusInfo.TotalStatus == "1")
                {
                    MessageSetup1_2Library.IF.AppReqExtSetApplicationNS.AppReqExtSetApplication appReqExtSetApplication =
                        new MessageSetup1_2Library.IF.AppReqExtSetApplicationNS.AppReqExtSetApplication();

                    MessageSetup1_2Library.IF.AppResExtSetApplicationNS.AppResExtSetApplication appResExtSetApplication =
                        new MessageSetup1_2Library.IF.AppResExtSetApplicationNS.AppResExtSetApplication();

                    MessageSetup1_2Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails appReqExtSetApplicationDetails =
                        new MessageSetup1_2Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails();

                    MessageSetup1_2Library.IF.AppResExtSetApplicationDetailsNS.AppResExtSetApplicationDetails appResExtSetApplicationDetails =
                        new MessageSetup1_2Library.IF.AppResExtSetApplicationDetailsNS.AppResExtSetApplicationDetails();


                    // These arrays stay null unless the converter fills them. A null request array
                    // means no custom-control stage.
                    MessageSetup1_2Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[] appReqExtSetCustomControl = null;

                    MessageSetup1_2Library.IF.AppResExtSetCustomControlNS.AppResExtSetCustomControl[] appResExtSetCustomControl = null;


                    Convert.SetApplicationParameter param = new Convert.SetApplicationParameter();

                    // One conversion fills the registration, details and custom-control requests
                    // from the single SDK request.
                    param.ToReqMessage(
                        reqApplicationRegistration,
                        ref appReqExtSetApplication,
                        ref appReqExtSetApplicationDetails,
                        ref appReqExtSetCustomControl);

                    // Auth key and function version are added after conversion. The same choice
                    // between the session key and the per-call key is repeated for each message
                    // below.
                    appReqExtSetApplication.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtSetApplication.OperatorInfo = new MessageSetup1_2Library.IF.AppReqExtSetApplicationNS.OperatorInfo();
                    if (IsLogin == true)
                    {
                        appReqExtSetApplication.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtSetApplication.OperatorInfo.AuthKey = authKey;
                    }


                    errorInfo = m_Main.AppReqExtSetApplication(appReqExtSetApplication, ref appResExtSetApplication);
                    AddErrorInfo(errorInfo, ref statusInfo);
                    if (statusInfo.TotalStatus == "1")
                    {
                        // The number is stored in the caller's result before the later stages run,
                        // so it is reported even if details or custom controls fail.
                        // resApplicationRegistration must be non-null on entry.
                        resApplicationRegistration.ApplicationRegistration =
                            new SequenceIF.ResApplicationRegistrationNS.ApplicationRegistration();
                        resApplicationRegistration.ApplicationRegistration.No =
                            appResExtSetApplication.ApplicationRegistration.No;


                        // The details message is completed only after the registration reply,
                        // because it needs the registration number from that reply.
                        appReqExtSetApplicationDetails.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                        appReqExtSetApplicationDetails.OperatorInfo = new MessageSetup1_2Library.IF.AppReqExtSetApplicationDetailsNS.OperatorInfo();
                        if (IsLogin == true)
                        {
                            appReqExtSetApplicationDetails.OperatorInfo.AuthKey = m_Authkey;
                        }
                        else
                        {
                            appReqExtSetApplicationDetails.OperatorInfo.AuthKey = authKey;
                        }
                        appReqExtSetApplicationDetails.ApplicationRegistration =
                            new MessageSetup1_2Library.IF.AppReqExtSetApplicationDetailsNS.ApplicationRegistration();
                        appReqExtSetApplicationDetails.ApplicationRegistration.No =
                            resApplicationRegistration.ApplicationRegistration.No;

                        errorInfo = m_Main.AppReqExtSetApplicationDetails(appReqExtSetApplicationDetails, ref appResExtSetApplicationDetails);
                        AddErrorInfo(errorInfo, ref statusInfo);
                        // The custom-control stage needs three things: a status still at "1",
                        // application type "2" in the registration request, and a non-null array
                        // from the converter. Any other application type skips the stage even when
                        // an array exists.
                        if (statusInfo.TotalStatus == "1" &&
                            appReqExtSetApplication.ApplicationRegistration.FunctionVersion.ApplicationType == "2" &&
                            appReqExtSetCustomControl != null)
                        {
                            // The reply array has one slot per request. Slots for null requests
                            // stay null.
                            appResExtSetCustomControl = new MessageSetup1_2Library.IF.AppResExtSetCustomControlNS.AppResExtSetCustomControl[appReqExtSetCustomControl.Length];

                            // Example: with three custom-control requests where index 1 is null,
                            // requests 0 and 2 are sent. If request 0 returns a non-"1" status
                            // with an error list, the loop breaks and request 2 is never sent.
                            for (int i = 0; i < appReqExtSetCustomControl.Length; i++)
                            {
                                if (appReqExtSetCustomControl[i] != null)
                                {
                                    appResExtSetCustomControl[i] = new MessageSetup1_2Library.IF.AppResExtSetCustomControlNS.AppResExtSetCustomControl();

                                    appReqExtSetCustomControl[i].FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                                    appReqExtSetCustomControl[i].OperatorInfo = new MessageSetup1_2Library.IF.AppReqExtSetCustomControlNS.OperatorInfo();
                                    if (IsLogin == true)
                                    {
                                        appReqExtSetCustomControl[i].OperatorInfo.AuthKey = m_Authkey;
                                    }
                                    else
                                    {
                                        appReqExtSetCustomControl[i].OperatorInfo.AuthKey = authKey;
                                    }
                                    appReqExtSetCustomControl[i].ApplicationRegistration = new MessageSetup1_2Library.IF.AppReqExtSetCustomControlNS.ApplicationRegistration();
                                    appReqExtSetCustomControl[i].ApplicationRegistration.No = resApplicationRegistration.ApplicationRegistration.No;
                                    // The ID comes from the registration request, while the number
                                    // comes from the registration reply.
                                    appReqExtSetCustomControl[i].ApplicationRegistration.ID = appReqExtSetApplication.ApplicationRegistration.ID;
                                    
                                    appReqExtSetCustomControl[i].CustomSetting = new MessageSetup1_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting();
                                    // Index i of the custom-control array is paired with index i
                                    // of the details' custom setting list. That list and every
                                    // level above it must exist and hold at least as many entries,
                                    // or this line throws.
                                    appReqExtSetCustomControl[i].CustomSetting.ID = 
                                        appReqExtSetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ID;


                                    errorInfo = m_Main.AppReqExtSetCustomControl(appReqExtSetCustomControl[i], ref appResExtSetCustomControl[i]);
                                    AddErrorInfo(errorInfo, ref statusInfo);
                                    // Stops at the first custom control whose error was merged.
                                    // The merged status only changes when the reply had a non-"1"
                                    // status and an error list.
                                    if (statusInfo.TotalStatus != "1")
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
                // Runs after any stage, including a throw mid-loop, so the per-call key is always
                // offered to Logout.
                if (IsLogin == false)
                {
                    AddErrorInfo(Logout(authKey), ref statusInfo);
                }
            }

            return statusInfo;
        }
        /// <summary>
        /// Sends detail settings, then each custom control, with the same per-call login and logout
        /// as the other update operations. There is no registration step and no application type
        /// test here. Custom controls are sent whenever the converter produced an array and the
        /// details step left the status at "1".
        /// </summary>
        public override SequenceIF.StatusInfoNS.StatusInfo ChangeApplicationDetails(
            SequenceIF.ReqSetApplicationDetailsNS.ReqSetApplicationDetails reqSetApplicationDetails)
        {
            SequenceIF.StatusInfoNS.StatusInfo statusInfo = new SequenceIF.StatusInfoNS.StatusInfo();

            statusInfo.TotalStatus = "1";

            MessageSetup1_2Library.IF.StatusInfoNS.StatusInfo errorInfo = null;

            string authKey = null;

            try
            {
                if (IsLogin == false)
                {
                    AddErrorInfo(Login(ref authKey), ref statusInfo);
                }

                if (statusInfo.TotalStatus == "1")
                {
                    MessageSetup1_2Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails appReqExtSetApplicationDetails =
                        new MessageSetup1_2Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails();

                    MessageSetup1_2Library.IF.AppResExtSetApplicationDetailsNS.AppResExtSetApplicationDetails appResExtSetApplicationDetails =
                        new MessageSetup1_2Library.IF.AppResExtSetApplicationDetailsNS.AppResExtSetApplicationDetails();


                    MessageSetup1_2Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[] appReqExtSetCustomControl = null;

                    MessageSetup1_2Library.IF.AppResExtSetCustomControlNS.AppResExtSetCustomControl[] appResExtSetCustomControl = null;


                    Convert.ChangeApplicationDetailsParameter param = new Convert.ChangeApplicationDetailsParameter();

                    // The converter fills the details message and the optional custom-control
                    // array from the one SDK request.
                    param.ToReqMessage(
                        reqSetApplicationDetails,
                        ref appReqExtSetApplicationDetails,
                        ref appReqExtSetCustomControl);

                    appReqExtSetApplicationDetails.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtSetApplicationDetails.OperatorInfo = new MessageSetup1_2Library.IF.AppReqExtSetApplicationDetailsNS.OperatorInfo();
                    if (IsLogin == true)
                    {
                        appReqExtSetApplicationDetails.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtSetApplicationDetails.OperatorInfo.AuthKey = authKey;
                    }


                    errorInfo = m_Main.AppReqExtSetApplicationDetails(appReqExtSetApplicationDetails, ref appResExtSetApplicationDetails);
                    AddErrorInfo(errorInfo, ref statusInfo);
                    if (statusInfo.TotalStatus == "1" && appReqExtSetCustomControl != null)
                    {
                        // One reply slot per request. Slots for null requests are left null.
                        appResExtSetCustomControl = new MessageSetup1_2Library.IF.AppResExtSetCustomControlNS.AppResExtSetCustomControl[appReqExtSetCustomControl.Length];
                        for (int i = 0; i < appReqExtSetCustomControl.Length; i++)
                        {
                            if (appReqExtSetCustomControl[i] != null)
                            {
                                appResExtSetCustomControl[i] = new MessageSetup1_2Library.IF.AppResExtSetCustomControlNS.AppResExtSetCustomControl();

                                appReqExtSetCustomControl[i].FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                                appReqExtSetCustomControl[i].OperatorInfo = new MessageSetup1_2Library.IF.AppReqExtSetCustomControlNS.OperatorInfo();
                                if (IsLogin == true)
                                {
                                    appReqExtSetCustomControl[i].OperatorInfo.AuthKey = m_Authkey;
                                }
                                else
                                {
                                    appReqExtSetCustomControl[i].OperatorInfo.AuthKey = authKey;
                                }
                                appReqExtSetCustomControl[i].ApplicationRegistration = new MessageSetup1_2Library.IF.AppReqExtSetCustomControlNS.ApplicationRegistration();
                                // Registration number and ID come from the SDK request. When it
                                // has no ApplicationRegistration, the custom-control request
                                // carries an empty registration object.
                                if (reqSetApplicationDetails.ApplicationRegistration != null)
                                {
                                    appReqExtSetCustomControl[i].ApplicationRegistration.No = reqSetApplicationDetails.ApplicationRegistration.No;
                                    appReqExtSetCustomControl[i].ApplicationRegistration.ID = reqSetApplicationDetails.ApplicationRegistration.ID;
                                }

                                appReqExtSetCustomControl[i].CustomSetting = new MessageSetup1_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting();
                                // Same index pairing with the details' custom setting list as in
                                // SetApplication. The list must be present and long enough.
                                appReqExtSetCustomControl[i].CustomSetting.ID = appReqExtSetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ID;

                                errorInfo = m_Main.AppReqExtSetCustomControl(appReqExtSetCustomControl[i], ref appResExtSetCustomControl[i]);
                                AddErrorInfo(errorInfo, ref statusInfo);
                                // This test reads the reply's own status, not the merged one. The
                                // loop therefore stops on any non-"1" reply, including one without
                                // an error list that AddErrorInfo left out of the merged status.
                                if (errorInfo.TotalStatus != "1")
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
                if (IsLogin == false)
                {
                    AddErrorInfo(Logout(authKey), ref statusInfo);
                }
            }

            return statusInfo;
        }
        /// <summary>
        /// Reads detail settings, then reads each custom control listed in them, without logging
        /// in. Custom controls are requested for every non-null custom setting without stopping at
        /// a failure, and each failure is merged into the status.
        /// </summary>
        public override SequenceIF.StatusInfoNS.StatusInfo GetApplicationDetails(
            SequenceIF.ReqGetApplicationDetailsNS.ReqGetApplicationDetails reqGetApplicationDetails,
            ref SequenceIF.ResGetApplicationDetailsNS.ResGetApplicationDetails resGetApplicationDetails)
        {
            SequenceIF.StatusInfoNS.StatusInfo statusInfo = new SequenceIF.StatusInfoNS.StatusInfo();

            statusInfo.TotalStatus = "1";

            MessageSetup1_2Library.IF.StatusInfoNS.StatusInfo errorInfo = null;

            Convert.GetApplicationDetailsParameter param = new Convert.GetApplicationDetailsParameter();

            MessageSetup1_2Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails appReqExtGetApplicationDetails =
                param.ToReqMessage(reqGetApplicationDetails);

            MessageSetup1_2Library.IF.AppResExtGetApplicationDetailsNS.AppResExtGetApplicationDetails appResExtGetApplicationDetails 
                = new MessageSetup1_2Library.IF.AppResExtGetApplicationDetailsNS.AppResExtGetApplicationDetails();

            // These arrays stay null when the details reply has no custom setting list. The
            // converter then receives a null custom-control array.
            MessageSetup1_2Library.IF.AppReqExtGetCustomControlNS.AppReqExtGetCustomControl[] appReqExtGetCustomControl = null;

            MessageSetup1_2Library.IF.AppResExtGetCustomControlNS.AppResExtGetCustomControl[] appResExtGetCustomControl = null;

            appReqExtGetApplicationDetails.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;


            errorInfo = m_Main.AppReqExtGetApplicationDetails(appReqExtGetApplicationDetails, ref appResExtGetApplicationDetails);
            AddErrorInfo(errorInfo, ref statusInfo);
            // Both the merged status and the reply's own status must be "1". The second test also
            // catches a non-"1" reply that AddErrorInfo did not merge because it had no error
            // list.
            if (statusInfo.TotalStatus == "1" &&
                errorInfo.TotalStatus == "1")
            {
                // Every level on the path to the custom setting list is tested, since any of them
                // can be absent in the reply.
                if (appResExtGetApplicationDetails.DetailSetting != null &&
                    appResExtGetApplicationDetails.DetailSetting.Scan != null &&
                    appResExtGetApplicationDetails.DetailSetting.Scan.TypeS != null &&
                    appResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList != null &&
                    appResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
                {
                    appReqExtGetCustomControl = new MessageSetup1_2Library.IF.AppReqExtGetCustomControlNS.AppReqExtGetCustomControl[
                        appResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];

                    appResExtGetCustomControl = new MessageSetup1_2Library.IF.AppResExtGetCustomControlNS.AppResExtGetCustomControl[
                        appResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];

                    for (int i = 0; i < appReqExtGetCustomControl.Length; i++)
                    {
                        // A request object is built for every index, but only non-null custom
                        // settings are sent.
                        appReqExtGetCustomControl[i] = new MessageSetup1_2Library.IF.AppReqExtGetCustomControlNS.AppReqExtGetCustomControl();
                        appReqExtGetCustomControl[i].ApplicationRegistration = new MessageSetup1_2Library.IF.AppReqExtGetCustomControlNS.ApplicationRegistration();
                        // reqGetApplicationDetails.ApplicationRegistration is dereferenced here.
                        // It must be non-null whenever the reply lists custom settings.
                        appReqExtGetCustomControl[i].ApplicationRegistration.ID = reqGetApplicationDetails.ApplicationRegistration.ID;
                        appReqExtGetCustomControl[i].ApplicationRegistration.No = reqGetApplicationDetails.ApplicationRegistration.No;
                        appReqExtGetCustomControl[i].FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                        appReqExtGetCustomControl[i].CustomSetting = new MessageSetup1_2Library.IF.AppReqExtGetCustomControlNS.CustomSetting();
                        // Example: with two settings where [0] is null, only setting 1 is
                        // requested. The reply array passed to the converter then has null at
                        // index 0.
                        if (appResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] != null)
                        {
                            appReqExtGetCustomControl[i].CustomSetting.ID = appResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ID;

                            appResExtGetCustomControl[i] = new MessageSetup1_2Library.IF.AppResExtGetCustomControlNS.AppResExtGetCustomControl();
                            errorInfo = m_Main.AppReqExtGetCustomControl(appReqExtGetCustomControl[i], ref appResExtGetCustomControl[i]);
                            AddErrorInfo(errorInfo, ref statusInfo);
                        }
                    }
                }

                // Conversion runs even if some custom-control reads failed. The caller can get a
                // filled result alongside a status that reports those errors.
                resGetApplicationDetails = param.ToResSdkIF(appResExtGetApplicationDetails, appResExtGetCustomControl);
            }

            return statusInfo;
        }

        /// <summary>
        /// 指定番号のアイコンを登録する。
        /// </summary>
        /// <param name="reqSetIcon">
        /// アイコン情報登録要求
        /// </param>
        /// <param name="resSetIcon">
        /// アイコン情報登録応答
        /// </param>
        /// <returns>
        /// API処理結果 : ステータス情報
        /// </returns>
        public override SequenceIF.StatusInfoNS.StatusInfo SetIcon(
            SequenceIF.ReqSetIconNS.ReqSetIcon reqSetIcon,
            ref SequenceIF.ResSetIconNS.ResSetIcon resSetIcon)
        {
            // Follows the update pattern: a per-call login when no session is held, and a logout
            // in finally.
            SequenceIF.StatusInfoNS.StatusInfo statusInfo = new SequenceIF.StatusInfoNS.StatusInfo();

            statusInfo.TotalStatus = "1";

            MessageSetup1_2Library.IF.StatusInfoNS.StatusInfo errorInfo = null;

            string authKey = null;

            try
            {
                if (IsLogin == false)
                {
                    AddErrorInfo(Login(ref authKey), ref statusInfo);
                }

                if (statusInfo.TotalStatus == "1")
                {
                    Convert.SetIconParameter param = new Convert.SetIconParameter();

                    MessageSetup1_2Library.IF.AppReqExtSetIconNS.AppReqExtSetIcon appReqExtSetIcon
                        = param.ToReqMessage(reqSetIcon);

                    MessageSetup1_2Library.IF.AppResExtSetIconNS.AppResExtSetIcon appResExtSetIcon
                        = new MessageSetup1_2Library.IF.AppResExtSetIconNS.AppResExtSetIcon();

                    // The file stream is assigned directly from the SDK request after conversion,
                    // so the message sent carries the caller's stream.
                    appReqExtSetIcon.FileStream = reqSetIcon.FileStream;
                    appReqExtSetIcon.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtSetIcon.OperatorInfo = new MessageSetup1_2Library.IF.AppReqExtSetIconNS.OperatorInfo();
                    if (IsLogin)
                    {
                        appReqExtSetIcon.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtSetIcon.OperatorInfo.AuthKey = authKey;
                    }

                    errorInfo = m_Main.AppReqExtSetIcon(appReqExtSetIcon, ref appResExtSetIcon);
                    AddErrorInfo(errorInfo, ref statusInfo);

                    // The icon number is copied only when the reply carries an Icon. resSetIcon
                    // must be non-null because its property is assigned.
                    if (statusInfo.TotalStatus == "1" && appResExtSetIcon.Icon != null)
                    {
                        resSetIcon.Icon = new SequenceIF.ResSetIconNS.Icon();
                        resSetIcon.Icon.No = appResExtSetIcon.Icon.No;
                    }
                }
            }
            finally
            {
                if (IsLogin == false)
                {
                    AddErrorInfo(Logout(authKey), ref statusInfo);
                }
            }

            return statusInfo;
        }

        /// <summary>
        /// 指定番号のアイコンを取得する。
        /// </summary>
        /// <param name="reqGetIcon">
        /// アイコン情報取得要求
        /// </param>
        /// <param name="resGetIcon">
        /// アイコン情報取得応答
        /// </param>
        /// <returns>
        /// API処理結果 : ステータス情報
        /// </returns>
        public override SequenceIF.StatusInfoNS.StatusInfo GetIcon(
            SequenceIF.ReqGetIconNS.ReqGetIcon reqGetIcon,
            ref SequenceIF.ResGetIconNS.ResGetIcon resGetIcon)
        {
            // Reads an icon without logging in.
            SequenceIF.StatusInfoNS.StatusInfo statusInfo = new SequenceIF.StatusInfoNS.StatusInfo();

            statusInfo.TotalStatus = "1";

            MessageSetup1_2Library.IF.StatusInfoNS.StatusInfo errorInfo = null;

            Convert.GetIconParameter param = new Convert.GetIconParameter();

            MessageSetup1_2Library.IF.AppReqExtGetIconNS.AppReqExtGetIcon appReqExtGetIcon
                = param.ToReqMessage(reqGetIcon);

            MessageSetup1_2Library.IF.AppResExtGetIconNS.AppResExtGetIcon appResExtGetIcon
                = new MessageSetup1_2Library.IF.AppResExtGetIconNS.AppResExtGetIcon();


            appReqExtGetIcon.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            errorInfo = m_Main.AppReqExtGetIcon(appReqExtGetIcon, ref appResExtGetIcon);
            AddErrorInfo(errorInfo, ref statusInfo);
            if (statusInfo.TotalStatus == "1")
            {
                resGetIcon = param.ToResSdkIF(appResExtGetIcon);

                // Assigned after conversion so the returned object carries the reply's stream,
                // whatever the converter set.
                resGetIcon.FileStream = appResExtGetIcon.FileStream;
            }

            return statusInfo;
        }

        /// <summary>
        /// Follows the update pattern. Only the merged status is returned; nothing from the reply
        /// is read.
        /// </summary>
        public override SequenceIF.StatusInfoNS.StatusInfo SetLanguageData(
            SequenceIF.ReqSetLanguageDataNS.ReqSetLanguageData reqSetLanguageData)
        {
            SequenceIF.StatusInfoNS.StatusInfo statusInfo = new SequenceIF.StatusInfoNS.StatusInfo();

            statusInfo.TotalStatus = "1";

            MessageSetup1_2Library.IF.StatusInfoNS.StatusInfo errorInfo = null;

            string authKey = null;

            try
            {
                if (IsLogin == false)
                {
                    AddErrorInfo(Login(ref authKey), ref statusInfo);
                }

                // The language data is sent only when no per-call login error was merged.
                if (statusInfo.TotalStatus == "1")
                {
                    Convert.SetLanguageDataParameter param = new Convert.SetLanguageDataParameter();
                    
                    MessageSetup1_2Library.IF.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData appReqExtSetLanguageData =
                        param.ToReqMessage(reqSetLanguageData);

                    MessageSetup1_2Library.IF.AppResExtSetLanguageDataNS.AppResExtSetLanguageData appResExtSetLanguageData =
                        new MessageSetup1_2Library.IF.AppResExtSetLanguageDataNS.AppResExtSetLanguageData();
                    
                    
                    appReqExtSetLanguageData.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtSetLanguageData.OperatorInfo = new MessageSetup1_2Library.IF.AppReqExtSetLanguageDataNS.OperatorInfo();
                    if (IsLogin == true)
                    {
                        appReqExtSetLanguageData.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtSetLanguageData.OperatorInfo.AuthKey = authKey;
                    }


                    errorInfo = m_Main.AppReqExtSetLanguageData(appReqExtSetLanguageData, ref appResExtSetLanguageData);
                    AddErrorInfo(errorInfo, ref statusInfo);
                }
            }
            finally
            {
                if (IsLogin == false)
                {
                    AddErrorInfo(Logout(authKey), ref statusInfo);
                }
            }

            return statusInfo;
        }


        /// <summary>
        /// Reads language data without logging in. The result is replaced only on a "1" merged
        /// status.
        /// </summary>
        public override SequenceIF.StatusInfoNS.StatusInfo GetLanguageData(
            SequenceIF.ReqGetLanguageDataNS.ReqGetLanguageData reqGetLanguageData,
            ref SequenceIF.ResGetLanguageDataNS.ResGetLanguageData resGetLanguageData)
        {
            SequenceIF.StatusInfoNS.StatusInfo statusInfo = new SequenceIF.StatusInfoNS.StatusInfo();

            statusInfo.TotalStatus = "1";

            MessageSetup1_2Library.IF.StatusInfoNS.StatusInfo errorInfo = null;

            Convert.GetLanguageDataParameter param = new Convert.GetLanguageDataParameter();

            MessageSetup1_2Library.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData appReqExtGetLanguageData =
                param.ToReqMessage(reqGetLanguageData);

            MessageSetup1_2Library.IF.AppResExtGetLanguageDataNS.AppResExtGetLanguageData appResExtGetLanguageData =
                new MessageSetup1_2Library.IF.AppResExtGetLanguageDataNS.AppResExtGetLanguageData();


            appReqExtGetLanguageData.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            errorInfo = m_Main.AppReqExtGetLanguageData(appReqExtGetLanguageData, ref appResExtGetLanguageData);
            AddErrorInfo(errorInfo, ref statusInfo);
            if (statusInfo.TotalStatus == "1")
            {
                resGetLanguageData = param.ToResSdkIF(appResExtGetLanguageData);
            }

            return statusInfo;
        }

        /// <summary>
        /// Follows the update pattern. Only the status is returned to the caller.
        /// </summary>
        public override SequenceIF.StatusInfoNS.StatusInfo DeleteLanguageData(
            SequenceIF.ReqDeleteLanguageDataNS.ReqDeleteLanguageData reqDeleteLanguageData)
        {
            SequenceIF.StatusInfoNS.StatusInfo statusInfo = new SequenceIF.StatusInfoNS.StatusInfo();

            statusInfo.TotalStatus = "1";

            MessageSetup1_2Library.IF.StatusInfoNS.StatusInfo errorInfo = null;

            string authKey = null;

            try
            {
                if (IsLogin == false)
                {
                    AddErrorInfo(Login(ref authKey), ref statusInfo);
                }

                if (statusInfo.TotalStatus == "1")
                {
                    Convert.DeleteLanguageDataParameter param = new Convert.DeleteLanguageDataParameter();

                    MessageSetup1_2Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData appReqExtDeleteLanguageData =
                        param.ToReqMessage(reqDeleteLanguageData);

                    MessageSetup1_2Library.IF.AppResExtDeleteLanguageDataNS.AppResExtDeleteLanguageData appResExtDeleteLanguageData =
                        new MessageSetup1_2Library.IF.AppResExtDeleteLanguageDataNS.AppResExtDeleteLanguageData();


                    appReqExtDeleteLanguageData.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtDeleteLanguageData.OperatorInfo = new MessageSetup1_2Library.IF.AppReqExtDeleteLanguageDataNS.OperatorInfo();
                    if (IsLogin == true)
                    {
                        appReqExtDeleteLanguageData.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtDeleteLanguageData.OperatorInfo.AuthKey = authKey;
                    }


                    errorInfo = m_Main.AppReqExtDeleteLanguageData(appReqExtDeleteLanguageData, ref appResExtDeleteLanguageData);
                    AddErrorInfo(errorInfo, ref statusInfo);
                }
            }
            finally
            {
                if (IsLogin == false)
                {
                    AddErrorInfo(Logout(authKey), ref statusInfo);
                }
            }

            return statusInfo;
        }

        /// <summary>
        /// カスタムアプリケーション実行条件の情報を登録する。
        /// </summary>
        /// <param name="reqSetCustomApplicationSetting">
        /// カスタムアプリケーション実行条件の情報登録要求
        /// </param>
        /// <returns>
        /// API処理結果 : ステータス情報
        /// </returns>
        public override SequenceIF.StatusInfoNS.StatusInfo SetCustomApplicationSetting(
            SequenceIF.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting reqSetCustomApplicationSetting)
        {
            // Follows the update pattern: a per-call login when no session is held, and a logout
            // in finally that appends any error.
            SequenceIF.StatusInfoNS.StatusInfo statusInfo = new SequenceIF.StatusInfoNS.StatusInfo();

            statusInfo.TotalStatus = "1";

            MessageSetup1_2Library.IF.StatusInfoNS.StatusInfo errorInfo = null;

            string authKey = null;

            try
            {
                if (IsLogin == false)
                {
                    AddErrorInfo(Login(ref authKey), ref statusInfo);
                }

                if (statusInfo.TotalStatus == "1")
                {
                    Convert.SetCustomApplicationSettingParameter param = new Convert.SetCustomApplicationSettingParameter();

                    MessageSetup1_2Library.IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting appReqExtSetCustomApplicationSetting
                        = param.ToReqMessage(reqSetCustomApplicationSetting);

                    MessageSetup1_2Library.IF.AppResExtSetCustomApplicationSettingNS.AppResExtSetCustomApplicationSetting appResExtSetCustomApplicationSetting
                        = new MessageSetup1_2Library.IF.AppResExtSetCustomApplicationSettingNS.AppResExtSetCustomApplicationSetting();

                    appReqExtSetCustomApplicationSetting.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtSetCustomApplicationSetting.OperatorInfo = new MessageSetup1_2Library.IF.AppReqExtSetCustomApplicationSettingNS.OperatorInfo();
                    // Same key choice as the other update operations, written here as a bare
                    // boolean test.
                    if (IsLogin)
                    {
                        appReqExtSetCustomApplicationSetting.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        appReqExtSetCustomApplicationSetting.OperatorInfo.AuthKey = authKey;
                    }

                    errorInfo = m_Main.AppReqExtSetCustomApplicationSetting(appReqExtSetCustomApplicationSetting, ref appResExtSetCustomApplicationSetting);
                    AddErrorInfo(errorInfo, ref statusInfo);
                }
            }
            finally
            {
                if (IsLogin == false)
                {
                    AddErrorInfo(Logout(authKey), ref statusInfo);
                }
            }

            return statusInfo;
        }

        /// <summary>
        /// カスタムアプリケーション実行条件の情報を取得する。
        /// </summary>
        /// <param name="resGetCustomApplicationSetting">
        /// カスタムアプリケーション実行条件の情報取得応答
        /// </param>
        /// <returns>
        /// API処理結果 : ステータス情報
        /// </returns>
        public override SequenceIF.StatusInfoNS.StatusInfo GetCustomApplicationSetting(
            ref SequenceIF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting resGetCustomApplicationSetting)
        {
            // Reads the custom application setting without logging in. The request carries only
            // the function version.
            SequenceIF.StatusInfoNS.StatusInfo statusInfo = new SequenceIF.StatusInfoNS.StatusInfo();

            statusInfo.TotalStatus = "1";

            MessageSetup1_2Library.IF.StatusInfoNS.StatusInfo errorInfo = null;

            MessageSetup1_2Library.IF.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting appReqExtGetCustomApplicationSetting
                = new MessageSetup1_2Library.IF.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting();

            MessageSetup1_2Library.IF.AppResExtGetCustomApplicationSettingNS.AppResExtGetCustomApplicationSetting appResExtGetCustomApplicationSetting
                = new MessageSetup1_2Library.IF.AppResExtGetCustomApplicationSettingNS.AppResExtGetCustomApplicationSetting();

            Convert.GetCustomApplicationSettingParameter param = new Convert.GetCustomApplicationSettingParameter();

            appReqExtGetCustomApplicationSetting.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            errorInfo = m_Main.AppReqExtGetCustomApplicationSetting(
                appReqExtGetCustomApplicationSetting, ref appResExtGetCustomApplicationSetting);

            AddErrorInfo(errorInfo, ref statusInfo);
            if (statusInfo.TotalStatus == "1")
            {
                // The caller's object is replaced only when the merged status is "1".
                resGetCustomApplicationSetting = param.ToResSdkIF(appResExtGetCustomApplicationSetting);
            }

            return statusInfo;
        }

        /// <summary>
        /// Starts a session whose key is then reused by the update operations. If a session is
        /// already held, it logs out first. A merged "2" from that logout returns at once and keeps
        /// the old key. Otherwise the key is cleared, even after some other non-"1" status, and a
        /// new login writes its key straight into m_Authkey.
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo Login()
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();

            statusInfo.TotalStatus = "1";

            if (IsLogin == true)
            {
                AddErrorInfo(Logout(m_Authkey), ref statusInfo);
                // Only "2" stops here. Any other merged error status still leads to clearing the
                // key and logging in again, and that status stays in the result unless the login
                // overwrites it.
                if (statusInfo.TotalStatus == "2")
                {
                    return statusInfo;
                }
                
                m_Authkey = string.Empty;
            }

            // Passing the field by ref lets the private Login store the key directly. Example: if
            // the login reply is not "1", the field keeps the empty value set above, so IsLogin
            // reports false. If the private Login throws, the old session has already been
            // cleared.
            AddErrorInfo(Login(ref m_Authkey), ref statusInfo);

            return statusInfo;
        }

        /// <summary>
        /// Ends the session. Without a session it returns "1" without sending anything.
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo Logout()
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();

            statusInfo.TotalStatus = "1";

            if (IsLogin == false)
            {
                statusInfo.TotalStatus = "1";

                return statusInfo;
            }

            AddErrorInfo(Logout(m_Authkey), ref statusInfo);
            // The key is cleared only when the merged status stays "1". After a failed logout
            // IsLogin stays true, and the same key keeps being used by later operations.
            if (statusInfo.TotalStatus == "1")
            {
                m_Authkey = string.Empty;
            }

            return statusInfo;
        }

        /// <summary>
        /// True when m_Authkey is non-empty. Every update operation reads it to choose between the
        /// session key and a per-call login, and to decide whether to log out in its finally block.
        /// </summary>
        public override bool IsLogin
        {
            get
            {
                bool isLogin;

                if (m_Authkey.Equals(string.Empty))
                {
                    isLogin = false;
                }
                else
                {
                    isLogin = true;
                }
                return isLogin;
            }
        }

    }
}
