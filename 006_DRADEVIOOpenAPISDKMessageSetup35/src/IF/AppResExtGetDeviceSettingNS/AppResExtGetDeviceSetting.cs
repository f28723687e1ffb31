/*
 * Holds one device-settings reply as a flat set of nullable members: a function version, a result,
 * a setting-type string and one object per setting group. XML conversion is passed through to
 * DataModelsBase. A new instance has every member null, and callers fill only the groups they need
 * through the property setters, which store the given reference unchanged. Clone builds a fresh
 * instance and copies each non-null member through that member's own Clone. Equals walks the same
 * members in the same order and stops at the first one-sided null or unequal value; a member that
 * is null on both sides counts as equal.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.LogoutSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ScreenSaverSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DefaultPanelSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.BrowserSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FaxSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.PreviewSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.PrintWithoutAuthSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FunctionLimitationNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.CacheFunctionSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ServerDownCounterLimitSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.SingleSignOnSettingListNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FreeJobSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ScanToHomeSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.AdminPrivilegeLoginSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.SimpleAuthenticationSettingNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtGetDeviceSettingNS
{
    /// <summary>
    /// AppResExtGetDeviceSetting
    /// </summary>
    public class AppResExtGetDeviceSetting : CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// Each field below backs one property with a plain get and set, and each may be null.
        /// Clone and Equals visit them in this declaration order. A new member must be added to the
        /// constructor, Clone, Equals and a property, or it will silently be left out of copies and
        /// comparisons.
        /// </summary>
        private FunctionVersion m_FunctionVersion;
        private Result m_Result;
        /// <summary>
        /// This is the only string member. Clone shares its reference instead of cloning it, and
        /// because .NET strings are immutable, neither copy can change the other's value through
        /// it. Equals compares it with String.Equals, which is ordinal and case-sensitive.
        /// </summary>
        private String m_SettingType;
        private LogoutSetting m_LogoutSetting;
        private ScreenSaverSetting m_ScreenSaverSetting;
        private DefaultPanelSetting m_DefaultPanelSetting;
        private BrowserSetting m_BrowserSetting;
        private JobLog m_JobLog;
        private FaxSetting m_FaxSetting;
        private PreviewSetting m_PreviewSetting;
        private PrintWithoutAuthSetting m_PrintWithoutAuthSetting;
        private FunctionLimitation m_FunctionLimitation;
        private CacheFunctionSetting m_CacheFunctionSetting;
        private ServerDownCounterLimitSetting m_ServerDownCounterLimitSetting;
        private SingleSignOnSettingList m_SingleSignOnSettingList;
        private FreeJobSetting m_FreeJobSetting;
        private ScanToHomeSetting m_ScanToHomeSetting;
        private AdminPrivilegeLoginSetting m_AdminPrivilegeLoginSetting;
        /// <summary>
        /// The field name drops the Info suffix of its type. Clone and Equals reach it through the
        /// SimpleAuthenticationSetting property, which returns this field directly.
        /// </summary>
        private SimpleAuthenticationSettingInfo m_SimpleAuthenticationSetting;

        /// <summary>
        /// Default constructor. All of properties are same as default value.
        /// </summary>
        public AppResExtGetDeviceSetting()
        {
            // Every reference member is set to null here. m_SettingType is not listed, but as a
            // field it still starts as null by language default, so a fresh instance holds
            // nothing. Clone relies on that for every member it leaves unassigned.
            m_FunctionVersion = null;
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
        }

        /// <summary>
        /// This method serializes the AppResExtGetDeviceSetting object. 
        /// </summary>
        /// <returns>A serialized AppResExtGetDeviceSetting object</returns>
        public new String XmlSerialize()
        {
            // The new modifier hides the base method rather than overriding it, so a call through
            // a DataModelsBase reference goes straight to the base version. Because this body only
            // forwards to the base, both paths produce the same text.
            return base.XmlSerialize();
        }

        /// <summary>
        /// This method deserializes the AppResExtGetDeviceSetting object.
        /// </summary>
        /// <param name="s">AppResExtGetDeviceSetting object to deserialize</param>
        /// <returns>AppResExtGetDeviceSetting object</returns>
        public AppResExtGetDeviceSetting XmlDeserialize(String s)
        {
            // The base result is cast to this type with an explicit cast. If the base hands back
            // an instance of an unrelated type, the cast throws InvalidCastException. A null
            // result passes through the cast as null.
            return (AppResExtGetDeviceSetting)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Create a replica of its own object. 
        /// </summary>
        /// <returns>Replica of its own object</returns>
        public AppResExtGetDeviceSetting Clone()
        {
            // Starting from a default instance means any member skipped below because it is null
            // in the source stays null in the copy, with no explicit assignment needed.
            AppResExtGetDeviceSetting backup = new AppResExtGetDeviceSetting();

            // Each group is copied through its own Clone, so how deep the copy goes is decided by
            // those methods. The null guard is required because calling Clone on a null member
            // would throw NullReferenceException.
            if (this.m_FunctionVersion != null)
            {
                backup.FunctionVersion = this.m_FunctionVersion.Clone();
            }
            if (this.m_Result != null)
            {
                backup.Result = this.m_Result.Clone();
            }
            // No null check is needed here: assigning null through the setter is valid and simply
            // leaves the copy's SettingType null.
            backup.SettingType = this.m_SettingType;
            if (this.m_LogoutSetting != null)
            {
                backup.LogoutSetting = this.m_LogoutSetting.Clone();
            }
            if (this.m_ScreenSaverSetting != null)
            {
                backup.ScreenSaverSetting = this.m_ScreenSaverSetting.Clone();
            }
            if (this.m_DefaultPanelSetting != null)
            {
                backup.DefaultPanelSetting = this.m_DefaultPanelSetting.Clone();
            }
            if (this.m_BrowserSetting != null)
            {
                backup.BrowserSetting = this.m_BrowserSetting.Clone();
            }
            if (this.m_JobLog != null)
            {
                // JobLog follows the same pattern as the other groups. It is cloned only when
                // present, so an absent job log stays absent in the copy.
                backup.JobLog = this.m_JobLog.Clone();
            }
            if (this.m_FaxSetting != null)
            {
                backup.FaxSetting = this.m_FaxSetting.Clone();
            }
            if (this.m_PreviewSetting != null)
            {
                backup.PreviewSetting = this.m_PreviewSetting.Clone();
            }
            if (this.m_PrintWithoutAuthSetting != null)
            {
                backup.PrintWithoutAuthSetting = this.m_PrintWithoutAuthSetting.Clone();
            }
            if (this.m_FunctionLimitation != null)
            {
                backup.FunctionLimitation = this.m_FunctionLimitation.Clone();
            }
            if (this.m_CacheFunctionSetting != null)
            {
                backup.CacheFunctionSetting = this.m_CacheFunctionSetting.Clone();
            }
            if (this.m_ServerDownCounterLimitSetting != null)
            {
                backup.ServerDownCounterLimitSetting = this.m_ServerDownCounterLimitSetting.Clone();
            }
            if (this.m_SingleSignOnSettingList != null)
            {
                backup.SingleSignOnSettingList = this.m_SingleSignOnSettingList.Clone();
            }
            if (this.m_FreeJobSetting != null)
            {
                backup.FreeJobSetting = this.m_FreeJobSetting.Clone();
            }
            if (this.m_ScanToHomeSetting != null)
            {
                backup.ScanToHomeSetting = this.m_ScanToHomeSetting.Clone();
            }
            if (this.m_AdminPrivilegeLoginSetting != null)
            {
                backup.AdminPrivilegeLoginSetting = this.m_AdminPrivilegeLoginSetting.Clone();
            }
            if (this.m_SimpleAuthenticationSetting != null)
            {
                backup.SimpleAuthenticationSetting = this.m_SimpleAuthenticationSetting.Clone();
            }

            // The copy is returned even when every source member was null. In that case it equals
            // a freshly constructed instance under Equals.
            return backup;
        }

        /// <summary>
        /// Compare own object and argument object.
        /// When all properties in both objects are same, return true.
        /// </summary>
        /// <param name="obj">Compare object</param>
        /// <returns>True if compare objects are same</returns>
        public bool Equals(AppResExtGetDeviceSetting obj)
        {
            // This overload takes this exact type and does not override Object.Equals. A call made
            // through an object or DataModelsBase reference, or with an argument typed as object,
            // resolves to another method and never reaches this one.
            if (obj != null)
            {
                // Because && binds tighter than ||, this reads as (this null and other set) or
                // (this set and other null). It rejects a one-sided null before any Equals call
                // can be made on a null reference. For example, with this member null and obj's
                // member set, the first half is true and Equals returns false at once.
                if (this.m_FunctionVersion == null && obj.FunctionVersion != null || this.m_FunctionVersion != null && obj.FunctionVersion == null)
                {
                    return false;
                }
                // This check is reached only when both members are null or both are set, and it
                // acts only in the second case. The member's own Equals is called on obj's value
                // with this object's value as the argument, so an asymmetric member Equals would
                // be judged from obj's side.
                if (this.m_FunctionVersion != null && obj.FunctionVersion != null && !obj.FunctionVersion.Equals(this.m_FunctionVersion))
                {
                    return false;
                }
                if (this.m_Result == null && obj.Result != null || this.m_Result != null && obj.Result == null)
                {
                    return false;
                }
                if (this.m_Result != null && obj.Result != null && !obj.Result.Equals(this.m_Result))
                {
                    return false;
                }
                // Two null SettingType values pass both checks and count as equal, while one null
                // against "A" fails here.
                if (this.m_SettingType == null && obj.SettingType != null || this.m_SettingType != null && obj.SettingType == null)
                {
                    return false;
                }
                // String.Equals compares ordinally, so "A" against "a" fails here and the whole
                // comparison returns false without looking at any later member.
                if (this.m_SettingType != null && obj.SettingType != null && !obj.SettingType.Equals(this.m_SettingType))
                {
                    return false;
                }
                if (this.m_LogoutSetting == null && obj.LogoutSetting != null || this.m_LogoutSetting != null && obj.LogoutSetting == null)
                {
                    return false;
                }
                if (this.m_LogoutSetting != null && obj.LogoutSetting != null && !obj.LogoutSetting.Equals(this.m_LogoutSetting))
                {
                    return false;
                }
                if (this.m_ScreenSaverSetting == null && obj.ScreenSaverSetting != null || this.m_ScreenSaverSetting != null && obj.ScreenSaverSetting == null)
                {
                    return false;
                }
                if (this.m_ScreenSaverSetting != null && obj.ScreenSaverSetting != null && !obj.ScreenSaverSetting.Equals(this.m_ScreenSaverSetting))
                {
                    return false;
                }
                if (this.m_DefaultPanelSetting == null && obj.DefaultPanelSetting != null || this.m_DefaultPanelSetting != null && obj.DefaultPanelSetting == null)
                {
                    return false;
                }
                if (this.m_DefaultPanelSetting != null && obj.DefaultPanelSetting != null && !obj.DefaultPanelSetting.Equals(this.m_DefaultPanelSetting))
                {
                    return false;
                }
                if (this.m_BrowserSetting == null && obj.BrowserSetting != null || this.m_BrowserSetting != null && obj.BrowserSetting == null)
                {
                    return false;
                }
                if (this.m_BrowserSetting != null && obj.BrowserSetting != null && !obj.BrowserSetting.Equals(this.m_BrowserSetting))
                {
                    return false;
                }
                // JobLog gets the same two-step treatment: the one-sided null check first, then
                // the member's own Equals only when both sides hold a value.
                if (this.m_JobLog == null && obj.JobLog != null || this.m_JobLog != null && obj.JobLog == null)
                {
                    return false;
                }
                if (this.m_JobLog != null && obj.JobLog != null && !obj.JobLog.Equals(this.m_JobLog))
                {
                    return false;
                }
                if (this.m_FaxSetting == null && obj.FaxSetting != null || this.m_FaxSetting != null && obj.FaxSetting == null)
                {
                    return false;
                }
                if (this.m_FaxSetting != null && obj.FaxSetting != null && !obj.FaxSetting.Equals(this.m_FaxSetting))
                {
                    return false;
                }
                if (this.m_PreviewSetting == null && obj.PreviewSetting != null || this.m_PreviewSetting != null && obj.PreviewSetting == null)
                {
                    return false;
                }
                if (this.m_PreviewSetting != null && obj.PreviewSetting != null && !obj.PreviewSetting.Equals(this.m_PreviewSetting))
                {
                    return false;
                }
                if (this.m_PrintWithoutAuthSetting == null && obj.PrintWithoutAuthSetting != null || this.m_PrintWithoutAuthSetting != null && obj.PrintWithoutAuthSetting == null)
                {
                    return false;
                }
                if (this.m_PrintWithoutAuthSetting != null && obj.PrintWithoutAuthSetting != null && !obj.PrintWithoutAuthSetting.Equals(this.m_PrintWithoutAuthSetting))
                {
                    return false;
                }
                if (this.m_FunctionLimitation == null && obj.FunctionLimitation != null || this.m_FunctionLimitation != null && obj.FunctionLimitation == null)
                {
                    return false;
                }
                if (this.m_FunctionLimitation != null && obj.FunctionLimitation != null && !obj.FunctionLimitation.Equals(this.m_FunctionLimitation))
                {
                    return false;
                }
                if (this.m_CacheFunctionSetting == null && obj.CacheFunctionSetting != null || this.m_CacheFunctionSetting != null && obj.CacheFunctionSetting == null)
                {
                    return false;
                }
                if (this.m_CacheFunctionSetting != null && obj.CacheFunctionSetting != null && !obj.CacheFunctionSetting.Equals(this.m_CacheFunctionSetting))
                {
                    return false;
                }
                if (this.m_ServerDownCounterLimitSetting == null && obj.ServerDownCounterLimitSetting != null || this.m_ServerDownCounterLimitSetting != null && obj.ServerDownCounterLimitSetting == null)
                {
                    return false;
                }
                if (this.m_ServerDownCounterLimitSetting != null && obj.ServerDownCounterLimitSetting != null && !obj.ServerDownCounterLimitSetting.Equals(this.m_ServerDownCounterLimitSetting))
                {
                    return false;
                }
                // The list is compared as a whole through its own Equals. Whether entry order or
                // entry count matters is decided by that method.
                if (this.m_SingleSignOnSettingList == null && obj.SingleSignOnSettingList != null || this.m_SingleSignOnSettingList != null && obj.SingleSignOnSettingList == null)
                {
                    return false;
                }
                if (this.m_SingleSignOnSettingList != null && obj.SingleSignOnSettingList != null && !obj.SingleSignOnSettingList.Equals(this.m_SingleSignOnSettingList))
                {
                    return false;
                }
                if (this.m_FreeJobSetting == null && obj.FreeJobSetting != null || this.m_FreeJobSetting != null && obj.FreeJobSetting == null)
                {
                    return false;
                }
                if (this.m_FreeJobSetting != null && obj.FreeJobSetting != null && !obj.FreeJobSetting.Equals(this.m_FreeJobSetting))
                {
                    return false;
                }
                if (this.m_ScanToHomeSetting == null && obj.ScanToHomeSetting != null || this.m_ScanToHomeSetting != null && obj.ScanToHomeSetting == null)
                {
                    return false;
                }
                if (this.m_ScanToHomeSetting != null && obj.ScanToHomeSetting != null && !obj.ScanToHomeSetting.Equals(this.m_ScanToHomeSetting))
                {
                    return false;
                }
                if (this.m_AdminPrivilegeLoginSetting == null && obj.AdminPrivilegeLoginSetting != null || this.m_AdminPrivilegeLoginSetting != null && obj.AdminPrivilegeLoginSetting == null)
                {
                    return false;
                }
                if (this.m_AdminPrivilegeLoginSetting != null && obj.AdminPrivilegeLoginSetting != null && !obj.AdminPrivilegeLoginSetting.Equals(this.m_AdminPrivilegeLoginSetting))
                {
                    return false;
                }
                if (this.m_SimpleAuthenticationSetting == null && obj.SimpleAuthenticationSetting != null || this.m_SimpleAuthenticationSetting != null && obj.SimpleAuthenticationSetting == null)
                {
                    return false;
                }
                // This is the last member in declaration order. A difference here is found only
                // after all eighteen earlier members have matched.
                if (this.m_SimpleAuthenticationSetting != null && obj.SimpleAuthenticationSetting != null && !obj.SimpleAuthenticationSetting.Equals(this.m_SimpleAuthenticationSetting))
                {
                    return false;
                }
                // Reached only after all nineteen members passed both their null-mismatch check
                // and their value check.
                return true;
            }

            // A null argument is never equal, even to an instance whose members are all null.
            return false;
        }
        /// <summary>
        /// FunctionVersion
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            // The getter returns the stored reference itself, so changing the returned object
            // changes this instance too. Take a Clone first when an independent value is needed.
            get { return this.m_FunctionVersion; }
            // The setter stores the reference without copying or validation. Null is accepted and
            // marks the member as absent: Clone skips it, and Equals matches it only against
            // another null.
            set { this.m_FunctionVersion = value; }
        }
        /// <summary>
        /// Result
        /// </summary>
        public Result Result
        {
            get { return this.m_Result; }
            set { this.m_Result = value; }
        }
        /// <summary>
        /// SettingType
        /// </summary>
        public String SettingType
        {
            // The getter returns the stored string as is, which may be null when nothing was
            // assigned or deserialized.
            get { return this.m_SettingType; }
            // Any string, including null or empty, is stored unchecked. Equals later treats null
            // and empty as different values.
            set { this.m_SettingType = value; }
        }
        /// <summary>
        /// LogoutSetting
        /// </summary>
        public LogoutSetting LogoutSetting
        {
            get { return this.m_LogoutSetting; }
            // The reference is stored as given, so an object shared with another instance through
            // this setter is seen by both. Clone avoids that sharing by assigning a copy.
            set { this.m_LogoutSetting = value; }
        }
        /// <summary>
        /// ScreenSaverSetting
        /// </summary>
        public ScreenSaverSetting ScreenSaverSetting
        {
            get { return this.m_ScreenSaverSetting; }
            set { this.m_ScreenSaverSetting = value; }
        }
        /// <summary>
        /// DefaultPanelSetting
        /// </summary>
        public DefaultPanelSetting DefaultPanelSetting
        {
            get { return this.m_DefaultPanelSetting; }
            set { this.m_DefaultPanelSetting = value; }
        }
        /// <summary>
        /// BrowserSetting
        /// </summary>
        public BrowserSetting BrowserSetting
        {
            get { return this.m_BrowserSetting; }
            set { this.m_BrowserSetting = value; }
        }
        /// <summary>
        /// JobLog
        /// </summary>
        public JobLog JobLog
        {
            get { return this.m_JobLog; }
            // Like the other setters, this one does no copying. Assigning the same JobLog object
            // to two replies makes them compare equal and share later edits.
            set { this.m_JobLog = value; }
        }
        /// <summary>
        /// FaxSetting
        /// </summary>
        public FaxSetting FaxSetting
        {
            get { return this.m_FaxSetting; }
            set { this.m_FaxSetting = value; }
        }
        /// <summary>
        /// PreviewSetting
        /// </summary>
        public PreviewSetting PreviewSetting
        {
            get { return this.m_PreviewSetting; }
            set { this.m_PreviewSetting = value; }
        }
        /// <summary>
        /// PrintWithoutAuthSetting
        /// </summary>
        public PrintWithoutAuthSetting PrintWithoutAuthSetting
        {
            get { return this.m_PrintWithoutAuthSetting; }
            set { this.m_PrintWithoutAuthSetting = value; }
        }
        /// <summary>
        /// FunctionLimitation
        /// </summary>
        public FunctionLimitation FunctionLimitation
        {
            get { return this.m_FunctionLimitation; }
            set { this.m_FunctionLimitation = value; }
        }
        /// <summary>
        /// CacheFunctionSetting
        /// </summary>
        public CacheFunctionSetting CacheFunctionSetting
        {
            get { return this.m_CacheFunctionSetting; }
            set { this.m_CacheFunctionSetting = value; }
        }
        /// <summary>
        /// ServerDownCounterLimitSetting
        /// </summary>
        public ServerDownCounterLimitSetting ServerDownCounterLimitSetting
        {
            get { return this.m_ServerDownCounterLimitSetting; }
            set { this.m_ServerDownCounterLimitSetting = value; }
        }
        /// <summary>
        /// SingleSignOnSettingList
        /// </summary>
        public SingleSignOnSettingList SingleSignOnSettingList
        {
            get { return this.m_SingleSignOnSettingList; }
            // Clone copies the list object through its own Clone. Whether the entries inside are
            // copied depends on that method.
            set { this.m_SingleSignOnSettingList = value; }
        }
        /// <summary>
        /// FreeJobSetting
        /// </summary>
        public FreeJobSetting FreeJobSetting
        {
            get { return this.m_FreeJobSetting; }
            set { this.m_FreeJobSetting = value; }
        }
        /// <summary>
        /// ScanToHomeSetting
        /// </summary>
        public ScanToHomeSetting ScanToHomeSetting
        {
            get { return this.m_ScanToHomeSetting; }
            set { this.m_ScanToHomeSetting = value; }
        }
        /// <summary>
        /// AdminPrivilegeLoginSetting
        /// </summary>
        public AdminPrivilegeLoginSetting AdminPrivilegeLoginSetting
        {
            get { return this.m_AdminPrivilegeLoginSetting; }
            set { this.m_AdminPrivilegeLoginSetting = value; }
        }
        /// <summary>
        /// 简易统一认证设定
        /// </summary>
        public SimpleAuthenticationSettingInfo SimpleAuthenticationSetting
        {
            get { return this.m_SimpleAuthenticationSetting; }
            // Both Clone and Equals use this property, alongside the field, to read and write the
            // simple authentication group.
            set { this.m_SimpleAuthenticationSetting = value; }
        }
    }
}
