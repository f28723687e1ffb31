// Stands in for the printer SDK's message library of function version 4.9 (DRADEVIO.OpenAPISDK.MessageSetup4_9Library), written from
// 022's callers (SequenceSetupLibrary V4_9): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.AuthenticationDeviceLoginInfoNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.BrowserHardKeySettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.ControlNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.CustomSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.ImageTransferProtocolSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.ScanSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.ScreenNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.UserConfigurationNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.DetailSettingNS
{
    public class AccountMapNotifyTiming
    {
        private string m_FaxAccountMapNotifyTiming;

        public string FaxAccountMapNotifyTiming { get { return m_FaxAccountMapNotifyTiming; } set { m_FaxAccountMapNotifyTiming = value; } }
    }

    public class AddressOmitSetting
    {
        private string m_JobExecution;
        private string m_AddressTab;

        public string JobExecution { get { return m_JobExecution; } set { m_JobExecution = value; } }
        public string AddressTab { get { return m_AddressTab; } set { m_AddressTab = value; } }
    }

    public class AdminPrivilegeLoginUseSetting
    {
        private string m_Enable;

        public string Enable { get { return m_Enable; } set { m_Enable = value; } }
    }

    public class ApplicationProxySetting
    {
        private string m_Enable;
        private string m_Bypass;

        public string Enable { get { return m_Enable; } set { m_Enable = value; } }
        public string Bypass { get { return m_Bypass; } set { m_Bypass = value; } }
    }

    public class Authentication
    {
        private AuthenticationOpenAPIProtocolSetting m_AuthenticationOpenAPIProtocolSetting;
        private AuthenticationFunction m_AuthenticationFunction;
        private string m_Langcode;
        private AuthenticationControlList m_AuthenticationControlList;
        private ControlStateList m_ControlStateList;
        private Screen m_Screen;
        private ScreenPartsList m_ScreenPartsList;
        private CounterManagementSetting m_CounterManagementSetting;
        private CounterLimitSetting m_CounterLimitSetting;
        private ExtAuthDeviceReadData m_ExtAuthDeviceReadData;
        private HeartBeatSetting m_HeartBeatSetting;
        private CacheFunction m_CacheFunction;
        private string m_LogoutNotificationSetting;
        private AdminPrivilegeLoginUseSetting m_AdminPrivilegeLoginUseSetting;

        public AuthenticationOpenAPIProtocolSetting AuthenticationOpenAPIProtocolSetting { get { return m_AuthenticationOpenAPIProtocolSetting; } set { m_AuthenticationOpenAPIProtocolSetting = value; } }
        public AuthenticationFunction AuthenticationFunction { get { return m_AuthenticationFunction; } set { m_AuthenticationFunction = value; } }
        public string Langcode { get { return m_Langcode; } set { m_Langcode = value; } }
        public AuthenticationControlList AuthenticationControlList { get { return m_AuthenticationControlList; } set { m_AuthenticationControlList = value; } }
        public ControlStateList ControlStateList { get { return m_ControlStateList; } set { m_ControlStateList = value; } }
        public Screen Screen { get { return m_Screen; } set { m_Screen = value; } }
        public ScreenPartsList ScreenPartsList { get { return m_ScreenPartsList; } set { m_ScreenPartsList = value; } }
        public CounterManagementSetting CounterManagementSetting { get { return m_CounterManagementSetting; } set { m_CounterManagementSetting = value; } }
        public CounterLimitSetting CounterLimitSetting { get { return m_CounterLimitSetting; } set { m_CounterLimitSetting = value; } }
        public ExtAuthDeviceReadData ExtAuthDeviceReadData { get { return m_ExtAuthDeviceReadData; } set { m_ExtAuthDeviceReadData = value; } }
        public HeartBeatSetting HeartBeatSetting { get { return m_HeartBeatSetting; } set { m_HeartBeatSetting = value; } }
        public CacheFunction CacheFunction { get { return m_CacheFunction; } set { m_CacheFunction = value; } }
        public string LogoutNotificationSetting { get { return m_LogoutNotificationSetting; } set { m_LogoutNotificationSetting = value; } }
        public AdminPrivilegeLoginUseSetting AdminPrivilegeLoginUseSetting { get { return m_AdminPrivilegeLoginUseSetting; } set { m_AdminPrivilegeLoginUseSetting = value; } }
    }

    public class AuthenticationControlList
    {
        private string m_ArraySize;
        private Control[] m_Control;

        public string ArraySize { get { return m_ArraySize; } set { m_ArraySize = value; } }
        [XmlElement("Control")]
        public Control[] Control { get { return m_Control; } set { m_Control = value; } }
    }

    public class AuthenticationDevice
    {
        private string m_Product;
        private string m_Manufacturer;
        private string m_SerialNum;
        private string m_FwVersion;

        public string Product { get { return m_Product; } set { m_Product = value; } }
        public string Manufacturer { get { return m_Manufacturer; } set { m_Manufacturer = value; } }
        public string SerialNum { get { return m_SerialNum; } set { m_SerialNum = value; } }
        public string FwVersion { get { return m_FwVersion; } set { m_FwVersion = value; } }
    }

    public class AuthenticationFunction
    {
        private string m_DownloadType;
        private string m_ConfirmationScreen;
        private string m_Authentication;
        private string m_FunctionLimit;
        private string m_CounterManagement;
        private string m_CounterLimit;
        private string m_UserDefault;
        private string m_UserAddress;
        private string m_UserBox;
        private UserConfiguration m_UserConfiguration;
        private string m_NetworkDeviceAuthentication;
        private string m_AutoEnablePublic;
        private CostCenterSetting m_CostCenterSetting;

        public string DownloadType { get { return m_DownloadType; } set { m_DownloadType = value; } }
        public string ConfirmationScreen { get { return m_ConfirmationScreen; } set { m_ConfirmationScreen = value; } }
        public string Authentication { get { return m_Authentication; } set { m_Authentication = value; } }
        public string FunctionLimit { get { return m_FunctionLimit; } set { m_FunctionLimit = value; } }
        public string CounterManagement { get { return m_CounterManagement; } set { m_CounterManagement = value; } }
        public string CounterLimit { get { return m_CounterLimit; } set { m_CounterLimit = value; } }
        public string UserDefault { get { return m_UserDefault; } set { m_UserDefault = value; } }
        public string UserAddress { get { return m_UserAddress; } set { m_UserAddress = value; } }
        public string UserBox { get { return m_UserBox; } set { m_UserBox = value; } }
        public UserConfiguration UserConfiguration { get { return m_UserConfiguration; } set { m_UserConfiguration = value; } }
        public string NetworkDeviceAuthentication { get { return m_NetworkDeviceAuthentication; } set { m_NetworkDeviceAuthentication = value; } }
        public string AutoEnablePublic { get { return m_AutoEnablePublic; } set { m_AutoEnablePublic = value; } }
        public CostCenterSetting CostCenterSetting { get { return m_CostCenterSetting; } set { m_CostCenterSetting = value; } }
    }

    public class AuthenticationOpenAPIProtocolSetting
    {
        private PrimarySetting m_PrimarySetting;
        private SecondarySetting m_SecondarySetting;

        public PrimarySetting PrimarySetting { get { return m_PrimarySetting; } set { m_PrimarySetting = value; } }
        public SecondarySetting SecondarySetting { get { return m_SecondarySetting; } set { m_SecondarySetting = value; } }
    }

    public class BrowserInfo
    {
        private string m_FolderID;
        private string m_TimeOut;
        private string m_Cookie;
        private string m_PrimaryURL;
        private string m_SecondaryURL;
        private StatusBarSetting m_StatusBarSetting;
        private string m_CacheFunctionUsageSetting;

        public string FolderID { get { return m_FolderID; } set { m_FolderID = value; } }
        public string TimeOut { get { return m_TimeOut; } set { m_TimeOut = value; } }
        public string Cookie { get { return m_Cookie; } set { m_Cookie = value; } }
        public string PrimaryURL { get { return m_PrimaryURL; } set { m_PrimaryURL = value; } }
        public string SecondaryURL { get { return m_SecondaryURL; } set { m_SecondaryURL = value; } }
        public StatusBarSetting StatusBarSetting { get { return m_StatusBarSetting; } set { m_StatusBarSetting = value; } }
        public string CacheFunctionUsageSetting { get { return m_CacheFunctionUsageSetting; } set { m_CacheFunctionUsageSetting = value; } }
    }

    public class BrowserLauncher
    {
        private string m_URL;
        private string m_TimeOut;
        private ToolBarSetting m_ToolBarSetting;
        private StatusBarSetting m_StatusBarSetting;
        private string m_BrowserFunctionLimitationSetting;
        private string m_CacheFunctionUsageSetting;

        public string URL { get { return m_URL; } set { m_URL = value; } }
        public string TimeOut { get { return m_TimeOut; } set { m_TimeOut = value; } }
        public ToolBarSetting ToolBarSetting { get { return m_ToolBarSetting; } set { m_ToolBarSetting = value; } }
        public StatusBarSetting StatusBarSetting { get { return m_StatusBarSetting; } set { m_StatusBarSetting = value; } }
        public string BrowserFunctionLimitationSetting { get { return m_BrowserFunctionLimitationSetting; } set { m_BrowserFunctionLimitationSetting = value; } }
        public string CacheFunctionUsageSetting { get { return m_CacheFunctionUsageSetting; } set { m_CacheFunctionUsageSetting = value; } }
    }

    public class CacheFunction
    {
        private string m_Enable;

        public string Enable { get { return m_Enable; } set { m_Enable = value; } }
    }

    public class CancelButton
    {
        private string m_Entry;
        private string m_ID;

        [XmlElement("Entry")]
        public string Entry { get { return m_Entry; } set { m_Entry = value; } }
        [XmlElement("ID")]
        public string ID { get { return m_ID; } set { m_ID = value; } }
    }

    public class ControlState
    {
        private AuthenticationDevice m_AuthenticationDevice;
        private State m_State;

        public AuthenticationDevice AuthenticationDevice { get { return m_AuthenticationDevice; } set { m_AuthenticationDevice = value; } }
        public State State { get { return m_State; } set { m_State = value; } }
    }

    public class ControlStateList
    {
        private string m_ArraySize;
        private ControlState[] m_ControlState;

        public string ArraySize { get { return m_ArraySize; } set { m_ArraySize = value; } }
        [XmlElement("ControlState")]
        public ControlState[] ControlState { get { return m_ControlState; } set { m_ControlState = value; } }
    }

    public class CostCenterSetting
    {
        private string m_CostCenterUsageSetting;

        public string CostCenterUsageSetting { get { return m_CostCenterUsageSetting; } set { m_CostCenterUsageSetting = value; } }
    }

    public class CounterLimitSetting
    {
        private JobDelete m_JobDelete;
        private string m_LimitType;
        private string m_DisplayBalance;
        private string m_DisplayBalanceType;
        private AccountMapNotifyTiming m_AccountMapNotifyTiming;

        public JobDelete JobDelete { get { return m_JobDelete; } set { m_JobDelete = value; } }
        public string LimitType { get { return m_LimitType; } set { m_LimitType = value; } }
        public string DisplayBalance { get { return m_DisplayBalance; } set { m_DisplayBalance = value; } }
        public string DisplayBalanceType { get { return m_DisplayBalanceType; } set { m_DisplayBalanceType = value; } }
        public AccountMapNotifyTiming AccountMapNotifyTiming { get { return m_AccountMapNotifyTiming; } set { m_AccountMapNotifyTiming = value; } }
    }

    public class CounterManagementSetting
    {
        private string m_NotifyTiming;
        private string m_CounterNotificationFormat;

        public string NotifyTiming { get { return m_NotifyTiming; } set { m_NotifyTiming = value; } }
        public string CounterNotificationFormat { get { return m_CounterNotificationFormat; } set { m_CounterNotificationFormat = value; } }
    }

    public class CustomSettingList
    {
        private string m_ArraySize;
        private CustomSetting[] m_CustomSetting;

        public string ArraySize { get { return m_ArraySize; } set { m_ArraySize = value; } }
        [XmlElement("CustomSetting")]
        public CustomSetting[] CustomSetting { get { return m_CustomSetting; } set { m_CustomSetting = value; } }
    }

    public class DetailSetting
    {
        private Scan m_Scan;
        private Authentication m_Authentication;
        private PullPrint m_PullPrint;
        private BrowserLauncher m_BrowserLauncher;
        private GeneralBrowser m_GeneralBrowser;
        private BrowserInfo m_BrowserInfo;
        private JobLog m_JobLog;
        private ApplicationProxySetting m_ApplicationProxySetting;
        private BrowserHardKeySetting m_BrowserHardKeySetting;
        private SingleSignOnSetting m_SingleSignOnSetting;
        private AuthenticationDeviceLoginInfo m_AuthenticationDeviceLoginInfo;

        public Scan Scan { get { return m_Scan; } set { m_Scan = value; } }
        public Authentication Authentication { get { return m_Authentication; } set { m_Authentication = value; } }
        public PullPrint PullPrint { get { return m_PullPrint; } set { m_PullPrint = value; } }
        public BrowserLauncher BrowserLauncher { get { return m_BrowserLauncher; } set { m_BrowserLauncher = value; } }
        public GeneralBrowser GeneralBrowser { get { return m_GeneralBrowser; } set { m_GeneralBrowser = value; } }
        public BrowserInfo BrowserInfo { get { return m_BrowserInfo; } set { m_BrowserInfo = value; } }
        public JobLog JobLog { get { return m_JobLog; } set { m_JobLog = value; } }
        public ApplicationProxySetting ApplicationProxySetting { get { return m_ApplicationProxySetting; } set { m_ApplicationProxySetting = value; } }
        public BrowserHardKeySetting BrowserHardKeySetting { get { return m_BrowserHardKeySetting; } set { m_BrowserHardKeySetting = value; } }
        public SingleSignOnSetting SingleSignOnSetting { get { return m_SingleSignOnSetting; } set { m_SingleSignOnSetting = value; } }
        public AuthenticationDeviceLoginInfo AuthenticationDeviceLoginInfo { get { return m_AuthenticationDeviceLoginInfo; } set { m_AuthenticationDeviceLoginInfo = value; } }
    }

    public class DisusedControlList
    {
        private string m_ArraySize;
        private Control[] m_Control;

        public string ArraySize { get { return m_ArraySize; } set { m_ArraySize = value; } }
        [XmlElement("Control")]
        public Control[] Control { get { return m_Control; } set { m_Control = value; } }
    }

    public class ExtAuthDeviceReadData
    {
        private string m_Enable;

        public string Enable { get { return m_Enable; } set { m_Enable = value; } }
    }

    public class GeneralBrowser
    {
        private OpenAPIProtocolSetting m_OpenAPIProtocolSetting;
        private string m_AuthenticationType;
        private string m_ScanJobEnable;
        private string m_PullPrintJobEnable;
        private GeneralBrowserPullFunction m_GeneralBrowserPullFunction;
        private JobNotifySetting m_JobNotifySetting;
        private SearchablePdfAdditionalFileName m_SearchablePdfAdditionalFileName;

        public OpenAPIProtocolSetting OpenAPIProtocolSetting { get { return m_OpenAPIProtocolSetting; } set { m_OpenAPIProtocolSetting = value; } }
        public string AuthenticationType { get { return m_AuthenticationType; } set { m_AuthenticationType = value; } }
        public string ScanJobEnable { get { return m_ScanJobEnable; } set { m_ScanJobEnable = value; } }
        public string PullPrintJobEnable { get { return m_PullPrintJobEnable; } set { m_PullPrintJobEnable = value; } }
        public GeneralBrowserPullFunction GeneralBrowserPullFunction { get { return m_GeneralBrowserPullFunction; } set { m_GeneralBrowserPullFunction = value; } }
        public JobNotifySetting JobNotifySetting { get { return m_JobNotifySetting; } set { m_JobNotifySetting = value; } }
        public SearchablePdfAdditionalFileName SearchablePdfAdditionalFileName { get { return m_SearchablePdfAdditionalFileName; } set { m_SearchablePdfAdditionalFileName = value; } }
    }

    public class GeneralBrowserPullFunction
    {
        private string m_AppNode;
        private string m_WithRelayServerAuthentication;

        public string AppNode { get { return m_AppNode; } set { m_AppNode = value; } }
        public string WithRelayServerAuthentication { get { return m_WithRelayServerAuthentication; } set { m_WithRelayServerAuthentication = value; } }
    }

    public class HeartBeatSetting
    {
        private string m_Enable;
        private string m_Interval;

        public string Enable { get { return m_Enable; } set { m_Enable = value; } }
        public string Interval { get { return m_Interval; } set { m_Interval = value; } }
    }

    public class JobDelete
    {
        private string m_DeleteType;
        private string m_DeleteTime;

        public string DeleteType { get { return m_DeleteType; } set { m_DeleteType = value; } }
        public string DeleteTime { get { return m_DeleteTime; } set { m_DeleteTime = value; } }
    }

    public class JobLog
    {
        private OpenAPIProtocolSetting m_OpenAPIProtocolSetting;
        private NearFullSetting m_NearFullSetting;

        public OpenAPIProtocolSetting OpenAPIProtocolSetting { get { return m_OpenAPIProtocolSetting; } set { m_OpenAPIProtocolSetting = value; } }
        public NearFullSetting NearFullSetting { get { return m_NearFullSetting; } set { m_NearFullSetting = value; } }
    }

    public class JobNotifySetting
    {
        private string m_Entry;
        private OpenAPIProtocolSetting m_OpenAPIProtocolSetting;
        private string m_NotificationType;
        private ScanEventSetting m_ScanEventSetting;
        private PullPrintEventSetting m_PullPrintEventSetting;

        public string Entry { get { return m_Entry; } set { m_Entry = value; } }
        public OpenAPIProtocolSetting OpenAPIProtocolSetting { get { return m_OpenAPIProtocolSetting; } set { m_OpenAPIProtocolSetting = value; } }
        public string NotificationType { get { return m_NotificationType; } set { m_NotificationType = value; } }
        public ScanEventSetting ScanEventSetting { get { return m_ScanEventSetting; } set { m_ScanEventSetting = value; } }
        public PullPrintEventSetting PullPrintEventSetting { get { return m_PullPrintEventSetting; } set { m_PullPrintEventSetting = value; } }
    }

    public class JobTicketSkip
    {
        private string m_Enable;

        public string Enable { get { return m_Enable; } set { m_Enable = value; } }
    }

    public class MustControlList
    {
        private string m_ArraySize;
        private Control[] m_Control;

        public string ArraySize { get { return m_ArraySize; } set { m_ArraySize = value; } }
        [XmlElement("Control")]
        public Control[] Control { get { return m_Control; } set { m_Control = value; } }
    }

    public class NearFullSetting
    {
        private string m_Enable;

        public string Enable { get { return m_Enable; } set { m_Enable = value; } }
    }

    public class OpenAPIProtocolSetting
    {
        private PrimarySetting m_PrimarySetting;
        private SecondarySetting m_SecondarySetting;

        public PrimarySetting PrimarySetting { get { return m_PrimarySetting; } set { m_PrimarySetting = value; } }
        public SecondarySetting SecondarySetting { get { return m_SecondarySetting; } set { m_SecondarySetting = value; } }
    }

    public class PrimarySetting
    {
        private System.String m_Address;
        private System.String m_PortNo;
        private SslSetting m_SslSetting;
        private System.String m_TimeOut;
        private System.String m_ConnectionDestinationURI;

        public System.String Address { get { return m_Address; } set { m_Address = value; } }
        public System.String PortNo { get { return m_PortNo; } set { m_PortNo = value; } }
        public SslSetting SslSetting { get { return m_SslSetting; } set { m_SslSetting = value; } }
        public System.String TimeOut { get { return m_TimeOut; } set { m_TimeOut = value; } }
        public System.String ConnectionDestinationURI { get { return m_ConnectionDestinationURI; } set { m_ConnectionDestinationURI = value; } }
    }

    public class PullFunction
    {
        private string m_AppNode;
        private JobNotifySetting m_JobNotifySetting;
        private string m_AuthenticationType;
        private string m_WithRelayServerAuthentication;

        public string AppNode { get { return m_AppNode; } set { m_AppNode = value; } }
        public JobNotifySetting JobNotifySetting { get { return m_JobNotifySetting; } set { m_JobNotifySetting = value; } }
        public string AuthenticationType { get { return m_AuthenticationType; } set { m_AuthenticationType = value; } }
        public string WithRelayServerAuthentication { get { return m_WithRelayServerAuthentication; } set { m_WithRelayServerAuthentication = value; } }
    }

    public class PullPrint
    {
        private OpenAPIProtocolSetting m_OpenAPIProtocolSetting;
        private PullFunction m_PullFunction;

        public OpenAPIProtocolSetting OpenAPIProtocolSetting { get { return m_OpenAPIProtocolSetting; } set { m_OpenAPIProtocolSetting = value; } }
        public PullFunction PullFunction { get { return m_PullFunction; } set { m_PullFunction = value; } }
    }

    public class PullPrintEventSetting
    {
        private string m_DataReceiveStart;
        private string m_DataReceiveEnd;
        private string m_StartPrint;
        private string m_JobComplete;

        public string DataReceiveStart { get { return m_DataReceiveStart; } set { m_DataReceiveStart = value; } }
        public string DataReceiveEnd { get { return m_DataReceiveEnd; } set { m_DataReceiveEnd = value; } }
        public string StartPrint { get { return m_StartPrint; } set { m_StartPrint = value; } }
        public string JobComplete { get { return m_JobComplete; } set { m_JobComplete = value; } }
    }

    public class Scan
    {
        private TypeS m_TypeS;
        private TypeD m_TypeD;

        public TypeS TypeS { get { return m_TypeS; } set { m_TypeS = value; } }
        public TypeD TypeD { get { return m_TypeD; } set { m_TypeD = value; } }
    }

    public class ScanEventSetting
    {
        private string m_PreviewSetting;
        private string m_ScanStart;
        private string m_ScanTemporaryStop;
        private string m_ScanComplete;
        private string m_SendStart;
        private string m_JobComplete;

        [XmlElement("PreviewSetting")]
        public string PreviewSetting { get { return m_PreviewSetting; } set { m_PreviewSetting = value; } }
        [XmlElement("ScanStart")]
        public string ScanStart { get { return m_ScanStart; } set { m_ScanStart = value; } }
        [XmlElement("ScanTemporaryStop")]
        public string ScanTemporaryStop { get { return m_ScanTemporaryStop; } set { m_ScanTemporaryStop = value; } }
        [XmlElement("ScanComplete")]
        public string ScanComplete { get { return m_ScanComplete; } set { m_ScanComplete = value; } }
        [XmlElement("SendStart")]
        public string SendStart { get { return m_SendStart; } set { m_SendStart = value; } }
        [XmlElement("JobComplete")]
        public string JobComplete { get { return m_JobComplete; } set { m_JobComplete = value; } }
    }

    public class ScanTypeDFunction
    {
        private JobNotifySetting m_JobNotifySetting;
        private string m_AuthenticationType;
        private JobTicketSkip m_JobTicketSkip;
        private string m_InitialMode;

        public JobNotifySetting JobNotifySetting { get { return m_JobNotifySetting; } set { m_JobNotifySetting = value; } }
        public string AuthenticationType { get { return m_AuthenticationType; } set { m_AuthenticationType = value; } }
        public JobTicketSkip JobTicketSkip { get { return m_JobTicketSkip; } set { m_JobTicketSkip = value; } }
        public string InitialMode { get { return m_InitialMode; } set { m_InitialMode = value; } }
    }

    public class ScanTypeSFunction
    {
        private string m_Ldap;
        private AddressOmitSetting m_AddressOmitSetting;

        public string Ldap { get { return m_Ldap; } set { m_Ldap = value; } }
        public AddressOmitSetting AddressOmitSetting { get { return m_AddressOmitSetting; } set { m_AddressOmitSetting = value; } }
    }

    public class ScreenList
    {
        private string m_ArraySize;
        private Screen[] m_Screen;

        public string ArraySize { get { return m_ArraySize; } set { m_ArraySize = value; } }
        [System.Xml.Serialization.XmlElement("Screen")]
        public Screen[] Screen { get { return m_Screen; } set { m_Screen = value; } }
    }

    public class ScreenParts
    {
        private string m_ID;
        private string m_Message;
        private string m_ShortMessage;
        private LinkButtonList m_LinkButtonList;
        private CancelButton m_CancelButton;
        private ScreenPartsControlList m_ScreenPartsControlList;

        public string ID { get { return m_ID; } set { m_ID = value; } }
        public string Message { get { return m_Message; } set { m_Message = value; } }
        public string ShortMessage { get { return m_ShortMessage; } set { m_ShortMessage = value; } }
        public LinkButtonList LinkButtonList { get { return m_LinkButtonList; } set { m_LinkButtonList = value; } }
        public CancelButton CancelButton { get { return m_CancelButton; } set { m_CancelButton = value; } }
        public ScreenPartsControlList ScreenPartsControlList { get { return m_ScreenPartsControlList; } set { m_ScreenPartsControlList = value; } }
    }

    public class ScreenPartsControl
    {
    }

    public class ScreenPartsControlList
    {
        private string m_ArraySize;
        private ScreenPartsControl[] m_ScreenPartsControl;

        public string ArraySize { get { return m_ArraySize; } set { m_ArraySize = value; } }
        [XmlElement("ScreenPartsControl")]
        public ScreenPartsControl[] ScreenPartsControl { get { return m_ScreenPartsControl; } set { m_ScreenPartsControl = value; } }
    }

    public class ScreenPartsList
    {
        private string m_ArraySize;
        private ScreenParts[] m_ScreenParts;

        public string ArraySize { get { return m_ArraySize; } set { m_ArraySize = value; } }
        [XmlElement("ScreenParts")]
        public ScreenParts[] ScreenParts { get { return m_ScreenParts; } set { m_ScreenParts = value; } }
    }

    public class SearchablePdfAdditionalFileName
    {
        private string m_Enable;

        public string Enable { get { return m_Enable; } set { m_Enable = value; } }
    }

    public class SecondarySetting
    {
        private string m_Address;
        private string m_PortNo;
        private SslSetting m_SslSetting;
        private string m_TimeOut;
        private string m_ConnectionDestinationURI;

        public string Address { get { return m_Address; } set { m_Address = value; } }
        public string PortNo { get { return m_PortNo; } set { m_PortNo = value; } }
        public SslSetting SslSetting { get { return m_SslSetting; } set { m_SslSetting = value; } }
        public string TimeOut { get { return m_TimeOut; } set { m_TimeOut = value; } }
        public string ConnectionDestinationURI { get { return m_ConnectionDestinationURI; } set { m_ConnectionDestinationURI = value; } }
    }

    public class SingleSignOnSetting
    {
        private string m_Enable;

        public string Enable { get { return m_Enable; } set { m_Enable = value; } }
    }

    public class SslSetting
    {
        private string m_Enable;

        public string Enable { get { return m_Enable; } set { m_Enable = value; } }
    }

    public class State
    {
        private DisusedControlList m_DisusedControlList;
        private MustControlList m_MustControlList;

        public DisusedControlList DisusedControlList { get { return m_DisusedControlList; } set { m_DisusedControlList = value; } }
        public MustControlList MustControlList { get { return m_MustControlList; } set { m_MustControlList = value; } }
    }

    public class StatusBarSetting
    {
        private string m_Type;

        public string Type { get { return m_Type; } set { m_Type = value; } }
    }

    public class ToolBarSetting
    {
        private string m_Type;

        public string Type { get { return m_Type; } set { m_Type = value; } }
    }

    public class TypeD
    {
        private OpenAPIProtocolSetting m_OpenAPIProtocolSetting;
        private ScanTypeDFunction m_ScanTypeDFunction;
        private SearchablePdfAdditionalFileName m_SearchablePdfAdditionalFileName;

        public OpenAPIProtocolSetting OpenAPIProtocolSetting { get { return m_OpenAPIProtocolSetting; } set { m_OpenAPIProtocolSetting = value; } }
        public ScanTypeDFunction ScanTypeDFunction { get { return m_ScanTypeDFunction; } set { m_ScanTypeDFunction = value; } }
        public SearchablePdfAdditionalFileName SearchablePdfAdditionalFileName { get { return m_SearchablePdfAdditionalFileName; } set { m_SearchablePdfAdditionalFileName = value; } }
    }

    public class TypeS
    {
        private ScanSetting m_ScanSetting;
        private ScanTypeSFunction m_ScanTypeSFunction;
        private string m_ListType;
        private CustomSettingList m_CustomSettingList;
        private ScreenList m_ScreenList;
        private Screen m_Screen;
        private ImageTransferProtocolSetting m_ImageTransferProtocolSetting;
        private SearchablePdfAdditionalFileName m_SearchablePdfAdditionalFileName;

        public ScanSetting ScanSetting { get { return m_ScanSetting; } set { m_ScanSetting = value; } }
        public ScanTypeSFunction ScanTypeSFunction { get { return m_ScanTypeSFunction; } set { m_ScanTypeSFunction = value; } }
        public string ListType { get { return m_ListType; } set { m_ListType = value; } }
        public CustomSettingList CustomSettingList { get { return m_CustomSettingList; } set { m_CustomSettingList = value; } }
        public ScreenList ScreenList { get { return m_ScreenList; } set { m_ScreenList = value; } }
        public Screen Screen { get { return m_Screen; } set { m_Screen = value; } }
        public ImageTransferProtocolSetting ImageTransferProtocolSetting { get { return m_ImageTransferProtocolSetting; } set { m_ImageTransferProtocolSetting = value; } }
        public SearchablePdfAdditionalFileName SearchablePdfAdditionalFileName { get { return m_SearchablePdfAdditionalFileName; } set { m_SearchablePdfAdditionalFileName = value; } }
    }
}
