using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtExecuteConnectNS
{
    /// <summary>
    /// OperatorInfo class to store Operator information for the Request message of Connect method of Custom Application. 
    /// </summary>
    public class OperatorInfo
    {
        private string m_AuthKey;

        /// <summary>
        /// Initialization of OperatorInfo class.
        /// </summary>
        public OperatorInfo()
        {
        }
        /// <summary>
        /// Cloning of OperatorInfo class.
        /// </summary>
        /// <returns>Cloned OperatorInfo class object.</returns>
        public OperatorInfo Clone()
        {
            OperatorInfo cln = new OperatorInfo();

            // The key string is shared with the clone, which is enough because strings are
            // immutable.
            cln.AuthKey = this.m_AuthKey;

            return cln;
        }
        /// <summary>
        /// The Equals Method of OperatorInfo.
        /// </summary>
        /// <param name="obj">OperatorInfo class object.</param>
        /// <returns>Bool comparison result of the OperatorInfo class.</returns>
        public bool Equals(OperatorInfo obj)
        {
            if (obj != null)
            {
                // A null AuthKey matches only a null AuthKey, and an empty key does not equal a
                // null one.
                if ((this.m_AuthKey == null && obj.AuthKey != null)
                    || (this.m_AuthKey != null && obj.AuthKey == null))
                {
                    return false;
                }

                if (this.m_AuthKey != null
                    && obj.AuthKey != null
                    && !obj.AuthKey.Equals(this.m_AuthKey))
                {
                    return false;
                }
            }
            else
            {
                // A null argument is never equal.
                return false;
            }
            return true;
        }

        /// <summary>
        /// Accessor to AuthKey node.
        /// </summary>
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
    }
}
