/*
 * Describes device communication settings. The root DeviceCommunicationSetting serializes through
 * DataModelsBase and holds send, function-version, device-login and receive settings, each
 * optional. ReceiveSetting carries port, SSL, certificate path, a client certificate flag and two
 * timeouts as plain values. OpenAPIVersion pairs a protocol version with an implement version.
 * Every class offers Clone and Equals, and the root's Clone and Equals call down into each
 * member's, so each nested type must provide both.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.DeviceLoginSettingNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.DeviceCommunicationSettingNS
{
	/// <summary>
	/// Connection values for receiving. The numbers and flags default to 0 and false, so an unset
	/// ReceiveSetting reads as port 0 with SSL off.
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

		/// <summary>
		/// Every field is a value type or a string, so a member-wise copy already gives an
		/// independent object.
		/// </summary>
		public ReceiveSetting Clone()
		{
			var c = new ReceiveSetting();
			c.m_Port = this.m_Port;
			c.m_Ssl = this.m_Ssl;
			c.m_CertificateFilePath = this.m_CertificateFilePath;
			c.m_ClientCertificateRequired = this.m_ClientCertificateRequired;
			c.m_Timeout = this.m_Timeout;
			c.m_KeepAliveTimeout = this.m_KeepAliveTimeout;
			return c;
		}

        /// <summary>
        /// Value-type fields are compared with Equals, which for int and bool is plain value
        /// equality; only the certificate path needs the null check. For example, two settings
        /// identical except for Timeout 30 and 60 are unequal. A null argument returns false.
        /// </summary>
        public bool Equals(ReceiveSetting obj)
        {
            if (obj != null)
            {
                int aobj = obj.Port;
				if(!(aobj.Equals(this.m_Port))) return false;
                bool bobj = obj.Ssl;
				if(!(bobj.Equals(this.m_Ssl))) return false;
				if ((this.m_CertificateFilePath == null && obj.CertificateFilePath != null) || (this.m_CertificateFilePath != null && obj.CertificateFilePath == null)) return false;
				if ((this.m_CertificateFilePath != null && obj.CertificateFilePath != null) && (!(obj.CertificateFilePath.Equals(this.m_CertificateFilePath)))) return false;
                if(!(obj.ClientCertificateRequired.Equals(this.m_ClientCertificateRequired))) return false;
                int fobj = obj.Timeout;
				if(!(fobj.Equals(this.m_Timeout))) return false;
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


	/// <summary>
	/// Protocol and implement versions are optional. Each is copied and compared through its own
	/// Clone and Equals, with null on both sides counting as equal.
	/// </summary>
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
			if (this.m_ProtocolVersion != null) c.ProtocolVersion = this.m_ProtocolVersion.Clone();
			if (this.m_ImplementVersion != null) c.ImplementVersion = this.m_ImplementVersion.Clone();
			return c;
		}

        public bool Equals(OpenAPIVersion obj)
        {
            if (obj != null)
            {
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


	/// <summary>
	/// Root settings message; unlike the two classes above, it inherits XML conversion from
	/// DataModelsBase.
	/// </summary>
	public class DeviceCommunicationSetting : DataModelsBase
	{
		private SendSetting m_SendSetting;
		private FunctionVersionSetting m_FunctionVersionSetting;
		private DeviceLoginSetting m_DeviceLoginSetting;
		private ReceiveSetting m_ReceiveSetting;

		public DeviceCommunicationSetting() : base()
		{
			m_SendSetting = null;
			m_FunctionVersionSetting = null;
			m_DeviceLoginSetting = null;
			m_ReceiveSetting = null;
		}

		public new string XmlSerialize()
		{
			return base.XmlSerialize();
        }

		/// <summary>
		/// The base result is cast to this type. Another type throws InvalidCastException, and null
		/// stays null.
		/// </summary>
		public new DeviceCommunicationSetting XmlDeserialize(string s)
		{
            return (DeviceCommunicationSetting)base.XmlDeserialize(s);
        }

		/// <summary>
		/// Each present member is cloned, so the copy shares no nested object with the source;
		/// absent members stay null.
		/// </summary>
		public DeviceCommunicationSetting Clone()
		{
			var c = new DeviceCommunicationSetting();
			if (this.m_SendSetting != null) c.SendSetting = this.m_SendSetting.Clone();
			if (this.m_FunctionVersionSetting != null) c.FunctionVersionSetting = this.m_FunctionVersionSetting.Clone();
			if (this.m_DeviceLoginSetting != null) c.DeviceLoginSetting = this.m_DeviceLoginSetting.Clone();
			if (this.m_ReceiveSetting != null) c.ReceiveSetting = this.m_ReceiveSetting.Clone();
			return c;
		}

        /// <summary>
        /// Members are compared in the order send, function version, device login, receive, and the
        /// first null mismatch or unequal member returns false. ReceiveSetting compares by value as
        /// described above.
        /// </summary>
        public bool Equals(DeviceCommunicationSetting obj)
        {
			if (obj!=null) {
                if ((this.m_SendSetting == null && obj.SendSetting != null) || (this.m_SendSetting != null && obj.SendSetting == null)) return false;
				if ((this.m_SendSetting != null && obj.SendSetting != null) && (!(obj.SendSetting.Equals(this.m_SendSetting)))) return false;
				if ((this.m_FunctionVersionSetting == null && obj.FunctionVersionSetting != null) || (this.m_FunctionVersionSetting != null && obj.FunctionVersionSetting == null)) return false;
				if ((this.m_FunctionVersionSetting != null && obj.FunctionVersionSetting != null) && (!(obj.FunctionVersionSetting.Equals(this.m_FunctionVersionSetting)))) return false;
				if ((this.m_DeviceLoginSetting == null && obj.DeviceLoginSetting != null) || (this.m_DeviceLoginSetting != null && obj.DeviceLoginSetting == null)) return false;
				if ((this.m_DeviceLoginSetting != null && obj.DeviceLoginSetting != null) && (!(obj.DeviceLoginSetting.Equals(this.m_DeviceLoginSetting)))) return false;
				if ((this.m_ReceiveSetting == null && obj.ReceiveSetting != null) || (this.m_ReceiveSetting != null && obj.ReceiveSetting == null)) return false;
				if ((this.m_ReceiveSetting != null && obj.ReceiveSetting != null) && (!(obj.ReceiveSetting.Equals(this.m_ReceiveSetting)))) return false;
				return true;
			}
			else
			{
				return false;
			}
		}

		public SendSetting SendSetting {
			get { return this.m_SendSetting; }
			set { this.m_SendSetting = value; }
		}


		public FunctionVersionSetting FunctionVersionSetting {
			get { return this.m_FunctionVersionSetting; }
			set { this.m_FunctionVersionSetting = value; }
		}


		public DeviceLoginSetting DeviceLoginSetting {
			get { return this.m_DeviceLoginSetting; }
			set { this.m_DeviceLoginSetting = value; }
		}


		/// <summary>
		/// The setter stores the given instance without copying; use Clone when the source must
		/// stay unchanged.
		/// </summary>
		public ReceiveSetting ReceiveSetting {
			get { return this.m_ReceiveSetting; }
			set { this.m_ReceiveSetting = value; }
		}
	}
}
