/*
 * Holds the connection settings a client uses to reach a device: port, SSL flag and certificate
 * file, request timeout, proxy address and proxy credentials, plus whether the device's
 * specification version is judged from its description. The constructor fills in defaults, and
 * every property is a plain read/write pass-through with no validation, so callers can overwrite
 * any value before use.
 */
using System;
using System.Net;
using DRADEVIO.OpenAPISDK.Common.Logging;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
	/// <summary>
	/// OpenAPIを実行する際に必要な各設定値を保持するクラスです。
	/// </summary>
	public class ClientDefaultSetting
	{
		private int m_Port;
		private bool m_Ssl;
		private string m_CertificateFile;
		private int m_RequestTimeout;
		private Uri m_ProxyUri;
		private bool m_UseDeviceDescription;
		private NetworkCredential m_ProxyCredentials;

		/// <summary>
		/// デフォルトのコンストラクタです。
		/// </summary>
		public ClientDefaultSetting()
		{
			// Defaults are port 50001, SSL off, timeout 20000 and no proxy; CertificateFile is not
			// assigned here and stays null until it is set.
			m_Port = 50001;
			m_Ssl = false;
			m_RequestTimeout = 20000;
			m_ProxyUri = null;
			m_UseDeviceDescription = true;	//規格11のデバイスもあるので初期値はtrueにしておく
			m_ProxyCredentials = new NetworkCredential(string.Empty, string.Empty);		//空文字が設定されていればリクエストにプロキシ認証情報を付けないようにしている
		}

		/// <summary>
		/// ポート番号を設定/取得します。 
		/// </summary>
		public int Port
		{
			set
			{
				m_Port = value;
			}
			get
			{
				return m_Port;
			}
		}

		/// <summary>
		/// SSLモードを設定/取得します。 
		/// </summary>
		public bool Ssl
		{
			set
			{
				m_Ssl = value;
			}
			get
			{
				return m_Ssl;
			}
		}

		/// <summary>
		/// 証明書ファイルを設定/取得します。 
		/// </summary>
		public string CertificateFile
		{
			set
			{
				m_CertificateFile = value;
			}
			get
			{
				return m_CertificateFile;
			}
		}

		/// <summary>
		/// HTTP要求/応答におけるタイムアウト値を設定/取得します。 
		/// </summary>
		public int RequestTimeout
		{
			set
			{
				m_RequestTimeout = value;
			}
			get
			{
				return m_RequestTimeout;
			}
		}

		/// <summary>
		/// プロキシURLを設定/取得します。 
		/// </summary>
		public Uri ProxyUri
		{
			set
			{
				m_ProxyUri = value;
			}
			get
			{
				return m_ProxyUri;
			}
		}

		/// <summary>
		/// デバイスのプロパティから規格(Ver1_0/Ver1_1)を判定するかどうかを、設定/取得します。 
		/// </summary>
		public bool UseDeviceDescription
		{
			set
			{
				m_UseDeviceDescription = value;
			}
			get
			{
				return m_UseDeviceDescription;
			}
		}

		/// <summary>
		/// プロキシ認証情報を設定/取得します。
		/// </summary>
		public NetworkCredential ProxyCredentials
		{
			// Setting null here replaces the empty-string credential made by the constructor,
			// because the setter does not check its value.
			set
			{
				m_ProxyCredentials = value;
			}
			get
			{
				return m_ProxyCredentials;
			}
		}
	}
}
