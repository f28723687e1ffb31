using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtLoginNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtLoginNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtLogoutNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtLogoutNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtGetApplicationListNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtGetApplicationListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResApplicationRegistrationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtSetApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtSetApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtSetCustomControlNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtSetCustomControlNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtGetCustomControlNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtGetCustomControlNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtSetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtSetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtGetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtGetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtRebootNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtRebootNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtSetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtSetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtSetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtSetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqExecuteConnectNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResExecuteConnectNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtExecuteConnectNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtExecuteConnectNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqInterruptCommunicationCheckNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResInterruptCommunicationCheckNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtInterruptCommunicationCheckNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtInterruptCommunicationCheckNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtDeleteIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtDeleteIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtSetBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtSetBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtDeleteBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtDeleteBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtSetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtSetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtGetBrowserApplicationCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Sequence
{
    /// <summary>
    /// Class for Software Development Kit Sequence Setup library of 4.11.
    /// </summary>
    /// <remarks>
    /// You can assume that this class is same as "Open API message setup library" class.
    /// </remarks>
    internal class Sequence : SequenceSetupLibrary.SequenceManager
    {
        /// <summary>
        /// String of not set DeviceCommunicationSetting.DeviceLoginSetting.
        /// </summary>
        private const string NOT_SET_DEVICE_LOGIN_SETTING =
            "DeviceCommunicationSetting.DeviceLoginSetting is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting parameter and call InitDeviceCommunicationSetting method.";

        /// <summary>
        /// String of not set DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.
        /// </summary>
        private const string NOT_SET_OPERATOR_INFO =
            "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo parameter and call InitDeviceCommunicationSetting method.";

        /// <summary>
        /// String of not set DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName.
        /// </summary>
        private const string NOT_SET_USER_NAME =
            "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName parameter and call InitDeviceCommunicationSetting method.";

        /// <summary>
        /// String of not set DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword.
        /// </summary>
        private const string NOT_SET_USER_PASSWORD =
            "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword parameter and call InitDeviceCommunicationSetting method.";

        /// <summary>
        /// String of not set DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock.
        /// </summary>
        private const string NOT_SET_DEVICE_LOCK =
            "DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock parameter and call InitDeviceCommunicationSetting method.";
        /// <summary>
        /// Management class of message setup.
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageSetup4_11Library.MainControlManager m_Main;
        /// <summary>
        /// Instance of Login definition.
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtLoginNS.AppReqExtLogin m_AppReqExtLogin;
        /// <summary>
        /// The authentication key.
        /// </summary>
        private string m_Authkey;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="mainControlManager">Open API message setup library.</param>
        /// <param name="deviceLoginSetting">Setting of device login.</param>
        /// <remarks>
        /// If you don't call this, then application can't call others.
        /// </remarks>
        public Sequence(DRADEVIO.OpenAPISDK.MessageSetup4_11Library.MainControlManager mainControlManager, DeviceLoginSetting deviceLoginSetting)
        {
            // An empty key means "not logged in" for IsLogin. It must never be null, because
            // IsLogin calls Equals on it.
            m_Authkey = string.Empty;
            m_Main = mainControlManager;

            // The login request is built once and reused for every login. Later edits to the
            // caller's DeviceLoginSetting are not seen.
            m_AppReqExtLogin = new DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtLoginNS.AppReqExtLogin();
            // deviceLoginSetting must not be null here. A missing DeviceLock is reported only when
            // Login is attempted.
            m_AppReqExtLogin.DeviceLock = deviceLoginSetting.DeviceLock;
            // When OperatorInfo is null, the request keeps no operator info, and the first Login
            // throws NOT_SET_OPERATOR_INFO.
            if (deviceLoginSetting.OperatorInfo != null)
            {
                m_AppReqExtLogin.OperatorInfo =
                    new MessageSetup4_11Library.IF.AppReqExtLoginNS.OperatorInfo();
                m_AppReqExtLogin.OperatorInfo.UserName = deviceLoginSetting.OperatorInfo.UserName;
                m_AppReqExtLogin.OperatorInfo.UserPassword = deviceLoginSetting.OperatorInfo.UserPassword;
            }
        }

        /// <summary>
        /// Method to get the device information.
        /// Sequence method.
        /// </summary>
        /// <param name="deviceInfo">Device information.</param>
        /// <returns>Return value is processing result status.</returns>
        /// <remarks>
        /// Please check the Conformance to know what kind of error occurs when you execute this method.
        /// </remarks>
        public override StatusInfo GetDeviceInfo(ref DeviceInfo deviceInfo)
        {
            //instance creation.
            AppReqExtGetDeviceInfo reqGetDeviceInfo = new AppReqExtGetDeviceInfo();
            AppResExtGetDeviceInfo resGetDeviceInfo = new AppResExtGetDeviceInfo();
            StatusInfo statusInfo = new StatusInfo();

            // "1" is the starting and success value. Conversion happens only while it stays "1".
            statusInfo.TotalStatus = "1";

            // Read-only: no login or auth key is sent.
            reqGetDeviceInfo.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //SDK Message setup library calls the API on the device.
            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(reqGetDeviceInfo, ref resGetDeviceInfo), ref statusInfo);

            if (statusInfo.TotalStatus.Equals("1"))
            {
                // The caller's deviceInfo is replaced only on success.
                deviceInfo = V4_11.Convert.DeviceInfoParameter.ToResSdkIF(resGetDeviceInfo);
            }

            //return process status information.
            return statusInfo;
        }

        /// <summary>
        /// Method to add and enable the added application, enable the disabled application, and add the application setting item.
        /// Sequence method.
        /// </summary>
        /// <param name="reqConfirm">Requirements of this method.</param>
        /// <param name="resConfirm">The result of this method.</param>
        /// <returns>Return value is processing result status.</returns>
        /// <remarks>
        /// Please check the Conformance to know what kind of error occurs when you execute this method.
        /// </remarks>
        public override StatusInfo Confirm(ReqConfirm reqConfirm, ref ResConfirm resConfirm)
        {
            //Convert the parameter to the Open API message setup library definition.
            //instance creation.
            AppReqExtConfirm reqConfirmSetting = V4_11.Convert.ConfirmParameter.ToReqMessage(reqConfirm);
            // Read-only: sent without login or an auth key.
            reqConfirmSetting.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            AppResExtConfirm resConfirmSetting = new AppResExtConfirm();
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";

            //SDK Message setup library calls the API on the device.
            AddErrorInfo(m_Main.AppReqExtConfirm(reqConfirmSetting, ref resConfirmSetting), ref statusInfo);

            if (statusInfo.TotalStatus.Equals("1"))
            {
                //Convert to resConfirm.
                resConfirm = V4_11.Convert.ConfirmParameter.ToResSdkIF(resConfirmSetting);
            }

            //return process status information.
            return statusInfo;
        }

        /// <summary>
        /// Method to acquire the application list.
        /// Sequence method.
        /// </summary>
        /// <param name="resGetApplicationList">The result of this method.</param>
        /// <returns>Return value is processing result status.</returns>
        /// <remarks>
        /// Please check the Conformance to know what kind of error occurs when you execute this method.
        /// </remarks>
        public override StatusInfo GetApplicationList(ref ResGetApplicationList resGetApplicationList)
        {
            //instance creation.
            AppReqExtGetApplicationList reqGetApplicationList = new AppReqExtGetApplicationList();
            // Read-only: sent without login or an auth key.
            reqGetApplicationList.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            AppResExtGetApplicationList resGetApplicationListMessage = new AppResExtGetApplicationList();
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";

            //SDK Message setup library calls the API on the device.
            AddErrorInfo(m_Main.AppReqExtGetApplicationList(reqGetApplicationList, ref resGetApplicationListMessage), ref statusInfo);

            if (statusInfo.TotalStatus.Equals("1"))
            {
                //Convert to resGetApplicationList.
                resGetApplicationList = V4_11.Convert.GetApplicationListParameter.ToResSdkIF(resGetApplicationListMessage);
            }
            //return process status information.
            return statusInfo;
        }

        /// <summary>
        /// Method to uninstall an application.
        /// Sequence method.
        /// </summary>
        /// <param name="reqDeleteApplication">Requirements of this method.</param>
        /// <param name="resDeleteApplication">The result of this method.</param>
        /// <returns>Return value is processing result status.</returns>
        /// <remarks>
        /// Please check the Conformance to know what kind of error occurs when you execute this method.
        /// </remarks>
        public override StatusInfo DeleteApplication(ReqDeleteApplication reqDeleteApplication, ref ResDeleteApplication resDeleteApplication)
        {

            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";
            // Stays null unless a temporary login succeeds. This keeps the finally-block logout a
            // no-op when no session was opened.
            string pwSign = null;

            // Sequence pattern used by every method that needs authentication. Without a session
            // it logs in just for this call and logs out in finally. With one, it reuses m_Authkey
            // and leaves the session open.
            try
            {
                // A login failure changes the status and skips the device request below.
                if (!IsLogin)
                {
                    AddErrorInfo(Login(ref pwSign), ref statusInfo);
                }

                // The request is sent only if the temporary login (when needed) succeeded.
                if (statusInfo.TotalStatus.Equals("1"))
                {
                    //Convert the parameter to the Open API message setup library definition.
                    AppReqExtDeleteApplication reqSetApplication = null;
                    reqSetApplication = V4_11.Convert.DeleteApplicationParameter.ToReqMessage(reqDeleteApplication);
                    reqSetApplication.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqSetApplication.OperatorInfo = new MessageSetup4_11Library.IF.AppReqExtDeleteApplicationNS.OperatorInfo();
                    // IsLogin is checked again rather than reusing the first test, because the
                    // temporary key lives only in pwSign and never in m_Authkey.
                    if (IsLogin)
                    {
                        reqSetApplication.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqSetApplication.OperatorInfo.AuthKey = pwSign;
                    }
                    //instance creation.
                    AppResExtDeleteApplication resDeleteApplicationMessage = new AppResExtDeleteApplication();

                    //SDK Message setup library calls the API on the device.
                    AddErrorInfo(m_Main.AppReqExtDeleteApplication(reqSetApplication, ref resDeleteApplicationMessage), ref statusInfo);
                    // The caller's result object is filled only on success. It must be non-null,
                    // because this assigns into it rather than replacing it.
                    if (statusInfo.TotalStatus.Equals("1"))
                    {
                        resDeleteApplication.ApplicationRegistration = new IF.ResDeleteApplicationNS.ApplicationRegistration();
                        resDeleteApplication.ApplicationRegistration.No = resDeleteApplicationMessage.ApplicationRegistration.No;
                    }
                }
                //return process status information.
                return statusInfo;
            }
            finally
            {
                // Runs even when conversion or Login throws. Logout errors are appended, so a
                // successful delete can still report a failing status if logout fails.
                if (!IsLogin)
                {
                    AddErrorInfo(Logout(pwSign), ref statusInfo);
                }
            }
        }

        /// <summary>
        /// Method to install an application.
        /// Sequence method.
        /// </summary>
        /// <param name="reqApplicationRegistration">Requirements of this method.</param>
        /// <param name="resApplicationRegistration">The result of this method.</param>
        /// <returns>Return value is processing result status.</returns>
        /// <remarks>
        /// Please check the Conformance to know what kind of error occurs when you execute this method.
        /// </remarks>
        public override StatusInfo SetApplication(ReqApplicationRegistration reqApplicationRegistration, ref ResApplicationRegistration resApplicationRegistration)
        {
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";
            MessageSetup4_11Library.IF.StatusInfoNS.StatusInfo result = null;
            string pwSign = null;

            try
            {
                // Same temporary-login pattern as DeleteApplication. Registration, details and
                // custom controls all go out under one key.
                if (!IsLogin)
                {
                    result = Login(ref pwSign);
                    AddErrorInfo(result, ref statusInfo);
                }

                // The installation is a chain of three requests: register the application, then
                // set its details, then set each custom control. Each step runs only while the
                // status is still "1".
                if (statusInfo.TotalStatus == "1")
                {
                    // instance creation.
                    MessageSetup4_11Library.IF.AppReqExtSetApplicationNS.AppReqExtSetApplication reqSetApplication = new AppReqExtSetApplication();
                    MessageSetup4_11Library.IF.AppResExtSetApplicationNS.AppResExtSetApplication resSetApplication = new AppResExtSetApplication();
                    AppReqExtSetApplicationDetails reqSetApplicationDetails = new AppReqExtSetApplicationDetails();
                    AppResExtSetApplicationDetails resSetApplicationDetails = new AppResExtSetApplicationDetails();
                    AppReqExtSetCustomControl[] reqSetCustomControl = null;
                    AppResExtSetCustomControl[] resSetCustomControl = null;

                    //Convert the parameter to the Open API message setup library definition.
                    V4_11.Convert.SetApplicationParameter.ToReqMessage(reqApplicationRegistration, ref reqSetApplication, ref reqSetApplicationDetails, ref reqSetCustomControl);
                    reqSetApplication.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqSetApplication.OperatorInfo = new MessageSetup4_11Library.IF.AppReqExtSetApplicationNS.OperatorInfo();
                    if (IsLogin)
                    {
                        reqSetApplication.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqSetApplication.OperatorInfo.AuthKey = pwSign;
                    }

                    //SDK Message setup library calls the API on the device.
                    result = m_Main.AppReqExtSetApplication(reqSetApplication, ref resSetApplication);
                    AddErrorInfo(result, ref statusInfo);
                    // resApplicationRegistration must be non-null. Its registration number is
                    // needed by the later steps.
                    if (statusInfo.TotalStatus == "1")
                    {
                        resApplicationRegistration.ApplicationRegistration = new IF.ResApplicationRegistrationNS.ApplicationRegistration();
                        resApplicationRegistration.ApplicationRegistration.No = resSetApplication.ApplicationRegistration.No;
                        // Remaining size is copied only when the device returns it. Otherwise the
                        // caller's existing value is kept.
                        if (resSetApplication.RemainingContentAreaSize != null)
                        {
                            resApplicationRegistration.RemainingContentAreaSize = resSetApplication.RemainingContentAreaSize;
                        }

                        reqSetApplicationDetails.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                        reqSetApplicationDetails.OperatorInfo = new MessageSetup4_11Library.IF.AppReqExtSetApplicationDetailsNS.OperatorInfo();
                        if (IsLogin)
                        {
                            reqSetApplicationDetails.OperatorInfo.AuthKey = m_Authkey;
                        }
                        else
                        {
                            reqSetApplicationDetails.OperatorInfo.AuthKey = pwSign;
                        }
                        reqSetApplicationDetails.ApplicationRegistration = new MessageSetup4_11Library.IF.AppReqExtSetApplicationDetailsNS.ApplicationRegistration();
                        // The details are tied to the number the device just assigned, not to
                        // anything in the caller's request.
                        reqSetApplicationDetails.ApplicationRegistration.No = resApplicationRegistration.ApplicationRegistration.No;
                        result = m_Main.AppReqExtSetApplicationDetails(reqSetApplicationDetails, ref resSetApplicationDetails);
                        AddErrorInfo(result, ref statusInfo);
                        if (statusInfo.TotalStatus == "1")
                        {
                            // Custom controls are sent only for application type "2" and only when
                            // the converter produced some.
                            if (reqSetApplication.ApplicationRegistration.FunctionVersion.ApplicationType == 2.ToString() && reqSetCustomControl != null)
                            {
                                // The response array matches the request array index for index.
                                // Null request entries are skipped and leave a null response
                                // entry.
                                resSetCustomControl = new AppResExtSetCustomControl[reqSetCustomControl.Length];
                                for (int i = 0; i < reqSetCustomControl.Length; i++)
                                {
                                    if (reqSetCustomControl[i] != null)
                                    {
                                        resSetCustomControl[i] = new AppResExtSetCustomControl();
                                        reqSetCustomControl[i].FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                                        reqSetCustomControl[i].OperatorInfo = new MessageSetup4_11Library.IF.AppReqExtSetCustomControlNS.OperatorInfo();
                                        if (IsLogin)
                                        {
                                            reqSetCustomControl[i].OperatorInfo.AuthKey = m_Authkey;
                                        }
                                        else
                                        {
                                            reqSetCustomControl[i].OperatorInfo.AuthKey = pwSign;
                                        }
                                        reqSetCustomControl[i].ApplicationRegistration = new MessageSetup4_11Library.IF.AppReqExtSetCustomControlNS.ApplicationRegistration();
                                        // Each control is bound to the newly assigned number and
                                        // to the ID from the registration request.
                                        reqSetCustomControl[i].ApplicationRegistration.No = resApplicationRegistration.ApplicationRegistration.No;
                                        reqSetCustomControl[i].ApplicationRegistration.ID = reqSetApplication.ApplicationRegistration.ID;
                                        reqSetCustomControl[i].CustomSetting = new MessageSetup4_11Library.IF.AppReqExtSetCustomControlNS.CustomSetting();
                                        // The control's setting ID is taken from the details
                                        // request at the same index. Slot i of the control array
                                        // must therefore line up with CustomSetting[i], and that
                                        // list must be at least as long.
                                        reqSetCustomControl[i].CustomSetting.ID = reqSetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ID;
                                        result = m_Main.AppReqExtSetCustomControl(reqSetCustomControl[i], ref resSetCustomControl[i]);
                                        AddErrorInfo(result, ref statusInfo);
                                        // Stops at the first failing control. Controls already set
                                        // stay on the device. Later ones are not sent.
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

                //return process status information.
                return statusInfo;
            }
            finally
            {
                // Logout happens after the whole chain, so all three steps share one temporary
                // session.
                if (!IsLogin)
                {
                    result = Logout(pwSign);
                    AddErrorInfo(result, ref statusInfo);
                }
            }
        }

        /// <summary>
        /// Method to change the application details.
        /// Sequence method.
        /// </summary>
        /// <param name="reqSetApplicationDetails">Requirements of this method.</param>
        /// <returns>Return value is processing result status.</returns>
        /// <remarks>
        /// Please check the Conformance to know what kind of error occurs when you execute this method.
        /// </remarks>
        public override StatusInfo ChangeApplicationDetails(ReqSetApplicationDetails reqSetApplicationDetails)
        {
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";
            MessageSetup4_11Library.IF.StatusInfoNS.StatusInfo result = null;
            string pwSign = null;

            try
            {
                if (!IsLogin)
                {
                    result = Login(ref pwSign);
                    AddErrorInfo(result, ref statusInfo);
                }

                // Changes the details and then re-sends custom controls, without registering
                // anything again.
                if (statusInfo.TotalStatus == "1")
                {
                    // instance creation.
                    AppReqExtSetApplicationDetails reqSetApplicationDetailsMessage = new AppReqExtSetApplicationDetails();
                    AppResExtSetApplicationDetails resSetApplicationDetails = new AppResExtSetApplicationDetails();
                    AppReqExtSetCustomControl[] reqSetCustomControl = null;
                    AppResExtSetCustomControl[] resSetCustomControl = null;

                    //Convert the parameter to the Open API message setup library definition.
                    V4_11.Convert.ChangeApplicationDetailsParameter.ToReqMessage(reqSetApplicationDetails, ref reqSetApplicationDetailsMessage, ref reqSetCustomControl);
                    reqSetApplicationDetailsMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqSetApplicationDetailsMessage.OperatorInfo = new MessageSetup4_11Library.IF.AppReqExtSetApplicationDetailsNS.OperatorInfo();
                    if (IsLogin)
                    {
                        reqSetApplicationDetailsMessage.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqSetApplicationDetailsMessage.OperatorInfo.AuthKey = pwSign;
                    }

                    //SDK Message setup library calls the API on the device.
                    result = m_Main.AppReqExtSetApplicationDetails(reqSetApplicationDetailsMessage, ref resSetApplicationDetails);
                    AddErrorInfo(result, ref statusInfo);
                    // Controls are sent only after the details succeed and only when the converter
                    // produced them. No application-type check is made here.
                    if (statusInfo.TotalStatus == "1" && reqSetCustomControl != null)
                    {
                        resSetCustomControl = new AppResExtSetCustomControl[reqSetCustomControl.Length];
                        for (int i = 0; i < reqSetCustomControl.Length; i++)
                        {
                            if (reqSetCustomControl[i] != null)
                            {
                                resSetCustomControl[i] = new AppResExtSetCustomControl();
                                reqSetCustomControl[i].FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                                reqSetCustomControl[i].OperatorInfo = new MessageSetup4_11Library.IF.AppReqExtSetCustomControlNS.OperatorInfo();
                                if (IsLogin)
                                {
                                    reqSetCustomControl[i].OperatorInfo.AuthKey = m_Authkey;
                                }
                                else
                                {
                                    reqSetCustomControl[i].OperatorInfo.AuthKey = pwSign;
                                }
                                reqSetCustomControl[i].ApplicationRegistration = new MessageSetup4_11Library.IF.AppReqExtSetCustomControlNS.ApplicationRegistration();
                                // When the caller gives no registration, No and ID are left unset
                                // on each control request.
                                if (reqSetApplicationDetails.ApplicationRegistration != null)
                                {
                                    reqSetCustomControl[i].ApplicationRegistration.No = reqSetApplicationDetails.ApplicationRegistration.No;
                                    reqSetCustomControl[i].ApplicationRegistration.ID = reqSetApplicationDetails.ApplicationRegistration.ID;
                                }
                                reqSetCustomControl[i].CustomSetting = new MessageSetup4_11Library.IF.AppReqExtSetCustomControlNS.CustomSetting();
                                // As in SetApplication, index i of the controls must match index i
                                // of the details' CustomSetting list.
                                reqSetCustomControl[i].CustomSetting.ID = reqSetApplicationDetailsMessage.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ID;
                                result = m_Main.AppReqExtSetCustomControl(reqSetCustomControl[i], ref resSetCustomControl[i]);
                                AddErrorInfo(result, ref statusInfo);
                                // The break tests this control's own result rather than the
                                // combined status, which the details step has already confirmed is
                                // "1".
                                if (result.TotalStatus != "1")
                                {
                                    break;
                                }
                            }
                        }
                    }
                }

                //return process status information.
                return statusInfo;
            }
            finally
            {
                if (!IsLogin)
                {
                    result = Logout(pwSign);
                    AddErrorInfo(result, ref statusInfo);
                }
            }
        }

        /// <summary>
        /// Method to acquire the application details.
        /// Sequence method.
        /// </summary>
        /// <param name="reqGetApplicationDetails">Requirements of this method.</param>
        /// <param name="resGetApplicationDetails">The result of this method.</param>
        /// <returns>Return value is processing result status.</returns>
        /// <remarks>
        /// Please check the Conformance to know what kind of error occurs when you execute this method.
        /// </remarks>
        public override StatusInfo GetApplicationDetails(ReqGetApplicationDetails reqGetApplicationDetails, ref ResGetApplicationDetails resGetApplicationDetails)
        {
            // instance creation.
            AppReqExtGetApplicationDetails reqGetApplicationDetailsMessage = new AppReqExtGetApplicationDetails();
            AppResExtGetApplicationDetails resGetApplicationDetailsMessage = new AppResExtGetApplicationDetails();
            AppReqExtGetCustomControl[] reqGetCustomControl = null;
            AppResExtGetCustomControl[] resGetCustomControl = null;
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";
            MessageSetup4_11Library.IF.StatusInfoNS.StatusInfo resultMessageSetup;

            //Convert the parameter to the Open API message setup library definition.
            reqGetApplicationDetailsMessage = V4_11.Convert.GetApplicationDetailsParameter.ToReqMessage(reqGetApplicationDetails);
            reqGetApplicationDetailsMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //SDK Message setup library calls the API on the device.
            resultMessageSetup = m_Main.AppReqExtGetApplicationDetails(reqGetApplicationDetailsMessage, ref resGetApplicationDetailsMessage);

            AddErrorInfo(resultMessageSetup, ref statusInfo);

            // Both checks are made because AddErrorInfo changes the combined status only when an
            // error list is present.
            if (statusInfo.TotalStatus == "1"
                && resultMessageSetup.TotalStatus == "1")
            {
                // Custom controls are queried only when the full path to the custom setting list
                // is present. Otherwise resGetCustomControl stays null for the converter.
                if (resGetApplicationDetailsMessage.DetailSetting != null
                    && resGetApplicationDetailsMessage.DetailSetting.Scan != null
                    && resGetApplicationDetailsMessage.DetailSetting.Scan.TypeS != null
                    && resGetApplicationDetailsMessage.DetailSetting.Scan.TypeS.CustomSettingList != null
                    && resGetApplicationDetailsMessage.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
                {
                    reqGetCustomControl = new AppReqExtGetCustomControl[resGetApplicationDetailsMessage.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                    resGetCustomControl = new AppResExtGetCustomControl[resGetApplicationDetailsMessage.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                    // One query goes out per listed custom setting, and all are sent. A failing
                    // query adds its errors but does not stop the rest.
                    for (int i = 0; i < reqGetCustomControl.Length; i++)
                    {
                        reqGetCustomControl[i] = new AppReqExtGetCustomControl();
                        reqGetCustomControl[i].ApplicationRegistration = new MessageSetup4_11Library.IF.AppReqExtGetCustomControlNS.ApplicationRegistration();
                        // The caller must supply ApplicationRegistration. Its ID and No are copied
                        // into every control query.
                        reqGetCustomControl[i].ApplicationRegistration.ID = reqGetApplicationDetails.ApplicationRegistration.ID;
                        reqGetCustomControl[i].ApplicationRegistration.No = reqGetApplicationDetails.ApplicationRegistration.No;
                        reqGetCustomControl[i].FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                        reqGetCustomControl[i].CustomSetting = new MessageSetup4_11Library.IF.AppReqExtGetCustomControlNS.CustomSetting();
                        // A null setting entry leaves resGetCustomControl[i] null, so the
                        // converter must accept null slots.
                        if (resGetApplicationDetailsMessage.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] != null)
                        {
                            reqGetCustomControl[i].CustomSetting.ID = resGetApplicationDetailsMessage.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ID;
                            resGetCustomControl[i] = new AppResExtGetCustomControl();
                            resultMessageSetup = m_Main.AppReqExtGetCustomControl(reqGetCustomControl[i], ref resGetCustomControl[i]);
                            AddErrorInfo(resultMessageSetup, ref statusInfo);
                        }
                    }
                }

                // The conversion runs even when a custom control query failed, so the caller can
                // get partial details together with a failing status.
                resGetApplicationDetails = V4_11.Convert.GetApplicationDetailsParameter.ToResSdkIF(resGetApplicationDetailsMessage, resGetCustomControl);
            }
            //return process status information.
            return statusInfo;
        }

        /// <summary>
        /// A method to set the icon of the application displayed on the operation panel of the device.
        /// Sequence method.
        /// </summary>
        /// <param name="reqSetIcon">Requirements of this method.</param>
        /// <param name="resSetIcon">The result of this method.</param>
        /// <returns>Return value is processing result status.</returns>
        /// <remarks>
        /// Please check the Conformance to know what kind of error occurs when you execute this method.
        /// </remarks>
        public override StatusInfo SetIcon(ReqSetIcon reqSetIcon, ref ResSetIcon resSetIcon)
        {
            //instance creation.
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";
            MessageSetup4_11Library.IF.StatusInfoNS.StatusInfo result = null;
            string pwSign = null;

            try
            {
                // Same temporary-login pattern. The icon request is sent only if login succeeds.
                if (!IsLogin)
                {
                    result = Login(ref pwSign);
                    AddErrorInfo(result, ref statusInfo);
                }

                if (statusInfo.TotalStatus == "1")
                {
                    //instance creation.
                    AppReqExtSetIcon reqSetIconMessage = V4_11.Convert.SetIconParameter.ToReqMessage(reqSetIcon);
                    AppResExtSetIcon resSetIconMessage = new AppResExtSetIcon();

                    // The stream is assigned after conversion and passed through as the same
                    // object.
                    reqSetIconMessage.FileStream = reqSetIcon.FileStream;
                    reqSetIconMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqSetIconMessage.OperatorInfo = new MessageSetup4_11Library.IF.AppReqExtSetIconNS.OperatorInfo();
                    if (IsLogin)
                    {
                        reqSetIconMessage.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqSetIconMessage.OperatorInfo.AuthKey = pwSign;
                    }

                    //SDK Message setup library calls the API on the device.
                    result = m_Main.AppReqExtSetIcon(reqSetIconMessage, ref resSetIconMessage);
                    AddErrorInfo(result, ref statusInfo);
                    // Only the assigned icon number is returned. resSetIcon must be non-null when
                    // the device returns an Icon.
                    if (statusInfo.TotalStatus == "1" && resSetIconMessage.Icon != null)
                    {
                        resSetIcon.Icon = new IF.ResSetIconNS.Icon();
                        resSetIcon.Icon.No = resSetIconMessage.Icon.No;
                    }
                }

                //return process status information.
                return statusInfo;
            }
            finally
            {
                if (!IsLogin)
                {
                    result = Logout(pwSign);
                    AddErrorInfo(result, ref statusInfo);
                }
            }
        }

        /// <summary>
        /// A method to get the icon of the application displayed on the operation panel of the device.
        /// Sequence method.
        /// </summary>
        /// <param name="reqGetIcon">Requirements of this method.</param>
        /// <param name="resGetIcon">The result of this method.</param>
        /// <returns>Return value is processing result status.</returns>
        /// <remarks>
        /// Please check the Conformance to know what kind of error occurs when you execute this method.
        /// </remarks>
        public override StatusInfo GetIcon(ReqGetIcon reqGetIcon, ref ResGetIcon resGetIcon)
        {
            //instance creation.
            AppReqExtGetIcon reqSetIconMessage = V4_11.Convert.GetIconParameter.ToReqMessage(reqGetIcon);
            AppResExtGetIcon resGetIconMessage = new AppResExtGetIcon();
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";
            MessageSetup4_11Library.IF.StatusInfoNS.StatusInfo result;

            reqSetIconMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //SDK Message setup library calls the API on the device.
            result = m_Main.AppReqExtGetIcon(reqSetIconMessage, ref resGetIconMessage);

            AddErrorInfo(result, ref statusInfo);

            if (statusInfo.TotalStatus == "1")
            {
                resGetIcon = V4_11.Convert.GetIconParameter.ToResSdkIF(resGetIconMessage);
                // The stream is attached after conversion, as the same object the message library
                // returned.
                resGetIcon.FileStream = resGetIconMessage.FileStream;
            }

            //return process status information.
            return statusInfo;
        }

        /// <summary>
        /// Method to save the language data for applications.
        /// Sequence method.
        /// </summary>
        /// <param name="reqSetLanguageData">Requirements of this method.</param>
        /// <returns>Return value is processing result status.</returns>
        /// <remarks>
        /// Please check the Conformance to know what kind of error occurs when you execute this method.
        /// </remarks>
        public override StatusInfo SetLanguageData(ReqSetLanguageData reqSetLanguageData)
        {
            //instance creation.
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";
            MessageSetup4_11Library.IF.StatusInfoNS.StatusInfo result = null;
            string pwSign = null;

            try
            {
                // Same temporary-login pattern. Only the device status is reported, with no result
                // data.
                if (!IsLogin)
                {
                    result = Login(ref pwSign);
                    AddErrorInfo(result, ref statusInfo);
                }

                if (statusInfo.TotalStatus == "1")
                {
                    AppReqExtSetLanguageData reqSetLanguageDataMessage = V4_11.Convert.SetLanguageDataParameter.ToReqMessage(reqSetLanguageData);
                    AppResExtSetLanguageData resSetLanguageDataMessage = new AppResExtSetLanguageData();

                    reqSetLanguageDataMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqSetLanguageDataMessage.OperatorInfo = new MessageSetup4_11Library.IF.AppReqExtSetLanguageDataNS.OperatorInfo();
                    if (IsLogin)
                    {
                        reqSetLanguageDataMessage.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqSetLanguageDataMessage.OperatorInfo.AuthKey = pwSign;
                    }

                    //SDK Message setup library calls the API on the device.
                    result = m_Main.AppReqExtSetLanguageData(reqSetLanguageDataMessage, ref resSetLanguageDataMessage);
                    AddErrorInfo(result, ref statusInfo);
                }
                //return process status information.
                return statusInfo;
            }
            finally
            {
                {
                    // Logs out only the per-call session. A session opened by Login() is left
                    // open.
                    if (!IsLogin)
                    {
                        result = Logout(pwSign);
                        AddErrorInfo(result, ref statusInfo);
                    }
                }
            }
        }

        /// <summary>
        /// Method to get the language data for applications.
        /// Sequence method.
        /// </summary>
        /// <param name="reqGetLanguageData">Requirements of this method.</param>
        /// <param name="resGetLanguageData">The result of this method.</param>
        /// <returns>Return value is processing result status.</returns>
        /// <remarks>
        /// Please check the Conformance to know what kind of error occurs when you execute this method.
        /// </remarks>
        public override StatusInfo GetLanguageData(ReqGetLanguageData reqGetLanguageData, ref ResGetLanguageData resGetLanguageData)
        {
            //instance creation.
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";
            // Read-only: no login or auth key.
            MessageSetup4_11Library.IF.StatusInfoNS.StatusInfo result = null;

            AppReqExtGetLanguageData reqGetLanguageDataMessage = V4_11.Convert.GetLanguageDataParameter.ToReqMessage(reqGetLanguageData);
            AppResExtGetLanguageData resGetLanguageDataMessage = new AppResExtGetLanguageData();

            reqGetLanguageDataMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //SDK Message setup library calls the API on the device.
            result = m_Main.AppReqExtGetLanguageData(reqGetLanguageDataMessage, ref resGetLanguageDataMessage);
            AddErrorInfo(result, ref statusInfo);

            if (statusInfo.TotalStatus == "1")
            {
                resGetLanguageData = V4_11.Convert.GetLanguageDataParameter.ToResSdkIF(resGetLanguageDataMessage);
            }

            //return process status information.
            return statusInfo;
        }

        /// <summary>
        /// Method to delete language data for applications.
        /// Sequence method.
        /// </summary>
        /// <param name="reqDeleteLanguageData">Requirements of this method.</param>
        /// <returns>Return value is processing result status.</returns>
        /// <remarks>
        /// Please check the Conformance to know what kind of error occurs when you execute this method.
        /// </remarks>
        public override StatusInfo DeleteLanguageData(ReqDeleteLanguageData reqDeleteLanguageData)
        {
            //instance creation.
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";
            MessageSetup4_11Library.IF.StatusInfoNS.StatusInfo result = null;
            string pwSign = null;

            try
            {
                // Same temporary-login pattern as SetLanguageData.
                if (!IsLogin)
                {
                    result = Login(ref pwSign);
                    AddErrorInfo(result, ref statusInfo);
                }

                if (statusInfo.TotalStatus == "1")
                {
                    AppReqExtDeleteLanguageData reqDeleteLanguageDataMessage = V4_11.Convert.DeleteLanguageDataParameter.ToReqMessage(reqDeleteLanguageData);
                    AppResExtDeleteLanguageData resDeleteLanguageDataMessage = new AppResExtDeleteLanguageData();

                    reqDeleteLanguageDataMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqDeleteLanguageDataMessage.OperatorInfo = new MessageSetup4_11Library.IF.AppReqExtDeleteLanguageDataNS.OperatorInfo();
                    if (IsLogin)
                    {
                        reqDeleteLanguageDataMessage.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqDeleteLanguageDataMessage.OperatorInfo.AuthKey = pwSign;
                    }

                    //SDK Message setup library calls the API on the device.
                    result = m_Main.AppReqExtDeleteLanguageData(reqDeleteLanguageDataMessage, ref resDeleteLanguageDataMessage);
                    AddErrorInfo(result, ref statusInfo);
                }

                //return process status information.
                return statusInfo;
            }
            finally
            {
                {
                    if (!IsLogin)
                    {
                        result = Logout(pwSign);
                        AddErrorInfo(result, ref statusInfo);
                    }
                }
            }
        }

        /// <summary>
        /// Method to set the custom application setting.
        /// Sequence method.
        /// </summary>
        /// <param name="reqSetCustomApplicationSetting">Requirements of this method.</param>
        /// <returns>Return value is processing result status.</returns>
        /// <remarks>
        /// Please check the Conformance to know what kind of error occurs when you execute this method.
        /// </remarks>
        public override StatusInfo SetCustomApplicationSetting(ReqSetCustomApplicationSetting reqSetCustomApplicationSetting)
        {
            //instance creation.
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";
            MessageSetup4_11Library.IF.StatusInfoNS.StatusInfo result = null;
            string pwSign = null;

            try
            {
                // Same temporary-login pattern. There is no result object, only the status.
                if (!IsLogin)
                {
                    result = Login(ref pwSign);
                    AddErrorInfo(result, ref statusInfo);
                }

                if (statusInfo.TotalStatus == "1")
                {
                    AppReqExtSetCustomApplicationSetting reqSetCustomApplicationSettingMessage = V4_11.Convert.SetCustomApplicationSettingParameter.ToReqMessage(reqSetCustomApplicationSetting);
                    AppResExtSetCustomApplicationSetting resSetCustomApplicationSettingMessage = new AppResExtSetCustomApplicationSetting();

                    reqSetCustomApplicationSettingMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqSetCustomApplicationSettingMessage.OperatorInfo = new MessageSetup4_11Library.IF.AppReqExtSetCustomApplicationSettingNS.OperatorInfo();
                    if (IsLogin)
                    {
                        reqSetCustomApplicationSettingMessage.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqSetCustomApplicationSettingMessage.OperatorInfo.AuthKey = pwSign;
                    }

                    //SDK Message setup library calls the API on the device.
                    result = m_Main.AppReqExtSetCustomApplicationSetting(reqSetCustomApplicationSettingMessage, ref resSetCustomApplicationSettingMessage);
                    AddErrorInfo(result, ref statusInfo);
                }

                //return process status information.
                return statusInfo;
            }
            finally
            {
                {
                    if (!IsLogin)
                    {
                        result = Logout(pwSign);
                        AddErrorInfo(result, ref statusInfo);
                    }
                }
            }
        }

        /// <summary>
        /// Method to get the custom application setting.
        /// Sequence method.
        /// </summary>
        /// <param name="reqGetCustomApplicationSetting">Requirements of this method.</param>
        /// <param name="resGetCustomApplicationSetting">The result of this method.</param>
        /// <returns>Return value is processing result status.</returns>
        /// <remarks>
        /// Please check the Conformance to know what kind of error occurs when you execute this method.
        /// </remarks>
        public override StatusInfo GetCustomApplicationSetting(ReqGetCustomApplicationSetting reqGetCustomApplicationSetting, ref ResGetCustomApplicationSetting resGetCustomApplicationSetting)
        {
            //instance creation.
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";
            // Read-only: sent without login.
            MessageSetup4_11Library.IF.StatusInfoNS.StatusInfo result = null;

            AppReqExtGetCustomApplicationSetting reqGetCustomApplicationSettingMessage = V4_11.Convert.GetCustomApplicationSettingParameter.ToReqMessage(reqGetCustomApplicationSetting);
            AppResExtGetCustomApplicationSetting resGetCustomApplicationSettingMessage = new AppResExtGetCustomApplicationSetting();

            reqGetCustomApplicationSettingMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //SDK Message setup library calls the API on the device.
            result = m_Main.AppReqExtGetCustomApplicationSetting(reqGetCustomApplicationSettingMessage, ref resGetCustomApplicationSettingMessage);

            AddErrorInfo(result, ref statusInfo);

            if (statusInfo.TotalStatus == "1")
            {
                resGetCustomApplicationSetting = V4_11.Convert.GetCustomApplicationSettingParameter.ToResSdkIF(resGetCustomApplicationSettingMessage);
            }

            //return process status information.
            return statusInfo;
        }

        /// <summary>
        /// A method to set the setting of the device.
        /// Sequence method.
        /// </summary>
        /// <param name="reqSetDeviceSetting">Requirements of this method.</param>
        /// <returns>Return value is processing result status.</returns>
        /// <remarks>
        /// Please check the Conformance to know what kind of error occurs when you execute this method.
        /// </remarks>
        public override StatusInfo SetDeviceSetting(ReqSetDeviceSetting reqSetDeviceSetting)
        {
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";
            string pwSign = null;

            try
            {
                // Same temporary-login pattern as DeleteApplication.
                if (!IsLogin)
                {
                    // The login result is folded straight into the combined status and not kept.
                    AddErrorInfo(Login(ref pwSign), ref statusInfo);
                }

                if (statusInfo.TotalStatus.Equals("1"))
                {
                    //Convert the parameter to the Open API message setup library definition.
                    AppReqExtSetDeviceSetting reqSetDeviceSettingSetting = null;
                    reqSetDeviceSettingSetting = V4_11.Convert.SetDeviceSettingParameter.ToReqMessage(reqSetDeviceSetting);
                    reqSetDeviceSettingSetting.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqSetDeviceSettingSetting.OperatorInfo = new MessageSetup4_11Library.IF.AppReqExtSetDeviceSettingNS.OperatorInfo();
                    if (IsLogin)
                    {
                        reqSetDeviceSettingSetting.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqSetDeviceSettingSetting.OperatorInfo.AuthKey = pwSign;
                    }
                    //instance creation.
                    AppResExtSetDeviceSetting resSetDeviceSettingSetting = new AppResExtSetDeviceSetting();

                    //SDK Message setup library calls the API on the device.
                    AddErrorInfo(m_Main.AppReqExtSetDeviceSetting(reqSetDeviceSettingSetting, ref resSetDeviceSettingSetting), ref statusInfo);
                }

                //return process status information.
                return statusInfo;
            }
            finally
            {
                // Logout runs only for a per-call session, and its errors are added to the
                // returned status.
                if (!IsLogin)
                {
                    AddErrorInfo(Logout(pwSign), ref statusInfo);
                }
            }
        }

        /// <summary>
        /// A method to acquire the setting of the device.
        /// Sequence method.
        /// </summary>
        /// <param name="reqGetDeviceSetting">Requirements of this method.</param>
        /// <param name="resGetDeviceSetting">The result of this method.</param>
        /// <returns>Return value is processing result status.</returns>
        /// <remarks>
        /// Please check the Conformance to know what kind of error occurs when you execute this method.
        /// </remarks>
        public override StatusInfo GetDeviceSetting(ReqGetDeviceSetting reqGetDeviceSetting, ref ResGetDeviceSetting resGetDeviceSetting)
        {
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";
            string pwSign = null;

            try
            {
                // Unlike the other getters, reading device settings requires an auth key, so it
                // logs in when there is no session.
                if (!IsLogin)
                {
                    AddErrorInfo(Login(ref pwSign), ref statusInfo);
                }

                if (statusInfo.TotalStatus.Equals("1"))
                {
                    //Convert the parameter to the Open API message setup library definition.
                    AppReqExtGetDeviceSetting reqGetDeviceSettingSetting = null;
                    reqGetDeviceSettingSetting = V4_11.Convert.GetDeviceSettingParameter.ToReqMessage(reqGetDeviceSetting);
                    reqGetDeviceSettingSetting.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqGetDeviceSettingSetting.OperatorInfo = new MessageSetup4_11Library.IF.AppReqExtGetDeviceSettingNS.OperatorInfo();
                    if (IsLogin)
                    {
                        reqGetDeviceSettingSetting.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqGetDeviceSettingSetting.OperatorInfo.AuthKey = pwSign;
                    }
                    //instance creation.
                    AppResExtGetDeviceSetting resGetDeviceSettingSetting = new AppResExtGetDeviceSetting();

                    //SDK Message setup library calls the API on the device.
                    AddErrorInfo(m_Main.AppReqExtGetDeviceSetting(reqGetDeviceSettingSetting, ref resGetDeviceSettingSetting), ref statusInfo);

                    // The caller's result is replaced only on success. On failure it keeps its
                    // previous value.
                    if (statusInfo.TotalStatus.Equals("1"))
                    {
                        resGetDeviceSetting = V4_11.Convert.GetDeviceSettingParameter.ToResSdkIF(resGetDeviceSettingSetting);
                    }
                }
                //return process status information.
                return statusInfo;
            }
            finally
            {
                if (!IsLogin)
                {
                    AddErrorInfo(Logout(pwSign), ref statusInfo);
                }
            }
        }

        /// <summary>
        /// A method to restart a device.
        /// Sequence method.
        /// </summary>
        /// <param name="reqReboot">Requirements of this method.</param>
        /// <returns>Return value is processing result status.</returns>
        /// <remarks>
        /// Please check the Conformance to know what kind of error occurs when you execute this method.
        /// When this method is successful, the connection status of the device becomes "Offline".
        /// When trying to connect to the device, call the QueryStatus method continuously until connecting is completed successfully.
        /// </remarks>
        public override StatusInfo Reboot(ReqReboot reqReboot)
        {
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";
            string pwSign = null;

            try
            {
                // Logs in when needed, like the others. The logout rule differs; see the finally
                // block.
                if (!IsLogin)
                {
                    AddErrorInfo(Login(ref pwSign), ref statusInfo);
                }

                if (statusInfo.TotalStatus.Equals("1"))
                {
                    //Convert the parameter to the Open API message setup library definition.
                    AppReqExtReboot reqRebootSetting = null;
                    reqRebootSetting = V4_11.Convert.RebootParameter.ToReqMessage(reqReboot);
                    reqRebootSetting.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqRebootSetting.OperatorInfo = new MessageSetup4_11Library.IF.AppReqExtRebootNS.OperatorInfo();
                    if (IsLogin)
                    {
                        reqRebootSetting.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqRebootSetting.OperatorInfo.AuthKey = pwSign;
                    }
                    //instance creation.
                    AppResExtReboot resRebootSetting = new AppResExtReboot();

                    //SDK Message setup library calls the API on the device.
                    AddErrorInfo(m_Main.AppReqExtReboot(reqRebootSetting, ref resRebootSetting), ref statusInfo);
                }
                //return process status information.
                return statusInfo;
            }
            finally
            {
                // Unlike the other sequences, logout after a temporary login is sent only when the
                // call has failed ("2"). The remarks say a successful reboot takes the device
                // offline, so no further request is sent to it.
                if (statusInfo.TotalStatus == "2" && !IsLogin)
                {
                    AddErrorInfo(Logout(pwSign), ref statusInfo);
                }
            }
        }

        /// <summary>
        /// A method to set the account map configuration.
        /// Sequence method.
        /// </summary>
        /// <param name="reqSetAccountMapConfiguration">Requirements of this method.</param>
        /// <returns>Return value is processing result status.</returns>
        /// <remarks>
        /// Please check the Conformance to know what kind of error occurs when you execute this method.
        /// </remarks>
        public override StatusInfo SetAccountMapConfiguration(ReqSetAccountMapConfiguration reqSetAccountMapConfiguration)
        {
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";
            string pwSign = null;

            try
            {
                // Same temporary-login pattern as DeleteApplication.
                if (!IsLogin)
                {
                    AddErrorInfo(Login(ref pwSign), ref statusInfo);
                }

                if (statusInfo.TotalStatus.Equals("1"))
                {
                    //Convert the parameter to the Open API message setup library definition.
                    AppReqExtSetAccountMapConfiguration reqSetAccountMapConfigurationSetting = null;
                    reqSetAccountMapConfigurationSetting = V4_11.Convert.SetAccountMapConfigurationParameter.ToReqMessage(reqSetAccountMapConfiguration);
                    reqSetAccountMapConfigurationSetting.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqSetAccountMapConfigurationSetting.OperatorInfo = new MessageSetup4_11Library.IF.AppReqExtSetAccountMapConfigurationNS.OperatorInfo();
                    if (IsLogin)
                    {
                        reqSetAccountMapConfigurationSetting.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqSetAccountMapConfigurationSetting.OperatorInfo.AuthKey = pwSign;
                    }
                    //instance creation.
                    AppResExtSetAccountMapConfiguration resSetAccountMapConfigurationSetting = new AppResExtSetAccountMapConfiguration();

                    //SDK Message setup library calls the API on the device.
                    AddErrorInfo(m_Main.AppReqExtSetAccountMapConfiguration(reqSetAccountMapConfigurationSetting, ref resSetAccountMapConfigurationSetting), ref statusInfo);
                }

                //return process status information.
                return statusInfo;
            }
            finally
            {
                if (!IsLogin)
                {
                    AddErrorInfo(Logout(pwSign), ref statusInfo);
                }
            }
        }

        /// <summary>
        /// A method to acquire the account map configuration.
        /// </summary>
        /// <param name="reqGetAccountMapConfiguration">Requirements of this method.</param>
        /// <param name="resGetAccountMapConfiguration">The result of this method.</param>
        /// <returns>Return value is processing result status.</returns>
        /// <remarks>
        /// Please check the Conformance to know what kind of error occurs when you execute this method.
        /// </remarks>
        public override StatusInfo GetAccountMapConfiguration(ReqGetAccountMapConfiguration reqGetAccountMapConfiguration, ref ResGetAccountMapConfiguration resGetAccountMapConfiguration)
        {

            // Read-only: sent without login.
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";

            //Convert the parameter to the Open API message setup library definition.
            AppReqExtGetAccountMapConfiguration reqGetAccountMapConfigurationSetting = null;
            reqGetAccountMapConfigurationSetting = V4_11.Convert.GetAccountMapConfigurationParameter.ToReqMessage(reqGetAccountMapConfiguration);
            reqGetAccountMapConfigurationSetting.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            //instance creation.
            AppResExtGetAccountMapConfiguration resGetAccountMapConfigurationSetting = new AppResExtGetAccountMapConfiguration();

            //SDK Message setup library calls the API on the device.
            AddErrorInfo(m_Main.AppReqExtGetAccountMapConfiguration(reqGetAccountMapConfigurationSetting, ref resGetAccountMapConfigurationSetting), ref statusInfo);

            if (statusInfo.TotalStatus.Equals("1"))
            {

                resGetAccountMapConfiguration = V4_11.Convert.GetAccountMapConfigurationParameter.ToResSdkIF(resGetAccountMapConfigurationSetting);
            }

            //return process status information.
            return statusInfo;
        }

        /// <summary>
        /// A method to set the account map setting.
        /// Sequence method.
        /// </summary>
        /// <param name="reqSetAccountMap">Requirements of this method.</param>
        /// <returns>Return value is processing result status.</returns>
        /// <remarks>
        /// Please check the Conformance to know what kind of error occurs when you execute this method.
        /// </remarks>
        public override StatusInfo SetAccountMap(ReqSetAccountMap reqSetAccountMap)
        {
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";
            string pwSign = null;

            try
            {
                // Same temporary-login pattern as DeleteApplication.
                if (!IsLogin)
                {
                    AddErrorInfo(Login(ref pwSign), ref statusInfo);
                }

                if (statusInfo.TotalStatus.Equals("1"))
                {
                    //Convert the parameter to the Open API message setup library definition.
                    AppReqExtSetAccountMap reqSetAccountMapMessage = null;
                    reqSetAccountMapMessage = V4_11.Convert.SetAccountMapParameter.ToReqMessage(reqSetAccountMap);
                    reqSetAccountMapMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqSetAccountMapMessage.OperatorInfo = new MessageSetup4_11Library.IF.AppReqExtSetAccountMapNS.OperatorInfo();
                    if (IsLogin)
                    {
                        reqSetAccountMapMessage.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqSetAccountMapMessage.OperatorInfo.AuthKey = pwSign;
                    }
                    //instance creation.
                    AppResExtSetAccountMap resSetAccountMapMessage = new AppResExtSetAccountMap();

                    //SDK Message setup library calls the API on the device.
                    AddErrorInfo(m_Main.AppReqExtSetAccountMap(reqSetAccountMapMessage, ref resSetAccountMapMessage), ref statusInfo);

                }
                //return process status information.
                return statusInfo;
            }
            finally
            {
                if (!IsLogin)
                {
                    AddErrorInfo(Logout(pwSign), ref statusInfo);
                }
            }
        }

        /// <summary>
        /// A method to acquire the account map setting.
        /// </summary>
        /// <param name="reqGetAccountMap">Requirements of this method.</param>
        /// <param name="resGetAccountMap">The result of this method.</param>
        /// <returns>Return value is processing result status.</returns>
        /// <remarks>
        /// Please check the Conformance to know what kind of error occurs when you execute this method.
        /// </remarks>
        public override StatusInfo GetAccountMap(ReqGetAccountMap reqGetAccountMap, ref ResGetAccountMap resGetAccountMap)
        {

            // Read-only: sent without login.
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";

            //Convert the parameter to the Open API message setup library definition.
            AppReqExtGetAccountMap reqGetAccountMapMessage = null;
            reqGetAccountMapMessage = V4_11.Convert.GetAccountMapParameter.ToReqMessage(reqGetAccountMap);
            reqGetAccountMapMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //instance creation.
            AppResExtGetAccountMap resGetAccountMapMessage = new AppResExtGetAccountMap();

            //SDK Message setup library calls the API on the device.
            AddErrorInfo(m_Main.AppReqExtGetAccountMap(reqGetAccountMapMessage, ref resGetAccountMapMessage), ref statusInfo);

            if (statusInfo.TotalStatus.Equals("1"))
            {
                resGetAccountMap = V4_11.Convert.GetAccountMapParameter.ToResSdkIF(resGetAccountMapMessage);
            }

            //return process status information.
            return statusInfo;
        }

        /// <summary>
        /// Method to log in.
        /// Sequence method.
        /// </summary>
        /// <returns>Return value is processing result status.</returns>
        /// <remarks>
        /// Please check the Conformance to know what kind of error occurs when you execute this method.
        /// </remarks>
        public override StatusInfo Login()
        {
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";

            // An existing session is closed before a new one is opened, so that each Login call
            // owns exactly one key.
            if (IsLogin)
            {
                //Execute logout to device
                AddErrorInfo(Logout(m_Authkey), ref statusInfo);
                // If closing the old session fails, the method returns without logging in again.
                // The old key is kept and IsLogin stays true.
                if (statusInfo.TotalStatus == "2")
                {
                    return statusInfo;
                }

                //Clear authkey
                m_Authkey = string.Empty;
            }

            // The key is written directly into m_Authkey. It changes only on success, so after a
            // failed login m_Authkey stays Empty and IsLogin is false.
            AddErrorInfo(Login(ref m_Authkey), ref statusInfo);

            return statusInfo;
        }

        /// <summary>
        /// Method to log out.
        /// Sequence method.
        /// </summary>
        /// <returns>Return value is processing result status.</returns>
        /// <remarks>
        /// Please check the Conformance to know what kind of error occurs when you execute this method.
        /// </remarks>
        public override StatusInfo Logout()
        {
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";

            // Logging out without a session counts as success and sends nothing to the device.
            if (!(IsLogin))
            {
                statusInfo.TotalStatus = "1";
                return statusInfo;
            }

            AddErrorInfo(Logout(m_Authkey), ref statusInfo);
            // The key is cleared only after the device accepts the logout. On failure the session
            // still counts as logged in, so a retry can send the same key.
            if (statusInfo.TotalStatus == "1")
            {
                m_Authkey = string.Empty;
            }

            return statusInfo;
        }

        /// <summary>
        /// Method to execute connection between device and server.
        /// Sequence method.
        /// </summary>
        /// <param name="reqExecuteConnect">Request data at execute connection.</param>
        /// <param name="resExecuteConnect">Respond data at execute connection.</param>
        /// <returns>Return value is processing result status.</returns>
        /// <remarks>
        /// Please check the Conformance to know what kind of error occurs when you execute this method.
        /// </remarks>
        public override StatusInfo ExecuteConnect(ReqExecuteConnect reqExecuteConnect, ref ResExecuteConnect resExecuteConnect)
        {
            //instance creation.
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";
            MessageSetup4_11Library.IF.StatusInfoNS.StatusInfo result = null;
            string pwSign = null;

            try
            {
                // Same temporary-login pattern as the other sequences.
                if (!IsLogin)
                {
                    result = Login(ref pwSign);
                    AddErrorInfo(result, ref statusInfo);
                }

                if (statusInfo.TotalStatus == "1")
                {
                    AppReqExtExecuteConnect reqExecuteConnectMessage = V4_11.Convert.ExecuteConnectParameter.ToReqMessage(reqExecuteConnect);
                    AppResExtExecuteConnect resExecuteConnectMessage = new AppResExtExecuteConnect();

                    reqExecuteConnectMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqExecuteConnectMessage.OperatorInfo = new MessageSetup4_11Library.IF.AppReqExtExecuteConnectNS.OperatorInfo();
                    if (IsLogin)
                    {
                        reqExecuteConnectMessage.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqExecuteConnectMessage.OperatorInfo.AuthKey = pwSign;
                    }

                    //SDK Message setup library calls the API on the device.
                    result = m_Main.AppReqExtExecuteConnect(reqExecuteConnectMessage, ref resExecuteConnectMessage);
                    AddErrorInfo(result, ref statusInfo);
                    // Tests the request's own result rather than the combined status, which the
                    // login step has already confirmed is "1".
                    if (result.TotalStatus.Equals("1"))
                    {
                        resExecuteConnect = V4_11.Convert.ExecuteConnectParameter.ToResSdkIF(resExecuteConnectMessage);
                    }
                }
            }
            finally
            {
                {
                    if (!IsLogin)
                    {
                        result = Logout(pwSign);
                        AddErrorInfo(result, ref statusInfo);
                    }
                }
            }
            // The return comes after the finally block, so the returned status always includes any
            // logout errors.
            return statusInfo;
        }

        /// <summary>
        /// Method to interrupt communication check.
        /// Sequence method.
        /// </summary>
        /// <param name="reqInterruptCommunicationCheck">Request data at execute connection.</param>
        /// <param name="resInterruptCommunicationCheck">Respond data at execute connection.</param>
        /// <returns>Return value is processing result status.</returns>
        /// <remarks>
        /// Please check the Conformance to know what kind of error occurs when you execute this method.
        /// </remarks>
        public override StatusInfo InterruptCommunicationCheck(ReqInterruptCommunicationCheck reqInterruptCommunicationCheck, ref ResInterruptCommunicationCheck resInterruptCommunicationCheck)
        {
            //Convert the parameter to the Open API message setup library definition.
            AppReqExtInterruptCommunicationCheck reqInterruptCommunicationCheckMessage = V4_11.Convert.InterruptCommunicationCheckParameter.ToReqMessage(reqInterruptCommunicationCheck);
            reqInterruptCommunicationCheckMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //instance creation.
            AppResExtInterruptCommunicationCheck resInterruptCommunicationCheckMessage = new AppResExtInterruptCommunicationCheck();
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";

            //SDK Message setup library calls the API on the device.
            AddErrorInfo(m_Main.AppReqExtInterruptCommunicationCheck(reqInterruptCommunicationCheckMessage, ref resInterruptCommunicationCheckMessage), ref statusInfo);

            if (statusInfo.TotalStatus.Equals("1"))
            {
                resInterruptCommunicationCheck = V4_11.Convert.InterruptCommunicationCheckParameter.ToResSdkIF(resInterruptCommunicationCheckMessage);
            }

            //return process status information.
            return statusInfo;
        }

        /// <summary>
        /// Method to delete icon.
        /// Sequence method.
        /// </summary>
        /// <param name="reqDeleteIcon">Request data at execute connection.</param>
        /// <returns>Return value is processing result status.</returns>
        /// <remarks>
        /// Please check the Conformance to know what kind of error occurs when you execute this method.
        /// </remarks>
        public override StatusInfo DeleteIcon(ReqDeleteIcon reqDeleteIcon)
        {
            //instance creation.
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";
            MessageSetup4_11Library.IF.StatusInfoNS.StatusInfo result = null;
            string pwSign = null;

            try
            {
                // Same temporary-login pattern as the other sequences.
                if (!IsLogin)
                {
                    result = Login(ref pwSign);
                    AddErrorInfo(result, ref statusInfo);
                }

                if (statusInfo.TotalStatus == "1")
                {
                    AppReqExtDeleteIcon reqSetIconMessage = V4_11.Convert.DeleteIconParameter.ToReqMessage(reqDeleteIcon);
                    AppResExtDeleteIcon resSetIconMessage = new AppResExtDeleteIcon();

                    reqSetIconMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqSetIconMessage.OperatorInfo = new MessageSetup4_11Library.IF.AppReqExtDeleteIconNS.OperatorInfo();
                    if (IsLogin)
                    {
                        reqSetIconMessage.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqSetIconMessage.OperatorInfo.AuthKey = pwSign;
                    }

                    //SDK Message setup library calls the API on the device.
                    result = m_Main.AppReqExtDeleteIcon(reqSetIconMessage, ref resSetIconMessage);
                    AddErrorInfo(result, ref statusInfo);

                }

                //return process status information.
                return statusInfo;
            }
            finally
            {
                if (!IsLogin)
                {
                    result = Logout(pwSign);
                    AddErrorInfo(result, ref statusInfo);
                }
            }
        }

        /// <summary>
        /// A method to set the certificate for Web browser.
        /// Sequence method.
        /// </summary>
        /// <param name="reqSetBrowserCertificate">Request SetBrowserCertificate object.</param>
        /// <param name="resSetBrowserCertificate">Respond BrowserCertificateRegistration object.</param>
        /// <returns>Processing result status.</returns>
        /// <remarks>
        /// Please check the Conformance to know what kind of error occurs when you execute this method.
        /// </remarks>
        public override StatusInfo SetBrowserCertificate(ReqSetBrowserCertificate reqSetBrowserCertificate, ref ResSetBrowserCertificate resSetBrowserCertificate)
        {
            //instance creation.
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";
            MessageSetup4_11Library.IF.StatusInfoNS.StatusInfo result = null;
            string pwSign = null;

            try
            {
                // Same temporary-login pattern as the other sequences.
                if (!IsLogin)
                {
                    result = Login(ref pwSign);
                    AddErrorInfo(result, ref statusInfo);
                }

                if (statusInfo.TotalStatus == "1")
                {
                    //instance creation.
                    AppReqExtSetBrowserCertificate reqSetBrowserCertificateMessage = V4_11.Convert.SetBrowserCertificateParameter.ToReqMessage(reqSetBrowserCertificate);
                    AppResExtSetBrowserCertificate resSetBrowserCertificateMessage = new AppResExtSetBrowserCertificate();

                    // These fields and the stream are set explicitly after conversion. Whatever
                    // the converter wrote for them is overwritten with the caller's values.
                    reqSetBrowserCertificateMessage.CertificateType = reqSetBrowserCertificate.CertificateType;
                    reqSetBrowserCertificateMessage.Password = reqSetBrowserCertificate.Password;
                    reqSetBrowserCertificateMessage.FileName = reqSetBrowserCertificate.FileName;
                    reqSetBrowserCertificateMessage.theSignedForm = reqSetBrowserCertificate.theSignedForm;

                    reqSetBrowserCertificateMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqSetBrowserCertificateMessage.OperatorInfo = new MessageSetup4_11Library.IF.AppReqExtSetBrowserCertificateNS.OperatorInfo();
                    reqSetBrowserCertificateMessage.FileStream = reqSetBrowserCertificate.FileStream;
                    if (IsLogin)
                    {
                        reqSetBrowserCertificateMessage.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqSetBrowserCertificateMessage.OperatorInfo.AuthKey = pwSign;
                    }
                    //SDK Message setup library calls the API on the device.
                    result = m_Main.AppReqExtSetBrowserCertificate(reqSetBrowserCertificateMessage, ref resSetBrowserCertificateMessage);
                    AddErrorInfo(result, ref statusInfo);
                    // The result is replaced only on success. The null check guards against a ref
                    // call that clears the response.
                    if (statusInfo.TotalStatus == "1" && resSetBrowserCertificateMessage != null)
                    {
                        resSetBrowserCertificate = V4_11.Convert.SetBrowserCertificateParameter.ToResSdkIF(resSetBrowserCertificateMessage);
                    }
                }

                //return process status information.
                return statusInfo;
            }
            finally
            {
                if (!IsLogin)
                {
                    result = Logout(pwSign);
                    AddErrorInfo(result, ref statusInfo);
                }
            }
        }

        /// <summary>
        /// A method to acquire the certificate for Web browser.
        /// Sequence method.
        /// </summary>
        /// <param name="reqGetBrowserCertificateList">Request GetBrowserCertificateList object.</param>
        /// <param name="resGetBrowserCertificateList">Respond BrowserCertificateInfo object.</param>
        /// <returns>Processing result status.</returns>
        /// <remarks>
        /// Please check the Conformance to know what kind of error occurs when you execute this method.
        /// </remarks>
        public override StatusInfo GetBrowserCertificateList(ReqGetBrowserCertificateList reqGetBrowserCertificateList, ref ResGetBrowserCertificateList resGetBrowserCertificateList)
        {
            //instance creation.
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";
            MessageSetup4_11Library.IF.StatusInfoNS.StatusInfo result = null;
            string pwSign = null;

            try
            {
                // Listing certificates needs authentication, so it logs in when there is no
                // session.
                if (!IsLogin)
                {
                    result = Login(ref pwSign);
                    AddErrorInfo(result, ref statusInfo);
                }

                if (statusInfo.TotalStatus == "1")
                {
                    //instance creation.
                    AppReqExtGetBrowserCertificateList reqGetListBrowserCertificateMessage = V4_11.Convert.GetBrowserCertificateListParameter.ToReqMessage(reqGetBrowserCertificateList);
                    AppResExtGetBrowserCertificateList resGetListBrowserCertificateMessage = new AppResExtGetBrowserCertificateList();

                    // The certificate type is copied explicitly after conversion.
                    reqGetListBrowserCertificateMessage.CertificateType = reqGetBrowserCertificateList.CertificateType;
                    reqGetListBrowserCertificateMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqGetListBrowserCertificateMessage.OperatorInfo = new MessageSetup4_11Library.IF.AppReqExtGetBrowserCertificateListNS.OperatorInfo();
                    if (IsLogin)
                    {
                        reqGetListBrowserCertificateMessage.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqGetListBrowserCertificateMessage.OperatorInfo.AuthKey = pwSign;
                    }
                    //SDK Message setup library calls the API on the device.
                    result = m_Main.AppReqExtGetBrowserCertificateList(reqGetListBrowserCertificateMessage, ref resGetListBrowserCertificateMessage);
                    AddErrorInfo(result, ref statusInfo);
                    if (statusInfo.TotalStatus == "1" && resGetListBrowserCertificateMessage != null)
                    {
                        resGetBrowserCertificateList = V4_11.Convert.GetBrowserCertificateListParameter.ToResSdkIF(resGetListBrowserCertificateMessage);
                    }
                }
                //return process status information.
                return statusInfo;
            }
            finally
            {
                if (!IsLogin)
                {
                    result = Logout(pwSign);
                    AddErrorInfo(result, ref statusInfo);
                }
            }
        }

        /// <summary>
        /// A method to delete the certificate for Web browser.
        /// Sequence method.
        /// </summary>
        /// <param name="reqDeleteBrowserCertificate">Request DeleteBrowserCertificate object.</param>
        /// <returns>Processing result status.</returns>
        /// <remarks>
        /// Please check the Conformance to know what kind of error occurs when you execute this method.
        /// </remarks>
        public override StatusInfo DeleteBrowserCertificate(ReqDeleteBrowserCertificate reqDeleteBrowserCertificate)
        {
            //instance creation.
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";
            MessageSetup4_11Library.IF.StatusInfoNS.StatusInfo result = null;
            string pwSign = null;

            try
            {
                // Same temporary-login pattern as the other sequences.
                if (!IsLogin)
                {
                    result = Login(ref pwSign);
                    AddErrorInfo(result, ref statusInfo);
                }

                if (statusInfo.TotalStatus == "1")
                {
                    //instance creation.
                    AppReqExtDeleteBrowserCertificate reqDeleteBrowserCertificateMessage = V4_11.Convert.DeleteBrowserCertificateParameter.ToReqMessage(reqDeleteBrowserCertificate);
                    AppResExtDeleteBrowserCertificate resDeleteBrowserCertificateMessage = new AppResExtDeleteBrowserCertificate();

                    // The certificate ID is copied explicitly after conversion.
                    reqDeleteBrowserCertificateMessage.CertificateID = reqDeleteBrowserCertificate.CertificateID;
                    reqDeleteBrowserCertificateMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqDeleteBrowserCertificateMessage.OperatorInfo = new MessageSetup4_11Library.IF.AppReqExtDeleteBrowserCertificateNS.OperatorInfo();
                    if (IsLogin)
                    {
                        reqDeleteBrowserCertificateMessage.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqDeleteBrowserCertificateMessage.OperatorInfo.AuthKey = pwSign;
                    }
                    //SDK Message setup library calls the API on the device.
                    result = m_Main.AppReqExtDeleteBrowserCertificate(reqDeleteBrowserCertificateMessage, ref resDeleteBrowserCertificateMessage);
                    AddErrorInfo(result, ref statusInfo);

                }
                //return process status information.
                return statusInfo;
            }
            finally
            {
                if (!IsLogin)
                {
                    result = Logout(pwSign);
                    AddErrorInfo(result, ref statusInfo);
                }
            }
        }

        /// <summary>
        /// A method to set the certificate for Web browser.
        /// Sequence method.
        /// </summary>
        /// <param name="reqSetBrowserApplicationCertificate">Request SetBrowserCertificate object.</param>
        /// <returns>Processing result status.</returns>
        /// <remarks>
        /// Please check the Conformance to know what kind of error occurs when you execute this method.
        /// </remarks>
        public override StatusInfo SetBrowserApplicationCertificate(ReqSetBrowserApplicationCertificate reqSetBrowserApplicationCertificate)
        {
            //instance creation.
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";
            MessageSetup4_11Library.IF.StatusInfoNS.StatusInfo result = null;
            string pwSign = null;

            try
            {
                // Same temporary-login pattern as the other sequences.
                if (!IsLogin)
                {
                    result = Login(ref pwSign);
                    AddErrorInfo(result, ref statusInfo);
                }

                if (statusInfo.TotalStatus == "1")
                {
                    //instance creation.
                    AppReqExtSetBrowserApplicationCertificate reqSetBrowserApplicationCertificateMessage = V4_11.Convert.SetBrowserApplicationCertificateParameter.ToReqMessage(reqSetBrowserApplicationCertificate);
                    AppResExtSetBrowserApplicationCertificate resSetBrowserApplicationCertificateMessage = new AppResExtSetBrowserApplicationCertificate();

                    // The converter must already have created ApplicationRegistration, because
                    // this writes into it rather than creating it. The caller's
                    // ApplicationRegistration must also be non-null.
                    reqSetBrowserApplicationCertificateMessage.ApplicationRegistration.ID = reqSetBrowserApplicationCertificate.ApplicationRegistration.ID;
                    reqSetBrowserApplicationCertificateMessage.ApplicationRegistration.No = reqSetBrowserApplicationCertificate.ApplicationRegistration.No;
                    reqSetBrowserApplicationCertificateMessage.Password = reqSetBrowserApplicationCertificate.Password;
                    reqSetBrowserApplicationCertificateMessage.FileName = reqSetBrowserApplicationCertificate.FileName;
                    reqSetBrowserApplicationCertificateMessage.theSignedForm = reqSetBrowserApplicationCertificate.theSignedForm;

                    reqSetBrowserApplicationCertificateMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqSetBrowserApplicationCertificateMessage.OperatorInfo = new MessageSetup4_11Library.IF.AppReqExtSetBrowserApplicationCertificateNS.OperatorInfo();
                    reqSetBrowserApplicationCertificateMessage.FileStream = reqSetBrowserApplicationCertificate.FileStream;
                    if (IsLogin)
                    {
                        reqSetBrowserApplicationCertificateMessage.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqSetBrowserApplicationCertificateMessage.OperatorInfo.AuthKey = pwSign;
                    }
                    //SDK Message setup library calls the API on the device.
                    result = m_Main.AppReqExtSetBrowserApplicationCertificate(reqSetBrowserApplicationCertificateMessage, ref resSetBrowserApplicationCertificateMessage);
                    AddErrorInfo(result, ref statusInfo);

                }
                //return process status information.
                return statusInfo;
            }
            finally
            {
                if (!IsLogin)
                {
                    result = Logout(pwSign);
                    AddErrorInfo(result, ref statusInfo);
                }
            }
        }

        /// <summary>
        /// A method to acquire the application certificate for Web browser.
        /// Sequence method.
        /// </summary>
        /// <param name="reqGetBrowserApplicationCertificate">Request GetBrowserApplicationCertificate object.</param>
        /// <returns>Processing result status.</returns>
        /// <remarks>
        /// Please check the Conformance to know what kind of error occurs when you execute this method.
        /// </remarks>
        public override StatusInfo GetBrowserApplicationCertificate(ReqGetBrowserApplicationCertificate reqGetBrowserApplicationCertificate, ref ResGetBrowserApplicationCertificate resGetBrowserApplicationCertificate)
        {
            //instance creation.
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";
            MessageSetup4_11Library.IF.StatusInfoNS.StatusInfo result = null;
            string pwSign = null;

            try
            {
                // Same temporary-login pattern as the other sequences.
                if (!IsLogin)
                {
                    result = Login(ref pwSign);
                    AddErrorInfo(result, ref statusInfo);
                }

                if (statusInfo.TotalStatus == "1")
                {
                    //instance creation.
                    AppReqExtGetBrowserApplicationCertificate reqGetBrowserApplicationCertificateMessage = V4_11.Convert.GetBrowserApplicationCertificateParameter.ToReqMessage(reqGetBrowserApplicationCertificate);
                    AppResExtGetBrowserApplicationCertificate resGetBrowserApplicationCertificateMessage = new AppResExtGetBrowserApplicationCertificate();

                    // A fresh registration object is created here, so the ID and No always come
                    // from the caller's request.
                    reqGetBrowserApplicationCertificateMessage.ApplicationRegistration = new MessageSetup4_11Library.IF.AppReqExtGetBrowserApplicationCertificateNS.ApplicationRegistration();
                    reqGetBrowserApplicationCertificateMessage.ApplicationRegistration.ID = reqGetBrowserApplicationCertificate.ApplicationRegistration.ID;
                    reqGetBrowserApplicationCertificateMessage.ApplicationRegistration.No = reqGetBrowserApplicationCertificate.ApplicationRegistration.No;

                    reqGetBrowserApplicationCertificateMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqGetBrowserApplicationCertificateMessage.OperatorInfo = new MessageSetup4_11Library.IF.AppReqExtGetBrowserApplicationCertificateNS.OperatorInfo();
                    if (IsLogin)
                    {
                        reqGetBrowserApplicationCertificateMessage.OperatorInfo.AuthKey = m_Authkey;
                    }
                    else
                    {
                        reqGetBrowserApplicationCertificateMessage.OperatorInfo.AuthKey = pwSign;
                    }


                    //SDK Message setup library calls the API on the device.
                    result = m_Main.AppReqExtGetBrowserApplicationCertificate(reqGetBrowserApplicationCertificateMessage, ref resGetBrowserApplicationCertificateMessage);
                    AddErrorInfo(result, ref statusInfo);
                    if (statusInfo.TotalStatus == "1" && resGetBrowserApplicationCertificateMessage != null)
                    {
                        resGetBrowserApplicationCertificate = V4_11.Convert.GetBrowserApplicationCertificateParameter.ToResSdkIF(resGetBrowserApplicationCertificateMessage);
                        // The certificate stream is attached after conversion, as the same object
                        // the message library returned.
                        resGetBrowserApplicationCertificate.FileStream = resGetBrowserApplicationCertificateMessage.FileStream;
                    }
                }

                //return process status information.
                return statusInfo;
            }
            finally
            {
                if (!IsLogin)
                {
                    result = Logout(pwSign);
                    AddErrorInfo(result, ref statusInfo);
                }
            }
        }
        #region Private Method
        /// <summary>
        /// Method to log in.
        /// Sequence method.
        /// </summary>
        /// <param name="authKey">The authentication key.</param>
        /// <returns>Return value is processing result status.</returns>
        /// <remarks>
        /// If you executed method larger than one by "Login", you are possible to execute other methods without "Login" until you execute "Logout".
        /// </remarks>
        private MessageSetup4_11Library.IF.StatusInfoNS.StatusInfo Login(ref string authKey)
        {
            // These checks throw instead of returning a status. In the sequences that call this
            // inside try, the finally block still runs; pwSign is still null there, so Logout
            // sends nothing.
            if (m_AppReqExtLogin == null)
            {
                throw new SDKLibraryInvalidOperationException(NOT_SET_DEVICE_LOGIN_SETTING);
            }
            if (m_AppReqExtLogin.OperatorInfo == null)
            {
                throw new SDKLibraryInvalidOperationException(NOT_SET_OPERATOR_INFO);
            }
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

            // The function version is refreshed on every login, so a change to the communication
            // setting takes effect on the next call without rebuilding this object.
            m_AppReqExtLogin.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // instance creation.
            AppResExtLogin appResExtLogin = new AppResExtLogin();

            //SDK Message setup library calls the API on the device.
            MessageSetup4_11Library.IF.StatusInfoNS.StatusInfo statusInfo = m_Main.AppReqExtLogin(m_AppReqExtLogin, ref appResExtLogin);

            // The key is copied out only on success. On failure the caller's variable keeps its
            // previous value, which is null for per-call logins and Empty for Login().
            if (statusInfo.TotalStatus == "1")
            {
                authKey = appResExtLogin.OperatorInfo.AuthKey;
            }
            return statusInfo;
        }

        /// <summary>
        /// Method to log out.
        /// Sequence method.
        /// </summary>
        /// <param name="authKey">Authentication key.</param>
        /// <returns>Return value is processing result status.</returns>
        /// <remarks>
        /// If you executed method larger than one by "Login", you are possible to execute other methods without "Login" until you execute "Logout".
        /// </remarks>
        private MessageSetup4_11Library.IF.StatusInfoNS.StatusInfo Logout(string authKey)
        {
            //To avoid being called when Logout fails in error handling.
            if (authKey == null || authKey.Equals(string.Empty))
            {
                // A null return is ignored by AddErrorInfo, so a logout with no key adds no error.
                return null;
            }

            // instance creation.
            AppReqExtLogout appReqExtLogout = new AppReqExtLogout();
            AppResExtLogout appResExtLogout = new AppResExtLogout();

            appReqExtLogout.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            appReqExtLogout.OperatorInfo = new MessageSetup4_11Library.IF.AppReqExtLogoutNS.OperatorInfo();
            // The key is sent as given. The stored m_Authkey is cleared only by the public Logout
            // and Login.
            appReqExtLogout.OperatorInfo.AuthKey = authKey;
            //SDK Message setup library calls the API on the device.
            return m_Main.AppReqExtLogout(appReqExtLogout, ref appResExtLogout);
        }

        #endregion

        #region AddErrorInfo
        /// <summary>
        /// To add the error information.
        /// </summary>
        /// <param name="messageStatusInfo">StatusInfo of message setup library.</param>
        /// <param name="sequenceStatusInfo">StatusInfo of sequence setup library.</param>
        private void AddErrorInfo(MessageSetup4_11Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref StatusInfo sequenceStatusInfo)
        {
            // Status is copied only when the message library reports a non-"1" status and supplies
            // an error list. A null status, such as the one the private Logout returns for an
            // empty key, leaves the sequence status unchanged. So does a failing status with no
            // ErrorInfoList.
            if (messageStatusInfo != null && messageStatusInfo.TotalStatus != "1"
                && messageStatusInfo.ErrorInfoList != null
                && messageStatusInfo.ErrorInfoList.StatusErrorInfo != null)
            {
                // The sequence status takes the latest failing value. A later success never resets
                // it to "1", so one failed step keeps the whole call failed.
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                // The list is created on first use so errors from login, the main request and
                // logout all collect in the same list.
                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    sequenceStatusInfo.ErrorInfoList = new IF.StatusInfoNS.ErrorInfoList();
                }

                foreach (MessageSetup4_11Library.IF.StatusInfoNS.StatusErrorInfo messageStatusErrorInfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    object aValue = messageStatusErrorInfo;
                    object bValue = new IF.StatusInfoNS.StatusErrorInfo();
                    // Only entries that CopyValue reports as copied are added. An entry it cannot
                    // map is dropped without raising an error.
                    if (new SequenceSetupLibrary.V4_11.Convert.CopyValue().AToB(aValue, ref bValue))
                    {
                        // The clone is added, not the scratch object, so each list entry is its
                        // own instance.
                        var sequenceStatusErrorInfo = ((IF.StatusInfoNS.StatusErrorInfo)bValue).Clone();
                        sequenceStatusInfo.ErrorInfoList.Add(sequenceStatusErrorInfo);
                    }
                }
            }
        }
        #endregion AddErrorInfo

        #region IsLogin

        /// <summary>
        /// IsLogin property.
        /// </summary>
        /// <value>Login state<br />
        /// true: while logging in<br />false: while not logging in</value>
        public override bool IsLogin
        {
            get
            {
                // The login state is derived only from the stored key. The constructor sets it to
                // string.Empty and the code only ever assigns Empty or a value returned by Login,
                // so the key is expected never to be null here.
                if (m_Authkey.Equals(string.Empty))
                {
                    return false;
                }
                return true;
            }
        }

        #endregion

    }
}
