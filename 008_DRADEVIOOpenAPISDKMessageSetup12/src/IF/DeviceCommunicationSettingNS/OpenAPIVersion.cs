/*
 * Pairs a ProtocolVersion with an ImplementVersion to describe the OpenAPI version inside
 * SendSetting. Both start null, so either may be absent and must be tested before its members are
 * read.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.DeviceLoginSettingNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.DeviceCommunicationSettingNS
{
	public class OpenAPIVersion
	{
		private ProtocolVersion m_ProtocolVersion;
		private ImplementVersion m_ImplementVersion;

		public OpenAPIVersion()
		{
			m_ProtocolVersion = null;
			m_ImplementVersion = null;
		}

		public ProtocolVersion ProtocolVersion {
			get { return this.m_ProtocolVersion; }
			set { this.m_ProtocolVersion = value; }
		}


		public ImplementVersion ImplementVersion {
			get { return this.m_ImplementVersion; }
			set { this.m_ImplementVersion = value; }
		}
	}
}
