/*
 * Holds one optional ProtocolVersion object. Clone hands it to ProtocolVersion's own Clone when
 * present, and Equals treats two missing versions as equal and otherwise uses ProtocolVersion's
 * own comparison.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.OpenAPIInformationNS
{
    /// <summary>
    /// Schema type : OpenAPIInformation.OpenAPIInformation
    /// </summary>
    public class OpenAPIInformation
    {
        #region Local Variables

        /// <summary>
        /// OpenAPI method version
        /// </summary>
        private ProtocolVersion m_ProtocolVersion;

        #endregion Local Variables

        #region Constructor

        /// <summary>
        /// Default Constructor
        /// </summary>
        public OpenAPIInformation()
        {
            // The version starts as null, the state that both Clone and Equals check for.
            this.m_ProtocolVersion = null;
        }

        #endregion Constructor

        #region Clone

        /// <summary>
        /// Clone OpenAPIInformation
        /// </summary>
        public OpenAPIInformation Clone()
        {
            // The new instance starts with a null version.
            OpenAPIInformation target = new OpenAPIInformation();

            // The null check keeps Clone from calling into a missing version; the copy then keeps
            // its version null.
            if (this.m_ProtocolVersion != null) target.ProtocolVersion = this.m_ProtocolVersion.Clone();

            return target;
        }

        #endregion Clone

        #region Equals

        /// <summary>
        /// Compare info of OpenAPIInformation.
        /// </summary>
        public bool Equals(OpenAPIInformation obj)
        {
            // Comparing against null always gives false.
            if (obj == null)
            {
                return false;
            }
            else
            {
                // A version present on only one side makes the objects unequal.
                if ((this.m_ProtocolVersion == null && obj.ProtocolVersion != null) || (this.m_ProtocolVersion != null && obj.ProtocolVersion == null))
                {
                    return false;
                }

                if (this.m_ProtocolVersion != null && obj.ProtocolVersion != null)
                {
                    // Uses ProtocolVersion's own Equals, called on obj's version with this
                    // instance's version as the argument.
                    if (!obj.ProtocolVersion.Equals(this.m_ProtocolVersion))
                    {
                        return false;
                    }
                }
                // The versions are equal or both null.
                return true;
            }

        }

        #endregion Equals

        #region Methods

        #endregion Methods

        #region Parameter methods

        /// <summary>
        /// OpenAPI method version
        /// </summary>
        public ProtocolVersion ProtocolVersion
        {
            get
            {
                return m_ProtocolVersion;
            }
            set
            {
                this.m_ProtocolVersion = value;
            }
        }
        #endregion Parameter methods
    }
}
