using System;
using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetIconNS
{
    /// <summary>
    /// OperatorInfo
    /// </summary>

    public class OperatorInfo
    {

        //Member variables
        private string m_AuthKey;

        /// <summary>
        /// Member initialization
        /// </summary>
        public OperatorInfo()
        {
        }

        /// <summary>
        /// Generate a deep copy
        /// </summary>
        /// <returns>Copy</returns>
        public OperatorInfo Clone()
        {

            OperatorInfo c = new OperatorInfo();
            // The key string is shared, which is safe because strings are immutable.
            c.AuthKey = m_AuthKey;

            return c;

        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object
        /// </summary>
        /// <param name="obj">Object</param>
        /// <returns>Result</returns>
        public bool Equals(OperatorInfo obj)
        {

            //If the object is null, return false
            if (obj == null)
            {
                return false;
            }

            //Comparing each member variable of the target object and the current object
            if (m_AuthKey == null && obj.AuthKey != null ||
                m_AuthKey != null && obj.AuthKey == null)
            {
                return false;
            }
            // Keys are compared ordinally, so case differences count as different keys.
            if (m_AuthKey != null && obj.AuthKey != null &&
                !obj.AuthKey.Equals(m_AuthKey))
            {
                return false;
            }

            // Two instances with null keys are equal.
            return true;

        }

        //Accessor
        public string AuthKey
        {
            get { return m_AuthKey; }
            set { m_AuthKey = value; }
        }
    }
}
