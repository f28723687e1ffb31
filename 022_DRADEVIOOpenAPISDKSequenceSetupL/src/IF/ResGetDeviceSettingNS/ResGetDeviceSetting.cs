/*
 * Holds a Result, a SettingType string and seventeen optional setting objects as plain members,
 * each exposed through a property that stores and returns the reference with no checks. The
 * constructors take ever longer parameter lists in one fixed order, and any member a constructor
 * does not take stays null. Conversion to and from XML text is handed to DataModelsBase. Clone
 * builds a new instance by calling the Clone of each member that is set. Equals walks the members
 * in declaration order and treats null as equal only to null.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LogoutSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenSaverSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DefaultPanelSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FaxSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PreviewSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintWithoutAuthSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionLimitationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CacheFunctionSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ServerDownCounterLimitSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FreeJobSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanToHomeSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AdminPrivilegeLoginSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SimpleAuthenticationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.UbiquitousPrintSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS
{
    /// <summary>
    /// “V—pÝ’funsaveÝ’qŠÔæ“¾Ä—pResGetDeviceSettingƒNƒ‰ƒX
    /// </summary>
    public class ResGetDeviceSetting: DataModelsBase
    {

        ///------------------------------------
        /// <summary>
        /// ResultƒIƒuƒWƒFƒNƒgZbƒg„
        /// </summary>
        ///<value>Result(ƒIƒuƒWƒFƒNƒg)æ“¾/İ’è</value>
        public Result Result
        {
            // Stores the given reference as it is, null included, and makes no copy. The caller
            // and this object then share the same Result, so a change made through either is seen
            // by the other. Clone and Equals both check this member for null before touching it.
            set
            {
                m_Result = value;
            }
            // Hands back the stored reference, not a copy. A caller that needs an object it can
            // change without affecting this one should take it from Clone, whose depth depends on
            // Result.Clone.
            get
            {
                return m_Result;
            }
        }
        ///------------------------------------
        /// <summary>
        /// SettingType—v‘fZbƒg„
        /// </summary>
        ///<value>SettingType(•¶š—ñ)æ“¾/İ’è</value>
        public string SettingType
        {
            // Accepts any string, including null, with no validation. Equals compares this value
            // with string.Equals, which is ordinal and case sensitive, so "A" and "a" count as
            // different setting types.
            set
            {
                m_SettingType = value;
            }
            // Returns the same string reference. Strings are immutable, so sharing it cannot let a
            // caller change this object's value.
            get
            {
                return m_SettingType;
            }
        }
        ///------------------------------------
        /// <summary>
        /// LogoutSettingƒIƒuƒWƒFƒNƒgZbƒg„
        /// </summary>
        ///<value>LogoutSetting(ƒIƒuƒWƒFƒNƒg)æ“¾/İ’è</value>
        public LogoutSetting LogoutSetting
        {
            // Every constructor that takes arguments sets this member from its third parameter,
            // and the default constructor leaves it null. Assigning null later is allowed, and
            // Equals then treats this member as equal only to another null.
            set
            {
                m_LogoutSetting = value;
            }
            get
            {
                return m_LogoutSetting;
            }
        }
        ///------------------------------------
        /// <summary>
        /// ScreenSaverSettingƒIƒuƒWƒFƒNƒgZbƒg„
        /// </summary>
        ///<value>ScreenSaverSetting(ƒIƒuƒWƒFƒNƒg)æ“¾/İ’è</value>
        public ScreenSaverSetting ScreenSaverSetting
        {
            // Set from the fourth constructor parameter. The reference is stored without copying,
            // so two objects built from the same ScreenSaverSetting instance share it.
            set
            {
                m_ScreenSaverSetting = value;
            }
            get
            {
                return m_ScreenSaverSetting;
            }
        }
        ///------------------------------------
        /// <summary>
        /// DefaultPanelSettingƒIƒuƒWƒFƒNƒgZbƒg„
        /// </summary>
        ///<value>DefaultPanelSetting(ƒIƒuƒWƒFƒNƒg)æ“¾/İ’è</value>
        public DefaultPanelSetting DefaultPanelSetting
        {
            // Set from the fifth constructor parameter. Clone copies it with
            // DefaultPanelSetting.Clone only when it is non-null.
            set
            {
                m_DefaultPanelSetting = value;
            }
            get
            {
                return m_DefaultPanelSetting;
            }
        }
        ///------------------------------------
        /// <summary>
        /// BrowserSettingƒIƒuƒWƒFƒNƒgZbƒg„
        /// </summary>
        ///<value>BrowserSetting(ƒIƒuƒWƒFƒNƒg)æ“¾/İ’è</value>
        public BrowserSetting BrowserSetting
        {
            // Set from the sixth constructor parameter. Equals compares it after
            // DefaultPanelSetting, so a mismatch in an earlier member returns false before
            // BrowserSetting.Equals is ever called.
            set
            {
                m_BrowserSetting = value;
            }
            get
            {
                return m_BrowserSetting;
            }
        }
        ///------------------------------------
        /// <summary>
        /// JobLogƒIƒuƒWƒFƒNƒgZbƒg„
        /// </summary>
        ///<value>JobLog(ƒIƒuƒWƒFƒNƒg)æ“¾/İ’è</value>
        public JobLog JobLog
        {
            // JobLog is the last parameter of the seven-parameter constructor, the shortest one
            // that takes arguments. Every longer constructor keeps it in the same position.
            set
            {
                m_JobLog = value;
            }
            get
            {
                return m_JobLog;
            }
        }
        ///------------------------------------
        /// <summary>
        /// FaxSettingƒIƒuƒWƒFƒNƒgZbƒg„
        /// </summary>
        ///<value>FaxSetting(ƒIƒuƒWƒFƒNƒg)æ“¾/İ’è</value>
        public FaxSetting FaxSetting
        {
            // No constructor in this class takes a FaxSetting, so within this class only this
            // setter gives it a value other than null. Clone and Equals still include it, so a
            // value set here is copied and compared like the others.
            set
            {
                m_FaxSetting = value;
            }
            get
            {
                return m_FaxSetting;
            }
        }
        ///------------------------------------
        /// <summary>
        /// PreviewSettingƒIƒuƒWƒFƒNƒgZbƒg„
        /// </summary>
        ///<value>PreviewSetting(ƒIƒuƒWƒFƒNƒg)æ“¾/İ’è</value>
        public PreviewSetting PreviewSetting
        {
            // Like FaxSetting, PreviewSetting is absent from every constructor's parameter list
            // and starts null, so it has to be set here after construction.
            set
            {
                m_PreviewSetting = value;
            }
            get
            {
                return m_PreviewSetting;
            }
        }
        ///------------------------------------
        /// <summary>
        /// PrintWithoutAuthSettingƒIƒuƒWƒFƒNƒgZbƒg„
        /// </summary>
        ///<value>PrintWithoutAuthSetting(ƒIƒuƒWƒFƒNƒg)æ“¾/İ’è</value>
        public PrintWithoutAuthSetting PrintWithoutAuthSetting
        {
            // First of the two members added by the nine-parameter constructor. It comes right
            // after JobLog in the parameter order, skipping FaxSetting and PreviewSetting.
            set
            {
                m_PrintWithoutAuthSetting = value;
            }
            get
            {
                return m_PrintWithoutAuthSetting;
            }
        }
        ///------------------------------------
        /// <summary>
        /// FunctionLimitationƒIƒuƒWƒFƒNƒgZbƒg„
        /// </summary>
        ///<value>FunctionLimitation(ƒIƒuƒWƒFƒNƒg)æ“¾/İ’è</value>
        public FunctionLimitation FunctionLimitation
        {
            // Second member added by the nine-parameter constructor. The seven-parameter
            // constructor leaves it null.
            set
            {
                m_FunctionLimitation = value;
            }
            get
            {
                return m_FunctionLimitation;
            }
        }
        ///------------------------------------
        /// <summary>
        /// CacheFunctionSettingƒIƒuƒWƒFƒNƒgZbƒg„
        /// </summary>
        ///<value>CacheFunctionSetting(ƒIƒuƒWƒFƒNƒg)æ“¾/İ’è</value>
        public CacheFunctionSetting CacheFunctionSetting
        {
            // Added by the eleven-parameter constructor together with
            // ServerDownCounterLimitSetting, and shorter constructors leave it null.
            set
            {
                m_CacheFunctionSetting = value;
            }
            get
            {
                return m_CacheFunctionSetting;
            }
        }
        ///------------------------------------
        /// <summary>
        /// ServerDownCounterLimitSettingƒIƒuƒWƒFƒNƒgZbƒg„
        /// </summary>
        ///<value>ServerDownCounterLimitSetting(ƒIƒuƒWƒFƒNƒg)æ“¾/İ’è</value>
        public ServerDownCounterLimitSetting ServerDownCounterLimitSetting
        {
            // Eleventh constructor parameter. Clone calls ServerDownCounterLimitSetting.Clone on
            // it only when it is set.
            set
            {
                m_ServerDownCounterLimitSetting = value;
            }
            get
            {
                return m_ServerDownCounterLimitSetting;
            }
        }
        ///------------------------------------
        /// <summary>
        /// SingleSignOnSettingListƒIƒuƒWƒFƒNƒgZbƒg„
        /// </summary>
        ///<value>SingleSignOnSettingList(ƒIƒuƒWƒFƒNƒg)æ“¾/İ’è</value>
        public SingleSignOnSettingList SingleSignOnSettingList
        {
            // Stored and compared as a single object. Clone and Equals call the list type's own
            // Clone and Equals, so how its entries are copied and matched is decided there, not
            // here.
            set
            {
                m_SingleSignOnSettingList = value;
            }
            get
            {
                return m_SingleSignOnSettingList;
            }
        }
        ///------------------------------------
        /// <summary>
        /// FreeJobSettingƒIƒuƒWƒFƒNƒgZbƒg„
        /// </summary>
        ///<value>FreeJobSetting(ƒIƒuƒWƒFƒNƒg)æ“¾/İ’è</value>
        public FreeJobSetting FreeJobSetting
        {
            // Thirteenth constructor parameter. The twelve-parameter and shorter constructors
            // leave it null.
            set
            {
                m_FreeJobSetting = value;
            }
            get
            {
                return m_FreeJobSetting;
            }
        }
        ///------------------------------------
        /// <summary>
        /// <<2.6í—pHDD>>
        /// ScanToHomeSettingƒIƒuƒWƒFƒNƒgZbƒg„
        /// </summary>
        ///<value>ScanToHomeSetting(ƒIƒuƒWƒFƒNƒg)æ“¾/İ’è</value>
        public ScanToHomeSetting ScanToHomeSetting
        {
            // Fourteenth constructor parameter. Constructors with fewer parameters leave it null,
            // and Equals then requires the other object's value to be null too.
            set
            {
                m_ScanToHomeSetting = value;
            }
            get
            {
                return m_ScanToHomeSetting;
            }
        }

        ///------------------------------------
        /// <summary>
        /// AdminPrivilegeLoginSettingƒIƒuƒWƒFƒNƒgZbƒg„
        /// </summary>
        ///<value>AdminPrivilegeLoginSetting(ƒIƒuƒWƒFƒNƒg)æ“¾/İ’è</value>
        public AdminPrivilegeLoginSetting AdminPrivilegeLoginSetting
        {
            // Fifteenth constructor parameter, set only by the three longest constructors.
            set
            {
                m_AdminPrivilegeLoginSetting = value;
            }
            get
            {
                return m_AdminPrivilegeLoginSetting;
            }
        }

        ///------------------------------------
        /// <summary>
        /// SimpleAuthenticationSettingƒIƒuƒWƒFƒNƒgZbƒg„
        /// </summary>
        ///<value>SimpleAuthenticationSetting(ƒIƒuƒWƒFƒNƒg)æ“¾/İ’è</value>
        public SimpleAuthenticationSettingInfo SimpleAuthenticationSetting
        {
            // The property and field use the name SimpleAuthenticationSetting, while the type is
            // SimpleAuthenticationSettingInfo. Only the sixteen- and seventeen-parameter
            // constructors set it.
            set
            {
                m_SimpleAuthenticationSetting = value;
            }
            get
            {
                return m_SimpleAuthenticationSetting;
            }
        }

        ///------------------------------------
        /// <summary>
        /// <<2.5í—pHDD>>
        /// UbiquitousPrintSettingƒIƒuƒWƒFƒNƒgZbƒg„
        /// </summary>
        ///<value>UbiquitousPrintSetting(ƒIƒuƒWƒFƒNƒg)æ“¾/İ’è</value>
        public UbiquitousPrintSetting UbiquitousPrintSetting
        {
            // Last member, taken only by the seventeen-parameter constructor. Equals checks it
            // last, so it decides the result only when every earlier member matched.
            set
            {
                m_UbiquitousPrintSetting = value;
            }
            get
            {
                return m_UbiquitousPrintSetting;
            }
        }

        /// <summary>
        ///  ƒRƒ“ƒXƒgƒ‰ƒNƒ^
        /// </summary>
        public ResGetDeviceSetting()
        {
            // Sets each object member to null. SettingType is not assigned here, but a string
            // field with no initializer already starts as null. A new instance from this
            // constructor therefore has every member null, and two such instances are equal under
            // Equals. Clone relies on this constructor to start its copy from that empty state.
            m_Result = null;
            m_LogoutSetting = null;
            m_ScreenSaverSetting = null;
            m_DefaultPanelSetting = null;
            m_BrowserSetting = null;
            m_JobLog = null;
            m_FaxSetting = null;
            m_PreviewSetting = null;
            m_PrintWithoutAuthSetting = null;
            m_FunctionLimitation = null;
            m_CacheFunctionSetting = null;
            m_ServerDownCounterLimitSetting = null;
            m_SingleSignOnSettingList = null;
            m_FreeJobSetting = null;
            m_ScanToHomeSetting = null;
            m_AdminPrivilegeLoginSetting = null;
            m_SimpleAuthenticationSetting = null;
            m_UbiquitousPrintSetting = null;
        }

        /// <summary>
        ///  ƒRƒ“ƒXƒgƒ‰ƒNƒ^
        /// </summary>
        public ResGetDeviceSetting(Result result, string settingType, LogoutSetting logoutSetting,
	                                   ScreenSaverSetting screenSaverSetting,
	                                   DefaultPanelSetting defaultPanelSetting, BrowserSetting browserSetting, JobLog jobLog)
        {
            // Sets the first seven members. FaxSetting, PreviewSetting and every member from
            // PrintWithoutAuthSetting onward keep their null field initializers. For example, new
            // ResGetDeviceSetting(r, "t", l, s, d, b, j) leaves CacheFunctionSetting null. Clone
            // then skips it, and Equals against an object whose CacheFunctionSetting is set
            // returns false at that check.
            m_Result = result;
            m_SettingType = settingType;
            m_LogoutSetting = logoutSetting;
            m_ScreenSaverSetting = screenSaverSetting;
            m_DefaultPanelSetting = defaultPanelSetting;
            m_BrowserSetting = browserSetting;
            m_JobLog = jobLog;
        }

        /// <summary>
        ///  ƒRƒ“ƒXƒgƒ‰ƒNƒ^
        /// </summary>
        public ResGetDeviceSetting(Result result, string settingType, LogoutSetting logoutSetting,
	                                   ScreenSaverSetting screenSaverSetting,
	                                   DefaultPanelSetting defaultPanelSetting, BrowserSetting browserSetting, JobLog jobLog,
	                                   PrintWithoutAuthSetting printWithoutAuthSetting, FunctionLimitation functionLimitation)
        {
            // Does what the seven-parameter constructor does, plus PrintWithoutAuthSetting and
            // FunctionLimitation. Members from CacheFunctionSetting on stay null, as do FaxSetting
            // and PreviewSetting.
            m_Result = result;
            m_SettingType = settingType;
            m_LogoutSetting = logoutSetting;
            m_ScreenSaverSetting = screenSaverSetting;
            m_DefaultPanelSetting = defaultPanelSetting;
            m_BrowserSetting = browserSetting;
            m_JobLog = jobLog;
            m_PrintWithoutAuthSetting = printWithoutAuthSetting;
            m_FunctionLimitation = functionLimitation;
        }

        /// <summary>
        ///  ƒRƒ“ƒXƒgƒ‰ƒNƒ^
        /// </summary>
        public ResGetDeviceSetting(Result result, string settingType, LogoutSetting logoutSetting,
	                                   ScreenSaverSetting screenSaverSetting,
	                                   DefaultPanelSetting defaultPanelSetting, BrowserSetting browserSetting, JobLog jobLog,
	                                   PrintWithoutAuthSetting printWithoutAuthSetting, FunctionLimitation functionLimitation,
	                                   CacheFunctionSetting cacheFunctionSetting, ServerDownCounterLimitSetting serverDownCounterLimitSetting)
        {
            // Adds CacheFunctionSetting and ServerDownCounterLimitSetting to the nine-parameter
            // assignments. SingleSignOnSettingList and later members stay null.
            m_Result = result;
            m_SettingType = settingType;
            m_LogoutSetting = logoutSetting;
            m_ScreenSaverSetting = screenSaverSetting;
            m_DefaultPanelSetting = defaultPanelSetting;
            m_BrowserSetting = browserSetting;
            m_JobLog = jobLog;
            m_PrintWithoutAuthSetting = printWithoutAuthSetting;
            m_FunctionLimitation = functionLimitation;
            m_CacheFunctionSetting = cacheFunctionSetting;
            m_ServerDownCounterLimitSetting = serverDownCounterLimitSetting;
        }

        /// <summary>
        ///  ƒRƒ“ƒXƒgƒ‰ƒNƒ^
        /// </summary>
        public ResGetDeviceSetting(Result result, string settingType, LogoutSetting logoutSetting,
	                                   ScreenSaverSetting screenSaverSetting,
	                                   DefaultPanelSetting defaultPanelSetting, BrowserSetting browserSetting, JobLog jobLog,
	                                   PrintWithoutAuthSetting printWithoutAuthSetting, FunctionLimitation functionLimitation,
	                                   CacheFunctionSetting cacheFunctionSetting, ServerDownCounterLimitSetting serverDownCounterLimitSetting,
                                       SingleSignOnSettingList singleSignOnSettingList)
        {
            // Adds SingleSignOnSettingList. Each constructor repeats every assignment of the
            // shorter ones instead of chaining to them, so a member added to the class has to be
            // assigned in every overload meant to set it.
            m_Result = result;
            m_SettingType = settingType;
            m_LogoutSetting = logoutSetting;
            m_ScreenSaverSetting = screenSaverSetting;
            m_DefaultPanelSetting = defaultPanelSetting;
            m_BrowserSetting = browserSetting;
            m_JobLog = jobLog;
            m_PrintWithoutAuthSetting = printWithoutAuthSetting;
            m_FunctionLimitation = functionLimitation;
            m_CacheFunctionSetting = cacheFunctionSetting;
            m_ServerDownCounterLimitSetting = serverDownCounterLimitSetting;
            m_SingleSignOnSettingList = singleSignOnSettingList;
        }

        /// <summary>
        ///  ƒRƒ“ƒXƒgƒ‰ƒNƒ^
        /// </summary>
        public ResGetDeviceSetting(Result result, string settingType, LogoutSetting logoutSetting,
	                                   ScreenSaverSetting screenSaverSetting,
	                                   DefaultPanelSetting defaultPanelSetting, BrowserSetting browserSetting, JobLog jobLog,
	                                   PrintWithoutAuthSetting printWithoutAuthSetting, FunctionLimitation functionLimitation,
	                                   CacheFunctionSetting cacheFunctionSetting, ServerDownCounterLimitSetting serverDownCounterLimitSetting,
	                                   SingleSignOnSettingList singleSignOnSettingList, FreeJobSetting freeJobSetting)
        {
            // Adds FreeJobSetting. ScanToHomeSetting, AdminPrivilegeLoginSetting,
            // SimpleAuthenticationSetting and UbiquitousPrintSetting stay null.
            m_Result = result;
            m_SettingType = settingType;
            m_LogoutSetting = logoutSetting;
            m_ScreenSaverSetting = screenSaverSetting;
            m_DefaultPanelSetting = defaultPanelSetting;
            m_BrowserSetting = browserSetting;
            m_JobLog = jobLog;
            m_PrintWithoutAuthSetting = printWithoutAuthSetting;
            m_FunctionLimitation = functionLimitation;
            m_CacheFunctionSetting = cacheFunctionSetting;
            m_ServerDownCounterLimitSetting = serverDownCounterLimitSetting;
            m_SingleSignOnSettingList = singleSignOnSettingList;
            m_FreeJobSetting = freeJobSetting;
        }

        /// <summary>
        ///  ƒRƒ“ƒXƒgƒ‰ƒNƒ^
        /// </summary>
        public ResGetDeviceSetting(Result result, string settingType, LogoutSetting logoutSetting,
	                                   ScreenSaverSetting screenSaverSetting,
	                                   DefaultPanelSetting defaultPanelSetting, BrowserSetting browserSetting, JobLog jobLog,
	                                   PrintWithoutAuthSetting printWithoutAuthSetting, FunctionLimitation functionLimitation,
                                       CacheFunctionSetting cacheFunctionSetting, ServerDownCounterLimitSetting serverDownCounterLimitSetting,
                                       SingleSignOnSettingList singleSignOnSettingList, FreeJobSetting freeJobSetting, ScanToHomeSetting scanToHomeSetting)
        {
            // Adds ScanToHomeSetting, and the three members after it in the parameter order stay
            // null.
            m_Result = result;
            m_SettingType = settingType;
            m_LogoutSetting = logoutSetting;
            m_ScreenSaverSetting = screenSaverSetting;
            m_DefaultPanelSetting = defaultPanelSetting;
            m_BrowserSetting = browserSetting;
            m_JobLog = jobLog;
            m_PrintWithoutAuthSetting = printWithoutAuthSetting;
            m_FunctionLimitation = functionLimitation;
            m_CacheFunctionSetting = cacheFunctionSetting;
            m_ServerDownCounterLimitSetting = serverDownCounterLimitSetting;
            m_SingleSignOnSettingList = singleSignOnSettingList;
            m_FreeJobSetting = freeJobSetting;
            m_ScanToHomeSetting = scanToHomeSetting;
        }

        /// <summary>
        ///  ƒRƒ“ƒXƒgƒ‰ƒNƒ^
        /// </summary>
        public ResGetDeviceSetting(Result result, string settingType, LogoutSetting logoutSetting,
	                                   ScreenSaverSetting screenSaverSetting,
	                                   DefaultPanelSetting defaultPanelSetting, BrowserSetting browserSetting, JobLog jobLog,
	                                   PrintWithoutAuthSetting printWithoutAuthSetting, FunctionLimitation functionLimitation,
                                       CacheFunctionSetting cacheFunctionSetting, ServerDownCounterLimitSetting serverDownCounterLimitSetting,
                                       SingleSignOnSettingList singleSignOnSettingList, FreeJobSetting freeJobSetting, 
                                       ScanToHomeSetting scanToHomeSetting, AdminPrivilegeLoginSetting adminPrivilegeLoginSetting)
        {
            // Adds AdminPrivilegeLoginSetting. SimpleAuthenticationSetting and
            // UbiquitousPrintSetting stay null.
            m_Result = result;
            m_SettingType = settingType;
            m_LogoutSetting = logoutSetting;
            m_ScreenSaverSetting = screenSaverSetting;
            m_DefaultPanelSetting = defaultPanelSetting;
            m_BrowserSetting = browserSetting;
            m_JobLog = jobLog;
            m_PrintWithoutAuthSetting = printWithoutAuthSetting;
            m_FunctionLimitation = functionLimitation;
            m_CacheFunctionSetting = cacheFunctionSetting;
            m_ServerDownCounterLimitSetting = serverDownCounterLimitSetting;
            m_SingleSignOnSettingList = singleSignOnSettingList;
            m_FreeJobSetting = freeJobSetting;
            m_ScanToHomeSetting = scanToHomeSetting;
            m_AdminPrivilegeLoginSetting = adminPrivilegeLoginSetting;
        }
        
        /// <summary>
        ///  ƒRƒ“ƒXƒgƒ‰ƒNƒ^
        /// </summary>
        public ResGetDeviceSetting(Result result, string settingType, LogoutSetting logoutSetting,
	                                   ScreenSaverSetting screenSaverSetting,
	                                   DefaultPanelSetting defaultPanelSetting, BrowserSetting browserSetting, JobLog jobLog,
	                                   PrintWithoutAuthSetting printWithoutAuthSetting, FunctionLimitation functionLimitation,
                                       CacheFunctionSetting cacheFunctionSetting, ServerDownCounterLimitSetting serverDownCounterLimitSetting,
                                       SingleSignOnSettingList singleSignOnSettingList, FreeJobSetting freeJobSetting, 
                                       ScanToHomeSetting scanToHomeSetting, AdminPrivilegeLoginSetting adminPrivilegeLoginSetting,
                                       SimpleAuthenticationSettingInfo simpleAuthenticationSetting)
        {
            // Adds SimpleAuthenticationSetting, leaving only UbiquitousPrintSetting, FaxSetting
            // and PreviewSetting null.
            m_Result = result;
            m_SettingType = settingType;
            m_LogoutSetting = logoutSetting;
            m_ScreenSaverSetting = screenSaverSetting;
            m_DefaultPanelSetting = defaultPanelSetting;
            m_BrowserSetting = browserSetting;
            m_JobLog = jobLog;
            m_PrintWithoutAuthSetting = printWithoutAuthSetting;
            m_FunctionLimitation = functionLimitation;
            m_CacheFunctionSetting = cacheFunctionSetting;
            m_ServerDownCounterLimitSetting = serverDownCounterLimitSetting;
            m_SingleSignOnSettingList = singleSignOnSettingList;
            m_FreeJobSetting = freeJobSetting;
            m_ScanToHomeSetting = scanToHomeSetting;
            m_AdminPrivilegeLoginSetting = adminPrivilegeLoginSetting;
            m_SimpleAuthenticationSetting = simpleAuthenticationSetting;
        }

        /// <summary>
        ///  ƒRƒ“ƒXƒgƒ‰ƒNƒ^
        /// </summary>
        public ResGetDeviceSetting(Result result, string settingType, LogoutSetting logoutSetting,
	                                   ScreenSaverSetting screenSaverSetting,
	                                   DefaultPanelSetting defaultPanelSetting, BrowserSetting browserSetting, JobLog jobLog,
	                                   PrintWithoutAuthSetting printWithoutAuthSetting, FunctionLimitation functionLimitation,
                                       CacheFunctionSetting cacheFunctionSetting, ServerDownCounterLimitSetting serverDownCounterLimitSetting,
                                       SingleSignOnSettingList singleSignOnSettingList, FreeJobSetting freeJobSetting, 
                                       ScanToHomeSetting scanToHomeSetting, AdminPrivilegeLoginSetting adminPrivilegeLoginSetting,
                                       SimpleAuthenticationSettingInfo simpleAuthenticationSetting,
                                       UbiquitousPrintSetting ubiquitousPrintSetting)
        {
            // The longest constructor sets every member except FaxSetting and PreviewSetting.
            // Those two start null here too and need their properties to be given a value.
            m_Result = result;
            m_SettingType = settingType;
            m_LogoutSetting = logoutSetting;
            m_ScreenSaverSetting = screenSaverSetting;
            m_DefaultPanelSetting = defaultPanelSetting;
            m_BrowserSetting = browserSetting;
            m_JobLog = jobLog;
            m_PrintWithoutAuthSetting = printWithoutAuthSetting;
            m_FunctionLimitation = functionLimitation;
            m_CacheFunctionSetting = cacheFunctionSetting;
            m_ServerDownCounterLimitSetting = serverDownCounterLimitSetting;
            m_SingleSignOnSettingList = singleSignOnSettingList;
            m_FreeJobSetting = freeJobSetting;
            m_ScanToHomeSetting = scanToHomeSetting;
            m_AdminPrivilegeLoginSetting = adminPrivilegeLoginSetting;
            m_SimpleAuthenticationSetting = simpleAuthenticationSetting;
            m_UbiquitousPrintSetting = ubiquitousPrintSetting;
        }


        /// <summary>
        /// XMLƒVƒŠƒAƒ‰ƒCƒY
        /// </summary>
        /// <returns>“ü—Í‚µ‚½ƒIƒuƒWƒFƒNƒgCƒ“ƒXƒ^ƒ“ƒX‚ªƒVƒŠƒAƒ‰ƒCƒY‚³‚ê‚½XML¶—ñ</returns>
        public string XmlSerialize()
        {
            // Passes the conversion of this instance to XML text to DataModelsBase; this class
            // adds nothing to the result.
            return base.XmlSerialize();
        }

        /// <summary>
        /// XMLƒfƒVƒŠƒAƒ‰ƒCƒY
        /// </summary>
        /// <returns>“ü—Í‚µ‚½XML¶—ñ‚ğƒfƒVƒŠƒAƒ‰ƒCƒY‚³‚ê‚½ƒIƒuƒWƒFƒNƒgCƒ“ƒXƒ^ƒ“ƒX</returns>
        public ResGetDeviceSetting XmlDeserialize(string s)
        {
            // DataModelsBase parses the text and the result is cast to this type. A null from the
            // base passes through as null, and an object of any other type makes the cast throw
            // InvalidCastException.
            return (ResGetDeviceSetting)base.XmlDeserialize(s);
        }

        /// <summary>
        /// ƒNƒ[ƒ“ì¬
        /// </summary>
        public ResGetDeviceSetting Clone()
        {
            // Builds the copy on a default-constructed instance, where every member is already
            // null. Members that are null in the source therefore need no step and stay null in
            // the copy.
            ResGetDeviceSetting _ResGetDeviceSetting = new ResGetDeviceSetting();
            // Strings cannot be changed in place, so sharing the reference gives the copy an
            // independent SettingType.
            _ResGetDeviceSetting.SettingType = this.m_SettingType;
            // Each object member is copied by its own Clone, called only after a null check, since
            // calling Clone on a null member would throw NullReferenceException. How deep each
            // copy goes is decided by that member type's Clone.
            if (null != this.m_Result)
            {
                _ResGetDeviceSetting.Result
                    = this.m_Result.Clone();
            }
            if (null != this.m_LogoutSetting)
            {
                _ResGetDeviceSetting.LogoutSetting
                    = this.m_LogoutSetting.Clone();
            }
            if (null != this.m_ScreenSaverSetting)
            {
                _ResGetDeviceSetting.ScreenSaverSetting
                    = this.m_ScreenSaverSetting.Clone();
            }
            if (null != this.m_DefaultPanelSetting)
            {
                _ResGetDeviceSetting.DefaultPanelSetting
                    = this.m_DefaultPanelSetting.Clone();
            }
            if (null != this.m_BrowserSetting)
            {
                _ResGetDeviceSetting.BrowserSetting
                    = this.m_BrowserSetting.Clone();
            }
            if (null != this.m_JobLog)
            {
                _ResGetDeviceSetting.JobLog
                    = this.m_JobLog.Clone();
            }
            // FaxSetting and PreviewSetting are copied as well, even though no constructor takes
            // them, so values set through their properties survive cloning.
            if (null != this.m_FaxSetting)
            {
                _ResGetDeviceSetting.FaxSetting
                    = this.m_FaxSetting.Clone();
            }
            if (null != this.m_PreviewSetting)
            {
                _ResGetDeviceSetting.PreviewSetting
                    = this.m_PreviewSetting.Clone();
            }
            if (null != this.m_PrintWithoutAuthSetting)
            {
                _ResGetDeviceSetting.PrintWithoutAuthSetting
                    = this.m_PrintWithoutAuthSetting.Clone();
            }
            if (null != this.m_FunctionLimitation)
            {
                _ResGetDeviceSetting.FunctionLimitation
                    = this.m_FunctionLimitation.Clone();
            }
            if (null != this.m_CacheFunctionSetting)
            {
                _ResGetDeviceSetting.CacheFunctionSetting
                    = this.m_CacheFunctionSetting.Clone();
            }
            if (null != this.m_ServerDownCounterLimitSetting)
            {
                _ResGetDeviceSetting.ServerDownCounterLimitSetting
                    = this.m_ServerDownCounterLimitSetting.Clone();
            }
            // The list is copied through the list type's Clone, and what happens to its entries is
            // decided by that method.
            if (null != this.m_SingleSignOnSettingList)
            {
                _ResGetDeviceSetting.SingleSignOnSettingList
                    = this.m_SingleSignOnSettingList.Clone();
            }
            if (null != this.m_FreeJobSetting)
            {
                _ResGetDeviceSetting.FreeJobSetting
                    = this.m_FreeJobSetting.Clone();
            }
            if (null != this.m_ScanToHomeSetting)
            {
                _ResGetDeviceSetting.ScanToHomeSetting
                    = this.m_ScanToHomeSetting.Clone();
            }
            if (null != this.m_AdminPrivilegeLoginSetting)
            {
                _ResGetDeviceSetting.AdminPrivilegeLoginSetting
                    = this.m_AdminPrivilegeLoginSetting.Clone();
            }
            if (null != this.m_SimpleAuthenticationSetting)
            {
                _ResGetDeviceSetting.SimpleAuthenticationSetting
                    = this.m_SimpleAuthenticationSetting.Clone();
            }
            if (null != this.m_UbiquitousPrintSetting)
            {
                _ResGetDeviceSetting.UbiquitousPrintSetting
                    = this.m_UbiquitousPrintSetting.Clone();
            }
            // The copy's members were assigned through the public setters, which only store the
            // references. If each member type's Clone returns an object equal to its source,
            // Equals between this object and the copy returns true. For example, a source with
            // only Result and SettingType set gives a copy with those two set and everything else
            // null.
            return _ResGetDeviceSetting;
        }

        /// <summary>
        /// ƒIƒuƒWƒFƒNƒgë”»’è
        /// </summary>
        public bool Equals(ResGetDeviceSetting obj)
        {
            // A null argument returns false through the else branch. Otherwise each member is
            // checked in declaration order, and the first mismatch returns false at once, so
            // Equals is never called on later members.
            if (null != obj)
            {
                // && binds tighter than ||, so this reads (this side null and other side set) or
                // (this side set and other side null). Exactly one side null means not equal,
                // while both null passes this test and the next.
                if (null == this.m_Result && null != obj.Result || null != this.m_Result && null == obj.Result)
                {
                    return false;
                }
                // Reached with both sides set or both null. Only when both are set is the other
                // object's member Equals called, with this object's member as the argument, so the
                // result follows that type's Equals.
                if (null != this.m_Result && null != obj.Result
                    && !obj.Result.Equals(this.m_Result))
                {
                    return false;
                }
                // The same two-step pattern repeats for every member below: a one-side-null test,
                // then a value comparison when both are set.
                if (null == this.m_SettingType && null != obj.SettingType || null != this.m_SettingType && null == obj.SettingType)
                {
                    return false;
                }
                // string.Equals here is ordinal and case sensitive; for example "Copy" against
                // "copy" returns false.
                if (null != this.m_SettingType && null != obj.SettingType
                    && !obj.SettingType.Equals(this.m_SettingType))
                {
                    return false;
                }
                // Example: this object with a LogoutSetting and obj with none returns false here,
                // before ScreenSaverSetting or any later member is looked at.
                if (null == this.m_LogoutSetting && null != obj.LogoutSetting || null != this.m_LogoutSetting && null == obj.LogoutSetting)
                {
                    return false;
                }
                if (null != this.m_LogoutSetting && null != obj.LogoutSetting
                    && !obj.LogoutSetting.Equals(this.m_LogoutSetting))
                {
                    return false;
                }
                if (null == this.m_ScreenSaverSetting && null != obj.ScreenSaverSetting || null != this.m_ScreenSaverSetting && null == obj.ScreenSaverSetting)
                {
                    return false;
                }
                if (null != this.m_ScreenSaverSetting && null != obj.ScreenSaverSetting
                    && !obj.ScreenSaverSetting.Equals(this.m_ScreenSaverSetting))
                {
                    return false;
                }
                if (null == this.m_DefaultPanelSetting && null != obj.DefaultPanelSetting || null != this.m_DefaultPanelSetting && null == obj.DefaultPanelSetting)
                {
                    return false;
                }
                if (null != this.m_DefaultPanelSetting && null != obj.DefaultPanelSetting
                    && !obj.DefaultPanelSetting.Equals(this.m_DefaultPanelSetting))
                {
                    return false;
                }
                if (null == this.m_BrowserSetting && null != obj.BrowserSetting || null != this.m_BrowserSetting && null == obj.BrowserSetting)
                {
                    return false;
                }
                if (null != this.m_BrowserSetting && null != obj.BrowserSetting
                    && !obj.BrowserSetting.Equals(this.m_BrowserSetting))
                {
                    return false;
                }
                if (null == this.m_JobLog && null != obj.JobLog || null != this.m_JobLog && null == obj.JobLog)
                {
                    return false;
                }
                if (null != this.m_JobLog && null != obj.JobLog
                    && !obj.JobLog.Equals(this.m_JobLog))
                {
                    return false;
                }
                // FaxSetting and PreviewSetting take part in the comparison even though no
                // constructor sets them. Two objects built by the same constructor call can
                // therefore still differ here once one has them set through its property.
                if (null == this.m_FaxSetting && null != obj.FaxSetting || null != this.m_FaxSetting && null == obj.FaxSetting)
                {
                    return false;
                }
                if (null != this.m_FaxSetting && null != obj.FaxSetting
                    && !obj.FaxSetting.Equals(this.m_FaxSetting))
                {
                    return false;
                }
                if (null == this.m_PreviewSetting && null != obj.PreviewSetting || null != this.m_PreviewSetting && null == obj.PreviewSetting)
                {
                    return false;
                }
                if (null != this.m_PreviewSetting && null != obj.PreviewSetting
                    && !obj.PreviewSetting.Equals(this.m_PreviewSetting))
                {
                    return false;
                }
                if (null == this.m_PrintWithoutAuthSetting && null != obj.PrintWithoutAuthSetting || null != this.m_PrintWithoutAuthSetting && null == obj.PrintWithoutAuthSetting)
                {
                    return false;
                }
                if (null != this.m_PrintWithoutAuthSetting && null != obj.PrintWithoutAuthSetting
                    && !obj.PrintWithoutAuthSetting.Equals(this.m_PrintWithoutAuthSetting))
                {
                    return false;
                }
                if (null == this.m_FunctionLimitation && null != obj.FunctionLimitation || null != this.m_FunctionLimitation && null == obj.FunctionLimitation)
                {
                    return false;
                }
                if (null != this.m_FunctionLimitation && null != obj.FunctionLimitation
                    && !obj.FunctionLimitation.Equals(this.m_FunctionLimitation))
                {
                    return false;
                }
                if (null == this.m_CacheFunctionSetting && null != obj.CacheFunctionSetting || null != this.m_CacheFunctionSetting && null == obj.CacheFunctionSetting)
                {
                    return false;
                }
                if (null != this.m_CacheFunctionSetting && null != obj.CacheFunctionSetting
                    && !obj.CacheFunctionSetting.Equals(this.m_CacheFunctionSetting))
                {
                    return false;
                }
                if (null == this.m_ServerDownCounterLimitSetting && null != obj.ServerDownCounterLimitSetting || null != this.m_ServerDownCounterLimitSetting && null == obj.ServerDownCounterLimitSetting)
                {
                    return false;
                }
                if (null != this.m_ServerDownCounterLimitSetting && null != obj.ServerDownCounterLimitSetting
                    && !obj.ServerDownCounterLimitSetting.Equals(this.m_ServerDownCounterLimitSetting))
                {
                    return false;
                }
                // The list objects are compared by the list type's Equals, so whether the order or
                // count of entries matters is decided there.
                if (null == this.m_SingleSignOnSettingList && null != obj.SingleSignOnSettingList || null != this.m_SingleSignOnSettingList && null == obj.SingleSignOnSettingList)
                {
                    return false;
                }
                if (null != this.m_SingleSignOnSettingList && null != obj.SingleSignOnSettingList
                    && !obj.SingleSignOnSettingList.Equals(this.m_SingleSignOnSettingList))
                {
                    return false;
                }
                if (null == this.m_FreeJobSetting && null != obj.FreeJobSetting || null != this.m_FreeJobSetting && null == obj.FreeJobSetting)
                {
                    return false;
                }
                if (null != this.m_FreeJobSetting && null != obj.FreeJobSetting
                    && !obj.FreeJobSetting.Equals(this.m_FreeJobSetting))
                {
                    return false;
                }
                if (null == this.m_ScanToHomeSetting && null != obj.ScanToHomeSetting || null != this.m_ScanToHomeSetting && null == obj.ScanToHomeSetting)
                {
                    return false;
                }
                if (null != this.m_ScanToHomeSetting && null != obj.ScanToHomeSetting
                    && !obj.ScanToHomeSetting.Equals(this.m_ScanToHomeSetting))
                {
                    return false;
                }
                if (null == this.m_AdminPrivilegeLoginSetting && null != obj.AdminPrivilegeLoginSetting || null != this.m_AdminPrivilegeLoginSetting && null == obj.AdminPrivilegeLoginSetting)
                {
                    return false;
                }
                if (null != this.m_AdminPrivilegeLoginSetting && null != obj.AdminPrivilegeLoginSetting
                    && !obj.AdminPrivilegeLoginSetting.Equals(this.m_AdminPrivilegeLoginSetting))
                {
                    return false;
                }
                if (null == this.m_SimpleAuthenticationSetting && null != obj.SimpleAuthenticationSetting || null != this.m_SimpleAuthenticationSetting && null == obj.SimpleAuthenticationSetting)
                {
                    return false;
                }
                if (null != this.m_SimpleAuthenticationSetting && null != obj.SimpleAuthenticationSetting
                    && !obj.SimpleAuthenticationSetting.Equals(this.m_SimpleAuthenticationSetting))
                {
                    return false;
                }
                // The last pair of checks. A member with no pair of checks in this method has no
                // effect on the result.
                if (null == this.m_UbiquitousPrintSetting && null != obj.UbiquitousPrintSetting || null != this.m_UbiquitousPrintSetting && null == obj.UbiquitousPrintSetting)
                {
                    return false;
                }
                if (null != this.m_UbiquitousPrintSetting && null != obj.UbiquitousPrintSetting
                    && !obj.UbiquitousPrintSetting.Equals(this.m_UbiquitousPrintSetting))
                {
                    return false;
                }
                // Reached only when, for every member, both sides are null, or both are set and
                // Equals returned true.
                return true;
            }
            else
            {
                // A null argument is never equal to an existing instance.
                return false;
            }
        }

        /// <summary>
        /// result
        /// </summary>
        private Result m_Result;
        /// <summary>
        /// SettingType
        /// </summary>
        private string m_SettingType;
        /// <summary>
        /// LogoutSetting
        /// </summary>
        private LogoutSetting m_LogoutSetting = null;
        /// <summary>
        /// ScreenSaverSetting
        /// </summary>
        private ScreenSaverSetting m_ScreenSaverSetting = null;
        /// <summary>
        /// DefaultPanelSetting
        /// </summary>
        private DefaultPanelSetting m_DefaultPanelSetting = null;
        /// <summary>
        /// BrowserSetting
        /// </summary>
        private BrowserSetting m_BrowserSetting = null;
        /// <summary>
        /// JobLog
        /// </summary>
        private JobLog m_JobLog = null;
        /// <summary>
        /// FaxSetting
        /// </summary>
        private FaxSetting m_FaxSetting = null;
        /// <summary>
        /// PreviewSetting
        /// </summary>
        private PreviewSetting m_PreviewSetting = null;
        /// <summary>
        /// PrintWithoutAuthSetting
        /// </summary>
        private PrintWithoutAuthSetting m_PrintWithoutAuthSetting = null;
        /// <summary>
        /// FunctionLimitation
        /// </summary>
        private FunctionLimitation m_FunctionLimitation = null;
        /// <summary>
        /// CacheFunctionSetting
        /// </summary>
        private CacheFunctionSetting m_CacheFunctionSetting = null;
        /// <summary>
        /// ServerDownCounterLimitSetting
        /// </summary>
        private ServerDownCounterLimitSetting m_ServerDownCounterLimitSetting = null;
        /// <summary>
        /// SingleSignOnSettingList
        /// </summary>
        private SingleSignOnSettingList m_SingleSignOnSettingList = null;
        /// <summary>
        /// FreeJobSetting
        /// </summary>
        private FreeJobSetting m_FreeJobSetting = null;
        /// <summary>
        /// <<2.6í—pHDD>> ScanToHomeSetting
        /// </summary>
        private ScanToHomeSetting m_ScanToHomeSetting = null;

        /// <summary>
        /// AdminPrivilegeLoginSetting
        /// </summary>
        private AdminPrivilegeLoginSetting m_AdminPrivilegeLoginSetting = null;

        /// <summary>
        /// SimpleAuthenticationSetting
        /// </summary>
        private SimpleAuthenticationSettingInfo m_SimpleAuthenticationSetting = null;

        /// <summary>
        /// <<2.5í—pHDD>> UbiquitousPrintSetting
        /// </summary>
        private UbiquitousPrintSetting m_UbiquitousPrintSetting = null;
    }
}
