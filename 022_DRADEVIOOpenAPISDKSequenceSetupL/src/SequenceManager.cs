/*
 * Sets the common call surface for device setup sequences. Each operation is a virtual method
 * that, unless a subclass overrides it, throws SDKLibraryNotSupportedException with one fixed
 * message. A subclass replaces only the operations its function version implements. A caller
 * holding a SequenceManager reference therefore gets either that override's StatusInfo or the
 * not-supported exception. Response parameters are passed by ref, so an override can fill or
 * replace the caller's own variable. The class keeps no instance state; the only shared data are
 * constants.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary
{
    /// <summary>
    /// Being abstract, this class is only ever reached through a derived instance. Being internal,
    /// it can only be used inside this assembly.
    /// </summary>
    internal abstract class SequenceManager
    {
        /// <summary>
        /// One text serves every default body, so the exception message alone does not say which
        /// operation was refused. The call site or stack trace must show that.
        /// </summary>
        private const string MSG_NO_SUPPORTED_FUNCTION_VER = "Specified method is not supported in the specified Function Version.";

        /// <summary>
        /// The TotalStatus of a status information that succeeded, and of one that did not (the
        /// message libraries answer "1" and "2"; a failed exchange with the device is "2"), under
        /// the names the version sequences read them.
        /// </summary>
        protected const string STATUS_OK = "1";
        protected const string STATUS_CONNECTION_ERROR = "2";
        /// <summary>
        /// These aliases hold the same values as STATUS_OK and STATUS_CONNECTION_ERROR, so a status
        /// compared against either name matches the same way.
        /// </summary>
        protected const string MESSAGE_STATUS_SUCCESS = STATUS_OK;
        protected const string MESSAGE_STATUS_FAIL = STATUS_CONNECTION_ERROR;
        /// <summary>
        /// On an abstract type this public constructor can only run as the base of a derived
        /// constructor, and it sets nothing up.
        /// </summary>
        public SequenceManager()
        {
        }

        /// <summary>
        /// The throw happens before anything is assigned to deviceInfo, so the caller's ref
        /// variable stays exactly as it was passed in. The same holds for every response parameter
        /// in the methods below when they are not overridden.
        /// </summary>
        public virtual IF.StatusInfoNS.StatusInfo GetDeviceInfo( ref IF.DeviceInfoNS.DeviceInfo deviceInfo )
        {
            throw new CommonLibrary.SDKLibraryNotSupportedException( MSG_NO_SUPPORTED_FUNCTION_VER );
        }

        /// <summary>
        /// Every method below follows the same default: no argument is read, nothing is sent to a
        /// device, and no StatusInfo is built. The exception replaces any return value.
        /// </summary>
        public virtual IF.StatusInfoNS.StatusInfo Confirm( IF.ReqConfirmNS.ReqConfirm reqConfirm, ref IF.ResConfirmNS.ResConfirm resConfirm )
        {
            throw new CommonLibrary.SDKLibraryNotSupportedException( MSG_NO_SUPPORTED_FUNCTION_VER );
        }

        public virtual IF.StatusInfoNS.StatusInfo GetApplicationList( ref IF.ResGetApplicationListNS.ResGetApplicationList resGetApplicationList )
        {
            throw new CommonLibrary.SDKLibraryNotSupportedException( MSG_NO_SUPPORTED_FUNCTION_VER );
        }

        public virtual IF.StatusInfoNS.StatusInfo DeleteApplication( IF.ReqDeleteApplicationNS.ReqDeleteApplication reqDeleteApplication, ref IF.ResDeleteApplicationNS.ResDeleteApplication resDeleteApplication )
        {
            throw new CommonLibrary.SDKLibraryNotSupportedException( MSG_NO_SUPPORTED_FUNCTION_VER );
        }

        public virtual IF.StatusInfoNS.StatusInfo SetApplication( IF.ReqApplicationRegistrationNS.ReqApplicationRegistration reqApplicationRegistration , ref IF.ResApplicationRegistrationNS.ResApplicationRegistration resApplicationRegistration)
        {
            throw new CommonLibrary.SDKLibraryNotSupportedException( MSG_NO_SUPPORTED_FUNCTION_VER );
        }

        /// <summary>
        /// Unlike SetApplication, this method has no response parameter. An override can report its
        /// outcome only through the returned StatusInfo.
        /// </summary>
        public virtual IF.StatusInfoNS.StatusInfo ChangeApplicationDetails( IF.ReqSetApplicationDetailsNS.ReqSetApplicationDetails reqSetApplicationDetails )
        {
            throw new CommonLibrary.SDKLibraryNotSupportedException( MSG_NO_SUPPORTED_FUNCTION_VER );
        }

        public virtual IF.StatusInfoNS.StatusInfo GetApplicationDetails( IF.ReqGetApplicationDetailsNS.ReqGetApplicationDetails reqGetApplicationDetails, ref IF.ResGetApplicationDetailsNS.ResGetApplicationDetails resGetApplicationDetails )
        {
            throw new CommonLibrary.SDKLibraryNotSupportedException( MSG_NO_SUPPORTED_FUNCTION_VER );
        }

        public virtual IF.StatusInfoNS.StatusInfo SetIcon( IF.ReqSetIconNS.ReqSetIcon reqSetIcon, ref IF.ResSetIconNS.ResSetIcon resSetIcon )
        {
            throw new CommonLibrary.SDKLibraryNotSupportedException( MSG_NO_SUPPORTED_FUNCTION_VER );
        }

        public virtual IF.StatusInfoNS.StatusInfo GetIcon( IF.ReqGetIconNS.ReqGetIcon reqGetIcon, ref IF.ResGetIconNS.ResGetIcon resGetIcon )
        {
            throw new CommonLibrary.SDKLibraryNotSupportedException( MSG_NO_SUPPORTED_FUNCTION_VER );
        }

        /// <summary>
        /// SetLanguageData and DeleteLanguageData likewise return only a StatusInfo, while
        /// GetLanguageData also hands back a response through its ref parameter.
        /// </summary>
        public virtual IF.StatusInfoNS.StatusInfo SetLanguageData( IF.ReqSetLanguageDataNS.ReqSetLanguageData reqSetLanguageData)
        {
            throw new CommonLibrary.SDKLibraryNotSupportedException( MSG_NO_SUPPORTED_FUNCTION_VER );
        }

        public virtual IF.StatusInfoNS.StatusInfo GetLanguageData( IF.ReqGetLanguageDataNS.ReqGetLanguageData reqGetLanguageData, ref IF.ResGetLanguageDataNS.ResGetLanguageData resGetLanguageData )
        {
            throw new CommonLibrary.SDKLibraryNotSupportedException( MSG_NO_SUPPORTED_FUNCTION_VER );
        }

        public virtual IF.StatusInfoNS.StatusInfo DeleteLanguageData( IF.ReqDeleteLanguageDataNS.ReqDeleteLanguageData reqDeleteLanguageData )
        {
            throw new CommonLibrary.SDKLibraryNotSupportedException( MSG_NO_SUPPORTED_FUNCTION_VER );
        }

        public virtual IF.StatusInfoNS.StatusInfo SetCustomApplicationSetting( IF.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting reqSetCustomApplicationSetting )
        {
            throw new CommonLibrary.SDKLibraryNotSupportedException( MSG_NO_SUPPORTED_FUNCTION_VER );
        }

        /// <summary>
        /// This overload and the next one, which also takes a request, are separate virtual
        /// members. A subclass that overrides one still inherits the throwing default for the
        /// other.
        /// </summary>
        public virtual IF.StatusInfoNS.StatusInfo GetCustomApplicationSetting( ref IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting resGetCustomApplicationSetting )
        {
            throw new CommonLibrary.SDKLibraryNotSupportedException( MSG_NO_SUPPORTED_FUNCTION_VER );
        }

        public virtual IF.StatusInfoNS.StatusInfo GetCustomApplicationSetting( IF.ReqGetCustomApplicationSettingNS.ReqGetCustomApplicationSetting reqGetCustomApplicationSetting,ref IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting resGetCustomApplicationSetting )
        {
            throw new CommonLibrary.SDKLibraryNotSupportedException( MSG_NO_SUPPORTED_FUNCTION_VER );
        }

        public virtual IF.StatusInfoNS.StatusInfo SetDeviceSetting( IF.ReqSetDeviceSettingNS.ReqSetDeviceSetting reqSetDeviceSetting )
        {
            throw new CommonLibrary.SDKLibraryNotSupportedException( MSG_NO_SUPPORTED_FUNCTION_VER );
        }

        /// <summary>
        /// Although this parameter is named reqSetDeviceSetting, its type is the get-request type
        /// ReqGetDeviceSetting.
        /// </summary>
        public virtual IF.StatusInfoNS.StatusInfo GetDeviceSetting( IF.ReqGetDeviceSettingNS.ReqGetDeviceSetting reqSetDeviceSetting, ref IF.ResGetDeviceSettingNS.ResGetDeviceSetting resGetDeviceSetting )
        {
            throw new CommonLibrary.SDKLibraryNotSupportedException( MSG_NO_SUPPORTED_FUNCTION_VER );
        }

        /// <summary>
        /// Reboot takes only a request and returns only a status, so by default a caller cannot
        /// tell a refused reboot from any other unsupported call except by the exception.
        /// </summary>
        public virtual IF.StatusInfoNS.StatusInfo Reboot( IF.ReqRebootNS.ReqReboot reqReboot )
        {
            throw new CommonLibrary.SDKLibraryNotSupportedException( MSG_NO_SUPPORTED_FUNCTION_VER );
        }

        public virtual IF.StatusInfoNS.StatusInfo SetAccountMapConfiguration( IF.ReqSetAccountMapConfigurationNS.ReqSetAccountMapConfiguration reqSetAccountMapConfiguration )
        {
            throw new CommonLibrary.SDKLibraryNotSupportedException( MSG_NO_SUPPORTED_FUNCTION_VER );
        }

        /// <summary>
        /// The response is written through the ref parameter named resGetAccountMapConfigurationi
        /// in any override that supports this call.
        /// </summary>
        public virtual IF.StatusInfoNS.StatusInfo GetAccountMapConfiguration( IF.ReqGetAccountMapConfigurationNS.ReqGetAccountMapConfiguration reqGetAccountMapConfiguration,ref IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration resGetAccountMapConfigurationi )
        {
            throw new CommonLibrary.SDKLibraryNotSupportedException( MSG_NO_SUPPORTED_FUNCTION_VER );
        }

        /// <summary>
        /// The parameter here is named resSetAccountMap but has the request type ReqSetAccountMap.
        /// </summary>
        public virtual IF.StatusInfoNS.StatusInfo SetAccountMap( IF.ReqSetAccountMapNS.ReqSetAccountMap resSetAccountMap)
        {
            throw new CommonLibrary.SDKLibraryNotSupportedException( MSG_NO_SUPPORTED_FUNCTION_VER );
        }

        public virtual IF.StatusInfoNS.StatusInfo GetAccountMap( IF.ReqGetAccountMapNS.ReqGetAccountMap reqGetAccountMap, ref IF.ResGetAccountMapNS.ResGetAccountMap resGetAccountMap )
        {
            throw new CommonLibrary.SDKLibraryNotSupportedException( MSG_NO_SUPPORTED_FUNCTION_VER );
        }

        /// <summary>
        /// Login and Logout take no arguments. Nothing in this class records a session, so whatever
        /// login state exists lives in the subclass that overrides them. A subclass that overrides
        /// Login but not Logout still throws on Logout.
        /// </summary>
        public virtual IF.StatusInfoNS.StatusInfo Login()
        {
            throw new CommonLibrary.SDKLibraryNotSupportedException( MSG_NO_SUPPORTED_FUNCTION_VER );
        }

        public virtual IF.StatusInfoNS.StatusInfo Logout()
        {
            throw new CommonLibrary.SDKLibraryNotSupportedException( MSG_NO_SUPPORTED_FUNCTION_VER );
        }

        /// <summary>
        /// The certificate methods each need their own override. Supporting SetBrowserCertificate
        /// does not make GetBrowserCertificateList or DeleteBrowserCertificate work.
        /// </summary>
        public virtual IF.StatusInfoNS.StatusInfo SetBrowserCertificate( IF.ReqSetBrowserCertificateNS.ReqSetBrowserCertificate reqSetBrowserCertificate, ref IF.ResSetBrowserCertificateNS.ResSetBrowserCertificate resSetBrowserCertificate )
        {
            throw new CommonLibrary.SDKLibraryNotSupportedException( MSG_NO_SUPPORTED_FUNCTION_VER );
        }

        public virtual IF.StatusInfoNS.StatusInfo GetBrowserCertificateList( IF.ReqGetBrowserCertificateListNS.ReqGetBrowserCertificateList reqGetBrowserCertificateList, ref IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList resGetBrowserCertificateList )
        {
            throw new CommonLibrary.SDKLibraryNotSupportedException( MSG_NO_SUPPORTED_FUNCTION_VER );
        }

        public virtual IF.StatusInfoNS.StatusInfo DeleteBrowserCertificate( IF.ReqDeleteBrowserCertificateNS.ReqDeleteBrowserCertificate reqDeleteBrowserCertificate )
        {
            throw new CommonLibrary.SDKLibraryNotSupportedException( MSG_NO_SUPPORTED_FUNCTION_VER );
        }

        public virtual IF.StatusInfoNS.StatusInfo SetBrowserApplicationCertificate( IF.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate reqSetBrowserApplicationCertificate )
        {
            throw new CommonLibrary.SDKLibraryNotSupportedException( MSG_NO_SUPPORTED_FUNCTION_VER );
        }

        public virtual IF.StatusInfoNS.StatusInfo GetBrowserApplicationCertificate( IF.ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate reqGetBrowserApplicationCertificate, ref IF.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate resGetBrowserApplicationCertificate )
        {
            throw new CommonLibrary.SDKLibraryNotSupportedException( MSG_NO_SUPPORTED_FUNCTION_VER );
        }

        /// <summary>
        /// DeleteIcon is a separate virtual member, so a subclass that overrides SetIcon and
        /// GetIcon still throws here unless it overrides this too.
        /// </summary>
        public virtual IF.StatusInfoNS.StatusInfo DeleteIcon( IF.ReqDeleteIconNS.ReqDeleteIcon reqDeleteIcon )
        {
            throw new CommonLibrary.SDKLibraryNotSupportedException( MSG_NO_SUPPORTED_FUNCTION_VER );
        }

        /// <summary>
        /// ExecuteConnect and InterruptCommunicationCheck carry both a request and a ref response,
        /// like most other operations.
        /// </summary>
        public virtual IF.StatusInfoNS.StatusInfo ExecuteConnect( IF.ReqExecuteConnectNS.ReqExecuteConnect ReqExecuteConnect, ref IF.ResExecuteConnectNS.ResExecuteConnect ResExecuteConnect )
        {
            throw new CommonLibrary.SDKLibraryNotSupportedException( MSG_NO_SUPPORTED_FUNCTION_VER );
        }

        public virtual IF.StatusInfoNS.StatusInfo InterruptCommunicationCheck( IF.ReqInterruptCommunicationCheckNS.ReqInterruptCommunicationCheck ReqInterruptCommunicationCheck, ref IF.ResInterruptCommunicationCheckNS.ResInterruptCommunicationCheck ResInterruptCommunicationCheck )
        {
            throw new CommonLibrary.SDKLibraryNotSupportedException( MSG_NO_SUPPORTED_FUNCTION_VER );
        }

        /// <summary>
        /// Even reading this property throws when a subclass does not override it. It therefore
        /// cannot serve as a harmless probe of login state; callers must be ready for the exception
        /// on a plain get.
        /// </summary>
        public virtual bool IsLogin
        {
            get
            {
                throw new CommonLibrary.SDKLibraryNotSupportedException( MSG_NO_SUPPORTED_FUNCTION_VER );
            }
        }
    }
}
