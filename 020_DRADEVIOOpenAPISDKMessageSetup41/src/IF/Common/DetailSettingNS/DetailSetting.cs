/*
 * Defines four setting holders that share one pattern: reference-typed members that are null until
 * set, a Clone that copies them, and an Equals that compares them member by member. DetailSetting
 * gathers eleven optional subsections and clones or compares each through that subsection's own
 * Clone and Equals. AuthenticationOpenAPIProtocolSetting does the same for a primary and a
 * secondary part. SearchablePdfAdditionalFileName and AccountMapNotifyTiming each wrap a single
 * string, which is copied by reference because strings are immutable. In every Equals, a null
 * argument gives false, and a member that is null on one side only makes the two objects unequal.
 */
using System;

using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Wraps one setting, Enable, kept as raw text; this class does not parse it, so any string,
    /// including null, is stored and returned unchanged.
    /// </summary>
    public class SearchablePdfAdditionalFileName
    {
        private string m_Enable;

        /// <summary>
        /// Leaves Enable null, and Equals treats null as different from any set value.
        /// </summary>
        public SearchablePdfAdditionalFileName()
        {
        }

        /// <summary>
        /// The copy shares the same string instance, which is enough because strings cannot be
        /// changed in place; a new object is returned even when Enable is null.
        /// </summary>
        public SearchablePdfAdditionalFileName Clone()
        {
            SearchablePdfAdditionalFileName ret = new SearchablePdfAdditionalFileName();
            ret.Enable = m_Enable;

            return ret;
        }

        /// <summary>
        /// Compares Enable with ordinal, case-sensitive string equality, so "True" and "true"
        /// differ, while null on both sides counts as equal.
        /// </summary>
        public bool Equals(SearchablePdfAdditionalFileName obj)
        {
            if (obj != null)
            {
                if ((m_Enable == null && obj.Enable != null) ||
                    (m_Enable != null && obj.Enable == null))
                {
                    return false;
                }
                if (m_Enable != null && obj.Enable != null &&
                    !(obj.Enable.Equals(m_Enable)))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        public string Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }
    }

    /// <summary>
    /// Aggregates eleven optional subsections. Two of them are declared with their full namespace,
    /// BrowserHardKeySettingNS and AuthenticationDeviceLoginInfoNS, and the other nine are named
    /// without qualification.
    /// </summary>
    public class DetailSetting
    {
        /// <summary>
        /// Each field is null while its subsection is absent.
        /// </summary>
        private Scan m_Scan;
        private Authentication m_Authentication;
        private PullPrint m_PullPrint;
        private BrowserLauncher m_BrowserLauncher;
        private GeneralBrowser m_GeneralBrowser;
        private BrowserInfo m_BrowserInfo;
        private JobLog m_JobLog;
        private ApplicationProxySetting m_ApplicationProxySetting;
        private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.BrowserHardKeySettingNS.BrowserHardKeySetting m_BrowserHardKeySetting;
        private SingleSignOnSetting m_SingleSignOnSetting;
        private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.AuthenticationDeviceLoginInfoNS.AuthenticationDeviceLoginInfo m_AuthenticationDeviceLoginInfo;

        /// <summary>
        /// Sets all eleven fields to null explicitly, which matches the default for reference
        /// fields; a new instance therefore equals another new instance.
        /// </summary>
        public DetailSetting()
        {
            m_Scan = null;
            m_Authentication = null;
            m_PullPrint = null;
            m_BrowserLauncher = null;
            m_GeneralBrowser = null;
            m_BrowserInfo = null;
            m_JobLog = null;
            m_ApplicationProxySetting = null;
            m_BrowserHardKeySetting = null;
            m_SingleSignOnSetting = null;
            m_AuthenticationDeviceLoginInfo = null;
        }

        /// <summary>
        /// Starts from the default constructor and fills only the members that are non-null here,
        /// each through its own Clone. Absent subsections stay null in the copy, and the copy holds
        /// whatever each Clone returns rather than this object's references.
        /// </summary>
        public DetailSetting Clone()
        {
            DetailSetting ret = new DetailSetting();
            if (m_Scan != null)
            {
                ret.Scan = m_Scan.Clone();
            }
            if (m_Authentication != null)
            {
                ret.Authentication = m_Authentication.Clone();
            }
            if (m_PullPrint != null)
            {
                ret.PullPrint = m_PullPrint.Clone();
            }
            if (m_BrowserLauncher != null)
            {
                ret.BrowserLauncher = m_BrowserLauncher.Clone();
            }
            if (m_GeneralBrowser != null)
            {
                ret.GeneralBrowser = m_GeneralBrowser.Clone();
            }
            if (m_BrowserInfo != null)
            {
                ret.BrowserInfo = m_BrowserInfo.Clone();
            }
            if (m_JobLog != null)
            {
                ret.JobLog = m_JobLog.Clone();
            }
            if (m_ApplicationProxySetting != null)
            {
                ret.ApplicationProxySetting = m_ApplicationProxySetting.Clone();
            }
            if (m_BrowserHardKeySetting != null)
            {
                ret.BrowserHardKeySetting = m_BrowserHardKeySetting.Clone();
            }
            if (m_SingleSignOnSetting != null)
            {
                ret.SingleSignOnSetting = m_SingleSignOnSetting.Clone();
            }
            if (m_AuthenticationDeviceLoginInfo != null)
            {
                ret.AuthenticationDeviceLoginInfo = m_AuthenticationDeviceLoginInfo.Clone();
            }

            return ret;
        }

        /// <summary>
        /// Checks the eleven members in field order and stops at the first difference, so once Scan
        /// differs, no later member's Equals runs. For each member, both null passes, one null
        /// fails, and two non-null values are compared by calling the argument's member Equals with
        /// this object's member. This is an overload, not an override of Object.Equals, so == and
        /// collections still compare references.
        /// </summary>
        public bool Equals(DetailSetting obj)
        {
            if (obj != null)
            {
                if ((m_Scan == null && obj.Scan != null) ||
                    (m_Scan != null && obj.Scan == null))
                {
                    return false;
                }
                if (m_Scan != null && obj.Scan != null &&
                    !(obj.Scan.Equals(m_Scan)))
                {
                    return false;
                }
                if ((m_Authentication == null && obj.Authentication != null) ||
                    (m_Authentication != null && obj.Authentication == null))
                {
                    return false;
                }
                if (m_Authentication != null && obj.Authentication != null &&
                    !(obj.Authentication.Equals(m_Authentication)))
                {
                    return false;
                }
                if ((m_PullPrint == null && obj.PullPrint != null) ||
                    (m_PullPrint != null && obj.PullPrint == null))
                {
                    return false;
                }
                if (m_PullPrint != null && obj.PullPrint != null &&
                    !(obj.PullPrint.Equals(m_PullPrint)))
                {
                    return false;
                }
                if ((m_BrowserLauncher == null && obj.BrowserLauncher != null) ||
                    (m_BrowserLauncher != null && obj.BrowserLauncher == null))
                {
                    return false;
                }
                if (m_BrowserLauncher != null && obj.BrowserLauncher != null &&
                    !(obj.BrowserLauncher.Equals(m_BrowserLauncher)))
                {
                    return false;
                }
                if ((m_GeneralBrowser == null && obj.GeneralBrowser != null) ||
                    (m_GeneralBrowser != null && obj.GeneralBrowser == null))
                {
                    return false;
                }
                if (m_GeneralBrowser != null && obj.GeneralBrowser != null &&
                    !(obj.GeneralBrowser.Equals(m_GeneralBrowser)))
                {
                    return false;
                }
                if ((m_BrowserInfo == null && obj.BrowserInfo != null) ||
                    (m_BrowserInfo != null && obj.BrowserInfo == null))
                {
                    return false;
                }
                if (m_BrowserInfo != null && obj.BrowserInfo != null &&
                    !(obj.BrowserInfo.Equals(m_BrowserInfo)))
                {
                    return false;
                }
                if ((m_JobLog == null && obj.JobLog != null) ||
                    (m_JobLog != null && obj.JobLog == null))
                {
                    return false;
                }
                if (m_JobLog != null && obj.JobLog != null &&
                    !(obj.JobLog.Equals(m_JobLog)))
                {
                    return false;
                }
                if ((m_ApplicationProxySetting == null && obj.ApplicationProxySetting != null) ||
                    (m_ApplicationProxySetting != null && obj.ApplicationProxySetting == null))
                {
                    return false;
                }
                if (m_ApplicationProxySetting != null && obj.ApplicationProxySetting != null &&
                    !(obj.ApplicationProxySetting.Equals(m_ApplicationProxySetting)))
                {
                    return false;
                }
                if ((m_BrowserHardKeySetting == null && obj.BrowserHardKeySetting != null) ||
                    (m_BrowserHardKeySetting != null && obj.BrowserHardKeySetting == null))
                {
                    return false;
                }
                if (m_BrowserHardKeySetting != null && obj.BrowserHardKeySetting != null &&
                    !(obj.BrowserHardKeySetting.Equals(m_BrowserHardKeySetting)))
                {
                    return false;
                }
                if ((m_SingleSignOnSetting == null && obj.SingleSignOnSetting != null) ||
                    (m_SingleSignOnSetting != null && obj.SingleSignOnSetting == null))
                {
                    return false;
                }
                if (m_SingleSignOnSetting != null && obj.SingleSignOnSetting != null &&
                    !(obj.SingleSignOnSetting.Equals(m_SingleSignOnSetting)))
                {
                    return false;
                }
                if ((m_AuthenticationDeviceLoginInfo == null && obj.AuthenticationDeviceLoginInfo != null) ||
                    (m_AuthenticationDeviceLoginInfo != null && obj.AuthenticationDeviceLoginInfo == null))
                {
                    return false;
                }
                if (m_AuthenticationDeviceLoginInfo != null && obj.AuthenticationDeviceLoginInfo != null &&
                    !(obj.AuthenticationDeviceLoginInfo.Equals(m_AuthenticationDeviceLoginInfo)))
                {
                    return false;
                }
                // Reached only when all eleven members passed both the null check and the value
                // check.
                return true;
            }
            return false;
        }

        /// <summary>
        /// This and the ten properties after it pass references straight through: an object
        /// assigned here stays shared with the caller, so changes the caller makes to it later show
        /// up in this DetailSetting.
        /// </summary>
        public Scan Scan
        {
            get { return m_Scan; }
            set { m_Scan = value; }
        }

        public Authentication Authentication
        {
            get { return m_Authentication; }
            set { m_Authentication = value; }
        }

        public PullPrint PullPrint
        {
            get { return m_PullPrint; }
            set { m_PullPrint = value; }
        }

        public BrowserLauncher BrowserLauncher
        {
            get { return m_BrowserLauncher; }
            set { m_BrowserLauncher = value; }
        }

        public GeneralBrowser GeneralBrowser
        {
            get { return m_GeneralBrowser; }
            set { m_GeneralBrowser = value; }
        }

        public BrowserInfo BrowserInfo
        {
            get { return m_BrowserInfo; }
            set { m_BrowserInfo = value; }
        }

        public JobLog JobLog
        {
            get { return m_JobLog; }
            set { m_JobLog = value; }
        }

        public ApplicationProxySetting ApplicationProxySetting
        {
            get { return m_ApplicationProxySetting; }
            set { m_ApplicationProxySetting = value; }
        }

        public DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.BrowserHardKeySettingNS.BrowserHardKeySetting BrowserHardKeySetting
        {
            get { return m_BrowserHardKeySetting; }
            set { m_BrowserHardKeySetting = value; }
        }

        public SingleSignOnSetting SingleSignOnSetting
        {
            get { return m_SingleSignOnSetting; }
            set { m_SingleSignOnSetting = value; }
        }

        public DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.AuthenticationDeviceLoginInfoNS.AuthenticationDeviceLoginInfo AuthenticationDeviceLoginInfo
        {
            get { return m_AuthenticationDeviceLoginInfo; }
            set { m_AuthenticationDeviceLoginInfo = value; }
        }
    }

    /// <summary>
    /// Holds a primary and a secondary part, each optional and null until assigned.
    /// </summary>
    public class AuthenticationOpenAPIProtocolSetting
    {
        private PrimarySetting m_PrimarySetting;
        private SecondarySetting m_SecondarySetting;

        public AuthenticationOpenAPIProtocolSetting()
        {
            m_PrimarySetting = null;
            m_SecondarySetting = null;
        }

        /// <summary>
        /// Copies only the parts that are set, each through its own Clone; a missing part stays
        /// null in the copy.
        /// </summary>
        public AuthenticationOpenAPIProtocolSetting Clone()
        {
            AuthenticationOpenAPIProtocolSetting ret = new AuthenticationOpenAPIProtocolSetting();
            if (m_PrimarySetting != null)
            {
                ret.PrimarySetting = m_PrimarySetting.Clone();
            }
            if (m_SecondarySetting != null)
            {
                ret.SecondarySetting = m_SecondarySetting.Clone();
            }

            return ret;
        }

        /// <summary>
        /// Both parts must match: either both null, or both set and equal by the argument part's
        /// Equals. PrimarySetting is checked first, and a mismatch there returns without looking at
        /// SecondarySetting.
        /// </summary>
        public bool Equals(AuthenticationOpenAPIProtocolSetting obj)
        {
            if (obj != null)
            {
                if ((m_PrimarySetting == null && obj.PrimarySetting != null) ||
                    (m_PrimarySetting != null && obj.PrimarySetting == null))
                {
                    return false;
                }
                if (m_PrimarySetting != null && obj.PrimarySetting != null &&
                    !(obj.PrimarySetting.Equals(m_PrimarySetting)))
                {
                    return false;
                }
                if ((m_SecondarySetting == null && obj.SecondarySetting != null) ||
                    (m_SecondarySetting != null && obj.SecondarySetting == null))
                {
                    return false;
                }
                if (m_SecondarySetting != null && obj.SecondarySetting != null &&
                    !(obj.SecondarySetting.Equals(m_SecondarySetting)))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Both properties store and return the given reference without copying it.
        /// </summary>
        public PrimarySetting PrimarySetting
        {
            get { return m_PrimarySetting; }
            set { m_PrimarySetting = value; }
        }

        public SecondarySetting SecondarySetting
        {
            get { return m_SecondarySetting; }
            set { m_SecondarySetting = value; }
        }
    }

    /// <summary>
    /// Wraps a single string, FaxAccountMapNotifyTiming, held as raw text with no parsing or range
    /// check.
    /// </summary>
    public class AccountMapNotifyTiming
    {
        private string m_FaxAccountMapNotifyTiming;

        public AccountMapNotifyTiming()
        {
        }

        /// <summary>
        /// Copies the string reference into a new object; that is sufficient because the string
        /// itself cannot change.
        /// </summary>
        public AccountMapNotifyTiming Clone()
        {
            AccountMapNotifyTiming ret = new AccountMapNotifyTiming();
            ret.FaxAccountMapNotifyTiming = m_FaxAccountMapNotifyTiming;

            return ret;
        }

        /// <summary>
        /// Equal only when the argument is non-null and both strings are null or match ordinally,
        /// case included.
        /// </summary>
        public bool Equals(AccountMapNotifyTiming obj)
        {
            if (obj != null)
            {
                if ((m_FaxAccountMapNotifyTiming == null && obj.FaxAccountMapNotifyTiming != null) ||
                    (m_FaxAccountMapNotifyTiming != null && obj.FaxAccountMapNotifyTiming == null))
                {
                    return false;
                }
                if (m_FaxAccountMapNotifyTiming != null && obj.FaxAccountMapNotifyTiming != null &&
                    !(obj.FaxAccountMapNotifyTiming.Equals(m_FaxAccountMapNotifyTiming)))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        public string FaxAccountMapNotifyTiming
        {
            get { return m_FaxAccountMapNotifyTiming; }
            set { m_FaxAccountMapNotifyTiming = value; }
        }
    }
}
