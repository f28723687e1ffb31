/*
 * Turns each public request type of the sequence layer into a version 2.0 message, sends it
 * through the MainControlManager held in m_Main, and maps the reply back into sequence-layer
 * objects. Calls that carry an OperatorInfo auth key reuse the key that Login() stored in
 * m_Authkey; when no key is stored, they log in for that one call. Most of them log out again in a
 * finally block. The other calls send only FunctionVersion and need no login. Each public method
 * folds the message statuses through AddErrorInfo into the single StatusInfo it returns.
 */
using System;
using System.Linq;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResApplicationRegistrationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppResExtGetApplicationDetailsNS;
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
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtSetApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppResExtSetApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppResExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtSetCustomControlNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppResExtSetCustomControlNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtGetCustomControlNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppResExtGetCustomControlNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtSetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppResExtSetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtGetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppResExtGetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppResExtSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppResExtGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppResExtDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppResExtSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppResExtGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtGetApplicationListNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppResExtGetApplicationListNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppResExtDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppResExtSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppResExtGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtRebootNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppResExtRebootNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtSetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppResExtSetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppResExtGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtSetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppResExtSetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppResExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtLoginNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppResExtLoginNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtLogoutNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppResExtLogoutNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetCustomApplicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Sequence
{
    /// <summary>
    /// Sequence Class of SequenceSetupLibrary
    /// </summary>
    class Sequence : SequenceManager
    {
        /// <summary>
        ///Exception Message No.Logo001
        /// </summary>
        private const string NOT_SET_DEVICE_LOGIN_SETTING = "DeviceCommunicationSetting.DeviceLoginSetting is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting parameter and call InitDeviceCommunicationSetting method.";

        /// <summary>
        ///Exception Message No.Logo002
        /// </summary>
        private const string NOT_SET_OPERATOR_INFO = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo parameter and call InitDeviceCommunicationSetting method.";

        /// <summary>
        ///Exception Message No.Logo003
        /// </summary>
        private const string NOT_SET_USER_NAME = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName parameter and call InitDeviceCommunicationSetting method.";

        /// <summary>
        ///Exception Message No.Logo004
        /// </summary>
        private const string NOT_SET_USER_PASSWORD = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword parameter and call InitDeviceCommunicationSetting method.";

        /// <summary>
        ///Exception Message No.Logo005
        /// </summary>
        private const string NOT_SET_DEVICE_LOCK = "DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock parameter and call InitDeviceCommunicationSetting method.";

        /// <summary>
        /// MainControlManager of MessageSetupLibrary
        /// </summary>
        private MessageSetup2_0Library.MainControlManager m_Main;

        #region Cache for Login

        /// <summary>
        /// Login Parameter
        /// </summary>
        private AppReqExtLogin m_AppReqExtLogin;

        /// <summary>
        /// AuthKey
        /// </summary>
        private string m_Authkey;

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="mainControlManager">MainControlManager of MessageSetupLibrary</param>
        /// <param name="deviceLoginSetting">Login Parameter</param>
        public Sequence(MessageSetup2_0Library.MainControlManager mainControlManager, DeviceLoginSetting deviceLoginSetting)
        {
            // An empty key means no stored session. IsLogin compares m_Authkey with string.Empty,
            // and every login-aware method relies on that to choose between reusing m_Authkey and
            // logging in per call. The field must start non-null because IsLogin calls Equals on
            // it.
            m_Authkey = string.Empty;
            m_Main = mainControlManager;
            // On a new instance m_AppReqExtLogin is still null, so a fresh login request is
            // created here. Each later Login(ref) call reuses this cached request and only updates
            // its FunctionVersion before sending it.
            if (m_AppReqExtLogin == null)
            {
                m_AppReqExtLogin = new AppReqExtLogin();
            }
            // deviceLoginSetting is read without a null check, so it must be non-null. A null
            // DeviceLock is accepted here, but every Login(ref) call then throws
            // SDKLibraryInvalidOperationException with NOT_SET_DEVICE_LOCK.
            m_AppReqExtLogin.DeviceLock = deviceLoginSetting.DeviceLock;
            // When OperatorInfo is missing, the cached request keeps a null OperatorInfo.
            // Construction still succeeds, and the missing credentials only surface when
            // Login(ref) throws NOT_SET_OPERATOR_INFO.
            if (deviceLoginSetting.OperatorInfo != null)
            {
                // UserName and UserPassword are read once, into a new message-library
                // OperatorInfo. Assigning new values to deviceLoginSetting.OperatorInfo later does
                // not change the cached login request.
                m_AppReqExtLogin.OperatorInfo = new MessageSetup2_0Library.IF.AppReqExtLoginNS.OperatorInfo();
                m_AppReqExtLogin.OperatorInfo.UserName = deviceLoginSetting.OperatorInfo.UserName;
                m_AppReqExtLogin.OperatorInfo.UserPassword = deviceLoginSetting.OperatorInfo.UserPassword;
            }
        }

        #region PublicMethod

        /// <summary>
        /// Get device info
        /// </summary>
        /// <param name="deviceInfo">Out. Answer for device info</param>
        /// <returns>Status info</returns>
        public override StatusInfo GetDeviceInfo(ref DeviceInfo deviceInfo)
        {
            // Needs no login. The request carries only FunctionVersion, which is read from
            // m_Main's current DeviceCommunicationSetting at call time, so a changed function
            // version applies from the next call on.
            AppReqExtGetDeviceInfo reqMessage = new AppReqExtGetDeviceInfo();
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            AppResExtGetDeviceInfo resMessage = new AppResExtGetDeviceInfo();
            // ret starts as success, and only AddErrorInfo can turn it into a failure. Each public
            // method below opens with the same two steps.
            StatusInfo ret = new StatusInfo();
            ret.TotalStatus = MESSAGE_STATUS_SUCCESS;
            // m_Main performs the exchange and returns its own message-library status type;
            // AddErrorInfo maps that status into ret.
            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(reqMessage, ref resMessage), ref ret);
            // deviceInfo is replaced only on success. On failure the caller's reference stays as
            // it was passed, so the caller has to check the returned status before reading it.
            if (ret.TotalStatus.Equals(MESSAGE_STATUS_SUCCESS))
            {
                deviceInfo = DeviceInfoParameter.ToResSdkIF(resMessage);
            }
            return ret;
        }


        /// <summary>
        /// Inquiring of customer's desired operation
        /// </summary>
        /// <param name="reqConfirm">Request for Inquiring of customer's desired operation</param>
        /// <param name="resConfirm">Out. Answer to Inquiring of customer's desired operation</param>
        /// <returns>Status info</returns>
        public override StatusInfo Confirm(ReqConfirm reqConfirm, ref ResConfirm resConfirm)
        {
            // FunctionVersion is assigned after conversion, so whatever the converter left in that
            // field is replaced by the device communication setting.
            AppReqExtConfirm reqMessage = ConfirmParameter.ToReqMessage(reqConfirm);
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            AppResExtConfirm resMessage = new AppResExtConfirm();
            StatusInfo ret = new StatusInfo();
            ret.TotalStatus = MESSAGE_STATUS_SUCCESS;
            AddErrorInfo(m_Main.AppReqExtConfirm(reqMessage, ref resMessage), ref ret);
            // resConfirm gets a newly converted object only on success; on failure it keeps the
            // value the caller passed.
            if (ret.TotalStatus.Equals(MESSAGE_STATUS_SUCCESS))
            {
                resConfirm = ConfirmParameter.ToResSdkIF(resMessage);
            }
            return ret;
        }

        /// <summary>
        /// Get application list
        /// </summary>
        /// <param name="resGetApplicationList">Out. Answer for Get application list</param>
        /// <returns>Status info</returns>
        public override StatusInfo GetApplicationList(
            ref ResGetApplicationList resGetApplicationList)
        {
            // Listing applications sends no OperatorInfo and needs no login; apart from
            // FunctionVersion the request has no content.
            AppReqExtGetApplicationList reqMessage = new AppReqExtGetApplicationList();
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            AppResExtGetApplicationList resMessage = new AppResExtGetApplicationList();
            StatusInfo ret = new StatusInfo();
            ret.TotalStatus = MESSAGE_STATUS_SUCCESS;
            AddErrorInfo(m_Main.AppReqExtGetApplicationList(reqMessage, ref resMessage), ref ret);
            if (ret.TotalStatus.Equals(MESSAGE_STATUS_SUCCESS))
            {
                resGetApplicationList = GetApplicationListParameter.ToResSdkIF(resMessage);
            }
            return ret;
        }

        /// <summary>
        /// Delete application
        /// </summary>
        /// <param name="reqDeleteApplication">Request for Delete application</param>
        /// <param name="resDeleteApplication">Out. Answer for Delete application</param>
        /// <returns>Status info</returns>
        public override StatusInfo DeleteApplication(ReqDeleteApplication reqDeleteApplication, ref ResDeleteApplication resDeleteApplication)
        {
            // Temporary-login pattern. Without a stored session, a login is made for this call
            // alone, its key is kept in the local authKey, and the finally block logs out with it.
            // With a stored session, authKey stays null and the finally block does nothing.
            StatusInfo ret = new StatusInfo();
            ret.TotalStatus = MESSAGE_STATUS_SUCCESS;
            string authKey = null;
            try
            {
                // If Login(ref) throws because a login setting is missing, the exception leaves
                // the method after the finally block runs. There, Logout(null) returns null
                // without sending anything, and AddErrorInfo ignores the null.
                if (!IsLogin)
                {
                    AddErrorInfo(Login(ref authKey), ref ret);
                }
                // A failed temporary login that carries error entries turns ret into a failure,
                // and the delete request is then never sent.
                if (ret.TotalStatus.Equals(MESSAGE_STATUS_SUCCESS))
                {
                    AppReqExtDeleteApplication reqMessage = null;
                    reqMessage = DeleteApplicationParameter.ToReqMessage(reqDeleteApplication);
                    reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqMessage.OperatorInfo = new MessageSetup2_0Library.IF.AppReqExtDeleteApplicationNS.OperatorInfo();
                    // IsLogin is tested again so the key matches the branch taken above: the
                    // stored session key when one exists, otherwise the temporary key obtained by
                    // this call.
                    if (IsLogin)
                    {
                        reqMessage.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqMessage.OperatorInfo.AuthKey = authKey;
                    }
                    AppResExtDeleteApplication resMessage = new AppResExtDeleteApplication();
                    AddErrorInfo(m_Main.AppReqExtDeleteApplication(reqMessage, ref resMessage), ref ret);
                    if (ret.TotalStatus.Equals(MESSAGE_STATUS_SUCCESS))
                    {
                        // resDeleteApplication must be a non-null instance, because
                        // ApplicationRegistration is set on the passed object rather than
                        // replacing the reference. Only the registration number is copied back.
                        resDeleteApplication.ApplicationRegistration = new SequenceSetupLibrary.IF.ResDeleteApplicationNS.ApplicationRegistration();
                        resDeleteApplication.ApplicationRegistration.No = resMessage.ApplicationRegistration.No;
                    }
                }
                // The return value is taken here, before the finally block runs. Errors that the
                // logout adds reach the caller only if StatusInfo is a reference type, because
                // AddErrorInfo changes fields of the same object.
                return ret;
            }
            finally
            {
                // Mirrors the login test above, so only a key obtained by this call is logged out;
                // a session stored by Login() stays open.
                if (!IsLogin)
                {
                    AddErrorInfo(Logout(authKey), ref ret);
                }
            }
        }

        /// <summary>
        /// Set application
        /// </summary>
        /// <param name="reqApplicationRegistration">Request for Set application</param>
        /// <param name="resApplicationRegistration">Out. Answer for Set application</param>
        /// <returns>Status info</returns>
        public override StatusInfo SetApplication(ReqApplicationRegistration reqApplicationRegistration, ref ResApplicationRegistration resApplicationRegistration)
        {
            // Registers an application in up to three stages under one auth key. SetApplication
            // returns the registration number, SetApplicationDetails writes the details for that
            // number, and for a custom application one SetCustomControl call follows per custom
            // setting. Each stage runs only if every earlier stage left ret at success.
            StatusInfo ret = new StatusInfo();
            ret.TotalStatus = MESSAGE_STATUS_SUCCESS;
            // Holds the raw status of the latest message call, or of the login and logout. Here it
            // is only handed on to AddErrorInfo.
            MessageSetup2_0Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = null;
            string authKey = null;
            try
            {
                if (!IsLogin)
                {
                    messageStatusInfo = Login(ref authKey);
                    AddErrorInfo(messageStatusInfo, ref ret);
                }
                if (ret.TotalStatus == MESSAGE_STATUS_SUCCESS)
                {
                    // The details message and the custom-control array are declared before
                    // conversion because ToReqMessage fills them through ref parameters.
                    AppReqExtSetApplication reqFirstMessage = new AppReqExtSetApplication();
                    AppResExtSetApplication resFirstMessage = new AppResExtSetApplication();
                    AppReqExtSetApplicationDetails message = new AppReqExtSetApplicationDetails();
                    AppResExtSetApplicationDetails resSetApplicationDetailsMessage = new AppResExtSetApplicationDetails();
                    AppReqExtSetCustomControl[] reqSetCustomControlMessage = null;
                    AppResExtSetCustomControl[] resSetCustomControlMessage = null;
                    // One conversion builds all three request parts from
                    // reqApplicationRegistration. The details message and the custom-control
                    // requests are completed later, once the device has returned the registration
                    // number.
                    SetApplicationParameter.ToReqMessage(reqApplicationRegistration, ref reqFirstMessage, ref message, ref reqSetCustomControlMessage);
                    // set first application
                    reqFirstMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqFirstMessage.OperatorInfo = new MessageSetup2_0Library.IF.AppReqExtSetApplicationNS.OperatorInfo();
                    if (IsLogin)
                    {
                        reqFirstMessage.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqFirstMessage.OperatorInfo.AuthKey = authKey;
                    }
                    messageStatusInfo = m_Main.AppReqExtSetApplication(reqFirstMessage, ref resFirstMessage);
                    AddErrorInfo(messageStatusInfo, ref ret);
                    if (ret.TotalStatus == MESSAGE_STATUS_SUCCESS)
                    {
                        // resApplicationRegistration must be passed as a non-null instance, since
                        // its ApplicationRegistration is created on it. The number the device
                        // assigned is returned to the caller and also addresses the detail and
                        // custom-control requests that follow.
                        resApplicationRegistration.ApplicationRegistration = new SequenceSetupLibrary.IF.ResApplicationRegistrationNS.ApplicationRegistration();
                        resApplicationRegistration.ApplicationRegistration.No = resFirstMessage.ApplicationRegistration.No;

                        // Set Application detail information
                        message.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                        message.OperatorInfo = new MessageSetup2_0Library.IF.AppReqExtSetApplicationDetailsNS.OperatorInfo();
                        if (IsLogin)
                        {
                            message.OperatorInfo.AuthKey = m_Authkey;
                        }
                        else
                        {
                            message.OperatorInfo.AuthKey = authKey;
                        }
                        message.ApplicationRegistration = new MessageSetup2_0Library.IF.AppReqExtSetApplicationDetailsNS.ApplicationRegistration();
                        // The details request addresses the application by the number just
                        // returned, which is why this stage cannot run before SetApplication
                        // succeeds.
                        message.ApplicationRegistration.No = resApplicationRegistration.ApplicationRegistration.No;
                        messageStatusInfo = m_Main.AppReqExtSetApplicationDetails(message, ref resSetApplicationDetailsMessage);
                        AddErrorInfo(messageStatusInfo, ref ret);
                        if (ret.TotalStatus == MESSAGE_STATUS_SUCCESS)
                        {
                            // Custom controls are sent only for a CustomApplication type and only
                            // when the converter built any. Other application types ignore
                            // reqSetCustomControlMessage. A CustomApplication is type "2" in the
                            // message, the number V2_1 and V2_5 compare with.
                            if (reqFirstMessage.ApplicationRegistration.FunctionVersion.ApplicationType == "2"
                                && reqSetCustomControlMessage != null)
                            {
                                int i;
                                // The reply array has the same length as the request array, so
                                // index i pairs each request with its reply. Slots whose request
                                // is null are skipped and their reply stays null.
                                resSetCustomControlMessage = new AppResExtSetCustomControl[reqSetCustomControlMessage.Length];
                                for (i = 0; i < reqSetCustomControlMessage.Length; i++)
                                {
                                    if (reqSetCustomControlMessage[i] != null)
                                    {
                                        resSetCustomControlMessage[i] = new AppResExtSetCustomControl();
                                        reqSetCustomControlMessage[i].FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                                        reqSetCustomControlMessage[i].OperatorInfo = new MessageSetup2_0Library.IF.AppReqExtSetCustomControlNS.OperatorInfo();
                                        if (IsLogin)
                                        {
                                            reqSetCustomControlMessage[i].OperatorInfo.AuthKey = m_Authkey;
                                        }
                                        else
                                        {
                                            reqSetCustomControlMessage[i].OperatorInfo.AuthKey = authKey;
                                        }
                                        reqSetCustomControlMessage[i].ApplicationRegistration = new MessageSetup2_0Library.IF.AppReqExtSetCustomControlNS.ApplicationRegistration();
                                        reqSetCustomControlMessage[i].ApplicationRegistration.No = resApplicationRegistration.ApplicationRegistration.No;
                                        // No comes from the device reply, while ID is taken from
                                        // the first request's ApplicationRegistration as built by
                                        // the converter.
                                        reqSetCustomControlMessage[i].ApplicationRegistration.ID = reqFirstMessage.ApplicationRegistration.ID;
                                        reqSetCustomControlMessage[i].CustomSetting = new MessageSetup2_0Library.IF.AppReqExtSetCustomControlNS.CustomSetting();
                                        // The custom setting ID is looked up by the same index i
                                        // in the details message. The converter must therefore
                                        // build reqSetCustomControlMessage in the same order as
                                        // CustomSettingList.CustomSetting and no longer than it,
                                        // and the whole DetailSetting.Scan.TypeS path is read
                                        // without null checks. Example: with settings A and B,
                                        // request 0 is sent with A's ID and request 1 with B's ID.
                                        reqSetCustomControlMessage[i].CustomSetting.ID = message.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ID;
                                        messageStatusInfo = m_Main.AppReqExtSetCustomControl(reqSetCustomControlMessage[i], ref resSetCustomControlMessage[i]);
                                        AddErrorInfo(messageStatusInfo, ref ret);
                                        // The loop stops at the first failing control, and
                                        // controls after it are not sent. The test reads ret, and
                                        // a failure whose status has no error list leaves ret at
                                        // success, so in that case the loop goes on.
                                        if (ret.TotalStatus != MESSAGE_STATUS_SUCCESS)
                                        {
                                            // PreferenceLineSettingErr
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            finally
            {
                // The temporary key is logged out even after an earlier stage failed or threw.
                // Because the return comes after this block, any logout errors are already in ret
                // when it is returned.
                if (!IsLogin)
                {
                    messageStatusInfo = Logout(authKey);
                    AddErrorInfo(messageStatusInfo, ref ret);
                }
            }
            return ret;
        }

        /// <summary>
        /// Change application details
        /// </summary>
        /// <param name="reqSetApplicationDetails">Request for Change application details</param>
        /// <returns>Status info</returns>
        public override StatusInfo ChangeApplicationDetails(ReqSetApplicationDetails reqSetApplicationDetails)
        {
            // Rewrites the details of an existing application and then its custom controls. It
            // uses the No and ID that the caller supplies instead of a number returned by the
            // device. No application type is checked here: custom controls are sent whenever the
            // converter produced an array.
            StatusInfo ret = new StatusInfo();
            ret.TotalStatus = MESSAGE_STATUS_SUCCESS;
            MessageSetup2_0Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = null;
            string authKey = null;
            try
            {
                if (!IsLogin)
                {
                    messageStatusInfo = Login(ref authKey);
                    AddErrorInfo(messageStatusInfo, ref ret);
                }
                if (ret.TotalStatus == MESSAGE_STATUS_SUCCESS)
                {
                    AppReqExtSetApplicationDetails message = new AppReqExtSetApplicationDetails();
                    AppResExtSetApplicationDetails resSetApplicationDetailsMessage
                        = new AppResExtSetApplicationDetails();
                    AppReqExtSetCustomControl[] reqSetCustomControlMessage = null;
                    AppResExtSetCustomControl[] resSetCustomControlMessage = null;
                    // The converter fills the details message and may leave
                    // reqSetCustomControlMessage null; in that case only the details call is made.
                    ChangeApplicationDetailsParameter.ToReqMessage(reqSetApplicationDetails, ref message, ref reqSetCustomControlMessage);
                    message.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    message.OperatorInfo = new MessageSetup2_0Library.IF.AppReqExtSetApplicationDetailsNS.OperatorInfo();
                    if (IsLogin)
                    {
                        message.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        message.OperatorInfo.AuthKey = authKey;
                    }
                    messageStatusInfo = m_Main.AppReqExtSetApplicationDetails(message, ref resSetApplicationDetailsMessage);
                    AddErrorInfo(messageStatusInfo, ref ret);
                    // The custom-control stage needs both a successful details call and a non-null
                    // array from the converter.
                    if (ret.TotalStatus == MESSAGE_STATUS_SUCCESS && reqSetCustomControlMessage != null)
                    {
                        resSetCustomControlMessage
                            = new AppResExtSetCustomControl[reqSetCustomControlMessage.Length];
                        for (int i = 0; i < reqSetCustomControlMessage.Length; i++)
                        {
                            if (reqSetCustomControlMessage[i] != null)
                            {
                                resSetCustomControlMessage[i] = new AppResExtSetCustomControl();
                                reqSetCustomControlMessage[i].FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                                reqSetCustomControlMessage[i].OperatorInfo = new MessageSetup2_0Library.IF.AppReqExtSetCustomControlNS.OperatorInfo();
                                if (IsLogin)
                                {
                                    reqSetCustomControlMessage[i].OperatorInfo.AuthKey = m_Authkey;
                                }
                                else
                                {
                                    reqSetCustomControlMessage[i].OperatorInfo.AuthKey = authKey;
                                }
                                reqSetCustomControlMessage[i].ApplicationRegistration = new MessageSetup2_0Library.IF.AppReqExtSetCustomControlNS.ApplicationRegistration();
                                // If the request has no ApplicationRegistration, the
                                // custom-control message is sent with a new
                                // ApplicationRegistration whose No and ID are left unset.
                                if (reqSetApplicationDetails.ApplicationRegistration != null)
                                {
                                    reqSetCustomControlMessage[i].ApplicationRegistration.No = reqSetApplicationDetails.ApplicationRegistration.No;
                                    reqSetCustomControlMessage[i].ApplicationRegistration.ID = reqSetApplicationDetails.ApplicationRegistration.ID;
                                }
                                reqSetCustomControlMessage[i].CustomSetting = new MessageSetup2_0Library.IF.AppReqExtSetCustomControlNS.CustomSetting();
                                // As in SetApplication, index i must line up with
                                // CustomSettingList.CustomSetting of the converted details
                                // message, and that path is read without null checks.
                                reqSetCustomControlMessage[i].CustomSetting.ID = message.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ID;
                                messageStatusInfo = m_Main.AppReqExtSetCustomControl(reqSetCustomControlMessage[i], ref resSetCustomControlMessage[i]);
                                AddErrorInfo(messageStatusInfo, ref ret);
                                // This test reads the status of the current call rather than ret.
                                // The loop therefore stops at any failed control, whether or not
                                // that failure carried error entries.
                                if (messageStatusInfo.TotalStatus != MESSAGE_STATUS_SUCCESS)
                                {
                                    // PreferenceLineSettingErr
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            finally
            {
                // Logs out only a key this call obtained. Logout errors land in ret before the
                // return that follows.
                if (!IsLogin)
                {
                    messageStatusInfo = Logout(authKey);
                    AddErrorInfo(messageStatusInfo, ref ret);
                }
            }
            return ret;
        }

        /// <summary>
        /// Get application details
        /// </summary>
        /// <param name="reqGetApplicationDetails">Request for Get application details</param>
        /// <param name="resGetApplicationDetails">Out. Answer for Get application details</param>
        /// <returns>Status info</returns>
        public override StatusInfo GetApplicationDetails(ReqGetApplicationDetails reqGetApplicationDetails, ref ResGetApplicationDetails resGetApplicationDetails)
        {
            // Reads the details first and then each custom control they name. No login is made and
            // no auth key is sent. Custom-control replies are collected in an array that runs
            // parallel to the custom settings and are handed to the converter together with the
            // detail reply.
            StatusInfo ret = new StatusInfo();
            ret.TotalStatus = MESSAGE_STATUS_SUCCESS;

            MessageSetup2_0Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = null;
            // reqGetApplicationDetails.ApplicationRegistration is read again below without a null
            // check, so it must be set whenever the reply contains custom settings.
            AppReqExtGetApplicationDetails reqFirstMessage = GetApplicationDetailsParameter.ToReqMessage(reqGetApplicationDetails);
            AppResExtGetApplicationDetails resFirstMessage = new AppResExtGetApplicationDetails();
            AppReqExtGetCustomControl[] reqGetCustomControlMessage = null;
            AppResExtGetCustomControl[] resGetCustomControlMessage = null;
            reqFirstMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            messageStatusInfo = m_Main.AppReqExtGetApplicationDetails(reqFirstMessage, ref resFirstMessage);
            AddErrorInfo(messageStatusInfo, ref ret);
            // The second test is needed because AddErrorInfo leaves ret at success for a failing
            // status that has no error list. Checking messageStatusInfo as well keeps such a
            // failed detail reply from being converted.
            if (ret.TotalStatus == MESSAGE_STATUS_SUCCESS && messageStatusInfo.TotalStatus == MESSAGE_STATUS_SUCCESS)
            {
                // Custom controls are fetched only when the whole
                // DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting path is present.
                // Otherwise resGetCustomControlMessage stays null and is passed to the converter
                // as null.
                if (resFirstMessage.DetailSetting != null && resFirstMessage.DetailSetting.Scan != null && resFirstMessage.DetailSetting.Scan.TypeS != null && resFirstMessage.DetailSetting.Scan.TypeS.CustomSettingList != null && resFirstMessage.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
                {
                    // Both arrays take the length of the custom-setting list, so index i links
                    // setting, request and reply. Example: settings [A, null, C] give three
                    // requests, two calls (for A and C), and replies [rA, null, rC].
                    reqGetCustomControlMessage = new AppReqExtGetCustomControl[resFirstMessage.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                    resGetCustomControlMessage = new AppResExtGetCustomControl[resFirstMessage.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                    for (int i = 0; i < reqGetCustomControlMessage.Length; i++)
                    {
                        reqGetCustomControlMessage[i] = new MessageSetup2_0Library.IF.AppReqExtGetCustomControlNS.AppReqExtGetCustomControl();
                        reqGetCustomControlMessage[i].ApplicationRegistration =
                            new MessageSetup2_0Library.IF.AppReqExtGetCustomControlNS.ApplicationRegistration();
                        reqGetCustomControlMessage[i].ApplicationRegistration.ID = reqGetApplicationDetails.ApplicationRegistration.ID;
                        reqGetCustomControlMessage[i].ApplicationRegistration.No = reqGetApplicationDetails.ApplicationRegistration.No;
                        reqGetCustomControlMessage[i].FunctionVersion
                            = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                        reqGetCustomControlMessage[i].CustomSetting = new MessageSetup2_0Library.IF.AppReqExtGetCustomControlNS.CustomSetting();
                        // For a null setting entry, a request object is built but never sent, and
                        // its reply slot stays null.
                        if (resFirstMessage.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] != null)
                        {
                            reqGetCustomControlMessage[i].CustomSetting.ID = resFirstMessage.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ID;
                            resGetCustomControlMessage[i] = new AppResExtGetCustomControl();
                            messageStatusInfo = m_Main.AppReqExtGetCustomControl(reqGetCustomControlMessage[i], ref resGetCustomControlMessage[i]);
                            // Custom-control failures are added to ret but do not stop the loop or
                            // the conversion below. The caller can therefore receive converted
                            // details together with a failing status.
                            AddErrorInfo(messageStatusInfo, ref ret);
                        }
                    }
                }
                // Runs whenever the detail call succeeded, even if some custom-control calls
                // failed.
                resGetApplicationDetails = GetApplicationDetailsParameter.ToResSdkIF(resFirstMessage, resGetCustomControlMessage);
            }
            return ret;
        }

        /// <summary>
        /// Set icon
        /// </summary>
        /// <param name="reqSetIcon">Request for Set icon</param>
        /// <param name="resSetIcon">Out. Answer for Set icon</param>
        /// <returns>Status info</returns>
        public override StatusInfo SetIcon(ReqSetIcon reqSetIcon, ref ResSetIcon resSetIcon)
        {
            // Uploads an icon using the temporary-login pattern. The number in the reply is copied
            // into resSetIcon, which must be passed as a non-null instance.
            StatusInfo ret = new StatusInfo();
            ret.TotalStatus = MESSAGE_STATUS_SUCCESS;
            MessageSetup2_0Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = null;
            string authKey = null;
            try
            {
                if (!IsLogin)
                {
                    messageStatusInfo = Login(ref authKey);
                    AddErrorInfo(messageStatusInfo, ref ret);
                }
                if (ret.TotalStatus == MESSAGE_STATUS_SUCCESS)
                {
                    AppReqExtSetIcon reqMessage
                        = SetIconParameter.ToReqMessage(reqSetIcon);
                    AppResExtSetIcon resMessage = new AppResExtSetIcon();
                    // The file stream is taken straight from reqSetIcon after conversion, so the
                    // converter does not need to carry it.
                    reqMessage.FileStream = reqSetIcon.FileStream;
                    reqMessage.FunctionVersion
                        = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqMessage.OperatorInfo = new MessageSetup2_0Library.IF.AppReqExtSetIconNS.OperatorInfo();
                    if (IsLogin)
                    {
                        reqMessage.OperatorInfo.AuthKey
                            = m_Authkey;
                    }
                    else
                    {
                        reqMessage.OperatorInfo.AuthKey
                            = authKey;
                    }
                    messageStatusInfo = m_Main.AppReqExtSetIcon(reqMessage, ref resMessage);
                    AddErrorInfo(messageStatusInfo, ref ret);
                    if (ret.TotalStatus == MESSAGE_STATUS_SUCCESS)
                    {
                        // If the reply has no Icon, resSetIcon is left untouched even though ret
                        // reports success.
                        if (resMessage.Icon != null)
                        {
                            resSetIcon.Icon = new SequenceSetupLibrary.IF.ResSetIconNS.Icon();
                            resSetIcon.Icon.No = resMessage.Icon.No;
                        }
                    }
                }
            }
            finally
            {
                if (!IsLogin)
                {
                    messageStatusInfo = Logout(authKey);
                    AddErrorInfo(messageStatusInfo, ref ret);
                }
            }
            return ret;
        }

        /// <summary>
        /// Get icon
        /// </summary>
        /// <param name="reqGetIcon">Request for Get icon</param>
        /// <param name="resGetIcon">Out. Answer for Get icon</param>
        /// <returns>Status info</returns>
        public override StatusInfo GetIcon(ReqGetIcon reqGetIcon, ref ResGetIcon resGetIcon)
        {
            // Fetches an icon without logging in. The converter maps the reply fields, and the
            // file stream is then copied separately onto resGetIcon.
            StatusInfo ret = new StatusInfo();
            ret.TotalStatus = MESSAGE_STATUS_SUCCESS;
            MessageSetup2_0Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = null;
            AppReqExtGetIcon reqMessage = GetIconParameter.ToReqMessage(reqGetIcon);
            AppResExtGetIcon resMessage = new AppResExtGetIcon();
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            messageStatusInfo = m_Main.AppReqExtGetIcon(reqMessage, ref resMessage);
            AddErrorInfo(messageStatusInfo, ref ret);
            if (ret.TotalStatus == MESSAGE_STATUS_SUCCESS)
            {
                resGetIcon = GetIconParameter.ToResSdkIF(resMessage);
                resGetIcon.FileStream = resMessage.FileStream;
            }
            return ret;
        }


        /// <summary>
        /// Set language data
        /// </summary>
        /// <param name="reqSetLanguageData">Request for Set language data</param>
        /// <returns>Status info</returns>
        public override StatusInfo SetLanguageData(ReqSetLanguageData reqSetLanguageData)
        {
            // Sends language data using the temporary-login pattern. The reply body is not read;
            // only its status reaches ret.
            StatusInfo ret = new StatusInfo();
            ret.TotalStatus = MESSAGE_STATUS_SUCCESS;
            MessageSetup2_0Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = null;
            string authKey = null;
            try
            {
                if (!IsLogin)
                {
                    messageStatusInfo = Login(ref authKey);
                    AddErrorInfo(messageStatusInfo, ref ret);
                }
                if (ret.TotalStatus == MESSAGE_STATUS_SUCCESS)
                {
                    AppReqExtSetLanguageData reqMessage = SetLanguageDataParameter.ToReqMessage(reqSetLanguageData);
                    AppResExtSetLanguageData resMessage = new AppResExtSetLanguageData();
                    reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqMessage.OperatorInfo = new MessageSetup2_0Library.IF.AppReqExtSetLanguageDataNS.OperatorInfo();
                    if (IsLogin)
                    {
                        reqMessage.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqMessage.OperatorInfo.AuthKey = authKey;
                    }
                    messageStatusInfo = m_Main.AppReqExtSetLanguageData(reqMessage, ref resMessage);
                    AddErrorInfo(messageStatusInfo, ref ret);
                }
            }
            finally
            {
                if (!IsLogin)
                {
                    messageStatusInfo = Logout(authKey);
                    AddErrorInfo(messageStatusInfo, ref ret);
                }
            }
            return ret;
        }

        /// <summary>
        /// Get language data
        /// </summary>
        /// <param name="reqGetLanguageData">Request for Get language data</param>
        /// <param name="resGetLanguageData">Out. Answer for Get language data</param>
        /// <returns>Status info</returns>
        public override StatusInfo GetLanguageData(ReqGetLanguageData reqGetLanguageData, ref ResGetLanguageData resGetLanguageData)
        {
            // No login is made. resGetLanguageData is replaced with the converted reply only on
            // success.
            StatusInfo ret = new StatusInfo();
            ret.TotalStatus = MESSAGE_STATUS_SUCCESS;
            MessageSetup2_0Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = null;
            AppReqExtGetLanguageData reqMessage
                = GetLanguageDataParameter.ToReqMessage(reqGetLanguageData);
            AppResExtGetLanguageData resMessage = new AppResExtGetLanguageData();
            reqMessage.FunctionVersion
                = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            messageStatusInfo = m_Main.AppReqExtGetLanguageData(reqMessage, ref resMessage);
            AddErrorInfo(messageStatusInfo, ref ret);
            if (ret.TotalStatus == MESSAGE_STATUS_SUCCESS)
            {
                resGetLanguageData = GetLanguageDataParameter.ToResSdkIF(resMessage);
            }
            return ret;
        }

        /// <summary>
        /// Delete language data
        /// </summary>
        /// <param name="reqDeleteLanguageData">Request for Delete language data</param>
        /// <returns>Status info</returns>
        public override StatusInfo DeleteLanguageData(ReqDeleteLanguageData reqDeleteLanguageData)
        {
            // Same flow as SetLanguageData, but with a delete request; only the reply status is
            // used.
            StatusInfo ret = new StatusInfo();
            ret.TotalStatus = MESSAGE_STATUS_SUCCESS;
            MessageSetup2_0Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = null;
            string authKey = null;
            try
            {
                if (!IsLogin)
                {
                    messageStatusInfo = Login(ref authKey);
                    AddErrorInfo(messageStatusInfo, ref ret);
                }
                if (ret.TotalStatus == MESSAGE_STATUS_SUCCESS)
                {
                    AppReqExtDeleteLanguageData reqMessage = DeleteLanguageDataParameter.ToReqMessage(reqDeleteLanguageData);
                    AppResExtDeleteLanguageData resMessage = new AppResExtDeleteLanguageData();
                    reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqMessage.OperatorInfo = new MessageSetup2_0Library.IF.AppReqExtDeleteLanguageDataNS.OperatorInfo();
                    if (IsLogin)
                    {
                        reqMessage.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqMessage.OperatorInfo.AuthKey = authKey;
                    }
                    messageStatusInfo = m_Main.AppReqExtDeleteLanguageData(reqMessage, ref resMessage);
                    AddErrorInfo(messageStatusInfo, ref ret);
                }
            }
            finally
            {
                if (!IsLogin)
                {
                    messageStatusInfo = Logout(authKey);
                    AddErrorInfo(messageStatusInfo, ref ret);
                }
            }
            return ret;
        }

        /// <summary>
        /// Set prescription for customized application
        /// </summary>
        /// <param name="reqSetCustomApplicationSetting"> Request for Set prescription for customized application</param>
        /// <returns>Status info</returns>
        public override StatusInfo SetCustomApplicationSetting(ReqSetCustomApplicationSetting reqSetCustomApplicationSetting)
        {
            // Temporary-login pattern. Only the reply status is merged into ret; nothing from the
            // reply body is returned to the caller.
            StatusInfo ret = new StatusInfo();
            ret.TotalStatus = MESSAGE_STATUS_SUCCESS;
            MessageSetup2_0Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = null;
            string authKey = null;
            try
            {
                if (!IsLogin)
                {
                    messageStatusInfo = Login(ref authKey);
                    AddErrorInfo(messageStatusInfo, ref ret);
                }
                if (ret.TotalStatus == MESSAGE_STATUS_SUCCESS)
                {
                    AppReqExtSetCustomApplicationSetting reqMessage = SetCustomApplicationSettingParameter.ToReqMessage(reqSetCustomApplicationSetting);
                    AppResExtSetCustomApplicationSetting resMessage = new AppResExtSetCustomApplicationSetting();
                    reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqMessage.OperatorInfo = new MessageSetup2_0Library.IF.AppReqExtSetCustomApplicationSettingNS.OperatorInfo();
                    if (IsLogin)
                    {
                        reqMessage.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqMessage.OperatorInfo.AuthKey = authKey;
                    }
                    messageStatusInfo = m_Main.AppReqExtSetCustomApplicationSetting(reqMessage, ref resMessage);
                    AddErrorInfo(messageStatusInfo, ref ret);
                }
            }
            finally
            {
                if (!IsLogin)
                {
                    messageStatusInfo = Logout(authKey);
                    AddErrorInfo(messageStatusInfo, ref ret);
                }
            }
            return ret;
        }


        /// <summary>
        /// Get prescription for customized application
        /// </summary>
        /// <param name="resGetCustomApplicationSetting"> Out. Answer for Get prescription for customized application</param>
        /// <returns>Status info</returns>
        public override StatusInfo GetCustomApplicationSetting(ref ResGetCustomApplicationSetting resGetCustomApplicationSetting)
        {
            // Takes no request argument. The message carries only FunctionVersion and is sent
            // without logging in.
            StatusInfo ret = new StatusInfo();
            ret.TotalStatus = MESSAGE_STATUS_SUCCESS;
            MessageSetup2_0Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = null;
            AppReqExtGetCustomApplicationSetting reqMessage
                = new AppReqExtGetCustomApplicationSetting();
            AppResExtGetCustomApplicationSetting resMessage
                = new AppResExtGetCustomApplicationSetting();
            reqMessage.FunctionVersion
                = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            messageStatusInfo = m_Main.AppReqExtGetCustomApplicationSetting(reqMessage, ref resMessage);
            AddErrorInfo(messageStatusInfo, ref ret);
            if (ret.TotalStatus == MESSAGE_STATUS_SUCCESS)
            {
                resGetCustomApplicationSetting = GetCustomApplicationSettingParameter.ToResSdkIF(resMessage);
            }
            return ret;
        }

        /// <summary>
        /// Set device setting
        /// </summary>
        /// <param name="reqSetDeviceSetting">Request for Set device setting</param>
        /// <returns>Status info</returns>
        public override StatusInfo SetDeviceSetting(ReqSetDeviceSetting reqSetDeviceSetting)
        {
            // Temporary-login pattern with the return placed inside the try block, as in
            // DeleteApplication; only the reply status is used.
            StatusInfo ret = new StatusInfo();
            ret.TotalStatus = MESSAGE_STATUS_SUCCESS;
            string authKey = null;
            try
            {
                if (!IsLogin)
                {
                    AddErrorInfo(Login(ref authKey), ref ret);
                }
                if (ret.TotalStatus.Equals(MESSAGE_STATUS_SUCCESS))
                {
                    AppReqExtSetDeviceSetting reqMessage = null;
                    reqMessage = SetDeviceSettingParameter.ToReqMessage(reqSetDeviceSetting);
                    reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqMessage.OperatorInfo = new MessageSetup2_0Library.IF.AppReqExtSetDeviceSettingNS.OperatorInfo();
                    if (IsLogin)
                    {
                        reqMessage.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqMessage.OperatorInfo.AuthKey = authKey;
                    }
                    AppResExtSetDeviceSetting resMessage = new AppResExtSetDeviceSetting();
                    AddErrorInfo(m_Main.AppReqExtSetDeviceSetting(reqMessage, ref resMessage), ref ret);
                }
                return ret;
            }
            finally
            {
                if (!IsLogin)
                {
                    AddErrorInfo(Logout(authKey), ref ret);
                }
            }
        }

        /// <summary>
        /// Get device setting
        /// </summary>
        /// <param name="reqGetDeviceSetting">Request for Get device setting</param>
        /// <param name="resGetDeviceSetting">Out. Answer for Get device setting</param>
        /// <returns>Status info</returns>
        public override StatusInfo GetDeviceSetting(ReqGetDeviceSetting reqGetDeviceSetting, ref ResGetDeviceSetting resGetDeviceSetting)
        {
            // Unlike the other getters, reading device settings sends an auth key, so this method
            // logs in for the call when no session is stored.
            StatusInfo ret = new StatusInfo();
            ret.TotalStatus = MESSAGE_STATUS_SUCCESS;
            string authKey = null;
            try
            {
                if (!IsLogin)
                {
                    AddErrorInfo(Login(ref authKey), ref ret);
                }
                if (ret.TotalStatus.Equals(MESSAGE_STATUS_SUCCESS))
                {
                    AppReqExtGetDeviceSetting reqMessage = null;
                    reqMessage = GetDeviceSettingParameter.ToReqMessage(reqGetDeviceSetting);
                    reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqMessage.OperatorInfo = new MessageSetup2_0Library.IF.AppReqExtGetDeviceSettingNS.OperatorInfo();
                    if (IsLogin)
                    {
                        reqMessage.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqMessage.OperatorInfo.AuthKey = authKey;
                    }
                    AppResExtGetDeviceSetting resMessage = new AppResExtGetDeviceSetting();
                    AddErrorInfo(m_Main.AppReqExtGetDeviceSetting(reqMessage, ref resMessage), ref ret);
                    if (ret.TotalStatus.Equals(MESSAGE_STATUS_SUCCESS))
                    {
                        // resGetDeviceSetting is replaced only when both the login and the read
                        // succeeded.
                        resGetDeviceSetting = GetDeviceSettingParameter.ToResSdkIF(resMessage);
                    }
                }
                return ret;
            }
            finally
            {
                if (!IsLogin)
                {
                    AddErrorInfo(Logout(authKey), ref ret);
                }
            }
        }

        /// <summary>
        /// Reboot
        /// </summary>
        /// <param name="reqReboot">Request for Reboot</param>
        /// <returns>Status info</returns>
        public override StatusInfo Reboot(ReqReboot reqReboot)
        {
            // Logs in for the call when no session is stored and sends the resulting key with the
            // reboot request. A Login(ref) exception caused by missing settings leaves the method
            // directly.
            StatusInfo ret = new StatusInfo();
            ret.TotalStatus = MESSAGE_STATUS_SUCCESS;
            string authKey = null;
            if (!IsLogin)
            {
                AddErrorInfo(Login(ref authKey), ref ret);
            }
            if (ret.TotalStatus.Equals(MESSAGE_STATUS_SUCCESS))
            {
                AppReqExtReboot reqMessage = null;
                reqMessage = RebootParameter.ToReqMessage(reqReboot);
                reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                reqMessage.OperatorInfo = new MessageSetup2_0Library.IF.AppReqExtRebootNS.OperatorInfo();
                if (IsLogin)
                {
                    reqMessage.OperatorInfo.AuthKey = m_Authkey;
                }
                else
                {
                    reqMessage.OperatorInfo.AuthKey = authKey;
                }
                AppResExtReboot resMessage = new AppResExtReboot();
                AddErrorInfo(m_Main.AppReqExtReboot(reqMessage, ref resMessage), ref ret);
            }
            return ret;
        }

        /// <summary>
        /// Set account map configuration
        /// </summary>
        /// <param name="reqSetAccountMapConfiguration">Request for Set account map configuration</param>
        /// <returns>Status info</returns>
        public override StatusInfo SetAccountMapConfiguration(ReqSetAccountMapConfiguration reqSetAccountMapConfiguration)
        {
            // Temporary-login pattern. The configuration is sent with the stored key or the
            // per-call key, and only the reply status is used.
            StatusInfo ret = new StatusInfo();
            ret.TotalStatus = MESSAGE_STATUS_SUCCESS;
            string authKey = null;
            try
            {
                if (!IsLogin)
                {
                    AddErrorInfo(Login(ref authKey), ref ret);
                }
                if (ret.TotalStatus.Equals(MESSAGE_STATUS_SUCCESS))
                {
                    AppReqExtSetAccountMapConfiguration reqMessage = null;
                    reqMessage = SetAccountMapConfigurationParameter.ToReqMessage(reqSetAccountMapConfiguration);
                    reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqMessage.OperatorInfo = new MessageSetup2_0Library.IF.AppReqExtSetAccountMapConfigurationNS.OperatorInfo();
                    if (IsLogin)
                    {
                        reqMessage.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqMessage.OperatorInfo.AuthKey = authKey;
                    }
                    AppResExtSetAccountMapConfiguration resMessage = new AppResExtSetAccountMapConfiguration();
                    AddErrorInfo(m_Main.AppReqExtSetAccountMapConfiguration(reqMessage, ref resMessage), ref ret);
                }
                return ret;
            }
            finally
            {
                if (!IsLogin)
                {
                    AddErrorInfo(Logout(authKey), ref ret);
                }
            }
        }

        /// <summary>
        /// Get account map configuration
        /// </summary>
        /// <param name="reqGetAccountMapConfiguration">Request for Get account map configuration</param>
        /// <param name="resGetAccountMapConfiguration">Out. Answer for Get account map configuration</param>
        /// <returns>Status info</returns>
        public override StatusInfo GetAccountMapConfiguration(ReqGetAccountMapConfiguration reqGetAccountMapConfiguration, ref ResGetAccountMapConfiguration resGetAccountMapConfiguration)
        {
            // No login is made. The converted reply replaces resGetAccountMapConfiguration only on
            // success.
            StatusInfo ret = new StatusInfo();
            ret.TotalStatus = MESSAGE_STATUS_SUCCESS;
            AppReqExtGetAccountMapConfiguration reqMessage = null;
            reqMessage = GetAccountMapConfigurationParameter.ToReqMessage(reqGetAccountMapConfiguration);
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            AppResExtGetAccountMapConfiguration resMessage = new AppResExtGetAccountMapConfiguration();
            AddErrorInfo(m_Main.AppReqExtGetAccountMapConfiguration(reqMessage, ref resMessage), ref ret);
            if (ret.TotalStatus.Equals(MESSAGE_STATUS_SUCCESS))
            {
                resGetAccountMapConfiguration = GetAccountMapConfigurationParameter.ToResSdkIF(resMessage);
            }
            return ret;
        }

        /// <summary>
        /// Set account map
        /// </summary>
        /// <param name="reqSetAccountMap">Request for Set account map</param>
        /// <returns>Status info</returns>
        public override StatusInfo SetAccountMap(ReqSetAccountMap reqSetAccountMap)
        {
            // Temporary-login pattern. The account map is sent with the stored key or the per-call
            // key, and only the reply status is used.
            StatusInfo ret = new StatusInfo();
            ret.TotalStatus = MESSAGE_STATUS_SUCCESS;
            string authKey = null;
            try
            {
                if (!IsLogin)
                {
                    AddErrorInfo(Login(ref authKey), ref ret);
                }
                if (ret.TotalStatus.Equals(MESSAGE_STATUS_SUCCESS))
                {
                    AppReqExtSetAccountMap reqMessage = null;
                    reqMessage = SetAccountMapParameter.ToReqMessage(reqSetAccountMap);
                    reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqMessage.OperatorInfo = new MessageSetup2_0Library.IF.AppReqExtSetAccountMapNS.OperatorInfo();
                    if (IsLogin)
                    {
                        reqMessage.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqMessage.OperatorInfo.AuthKey = authKey;
                    }
                    AppResExtSetAccountMap resMessage = new AppResExtSetAccountMap();
                    AddErrorInfo(m_Main.AppReqExtSetAccountMap(reqMessage, ref resMessage), ref ret);
                }
                return ret;
            }
            finally
            {
                if (!IsLogin)
                {
                    AddErrorInfo(Logout(authKey), ref ret);
                }
            }
        }

        /// <summary>
        /// Get account map
        /// </summary>
        /// <param name="reqGetAccountMap">Request for Get account map</param>
        /// <param name="resGetAccountMap">Out. Answer for Get account map</param>
        /// <returns>Status info</returns>
        public override StatusInfo GetAccountMap(ReqGetAccountMap reqGetAccountMap, ref ResGetAccountMap resGetAccountMap)
        {
            // No login is made. resGetAccountMap is replaced with the converted reply only on
            // success.
            StatusInfo ret = new StatusInfo();
            ret.TotalStatus = MESSAGE_STATUS_SUCCESS;
            AppReqExtGetAccountMap reqMessage = null;
            reqMessage = GetAccountMapParameter.ToReqMessage(reqGetAccountMap);
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            AppResExtGetAccountMap resMessage = new AppResExtGetAccountMap();
            AddErrorInfo(m_Main.AppReqExtGetAccountMap(reqMessage, ref resMessage), ref ret);
            if (ret.TotalStatus.Equals(MESSAGE_STATUS_SUCCESS))
            {
                resGetAccountMap = GetAccountMapParameter.ToResSdkIF(resMessage);
            }
            return ret;
        }

        /// <summary>
        /// Login
        /// </summary>
        /// <returns>Status info</returns>
        public override StatusInfo Login()
        {
            // Opens a stored session. Its key stays in m_Authkey and is reused by every later call
            // until Logout(). An existing session is closed first, so calling Login() twice
            // replaces the key rather than leaving the old one open.
            StatusInfo ret = new StatusInfo();
            ret.TotalStatus = MESSAGE_STATUS_SUCCESS;
            if (IsLogin)
            {
                AddErrorInfo(Logout(m_Authkey), ref ret);
                // Only a status equal to MESSAGE_STATUS_FAIL stops here; the old key is then kept
                // and IsLogin stays true. Example: with key K stored, a successful Logout(K)
                // clears m_Authkey to string.Empty, and a fresh login follows.
                if (ret.TotalStatus == MESSAGE_STATUS_FAIL)
                {
                    return ret;
                }
                // Clearing the key before logging in means a failed login leaves IsLogin false,
                // because Login(ref) writes the key only on success.
                m_Authkey = string.Empty;
            }
            // m_Authkey is passed by ref, so a successful login stores the device's key directly
            // in the field.
            AddErrorInfo(Login(ref m_Authkey), ref ret);
            return ret;
        }

        /// <summary>
        /// Logout
        /// </summary>
        /// <returns>Status info</returns>
        public override StatusInfo Logout()
        {
            StatusInfo ret = new StatusInfo();
            ret.TotalStatus = MESSAGE_STATUS_SUCCESS;
            // Without a stored session, this returns success without contacting the device.
            if (!IsLogin)
            {
                ret.TotalStatus = MESSAGE_STATUS_SUCCESS;
                return ret;
            }
            else
            {
                AddErrorInfo(Logout(m_Authkey), ref ret);
                // The key is cleared only after a successful logout. After a failure IsLogin stays
                // true, and the same key can be logged out again.
                if (ret.TotalStatus == MESSAGE_STATUS_SUCCESS)
                {
                    m_Authkey = string.Empty;
                }
            }
            return ret;
        }



        #endregion PublicMethod

        #region PrivateMethod

        /// <summary>
        /// Login
        /// </summary>
        /// <param name="authKey">Out. AuthKey</param>
        /// <returns>Status info</returns>
        /// <exception cref="SDKLibraryInvalidOperationException">DeviceCommunicationSetting.DeviceLoginSetting is not set</exception>
        /// <exception cref="SDKLibraryInvalidOperationException">DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo is not set</exception>
        /// <exception cref="SDKLibraryInvalidOperationException">DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName is not set</exception>
        /// <exception cref="SDKLibraryInvalidOperationException">DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword is not set</exception>
        /// <exception cref="SDKLibraryInvalidOperationException">DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock is not set</exception>
        private MessageSetup2_0Library.IF.StatusInfoNS.StatusInfo Login(ref string authKey)
        {
            //Check Require Parameter
            if (m_AppReqExtLogin == null)
            {
                throw new SDKLibraryInvalidOperationException(NOT_SET_DEVICE_LOGIN_SETTING);
            }
            // OperatorInfo is null here when the DeviceLoginSetting given to the constructor had
            // none.
            if (m_AppReqExtLogin.OperatorInfo == null)
            {
                throw new SDKLibraryInvalidOperationException(NOT_SET_OPERATOR_INFO);
            }
            // These checks test only for null, so an empty UserName or UserPassword passes and is
            // sent to the device.
            if (m_AppReqExtLogin.OperatorInfo.UserName == null)
            {
                throw new SDKLibraryInvalidOperationException(NOT_SET_USER_NAME);
            }
            if (m_AppReqExtLogin.OperatorInfo.UserPassword == null)
            {
                throw new SDKLibraryInvalidOperationException(NOT_SET_USER_PASSWORD);
            }
            if (m_AppReqExtLogin.DeviceLock == null)
            {
                throw new SDKLibraryInvalidOperationException(NOT_SET_DEVICE_LOCK);
            }
            // FunctionVersion is refreshed on the cached request at each login, so the shared
            // m_AppReqExtLogin carries the current setting when it is sent.
            m_AppReqExtLogin.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            AppResExtLogin resMessage = new AppResExtLogin();
            MessageSetup2_0Library.IF.StatusInfoNS.StatusInfo ret = m_Main.AppReqExtLogin(m_AppReqExtLogin, ref resMessage);
            // authKey is written only on success. On failure the caller's variable keeps its
            // value: null for a temporary login, string.Empty for Login(). The raw message status
            // is returned for the caller to pass to AddErrorInfo.
            if (ret.TotalStatus == MESSAGE_STATUS_SUCCESS)
            {
                authKey = resMessage.OperatorInfo.AuthKey;
            }
            return ret;
        }

        /// <summary>
        /// Logout
        /// </summary>
        /// <param name="authKey">AuthKey</param>
        /// <returns>Status info</returns>
        private MessageSetup2_0Library.IF.StatusInfoNS.StatusInfo Logout(string authKey)
        {
            // A null or empty key means there is nothing to log out, so no request is sent and
            // null is returned, which AddErrorInfo treats as no error. This lets the finally
            // blocks run without effect after a failed or skipped temporary login.
            if (authKey == null || authKey.Equals(string.Empty))
            {
                return null;
            }
            else
            {
                AppReqExtLogout reqMessage = new AppReqExtLogout();
                AppResExtLogout resMessage = new AppResExtLogout();
                reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                reqMessage.OperatorInfo = new MessageSetup2_0Library.IF.AppReqExtLogoutNS.OperatorInfo();
                reqMessage.OperatorInfo.AuthKey = authKey;
                // The logout reply body is not read; only the message status is returned.
                return m_Main.AppReqExtLogout(reqMessage, ref resMessage);
            }
        }

        /// <summary>
        /// Convert error information
        /// </summary>
        /// <param name="messageStatusInfo">StatusInfo of MessageSetupLibrary to convert</param>
        /// <param name="sequenceStatusInfo">StatusInfo to convert</param>
        private void AddErrorInfo(MessageSetup2_0Library.IF.StatusInfoNS.StatusInfo messageStatusInfo,
            ref StatusInfo sequenceStatusInfo)
        {
            // Folds one message-library status into the sequence-level status. A null status, a
            // success, or a failure without error entries leaves sequenceStatusInfo unchanged.
            // Otherwise TotalStatus is overwritten with the message's status and each error entry
            // is appended, so errors from several calls in one method accumulate in call order.
            if (messageStatusInfo != null)
            {
                if (messageStatusInfo.TotalStatus != MESSAGE_STATUS_SUCCESS)
                {
                    if (messageStatusInfo.ErrorInfoList != null
                        && messageStatusInfo.ErrorInfoList.StatusErrorInfo != null)
                    {
                        // TotalStatus takes the latest failing status. When both an operation and
                        // its logout fail with error entries, the logout's status is the one left
                        // here.
                        sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;

                        // The list is created on the first failure and then extended by every
                        // later failure within the same method.
                        if (sequenceStatusInfo.ErrorInfoList == null)
                        {
                            sequenceStatusInfo.ErrorInfoList = new ErrorInfoList();
                        }

                        foreach (MessageSetup2_0Library.IF.StatusInfoNS.StatusErrorInfo messageStatusErrorInfo
                            in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                        {
                            // Map from model lib to sequence lib
                            object source = messageStatusErrorInfo;
                            object destination = new SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo();
                            CopyValue copyValue = new CopyValue();
                            // Each entry is copied into a new sequence-library StatusErrorInfo
                            // through CopyValue.AToB. Entries for which AToB returns false are
                            // dropped without adding any error. The cloned copy, not destination
                            // itself, is what goes into the list.
                            if (copyValue.AToB(source, ref destination))
                            {
                                SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo sequenceStatusErrorInfo
                                = ((SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo)destination).Clone(); //copy value
                                sequenceStatusInfo.ErrorInfoList.Add(sequenceStatusErrorInfo);
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region Property
        /// <summary>
        /// Login state
        /// </summary>
        public override bool IsLogin
        {
            get
            {
                // Session state has no flag of its own: a non-empty m_Authkey means a session
                // stored by Login(). Temporary keys used inside single calls live in local
                // variables and do not change this value.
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

        #endregion Property

    }
}
