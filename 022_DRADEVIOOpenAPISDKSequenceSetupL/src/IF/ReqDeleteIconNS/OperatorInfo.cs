using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteIconNS
{
/// <summary>
/// OperatorInformation.
/// </summary>
public class OperatorInfo
    {
        #region Private members.

        /// <summary>
        /// Authorization key.
        /// </summary>
        private string m_AuthKey;

        #endregion

        #region Constructor.

        /// <summary>
        /// Constructor.
        /// </summary>
        public OperatorInfo()
        {
        } // end of constructor.

        #endregion

        /// <summary>
        /// Clone the instance.
        /// </summary>
        public OperatorInfo Clone()
        {
            // The clone holds the same key string. Strings are immutable, so the two instances
            // cannot affect each other.
            OperatorInfo obj_ = new OperatorInfo();

            obj_.AuthKey = m_AuthKey;

            return obj_;
        } // end of Clone.

        /// <summary>
        /// Compare with an argument.
        /// </summary>
        /// <param name="obj">target instance.</param>
        public bool Equals(OperatorInfo obj)
        {
            // Comparison is ordinal and case-sensitive, and a null key equals only another null. A
            // null argument returns false.
            if (obj != null)
            {
                if (m_AuthKey == null && obj.AuthKey != null ||
                    m_AuthKey != null && obj.AuthKey == null)
                {
                    return false;
                }
                if (m_AuthKey != null && obj.AuthKey != null && !obj.AuthKey.Equals(m_AuthKey))
                {
                    return false;
                }

                return true;
            }
            else
            {
                return false;
            }

        } // end of Equals.

        #region Property.
    
        /// <summary>
        /// Authorization key.Property.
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

        } // end of AuthKey.
        #endregion //Property.

    } // end of OperatorInfo Class.
}
