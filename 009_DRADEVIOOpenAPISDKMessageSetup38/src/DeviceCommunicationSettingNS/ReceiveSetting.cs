using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DeviceLoginSettingNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.DeviceCommunicationSettingNS
{
	/// <summary>
	/// Receive-side connection settings; the value fields default to 0 and false when not set.
	/// </summary>
	public class ReceiveSetting
	{
		private int m_Port;
		private bool m_Ssl;
		private string m_CertificateFilePath;
		private bool m_ClientCertificateRequired;
		private int m_Timeout;
		private int m_KeepAliveTimeout;

		public ReceiveSetting()
		{
		}

		public int Port {
			get { return this.m_Port; }
			set { this.m_Port = value; }
		}


		public bool Ssl {
			get { return this.m_Ssl; }
			set { this.m_Ssl = value; }
		}


		public string CertificateFilePath {
			get { return this.m_CertificateFilePath; }
			set { this.m_CertificateFilePath = value; }
		}


		public bool ClientCertificateRequired {
			get { return this.m_ClientCertificateRequired; }
			set { this.m_ClientCertificateRequired = value; }
		}


		public int Timeout {
			get { return this.m_Timeout; }
			set { this.m_Timeout = value; }
		}


		public int KeepAliveTimeout {
			get { return this.m_KeepAliveTimeout; }
			set { this.m_KeepAliveTimeout = value; }
		}
	}
}
