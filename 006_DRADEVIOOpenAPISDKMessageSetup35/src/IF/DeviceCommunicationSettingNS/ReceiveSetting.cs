/*
 * Holds a port, an SSL flag, a certificate path, a client-certificate-required flag and two
 * timeouts, with a field-by-field copy and a value comparison. Only the certificate path can be
 * null; the numeric and flag fields start at 0 and false on construction.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DeviceLoginSettingNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.DeviceCommunicationSettingNS
{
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

		public ReceiveSetting Clone()
		{
			var c = new ReceiveSetting();
			// Clone writes the copy's private fields directly, which C# allows within the same
			// class, so the property setters are bypassed.
			c.m_Port = this.m_Port;
			c.m_Ssl = this.m_Ssl;
			c.m_CertificateFilePath = this.m_CertificateFilePath;
			c.m_ClientCertificateRequired = this.m_ClientCertificateRequired;
			c.m_Timeout = this.m_Timeout;
			c.m_KeepAliveTimeout = this.m_KeepAliveTimeout;
			return c;
		}

        public bool Equals(ReceiveSetting obj)
        {
            if (obj != null)
            {
                int aobj = obj.Port;
				// Value-type fields compare by value; for example, Port 8080 against 8081 returns
				// false before anything else is checked.
				if(!(aobj.Equals(this.m_Port))) return false;
                bool bobj = obj.Ssl;
				if(!(bobj.Equals(this.m_Ssl))) return false;
				// The certificate path follows the null rule: a one-sided null is unequal, both
				// null counts as equal, and otherwise the comparison is ordinal and
				// case-sensitive.
				if ((this.m_CertificateFilePath == null && obj.CertificateFilePath != null) || (this.m_CertificateFilePath != null && obj.CertificateFilePath == null)) return false;
				if ((this.m_CertificateFilePath != null && obj.CertificateFilePath != null) && (!(obj.CertificateFilePath.Equals(this.m_CertificateFilePath)))) return false;
                if(!(obj.ClientCertificateRequired.Equals(this.m_ClientCertificateRequired))) return false;
                int fobj = obj.Timeout;
				if(!(fobj.Equals(this.m_Timeout))) return false;
                // The keep-alive timeout is compared last, so reaching the true return means all
                // six fields matched.
                if(!(obj.KeepAliveTimeout.Equals(this.m_KeepAliveTimeout))) return false;
                return true;
			}
			else
			{
				return false;
			}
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
