/*
 * Holds a version as two strings, Major and Minor, with Clone to build a separate instance and
 * Equals to compare the two parts as text. Because the parts are strings and are never parsed, "1"
 * and "01" count as different, and no numeric order between versions is defined here.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// Schema type : DeviceCommunicationSetting.ProtocolVersion
    /// </summary>
    public class ProtocolVersion
    {
        #region Local Variables

        /// <summary>
        /// Primary version value
        /// </summary>
        private String m_Major;

        /// <summary>
        /// Secondary version value
        /// </summary>
        private String m_Minor;

        #endregion Local Variables

        #region Constructor

        /// <summary>
        /// Default Constructor
        /// </summary>
        public ProtocolVersion()
        {
        }

        #endregion Constructor

        #region Clone

        /// <summary>
        /// Clone ProtocolVersion
        /// </summary>
        public ProtocolVersion Clone()
        {
            // The copy is built through the setters, which store the values unchanged.
            ProtocolVersion target = new ProtocolVersion();

            // String references are shared, which is harmless because strings are immutable.
            target.Major = this.m_Major;
            target.Minor = this.m_Minor;

            return target;
        }

        #endregion Clone

        #region Equals

        /// <summary>
        /// Compare info of ProtocolVersion.
        /// </summary>
        public bool Equals(ProtocolVersion obj)
        {
            // Comparing against null returns false; otherwise Major is compared first, then Minor.
            if (obj == null)
            {
                return false;
            }
            else
            {
                // A Major value on only one side makes the objects unequal; two nulls pass.
                if ((this.m_Major == null && obj.Major != null) || (this.m_Major != null && obj.Major == null))
                {
                    return false;
                }

                if (this.m_Major != null && obj.Major != null)
                {
                    // This is a text comparison, not a numeric one. For example, Major "2" against
                    // "2.0" returns false here.
                    if (!obj.Major.Equals(this.m_Major))
                    {
                        return false;
                    }
                }

                // Minor follows the same rule: two nulls match, and a single null does not.
                if ((this.m_Minor == null && obj.Minor != null) || (this.m_Minor != null && obj.Minor == null))
                {
                    return false;
                }

                if (this.m_Minor != null && obj.Minor != null)
                {
                    // Ordinal, case-sensitive text comparison, so "1" and " 1" do not match.
                    if (!obj.Minor.Equals(this.m_Minor))
                    {
                        return false;
                    }
                }
                // Both parts match exactly, or are null on both sides.
                return true;
            }

        }

        #endregion Equals

        #region Methods

        #endregion Methods

        #region Parameter methods

        /// <summary>
        /// Primary version value
        /// </summary>
        public String Major
        {
            get
            {
                return m_Major;
            }
            set
            {
                // The value is stored as given, with no check that it is numeric.
                this.m_Major = value;
            }
        }

        /// <summary>
        /// Secondary version value
        /// </summary>
        public String Minor
        {
            get
            {
                return m_Minor;
            }
            set
            {
                this.m_Minor = value;
            }
        }
        #endregion Parameter methods
    }
}
