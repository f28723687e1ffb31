using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.IconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RegistrationTypeNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS
{
/// <summary>
/// Icon Functions Settings(Function settings).
/// </summary>
public class CommonIcon
    {
        #region Private members.

        /// <summary>
        /// Registration type.
        /// </summary>
        private RegistrationType m_RegistrationType;

        /// <summary>
        /// Icon.
        /// </summary>
        private Icon m_Icon;

        #endregion

        #region Constructor.

        /// <summary>
        /// Constructor.
        /// </summary>
        public CommonIcon()
        {
            m_RegistrationType = null;
            m_Icon = null;

        } // end of constructor.

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="registrationType">a Registration type.</param>
        /// <param name="icon">an Icon.</param>
        public CommonIcon(
            RegistrationType registrationType,
            Icon icon)
        {
            m_RegistrationType = registrationType;
            m_Icon = icon;
        } // end of constructor.

        #endregion

        /// <summary>
        /// Clone the instance.
        /// </summary>
        public CommonIcon Clone()
        {
            // Each member is cloned only when non-null, so the copy shares no objects with this
            // instance.
            CommonIcon obj_ = new CommonIcon();

            if (m_RegistrationType != null)
            {
                obj_.RegistrationType = m_RegistrationType.Clone();
            }
            if (m_Icon != null)
            {
                obj_.Icon = m_Icon.Clone();
            }

            return obj_;
        } // end of Clone.

        /// <summary>
        /// Compare with an argument.
        /// </summary>
        /// <param name="obj">target instance.</param>
        public bool Equals(CommonIcon obj)
        {
            // Registration type is compared first and then Icon. A null on one side only makes the
            // instances unequal.
            if (obj != null)
            {
                if (m_RegistrationType == null && obj.RegistrationType != null ||
                    m_RegistrationType != null && obj.RegistrationType == null)
                {
                    return false;
                }
                if (m_RegistrationType != null && obj.RegistrationType != null &&
                    !obj.RegistrationType.Equals(m_RegistrationType))
                {
                    return false;
                }
                if (m_Icon == null && obj.Icon != null ||
                    m_Icon != null && obj.Icon == null)
                {
                    return false;
                }
                // Equality of the Icon members depends on Icon.Equals.
                if (m_Icon != null && obj.Icon != null && !obj.Icon.Equals(m_Icon))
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
        /// Registration type.Property.
        /// </summary>
        public RegistrationType RegistrationType
        {
            get
            {
                return m_RegistrationType;
            }

            set
            {
                m_RegistrationType = value;
            }

        } // end of RegistrationType.

        /// <summary>
        /// Icon.Property.
        /// </summary>
        public Icon Icon
        {
            get
            {
                return m_Icon;
            }

            set
            {
                m_Icon = value;
            }

        } // end of Icon.
        #endregion //Property.

    } // end of CommonIcon Class.
}
