using System;
using System.Linq;
using SW2 = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_3.Convert;
using SW3V1_3 = DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF;
using SW3V1_2 = DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF;
using SW3V1_1 = DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF;
using SW3V1_0 = DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF;
using SW3V2_0 = DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF;
using SW3V2_1 = DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF;
using SW3V2_5 = DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF;
using SW3V3_5 = DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF;
using SW3V3_6 = DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF;
using SW3V3_7 = DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF;
using SW3V3_8 = DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF;
using SW3V4_0 = DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF;
using SW3V4_1 = DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF;
using SW3V4_2 = DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF;
using SW3V4_5 = DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF;
using SW3V4_6 = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF;
using SW3V4_7 = DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF;
using SW3V4_8 = DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF;
using SW3V4_9 = DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF;
using SW3V4_10 = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF;
using SW3V4_11 = DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF;
using SW3V4_12 = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF;
using sw1  = DRADEVIO.OpenAPISDK.MessageSetup1_3Library;
using SquenceSetup = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS;
using cm = DRADEVIO.OpenAPISDK.CommonLibrary;
using System.IO;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_3.Sequence
{
    class Sequence : SequenceManager
    {
        private sw1.MainControlManager m_Main;
        private SW3V1_3.AppReqExtLoginNS.AppReqExtLogin m_AppReqExtLogin;
        private string m_Authkey = string.Empty;

        public Sequence(sw1.MainControlManager main, DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS.DeviceLoginSetting loginParam)
        {
            m_Main = main;

            if (loginParam != null)
            {
                m_AppReqExtLogin = new SW3V1_3.AppReqExtLoginNS.AppReqExtLogin();
                if (loginParam.OperatorInfo != null)
                {
                    m_AppReqExtLogin.OperatorInfo = new SW3V1_3.AppReqExtLoginNS.OperatorInfo();
                    m_AppReqExtLogin.OperatorInfo.UserName = loginParam.OperatorInfo.UserName;
                    m_AppReqExtLogin.OperatorInfo.UserPassword = loginParam.OperatorInfo.UserPassword;
                }
                m_AppReqExtLogin.DeviceLock = loginParam.DeviceLock;
            }
        }

        /// <summary>
        /// Add ErrorInfo
        /// </summary>
        /// <param name="errorInfo"></param>
        /// <param name="statusInfo"></param>
        private void AddErrorInfo(SW3V1_3.StatusInfoNS.StatusInfo errorInfo, ref SquenceSetup.StatusInfo statusInfo)
        {
            // Only a non-success status carrying an error list changes the result. A status of
            // "1", a null status or a null error list leaves statusInfo untouched, including its
            // TotalStatus, so a failure reported without an ErrorInfoList is not propagated.
            if ((errorInfo != null) && (errorInfo.TotalStatus != "1") && (errorInfo.ErrorInfoList != null) && (errorInfo.ErrorInfoList.StatusErrorInfo != null))
            {
                // TotalStatus is overwritten by each call that carries errors, so the last failing
                // step decides the final value. A later Logout failure in a finally block
                // therefore replaces the status of an earlier failed request.
                statusInfo.TotalStatus = errorInfo.TotalStatus;
                if (statusInfo.ErrorInfoList == null)
                {
                    statusInfo.ErrorInfoList = new IF.StatusInfoNS.ErrorInfoList();
                }

                foreach (SW3V1_3.StatusInfoNS.StatusErrorInfo err in errorInfo.ErrorInfoList.StatusErrorInfo)
                {
                    object from = err;
                    object to = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo();
                    // Each device error entry is mapped field by field into the public type.
                    // Entries that CopyValue cannot convert are dropped silently rather than
                    // failing the whole call.
                    bool result = new SW2.CopyValue().AToB(from, ref to);
                    if (result == true)
                    {
                        // The converted entry is cloned before it is stored, so the list holds its
                        // own instance rather than the object passed through CopyValue.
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
        private SW3V1_3.StatusInfoNS.StatusInfo Login(ref string authKey)
        {
            // These checks run in order and throw instead of returning a status. Callers that log
            // in implicitly inside a try block still reach their finally, where Logout(null)
            // returns null and adds no error.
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

            // Every request is stamped with the function version from the shared communication
            // setting just before it is sent. This happens after the converters build the message,
            // so a converter value would be overwritten.
            m_AppReqExtLogin.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            SW3V1_3.AppResExtLoginNS.AppResExtLogin appResExtLogin = new SW3V1_3.AppResExtLoginNS.AppResExtLogin();
            SW3V1_3.StatusInfoNS.StatusInfo statusInfo = this.m_Main.AppReqExtLogin(m_AppReqExtLogin, ref appResExtLogin);
            // The auth key is read only on success. On failure authKey keeps its prior value,
            // which is null for the per-call locals.
            if (statusInfo.TotalStatus == "1")
            {
                // appResExtLogin.OperatorInfo is assumed to be present whenever the status is "1".
                authKey = appResExtLogin.OperatorInfo.AuthKey;
            }

            return statusInfo;
        }

        /// <summary>
        /// Logout set method.
        /// </summary>
        /// <param name="authKey"></param>
        /// <returns></returns>
        private SW3V1_3.StatusInfoNS.StatusInfo Logout(string authKey)
        {
            // A null key means no login took place, so no message is sent and the method returns
            // null, which AddErrorInfo ignores. An empty key is not null and would still be sent.
            if (authKey == null)
            {
                return null;
            }

            SW3V1_3.AppReqExtLogoutNS.AppReqExtLogout appReqExtLogout = new SW3V1_3.AppReqExtLogoutNS.AppReqExtLogout();
            SW3V1_3.AppResExtLogoutNS.AppResExtLogout appResExtLogout = new SW3V1_3.AppResExtLogoutNS.AppResExtLogout();

            appReqExtLogout.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            appReqExtLogout.OperatorInfo = new SW3V1_3.AppReqExtLogoutNS.OperatorInfo();
            appReqExtLogout.OperatorInfo.AuthKey = authKey;

            return m_Main.AppReqExtLogout(appReqExtLogout, ref appResExtLogout);
        }
         
        /// <summary>
        /// Method to obtain device information
        /// </summary>
        /// <param name="deviceInfo"></param>
        /// <returns></returns>
        public override SquenceSetup.StatusInfo GetDeviceInfo(ref IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            SquenceSetup.StatusInfo retsInfo = new SquenceSetup.StatusInfo();
            retsInfo.TotalStatus = "1";

            SW3V1_3.StatusInfoNS.StatusInfo statusInfo = null;
            SW3V1_3.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo appReqExtGetDeviceInfo = new SW3V1_3.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();
            SW3V1_3.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo appResExtGetDeviceInfo = new SW3V1_3.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();
            
            appReqExtGetDeviceInfo.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            statusInfo = m_Main.AppReqExtGetDeviceInfo(appReqExtGetDeviceInfo, ref appResExtGetDeviceInfo);
            AddErrorInfo(statusInfo, ref retsInfo);
            // The response is converted only when every error-bearing status has been success. On
            // failure the caller's deviceInfo keeps whatever it held before the call.
            if (retsInfo.TotalStatus == "1")
            {
                deviceInfo = new SW2.DeviceInfoParameter().ToResSdkIF(appResExtGetDeviceInfo);
            }

            return retsInfo;
        }

        /// <summary>
        /// Method to confirm connection to devices.
        /// </summary>
        /// <param name="reqConfirm"></param>
        /// <param name="resConfirm"></param>
        /// <returns></returns>
        public override SquenceSetup.StatusInfo Confirm(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm, 
                                                        ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS.ResConfirm resConfirm)
        {
            SquenceSetup.StatusInfo retsInfo = new SquenceSetup.StatusInfo();
            retsInfo.TotalStatus = "1";
            SW3V1_3.StatusInfoNS.StatusInfo statusInfo = null;
            
            SW2.ConfirmParameter confirmParameter = new SW2.ConfirmParameter();
            SW3V1_3.AppReqExtConfirmNS.AppReqExtConfirm appReqExtConfirm = confirmParameter.ToReqMessage(reqConfirm);

            SW3V1_3.AppResExtConfirmNS.AppResExtConfirm appResExtConfirm = new SW3V1_3.AppResExtConfirmNS.AppResExtConfirm();
            appReqExtConfirm.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            statusInfo = m_Main.AppReqExtConfirm(appReqExtConfirm, ref appResExtConfirm);
            AddErrorInfo(statusInfo, ref retsInfo);
            if (retsInfo.TotalStatus == "1")
            {
                resConfirm = confirmParameter.ToResSdkIF(appResExtConfirm);
            }
            return retsInfo;
        }

        /// <summary>
        /// Method to obtain information on installed applications
        /// </summary>
        /// <param name="resGetApplicationList"></param>
        /// <returns></returns>
        public override SquenceSetup.StatusInfo GetApplicationList(ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList resGetApplicationList)
        {
            SquenceSetup.StatusInfo retsInfo = new SquenceSetup.StatusInfo();
            retsInfo.TotalStatus = "1";
            SW3V1_3.StatusInfoNS.StatusInfo statusInfo = null;

            SW3V1_3.AppReqExtGetApplicationListNS.AppReqExtGetApplicationList appReqExtGetApplicationList = new SW3V1_3.AppReqExtGetApplicationListNS.AppReqExtGetApplicationList();
            SW3V1_3.AppResExtGetApplicationListNS.AppResExtGetApplicationList appResExtGetApplicationList = new SW3V1_3.AppResExtGetApplicationListNS.AppResExtGetApplicationList();
            
            SW2.GetApplicationListParameter getApplicationListParameter = new SW2.GetApplicationListParameter();

            appReqExtGetApplicationList.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            statusInfo = m_Main.AppReqExtGetApplicationList(appReqExtGetApplicationList, ref appResExtGetApplicationList);
            AddErrorInfo(statusInfo, ref retsInfo);
            if (retsInfo.TotalStatus == "1")
            {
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
        public override SquenceSetup.StatusInfo DeleteApplication(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS.ReqDeleteApplication reqDeleteApplication, 
                                                                  ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication resDeleteApplication)
        {
            SquenceSetup.StatusInfo retsInfo = new SquenceSetup.StatusInfo();
            retsInfo.TotalStatus = "1";
            SW3V1_3.StatusInfoNS.StatusInfo statusInfo = null;
            

            string authKey = null;

            try
            {
                // When no session is held, this call logs in with a temporary key that the finally
                // block logs out again. When a session is held, its key is reused and left open.
                if (!IsLogin)
                {
                    AddErrorInfo(Login(ref authKey), ref retsInfo);
                }

                if (retsInfo.TotalStatus == "1")
                {
                    SW3V1_3.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication appReqExtDeleteApplication = new SW3V1_3.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication();
                    SW3V1_3.AppResExtDeleteApplicationNS.AppResExtDeleteApplication appResExtDeleteApplication = new SW3V1_3.AppResExtDeleteApplicationNS.AppResExtDeleteApplication();

                    SW2.DeleteApplicationParameter deleteApplicationParameter = new SW2.DeleteApplicationParameter();

                    appReqExtDeleteApplication = deleteApplicationParameter.ToReqMessage(reqDeleteApplication);

                    appReqExtDeleteApplication.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtDeleteApplication.OperatorInfo = new SW3V1_3.AppReqExtDeleteApplicationNS.OperatorInfo();
                    // IsLogin is evaluated again here rather than cached. The choice between the
                    // session key and the temporary key relies on the session state not changing
                    // during the call.
                    if (IsLogin)
                    {
                        appReqExtDeleteApplication.OperatorInfo.AuthKey = this.m_Authkey;
                    }
                    else
                    {
                        appReqExtDeleteApplication.OperatorInfo.AuthKey = authKey;
                    }

                    statusInfo = m_Main.AppReqExtDeleteApplication(appReqExtDeleteApplication, ref appResExtDeleteApplication);
                    AddErrorInfo(statusInfo, ref retsInfo);

                    if (retsInfo.TotalStatus == "1")
                    {
                        // resDeleteApplication is dereferenced, not assigned, so the caller must
                        // pass a non-null instance.
                        resDeleteApplication.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS.ApplicationRegistration();
                        resDeleteApplication.ApplicationRegistration.No = appResExtDeleteApplication.ApplicationRegistration.No;
                    }
                }
            }
            finally
            {
                // This runs even when an exception escapes the try block. Logout(null) is a no-op
                // when the login never produced a key.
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
        public override SquenceSetup.StatusInfo SetApplication(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS.ReqApplicationRegistration reqApplicationRegistration,
                                                               ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResApplicationRegistrationNS.ResApplicationRegistration resApplicationRegistration)
        {
            SquenceSetup.StatusInfo retsInfo = new SquenceSetup.StatusInfo();
            retsInfo.TotalStatus = "1";
            SW3V1_3.StatusInfoNS.StatusInfo statusInfo = null;
            
           
            string authKey = null;

            try
            {
                if (!IsLogin)
                {
                    AddErrorInfo(Login(ref authKey), ref retsInfo);
                }

                if (retsInfo.TotalStatus == "1")
                {
                    SW3V1_3.AppReqExtSetApplicationNS.AppReqExtSetApplication appReqExtSetApplication = new SW3V1_3.AppReqExtSetApplicationNS.AppReqExtSetApplication();
                    SW3V1_3.AppResExtSetApplicationNS.AppResExtSetApplication appResExtSetApplication = new SW3V1_3.AppResExtSetApplicationNS.AppResExtSetApplication();

                    SW3V1_3.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails appReqExtSetApplicationDetails = new SW3V1_3.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails();
                    SW3V1_3.AppResExtSetApplicationDetailsNS.AppResExtSetApplicationDetails appResExtSetApplicationDetails = new SW3V1_3.AppResExtSetApplicationDetailsNS.AppResExtSetApplicationDetails();

                    SW3V1_3.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[] appReqExtSetCustomControl = null;
                    SW3V1_3.AppResExtSetCustomControlNS.AppResExtSetCustomControl[] appResExtSetCustomControl = null;

                    SW2.SetApplicationParameter setApplicationParameter = new SW2.SetApplicationParameter();
                    // One public request is split into three device messages: the registration,
                    // its detail settings and an optional array of custom-control messages. All
                    // three are filled by reference.
                    setApplicationParameter.ToReqMessage(reqApplicationRegistration, ref appReqExtSetApplication, ref appReqExtSetApplicationDetails, ref appReqExtSetCustomControl) ;

                    appReqExtSetApplication.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtSetApplication.OperatorInfo = new SW3V1_3.AppReqExtSetApplicationNS.OperatorInfo();
                    if (IsLogin)
                    {
                        appReqExtSetApplication.OperatorInfo.AuthKey = this.m_Authkey;
                    }
                    else
                    {
                        appReqExtSetApplication.OperatorInfo.AuthKey = authKey;
                    }
                    statusInfo = m_Main.AppReqExtSetApplication(appReqExtSetApplication, ref appResExtSetApplication);
                    AddErrorInfo(statusInfo, ref retsInfo);

                    if (retsInfo.TotalStatus == "1")
                    {
                        // resApplicationRegistration must be non-null. The registration number the
                        // device assigns here is then used by the detail and custom-control
                        // messages.
                        resApplicationRegistration.ApplicationRegistration = new IF.ResApplicationRegistrationNS.ApplicationRegistration();
                        resApplicationRegistration.ApplicationRegistration.No = appResExtSetApplication.ApplicationRegistration.No;

                        appReqExtSetApplicationDetails.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                        appReqExtSetApplicationDetails.OperatorInfo = new SW3V1_3.AppReqExtSetApplicationDetailsNS.OperatorInfo();
                        if (IsLogin)
                        {
                            appReqExtSetApplicationDetails.OperatorInfo.AuthKey = this.m_Authkey;
                        }
                        else
                        {
                            appReqExtSetApplicationDetails.OperatorInfo.AuthKey = authKey;
                        }

                        appReqExtSetApplicationDetails.ApplicationRegistration = new SW3V1_3.AppReqExtSetApplicationDetailsNS.ApplicationRegistration();
                        // The details are sent only after registration succeeds, because they must
                        // be addressed by the new application number.
                        appReqExtSetApplicationDetails.ApplicationRegistration.No = resApplicationRegistration.ApplicationRegistration.No;
                        statusInfo = m_Main.AppReqExtSetApplicationDetails(appReqExtSetApplicationDetails, ref appResExtSetApplicationDetails);
                        AddErrorInfo(statusInfo, ref retsInfo);

                        //Custom App Only
                        if ((retsInfo.TotalStatus == "1") && (appReqExtSetApplication.ApplicationRegistration.FunctionVersion.ApplicationType == "2") && (appReqExtSetCustomControl != null))
                        {
                            // The response array mirrors the request array index for index. Null
                            // request entries are skipped, so their response slots stay null.
                            appResExtSetCustomControl = new SW3V1_3.AppResExtSetCustomControlNS.AppResExtSetCustomControl[appReqExtSetCustomControl.Length];
                            for (int i = 0; i < appReqExtSetCustomControl.Length; i++)
                            {
                                if (appReqExtSetCustomControl[i] != null)
                                {
                                    appResExtSetCustomControl[i] = new SW3V1_3.AppResExtSetCustomControlNS.AppResExtSetCustomControl();

                                    appReqExtSetCustomControl[i].FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                                    appReqExtSetCustomControl[i].OperatorInfo = new SW3V1_3.AppReqExtSetCustomControlNS.OperatorInfo();
                                    if (IsLogin)
                                    {
                                        appReqExtSetCustomControl[i].OperatorInfo.AuthKey = this.m_Authkey;
                                    }
                                    else
                                    {
                                        appReqExtSetCustomControl[i].OperatorInfo.AuthKey = authKey;
                                    }

                                    appReqExtSetCustomControl[i].ApplicationRegistration = new SW3V1_3.AppReqExtSetCustomControlNS.ApplicationRegistration();
                                    appReqExtSetCustomControl[i].ApplicationRegistration.No = resApplicationRegistration.ApplicationRegistration.No;
                                    appReqExtSetCustomControl[i].ApplicationRegistration.ID = appReqExtSetApplication.ApplicationRegistration.ID;

                                    appReqExtSetCustomControl[i].CustomSetting = new SW3V1_3.AppReqExtSetCustomControlNS.CustomSetting();
                                    // Index i must match between the custom-control array and the
                                    // CustomSetting list in the details. The list must have at
                                    // least as many entries as the array, or an
                                    // IndexOutOfRangeException is raised.
                                    appReqExtSetCustomControl[i].CustomSetting.ID = appReqExtSetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ID;

                                    statusInfo = m_Main.AppReqExtSetCustomControl(appReqExtSetCustomControl[i], ref appResExtSetCustomControl[i]);
                                    AddErrorInfo(statusInfo, ref retsInfo);

                                    // The loop stops at the first failed custom control. Entries
                                    // already sent are not rolled back, and the logout in the
                                    // finally block still runs.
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
        public override SquenceSetup.StatusInfo ChangeApplicationDetails(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS.ReqSetApplicationDetails reqSetApplicationDetails)
        {
            SquenceSetup.StatusInfo retsInfo = new SquenceSetup.StatusInfo();
            retsInfo.TotalStatus = "1";
            SW3V1_3.StatusInfoNS.StatusInfo statusInfo = null;
            

            string authKey = null;

            try
            {
                if (!IsLogin)
                {
                    AddErrorInfo(Login(ref authKey), ref retsInfo);
                }

                if (retsInfo.TotalStatus == "1")
                {
                    SW3V1_3.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails appReqExtSetApplicationDetails = new SW3V1_3.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails();
                    SW3V1_3.AppResExtSetApplicationDetailsNS.AppResExtSetApplicationDetails appResExtSetApplicationDetails = new SW3V1_3.AppResExtSetApplicationDetailsNS.AppResExtSetApplicationDetails();

                    SW3V1_3.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[] appReqExtSetCustomControl = null;
                    SW3V1_3.AppResExtSetCustomControlNS.AppResExtSetCustomControl[] appResExtSetCustomControl = null;

                    SW2.ChangeApplicationDetailsParameter setApplicationDetailsParameter = new SW2.ChangeApplicationDetailsParameter();
                    setApplicationDetailsParameter.ToReqMessage(reqSetApplicationDetails, ref appReqExtSetApplicationDetails, ref appReqExtSetCustomControl);

                    appReqExtSetApplicationDetails.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtSetApplicationDetails.OperatorInfo = new SW3V1_3.AppReqExtSetApplicationDetailsNS.OperatorInfo();
                    if (IsLogin)
                    {
                        appReqExtSetApplicationDetails.OperatorInfo.AuthKey = this.m_Authkey;
                    }
                    else
                    {
                        appReqExtSetApplicationDetails.OperatorInfo.AuthKey = authKey;
                    }

                    statusInfo = m_Main.AppReqExtSetApplicationDetails(appReqExtSetApplicationDetails, ref appResExtSetApplicationDetails);
                    AddErrorInfo(statusInfo, ref retsInfo);

                    //Custom App Only
                    if ((retsInfo.TotalStatus == "1") && (appReqExtSetCustomControl != null))
                    {
                        appResExtSetCustomControl = new SW3V1_3.AppResExtSetCustomControlNS.AppResExtSetCustomControl[appReqExtSetCustomControl.Length];
                        for (int i = 0; i < appReqExtSetCustomControl.Length; i++)
                        {
                            if (appReqExtSetCustomControl[i] != null)
                            {
                                appResExtSetCustomControl[i] = new SW3V1_3.AppResExtSetCustomControlNS.AppResExtSetCustomControl();

                                appReqExtSetCustomControl[i].FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                                appReqExtSetCustomControl[i].OperatorInfo = new SW3V1_3.AppReqExtSetCustomControlNS.OperatorInfo();
                                if (IsLogin)
                                {
                                    appReqExtSetCustomControl[i].OperatorInfo.AuthKey = this.m_Authkey;
                                }
                                else
                                {
                                    appReqExtSetCustomControl[i].OperatorInfo.AuthKey = authKey;
                                }

                                appReqExtSetCustomControl[i].ApplicationRegistration = new SW3V1_3.AppReqExtSetCustomControlNS.ApplicationRegistration();
                                // Without a registration in the request, No and ID are left unset
                                // on each custom-control message.
                                if (reqSetApplicationDetails.ApplicationRegistration != null)
                                {
                                    appReqExtSetCustomControl[i].ApplicationRegistration.No = reqSetApplicationDetails.ApplicationRegistration.No;
                                    appReqExtSetCustomControl[i].ApplicationRegistration.ID = reqSetApplicationDetails.ApplicationRegistration.ID;
                                }

                                appReqExtSetCustomControl[i].CustomSetting = new SW3V1_3.AppReqExtSetCustomControlNS.CustomSetting();
                                // The same index pairing applies here as in SetApplication: entry
                                // i of the custom-control array takes its ID from entry i of the
                                // detail CustomSetting list.
                                appReqExtSetCustomControl[i].CustomSetting.ID = appReqExtSetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ID;
                                
                                statusInfo = m_Main.AppReqExtSetCustomControl(appReqExtSetCustomControl[i], ref appResExtSetCustomControl[i]);
                                AddErrorInfo(statusInfo, ref retsInfo);

                                // This checks the raw device status rather than retsInfo. A
                                // non-success status that AddErrorInfo ignored, because it had no
                                // error list, still ends the loop here.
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
        public override SquenceSetup.StatusInfo GetApplicationDetails(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS.ReqGetApplicationDetails reqGetApplicationDetails,
                                                                      ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails resGetApplicationDetails)
        {
            SquenceSetup.StatusInfo retsInfo = new SquenceSetup.StatusInfo();
            retsInfo.TotalStatus = "1";
            SW3V1_3.StatusInfoNS.StatusInfo statusInfo = null;
            

            SW2.GetApplicationDetailsParameter getApplicationDetailsParameter = new SW2.GetApplicationDetailsParameter();
            SW3V1_3.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails appReqExtGetApplicationDetails = getApplicationDetailsParameter.ToReqMessage(reqGetApplicationDetails);

            SW3V1_3.AppResExtGetApplicationDetailsNS.AppResExtGetApplicationDetails appResExtGetApplicationDetails = new SW3V1_3.AppResExtGetApplicationDetailsNS.AppResExtGetApplicationDetails();

            SW3V1_3.AppReqExtGetCustomControlNS.AppReqExtGetCustomControl[] appReqExtGetCustomControl = null;
            SW3V1_3.AppResExtGetCustomControlNS.AppResExtGetCustomControl[] appResExtGetCustomControl = null;

            appReqExtGetApplicationDetails.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            statusInfo = m_Main.AppReqExtGetApplicationDetails(appReqExtGetApplicationDetails, ref appResExtGetApplicationDetails);
            AddErrorInfo(statusInfo, ref retsInfo);

            // statusInfo is checked as well as retsInfo, so a failure that carried no error list
            // still skips the custom-control queries and the conversion.
            if ((retsInfo.TotalStatus == "1") &&
                (statusInfo.TotalStatus == "1"))
            {
                // Custom-control queries are issued only when the whole path down to the
                // CustomSetting array is present. Otherwise the custom-control response array
                // stays null for the converter.
                if ((appResExtGetApplicationDetails.DetailSetting != null) &&
                    (appResExtGetApplicationDetails.DetailSetting.Scan != null) &&
                    (appResExtGetApplicationDetails.DetailSetting.Scan.TypeS != null) &&
                    (appResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList != null) &&
                    (appResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null))
                {
                    appReqExtGetCustomControl = new SW3V1_3.AppReqExtGetCustomControlNS.AppReqExtGetCustomControl[appResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                    appResExtGetCustomControl = new SW3V1_3.AppResExtGetCustomControlNS.AppResExtGetCustomControl[appResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                    // Neither the get requests nor GetApplicationDetails log in, and they carry no
                    // OperatorInfo. reqGetApplicationDetails.ApplicationRegistration must be
                    // non-null.
                    for (int i = 0; i < appReqExtGetCustomControl.Length; i++)
                    {
                        appReqExtGetCustomControl[i] = new SW3V1_3.AppReqExtGetCustomControlNS.AppReqExtGetCustomControl();

                        appReqExtGetCustomControl[i].ApplicationRegistration = new SW3V1_3.AppReqExtGetCustomControlNS.ApplicationRegistration();
                        appReqExtGetCustomControl[i].ApplicationRegistration.ID = reqGetApplicationDetails.ApplicationRegistration.ID;
                        appReqExtGetCustomControl[i].ApplicationRegistration.No = reqGetApplicationDetails.ApplicationRegistration.No;
                        appReqExtGetCustomControl[i].FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                        appReqExtGetCustomControl[i].CustomSetting = new SW3V1_3.AppReqExtGetCustomControlNS.CustomSetting();
                        // For a null setting the request is built but never sent, and its response
                        // slot stays null. Unlike the set paths, errors do not stop the loop, so
                        // every remaining setting is still queried.
                        if (appResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] != null)
                        {
                            appReqExtGetCustomControl[i].CustomSetting.ID = appResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ID;

                            appResExtGetCustomControl[i] = new SW3V1_3.AppResExtGetCustomControlNS.AppResExtGetCustomControl();
                            statusInfo = m_Main.AppReqExtGetCustomControl(appReqExtGetCustomControl[i], ref appResExtGetCustomControl[i]);
                            AddErrorInfo(statusInfo, ref retsInfo);
                        }
                    }
                }
                // Conversion runs even if a custom-control query later failed, so a partial result
                // is returned together with the error status.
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
        public override SquenceSetup.StatusInfo SetIcon(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS.ReqSetIcon reqSetIcon, ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetIconNS.ResSetIcon resSetIcon)
        {
            SquenceSetup.StatusInfo retsInfo = new SquenceSetup.StatusInfo();
            retsInfo.TotalStatus = "1";
            SW3V1_3.StatusInfoNS.StatusInfo statusInfo = null;
            

            string authKey = null;

            try
            {
                if (!IsLogin)
                {
                    AddErrorInfo(Login(ref authKey), ref retsInfo);
                }

                if (retsInfo.TotalStatus == "1")
                {
                    SW2.SetIconParameter setIconParameter = new SW2.SetIconParameter();

                    SW3V1_3.AppReqExtSetIconNS.AppReqExtSetIcon appReqExtSetIcon = setIconParameter.ToReqMessage(reqSetIcon);
                    SW3V1_3.AppResExtSetIconNS.AppResExtSetIcon appResExtSetIcon = new SW3V1_3.AppResExtSetIconNS.AppResExtSetIcon();

                    // The file stream is attached directly after conversion instead of being
                    // mapped by the converter. It stays owned by the caller and is not closed
                    // here.
                    appReqExtSetIcon.FileStream = reqSetIcon.FileStream;
                    appReqExtSetIcon.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtSetIcon.OperatorInfo = new SW3V1_3.AppReqExtSetIconNS.OperatorInfo();
                    if (IsLogin)
                    {
                        appReqExtSetIcon.OperatorInfo.AuthKey = this.m_Authkey;
                    }
                    else
                    {
                        appReqExtSetIcon.OperatorInfo.AuthKey = authKey;
                    }

                    statusInfo = m_Main.AppReqExtSetIcon(appReqExtSetIcon, ref appResExtSetIcon);
                    AddErrorInfo(statusInfo, ref retsInfo);

                    // A successful response without an Icon leaves resSetIcon untouched.
                    // resSetIcon must be non-null when the Icon is present.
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
        public override SquenceSetup.StatusInfo GetIcon(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS.ReqGetIcon reqGetIcon, ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon resGetIcon)
        {
            SquenceSetup.StatusInfo retsInfo = new SquenceSetup.StatusInfo();
            retsInfo.TotalStatus = "1";
            SW3V1_3.StatusInfoNS.StatusInfo statusInfo = null;
            

            SW2.GetIconParameter getIconParameter = new SW2.GetIconParameter();
            SW3V1_3.AppReqExtGetIconNS.AppReqExtGetIcon appReqExtGetIcon = getIconParameter.ToReqMessage(reqGetIcon);

            SW3V1_3.AppResExtGetIconNS.AppResExtGetIcon appResExtGetIcon = new SW3V1_3.AppResExtGetIconNS.AppResExtGetIcon();

            appReqExtGetIcon.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            statusInfo = m_Main.AppReqExtGetIcon(appReqExtGetIcon, ref appResExtGetIcon);
            AddErrorInfo(statusInfo, ref retsInfo);

            if (retsInfo.TotalStatus == "1")
            {
                resGetIcon = getIconParameter.ToResSdkIF(appResExtGetIcon);
                // The returned stream comes from the device response. Disposing of it is left to
                // the caller of GetIcon.
                resGetIcon.FileStream = appResExtGetIcon.FileStream;
            }
            return retsInfo;
        }

        /// <summary>
        /// Method to register language data
        /// </summary>
        /// <param name="reqSetLanguageData"></param>
        /// <returns></returns>
        public override SquenceSetup.StatusInfo SetLanguageData(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ReqSetLanguageData reqSetLanguageData)
        {
            SquenceSetup.StatusInfo retsInfo = new SquenceSetup.StatusInfo();
            retsInfo.TotalStatus = "1";
            SW3V1_3.StatusInfoNS.StatusInfo statusInfo = null;
            

            string authKey = null;

            try
            {
                if (!IsLogin)
                {
                    AddErrorInfo(Login(ref authKey), ref retsInfo);
                }

                if (retsInfo.TotalStatus == "1")
                {
                    SW3V1_3.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData appReqExtSetLanguageData = new SW3V1_3.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData();
                    SW3V1_3.AppResExtSetLanguageDataNS.AppResExtSetLanguageData appResExtSetLanguageData = new SW3V1_3.AppResExtSetLanguageDataNS.AppResExtSetLanguageData();

                    SW2.SetLanguageDataParameter setLanguageDataParameter = new SW2.SetLanguageDataParameter();
                    appReqExtSetLanguageData = setLanguageDataParameter.ToReqMessage(reqSetLanguageData);

                    appReqExtSetLanguageData.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtSetLanguageData.OperatorInfo = new SW3V1_3.AppReqExtSetLanguageDataNS.OperatorInfo();
                    if (IsLogin)
                    {
                        appReqExtSetLanguageData.OperatorInfo.AuthKey = this.m_Authkey;
                    }
                    else
                    {
                        appReqExtSetLanguageData.OperatorInfo.AuthKey = authKey;
                    }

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
        public override SquenceSetup.StatusInfo GetLanguageData(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS.ReqGetLanguageData reqGetLanguageData,
                                                                     ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData resGetLanguageData)
        {
            SquenceSetup.StatusInfo retsInfo = new SquenceSetup.StatusInfo();
            retsInfo.TotalStatus = "1";
            SW3V1_3.StatusInfoNS.StatusInfo statusInfo = null;


            SW2.GetLanguageDataParameter getLanguageDataParameter = new SW2.GetLanguageDataParameter();
            SW3V1_3.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData appReqExtGetLanguageData = getLanguageDataParameter.ToReqMessage(reqGetLanguageData);

            SW3V1_3.AppResExtGetLanguageDataNS.AppResExtGetLanguageData appResExtGetLanguageData = new SW3V1_3.AppResExtGetLanguageDataNS.AppResExtGetLanguageData();

            appReqExtGetLanguageData.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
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
        public override SquenceSetup.StatusInfo DeleteLanguageData(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS.ReqDeleteLanguageData reqDeleteLanguageData)
        {
            SquenceSetup.StatusInfo retsInfo = new SquenceSetup.StatusInfo();
            retsInfo.TotalStatus = "1";
            SW3V1_3.StatusInfoNS.StatusInfo statusInfo = null;
            

            string authKey = null;

            try
            {
                if (!IsLogin)
                {
                    AddErrorInfo(Login(ref authKey), ref retsInfo);
                }

                if (retsInfo.TotalStatus == "1")
                {
                    SW2.DeleteLanguageDataParameter deleteLanguageDataParameter = new SW2.DeleteLanguageDataParameter();
                    SW3V1_3.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData appReqExtDeleteLanguageData = deleteLanguageDataParameter.ToReqMessage(reqDeleteLanguageData);

                    SW3V1_3.AppResExtDeleteLanguageDataNS.AppResExtDeleteLanguageData appResExtDeleteLanguageData = new SW3V1_3.AppResExtDeleteLanguageDataNS.AppResExtDeleteLanguageData();

                    appReqExtDeleteLanguageData.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtDeleteLanguageData.OperatorInfo = new SW3V1_3.AppReqExtDeleteLanguageDataNS.OperatorInfo();
                    if (IsLogin)
                    {
                        appReqExtDeleteLanguageData.OperatorInfo.AuthKey = this.m_Authkey;
                    }
                    else
                    {
                        appReqExtDeleteLanguageData.OperatorInfo.AuthKey = authKey;
                    }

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
        public override SquenceSetup.StatusInfo SetCustomApplicationSetting(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting reqSetCustomApplicationSetting)
        {
            SquenceSetup.StatusInfo retsInfo = new SquenceSetup.StatusInfo();
            retsInfo.TotalStatus = "1";
            SW3V1_3.StatusInfoNS.StatusInfo statusInfo = null;
            

            string authKey = null;

            try
            {
                if (!IsLogin)
                {
                    AddErrorInfo(Login(ref authKey), ref retsInfo);
                }

                if (retsInfo.TotalStatus == "1")
                {
                    SW2.SetCustomApplicationSettingParameter setCustomApplicationSettingParameter = new SW2.SetCustomApplicationSettingParameter();
                    SW3V1_3.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting appReqExtSetCustomApplicationSetting = setCustomApplicationSettingParameter.ToReqMessage(reqSetCustomApplicationSetting);

                    SW3V1_3.AppResExtSetCustomApplicationSettingNS.AppResExtSetCustomApplicationSetting appResExtSetCustomApplicationSetting = new SW3V1_3.AppResExtSetCustomApplicationSettingNS.AppResExtSetCustomApplicationSetting();

                    appReqExtSetCustomApplicationSetting.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtSetCustomApplicationSetting.OperatorInfo = new SW3V1_3.AppReqExtSetCustomApplicationSettingNS.OperatorInfo();
                    if (IsLogin)
                    {
                        appReqExtSetCustomApplicationSetting.OperatorInfo.AuthKey = this.m_Authkey;
                    }
                    else
                    {
                        appReqExtSetCustomApplicationSetting.OperatorInfo.AuthKey = authKey;
                    }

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
        public override SquenceSetup.StatusInfo GetCustomApplicationSetting(ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting resGetCustomApplicationSetting)
        {
            SquenceSetup.StatusInfo retsInfo = new SquenceSetup.StatusInfo();
            retsInfo.TotalStatus = "1";
            SW3V1_3.StatusInfoNS.StatusInfo statusInfo = null;
            

            SW3V1_3.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting appReqExtGetCustomApplicationSetting = new SW3V1_3.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting();
            SW3V1_3.AppResExtGetCustomApplicationSettingNS.AppResExtGetCustomApplicationSetting appResExtGetCustomApplicationSetting = new SW3V1_3.AppResExtGetCustomApplicationSettingNS.AppResExtGetCustomApplicationSetting();
            SW2.GetCustomApplicationSettingParameter getCustomApplicationSettingParameter = new SW2.GetCustomApplicationSettingParameter();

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
        public override SquenceSetup.StatusInfo Login()
        {
            SquenceSetup.StatusInfo retsInfo = new SquenceSetup.StatusInfo();
            retsInfo.TotalStatus = "1";

            // Any existing session is logged out first, so at most one key is held. If that logout
            // fails with "2", the old key is kept and no new login is tried.
            if (IsLogin)
            {
                AddErrorInfo(Logout(m_Authkey), ref retsInfo);
                if (retsInfo.TotalStatus == "2")
                {
                    return retsInfo;
                }
                // The key is cleared before the new login, so if that login fails IsLogin turns
                // false even though the previous session was already ended.
                m_Authkey = string.Empty;
            }

            // Login throws SDKLibraryInvalidOperationException when the login settings are
            // incomplete. That happens here after any previous session has already been logged out
            // and cleared.
            AddErrorInfo(Login(ref m_Authkey), ref retsInfo);

            return retsInfo;
        }

        /// <summary>
        /// Method to logout to devices
        /// </summary>
        /// <returns></returns>
        public override SquenceSetup.StatusInfo Logout()
        {
            SquenceSetup.StatusInfo retsInfo = new SquenceSetup.StatusInfo();
            retsInfo.TotalStatus = "1";

            // Logging out with no session is treated as success and sends nothing.
            if (!IsLogin)
            {
                retsInfo.TotalStatus = "1";
                return retsInfo;
            }

            //Logout
            AddErrorInfo(Logout(m_Authkey), ref retsInfo);

            // The key is kept when logout fails, so IsLogin stays true and a later Logout or Login
            // can retry with the same key.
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
                // IsLogin is derived only from m_Authkey being non-empty, so clearing m_Authkey to
                // string.Empty is the only way to mark the session as ended. Login(ref m_Authkey)
                // writes the key straight into the field, so a failed login leaves it unchanged.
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
