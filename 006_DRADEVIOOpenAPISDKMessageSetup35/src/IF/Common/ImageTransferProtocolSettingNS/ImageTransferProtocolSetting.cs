/*
 * Holds a Type string and three optional nested objects: ImageTransfer, FtpConfiguration and
 * WebDavConfiguration. Clone copies Type and hands each nested object that is present to its own
 * Clone. Equals compares the four values in declaration order and stops at the first difference.
 * Type is stored on its own, and nothing here ties its value to which configuration objects are
 * set, so both, either or neither configuration may be present whatever Type holds.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ImageTransferProtocolSettingNS
{
    /// <summary>
    /// Schema type : ImageTransferProtocolSetting.ImageTransferProtocolSetting
    /// </summary>
    public class ImageTransferProtocolSetting
    {
        #region Local Variables

        /// <summary>
        /// Relay server information
        /// </summary>
        private ImageTransfer m_ImageTransfer;

        /// <summary>
        /// Transfer protocol type
        /// </summary>
        private String m_Type;

        /// <summary>
        /// FTP setting information
        /// </summary>
        private FtpConfiguration m_FtpConfiguration;

        /// <summary>
        /// WebDAV setting information
        /// </summary>
        private WebDavConfiguration m_WebDavConfiguration;

        #endregion Local Variables

        #region Constructor

        /// <summary>
        /// Default Constructor
        /// </summary>
        public ImageTransferProtocolSetting()
        {
            // The three nested objects start as null. Type is not assigned here and defaults to
            // null as well.
            this.m_ImageTransfer = null;
            this.m_FtpConfiguration = null;
            this.m_WebDavConfiguration = null;
        }

        #endregion Constructor

        #region Clone

        /// <summary>
        /// Clone ImageTransferProtocolSetting
        /// </summary>
        public ImageTransferProtocolSetting Clone()
        {
            // The copy starts with every nested object null, so each one is filled in only if this
            // instance has it.
            ImageTransferProtocolSetting target = new ImageTransferProtocolSetting();

            // Each nested Clone call is guarded so that a missing object stays null on the copy
            // instead of throwing.
            if (this.m_ImageTransfer != null) target.ImageTransfer = this.m_ImageTransfer.Clone();

            // The Type string is shared with the copy, which is harmless because strings are
            // immutable.
            target.Type = this.m_Type;

            // The FTP and WebDAV configurations are copied on their own; having one does not
            // affect the other.
            if (this.m_FtpConfiguration != null) target.FtpConfiguration = this.m_FtpConfiguration.Clone();

            if (this.m_WebDavConfiguration != null) target.WebDavConfiguration = this.m_WebDavConfiguration.Clone();

            return target;
        }

        #endregion Clone

        #region Equals

        /// <summary>
        /// Compare info of ImageTransferProtocolSetting.
        /// </summary>
        public bool Equals(ImageTransferProtocolSetting obj)
        {
            // The comparison order is ImageTransfer, Type, FtpConfiguration, WebDavConfiguration,
            // and the first mismatch returns false.
            if (obj == null)
            {
                return false;
            }
            else
            {
                // A nested object present on only one side returns false without calling its
                // Equals.
                if ((this.m_ImageTransfer == null && obj.ImageTransfer != null) || (this.m_ImageTransfer != null && obj.ImageTransfer == null))
                {
                    return false;
                }

                if (this.m_ImageTransfer != null && obj.ImageTransfer != null)
                {
                    // Uses ImageTransfer's own Equals, called on obj's value with this instance's
                    // value as the argument.
                    if (!obj.ImageTransfer.Equals(this.m_ImageTransfer))
                    {
                        return false;
                    }
                }

                // Two null Type values match; a Type set on only one side does not.
                if ((this.m_Type == null && obj.Type != null) || (this.m_Type != null && obj.Type == null))
                {
                    return false;
                }

                if (this.m_Type != null && obj.Type != null)
                {
                    // Ordinal, case-sensitive comparison, so values that differ only in letter
                    // case are unequal.
                    if (!obj.Type.Equals(this.m_Type))
                    {
                        return false;
                    }
                }

                // Example: if both sides have Type "FTP" but only this one has an
                // FtpConfiguration, the method returns false here.
                if ((this.m_FtpConfiguration == null && obj.FtpConfiguration != null) || (this.m_FtpConfiguration != null && obj.FtpConfiguration == null))
                {
                    return false;
                }

                if (this.m_FtpConfiguration != null && obj.FtpConfiguration != null)
                {
                    if (!obj.FtpConfiguration.Equals(this.m_FtpConfiguration))
                    {
                        return false;
                    }
                }

                // WebDavConfiguration is checked last, so it decides the result only when every
                // earlier value has matched.
                if ((this.m_WebDavConfiguration == null && obj.WebDavConfiguration != null) || (this.m_WebDavConfiguration != null && obj.WebDavConfiguration == null))
                {
                    return false;
                }

                if (this.m_WebDavConfiguration != null && obj.WebDavConfiguration != null)
                {
                    if (!obj.WebDavConfiguration.Equals(this.m_WebDavConfiguration))
                    {
                        return false;
                    }
                }
                // All four values are equal or null on both sides.
                return true;
            }

        }

        #endregion Equals

        #region Methods

        #endregion Methods

        #region Parameter methods

        /// <summary>
        /// Relay server information
        /// </summary>
        public ImageTransfer ImageTransfer
        {
            get
            {
                return m_ImageTransfer;
            }
            set
            {
                this.m_ImageTransfer = value;
            }
        }

        /// <summary>
        /// Transfer protocol type
        /// </summary>
        public String Type
        {
            get
            {
                return m_Type;
            }
            set
            {
                // Any string, including null, is accepted without a check against the
                // configurations that are present.
                this.m_Type = value;
            }
        }

        /// <summary>
        /// FTP setting information
        /// </summary>
        public FtpConfiguration FtpConfiguration
        {
            get
            {
                return m_FtpConfiguration;
            }
            set
            {
                this.m_FtpConfiguration = value;
            }
        }

        /// <summary>
        /// WebDAV setting information
        /// </summary>
        public WebDavConfiguration WebDavConfiguration
        {
            get
            {
                return m_WebDavConfiguration;
            }
            set
            {
                this.m_WebDavConfiguration = value;
            }
        }
        #endregion Parameter methods
    }
}
