/*
 * Holds an IP address string and a MAC address string for one device, both starting as empty
 * strings rather than null. The properties store and return whatever is assigned, null included,
 * with no format check.
 */
namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Facade
{
    public class KMDeviceInfo
    {

        private string m_IPAddress;
        private string m_MacAddress;

        public KMDeviceInfo()
        {
            m_IPAddress = string.Empty;
            m_MacAddress = string.Empty;
        }

        public string IPAddress
        {
            set
            {
                m_IPAddress = value;
            }
            get
            {
                return m_IPAddress;
            }
        }

        public string MacAddress
        {
            set
            {
                m_MacAddress = value;
            }
            get
            {
                return m_MacAddress;
            }
        }

    }
}
