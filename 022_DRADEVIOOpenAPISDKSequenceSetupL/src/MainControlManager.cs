/*
 * Holds the target device's address and a shared configuration, and sets up SDK logging for that
 * device. Both public constructors go through the private one, which creates the Configuration and
 * DevReqManagerCollection, and then store the address in that configuration.
 * InitCommonLibrarySetting reads the stored IP address, so a public constructor must have run
 * first. It checks the settings, builds an MFPLogInfo, traces the call and the serialized
 * settings, gives the log info to the request manager collection, and stores a clone of the
 * settings. The event accessors lock on the instance while changing the handler delegate.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.DeviceContentsLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AddressInfoNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary
{
    /// <summary>
    /// Correspond to control protocol and ctrate to sequence class.
    /// </summary>
    public partial class MainControlManager : IDisposable
    {
        #region MainControlManager Const Data Member
        /// <summary>
        /// Parameter names passed to the SDK argument exceptions. Dotted forms such as
        /// "addressInfo.IPAddress" name the nested member that failed validation, so the caller can
        /// see which level of the object was missing.
        /// </summary>
        const string ADDRESS = "address";
        const string ADDRESS_INFO = "addressInfo";
        const string ADDRESS_INFO_IPADDRESS = "addressInfo.IPAddress";
        /// <summary>
        /// Message texts for the SDK's exceptions and log entries, grouped here so the wording
        /// stays the same wherever they are raised.
        /// </summary>
        const string ALREADY_LISTENING_START = "Event listening has already been started. ";
        const string COMMON_LIBRARY_SETTING = "commonLibrarySetting";
        const string COMMON_LIBRARY_SETTING_LOGINFO = "commonLibrarySetting.LogInfo";
        const string COMMON_LIBRARY_SETTING_LOGINFO_OUTPUTFOLDER = "commonLibrarySetting.LogInfo.OutputFolder";
        const string COMMON_LIBRARY_SETTING_OUTPUTTYPE = "commonLibrarySetting.OutputType";
        const string CERTIFICATE_FILE_PATH_NOT_FIND = "Unable to find the DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath parameter.";
        const string DEVICE_COMMUNICATION_SETTING_CERTIFICATE_FILEPATH = "DeviceCommunicationSetting.CertificateFilePath";
        const string DEVICE_COMMUNICATION_SETTING = "deviceCommunicationSetting";
        const string DEVICE_CONTENTS_SETTING = "deviceContentsSetting";
        const string NOT_SUPPORTED_FUNCTION_VERSION = "Specified function version is not supported.";
        const string INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL = "InitDeviceCommunicationSetting method is not called. Call InitDeviceCommunicationSetting method before this method call.";
        const string INIT_DEVICE_CONTENTS_SETTING_NOT_CALL = "InitDeviceContentsSetting method is not called. Call InitDeviceContentsSetting method before this method call.";

        const string VERSION = "version";
        const string VERSION_APPLICATION_TYPE = "version.ApplicationType";
        const string VERSION_MAJOR = "version.Major";
        const string VERSION_MINOR = "version.Minor";
        const string VERSION_SPECIAL = "version.Special" ;
        const string SPECIFIED_VERSION_IS_SUPPORTED = "Specified version is supported.";
        const string SPECIFIED_VERSION_IS_NOT_SUPPORTED = "Specified version is not supported.";
        const string RECEIVE_SETTING_IS_NOT_SET = "DeviceCommunicationSetting.ReceiveSetting is not set. Set the DeviceCommunicationSetting.ReceiveSetting parameter and call InitDeviceCommunicationSetting method.";
        const string SET_RECEIVE_SETTING_PORT = "Set the DeviceCommunicationSetting.ReceiveSetting.Port parameter properly and call InitDeviceCommunicationSetting method.";

        const string INFO = "info";
        const string ACCEPT_REPORT_NORMALLY = "Application accepted the device report normally.";
        const string INFO_FUNCTION_VERSION = "info.FunctionVersion";
        const string INPUT_DATA = "inputData";
        const string ERRORINFO_CODE = "1";

        const string HTTPS = "https://";
        const string HTTP = "http://";
        const string CONTEXTPATH_BASE = "/DAV/Browser/Application/";
        #endregion

        #region MainControlManager Const Data Member

        // Used by SequenceManager 
        private Configuration m_Configuration;

        // Used by MessageSetup 
        private SequenceManager m_SequenceManager;
        /// <summary>
        /// One field per message setup library version, each typed as that library's own
        /// MainControlManager. The version in each namespace tells them apart.
        /// </summary>
        private DevReqManagerCollection m_DevReqManagerCollection;
        private FunctionVersionManager m_FunctionVersionManager;

        //MessageManager
        private DRADEVIO.OpenAPISDK.MessageSetup1_0Library.MainControlManager m_Main1_0;
        private DRADEVIO.OpenAPISDK.MessageSetup1_1Library.MainControlManager m_Main1_1;
        private DRADEVIO.OpenAPISDK.MessageSetup1_2Library.MainControlManager m_Main1_2;
        private DRADEVIO.OpenAPISDK.MessageSetup1_3Library.MainControlManager m_Main1_3;
        private DRADEVIO.OpenAPISDK.MessageSetup2_0Library.MainControlManager m_Main2_0;
        private DRADEVIO.OpenAPISDK.MessageSetup2_1Library.MainControlManager m_Main2_1;
        private DRADEVIO.OpenAPISDK.MessageSetup2_5Library.MainControlManager m_Main2_5;
        private DRADEVIO.OpenAPISDK.MessageSetup3_5Library.MainControlManager m_Main3_5;
        private DRADEVIO.OpenAPISDK.MessageSetup3_6Library.MainControlManager m_Main3_6;
        private DRADEVIO.OpenAPISDK.MessageSetup3_7Library.MainControlManager m_Main3_7;
        private DRADEVIO.OpenAPISDK.MessageSetup3_8Library.MainControlManager m_Main3_8;
        private DRADEVIO.OpenAPISDK.MessageSetup4_0Library.MainControlManager m_Main4_0;
        private DRADEVIO.OpenAPISDK.MessageSetup4_1Library.MainControlManager m_Main4_1;
        private DRADEVIO.OpenAPISDK.MessageSetup4_2Library.MainControlManager m_Main4_2;
        private DRADEVIO.OpenAPISDK.MessageSetup4_5Library.MainControlManager m_Main4_5;
        private DRADEVIO.OpenAPISDK.MessageSetup4_6Library.MainControlManager m_Main4_6;
        private DRADEVIO.OpenAPISDK.MessageSetup4_7Library.MainControlManager m_Main4_7;
        private DRADEVIO.OpenAPISDK.MessageSetup4_8Library.MainControlManager m_Main4_8;
        private DRADEVIO.OpenAPISDK.MessageSetup4_9Library.MainControlManager m_Main4_9;
        private DRADEVIO.OpenAPISDK.MessageSetup4_10Library.MainControlManager m_Main4_10;
        private DRADEVIO.OpenAPISDK.MessageSetup4_11Library.MainControlManager m_Main4_11;
        private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.MainControlManager m_Main4_12;

        // Used by CommonLibrary 
        private MFPLogInfo m_MFPLogInfo;

        // Used by DeviceControlLibrary 
        private DeviceContentsManager m_DeviceContentsManager;

        // meber variables to control event receiving 
        private bool m_IsStartingReceiveEvent;

        // member variable for Events 
        private NotifyConnectionResultInfoEventHandler m_NotifyConnectionResultInfo;
        #endregion

        #region  MainControlManager public Member
        /// <summary>
        /// Occurs when request is received from the device.
        /// </summary>
        public event NotifyConnectionResultInfoEventHandler EventNotifyConnectionResultInfo
        {
            // Synchronized specified
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Adding to a multicast delegate field reads the field, combines and writes it
                // back. The Synchronized attribute locks on this instance for each accessor call,
                // so two threads adding or removing handlers at once cannot overwrite each other's
                // change.
                this.m_NotifyConnectionResultInfo += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.m_NotifyConnectionResultInfo -= value;
            }
        }

        #endregion

        #region MainControlManager private Method
        /// <summary>
        /// Shared by both public constructors through ": this()". Configuration and
        /// DevReqManagerCollection therefore exist before the address is stored in the
        /// configuration, and before InitCommonLibrarySetting later writes to both.
        /// </summary>
        private MainControlManager()
        {
            m_Configuration = new Configuration();
            m_DevReqManagerCollection = new DevReqManagerCollection();
        }
        #endregion

        #region MainControlManager public Method
        /// <summary>
        /// Constructor of setting sequence class.
        /// </summary>
        /// <param name="ipAddress">IP address of connection destination.</param>
        public MainControlManager(string ipAddress)
            : this()
        {
            // Only null is rejected here. An empty string passes and is stored unchanged as the IP
            // address.
            if (ipAddress == null)
            {
                throw new SDKLibraryArgumentNullException(ADDRESS);
            }
            // A new AddressInfo is built around the bare string, so both constructors leave
            // m_Configuration.AddressInfo with a non-null IPAddress.
            m_Configuration.AddressInfo = new AddressInfo();
            m_Configuration.AddressInfo.IPAddress = ipAddress;
        }

        /// <summary>
        /// Constructor of setting sequence class by AddressInfo.
        /// </summary>
        /// <param name="addressInfo">Info of connection destination device.</param>
        public MainControlManager(AddressInfo addressInfo)
            : this()
        {
            // Casting to object forces a reference comparison with null, which bypasses any ==
            // operator that AddressInfo might overload.
            if ((object)addressInfo == null)
            {
                throw new SDKLibraryArgumentNullException(ADDRESS_INFO);

            }
            // Checked after the outer null test, so the exception names the first level that is
            // missing: "addressInfo" before "addressInfo.IPAddress".
            if (addressInfo.IPAddress == null)
            {
                throw new SDKLibraryArgumentNullException(ADDRESS_INFO_IPADDRESS);
            }
            m_Configuration.AddressInfo = addressInfo;
        }

        /// <summary>
        /// Call common library setting method.
        /// </summary>
        /// <param name="commonLibrarySetting">Parameter for Common Library setting for SDK.</param>
        public void InitCommonLibrarySetting(CommonLibrarySetting commonLibrarySetting)
        {
            // The checks run from the outermost object inward, so an exception names the first
            // missing level. Nothing is logged for these failures, because the logger is only
            // built after they pass.
            if ((object)commonLibrarySetting == null)
            {
                throw new SDKLibraryArgumentNullException(COMMON_LIBRARY_SETTING);
            }
            if (commonLibrarySetting.LogInfo == null)
            {
                throw new SDKLibraryArgumentNullException(COMMON_LIBRARY_SETTING_LOGINFO);
            }
            if (commonLibrarySetting.LogInfo.OutputFolder == null)
            {
                throw new SDKLibraryArgumentNullException(COMMON_LIBRARY_SETTING_LOGINFO_OUTPUTFOLDER);

            }
            // Enum.IsDefined rejects any numeric value that has no named member in SDKLogLevel,
            // for example an integer cast to the enum type. MaxSize is passed on below without a
            // check here.
            if (!Enum.IsDefined(typeof(SDKLogLevel), commonLibrarySetting.LogInfo.OutputType))
            {
                throw new SDKLibraryArgumentOutOfRangeException(COMMON_LIBRARY_SETTING_OUTPUTTYPE);
            }
            try
            {
                // The IP address comes from the configuration set by the constructor, not from the
                // settings. The executing assembly's name is also passed to the logger.
                m_MFPLogInfo = new MFPLogInfo(
                    this,
                    Assembly.GetExecutingAssembly().GetName().Name,
                    m_Configuration.AddressInfo.IPAddress,
                    commonLibrarySetting.LogInfo.OutputType,
                    commonLibrarySetting.LogInfo.OutputFolder,
                    commonLibrarySetting.LogInfo.MaxSize
                    );
                // Runs only after m_MFPLogInfo is assigned, because each trace call writes through
                // that object.
                SDKTrace.Trace("Call " + MethodInfo.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
                //コマンド引数の値をログ出力する
                SDKTrace.Trace(commonLibrarySetting.XmlSerialize(), this.m_MFPLogInfo);
                // Gives the request managers the same log info instance, so their output goes to
                // the same log destination.
                m_DevReqManagerCollection.MFPLogInfo = m_MFPLogInfo;


                // The object returned by Clone is stored instead of the caller's reference. This
                // is the last step in the try block, so the settings are recorded only if logger
                // creation and tracing succeeded.
                m_Configuration.CommonLibrarySetting = commonLibrarySetting.Clone();
            }
            catch (Exception e) //library exception occur
            {
                // Any exception from the try block is turned into an SDKLibraryException before it
                // is logged. If the MFPLogInfo constructor was the step that threw, m_MFPLogInfo
                // still holds its earlier value, which is null on a first call.
                SDKLibraryException sdkLibraryE = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(sdkLibraryE.Message, m_MFPLogInfo);
                // The converted exception is thrown instead of the original, so callers of this
                // method catch the SDK exception type rather than the underlying one.
                throw sdkLibraryE;
            }
        }
        #endregion
    }
}
