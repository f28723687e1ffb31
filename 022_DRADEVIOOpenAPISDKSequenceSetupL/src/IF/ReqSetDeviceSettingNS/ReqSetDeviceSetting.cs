/*
 * Holds one request to change device settings: a setting-type string plus sixteen optional setting
 * objects, turned to and from XML through DataModelsBase. Callers fill it through one of the
 * constructors, each taking a longer run of the same ordered arguments, or through the properties.
 * Any setting left null counts as absent. Clone builds a replica by calling Clone on every
 * non-null setting, and Equals compares two requests field by field, treating two nulls as equal.
 * XmlSerialize and XmlDeserialize only forward to the base class and narrow the returned type.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LogoutSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenSaverSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DefaultPanelSettingNS;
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

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS
{
    /// <summary>
    /// Request data model whose state lives only in the m_ fields, which the properties expose
    /// unchanged. Clone and Equals walk the same seventeen fields in the same order, so a new
    /// setting must be added to the fields, a property, Clone and Equals together, or it will be
    /// dropped from copies and ignored in comparisons.
    /// </summary>
    public class ReqSetDeviceSetting : DataModelsBase
    {
        /// <summary>
        /// Setting-type string that no constructor or setter checks. Equals compares it with
        /// string.Equals, which is ordinal and case-sensitive.
        /// </summary>
        private string m_SettingType;
        /// <summary>
        /// Each setting field below is optional: null means the request carries no value for that
        /// group. Clone and Equals test for null before touching the field, so null is always a
        /// valid state.
        /// </summary>
        private LogoutSetting m_LogoutSetting;
        private ScreenSaverSetting m_ScreenSaverSetting;
        private DefaultPanelSetting m_DefaultPanelSetting;
        private JobLog m_JobLog;
        /// <summary>
        /// FaxSetting and PreviewSetting are not parameters of any constructor, so they can only be
        /// given through their properties; Clone and Equals still include them.
        /// </summary>
        private FaxSetting m_FaxSetting;
        private PreviewSetting m_PreviewSetting;
        private PrintWithoutAuthSetting m_PrintWithoutAuthSetting;
        private FunctionLimitation m_FunctionLimitation;
        private CacheFunctionSetting m_CacheFunctionSetting;
        private ServerDownCounterLimitSetting m_ServerDownCounterLimitSetting;
        /// <summary>
        /// The single-sign-on list is held as one object, so it is cloned, compared and replaced as
        /// a whole rather than element by element here.
        /// </summary>
        private SingleSignOnSettingList m_SingleSignOnSettingList;
        private FreeJobSetting m_FreeJobSetting;
        private ScanToHomeSetting m_ScanToHomeSetting;
        private AdminPrivilegeLoginSetting m_AdminPrivilegeLoginSetting;
        private SimpleAuthenticationSetting m_SimpleAuthenticationSetting;
        private UbiquitousPrintSetting m_UbiquitousPrintSetting;

        /// <summary>
        /// Builds an empty request with every setting null. Clone relies on this so that settings
        /// which are null in the source stay null in the replica. m_SettingType is not assigned
        /// here and keeps the language default of null.
        /// </summary>
        public ReqSetDeviceSetting()
        {
            m_LogoutSetting = null;
            m_ScreenSaverSetting = null;
            m_DefaultPanelSetting = null;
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
        /// Sets the setting type and six groups. Every setting not named as a parameter, FaxSetting
        /// and PreviewSetting included, keeps the default null, leaving ten settings absent.
        /// </summary>
        public ReqSetDeviceSetting(string settingType, LogoutSetting logoutSetting, ScreenSaverSetting screenSaverSetting, DefaultPanelSetting defaultPanelSetting, JobLog jobLog, PrintWithoutAuthSetting printWithoutAuthSetting, FunctionLimitation functionLimitation)
        {
            this.m_SettingType = settingType;
            this.m_LogoutSetting = logoutSetting;
            this.m_ScreenSaverSetting = screenSaverSetting;
            this.m_DefaultPanelSetting = defaultPanelSetting;
            this.m_JobLog = jobLog;
            this.m_PrintWithoutAuthSetting = printWithoutAuthSetting;
            this.m_FunctionLimitation = functionLimitation;
        }
        /// <summary>
        /// Shortest filled-in form: the setting type plus the logout, screen saver, default panel
        /// and job log groups. The other twelve settings stay null.
        /// </summary>
        public ReqSetDeviceSetting(string settingType, LogoutSetting logoutSetting, ScreenSaverSetting screenSaverSetting, DefaultPanelSetting defaultPanelSetting, JobLog jobLog)
        {
            this.m_SettingType = settingType;
            this.m_LogoutSetting = logoutSetting;
            this.m_ScreenSaverSetting = screenSaverSetting;
            this.m_DefaultPanelSetting = defaultPanelSetting;
            this.m_JobLog = jobLog;
        }
        /// <summary>
        /// Extends the seven-argument form with the cache and server-down-counter groups. The
        /// parameters keep the same order as in the shorter forms, so a call site can move to a
        /// longer overload just by appending arguments.
        /// </summary>
        public ReqSetDeviceSetting(string settingType, LogoutSetting logoutSetting, ScreenSaverSetting screenSaverSetting, DefaultPanelSetting defaultPanelSetting, JobLog jobLog, PrintWithoutAuthSetting printWithoutAuthSetting, FunctionLimitation functionLimitation, CacheFunctionSetting cacheFunctionSetting, ServerDownCounterLimitSetting serverDownCounterLimitSetting)
        {
            this.m_SettingType = settingType;
            this.m_LogoutSetting = logoutSetting;
            this.m_ScreenSaverSetting = screenSaverSetting;
            this.m_DefaultPanelSetting = defaultPanelSetting;
            this.m_JobLog = jobLog;
            this.m_PrintWithoutAuthSetting = printWithoutAuthSetting;
            this.m_FunctionLimitation = functionLimitation;
            this.m_CacheFunctionSetting = cacheFunctionSetting;
            this.m_ServerDownCounterLimitSetting = serverDownCounterLimitSetting;
        }
        /// <summary>
        /// Adds the single-sign-on list after the nine arguments above. The list object is stored
        /// as given, not cloned; call Clone on the whole request when an independent copy is
        /// needed.
        /// </summary>
        public ReqSetDeviceSetting(string settingType, LogoutSetting logoutSetting, ScreenSaverSetting screenSaverSetting, DefaultPanelSetting defaultPanelSetting, JobLog jobLog, PrintWithoutAuthSetting printWithoutAuthSetting, FunctionLimitation functionLimitation, CacheFunctionSetting cacheFunctionSetting, ServerDownCounterLimitSetting serverDownCounterLimitSetting, SingleSignOnSettingList singleSignOnSettingList)
        {
            this.m_SettingType = settingType;
            this.m_LogoutSetting = logoutSetting;
            this.m_ScreenSaverSetting = screenSaverSetting;
            this.m_DefaultPanelSetting = defaultPanelSetting;
            this.m_JobLog = jobLog;
            this.m_PrintWithoutAuthSetting = printWithoutAuthSetting;
            this.m_FunctionLimitation = functionLimitation;
            this.m_CacheFunctionSetting = cacheFunctionSetting;
            this.m_ServerDownCounterLimitSetting = serverDownCounterLimitSetting;
            this.m_SingleSignOnSettingList = singleSignOnSettingList;
        }
        /// <summary>
        /// Adds the free-job group as the eleventh argument; ScanToHomeSetting and every setting
        /// after it remain null.
        /// </summary>
        public ReqSetDeviceSetting(string settingType, LogoutSetting logoutSetting, ScreenSaverSetting screenSaverSetting, DefaultPanelSetting defaultPanelSetting, JobLog jobLog, PrintWithoutAuthSetting printWithoutAuthSetting, FunctionLimitation functionLimitation, CacheFunctionSetting cacheFunctionSetting, ServerDownCounterLimitSetting serverDownCounterLimitSetting, SingleSignOnSettingList singleSignOnSettingList, FreeJobSetting freeJobSetting)
        {
            this.m_SettingType = settingType;
            this.m_LogoutSetting = logoutSetting;
            this.m_ScreenSaverSetting = screenSaverSetting;
            this.m_DefaultPanelSetting = defaultPanelSetting;
            this.m_JobLog = jobLog;
            this.m_PrintWithoutAuthSetting = printWithoutAuthSetting;
            this.m_FunctionLimitation = functionLimitation;
            this.m_CacheFunctionSetting = cacheFunctionSetting;
            this.m_ServerDownCounterLimitSetting = serverDownCounterLimitSetting;
            this.m_SingleSignOnSettingList = singleSignOnSettingList;
            this.m_FreeJobSetting = freeJobSetting;
        }
        /// <summary>
        /// Adds the scan-to-home group. No constructor checks its arguments, so passing null for
        /// any of them is accepted and simply leaves that setting absent.
        /// </summary>
        public ReqSetDeviceSetting(string settingType, LogoutSetting logoutSetting, ScreenSaverSetting screenSaverSetting, DefaultPanelSetting defaultPanelSetting, JobLog jobLog, PrintWithoutAuthSetting printWithoutAuthSetting, FunctionLimitation functionLimitation, CacheFunctionSetting cacheFunctionSetting, ServerDownCounterLimitSetting serverDownCounterLimitSetting, SingleSignOnSettingList singleSignOnSettingList, FreeJobSetting freeJobSetting, ScanToHomeSetting scanToHomeSetting)
        {
            this.m_SettingType = settingType;
            this.m_LogoutSetting = logoutSetting;
            this.m_ScreenSaverSetting = screenSaverSetting;
            this.m_DefaultPanelSetting = defaultPanelSetting;
            this.m_JobLog = jobLog;
            this.m_PrintWithoutAuthSetting = printWithoutAuthSetting;
            this.m_FunctionLimitation = functionLimitation;
            this.m_CacheFunctionSetting = cacheFunctionSetting;
            this.m_ServerDownCounterLimitSetting = serverDownCounterLimitSetting;
            this.m_SingleSignOnSettingList = singleSignOnSettingList;
            this.m_FreeJobSetting = freeJobSetting;
            this.m_ScanToHomeSetting = scanToHomeSetting;
        }
        /// <summary>
        /// Adds the admin-privilege-login group. Apart from FaxSetting and PreviewSetting, only the
        /// simple-authentication and ubiquitous-print settings are left null.
        /// </summary>
        public ReqSetDeviceSetting(string settingType, LogoutSetting logoutSetting, ScreenSaverSetting screenSaverSetting, DefaultPanelSetting defaultPanelSetting, JobLog jobLog, PrintWithoutAuthSetting printWithoutAuthSetting, FunctionLimitation functionLimitation, CacheFunctionSetting cacheFunctionSetting, ServerDownCounterLimitSetting serverDownCounterLimitSetting, SingleSignOnSettingList singleSignOnSettingList, FreeJobSetting freeJobSetting, ScanToHomeSetting scanToHomeSetting, AdminPrivilegeLoginSetting adminPrivilegeLoginSetting)
        {
            this.m_SettingType = settingType;
            this.m_LogoutSetting = logoutSetting;
            this.m_ScreenSaverSetting = screenSaverSetting;
            this.m_DefaultPanelSetting = defaultPanelSetting;
            this.m_JobLog = jobLog;
            this.m_PrintWithoutAuthSetting = printWithoutAuthSetting;
            this.m_FunctionLimitation = functionLimitation;
            this.m_CacheFunctionSetting = cacheFunctionSetting;
            this.m_ServerDownCounterLimitSetting = serverDownCounterLimitSetting;
            this.m_SingleSignOnSettingList = singleSignOnSettingList;
            this.m_FreeJobSetting = freeJobSetting;
            this.m_ScanToHomeSetting = scanToHomeSetting;
            this.m_AdminPrivilegeLoginSetting = adminPrivilegeLoginSetting;
        }
        /// <summary>
        /// Adds the simple-authentication group, leaving only UbiquitousPrintSetting, FaxSetting
        /// and PreviewSetting null.
        /// </summary>
        public ReqSetDeviceSetting(string settingType, LogoutSetting logoutSetting, ScreenSaverSetting screenSaverSetting, DefaultPanelSetting defaultPanelSetting, JobLog jobLog, PrintWithoutAuthSetting printWithoutAuthSetting, FunctionLimitation functionLimitation, CacheFunctionSetting cacheFunctionSetting, ServerDownCounterLimitSetting serverDownCounterLimitSetting, SingleSignOnSettingList singleSignOnSettingList, FreeJobSetting freeJobSetting, ScanToHomeSetting scanToHomeSetting, AdminPrivilegeLoginSetting adminPrivilegeLoginSetting, SimpleAuthenticationSetting simpleAuthenticationSetting)
        {
            this.m_SettingType = settingType;
            this.m_LogoutSetting = logoutSetting;
            this.m_ScreenSaverSetting = screenSaverSetting;
            this.m_DefaultPanelSetting = defaultPanelSetting;
            this.m_JobLog = jobLog;
            this.m_PrintWithoutAuthSetting = printWithoutAuthSetting;
            this.m_FunctionLimitation = functionLimitation;
            this.m_CacheFunctionSetting = cacheFunctionSetting;
            this.m_ServerDownCounterLimitSetting = serverDownCounterLimitSetting;
            this.m_SingleSignOnSettingList = singleSignOnSettingList;
            this.m_FreeJobSetting = freeJobSetting;
            this.m_ScanToHomeSetting = scanToHomeSetting;
            this.m_AdminPrivilegeLoginSetting = adminPrivilegeLoginSetting;
            this.m_SimpleAuthenticationSetting = simpleAuthenticationSetting;
        }
        /// <summary>
        /// Longest form: takes every setting except FaxSetting and PreviewSetting, in the fixed
        /// order shared by all the overloads.
        /// </summary>
        public ReqSetDeviceSetting(string settingType, LogoutSetting logoutSetting, ScreenSaverSetting screenSaverSetting, DefaultPanelSetting defaultPanelSetting, JobLog jobLog, PrintWithoutAuthSetting printWithoutAuthSetting, FunctionLimitation functionLimitation, CacheFunctionSetting cacheFunctionSetting, ServerDownCounterLimitSetting serverDownCounterLimitSetting, SingleSignOnSettingList singleSignOnSettingList, FreeJobSetting freeJobSetting, ScanToHomeSetting scanToHomeSetting, AdminPrivilegeLoginSetting adminPrivilegeLoginSetting, SimpleAuthenticationSetting simpleAuthenticationSetting, UbiquitousPrintSetting ubiquitousPrintSetting)
        {
            this.m_SettingType = settingType;
            this.m_LogoutSetting = logoutSetting;
            this.m_ScreenSaverSetting = screenSaverSetting;
            this.m_DefaultPanelSetting = defaultPanelSetting;
            this.m_JobLog = jobLog;
            this.m_PrintWithoutAuthSetting = printWithoutAuthSetting;
            this.m_FunctionLimitation = functionLimitation;
            this.m_CacheFunctionSetting = cacheFunctionSetting;
            this.m_ServerDownCounterLimitSetting = serverDownCounterLimitSetting;
            this.m_SingleSignOnSettingList = singleSignOnSettingList;
            this.m_FreeJobSetting = freeJobSetting;
            this.m_ScanToHomeSetting = scanToHomeSetting;
            this.m_AdminPrivilegeLoginSetting = adminPrivilegeLoginSetting;
            this.m_SimpleAuthenticationSetting = simpleAuthenticationSetting;
            this.m_UbiquitousPrintSetting = ubiquitousPrintSetting;
        }
        /// <summary>
        /// Hides the base method with new rather than overriding it, so which version runs depends
        /// on the static type of the reference. Either way the XML comes from
        /// DataModelsBase.XmlSerialize, because this version only forwards to it.
        /// </summary>
        public new string XmlSerialize()
        {
            return (base.XmlSerialize());
        }
        /// <summary>Deserialize this object by XmlSerializer.Deserialize</summary>
        public new ReqSetDeviceSetting XmlDeserialize(string s)
        {
            // Casts the base method's result to this type. If the base returns an object of
            // another type, the cast throws InvalidCastException; a null result passes through as
            // null.
            return ((ReqSetDeviceSetting)base.XmlDeserialize(s));
        }
        /// <summary>Make replica of this object</summary>
        public ReqSetDeviceSetting Clone()
        {
            // The replica starts from the default constructor, so every setting skipped below
            // because the source holds null stays null in the copy.
            ReqSetDeviceSetting clone = new ReqSetDeviceSetting();

            // The string reference is shared rather than copied, which is enough because .NET
            // strings are immutable.
            clone.SettingType = this.m_SettingType;
            // Each non-null setting is copied with its own Clone, so the replica holds its own
            // setting objects. How deep each copy goes is decided by that setting type's Clone.
            if(this.m_LogoutSetting != null)
            {
                clone.LogoutSetting = this.m_LogoutSetting.Clone();
            }
            if(this.m_ScreenSaverSetting != null)
            {
                clone.ScreenSaverSetting = this.m_ScreenSaverSetting.Clone();
            }
            if(this.m_DefaultPanelSetting != null)
            {
                clone.DefaultPanelSetting = this.m_DefaultPanelSetting.Clone();
            }
            if(this.m_JobLog != null)
            {
                clone.JobLog = this.m_JobLog.Clone();
            }
            // FaxSetting and PreviewSetting are copied here even though no constructor sets them,
            // so values given through their properties survive cloning.
            if(this.m_FaxSetting != null)
            {
                clone.FaxSetting = this.m_FaxSetting.Clone();
            }
            if(this.m_PreviewSetting != null)
            {
                clone.PreviewSetting = this.m_PreviewSetting.Clone();
            }
            if(this.m_PrintWithoutAuthSetting != null)
            {
                clone.PrintWithoutAuthSetting = this.m_PrintWithoutAuthSetting.Clone();
            }
            if(this.m_FunctionLimitation != null)
            {
                clone.FunctionLimitation = this.m_FunctionLimitation.Clone();
            }
            if(this.m_CacheFunctionSetting != null)
            {
                clone.CacheFunctionSetting = this.m_CacheFunctionSetting.Clone();
            }
            if(this.m_ServerDownCounterLimitSetting != null)
            {
                clone.ServerDownCounterLimitSetting = this.m_ServerDownCounterLimitSetting.Clone();
            }
            if(this.m_SingleSignOnSettingList != null)
            {
                // The whole list is replicated through the list type's own Clone; its elements are
                // copied only as far as that method copies them.
                clone.SingleSignOnSettingList = this.m_SingleSignOnSettingList.Clone();
            }
            if(this.m_FreeJobSetting != null)
            {
                clone.FreeJobSetting = this.m_FreeJobSetting.Clone();
            }
            if(this.m_ScanToHomeSetting != null)
            {
                clone.ScanToHomeSetting = this.m_ScanToHomeSetting.Clone();
            }
            if(this.m_AdminPrivilegeLoginSetting != null)
            {
                clone.AdminPrivilegeLoginSetting = this.m_AdminPrivilegeLoginSetting.Clone();
            }
            if(this.m_SimpleAuthenticationSetting != null)
            {
                clone.SimpleAuthenticationSetting = this.m_SimpleAuthenticationSetting.Clone();
            }
            // Last field copied. A new setting needs its own null check and Clone call here, or
            // the replica will leave it null.
            if(this.m_UbiquitousPrintSetting != null)
            {
                clone.UbiquitousPrintSetting = this.m_UbiquitousPrintSetting.Clone();
            }
            // Example: a source with SettingType "X", a LogoutSetting and nothing else yields a
            // replica with "X", a cloned LogoutSetting and fifteen null settings.
            return clone;
        }

        /// <summary>Determine equality of this object</summary>
        public bool Equals(ReqSetDeviceSetting obj)
        {
            // This overloads rather than overrides Object.Equals(object), so it is chosen only
            // when the argument's static type is ReqSetDeviceSetting. A null argument skips every
            // check and reaches the final return false.
            if(obj!=null)
            {
                // Each field is checked in two steps. First, a null on exactly one side returns
                // false; then, when both sides are non-null, their values are compared. Two nulls
                // pass both steps and count as equal.
                if((this.m_SettingType==null && obj.SettingType!=null)
                 ||(this.m_SettingType!=null && obj.SettingType==null))
                {
                    return false;
                }
                // string.Equals is ordinal and case-sensitive, so "abc" and "ABC" make the
                // requests unequal.
                if(this.m_SettingType != null && obj.SettingType !=null
                  && !obj.SettingType.Equals(this.m_SettingType))
                {
                    return false;
                }
 
                // Nested settings are compared by calling Equals on obj's setting with this
                // object's setting as the argument, so the result depends on that type's Equals.
                // The first mismatch returns at once, and later fields are not looked at.
                if((this.m_LogoutSetting==null && obj.LogoutSetting!=null)
                 ||(this.m_LogoutSetting!=null && obj.LogoutSetting==null))
                {
                    return false;
                }
                if(this.m_LogoutSetting != null && obj.LogoutSetting !=null
                  && !obj.LogoutSetting.Equals(this.m_LogoutSetting))
                {
                    return false;
                }
 
                if((this.m_ScreenSaverSetting==null && obj.ScreenSaverSetting!=null)
                 ||(this.m_ScreenSaverSetting!=null && obj.ScreenSaverSetting==null))
                {
                    return false;
                }
                if(this.m_ScreenSaverSetting != null && obj.ScreenSaverSetting !=null
                  && !obj.ScreenSaverSetting.Equals(this.m_ScreenSaverSetting))
                {
                    return false;
                }
 
                if((this.m_DefaultPanelSetting==null && obj.DefaultPanelSetting!=null)
                 ||(this.m_DefaultPanelSetting!=null && obj.DefaultPanelSetting==null))
                {
                    return false;
                }
                if(this.m_DefaultPanelSetting != null && obj.DefaultPanelSetting !=null
                  && !obj.DefaultPanelSetting.Equals(this.m_DefaultPanelSetting))
                {
                    return false;
                }
 
                if((this.m_JobLog==null && obj.JobLog!=null)
                 ||(this.m_JobLog!=null && obj.JobLog==null))
                {
                    return false;
                }
                if(this.m_JobLog != null && obj.JobLog !=null
                  && !obj.JobLog.Equals(this.m_JobLog))
                {
                    return false;
                }
 
                // FaxSetting and PreviewSetting are compared like the other settings, so two
                // requests built with identical constructor arguments can still differ through
                // values set on these properties.
                if((this.m_FaxSetting==null && obj.FaxSetting!=null)
                 ||(this.m_FaxSetting!=null && obj.FaxSetting==null))
                {
                    return false;
                }
                if(this.m_FaxSetting != null && obj.FaxSetting !=null
                  && !obj.FaxSetting.Equals(this.m_FaxSetting))
                {
                    return false;
                }
 
                if((this.m_PreviewSetting==null && obj.PreviewSetting!=null)
                 ||(this.m_PreviewSetting!=null && obj.PreviewSetting==null))
                {
                    return false;
                }
                if(this.m_PreviewSetting != null && obj.PreviewSetting !=null
                  && !obj.PreviewSetting.Equals(this.m_PreviewSetting))
                {
                    return false;
                }
 
                if((this.m_PrintWithoutAuthSetting==null && obj.PrintWithoutAuthSetting!=null)
                 ||(this.m_PrintWithoutAuthSetting!=null && obj.PrintWithoutAuthSetting==null))
                {
                    return false;
                }
                if(this.m_PrintWithoutAuthSetting != null && obj.PrintWithoutAuthSetting !=null
                  && !obj.PrintWithoutAuthSetting.Equals(this.m_PrintWithoutAuthSetting))
                {
                    return false;
                }
 
                if((this.m_FunctionLimitation==null && obj.FunctionLimitation!=null)
                 ||(this.m_FunctionLimitation!=null && obj.FunctionLimitation==null))
                {
                    return false;
                }
                if(this.m_FunctionLimitation != null && obj.FunctionLimitation !=null
                  && !obj.FunctionLimitation.Equals(this.m_FunctionLimitation))
                {
                    return false;
                }
 
                if((this.m_CacheFunctionSetting==null && obj.CacheFunctionSetting!=null)
                 ||(this.m_CacheFunctionSetting!=null && obj.CacheFunctionSetting==null))
                {
                    return false;
                }
                if(this.m_CacheFunctionSetting != null && obj.CacheFunctionSetting !=null
                  && !obj.CacheFunctionSetting.Equals(this.m_CacheFunctionSetting))
                {
                    return false;
                }
 
                if((this.m_ServerDownCounterLimitSetting==null && obj.ServerDownCounterLimitSetting!=null)
                 ||(this.m_ServerDownCounterLimitSetting!=null && obj.ServerDownCounterLimitSetting==null))
                {
                    return false;
                }
                if(this.m_ServerDownCounterLimitSetting != null && obj.ServerDownCounterLimitSetting !=null
                  && !obj.ServerDownCounterLimitSetting.Equals(this.m_ServerDownCounterLimitSetting))
                {
                    return false;
                }
 
                if((this.m_SingleSignOnSettingList==null && obj.SingleSignOnSettingList!=null)
                 ||(this.m_SingleSignOnSettingList!=null && obj.SingleSignOnSettingList==null))
                {
                    return false;
                }
                if(this.m_SingleSignOnSettingList != null && obj.SingleSignOnSettingList !=null
                  && !obj.SingleSignOnSettingList.Equals(this.m_SingleSignOnSettingList))
                {
                    return false;
                }
 
                if((this.m_FreeJobSetting==null && obj.FreeJobSetting!=null)
                 ||(this.m_FreeJobSetting!=null && obj.FreeJobSetting==null))
                {
                    return false;
                }
                if(this.m_FreeJobSetting != null && obj.FreeJobSetting !=null
                  && !obj.FreeJobSetting.Equals(this.m_FreeJobSetting))
                {
                    return false;
                }
 
                if((this.m_ScanToHomeSetting==null && obj.ScanToHomeSetting!=null)
                 ||(this.m_ScanToHomeSetting!=null && obj.ScanToHomeSetting==null))
                {
                    return false;
                }
                if(this.m_ScanToHomeSetting != null && obj.ScanToHomeSetting !=null
                  && !obj.ScanToHomeSetting.Equals(this.m_ScanToHomeSetting))
                {
                    return false;
                }
 
                if((this.m_AdminPrivilegeLoginSetting==null && obj.AdminPrivilegeLoginSetting!=null)
                 ||(this.m_AdminPrivilegeLoginSetting!=null && obj.AdminPrivilegeLoginSetting==null))
                {
                    return false;
                }
                if(this.m_AdminPrivilegeLoginSetting != null && obj.AdminPrivilegeLoginSetting !=null
                  && !obj.AdminPrivilegeLoginSetting.Equals(this.m_AdminPrivilegeLoginSetting))
                {
                    return false;
                }
 
                if((this.m_SimpleAuthenticationSetting==null && obj.SimpleAuthenticationSetting!=null)
                 ||(this.m_SimpleAuthenticationSetting!=null && obj.SimpleAuthenticationSetting==null))
                {
                    return false;
                }
                if(this.m_SimpleAuthenticationSetting != null && obj.SimpleAuthenticationSetting !=null
                  && !obj.SimpleAuthenticationSetting.Equals(this.m_SimpleAuthenticationSetting))
                {
                    return false;
                }
 
                // Last field checked. A new setting needs its own pair of checks before the final
                // return true, or differences in it will go unnoticed.
                if((this.m_UbiquitousPrintSetting==null && obj.UbiquitousPrintSetting!=null)
                 ||(this.m_UbiquitousPrintSetting!=null && obj.UbiquitousPrintSetting==null))
                {
                    return false;
                }
                if(this.m_UbiquitousPrintSetting != null && obj.UbiquitousPrintSetting !=null
                  && !obj.UbiquitousPrintSetting.Equals(this.m_UbiquitousPrintSetting))
                {
                    return false;
                }
 
                // Reached only when each of the seventeen fields is equal, or null on both sides.
                // Example: two requests with SettingType "A", equal LogoutSettings and everything
                // else null pass every check and return true; if only one of them also had a
                // FaxSetting, the FaxSetting null check would return false.
                return true;
            }
            // A null argument is never equal, not even to an empty request whose fields are all
            // null.
            return false;      
        }

        /// <summary>
        ///  SettingType Getter/Setter
        /// </summary>
        public string SettingType
        {
            // The setter accepts null and any string without checks; within this class the value
            // is examined only by Equals and copied by Clone.
            get { return this.m_SettingType; }
            set { this.m_SettingType = value; }
        }
        /// <summary>
        ///  LogoutSetting Getter/Setter
        /// </summary>
        public LogoutSetting LogoutSetting
        {
            // Setters store the object as given, without cloning it. Setting null removes the
            // group from the request, which Clone then leaves null and Equals treats as absent.
            get { return this.m_LogoutSetting; }
            set { this.m_LogoutSetting = value; }
        }
        /// <summary>
        ///  ScreenSaverSetting Getter/Setter
        /// </summary>
        public ScreenSaverSetting ScreenSaverSetting
        {
            get { return this.m_ScreenSaverSetting; }
            set { this.m_ScreenSaverSetting = value; }
        }
        /// <summary>
        ///  DefaultPanelSetting Getter/Setter
        /// </summary>
        public DefaultPanelSetting DefaultPanelSetting
        {
            get { return this.m_DefaultPanelSetting; }
            set { this.m_DefaultPanelSetting = value; }
        }
        /// <summary>
        ///  JobLog Getter/Setter
        /// </summary>
        public JobLog JobLog
        {
            get { return this.m_JobLog; }
            set { this.m_JobLog = value; }
        }
        /// <summary>
        ///  FaxSetting Getter/Setter
        /// </summary>
        public FaxSetting FaxSetting
        {
            // The only way to give a FaxSetting, since no constructor takes one.
            get { return this.m_FaxSetting; }
            set { this.m_FaxSetting = value; }
        }
        /// <summary>
        ///  PreviewSetting Getter/Setter
        /// </summary>
        public PreviewSetting PreviewSetting
        {
            // Like FaxSetting, PreviewSetting can be set only through this property.
            get { return this.m_PreviewSetting; }
            set { this.m_PreviewSetting = value; }
        }
        /// <summary>
        ///  PrintWithoutAuthSetting Getter/Setter
        /// </summary>
        public PrintWithoutAuthSetting PrintWithoutAuthSetting
        {
            get { return this.m_PrintWithoutAuthSetting; }
            set { this.m_PrintWithoutAuthSetting = value; }
        }
        /// <summary>
        ///  FunctionLimitation Getter/Setter
        /// </summary>
        public FunctionLimitation FunctionLimitation
        {
            get { return this.m_FunctionLimitation; }
            set { this.m_FunctionLimitation = value; }
        }
        /// <summary>
        ///  CacheFunctionSetting Getter/Setter
        /// </summary>
        public CacheFunctionSetting CacheFunctionSetting
        {
            get { return this.m_CacheFunctionSetting; }
            set { this.m_CacheFunctionSetting = value; }
        }
        /// <summary>
        ///  ServerDownCounterLimitSetting Getter/Setter
        /// </summary>
        public ServerDownCounterLimitSetting ServerDownCounterLimitSetting
        {
            get { return this.m_ServerDownCounterLimitSetting; }
            set { this.m_ServerDownCounterLimitSetting = value; }
        }
        /// <summary>
        ///  SingleSignOnSettingList Getter/Setter
        /// </summary>
        public SingleSignOnSettingList SingleSignOnSettingList
        {
            get { return this.m_SingleSignOnSettingList; }
            // Assigning replaces the whole list object; nothing here merges it with a list held
            // before.
            set { this.m_SingleSignOnSettingList = value; }
        }
        /// <summary>
        ///  FreeJobSetting Getter/Setter
        /// </summary>
        public FreeJobSetting FreeJobSetting
        {
            get { return this.m_FreeJobSetting; }
            set { this.m_FreeJobSetting = value; }
        }
        /// <summary>
        ///  ScanToHomeSetting Getter/Setter
        /// </summary>
        public ScanToHomeSetting ScanToHomeSetting
        {
            get { return this.m_ScanToHomeSetting; }
            set { this.m_ScanToHomeSetting = value; }
        }
        /// <summary>
        ///  AdminPrivilegeLoginSetting Getter/Setter
        /// </summary>
        public AdminPrivilegeLoginSetting AdminPrivilegeLoginSetting
        {
            get { return this.m_AdminPrivilegeLoginSetting; }
            set { this.m_AdminPrivilegeLoginSetting = value; }
        }
        /// <summary>
        ///  SimpleAuthenticationSetting Getter/Setter
        /// </summary>
        public SimpleAuthenticationSetting SimpleAuthenticationSetting
        {
            get { return this.m_SimpleAuthenticationSetting; }
            set { this.m_SimpleAuthenticationSetting = value; }
        }
        /// <summary>
        ///  UbiquitousPrintSetting Getter/Setter
        /// </summary>
        public UbiquitousPrintSetting UbiquitousPrintSetting
        {
            get { return this.m_UbiquitousPrintSetting; }
            set { this.m_UbiquitousPrintSetting = value; }
        }
    }
}
