/*
 * Holds SNMP connection settings with defaults applied at construction. Community and UserName
 * both start as "public", Port starts at 161 (the standard SNMP agent port) and ContextName starts
 * as null. The properties store values as given, with no range or null checks.
 */
namespace DRADEVIO.OpenAPISDK.BaseLayer.DataModels
{
    internal class SNMPSetting
    {
        private string m_Community = "public";
        private string m_ContextName;
        /// <summary>
        /// Port has no check, so a value outside 0 to 65535 is kept as is.
        /// </summary>
        private int m_Port = 161;

        private string m_UserName = "public";

        public SNMPSetting()
        {
        }

        public virtual void Dispose()
        {
        }

        public string Community
        {
            get
            {
                return m_Community;
            }
            set
            {
                m_Community = value;
            }
        }

        public string ContextName
        {
            get
            {
                return m_ContextName;
            }
            set
            {
                m_ContextName = value;
            }
        }

        public int Port
        {
            get
            {
                return m_Port;
            }
            set
            {
                m_Port = value;
            }
        }

        public string UserName
        {
            get
            {
                return m_UserName;
            }
            set
            {
                m_UserName = value;
            }
        }
    }
}
