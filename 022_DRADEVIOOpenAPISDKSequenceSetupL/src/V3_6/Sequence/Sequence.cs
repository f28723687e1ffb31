/*
 * Implements the version 3.6 sequence layer on top of a MainControlManager. Each public operation
 * converts an SDK request with a Convert helper into a MessageSetup3_6Library message and stamps
 * it with the configured FunctionVersion. It then sends the message through m_Main and merges the
 * returned message status into an SDK StatusInfo with AddErrorInfo, converting the response back
 * only while the merged TotalStatus is still "1". Write operations, and GetDeviceSetting, need an
 * authentication key: they reuse the persistent key when IsLogin is true, and otherwise log in
 * with a temporary key and log out again in a finally block (Reboot has no finally block).
 * SetApplication, ChangeApplicationDetails and GetApplicationDetails chain several messages,
 * passing the registration No and the custom-setting IDs from one step into the next.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessageSetup3_6Library;
using DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppReqExtConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Sequence
{
    /// <summary>
    /// Holds one reusable login message and one persistent authentication key per instance, so
    /// every call on the same instance shares that session state. IsLogin, which depends only on
    /// m_Authkey, decides whether an authenticated operation opens its own temporary session or
    /// reuses the persistent one.
    /// </summary>
    internal class Sequence : SequenceManager
    {
        #region Member variable

        #region constant

        /// <summary>
        /// Texts of the SDKLibraryInvalidOperationException that the private Login throws when a
        /// required part of the login setting is null. Each text names the setting to fill in
        /// before InitDeviceCommunicationSetting is called again. They are checked in the order
        /// declared here, so the first missing part is the one reported.
        /// </summary>
        private const string NOT_SET_DEVICE_LOGIN_SETTING = "DeviceCommunicationSetting.DeviceLoginSetting is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting parameter and call InitDeviceCommunicationSetting method.";
        private const string NOT_SET_OPERATOR_INFO = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo parameter and call InitDeviceCommunicationSetting method.";
        private const string NOT_SET_USER_NAME = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName parameter and call InitDeviceCommunicationSetting method.";
        private const string NOT_SET_USER_PASSWORD = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword parameter and call InitDeviceCommunicationSetting method.";
        private const string NOT_SET_DEVICE_LOCK = "DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock parameter and call InitDeviceCommunicationSetting method.";

        #endregion
        
        /// <summary>
        /// Message-level manager that carries every request to the device. FunctionVersion is read
        /// from its DeviceCommunicationSetting on each call rather than cached, so a changed
        /// function-version setting takes effect on the next request sent by any method.
        /// </summary>
        private MessageSetup3_6Library.MainControlManager m_Main;
        /// <summary>
        /// Login request built once in the constructor from the login setting and reused for every
        /// login, temporary or persistent. Only its FunctionVersion is refreshed before each send;
        /// the user name, password and DeviceLock stay as captured at construction.
        /// </summary>
        private MessageSetup3_6Library.IF.AppReqExtLoginNS.AppReqExtLogin m_AppReqExtLogin;
        
        /// <summary>
        /// Key of the persistent session opened by the public Login. The empty string means no
        /// session, which is exactly what IsLogin tests. Temporary per-call keys live in local
        /// variables and are never stored here.
        /// </summary>
        private string m_Authkey;

        #endregion

        #region Constructor・Destructor

        public Sequence(MessageSetup3_6Library.MainControlManager mainControlManager , DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS.DeviceLoginSetting deviceLoginSetting)
        {
            // Starting with an empty key makes IsLogin false, so authenticated operations open
            // temporary sessions until the public Login succeeds.
            m_Authkey = string.Empty;
            m_Main = mainControlManager;
            m_AppReqExtLogin = new MessageSetup3_6Library.IF.AppReqExtLoginNS.AppReqExtLogin();
            // DeviceLock is copied even when it is null. The private Login rejects a null value
            // only when a login is actually attempted, so construction never fails on it.
            m_AppReqExtLogin.DeviceLock = deviceLoginSetting.DeviceLock;

            // When no operator info is supplied, the login message keeps a null OperatorInfo. The
            // first login attempt then throws with NOT_SET_OPERATOR_INFO instead of the
            // constructor failing. A null UserName or UserPassword is copied as null and is
            // rejected the same way at login time.
            if (deviceLoginSetting.OperatorInfo != null)
            {
                m_AppReqExtLogin.OperatorInfo = new MessageSetup3_6Library.IF.AppReqExtLoginNS.OperatorInfo();

                m_AppReqExtLogin.OperatorInfo.UserName = deviceLoginSetting.OperatorInfo.UserName;
                m_AppReqExtLogin.OperatorInfo.UserPassword = deviceLoginSetting.OperatorInfo.UserPassword;
            }
        }
        #endregion

        #region method

        /// <summary>
        /// Sends a device-info request that carries only the function version, with no login and no
        /// operator info. deviceInfo is replaced by the converted response only when the merged
        /// status stays "1"; on failure the caller's reference is left as it was passed in.
        /// </summary>
        public override OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo GetDeviceInfo(
                                                        ref OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            MessageSetup3_6Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo reqDeviceInfo = new MessageSetup3_6Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();
            reqDeviceInfo.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            MessageSetup3_6Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo resDeviceInfo = new MessageSetup3_6Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            // TotalStatus starts at "1", the value every step in this class treats as success, and
            // only AddErrorInfo changes it. So the check below means "no error with an error list
            // was reported".
            sequenceStatusInfo.TotalStatus = "1";
            // AddErrorInfo changes the status only when the message status is not "1" and also
            // carries an error list. A failure reported without that list leaves "1" here and
            // still lets the conversion run.
            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(reqDeviceInfo, ref resDeviceInfo), ref sequenceStatusInfo);
            if (sequenceStatusInfo.TotalStatus.Equals("1"))
            {
                deviceInfo = Convert.DeviceInfoParameter.ToResSdkIF(resDeviceInfo);
            }
            return sequenceStatusInfo;
        }

        /// <summary>
        /// Converts reqConfirm into the 3.6 message form and sends it without authentication.
        /// resConfirm is replaced by the converted response only when the merged status stays "1",
        /// otherwise it is left untouched.
        /// </summary>
        public override OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo Confirm(
                                                        OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm,
                                                        ref OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS.ResConfirm resConfirm)
        {
            AppReqExtConfirm reqMessage = Convert.ConfirmParameter.ToReqMessage(reqConfirm);
            // FunctionVersion is assigned after conversion, so the configured version always
            // overrides whatever the converter placed on the message. The other request methods
            // follow the same ordering.
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            MessageSetup3_6Library.IF.AppResExtConfirmNS.AppResExtConfirm resMessage = new MessageSetup3_6Library.IF.AppResExtConfirmNS.AppResExtConfirm();
            OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";
            AddErrorInfo(m_Main.AppReqExtConfirm(reqMessage, ref resMessage), ref sequenceStatusInfo);
            if (sequenceStatusInfo.TotalStatus.Equals("1"))
            {
                resConfirm = Convert.ConfirmParameter.ToResSdkIF(resMessage);
            }
            return sequenceStatusInfo;
        }

        /// <summary>
        /// Application Info List acquisition
        /// </summary>
        /// <param name="resGetApplicationList">Application Info List acquisition response</param>
        /// <returns>Various information about the error</returns>
        public override OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo GetApplicationList(
                                                               ref OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList resGetApplicationList)
        {
            MessageSetup3_6Library.IF.AppReqExtGetApplicationListNS.AppReqExtGetApplicationList reqGetApplicationList = new MessageSetup3_6Library.IF.AppReqExtGetApplicationListNS.AppReqExtGetApplicationList();
            MessageSetup3_6Library.IF.AppResExtGetApplicationListNS.AppResExtGetApplicationList resAppResExtGetApplicationList = new MessageSetup3_6Library.IF.AppResExtGetApplicationListNS.AppResExtGetApplicationList();
            
            // Only FunctionVersion is set on this request in this method, and no operator info or
            // key is attached.
            reqGetApplicationList.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";

            AddErrorInfo(m_Main.AppReqExtGetApplicationList(reqGetApplicationList, ref resAppResExtGetApplicationList), ref sequenceStatusInfo);

            if (sequenceStatusInfo.TotalStatus.Equals("1"))
            {
                // The response is converted only on success. On failure resGetApplicationList
                // keeps the caller's original reference.
                resGetApplicationList = Convert.GetApplicationListParameter.ToResSdkIF(resAppResExtGetApplicationList);
            }

            return sequenceStatusInfo;
        }

        /// <summary>
        /// Application deletion
        /// </summary>
        /// <param name="reqDeleteApplication">Application delete request</param>
        /// <param name="resDeleteApplication">Application delete response</param>
        /// <returns>Various information about the error</returns>
        public override OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo DeleteApplication(
                                                         OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS.ReqDeleteApplication reqDeleteApplication,
                                                         ref OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication resDeleteApplication)
        {
            // Shared result for the whole sequence. The login, the delete and the logout in
            // finally all merge their outcomes into this one object, in that order.
            OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";
            // Temporary key for a per-call session. It stays null when a persistent session exists
            // or when the login fails. In the second case the Logout in finally receives null and
            // returns null, so nothing is merged for the logout.
            string wkAuthKey = null;

            try
            {
                // Without a persistent session this call opens its own. A failed login that
                // reports an error list moves the status off "1", and the delete below is then
                // skipped.
                if (!IsLogin)
                {
                    //Log-in
                    AddErrorInfo(Login(ref wkAuthKey), ref sequenceStatusInfo);
                }

                if (sequenceStatusInfo.TotalStatus.Equals("1"))
                {
                    MessageSetup3_6Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication reqDeleteApplicationMsg = null;
                    // The converter supplies the application-specific fields. FunctionVersion and
                    // a fresh OperatorInfo are then set on top of it, replacing anything the
                    // converter put there.
                    reqDeleteApplicationMsg = Convert.DeleteApplicationParameter.ToReqMessage(reqDeleteApplication);
                    reqDeleteApplicationMsg.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    // The AuthKey chosen below is the persistent m_Authkey when IsLogin is true,
                    // and otherwise the temporary key from the login at the start of this method.
                    reqDeleteApplicationMsg.OperatorInfo = new MessageSetup3_6Library.IF.AppReqExtDeleteApplicationNS.OperatorInfo();
                    //Login and logout by session settings
                    if (IsLogin)
                    {
                        reqDeleteApplicationMsg.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqDeleteApplicationMsg.OperatorInfo.AuthKey = wkAuthKey;
                    }
                    MessageSetup3_6Library.IF.AppResExtDeleteApplicationNS.AppResExtDeleteApplication resDeleteApplicationMsg = new MessageSetup3_6Library.IF.AppResExtDeleteApplicationNS.AppResExtDeleteApplication();

                    AddErrorInfo(m_Main.AppReqExtDeleteApplication(reqDeleteApplicationMsg, ref resDeleteApplicationMsg), ref sequenceStatusInfo);

                    if (sequenceStatusInfo.TotalStatus.Equals("1"))
                    {
                        // This writes into the caller's object rather than replacing it, so
                        // resDeleteApplication must be a non-null instance. Only the registration
                        // No from the response is copied back.
                        resDeleteApplication.ApplicationRegistration = 
                                   new OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS.ApplicationRegistration();// Initialization
                        resDeleteApplication.ApplicationRegistration.No = resDeleteApplicationMsg.ApplicationRegistration.No;
                    }
                }

                // The return value is taken here, before the finally block runs and merges the
                // logout result into sequenceStatusInfo.
                return sequenceStatusInfo;
            }
            finally
            {
                // Runs on every exit from the try block, including an exception thrown by the
                // private Login's setting checks. A temporary session is therefore closed whenever
                // one was opened, and Logout ignores a null or empty key.
                if (!IsLogin)
                {
                    AddErrorInfo(Logout(wkAuthKey), ref sequenceStatusInfo);
                }
            }
        }

        /// <summary>
        /// Apply Setting
        /// </summary>
        /// <param name="reqApplicationRegistration">Apply setting request</param>
        /// <param name="resApplicationRegistration">Apply setting response</param>
        /// <returns>Various information about the error</returns>
        public override OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo SetApplication(
                                                         OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS.ReqApplicationRegistration reqApplicationRegistration,
                                                         ref OpenAPISDK.SequenceSetupLibrary.IF.ResApplicationRegistrationNS.ResApplicationRegistration resApplicationRegistration)
        {

            OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";
            // Holds the raw status of the most recent message call. Each later call overwrites it
            // once its result has been merged.
            MessageSetup3_6Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = null;
            string wkAuthKey = null;

            try
            {
                if (!IsLogin)
                {
                    //Log-in
                    messageStatusInfo = Login(ref wkAuthKey);
                    AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                }

                // Any login failure recorded by AddErrorInfo skips the whole three-step
                // registration and goes straight to the finally block.
                if (sequenceStatusInfo.TotalStatus == "1")
                {
                    // App entry registration of the request parameters SetApplication transmission interface
                    MessageSetup3_6Library.IF.AppReqExtSetApplicationNS.AppReqExtSetApplication reqSetApplicationMsg = new MessageSetup3_6Library.IF.AppReqExtSetApplicationNS.AppReqExtSetApplication();
                    MessageSetup3_6Library.IF.AppResExtSetApplicationNS.AppResExtSetApplication resSetApplicationMsg = new MessageSetup3_6Library.IF.AppResExtSetApplicationNS.AppResExtSetApplication();

                    // Parameter of the request to send and receive interface SetApplicationDetails app detailed settings registration
                    MessageSetup3_6Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails reqSetApplicationDetailsMsg = new MessageSetup3_6Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails();
                    MessageSetup3_6Library.IF.AppResExtSetApplicationDetailsNS.AppResExtSetApplicationDetails resSetApplicationDetailsMsg = new MessageSetup3_6Library.IF.AppResExtSetApplicationDetailsNS.AppResExtSetApplicationDetails();

                    // Parameter of the request to send and receive interface SetCustomSetting custom settings app individual registration
                    MessageSetup3_6Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[] reqSetCustomControlMsg = null;
                    MessageSetup3_6Library.IF.AppResExtSetCustomControlNS.AppResExtSetCustomControl[] resSetCustomControlMsg = null;

                    // One SDK registration request is split into three messages: the registration
                    // itself, its detail settings, and an optional array of custom-control
                    // requests. The array comes back null when nothing of that kind is to be sent.
                    Convert.SetApplicationParameter.ToReqMessage(
                        reqApplicationRegistration, 
                        ref reqSetApplicationMsg,
                        ref reqSetApplicationDetailsMsg,  
                        ref reqSetCustomControlMsg);
                    reqSetApplicationMsg.FunctionVersion = 
                        m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqSetApplicationMsg.OperatorInfo = new MessageSetup3_6Library.IF.AppReqExtSetApplicationNS.OperatorInfo();

                    //Login and logout by session settings
                    if (IsLogin)
                    {
                        reqSetApplicationMsg.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqSetApplicationMsg.OperatorInfo.AuthKey = wkAuthKey;
                    }

                    // App entry registration

                    messageStatusInfo = m_Main.AppReqExtSetApplication(reqSetApplicationMsg, ref resSetApplicationMsg);
                    // The registration step must succeed before anything else is sent. If it
                    // fails, the details and custom controls are never attempted, and
                    // resApplicationRegistration gets no ApplicationRegistration.
                    AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);

                    if (sequenceStatusInfo.TotalStatus == "1")
                    {

                        resApplicationRegistration.ApplicationRegistration = new OpenAPISDK.SequenceSetupLibrary.IF.ResApplicationRegistrationNS.ApplicationRegistration();// Initialization
                        // The No assigned by the device in the SetApplication response links the
                        // steps. It is copied into the caller's response here, which must be a
                        // non-null instance, and then into the detail-settings and custom-control
                        // requests.
                        resApplicationRegistration.ApplicationRegistration.No = resSetApplicationMsg.ApplicationRegistration.No;

                        // Application detail settings register

                        #region App detailed settings registration
                        reqSetApplicationDetailsMsg.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                        // The details request gets the same FunctionVersion and the same choice of
                        // persistent or temporary key as the registration request.
                        reqSetApplicationDetailsMsg.OperatorInfo = new MessageSetup3_6Library.IF.AppReqExtSetApplicationDetailsNS.OperatorInfo();

                        //Login and logout by session settings
                        if (IsLogin)
                        {
                            reqSetApplicationDetailsMsg.OperatorInfo.AuthKey = m_Authkey;
                        }
                        else
                        {
                            reqSetApplicationDetailsMsg.OperatorInfo.AuthKey = wkAuthKey;
                        }

                        // The ApplicationRegistration object is replaced, so any registration the
                        // converter placed on the details request is discarded. The No just
                        // returned by the device is used instead.
                        reqSetApplicationDetailsMsg.ApplicationRegistration = 
                                new MessageSetup3_6Library.IF.AppReqExtSetApplicationDetailsNS.ApplicationRegistration();
                        reqSetApplicationDetailsMsg.ApplicationRegistration.No = resApplicationRegistration.ApplicationRegistration.No;

                        // App detailed settings registration
                        messageStatusInfo = m_Main.AppReqExtSetApplicationDetails(reqSetApplicationDetailsMsg, ref resSetApplicationDetailsMsg);
                        AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);

                        #endregion

                        // Custom controls are registered only after both the registration and the
                        // detail settings have succeeded.
                        if (sequenceStatusInfo.TotalStatus == "1")
                        {
                            #region App individual registration
                            // Custom-control registration applies only when the application type
                            // string equals the integer value of ApplicationTypeSdk.AppSymbol
                            // written as text. For any other type, the custom-control array built
                            // by the converter is never sent.
                            if (reqSetApplicationMsg.ApplicationRegistration.FunctionVersion.ApplicationType == 
                                ((int)MessageSetup3_6Library.FunctionVersion.ApplicationTypeSdk.AppSymbol).ToString())
                            {

                                if (reqSetCustomControlMsg != null)// app individual registration specified
                                {
                                    // The response array is sized to match the request array, so
                                    // index i pairs each custom-control request with its response.
                                    resSetCustomControlMsg = new MessageSetup3_6Library.IF.AppResExtSetCustomControlNS.AppResExtSetCustomControl[reqSetCustomControlMsg.Length];

                                    // item setting of app local registration and the number of registration compared 
                                    for (int i = 0; i < reqSetCustomControlMsg.Length; i++)// Registration count of the app individual registration
                                    {
                                        // Null slots are skipped and leave a null response entry
                                        // at the same index.
                                        if (reqSetCustomControlMsg[i] != null)// app individual registration specified
                                        {
                                            // Initialization
                                            resSetCustomControlMsg[i] = new MessageSetup3_6Library.IF.AppResExtSetCustomControlNS.AppResExtSetCustomControl();

                                            // App individual registration item setting
                                            reqSetCustomControlMsg[i].FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                                            reqSetCustomControlMsg[i].OperatorInfo = new MessageSetup3_6Library.IF.AppReqExtSetCustomControlNS.OperatorInfo();

                                            //Login and logout by session settings
                                            if (IsLogin)
                                            {
                                                reqSetCustomControlMsg[i].OperatorInfo.AuthKey = m_Authkey;
                                            }
                                            else
                                            {
                                                reqSetCustomControlMsg[i].OperatorInfo.AuthKey = wkAuthKey;
                                            }
                                            reqSetCustomControlMsg[i].ApplicationRegistration = 
                                                new MessageSetup3_6Library.IF.AppReqExtSetCustomControlNS.ApplicationRegistration();
                                            // The No comes from the device's response, while the
                                            // ID just below comes from the registration request
                                            // built by the converter.
                                            reqSetCustomControlMsg[i].ApplicationRegistration.No = resApplicationRegistration.ApplicationRegistration.No;

                                            #region ReqSetCustomSetting
                                            // Register app ID setting
                                            reqSetCustomControlMsg[i].ApplicationRegistration.ID = 
                                                reqSetApplicationMsg.ApplicationRegistration.ID; 

                                            reqSetCustomControlMsg[i].CustomSetting = new MessageSetup3_6Library.IF.AppReqExtSetCustomControlNS.CustomSetting();

                                            // navigation ID setting
                                            reqSetCustomControlMsg[i].CustomSetting.ID = 
                                                reqSetApplicationDetailsMsg.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ID;

                                            #endregion

                                            // App individual registration
                                            messageStatusInfo = m_Main.AppReqExtSetCustomControl(reqSetCustomControlMsg[i], ref resSetCustomControlMsg[i]);
                                            AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);

                                            // The merged status is tested, so the loop stops at
                                            // the first custom-control failure that carried an
                                            // error list. Later slots are never sent and their
                                            // response entries stay null.
                                            if (sequenceStatusInfo.TotalStatus != "1")// Exit the loop when the status is not set successfully
                                            {
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                            #endregion
                        }
                    }
                }

                return sequenceStatusInfo;
            }

            finally
            {
                // Closes the temporary session on every exit path. The logout status is merged
                // last, so when both the operation and the logout fail, the logout's TotalStatus
                // is the one reported.
                if (!IsLogin)
                {
                    //Logout
                    messageStatusInfo = Logout(wkAuthKey);
                    AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                }
            }

        }

        /// <summary>
        /// Application detailed settings registration
        /// </summary>
        /// <param name="reqSetApplicationDetails">App detailed settings registration request</param>
        /// <returns>Various information about the error</returns>
        public override OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo ChangeApplicationDetails(
                                                   OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS.ReqSetApplicationDetails reqSetApplicationDetails)
        {
            // Same result pattern as SetApplication: login, details, custom controls and logout
            // all merge into this one object.
            OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";
            MessageSetup3_6Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = null;
            string wkAuthKey = null;

            try
            {
                if (!IsLogin)
                {
                    //Log-in
                    messageStatusInfo = Login(ref wkAuthKey);
                    AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                }

                if (sequenceStatusInfo.TotalStatus == "1")
                {
                    #region App detailed settings registration

                    // Parameter of the request to send and receive interface App detailed settings registration
                    MessageSetup3_6Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails reqSetApplicationDetailsMsg =
                        new MessageSetup3_6Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails();
                    MessageSetup3_6Library.IF.AppResExtSetApplicationDetailsNS.AppResExtSetApplicationDetails resSetApplicationDetailsMsg =
                        new MessageSetup3_6Library.IF.AppResExtSetApplicationDetailsNS.AppResExtSetApplicationDetails();

                    // Parameter of the request to send and receive interface for the application of individual registration
                    MessageSetup3_6Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[] reqSetCustomControlMsg = null;
                    MessageSetup3_6Library.IF.AppResExtSetCustomControlNS.AppResExtSetCustomControl[] resSetCustomControlMsg = null;

                    // Splits the SDK request into a details message and an optional custom-control
                    // array. This mirrors SetApplication but does not create a registration, so
                    // the application is identified by whatever the converter and the caller's
                    // request supply.
                    Convert.ChangeApplicationDetailsParameter.ToReqMessage(reqSetApplicationDetails,
                                                                            ref reqSetApplicationDetailsMsg,
                                                                            ref reqSetCustomControlMsg);

                    reqSetApplicationDetailsMsg.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    // A fresh OperatorInfo replaces any the converter set. Its key is the
                    // persistent one or the temporary one, chosen by IsLogin.
                    reqSetApplicationDetailsMsg.OperatorInfo = new MessageSetup3_6Library.IF.AppReqExtSetApplicationDetailsNS.OperatorInfo();

                    //Login and logout by session settings
                    if(IsLogin){
                        reqSetApplicationDetailsMsg.OperatorInfo.AuthKey = m_Authkey;
                    }else{
                        reqSetApplicationDetailsMsg.OperatorInfo.AuthKey = wkAuthKey;
                    }


                    // App detailed settings registration
                    messageStatusInfo = m_Main.AppReqExtSetApplicationDetails(reqSetApplicationDetailsMsg, ref resSetApplicationDetailsMsg);
                    AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);

                    #endregion
                    // Custom controls are sent only when the detail settings succeeded and the
                    // converter produced an array. A null array ends the method after the details
                    // step.
                    if (sequenceStatusInfo.TotalStatus == "1" && reqSetCustomControlMsg != null)
                    {
                        #region Application individual registration
                        resSetCustomControlMsg = new MessageSetup3_6Library.IF.AppResExtSetCustomControlNS.AppResExtSetCustomControl[reqSetCustomControlMsg.Length];

                        // Compared the number of registration item settings and app individual registration application local application individual registration
                        for (int i = 0; i < reqSetCustomControlMsg.Length; i++)// app individual registration app individual registration number
                        {
                            if (reqSetCustomControlMsg[i] != null)// app individual registration specified
                            {
                                // Initialization
                                resSetCustomControlMsg[i] = new MessageSetup3_6Library.IF.AppResExtSetCustomControlNS.AppResExtSetCustomControl();

                                // app individual registration item setting
                                reqSetCustomControlMsg[i].FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                                reqSetCustomControlMsg[i].OperatorInfo = new MessageSetup3_6Library.IF.AppReqExtSetCustomControlNS.OperatorInfo();

                                //Login and logout by session settings
                                if (IsLogin)
                                {
                                    reqSetCustomControlMsg[i].OperatorInfo.AuthKey = m_Authkey;
                                }
                                else
                                {
                                    reqSetCustomControlMsg[i].OperatorInfo.AuthKey = wkAuthKey;
                                }

                                reqSetCustomControlMsg[i].ApplicationRegistration = new MessageSetup3_6Library.IF.AppReqExtSetCustomControlNS.ApplicationRegistration();
                                // The registration No and ID are taken straight from the caller's
                                // request. If that request has no ApplicationRegistration, the
                                // custom-control request goes out with an empty registration
                                // object.
                                if (reqSetApplicationDetails.ApplicationRegistration != null)
                                {
                                    reqSetCustomControlMsg[i].ApplicationRegistration.No = reqSetApplicationDetails.ApplicationRegistration.No;
                                    reqSetCustomControlMsg[i].ApplicationRegistration.ID = reqSetApplicationDetails.ApplicationRegistration.ID;
                                }

                                reqSetCustomControlMsg[i].CustomSetting = new MessageSetup3_6Library.IF.AppReqExtSetCustomControlNS.CustomSetting();

                                // As in SetApplication, slot i uses entry i of the details'
                                // custom-setting list, so both sequences must line up.
                                // DetailSetting.Scan.TypeS must also be populated by the
                                // converter.
                                reqSetCustomControlMsg[i].CustomSetting.ID = reqSetApplicationDetailsMsg.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ID;

                                // App individual registration
                                messageStatusInfo = m_Main.AppReqExtSetCustomControl(reqSetCustomControlMsg[i], ref resSetCustomControlMsg[i]);
                                AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);

                                // Unlike SetApplication, this tests the raw message status. The
                                // loop therefore also stops when the device reports a non-"1"
                                // status without an error list, a case that AddErrorInfo does not
                                // record.
                                if (messageStatusInfo.TotalStatus != "1")// Exit the loop when the status is not set successfully
                                {
                                    break;
                                }
                            }
                        }
                        #endregion
                    }
                }
                return sequenceStatusInfo;
            }
            finally
            {
                if (!IsLogin)
                {
                    //Logout
                    messageStatusInfo = Logout(wkAuthKey);
                    AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                }
            }
        }

        /// <summary>
        /// Application detailed settings acquisitions
        /// </summary>
        /// <param name="reqGetApplicationDetails">App detailed settings acquisition request</param>
        /// <param name="resGetApplicationDetails">App detailed settings acquisition response</param>
        /// <returns>Various information about the error</returns>
        public override OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo  GetApplicationDetails(
                                                   OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS.ReqGetApplicationDetails reqGetApplicationDetails,
                                                   ref OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails resGetApplicationDetails)
        {
            // Read path with no login. It fetches the detail settings, then sends one
            // custom-control read per entry of the returned custom-setting list, and hands both
            // results to a single converter.
            OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";
            MessageSetup3_6Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = null;

            // App detailed settings acquisition request and acquire response parameters setting interface app details settings acquisition
            MessageSetup3_6Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails reqGetApplicationDetailsMsg = Convert.GetApplicationDetailsParameter.ToReqMessage(reqGetApplicationDetails);
            MessageSetup3_6Library.IF.AppResExtGetApplicationDetailsNS.AppResExtGetApplicationDetails resGetApplicationDetailsMsg = new MessageSetup3_6Library.IF.AppResExtGetApplicationDetailsNS.AppResExtGetApplicationDetails();

            // Parameter acquisition request of the individual registration app and receive response interface for the application of individual registration
            MessageSetup3_6Library.IF.AppReqExtGetCustomControlNS.AppReqExtGetCustomControl[] reqGetCustomControlMsg = null;
            MessageSetup3_6Library.IF.AppResExtGetCustomControlNS.AppResExtGetCustomControl[] resGetCustomControlMsg = null;

            reqGetApplicationDetailsMsg.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // App detailed settings acquisition
            messageStatusInfo = m_Main.AppReqExtGetApplicationDetails(reqGetApplicationDetailsMsg, ref resGetApplicationDetailsMsg);
            AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);

            // Both statuses are checked because the merged status misses a failure reported
            // without an error list. A raw status other than "1" skips the custom reads and the
            // conversion, leaving resGetApplicationDetails untouched.
            if (sequenceStatusInfo.TotalStatus == "1" && messageStatusInfo.TotalStatus == "1")
            {
                #region Application individual item settings

                // If any level of DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting is
                // null, no custom-control reads are made and the converter receives a null
                // response array.
                if (resGetApplicationDetailsMsg.DetailSetting != null)
                {
                    if (resGetApplicationDetailsMsg.DetailSetting.Scan != null)
                    {
                        if (resGetApplicationDetailsMsg.DetailSetting.Scan.TypeS != null)
                        {
                            if (resGetApplicationDetailsMsg.DetailSetting.Scan.TypeS.CustomSettingList != null)
                            {
                                if (resGetApplicationDetailsMsg.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
                                {

                                    // Both arrays take the length of the returned list. For
                                    // example, four custom settings give four requests and four
                                    // response slots.
                                    reqGetCustomControlMsg = new MessageSetup3_6Library.IF.AppReqExtGetCustomControlNS.AppReqExtGetCustomControl[resGetApplicationDetailsMsg.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                                    resGetCustomControlMsg = new MessageSetup3_6Library.IF.AppResExtGetCustomControlNS.AppResExtGetCustomControl[resGetApplicationDetailsMsg.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];

                                    // Compared the number of registration item settings and app individual registration application local application individual registration
                                    for (int i = 0; i < reqGetCustomControlMsg.Length; i++)// app individual registration app individual registration number
                                    {
                                        // Create an instance of the request parameters
                                        reqGetCustomControlMsg[i] = new MessageSetup3_6Library.IF.AppReqExtGetCustomControlNS.AppReqExtGetCustomControl();

                                        reqGetCustomControlMsg[i].ApplicationRegistration = new MessageSetup3_6Library.IF.AppReqExtGetCustomControlNS.ApplicationRegistration();
                                        // The caller's registration ID and No identify the
                                        // application for every per-entry read.
                                        // reqGetApplicationDetails.ApplicationRegistration must
                                        // therefore be non-null whenever the device returns custom
                                        // settings.
                                        reqGetCustomControlMsg[i].ApplicationRegistration.ID = reqGetApplicationDetails.ApplicationRegistration.ID;
                                        reqGetCustomControlMsg[i].ApplicationRegistration.No = reqGetApplicationDetails.ApplicationRegistration.No;

                                        reqGetCustomControlMsg[i].FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                                        reqGetCustomControlMsg[i].CustomSetting = new MessageSetup3_6Library.IF.AppReqExtGetCustomControlNS.CustomSetting();

                                        // A null list entry still gets a request object but
                                        // nothing is sent for it, and its response slot stays null
                                        // for the converter.
                                        if (resGetApplicationDetailsMsg.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] != null)
                                        {
                                            // ID setting
                                            reqGetCustomControlMsg[i].CustomSetting.ID = resGetApplicationDetailsMsg.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ID;

                                            // Initialization
                                            resGetCustomControlMsg[i] = new MessageSetup3_6Library.IF.AppResExtGetCustomControlNS.AppResExtGetCustomControl();

                                            // Acquire    application individual registration settings
                                            messageStatusInfo = m_Main.AppReqExtGetCustomControl(reqGetCustomControlMsg[i], ref resGetCustomControlMsg[i]);
                                            // Failures are merged but the loop keeps going, so
                                            // every non-null entry is read. The conversion below
                                            // still runs even when some of these reads failed.
                                            AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                #endregion
                // The converter receives the details response together with the per-entry
                // responses, whose slots may be null. Their order matches the custom-setting list.
                resGetApplicationDetails = Convert.GetApplicationDetailsParameter.ToResSdkIF(
                                                                      resGetApplicationDetailsMsg, resGetCustomControlMsg);
            }
            return sequenceStatusInfo;
        }

        /// <summary>
        /// Set the screen icon settings
        /// </summary>
        /// <param name="reqSetIcon">Screen display icon setting request</param>
        /// <param name="resSetIcon">Screen display icon setting response</param>
        /// <returns>Various information about the error</returns>
        public override OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo  SetIcon(
                                                   OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS.ReqSetIcon reqSetIcon,
                                                   ref OpenAPISDK.SequenceSetupLibrary.IF.ResSetIconNS.ResSetIcon resSetIcon)
        {
            // Authenticated write following the same login, send and logout pattern as the other
            // setters.
            OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";
            MessageSetup3_6Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = null;
            string wkAuthKey = null;

            try
            {
                if (!IsLogin)
                {
                    //Log-in
                    messageStatusInfo = Login(ref wkAuthKey);
                    AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                }

                if (sequenceStatusInfo.TotalStatus == "1")
                {
                    MessageSetup3_6Library.IF.AppReqExtSetIconNS.AppReqExtSetIcon reqSetIconMsg = Convert.SetIconParameter.ToReqMessage(reqSetIcon);
                    MessageSetup3_6Library.IF.AppResExtSetIconNS.AppResExtSetIcon resSetIconMsg = new MessageSetup3_6Library.IF.AppResExtSetIconNS.AppResExtSetIcon();

                    // The file stream is assigned from the SDK request after conversion, so
                    // whatever the converter set for FileStream is overwritten with the caller's
                    // value.
                    reqSetIconMsg.FileStream = reqSetIcon.FileStream;

                    reqSetIconMsg.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqSetIconMsg.OperatorInfo = new MessageSetup3_6Library.IF.AppReqExtSetIconNS.OperatorInfo();

                    //Login and logout by session settings
                    if (IsLogin)
                    {
                        reqSetIconMsg.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqSetIconMsg.OperatorInfo.AuthKey = wkAuthKey;
                    }

                    // Screen display icon settings
                    messageStatusInfo = m_Main.AppReqExtSetIcon(reqSetIconMsg, ref resSetIconMsg);
                    AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);

                    if (sequenceStatusInfo.TotalStatus == "1")
                    {
                        // resSetIcon must be a non-null instance. Its Icon is created only when
                        // the response carries one, so a success without an Icon leaves
                        // resSetIcon.Icon as the caller had it.
                        if (resSetIconMsg.Icon != null)
                        {
                            resSetIcon.Icon = new OpenAPISDK.SequenceSetupLibrary.IF.ResSetIconNS.Icon();
                            resSetIcon.Icon.No = resSetIconMsg.Icon.No;
                        }
                    }
                }
                return sequenceStatusInfo;
            }
            finally
            {
                if (!IsLogin)
                {
                    //Logout
                    messageStatusInfo = Logout(wkAuthKey);
                    AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                }
            }
        }

        /// <summary>
        /// Gets the screen icon settings
        /// </summary>
        /// <param name="reqGetIcon">Screen display icon acquisition request</param>
        /// <param name="resGetIcon">Screen display icon acquisition response</param>
        /// <returns>Various information about the error</returns>
        public override OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo  GetIcon(
                                                   OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS.ReqGetIcon reqGetIcon,
                                                   ref OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon resGetIcon)
        {
            OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";
            MessageSetup3_6Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = null;

            // Unauthenticated read: only FunctionVersion is added to the converted request.
            MessageSetup3_6Library.IF.AppReqExtGetIconNS.AppReqExtGetIcon reqGetIconMsg = Convert.GetIconParameter.ToReqMessage(reqGetIcon);
            MessageSetup3_6Library.IF.AppResExtGetIconNS.AppResExtGetIcon resGetIconMsg = new MessageSetup3_6Library.IF.AppResExtGetIconNS.AppResExtGetIcon();

            reqGetIconMsg.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // Acquisition of the screen display icons
            messageStatusInfo = m_Main.AppReqExtGetIcon(reqGetIconMsg, ref resGetIconMsg);
            AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);

            if (sequenceStatusInfo.TotalStatus == "1")
            {
                resGetIcon = Convert.GetIconParameter.ToResSdkIF(resGetIconMsg);
                // The converter result replaces resGetIcon, and the response message's FileStream
                // is then assigned onto that new object. This line must stay after the conversion
                // or the assignment would be lost.
                resGetIcon.FileStream = resGetIconMsg.FileStream;
            }

            return sequenceStatusInfo;
        }

        /// <summary>
        /// Language data registration
        /// </summary>
        /// <param name="reqSetLanguageData">Request Language Data Registration</param>
        /// <returns>Various information about the error</returns>
        public override OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo  SetLanguageData(
                                                   OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ReqSetLanguageData reqSetLanguageData)
        {
            // Authenticated write that returns only a status. The language-data response message
            // is received but nothing from it reaches the caller.
            OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";
            MessageSetup3_6Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = null;
            string wkAuthKey = null;

            try
            {
                if (!IsLogin)
                {
                    //Log-in
                    messageStatusInfo = Login(ref wkAuthKey);
                    AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                }

                if (sequenceStatusInfo.TotalStatus == "1")
                {
                    MessageSetup3_6Library.IF.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData reqSetLanguageDataMsg = Convert.SetLanguageDataParameter.ToReqMessage(reqSetLanguageData);
                    MessageSetup3_6Library.IF.AppResExtSetLanguageDataNS.AppResExtSetLanguageData resSetLanguageDataMsg = new MessageSetup3_6Library.IF.AppResExtSetLanguageDataNS.AppResExtSetLanguageData();

                    reqSetLanguageDataMsg.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqSetLanguageDataMsg.OperatorInfo = new MessageSetup3_6Library.IF.AppReqExtSetLanguageDataNS.OperatorInfo();

                    //Login and logout by session settings
                    if (IsLogin)
                    {
                        reqSetLanguageDataMsg.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqSetLanguageDataMsg.OperatorInfo.AuthKey = wkAuthKey;
                    }

                    // Language data registration
                    messageStatusInfo = m_Main.AppReqExtSetLanguageData(reqSetLanguageDataMsg, ref resSetLanguageDataMsg);
                    // Only the status of this call is merged. The response object is discarded
                    // when the method ends.
                    AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                }
                return sequenceStatusInfo;
            }
            finally
            {
                if (!IsLogin)
                {
                    //Logout
                    messageStatusInfo = Logout(wkAuthKey);
                    AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                }
            }
        }

        /// <summary>
        /// Language data acquisitions
        /// </summary>
        /// <param name="reqGetLanguageData">Request language data acquisition</param>
        /// <param name="resGetLanguageData">Response language data acquisition</param>
        /// <returns>Various information about the error</returns>
        public override OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo  GetLanguageData(
                                                   OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS.ReqGetLanguageData reqGetLanguageData,
                                                   ref OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData resGetLanguageData)
        {
            OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";
            MessageSetup3_6Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = null;

            // Unauthenticated read. resGetLanguageData is replaced only when the merged status
            // stays "1".
            MessageSetup3_6Library.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData reqGetLanguageDataMsg = Convert.GetLanguageDataParameter.ToReqMessage(reqGetLanguageData);
            MessageSetup3_6Library.IF.AppResExtGetLanguageDataNS.AppResExtGetLanguageData resGetLanguageDataMsg = new MessageSetup3_6Library.IF.AppResExtGetLanguageDataNS.AppResExtGetLanguageData();

            reqGetLanguageDataMsg.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // Language data acquisition
            messageStatusInfo = m_Main.AppReqExtGetLanguageData(reqGetLanguageDataMsg, ref resGetLanguageDataMsg);
            AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);

            if (sequenceStatusInfo.TotalStatus == "1")
            {
                resGetLanguageData = Convert.GetLanguageDataParameter.ToResSdkIF(resGetLanguageDataMsg);
            }

            return sequenceStatusInfo;
        }

        /// <summary>
        /// Language data deleted
        /// </summary>
        /// <param name="reqDeleteLanguageData">Request Language Data Delete</param>
        /// <returns>Various information about the error</returns>
        public override OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo  DeleteLanguageData(
                                                   OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS.ReqDeleteLanguageData reqDeleteLanguageData)
        {
            // Authenticated delete that returns only a status and uses the same temporary or
            // persistent key handling as the other writes.
            OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";
            MessageSetup3_6Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = null;
            string wkAuthKey = null;

            try
            {
                if (!IsLogin)
                {
                    //Log-in
                    messageStatusInfo = Login(ref wkAuthKey);
                    AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                }

                if (sequenceStatusInfo.TotalStatus == "1")
                {
                    MessageSetup3_6Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData reqDeleteLanguageDataMsg = Convert.DeleteLanguageDataParameter.ToReqMessage(reqDeleteLanguageData);
                    MessageSetup3_6Library.IF.AppResExtDeleteLanguageDataNS.AppResExtDeleteLanguageData resDeleteLanguageDataMsg = new MessageSetup3_6Library.IF.AppResExtDeleteLanguageDataNS.AppResExtDeleteLanguageData();

                    reqDeleteLanguageDataMsg.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqDeleteLanguageDataMsg.OperatorInfo = new MessageSetup3_6Library.IF.AppReqExtDeleteLanguageDataNS.OperatorInfo();

                    //Login and logout by session settings
                    if (IsLogin)
                    {
                        reqDeleteLanguageDataMsg.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqDeleteLanguageDataMsg.OperatorInfo.AuthKey = wkAuthKey;
                    }

                    // Language data deletion

                    messageStatusInfo = m_Main.AppReqExtDeleteLanguageData(reqDeleteLanguageDataMsg, ref resDeleteLanguageDataMsg);
                    AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                }
                return sequenceStatusInfo;
            }
            finally
            {
                if (!IsLogin)
                {
                    //Logout
                    messageStatusInfo = Logout(wkAuthKey);
                    AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                }
            }
        }

        /// <summary>
        /// Record default value setting and the app color value setting
        /// </summary>
        /// <param name="reqSetCustomApplicationSetting">App color value setting, setting record request default</param>
        /// <returns>Various information about the error</returns>
        public override OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo  SetCustomApplicationSetting(
                                                   OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting reqSetCustomApplicationSetting)
        {
            // Authenticated write of the custom application setting, returning only the merged
            // status. The response message itself is not converted.
            OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";
            MessageSetup3_6Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = null;
            string wkAuthKey = null;

            try
            {
                if (!IsLogin)
                {
                    //Log-in
                    messageStatusInfo = Login(ref wkAuthKey);
                    AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                }

                if (sequenceStatusInfo.TotalStatus == "1")
                {
                    MessageSetup3_6Library.IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting reqSetCustomApplicationSettingMsg = Convert.SetCustomApplicationSettingParameter.ToReqMessage(reqSetCustomApplicationSetting);
                    MessageSetup3_6Library.IF.AppResExtSetCustomApplicationSettingNS.AppResExtSetCustomApplicationSetting resSetCustomApplicationSettingMsg = new MessageSetup3_6Library.IF.AppResExtSetCustomApplicationSettingNS.AppResExtSetCustomApplicationSetting();

                    reqSetCustomApplicationSettingMsg.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqSetCustomApplicationSettingMsg.OperatorInfo = new MessageSetup3_6Library.IF.AppReqExtSetCustomApplicationSettingNS.OperatorInfo();

                    //Login and logout by session settings
                    if (IsLogin)
                    {
                        reqSetCustomApplicationSettingMsg.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqSetCustomApplicationSettingMsg.OperatorInfo.AuthKey = wkAuthKey;
                    }

                    // Individual application information registration

                    messageStatusInfo = m_Main.AppReqExtSetCustomApplicationSetting(reqSetCustomApplicationSettingMsg, ref resSetCustomApplicationSettingMsg);
                    AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                }
                return sequenceStatusInfo;
            }
            finally
            {
                if (!IsLogin)
                {
                    //Logout
                    messageStatusInfo = Logout(wkAuthKey);
                    AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);
                }
            }
        }

        /// <summary>
        /// Individual app Information Acquisition
        /// </summary>
        /// <param name="resGetCustomApplicationSetting">Individual app Information Acquisition response</param>
        /// <returns>Various information about the error</returns>
        public override OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo  GetCustomApplicationSetting(ref
                                                   OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting resGetCustomApplicationSetting)
        {
            OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";
            MessageSetup3_6Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = null;

            // Application individual information acquisition request interface is identified by the number of app registration, the default app specify, set or update the retrieval information for individual app
            MessageSetup3_6Library.IF.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting reqGetCustomApplicationSettingMsg = new MessageSetup3_6Library.IF.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting();
            MessageSetup3_6Library.IF.AppResExtGetCustomApplicationSettingNS.AppResExtGetCustomApplicationSetting resGetCustomApplicationSettingMsg = new MessageSetup3_6Library.IF.AppResExtGetCustomApplicationSettingNS.AppResExtGetCustomApplicationSetting();

            reqGetCustomApplicationSettingMsg.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // Application individual information acquisition
            messageStatusInfo = m_Main.AppReqExtGetCustomApplicationSetting(reqGetCustomApplicationSettingMsg, ref resGetCustomApplicationSettingMsg);
            AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);

            if (sequenceStatusInfo.TotalStatus == "1")
            {
                resGetCustomApplicationSetting = Convert.GetCustomApplicationSettingParameter.ToResSdkIF(resGetCustomApplicationSettingMsg);
            }

            return sequenceStatusInfo;
        }

        /// <summary>
        /// Authenticated write of the device setting. The response message is received but only its
        /// status is returned.
        /// </summary>
        public override OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo  SetDeviceSetting(
                                                   OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS.ReqSetDeviceSetting reqSetDeviceSetting)
        {
            OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";
            string wkAuthKey = null;

            try
            {
                if (!IsLogin)
                {
                    AddErrorInfo(Login(ref wkAuthKey), ref sequenceStatusInfo);
                }

                if (sequenceStatusInfo.TotalStatus.Equals("1"))
                {
                    MessageSetup3_6Library.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting reqSetDeviceSettingMsg = null;
                    reqSetDeviceSettingMsg = Convert.SetDeviceSettingParameter.ToReqMessage(reqSetDeviceSetting);
                    reqSetDeviceSettingMsg.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqSetDeviceSettingMsg.OperatorInfo = new MessageSetup3_6Library.IF.AppReqExtSetDeviceSettingNS.OperatorInfo();
                    //Login and logout by session settings
                    if (IsLogin)
                    {
                        reqSetDeviceSettingMsg.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqSetDeviceSettingMsg.OperatorInfo.AuthKey = wkAuthKey;
                    }
                    MessageSetup3_6Library.IF.AppResExtSetDeviceSettingNS.AppResExtSetDeviceSetting resSetDeviceSettingMsg = new MessageSetup3_6Library.IF.AppResExtSetDeviceSettingNS.AppResExtSetDeviceSetting();

                    AddErrorInfo(m_Main.AppReqExtSetDeviceSetting(reqSetDeviceSettingMsg, ref resSetDeviceSettingMsg), ref sequenceStatusInfo);
                }

                return sequenceStatusInfo;
            }
            finally
            {
                if (!IsLogin)
                {
                    AddErrorInfo(Logout(wkAuthKey), ref sequenceStatusInfo);
                }
            }
        }

        /// <summary>
        /// Unlike the other getters, this read attaches an authentication key. It therefore logs in
        /// when no persistent session exists and logs out again in finally.
        /// </summary>
        public override OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo  GetDeviceSetting(
                                                   OpenAPISDK.SequenceSetupLibrary.IF.ReqGetDeviceSettingNS.ReqGetDeviceSetting reqGetDeviceSetting,
                                                   ref OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS.ResGetDeviceSetting resGetDeviceSetting)
        {
            OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";
            string wkAuthKey = null;

            try
            {
                if (!IsLogin)
                {
                    AddErrorInfo(Login(ref wkAuthKey), ref sequenceStatusInfo);
                }

                if (sequenceStatusInfo.TotalStatus.Equals("1"))
                {
                    MessageSetup3_6Library.IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting reqGetDeviceSettingMsg = null;
                    reqGetDeviceSettingMsg = Convert.GetDeviceSettingParameter.ToReqMessage(reqGetDeviceSetting);
                    reqGetDeviceSettingMsg.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqGetDeviceSettingMsg.OperatorInfo = new MessageSetup3_6Library.IF.AppReqExtGetDeviceSettingNS.OperatorInfo();
                    //Login and logout by session settings
                    if (IsLogin)
                    {
                        reqGetDeviceSettingMsg.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqGetDeviceSettingMsg.OperatorInfo.AuthKey = wkAuthKey;
                    }
                    MessageSetup3_6Library.IF.AppResExtGetDeviceSettingNS.AppResExtGetDeviceSetting resSetDeviceSettingMsg = new MessageSetup3_6Library.IF.AppResExtGetDeviceSettingNS.AppResExtGetDeviceSetting();

                    AddErrorInfo(m_Main.AppReqExtGetDeviceSetting(reqGetDeviceSettingMsg, ref resSetDeviceSettingMsg), ref sequenceStatusInfo);

                    if (sequenceStatusInfo.TotalStatus.Equals("1"))
                    {
                        // Conversion happens only after both the login and the read succeeded, so
                        // a failure leaves resGetDeviceSetting as passed in.
                        resGetDeviceSetting = Convert.GetDeviceSettingParameter.ToResSdkIF(resSetDeviceSettingMsg);
                    }
                }

                return sequenceStatusInfo;
            }
            finally
            {
                if (!IsLogin)
                {
                    AddErrorInfo(Logout(wkAuthKey), ref sequenceStatusInfo);
                }
            }
        }

        /// <summary>
        /// Sends a reboot request carrying either the persistent key or a key from a login
        /// performed here when IsLogin is false. A failed login that reports an error list skips
        /// the request.
        /// </summary>
        public override OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo Reboot(
                                                            OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS.ReqReboot reqReboot)
        {
            OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";
            string wkAuthKey = null;

            if (!IsLogin)
            {
                AddErrorInfo(Login(ref wkAuthKey), ref sequenceStatusInfo);
            }

            if (sequenceStatusInfo.TotalStatus.Equals("1"))
            {
                MessageSetup3_6Library.IF.AppReqExtRebootNS.AppReqExtReboot reqRebootMsg = null;
                reqRebootMsg = Convert.RebootParameter.ToReqMessage(reqReboot);
                reqRebootMsg.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                reqRebootMsg.OperatorInfo = new MessageSetup3_6Library.IF.AppReqExtRebootNS.OperatorInfo();
                //Login and logout by session settings
                if (IsLogin)
                {
                    reqRebootMsg.OperatorInfo.AuthKey = m_Authkey;
                }
                else
                {
                    reqRebootMsg.OperatorInfo.AuthKey = wkAuthKey;
                }
                MessageSetup3_6Library.IF.AppResExtRebootNS.AppResExtReboot resSetDeviceSettingMsg = new MessageSetup3_6Library.IF.AppResExtRebootNS.AppResExtReboot();

                AddErrorInfo(m_Main.AppReqExtReboot(reqRebootMsg, ref resSetDeviceSettingMsg), ref sequenceStatusInfo);
            }

            return sequenceStatusInfo;
        }

        /// <summary>
        /// Authenticated write of the account-map configuration, returning only the merged status,
        /// with the same login, send and logout order as the other setters.
        /// </summary>
        public override OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo SetAccountMapConfiguration(
                                                   OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS.ReqSetAccountMapConfiguration
                                                        reqSetAccountMapConfiguration)
        {
            OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";
            string wkAuthKey = null;

            try
            {
                if (!IsLogin)
                {
                    AddErrorInfo(Login(ref wkAuthKey), ref sequenceStatusInfo);
                }

                if (sequenceStatusInfo.TotalStatus.Equals("1"))
                {
                    MessageSetup3_6Library.IF.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration reqSetAccountMapConfigurationMsg = null;
                    reqSetAccountMapConfigurationMsg = Convert.SetAccountMapConfigurationParameter.ToReqMessage(reqSetAccountMapConfiguration);
                    reqSetAccountMapConfigurationMsg.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqSetAccountMapConfigurationMsg.OperatorInfo = new MessageSetup3_6Library.IF.AppReqExtSetAccountMapConfigurationNS.OperatorInfo();
                    //Login and logout by session settings
                    if (IsLogin)
                    {
                        reqSetAccountMapConfigurationMsg.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqSetAccountMapConfigurationMsg.OperatorInfo.AuthKey = wkAuthKey;
                    }
                    MessageSetup3_6Library.IF.AppResExtSetAccountMapConfigurationNS.AppResExtSetAccountMapConfiguration resSetAccountMapConfigurationMsg = new MessageSetup3_6Library.IF.AppResExtSetAccountMapConfigurationNS.AppResExtSetAccountMapConfiguration();

                    AddErrorInfo(m_Main.AppReqExtSetAccountMapConfiguration(reqSetAccountMapConfigurationMsg, ref resSetAccountMapConfigurationMsg), ref sequenceStatusInfo);
                }

                return sequenceStatusInfo;
            }
            finally
            {
                if (!IsLogin)
                {
                    AddErrorInfo(Logout(wkAuthKey), ref sequenceStatusInfo);
                }
            }
        }

        /// <summary>
        /// Unauthenticated read. Only FunctionVersion is added to the converted request, and the
        /// response is converted only on success.
        /// </summary>
        public override OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo  GetAccountMapConfiguration(
                                                   OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS.ReqGetAccountMapConfiguration reqGetAccountMapConfiguration,
                                                   ref OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration resGetAccountMapConfiguration)
        {
            OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";

            MessageSetup3_6Library.IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration reqGetAccountMapConfigurationMsg = null;
            reqGetAccountMapConfigurationMsg = Convert.GetAccountMapConfigurationParameter.ToReqMessage(reqGetAccountMapConfiguration);
            reqGetAccountMapConfigurationMsg.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            MessageSetup3_6Library.IF.AppResExtGetAccountMapConfigurationNS.AppResExtGetAccountMapConfiguration resSetAccountMapConfigurationMsg = new MessageSetup3_6Library.IF.AppResExtGetAccountMapConfigurationNS.AppResExtGetAccountMapConfiguration();

            AddErrorInfo(m_Main.AppReqExtGetAccountMapConfiguration(reqGetAccountMapConfigurationMsg, ref resSetAccountMapConfigurationMsg), ref sequenceStatusInfo);

            if (sequenceStatusInfo.TotalStatus.Equals("1"))
            {
                resGetAccountMapConfiguration = Convert.GetAccountMapConfigurationParameter.ToResSdkIF(resSetAccountMapConfigurationMsg);
            }

            return sequenceStatusInfo;
        }

        /// <summary>
        /// Authenticated write of the account map, with the same temporary-session handling and
        /// finally-block logout as SetAccountMapConfiguration.
        /// </summary>
        public override OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo  SetAccountMap(
                                                   OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS.ReqSetAccountMap
                                                        reqSetAccountMap)
        {
            OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";
            string wkAuthKey = null;

            try
            {
                if (!IsLogin)
                {
                    AddErrorInfo(Login(ref wkAuthKey), ref sequenceStatusInfo);
                }

                if (sequenceStatusInfo.TotalStatus.Equals("1"))
                {
                    MessageSetup3_6Library.IF.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap reqSetAccountMapMsg = null;
                    reqSetAccountMapMsg = Convert.SetAccountMapParameter.ToReqMessage(reqSetAccountMap);
                    reqSetAccountMapMsg.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqSetAccountMapMsg.OperatorInfo = new MessageSetup3_6Library.IF.AppReqExtSetAccountMapNS.OperatorInfo();
                    //Login and logout by session settings
                    if (IsLogin)
                    {
                        reqSetAccountMapMsg.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqSetAccountMapMsg.OperatorInfo.AuthKey = wkAuthKey;
                    }
                    MessageSetup3_6Library.IF.AppResExtSetAccountMapNS.AppResExtSetAccountMap resSetAccountMapMsg = new MessageSetup3_6Library.IF.AppResExtSetAccountMapNS.AppResExtSetAccountMap();

                    AddErrorInfo(m_Main.AppReqExtSetAccountMap(reqSetAccountMapMsg, ref resSetAccountMapMsg), ref sequenceStatusInfo);
                }

                return sequenceStatusInfo;
            }
            finally
            {
                if (!IsLogin)
                {
                    AddErrorInfo(Logout(wkAuthKey), ref sequenceStatusInfo);
                }
            }
        }

        /// <summary>
        /// Unauthenticated read of the account map. resGetAccountMap is replaced only when the
        /// merged status stays "1".
        /// </summary>
        public override OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo  GetAccountMap(
                                                   OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapNS.ReqGetAccountMap reqGetAccountMap,
                                                   ref OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap resGetAccountMap)
        {
            OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";

            MessageSetup3_6Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap reqGetAccountMapMsg = null;
            reqGetAccountMapMsg = Convert.GetAccountMapParameter.ToReqMessage(reqGetAccountMap);
            reqGetAccountMapMsg.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            MessageSetup3_6Library.IF.AppResExtGetAccountMapNS.AppResExtGetAccountMap resAccountMapMsg = new MessageSetup3_6Library.IF.AppResExtGetAccountMapNS.AppResExtGetAccountMap();

            AddErrorInfo(m_Main.AppReqExtGetAccountMap(reqGetAccountMapMsg, ref resAccountMapMsg), ref sequenceStatusInfo);

            if (sequenceStatusInfo.TotalStatus.Equals("1"))
            {
                resGetAccountMap = Convert.GetAccountMapParameter.ToResSdkIF(resAccountMapMsg);
            }

            return sequenceStatusInfo;
        }

        /// <summary>
        /// Login
        /// </summary>
        /// <returns>Various information about the error</returns>
        public override OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo Login()
        {
            // Opens the persistent session used by all later authenticated calls. An existing
            // session is closed first, then the private Login stores the new key in m_Authkey.
            OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";

            if (IsLogin)
            {
                //Logout
                AddErrorInfo(Logout(m_Authkey), ref sequenceStatusInfo);
                // Only a merged logout status of "2" aborts and keeps the old key. Any other value
                // clears the key and continues to a fresh login, and any logout errors already
                // merged stay in the result.
                if (sequenceStatusInfo.TotalStatus == "2")
                {
                    return sequenceStatusInfo;
                }
                // Clearing the key before the new login means that if the login then fails,
                // IsLogin reports false instead of pointing at the closed session.
                m_Authkey = string.Empty;
            }

            //Log-in
            AddErrorInfo(Login(ref m_Authkey), ref sequenceStatusInfo);

            return sequenceStatusInfo;
        }

        /// <summary>
        /// Logout
        /// </summary>
        /// <returns>Various information about the error</returns>
        public override OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo Logout()
        {
            OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";

            // With no session there is nothing to close, and success is returned without
            // contacting the device.
            if (!IsLogin)
            {
                sequenceStatusInfo.TotalStatus = "1";
                return sequenceStatusInfo;
            }

            //Logout
            AddErrorInfo(Logout(m_Authkey), ref sequenceStatusInfo);
            // The key is cleared only when the merged status is "1". After a logout failure that
            // carried an error list, IsLogin stays true and a later Logout or Login retries with
            // the same key.
            if (sequenceStatusInfo.TotalStatus == "1")
            {
                m_Authkey = string.Empty;
            }

            return sequenceStatusInfo;
        }

        #region Private function

        /// <summary>
        /// Login
        /// </summary>
        /// <param name="authKey">Authentication key issued by the log-in</param>
        /// <returns>Incorporation processing results</returns>
        private MessageSetup3_6Library.IF.StatusInfoNS.StatusInfo Login(ref string authKey)
        {
            // Each required part of the login setting is checked in turn, and the first null one
            // throws. For example, a setting with OperatorInfo present but UserPassword null
            // throws with NOT_SET_USER_PASSWORD, and DeviceLock is never reached.
            if (m_AppReqExtLogin == null)
            {
                throw new OpenAPISDK.CommonLibrary.SDKLibraryInvalidOperationException(NOT_SET_DEVICE_LOGIN_SETTING);
            }

            if (m_AppReqExtLogin.OperatorInfo == null)
            {
                throw new OpenAPISDK.CommonLibrary.SDKLibraryInvalidOperationException(NOT_SET_OPERATOR_INFO);
            }

            if (m_AppReqExtLogin.OperatorInfo.UserName == null)
            {
                throw new OpenAPISDK.CommonLibrary.SDKLibraryInvalidOperationException(NOT_SET_USER_NAME);
            }

            if (m_AppReqExtLogin.OperatorInfo.UserPassword == null)
            {
                throw new OpenAPISDK.CommonLibrary.SDKLibraryInvalidOperationException(NOT_SET_USER_PASSWORD);
            }

            if (m_AppReqExtLogin.DeviceLock == null)
            {
                throw new OpenAPISDK.CommonLibrary.SDKLibraryInvalidOperationException(NOT_SET_DEVICE_LOCK);
            }

            // The reused login message gets the current FunctionVersion before every send.
            m_AppReqExtLogin.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            MessageSetup3_6Library.IF.AppResExtLoginNS.AppResExtLogin resLogin = new MessageSetup3_6Library.IF.AppResExtLoginNS.AppResExtLogin();

            MessageSetup3_6Library.IF.StatusInfoNS.StatusInfo messageStatusInfo =
                   m_Main.AppReqExtLogin(m_AppReqExtLogin, ref resLogin);

            // The key is read from the response only when the raw status is "1". Otherwise authKey
            // keeps its incoming value, which the callers here pass as null or empty.
            if (messageStatusInfo.TotalStatus == "1")
            {
                //Log-in to retain authentication key
                authKey = resLogin.OperatorInfo.AuthKey;
            }

            // Returns the message-level status unconverted, and callers merge it with
            // AddErrorInfo.
            return messageStatusInfo;
        }

        /// <summary>
        /// Logout
        /// </summary>
        /// <param name="authKey">Authentication key issued by the log-in</param>
        /// <returns>Various information about the error</returns>
        private MessageSetup3_6Library.IF.StatusInfoNS.StatusInfo Logout(string authKey)
        {
            // A null or empty key means no session was opened, for example because the preceding
            // login failed. Null is returned, and AddErrorInfo treats null as nothing to merge.
            if (authKey == null || authKey.Equals(string.Empty))
            {
                //A log-in process will cause an error if it is not,If it is not completed,If you are abnormal logout processing message is not defined,
                return null;
            }

            MessageSetup3_6Library.IF.AppReqExtLogoutNS.AppReqExtLogout reqLogout = new MessageSetup3_6Library.IF.AppReqExtLogoutNS.AppReqExtLogout();
            MessageSetup3_6Library.IF.AppResExtLogoutNS.AppResExtLogout resLogout = new MessageSetup3_6Library.IF.AppResExtLogoutNS.AppResExtLogout();

            reqLogout.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            reqLogout.OperatorInfo = new MessageSetup3_6Library.IF.AppReqExtLogoutNS.OperatorInfo();
            // The logout request carries only the function version and the key being closed.
            reqLogout.OperatorInfo.AuthKey = authKey;

            return m_Main.AppReqExtLogout(reqLogout, ref resLogout);
        }

        /// <summary>
        /// Conversion error information returned from the API communication processing
        /// </summary>
        /// <param name="messageStatusInfo">Return value of the API communication processing</param>
        /// <param name="sequenceStatusInfo">Error information for the message Setup Library (reference parameter)</param>
        private void AddErrorInfo(MessageSetup3_6Library.IF.StatusInfoNS.StatusInfo messageStatusInfo,
                                  ref OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            // Merges only when the message status exists, is not "1", and carries a non-null
            // StatusErrorInfo collection. A failure without an error list leaves the sequence
            // status untouched. For example, a message status "2" with two errors sets TotalStatus
            // to "2" and appends two errors.
            if ((messageStatusInfo != null) && (messageStatusInfo.TotalStatus != "1")
                && (messageStatusInfo.ErrorInfoList != null) && (messageStatusInfo.ErrorInfoList.StatusErrorInfo != null))
            {
                // The latest failing status overwrites any earlier one, while errors only
                // accumulate. After a failed operation and a failed logout, the logout's status is
                // reported and both sets of errors remain in the list.
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;

                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    // The list is created on the first merged failure and reused after that, so
                    // errors from every step of one sequence end up in the same list.
                    sequenceStatusInfo.ErrorInfoList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.ErrorInfoList();
                }

                foreach (MessageSetup3_6Library.IF.StatusInfoNS.StatusErrorInfo messageErrorInfo
                                                    in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    object sourceError = messageErrorInfo;
                    // Each message-level error is copied by CopyValue.AToB into a new SDK-level
                    // StatusErrorInfo. When AToB returns false, that entry is dropped and the rest
                    // are still processed.
                    object copyTarget = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo();//Return value;

                    if (new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert.CopyValue().AToB(sourceError, ref copyTarget))
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo copiedError = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo)copyTarget;
                        // A clone of the copied error, not the copy target itself, is what gets
                        // added to the list.
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo sequenceErrorInfo = copiedError.Clone();
                        
                        sequenceStatusInfo.ErrorInfoList.Add(sequenceErrorInfo);
                    }
                }
            }
        }
        #endregion
        #endregion

        #region Property

        /// <summary>
        /// True whenever m_Authkey is non-empty. Only the constructor and the public Login and
        /// Logout assign that field, so this reflects the persistent session and decides whether an
        /// operation opens a temporary one.
        /// </summary>
        public override bool IsLogin
        {
           get  
           {
               if (!this.m_Authkey.Equals(string.Empty))
               {
                   return true;
               }
               else
               {
                   return false;
               }
           }
        }
        #endregion
    }
}
