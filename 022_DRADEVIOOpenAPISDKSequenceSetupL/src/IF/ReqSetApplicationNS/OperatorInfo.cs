/*
 * Holds a single AuthKey string for operator information. Clone gives a copy with the same string,
 * and Equals matches two instances when both keys are null or both hold the same characters,
 * compared ordinally.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationNS
{

    public class OperatorInfo
    {
        public OperatorInfo()
        {
        }
        public OperatorInfo Clone()
        {
            OperatorInfo o = new OperatorInfo();
            o.AuthKey = this.m_AuthKey;
            return o;
        }
        public bool Equals(OperatorInfo obj)
        {
            if (obj != null)
            {
                // When only one side is null the result is false, so a null key never matches any
                // non-null key.
                if (m_AuthKey == null && obj.AuthKey != null || m_AuthKey != null && obj.AuthKey == null) return false;
                if (m_AuthKey != null && obj.AuthKey != null && !obj.AuthKey.Equals(this.m_AuthKey)) return false;
                return true;
            }
            return false;
        }
        public string AuthKey
        {
            get
            {
                return m_AuthKey;
            }
            set
            {
                m_AuthKey = value;
            }
        }
        string m_AuthKey;
    }

}
