/*
 * Holds the operator's authentication key for a logout request. Clone copies the key reference,
 * and Equals treats two null keys as equal and a null argument as unequal.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtLogoutNS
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
        /// The first check rejects a null on only one side. The second compares two non-null keys
        /// with ordinal string.Equals.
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
