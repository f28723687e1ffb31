/*
 * Holds the operator's authentication key for an account-map configuration request. Clone copies
 * the single key reference, and Equals compares keys with null-aware checks.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetAccountMapConfigurationNS
{
    public class OperatorInfo
    {
        private string m_AuthKey;

        // util
        public OperatorInfo() { }

        public OperatorInfo Clone()
        {
            OperatorInfo obj = new OperatorInfo();
            obj.m_AuthKey = m_AuthKey;

            return obj;
        }

        /// <summary>
        /// A null argument gives false. Two null keys count as equal, a null against a non-null
        /// does not, and two non-null keys are compared with ordinal string.Equals.
        /// </summary>
        public bool Equals(OperatorInfo obj)
        {
            if (obj != null)
            {
                if (m_AuthKey == null && obj.AuthKey != null ||
                    m_AuthKey != null && obj.AuthKey == null) return false;
                if (m_AuthKey != null && obj.AuthKey != null && !obj.AuthKey.Equals(m_AuthKey)) return false;

                return true;
            }

            return false;
        }

        /// <summary>
        /// 認証キー (0～255文字)
        /// </summary>
        public string AuthKey
        {
            get { return m_AuthKey; }
            set { m_AuthKey = value; }
        }
    }
}
