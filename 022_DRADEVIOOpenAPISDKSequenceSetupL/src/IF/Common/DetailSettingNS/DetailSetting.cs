/*
 * Defines ScreenPartsList, a growable array of ScreenParts, and DetailSetting, a container of
 * eleven optional sub-setting objects. Both give deep copies through Clone, which clones each
 * member that is set. Both compare by value through Equals, which matches null only with null and
 * leaves each member to its own Equals. ScreenPartsList changes size only in Add or RemoveAt,
 * which build a new array and clone every kept element into it.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using OpenAPI = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;
using OpenAPIA = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceLoginInfoNS;
using OpenAPIBrowser = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserHardKeySettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
public class ScreenPartsList
{
    /// <summary>
    /// Null means there is no array. Equals treats this as different from an empty array, while
    /// ArraySize reports "0" for both.
    /// </summary>
    private ScreenParts[] m_ScreenParts;
        public ScreenPartsList()
        {
            m_ScreenParts = null;
        }
        public ScreenPartsList(ScreenParts[] screenParts)
        {
            m_ScreenParts = screenParts;
        }
        /// <summary>
        /// Return a copy of this class instance
        /// </summary>
        public ScreenPartsList Clone()
        {
            var clone = new ScreenPartsList();
            if (m_ScreenParts != null)
            {
                // The copy has the same length as the source and null slots stay null, so indexes
                // line up one for one with the source.
                clone.ScreenParts = new ScreenParts[m_ScreenParts.Length];
                for (int i = 0; i < m_ScreenParts.Length; i++)
                {
                    if (m_ScreenParts[i] != null)
                    {
                        clone.ScreenParts[i] = m_ScreenParts[i].Clone();
                    }
                }
            }
            return clone;
        }
        /// <summary>
        /// Equality comparison with specified class instance
        /// </summary>
        public bool Equals(ScreenPartsList obj)
        {
            // A null argument gives false. A null array matches only a null array, and two arrays
            // must have equal length and equal items at each index.
            if (obj != null)
            {
                if (obj != null)
                {
                    if ((this.m_ScreenParts == null && obj.ScreenParts != null)
                        || (this.m_ScreenParts != null && obj.ScreenParts == null))
                    {
                        return false;
                    }
                    if (this.m_ScreenParts != null && obj.ScreenParts != null)
                    {
                        // For example, arrays of length 2 and 3 are unequal at once, without any
                        // item being compared.
                        if (this.m_ScreenParts.Length != obj.ScreenParts.Length)
                        {
                            return false;
                        }
                        // Order matters: the same items at different positions make the lists
                        // unequal.
                        for (int i = 0; i < this.m_ScreenParts.Length; i++)
                        {
                            if ((this.m_ScreenParts[i] == null && obj.ScreenParts[i] != null) || (this.m_ScreenParts[i] != null && obj.ScreenParts[i] == null))
                            {
                                return false;
                            }
                            if (this.m_ScreenParts[i] != null && obj.ScreenParts[i] != null && !obj.ScreenParts[i].Equals(this.m_ScreenParts[i]))
                            {
                                return false;
                            }
                        }
                    }
                }
                else
                {
                    return false;
                }
                return true;
            }
            return false;
        }
        public int Add(ScreenParts target)
        {
            // A missing array is replaced by an empty one, so the first Add places the item at
            // index 0 and returns 0.
            if (this.m_ScreenParts == null)
            {
                this.m_ScreenParts = new ScreenParts[0];
            }
            // The new array is one longer. Existing items are copied as clones, so references
            // taken earlier from ScreenParts stop pointing at the stored items.
            ScreenParts[] arrayScreenParts = new ScreenParts[this.m_ScreenParts.Length + 1];
            for (int i = 0; i < this.m_ScreenParts.Length; i++)
            {
                if (this.m_ScreenParts[i] != null)
                {
                    arrayScreenParts[i] = this.m_ScreenParts[i].Clone();
                }
            }
            // The added item is cloned too. A null target throws NullReferenceException here,
            // before the array changes, so the list stays as it was.
            arrayScreenParts[this.m_ScreenParts.Length] = target.Clone();
            this.m_ScreenParts = arrayScreenParts;
            // Returns the index of the new item, which is always the last slot.
            return this.m_ScreenParts.Length - 1;
        }
        public void RemoveAt(int target)
        {
            if (this.m_ScreenParts == null)
            {
                return;
            }
            // Indexes out of range, including negative ones, are ignored without an exception.
            if (target < 0 || target >= this.m_ScreenParts.Length)
            {
                return;
            }
            int newIndex = 0;
            // For example, removing index 0 from [a, b, c] gives clones of b and c at indexes 0
            // and 1. Removing the only item leaves an empty array rather than null.
            ScreenParts[] arrayScreenParts = new ScreenParts[this.m_ScreenParts.Length - 1];
            for (int i = 0; i < this.m_ScreenParts.Length; i++)
            {
                if (target != i)
                {
                    if (this.m_ScreenParts[i] != null && newIndex < arrayScreenParts.Length)
                    {
                        arrayScreenParts[newIndex] = this.m_ScreenParts[i].Clone();
                    }
                    // newIndex advances for null slots too, so nulls stay in place among the kept
                    // items.
                    newIndex++;
                }
            }
            this.m_ScreenParts = arrayScreenParts;
        }
        /// <summary>
        /// ScreenParts array's size
        /// </summary>
        public string ArraySize
        {
            // Returns the count as a string, and "0" when there is no array.
            get
            {
                if (this.m_ScreenParts == null)
                {
                    return "0";
                }
                return this.m_ScreenParts.Length.ToString();
            }
            // Any assigned value is discarded, so the count always reflects the array.
            set
            {
                // Do nothing
            }
        }
        /// <summary>
        /// Screen information array
        /// </summary>
        [XmlElement("ScreenParts")]
        public ScreenParts[] ScreenParts
        {
            // The XmlElement attribute makes XmlSerializer write each item as a separate
            // ScreenParts element, with no wrapping element.
            get
            {
                return this.m_ScreenParts;
            }
            set
            {
                this.m_ScreenParts = value;
            }
        }
    }
    public class DetailSetting
    {
        /// <summary>
        /// Each sub-setting is optional and null until it is set. Clone and Equals handle every one
        /// independently.
        /// </summary>
        private Scan m_Scan;
        private Authentication m_Authentication;
        private OpenAPI.DetailSettingNS.PullPrint m_PullPrint;
        private BrowserLauncher m_BrowserLauncher;
        private GeneralBrowser m_GeneralBrowser;
        private BrowserInfo m_BrowserInfo;
        private JobLog m_JobLog;
        private ApplicationProxySetting m_ApplicationProxySetting;
        private OpenAPI.BrowserHardKeySettingNS.BrowserHardKeySetting m_BrowserHardKeySetting;
        private SingleSignOnSetting m_SingleSignOnSetting;
        private OpenAPIA.AuthenticationDeviceLoginInfo m_AuthenticationDeviceLoginInfo;
        /// <summary>
        /// Sets all eleven members to null, so a new DetailSetting holds no sub-settings.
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
        /// Stores the six given objects by reference, without cloning them. GeneralBrowser,
        /// ApplicationProxySetting, BrowserHardKeySetting, SingleSignOnSetting and
        /// AuthenticationDeviceLoginInfo are not parameters and stay at their null default.
        /// </summary>
        public DetailSetting(
            Scan scan,
            Authentication authentication,
            OpenAPI.DetailSettingNS.PullPrint pullPrint,
            BrowserLauncher browserLauncher,
            BrowserInfo browserInfo,
            JobLog jobLog)
        {
            this.m_Scan = scan;
            this.m_Authentication = authentication;
            this.m_PullPrint = pullPrint;
            this.m_BrowserLauncher = browserLauncher;
            this.m_BrowserInfo = browserInfo;
            this.m_JobLog = jobLog;
        }
        /// <summary>
        /// Return a copy of this class instance
        /// </summary>
        public DetailSetting Clone()
        {
            // Because the copy starts from the empty constructor, any member not assigned below is
            // null in the copy.
            var clone = new DetailSetting();
            // Every member that is set is cloned, including the five the six-argument constructor
            // does not take. The copy therefore shares no sub-setting object with the source.
            if (this.m_Scan != null)
            {
                clone.Scan = this.m_Scan.Clone();
            }
            if (this.m_Authentication != null)
            {
                clone.Authentication = this.m_Authentication.Clone();
            }
            if(this.m_PullPrint != null)
            {
                clone.PullPrint = this.m_PullPrint.Clone();
            }
            if (this.m_BrowserLauncher != null)
            {
                clone.BrowserLauncher = this.m_BrowserLauncher.Clone();
            }
            if (this.m_GeneralBrowser != null)
            {
                clone.GeneralBrowser = this.m_GeneralBrowser.Clone();
            }
            if (this.m_BrowserInfo != null)
            {
                clone.BrowserInfo = this.m_BrowserInfo.Clone();
            }
            if (this.m_JobLog != null)
            {
                clone.JobLog = this.m_JobLog.Clone();
            }
            if (this.m_ApplicationProxySetting != null)
            {
                clone.ApplicationProxySetting = this.m_ApplicationProxySetting.Clone();
            }
            if (this.m_BrowserHardKeySetting != null)
            {
                clone.BrowserHardKeySetting = this.m_BrowserHardKeySetting.Clone();
            }
            if (this.m_SingleSignOnSetting != null)
            {
                clone.SingleSignOnSetting = this.m_SingleSignOnSetting.Clone();
            }
            if (this.m_AuthenticationDeviceLoginInfo != null)
            {
                clone.AuthenticationDeviceLoginInfo = this.m_AuthenticationDeviceLoginInfo.Clone();
            }
            return clone;
        }
        /// <summary>
        /// Equality comparison with specified class instance
        /// </summary>
        public bool Equals(DetailSetting obj)
        {
            // A null argument returns false. Then, for each member in declaration order, a
            // mismatch in null state returns false, and two set members are compared by calling
            // Equals on the argument's member.
            if (obj != null)
            {
                // For example, if this Scan is set and obj.Scan is null, this check returns false
                // and nothing further is compared.
                if ((this.m_Scan == null && obj.Scan != null) || (this.m_Scan != null && obj.Scan == null))
                {
                    return false;
                }
                if(this.m_Scan != null && obj.Scan != null && !obj.Scan.Equals(this.m_Scan))
                {
                    return false;
                }
                if ((this.m_Authentication == null && obj.Authentication != null) || (this.m_Authentication != null && obj.Authentication == null))
                {
                    return false;
                }
                if(this.m_Authentication != null && obj.Authentication != null && !obj.Authentication.Equals(this.m_Authentication))
                {
                    return false;
                }
                if ((this.m_PullPrint == null && obj.PullPrint != null) || (this.m_PullPrint != null && obj.PullPrint == null))
                {
                    return false;
                }
                if(this.m_PullPrint != null && obj.PullPrint != null && !obj.PullPrint.Equals(this.m_PullPrint))
                {
                    return false;
                }
                if ((this.m_BrowserLauncher == null && obj.BrowserLauncher != null) || (this.m_BrowserLauncher != null && obj.BrowserLauncher == null))
                {
                    return false;
                }
                if(this.m_BrowserLauncher != null && obj.BrowserLauncher != null && !obj.BrowserLauncher.Equals(this.m_BrowserLauncher))
                {
                    return false;
                }
                if ((this.m_GeneralBrowser == null && obj.GeneralBrowser != null) || (this.m_GeneralBrowser != null && obj.GeneralBrowser == null))
                {
                    return false;
                }
                if(this.m_GeneralBrowser != null && obj.GeneralBrowser != null && !obj.GeneralBrowser.Equals(this.m_GeneralBrowser))
                {
                    return false;
                }
                if ((this.m_BrowserInfo == null && obj.BrowserInfo != null) || (this.m_BrowserInfo != null && obj.BrowserInfo == null))
                {
                    return false;
                }
                if(this.m_BrowserInfo != null && obj.BrowserInfo != null && !obj.BrowserInfo.Equals(this.m_BrowserInfo))
                {
                    return false;
                }
                if ((this.m_JobLog == null && obj.JobLog != null) || (this.m_JobLog != null && obj.JobLog == null))
                {
                    return false;
                }
                if(this.m_JobLog != null && obj.JobLog != null && !obj.JobLog.Equals(this.m_JobLog))
                {
                    return false;
                }
                if ((this.m_ApplicationProxySetting == null && obj.ApplicationProxySetting != null) || (this.m_ApplicationProxySetting != null && obj.ApplicationProxySetting == null))
                {
                    return false;
                }
                if(this.m_ApplicationProxySetting != null && obj.ApplicationProxySetting != null && !obj.ApplicationProxySetting.Equals(this.m_ApplicationProxySetting))
                {
                    return false;
                }
                if ((this.m_BrowserHardKeySetting == null && obj.BrowserHardKeySetting != null) || (this.m_BrowserHardKeySetting != null && obj.BrowserHardKeySetting == null))
                {
                    return false;
                }
                if(this.m_BrowserHardKeySetting != null && obj.BrowserHardKeySetting != null && !obj.BrowserHardKeySetting.Equals(this.m_BrowserHardKeySetting))
                {
                    return false;
                }
                if ((this.m_SingleSignOnSetting == null && obj.SingleSignOnSetting != null) || (this.m_SingleSignOnSetting != null && obj.SingleSignOnSetting == null))
                {
                    return false;
                }
                if (this.m_SingleSignOnSetting != null && obj.SingleSignOnSetting != null && !obj.SingleSignOnSetting.Equals(this.m_SingleSignOnSetting))
                {
                    return false;
                }
                if ((this.m_AuthenticationDeviceLoginInfo == null && obj.AuthenticationDeviceLoginInfo != null) || (this.m_AuthenticationDeviceLoginInfo != null && obj.AuthenticationDeviceLoginInfo == null))
                {
                    return false;
                }
                if (this.m_AuthenticationDeviceLoginInfo != null && obj.AuthenticationDeviceLoginInfo != null && !obj.AuthenticationDeviceLoginInfo.Equals(this.m_AuthenticationDeviceLoginInfo))
                {
                    return false;
                }
                // Returns true only when all eleven members passed both checks.
                return true;
            }
            return false;
        }
        /// <summary>
        /// The properties store and return references directly, with no copying or validation. A
        /// sub-setting read here is the same object this DetailSetting holds.
        /// </summary>
        public Scan Scan
        {
            get
            {
                return m_Scan;
            }
            set
            {
                m_Scan = value;
            }
        }
        public Authentication Authentication
        {
            get
            {
                return m_Authentication;
            }
            set
            {
                m_Authentication = value;
            }
        }
        public OpenAPI.DetailSettingNS.PullPrint PullPrint
        {
            get
            {
                return m_PullPrint;
            }
            set
            {
                m_PullPrint = value;
            }
        }
        public BrowserLauncher BrowserLauncher
        {
            get
            {
                return m_BrowserLauncher;
            }
            set
            {
                m_BrowserLauncher = value;
            }
        }
        public GeneralBrowser GeneralBrowser
        {
            get
            {
                return m_GeneralBrowser;
            }
            set
            {
                m_GeneralBrowser = value;
            }
        }
        public BrowserInfo BrowserInfo
        {
            get
            {
                return m_BrowserInfo;
            }
            set
            {
                m_BrowserInfo = value;
            }
        }
        public JobLog JobLog
        {
            get
            {
                return m_JobLog;
            }
            set
            {
                m_JobLog = value;
            }
        }
        public ApplicationProxySetting ApplicationProxySetting
        {
            get
            {
                return m_ApplicationProxySetting;
            }
            set
            {
                m_ApplicationProxySetting = value;
            }
        }
        /// <summary>
        /// The type is written through the OpenAPIBrowser alias here and through the OpenAPI alias
        /// on the field. Both name BrowserHardKeySettingNS.BrowserHardKeySetting, so they are the
        /// same type.
        /// </summary>
        public OpenAPIBrowser.BrowserHardKeySetting BrowserHardKeySetting
        {
            get
            {
                return m_BrowserHardKeySetting;
            }
            set
            {
                m_BrowserHardKeySetting = value;
            }
        }
        public SingleSignOnSetting SingleSignOnSetting
        {
            get
            {
                return m_SingleSignOnSetting;
            }
            set
            {
                m_SingleSignOnSetting = value;
            }
        }
        /// <summary>
        /// OpenAPIA resolves to the AuthenticationDeviceLoginInfoNS namespace.
        /// </summary>
        public OpenAPIA.AuthenticationDeviceLoginInfo AuthenticationDeviceLoginInfo
        {
            get
            {
                return m_AuthenticationDeviceLoginInfo;
            }
            set
            {
                m_AuthenticationDeviceLoginInfo = value;
            }
        }
    }
}
