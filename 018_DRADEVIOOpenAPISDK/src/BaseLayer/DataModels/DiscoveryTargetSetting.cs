/*
 * Two plain holders for device-discovery settings. UPnPSetting carries a ttl and an IPv6 discovery
 * type. DiscoveryTargetSetting carries a discovery type, a filtering value with its flag and
 * string, and a SettingProtcolParameter. Every property reads and writes its backing field
 * directly with no checks, so any value, null included, is stored as given. The empty Dispose
 * methods release nothing.
 */
namespace DRADEVIO.OpenAPISDK.BaseLayer.DataModels
{
    internal class UPnPSetting
    {
        /// <summary>
        /// Stored as a 16-bit short, so it cannot hold values above 32767; it starts at 0 because
        /// the constructor sets nothing.
        /// </summary>
        private short m_ttl;
        private int m_eIpv6DiscoveryType;

        public UPnPSetting()
        {
        }

        public virtual void Dispose()
        {
        }

        public int eIpv6DiscoveryType
        {
            get
            {
                return m_eIpv6DiscoveryType;
            }
            set
            {
                m_eIpv6DiscoveryType = value;
            }
        }

        public short ttl
        {
            get
            {
                return m_ttl;
            }
            set
            {
                m_ttl = value;
            }
        }
    }

    internal class DiscoveryTargetSetting
    {
        private uint m_DiscoveryType;
        private int m_Filtering;
        /// <summary>
        /// Nothing here ties this flag to Filtering or FilteringString, so callers must keep the
        /// three consistent themselves.
        /// </summary>
        private bool m_FilteringFlg;
        private string m_FilteringString;
        /// <summary>
        /// Holds whatever object is assigned and starts as null, since the constructor sets
        /// nothing.
        /// </summary>
        private SettingProtcolParameter m_SettingParameters;

        public DiscoveryTargetSetting()
        {
        }

        public virtual void Dispose()
        {
        }

        public uint DiscoveryType
        {
            get
            {
                return m_DiscoveryType;
            }
            set
            {
                m_DiscoveryType = value;
            }
        }

        public int Filtering
        {
            get
            {
                return m_Filtering;
            }
            set
            {
                m_Filtering = value;
            }
        }

        public bool FilteringFlg
        {
            get
            {
                return m_FilteringFlg;
            }
            set
            {
                m_FilteringFlg = value;
            }
        }

        public string FilteringString
        {
            get
            {
                return m_FilteringString;
            }
            set
            {
                m_FilteringString = value;
            }
        }

        public SettingProtcolParameter SettingParameters
        {
            get
            {
                return m_SettingParameters;
            }
            set
            {
                m_SettingParameters = value;
            }
        }
    }
}
