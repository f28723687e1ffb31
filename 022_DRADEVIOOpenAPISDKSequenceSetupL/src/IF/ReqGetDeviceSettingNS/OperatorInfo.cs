/*
 * Holds a single AuthKey string with a copy method and a value comparison. Clone copies the string
 * into a new instance. Equals returns false for a null argument, treats two null keys as equal,
 * and otherwise compares keys with ordinal, case-sensitive String.Equals.
 */
using System.Xml.Serialization;
using System;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetDeviceSettingNS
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

        /// <summary>
        /// An empty key does not match a null key.
        /// </summary>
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
