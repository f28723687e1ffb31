using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos {
	/// <summary>
	/// スキャン転送方式 サポート有無
	/// </summary>
	public class ScanTransferProtocolSupportable {
		/// <summary>
		/// FTP
		/// </summary>
		private Boolean m_Ftp;
		/// <summary>
		/// WebDav
		/// </summary>
		private Boolean m_WebDav;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public ScanTransferProtocolSupportable() {
			// Both transfer protocols default to unsupported.
			m_Ftp = false;
			m_WebDav = false;
		}

		/// <summary>
		/// FTP
		/// </summary>
		public Boolean Ftp {
			get {
				return m_Ftp;
			}
			set {
				m_Ftp = value;
			}
		}

		/// <summary>
		/// WebDav
		/// </summary>
		public Boolean WebDav {
			get {
				return m_WebDav;
			}
			set {
				m_WebDav = value;
			}
		}
	}//ScanTransferProtocolSupportable
}
