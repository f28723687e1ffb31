/*
 * Holds one sender-side connection setting: a port, an SSL flag, a certificate file name, a
 * timeout, and nested OpenAPI version, OpenAPI authentication and proxy objects. Clone and Equals
 * work through the same seven values in the same order. Each hands the nested objects to that
 * type's own Clone or Equals. A nested object starts null and stays null until a caller sets it,
 * so both helpers must keep their null checks or they throw NullReferenceException.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// ︙送信側設定情報を扱うクラスです。
    /// 複数の送信側設定情報はこのクラスの配列またはリストを用いて保持します。
    /// </summary>
    public class SendSetting
	{
		/// <summary>ポート番号</summary>
		private int m_Port;

		/// <summary>Ssl許可情報</summary>
		private bool m_Ssl;

		/// <summary>証明書配置ファイル名</summary>
		private string m_CertificateFile;

		/// <summary>タイムアウト(ミリ秒)</summary>
		private int m_Timeout;

		/// <summary>OpenAPIのバージョン情報</summary>
		private OpenAPIVersion m_OpenAPIVersion;
		
		/// <summary>OpenAPIの認証方式情報</summary>
		private OpenAPIAuthentication m_OpenAPIAuthentication;

		/// <summary>プロキシ設定情報</summary>
		private ProxySetting m_ProxySetting;

		/// <summary>
		/// Only the three reference-typed nested settings are set here. Port and Timeout stay 0,
		/// Ssl stays false and CertificateFile stays null.
		/// </summary>
		public SendSetting() {
			m_OpenAPIVersion = null;
			m_OpenAPIAuthentication = null;
			m_ProxySetting = null;
		}
		
		/// <summary>
		/// The copy gets whatever the nested Clone methods return rather than this instance's
		/// references. A null nested object is simply not set, and it stays null because the new
		/// instance starts that way.
		/// </summary>
		public SendSetting Clone()
		{
			SendSetting c = new SendSetting();
			c.Port = m_Port;
			c.Ssl = m_Ssl;
			c.Timeout = m_Timeout;
			c.CertificateFile = m_CertificateFile;
			if (m_OpenAPIVersion != null) {
				c.OpenAPIVersion = m_OpenAPIVersion.Clone();
			}
			if (m_OpenAPIAuthentication != null) {
				c.OpenAPIAuthentication = m_OpenAPIAuthentication.Clone();
			}
			if (m_ProxySetting != null) {
				c.ProxySetting = m_ProxySetting.Clone();
			}
			return c; 
		}
		
		/// <summary>
		/// Returns false at the first field that differs. This overload takes SendSetting, so it is
		/// picked only when the argument's static type is SendSetting, and a call through object
		/// reaches Object.Equals instead.
		/// </summary>
		public bool Equals(SendSetting obj)
		{
			if (obj != null)
			{
                int controlInt;
                bool controlBool;

                controlInt = obj.Port;
                if (! controlInt.Equals(this.m_Port))
                {return false;}
                
                controlBool = obj.Ssl;
                if (! controlBool.Equals(this.m_Ssl))
                {return false;}

                // A null certificate name and a set one differ. Two nulls count as equal and skip
                // the string comparison, which is ordinal and case-sensitive.
                if ((this.m_CertificateFile == null) && (obj.m_CertificateFile != null))
                {return false;}
                if ((this.m_CertificateFile != null) && (obj.m_CertificateFile == null))
                {return false;}
                if ((this.m_CertificateFile != null) && (obj.m_CertificateFile != null))
                {if (! obj.m_CertificateFile.Equals(this.m_CertificateFile))
                    {return false;}
                }

                controlInt = obj.Timeout;
                if (! controlInt.Equals(this.m_Timeout))
                {return false;}
              
			    // The three nested settings follow the same pattern: both null passes, exactly one
			    // null fails, and both set calls the nested Equals on obj's value with this
			    // instance's value as argument.
			    if ((this.m_OpenAPIVersion == null) && (obj.OpenAPIVersion != null))
                {return false;}
                if ((this.m_OpenAPIVersion != null) && (obj.OpenAPIVersion == null))
                {return false;}
                if ((this.m_OpenAPIVersion != null) && (obj.OpenAPIVersion != null))
                {if (! obj.OpenAPIVersion.Equals(this.m_OpenAPIVersion))
                    {return false;}
                }

                if ((this.m_OpenAPIAuthentication == null) && (obj.OpenAPIAuthentication != null))
                {return false;}
                if ((this.m_OpenAPIAuthentication != null) && (obj.OpenAPIAuthentication == null))
                {return false;}
                if ((this.m_OpenAPIAuthentication != null) && (obj.OpenAPIAuthentication != null))
                {if (! obj.OpenAPIAuthentication.Equals(this.m_OpenAPIAuthentication))
                    {return false;}
                }

			    if ((this.m_ProxySetting == null) && (obj.ProxySetting != null))
                {return false;}
                if ((this.m_ProxySetting != null) && (obj.ProxySetting == null))
                {return false;}
                if ((this.m_ProxySetting != null) && (obj.ProxySetting != null))
                {if (! obj.ProxySetting.Equals(this.m_ProxySetting))
                    {return false;}
                }

                // Reached only when all seven values matched.
                return true;
			}
			else
			{
			// A null argument never equals an instance.
			return false;
			}
		}

		/// <summary>ポート番号</summary>
		public int Port
		{
			get {return m_Port;} 
			set {m_Port = value;}
		}

		/// <summary>Ssl許可情報</summary>
		public bool Ssl
		{
			get {return m_Ssl;} 
			set {m_Ssl = value;}
		}

		/// <summary>証明書配置ファイル名</summary>
		public string CertificateFile
		{
			get {return m_CertificateFile;} 
			set {m_CertificateFile = value;}
		}

		/// <summary>タイムアウト(ミリ秒)</summary>
		public int Timeout
		{
			get {return m_Timeout;} 
			set {m_Timeout = value;}
		}

		/// <summary>OpenAPIのバージョン情報</summary>
		public OpenAPIVersion OpenAPIVersion
		{
			get { return m_OpenAPIVersion; }
			set { m_OpenAPIVersion = value; }
		}

		/// <summary>OpenAPI認証方式情報</summary>
		public OpenAPIAuthentication OpenAPIAuthentication
		{
			get { return m_OpenAPIAuthentication; }
			set { m_OpenAPIAuthentication = value; }
		}

		/// <summary>プロキシ設定情報</summary>
		public ProxySetting ProxySetting
		{
			get { return m_ProxySetting; }
			set { m_ProxySetting = value; }
		}
	}
}
