/*
 * Holds two optional nested objects, a PrimarySetting and a SecondarySetting. Clone passes each
 * one that is present to its own Clone, and Equals compares them in turn. Either setting may be
 * null on its own; Clone keeps that null on the copy, and Equals treats a null only as a match for
 * another null. Nothing here requires one setting to be present when the other is.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Schema type : DetailSetting.AuthenticationOpenAPIProtocolSetting
    /// </summary>
    public class AuthenticationOpenAPIProtocolSetting
    {
        #region Local Variables

        /// <summary>
        /// Primary authority information
        /// </summary>
        private PrimarySetting m_PrimarySetting;

        /// <summary>
        /// Secondary authority information
        /// </summary>
        private SecondarySetting m_SecondarySetting;

        #endregion Local Variables

        #region Constructor

        /// <summary>
        /// Default Constructor
        /// </summary>
        public AuthenticationOpenAPIProtocolSetting()
        {
            // Both settings start as null, and each can be set on its own without the other.
            this.m_PrimarySetting = null;
            this.m_SecondarySetting = null;
        }

        #endregion Constructor

        #region Clone

        /// <summary>
        /// Clone AuthenticationOpenAPIProtocolSetting
        /// </summary>
        public AuthenticationOpenAPIProtocolSetting Clone()
        {
            // The new instance starts with both settings null, so only the present ones need
            // filling in.
            AuthenticationOpenAPIProtocolSetting target = new AuthenticationOpenAPIProtocolSetting();

            // The null check guards the Clone call; cloning with no primary setting leaves the
            // copy's primary setting null instead of throwing.
            if (this.m_PrimarySetting != null) target.PrimarySetting = this.m_PrimarySetting.Clone();

            // The secondary setting is handled the same way, without depending on whether a
            // primary setting exists.
            if (this.m_SecondarySetting != null) target.SecondarySetting = this.m_SecondarySetting.Clone();

            return target;
        }

        #endregion Clone

        #region Equals

        /// <summary>
        /// Compare info of AuthenticationOpenAPIProtocolSetting.
        /// </summary>
        public bool Equals(AuthenticationOpenAPIProtocolSetting obj)
        {
            // Comparing against null returns false; otherwise the primary setting is checked
            // first, then the secondary.
            if (obj == null)
            {
                return false;
            }
            else
            {
                // A primary setting present on only one side returns false before any nested
                // comparison.
                if ((this.m_PrimarySetting == null && obj.PrimarySetting != null) || (this.m_PrimarySetting != null && obj.PrimarySetting == null))
                {
                    return false;
                }

                if (this.m_PrimarySetting != null && obj.PrimarySetting != null)
                {
                    // Uses PrimarySetting's own Equals, called on obj's value with this instance's
                    // value as the argument.
                    if (!obj.PrimarySetting.Equals(this.m_PrimarySetting))
                    {
                        return false;
                    }
                }

                // Same rule for the secondary setting: two nulls match, a single null does not.
                if ((this.m_SecondarySetting == null && obj.SecondarySetting != null) || (this.m_SecondarySetting != null && obj.SecondarySetting == null))
                {
                    return false;
                }

                if (this.m_SecondarySetting != null && obj.SecondarySetting != null)
                {
                    // Uses SecondarySetting's own Equals in the same direction as the primary
                    // check.
                    if (!obj.SecondarySetting.Equals(this.m_SecondarySetting))
                    {
                        return false;
                    }
                }
                // Both settings are equal or both null on each side.
                return true;
            }

        }

        #endregion Equals

        #region Methods

        #endregion Methods

        #region Parameter methods

        /// <summary>
        /// Primary authority information
        /// </summary>
        public PrimarySetting PrimarySetting
        {
            get
            {
                return m_PrimarySetting;
            }
            set
            {
                this.m_PrimarySetting = value;
            }
        }

        /// <summary>
        /// Secondary authority information
        /// </summary>
        public SecondarySetting SecondarySetting
        {
            get
            {
                return m_SecondarySetting;
            }
            set
            {
                this.m_SecondarySetting = value;
            }
        }
        #endregion Parameter methods
    }
}
