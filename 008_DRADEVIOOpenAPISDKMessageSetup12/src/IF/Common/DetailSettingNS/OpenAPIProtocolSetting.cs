/*
 * Pairs a primary and a secondary connection setting for the OpenAPI protocol. Both start as null
 * and are filled independently, so either can be present without the other.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.DetailSettingNS
{
	/// <summary>
	/// Class for OpenAPIProtocolSetting.
	/// </summary>
    public class OpenAPIProtocolSetting
    {
		private PrimarySetting m_PrimarySetting;

		private SecondarySetting m_SecondarySetting;

		/// <summary>
		/// Constructor of OpenAPIProtocolSetting
		/// </summary>
		public OpenAPIProtocolSetting()
        {
            this.m_PrimarySetting = null;
            this.m_SecondarySetting = null;
        }

  		/// <summary>
		/// Member of m_PrimarySetting.
		/// </summary>
        public PrimarySetting PrimarySetting
        {
            get
            {
                // Returns the stored reference unchanged. Nothing falls back to SecondarySetting
                // when this is null, so callers choosing an endpoint must handle that themselves.
                return this.m_PrimarySetting;
            }
            set
            {
                this.m_PrimarySetting = value;
            }
        }

		/// <summary>
		/// Member of m_SecondarySetting.
		/// </summary>
        public SecondarySetting SecondarySetting
        {
            get
            {
                return this.m_SecondarySetting;
            }
            set
            {
                this.m_SecondarySetting = value;
            }
        }

    }
}
