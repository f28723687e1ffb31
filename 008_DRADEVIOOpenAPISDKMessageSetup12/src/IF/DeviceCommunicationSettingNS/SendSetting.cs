/*
 * Gathers the parameters for sending to one device behind get/set properties that do no range or
 * null checks. The plain values start at their type defaults. The three nested parts (version,
 * authentication and proxy) start null, so whoever reads a SendSetting has to test each part
 * before using it.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.DeviceCommunicationSettingNS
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
		/// Port and Timeout stay 0 and Ssl stays false unless set; nothing here picks a usable port
		/// or timeout, so the caller must supply them.
		/// </summary>
		public SendSetting() {
			m_OpenAPIVersion = null;
			m_OpenAPIAuthentication = null;
			m_ProxySetting = null;
		}
		
		/// <summary>ポート番号</summary>
		public int Port
		{
			// Any int is accepted, including 0, negative values or numbers above the usual port
			// range.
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
