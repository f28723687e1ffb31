/*
 * Holds a single AuthKey string and supports copying and value comparison. Clone places the same
 * string in a new instance. Equals gives false for a null argument or for a key that is null on
 * only one side, true for two null keys, and otherwise uses ordinal, case-sensitive String.Equals.
 */
using System.Xml.Serialization;
using System;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS
{
    public class OperatorInfo
    {
        private string m_AuthKey;

        public OperatorInfo()
        {
        }

        public OperatorInfo Clone()
        {
            OperatorInfo destObj = new OperatorInfo();
            destObj.AuthKey = this.m_AuthKey;
            return destObj;
        }

        public bool Equals(OperatorInfo obj)
        {
            if (null != obj)
            {
                if ((null == this.m_AuthKey && null != obj.AuthKey) ||
                    (null != this.m_AuthKey && null == obj.AuthKey))
                {
                    return false;
                }
                if (null != this.m_AuthKey && null != obj.AuthKey)
                {
                    if (!obj.AuthKey.Equals(this.m_AuthKey)) return false;
                }
                return true;
            }
            return false;
        }

        public string AuthKey
        {
            get { return m_AuthKey; }
            set { m_AuthKey = value; }
        }
    }
}
