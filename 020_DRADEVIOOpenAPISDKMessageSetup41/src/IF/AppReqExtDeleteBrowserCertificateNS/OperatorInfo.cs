using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtDeleteBrowserCertificateNS
{
    /// <summary>
    /// [Class Name ]
    ///   OperatorInfo
    /// </summary>
    public class OperatorInfo
    {
        /// <summary>
        /// Refer to [AuthKey]
        /// </summary>
        private String m_AuthKey;

        /// <summary>
        /// Constructor
        /// </summary>
        public OperatorInfo()
        {
        }

        /// <summary>
        /// [Description]
        ///   Create a copy of this instance
        /// [Return Value]
        ///   OperatorInfo The copy
        /// </summary>
        public OperatorInfo Clone()
        {
            // Both members of the copy refer to the same AuthKey string. Strings are immutable, so
            // changing AuthKey on either instance never shows up in the other.
            OperatorInfo aOperatorInfo = new OperatorInfo();

            aOperatorInfo.AuthKey = this.m_AuthKey;

            return aOperatorInfo;
        }
		
        /// <summary>
        /// [Description]
        ///   Compare to other instance
        /// [Arguments]
        ///   obj    :The instance of OperatorInfo to comparison.
        /// [Return Value]
        ///   bool
        ///     true  :Two elements are equal.
        ///     false :Two elements are not equal.
        /// </summary>
        public bool Equals(OperatorInfo obj)
        {
            // A null argument always yields false.
            if (obj != null)
            {
				// A null AuthKey on exactly one side is a mismatch. A null AuthKey on both sides
				// falls through as equal.
				if ((this.m_AuthKey == null && obj.AuthKey != null) ||
                    (this.m_AuthKey != null && obj.AuthKey == null))
                {
                    return false;
                }

                // string.Equals compares ordinally and is case-sensitive, so "Key" and "key" are
                // unequal.
                if (this.m_AuthKey != null && obj.AuthKey != null && !obj.AuthKey.Equals(this.m_AuthKey))
                {
                    return false;
                }

                return true;
            }
            else
            {
                return false;
            }
        }
		
        /// <summary>Refer to [AuthKey]</summary>
        public String AuthKey
        {
            set
            {
                m_AuthKey = value;
            }
            get
            {
                return m_AuthKey;
            }
        }
    }       // End of class

}
