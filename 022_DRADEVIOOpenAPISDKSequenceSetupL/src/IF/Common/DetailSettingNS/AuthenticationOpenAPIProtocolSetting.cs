using System;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Authentication device information of primary and secondary authentication.
    /// (Implementation of TypeDefine: AuthenticationOpenAPIProtocolSetting.)
    /// </summary>
    public class AuthenticationOpenAPIProtocolSetting
    {
        /// <summary>
        /// Authentication device information of primary authentication.
        /// (Implementation of TypeDefine: PrimarySetting.)
        /// </summary>
        private PrimarySetting m_PrimarySetting;
        /// <summary>
        /// Authentication device information of the secondary authentication.
        /// (Implementation of TypeDefine: SecondarySetting.)
        /// </summary>
        private SecondarySetting m_SecondarySetting;
        /// <summary>
        /// Default constructor.
        /// </summary>
        public AuthenticationOpenAPIProtocolSetting()
        {
            // Both settings start null; Clone and Equals handle either being absent.
            m_PrimarySetting = null;
            m_SecondarySetting = null;
        }
        /// <summary>
        /// Constructor 1.
        /// </summary>
        /// <param name="primarySetting">Authentication device information of primary authentication.</param>
        /// <param name="secondarySetting">Authentication device information of the secondary authentication.</param>
        public AuthenticationOpenAPIProtocolSetting(PrimarySetting primarySetting, SecondarySetting secondarySetting)
        {
            // The arguments are stored by reference, not cloned.
            m_PrimarySetting = primarySetting;
            m_SecondarySetting = secondarySetting;
        }
        /// <summary>
        /// Copy object.
        /// </summary>
        /// <returns>Copied object.</returns>
        public AuthenticationOpenAPIProtocolSetting Clone()
        {
            AuthenticationOpenAPIProtocolSetting ret = new AuthenticationOpenAPIProtocolSetting();
            // Each setting is deep-cloned only when present, so a null stays null in the copy.
            if (this.m_PrimarySetting != null)
            {
                ret.PrimarySetting = this.m_PrimarySetting.Clone();
            }
            if (this.m_SecondarySetting != null)
            {
                ret.SecondarySetting = this.m_SecondarySetting.Clone();
            }
            return ret;
        }
        /// <summary>
        /// Comparison.
        /// </summary>
        /// <param name="obj">Compared object.</param>
        /// <returns>Logical conjunction of all members.</returns>
        public bool Equals(AuthenticationOpenAPIProtocolSetting obj)
        {
            // A null argument is never equal.
            if (obj == null)
            {
                return false;
            }
            // A missing primary setting matches only another missing one.
            if ((this.m_PrimarySetting == null && obj.PrimarySetting != null) || (this.m_PrimarySetting != null && obj.PrimarySetting == null))
            {
                return false;
            }
            // This delegates to PrimarySetting.Equals, which decides what counts as equal there.
            if (this.m_PrimarySetting != null && obj.PrimarySetting != null && !obj.PrimarySetting.Equals(this.m_PrimarySetting))
            {
                return false;
            }
            // The same rule applies to the secondary setting, checked after the primary.
            if ((this.m_SecondarySetting == null && obj.SecondarySetting != null) || (this.m_SecondarySetting != null && obj.SecondarySetting == null))
            {
                return false;
            }
            if (this.m_SecondarySetting != null && obj.SecondarySetting != null && !obj.SecondarySetting.Equals(this.m_SecondarySetting))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Authentication device information of primary authentication.
        /// (Implementation of TypeDefine: PrimarySetting.)
        /// </summary>
        public PrimarySetting PrimarySetting { get { return m_PrimarySetting; } set { m_PrimarySetting = value; } }
        /// <summary>
        /// Authentication device information of the secondary authentication.
        /// (Implementation of TypeDefine: SecondarySetting.)
        /// </summary>
        public SecondarySetting SecondarySetting { get { return m_SecondarySetting; } set { m_SecondarySetting = value; } }
    }
}
