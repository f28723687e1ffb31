/*
 * Pairs an optional protocol version with an optional implementation version. Clone copies each
 * present part through its own Clone, and Equals treats two nulls as equal and otherwise defers to
 * each part's Equals.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DeviceLoginSettingNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.DeviceCommunicationSettingNS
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

		public OpenAPIVersion Clone()
		{
			var c = new OpenAPIVersion();
			// A null part is skipped and stays null in the copy, as the constructor set it.
			if (this.m_ProtocolVersion != null) c.ProtocolVersion = this.m_ProtocolVersion.Clone();
			if (this.m_ImplementVersion != null) c.ImplementVersion = this.m_ImplementVersion.Clone();
			return c;
		}

        public bool Equals(OpenAPIVersion obj)
        {
            if (obj != null)
            {
                // A one-sided null means unequal; the protocol version is checked before the
                // implementation version, and the first difference returns false.
                if ((this.m_ProtocolVersion == null && obj.ProtocolVersion != null) || (this.m_ProtocolVersion != null && obj.ProtocolVersion == null)) return false;
				if ((this.m_ProtocolVersion != null && obj.ProtocolVersion != null) && (!(obj.ProtocolVersion.Equals(this.m_ProtocolVersion)))) return false;
				if ((this.m_ImplementVersion == null && obj.ImplementVersion != null) || (this.m_ImplementVersion != null && obj.ImplementVersion == null)) return false;
				if ((this.m_ImplementVersion != null && obj.ImplementVersion != null) && (!(obj.ImplementVersion.Equals(this.m_ImplementVersion)))) return false;
				return true;
			}
			else
			{
				return false;
			}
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
