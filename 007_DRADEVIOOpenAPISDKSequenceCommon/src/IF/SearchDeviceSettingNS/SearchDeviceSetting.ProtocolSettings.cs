/*
 * Holds search settings for two protocols. UpnpSetting carries a TTL, a timeout, a search target
 * and two address flags. SnmpSetting carries a port, retry count, session time, version, search
 * type and nested version, broadcast and ping settings. Verison1Setting wraps a single community
 * string. Each class pairs a Clone with an Equals overload: Clone copies scalars and clones
 * non-null nested objects, and Equals compares every field, treating two nulls as equal and one
 * null as a mismatch. None of the setters check ranges; any value is stored as given.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.SearchDeviceSettingNS
{
    /// <summary>
    /// Setting of the Snmpv1.
    /// </summary>
    public class Verison1Setting
    {

        /// <summary>
        /// SNMP community name.
        /// </summary>
        private string m_Community;


        /// <summary>
        /// Create a instance of Verison1Setting class.
        /// </summary>
        public Verison1Setting()
        {
        }


        /// <summary>
        /// Clone.
        /// </summary>
        /// <returns>
        /// Clone
        /// </returns> 
        public Verison1Setting Clone()
        {
            // The community string is copied by reference; strings are immutable, so the clone
            // stays independent of the source.
            Verison1Setting target = new Verison1Setting();
            target.Community = m_Community;
            return target;
        }


        /// <summary>
        /// Obj
        /// </summary>
        /// <param name="obj">Verison1Setting class.</param>
        /// <returns>Verison1Setting class.</returns>      
        public bool Equals(Verison1Setting obj)
        {
            // A null argument returns false, two null communities are equal, and otherwise the
            // match is exact and case-sensitive.
            if (obj != null)
            {
                if ((m_Community == null) && (obj.Community != null))
                {
                    return false;
                }
                if ((m_Community != null) && (obj.Community == null))
                {
                    return false;
                }
                if ((m_Community != null) && (obj.Community != null))
                {
                    if (! obj.Community.Equals(m_Community))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }


        /// <summary>
        /// Community.
        /// </summary>
        public string Community
        {
            get
            {
                return (m_Community);
            }
            set
            {
                m_Community = value;
            }
        }
    }


    /// <summary>
    /// Setting of the UPnp. 
    /// </summary>
    public class UpnpSetting
    {

        #region Field define

        /// <summary>
        /// Ttl.
        /// </summary>
        private int m_Ttl; 

        /// <summary>
        /// Timeout.
        /// </summary>
        private int m_Timeout;

        /// <summary>
        /// Search target is default or not.
        /// </summary>
        private bool m_IsSearchTargetDefault;

        /// <summary>
        /// SearchTarget.
        /// </summary>  
        private string m_SearchTarget;

        /// <summary>
        /// IPv6.
        /// </summary>
        private bool m_IsIPv6;

        /// <summary>
        /// Site local or not.
        /// </summary>
        private bool m_IsSiteLocal;
        #endregion


        
        /// <summary>
        /// Create a instance of UpnpSetting class.
        /// </summary>
        public UpnpSetting()
        {
            // IsSearchTargetDefault starts as true, while every other field keeps its zero value:
            // Ttl and Timeout are 0, the IPv6 and site-local flags false, and SearchTarget null.
            m_IsSearchTargetDefault = true;
        }


        /// <summary>
        /// Clone.
        /// </summary>
        /// <returns>
        /// Clone
        /// </returns> 
        public UpnpSetting Clone()
        {
            // Every field is copied, including IsIPv6 and IsSiteLocal.
            UpnpSetting target = new UpnpSetting();
            target.Ttl = m_Ttl;
            target.Timeout = m_Timeout;
            // Assigning the source's flag overrides the constructor's true, so a false setting
            // survives cloning.
            target.IsSearchTargetDefault = m_IsSearchTargetDefault;
            target.SearchTarget = m_SearchTarget;
            target.IsIPv6 = m_IsIPv6;
            target.IsSiteLocal = m_IsSiteLocal;
            return target;
        }


        /// <summary>
        /// Obj
        /// </summary>
        /// <param name="obj">UpnpSetting class.</param>
        /// <returns>UpnpSetting class.</returns>    
        public bool Equals(UpnpSetting obj)
        {
            // Equals compares Ttl, Timeout, IsSearchTargetDefault, SearchTarget, IsIPv6 and
            // IsSiteLocal, which matches what Clone copies.
            if (obj != null)
            {
                // The two address flags are checked together first; if either differs, the method
                // returns before looking at TTL or timeout.
                if (!obj.IsIPv6.Equals(m_IsIPv6) || !obj.IsSiteLocal.Equals(m_IsSiteLocal))
                {
                    return false;
                }
                int m_TtlTemp = obj.Ttl;
                if (!m_TtlTemp.Equals(m_Ttl))
                {
                    return false;
                }
                if (!obj.Timeout.Equals(m_Timeout))
                {
                    return false;
                }
                if (!obj.IsSearchTargetDefault.Equals(m_IsSearchTargetDefault))
                {
                    return false;
                }
                // SearchTarget is compared whatever IsSearchTargetDefault holds, so two settings
                // that both use the default target still differ if their SearchTarget strings
                // differ.
                if ((m_SearchTarget == null) && (obj.SearchTarget != null))
                {
                    return false;
                }
                if ((m_SearchTarget != null) && (obj.SearchTarget == null))
                {
                    return false;
                }
                if ((m_SearchTarget != null) && (obj.SearchTarget != null))
                {
                    if (!obj.SearchTarget.Equals(m_SearchTarget))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }


        /// <summary>
        /// Ttl
        /// </summary>
        public int Ttl
        {
            get
            {
                return (m_Ttl);
            }
            set
            {
                // Ttl and Timeout accept any int, zero and negatives included; this class sets no
                // range or unit for them.
                m_Ttl = value;
            }
        }


        /// <summary>
        /// Timeout
        /// </summary>
        public int Timeout
        {
            get
            {
                return (m_Timeout);
            }
            set
            {
                m_Timeout = value;
            }
        }


        /// <summary>
        /// IsSearchTargetDefault
        /// </summary>
        public bool IsSearchTargetDefault
        {
            get
            {
                return (m_IsSearchTargetDefault);
            }
            set
            {
                m_IsSearchTargetDefault = value;
            }
        }


        /// <summary>
        /// Search target.
        /// </summary>
        public string SearchTarget
        {
            get
            {
                return (m_SearchTarget);
            }
            set
            {
                m_SearchTarget = value;
            }
        }


        /// <summary>
        /// IPv6.
        /// </summary>
        public bool IsIPv6
        {
            get
            {
                return (m_IsIPv6);
            }
            set
            {
                m_IsIPv6 = value;
            }
        }


        /// <summary>
        /// Site local or not.
        /// </summary>
        public bool IsSiteLocal
        {
            get
            {
                return (m_IsSiteLocal);
            }
            set
            {
                m_IsSiteLocal = value;
            }
        }
    }


    /// <summary>
    /// Setting of the Snmp. 
    /// </summary>
    public class SnmpSetting
    {

        #region Field define

        /// <summary>
        /// Port number.
        /// </summary>  
        private ushort m_Port;

        /// <summary>
        /// Retry count.
        /// </summary>  
        private int m_RetryCount;

        /// <summary>
        /// Session time.
        /// </summary>  
        private int m_SessionTime;


        /// <summary>
        /// Snmp verison
        /// </summary>
        private int m_SnmpVerison;


        private Verison1Setting m_Verison1Setting;


        private Verison3Setting m_Verison3Setting;


        /// <summary>
        /// Search type
        /// </summary>
        private int m_SearchType;


        private BroadcastSetting m_BroadcastSetting;


        private PingSetting m_PingSetting;


        private PingSettingIPv6 m_PingSettingIPv6;

        #endregion

        /// <summary>
        /// Create a instance of SnmpSetting class.
        /// </summary>
        public SnmpSetting()
        {
            // All five nested settings start as null, meaning not set; Clone and Equals keep that
            // null apart from an empty object.
            m_Verison1Setting = null; 
            m_Verison3Setting = null;
            m_BroadcastSetting = null;
            m_PingSetting = null;
            m_PingSettingIPv6 = null;
        }


        /// <summary>
        /// Clone.
        /// </summary>
        /// <returns>
        /// Clone
        /// </returns>      
        public SnmpSetting Clone()
        {
            // Scalars are copied directly, and each nested setting is cloned only when present, so
            // a null stays null in the copy.
            SnmpSetting target = new SnmpSetting();
            target.Port = m_Port;
            target.RetryCount = m_RetryCount;
            target.SessionTime = m_SessionTime;
            target.SnmpVerison = m_SnmpVerison;

            if (m_Verison1Setting != null)
            {
                target.Verison1Setting = m_Verison1Setting.Clone();
            }

            if (m_Verison3Setting != null)
            {
                target.Verison3Setting = m_Verison3Setting.Clone();
            }
            target.SearchType = m_SearchType;

            if (m_BroadcastSetting != null)
            {
                target.BroadcastSetting = m_BroadcastSetting.Clone();
            }
            if (m_PingSetting != null)
            {
                target.PingSetting = m_PingSetting.Clone();
            }
            if (m_PingSettingIPv6 != null)
            {
                target.PingSettingIPv6 = m_PingSettingIPv6.Clone();
            }
            return target;
        }


        /// <summary>
        /// Obj
        /// </summary>
        /// <param name="obj">SnmpSetting class.</param>
        /// <returns>SnmpSetting class.</returns>    
        public bool Equals(SnmpSetting obj)
        {
            // Fields are compared in order: Port, RetryCount, SessionTime, SnmpVerison, the two
            // version settings, SearchType, then broadcast, ping and IPv6 ping. The method stops
            // at the first difference.
            if (obj != null)
            {
                // Port is a ushort, so values range from 0 to 65535 and cannot be negative.
                if (!obj.Port.Equals(m_Port))
                {
                    return false;
                }
                int m_RetryCountTemp = obj.RetryCount;
                if (!m_RetryCountTemp.Equals(m_RetryCount))
                {
                    return false;
                }
                int m_SessionTimeTemp = obj.SessionTime;
                if (!m_SessionTimeTemp.Equals(m_SessionTime))
                {
                    return false;
                }

                #region Morphology 4.6c SearchDevice
                // Both Verison1Setting and Verison3Setting are compared regardless of SnmpVerison,
                // so a setting that carries an unused version block differs from one that leaves
                // it null.
                int m_SnmpVersionTemp = obj.SnmpVerison;
                if (!m_SnmpVersionTemp.Equals(m_SnmpVerison))
                {
                    return false;
                }
                // Each nested block uses the same three-step rule: null on exactly one side fails,
                // null on both sides passes, and otherwise the argument's nested Equals decides.
                if ((m_Verison1Setting == null) && 
                    (obj.Verison1Setting != null))
                {
                    return false;
                }
                if ((m_Verison1Setting != null) && 
                    (obj.Verison1Setting == null))
                {
                    return false;
                }
                if ((m_Verison1Setting != null) && 
                    (obj.Verison1Setting != null))
                {
                    if (!obj.Verison1Setting.Equals(m_Verison1Setting))
                    {
                        return false;
                    }
                }
                if ((m_Verison3Setting == null) && 
                    (obj.Verison3Setting != null))
                {
                    return false;
                }
                if ((m_Verison3Setting != null) && 
                    (obj.Verison3Setting == null))
                {
                    return false;
                }
                if ((m_Verison3Setting != null) && 
                    (obj.Verison3Setting != null))
                {
                    if (!obj.Verison3Setting.Equals(m_Verison3Setting))
                    {
                        return false;
                    }
                }
                // SearchType is an int compared by value; this class gives its values no meaning
                // and enforces none.
                if (!obj.SearchType.Equals(m_SearchType))
                {
                    return false;
                }
                if ((m_BroadcastSetting == null) && 
                    (obj.BroadcastSetting != null))
                {
                    return false;
                }
                if ((m_BroadcastSetting != null) && 
                    (obj.BroadcastSetting == null))
                {
                    return false;
                }
                if ((m_BroadcastSetting != null) && 
                    (obj.BroadcastSetting != null))
                {
                    if (!obj.BroadcastSetting.Equals(m_BroadcastSetting))
                    {
                        return false;
                    }
                }

                if ((m_PingSetting == null) && 
                    (obj.PingSetting != null))
                {
                    return false;
                }
                if ((m_PingSetting != null) && 
                    (obj.PingSetting == null))
                {
                    return false;
                }
                if ((m_PingSetting != null) && 
                    (obj.PingSetting != null))
                {
                    if (!obj.PingSetting.Equals(m_PingSetting))
                    {
                        return false;
                    }
                }
                // The IPv6 ping settings are compared separately from PingSetting, so both must
                // match for the objects to be equal.
                if ((m_PingSettingIPv6 == null) && 
                    (obj.PingSettingIPv6 != null))
                {
                    return false;
                }
                if ((m_PingSettingIPv6 != null) && 
                    (obj.PingSettingIPv6 == null))
                {
                    return false;
                }
                if ((m_PingSettingIPv6 != null) && 
                    (obj.PingSettingIPv6 != null))
                {
                    if (!obj.PingSettingIPv6.Equals(m_PingSettingIPv6))
                    {
                        return false;
                    }
                }
                #endregion
                return true;
            }
            return false;
        }
        

        /// <summary>
        /// Port number.
        /// </summary>
        public ushort Port
        {
            get
            {
                return (m_Port);
            }
            set
            {
                m_Port = value;
            }
        }


        /// <summary>
        /// Retry count.
        /// </summary>
        public int RetryCount
        {
            get
            {
                return (m_RetryCount);
            }
            set
            {
                m_RetryCount = value;
            }
        }


        /// <summary>
        /// Session time.
        /// </summary>
        public int SessionTime
        {
            get
            {
                return (m_SessionTime);
            }
            set
            {
                m_SessionTime = value;
            }
        }

        #region Morphology 4.6c SearchDevice

        /// <summary>
        /// Snmp verison.
        /// </summary>
        public int SnmpVerison
        {
            get
            {
                return(m_SnmpVerison);
            }
            set
            {
                // SnmpVerison and SearchType accept any int; nothing here ties the version number
                // to which nested version setting is filled.
                m_SnmpVerison = value;
            }
        }


        /// <summary>
        /// Verison1Setting.
        /// </summary>
        public Verison1Setting Verison1Setting
        {
            get
            {
                return(m_Verison1Setting);
            }
            set
            {
                // The nested setters store the caller's object itself, so later changes made
                // through that reference show up here; only Clone makes separate copies.
                m_Verison1Setting = value;
            }
        }


        /// <summary>
        /// Verison3Setting.
        /// </summary>
        public Verison3Setting Verison3Setting
        {
            get
            {
                return(m_Verison3Setting);
            }
            set
            {
                m_Verison3Setting = value;
            }
        }


        /// <summary>
        /// Search type
        /// </summary>
        public int SearchType
        {
            get
            {
                return(m_SearchType);
            }
            set
            {
                m_SearchType = value;
            }
        }


        /// <summary>
        /// BroadcastSetting
        /// </summary>
        public BroadcastSetting BroadcastSetting
        {
            get
            {
                return(m_BroadcastSetting);
            }
            set
            {
                m_BroadcastSetting = value;
            }
        }


        /// <summary>
        /// PingSetting
        /// </summary>
        public PingSetting PingSetting
        {
            get
            {
                return(m_PingSetting);
            }
            set
            {
                m_PingSetting = value;
            }
        }


        public PingSettingIPv6 PingSettingIPv6
        {
            get
            {
                return(m_PingSettingIPv6);
            }
            set
            {
                m_PingSettingIPv6 = value;
            }
        }
        #endregion
    }
}
