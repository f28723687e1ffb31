using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos {
	/// <summary>
	/// スキャン暗号化タイプ サポート有無
	/// </summary>
	public class ScanEncryptionTypeSupportable {
		/// <summary>
		/// パスワード
		/// </summary>
		private Boolean m_Password;
		/// <summary>
		/// デジタルID
		/// </summary>
		private Boolean m_DigitalID;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public ScanEncryptionTypeSupportable() {
			// Both encryption types default to unsupported.
			m_Password = false;
			m_DigitalID = false;
		}

		/// <summary>
		/// パスワード
		/// </summary>
		public Boolean Password {
			get {
				return m_Password;
			}
			set {
				m_Password = value;
			}
		}

		/// <summary>
		/// デジタルID
		/// </summary>
		public Boolean DigitalID {
			get {
				return m_DigitalID;
			}
			set {
				m_DigitalID = value;
			}
		}
	}//ScanEncryptionTypeSupportable
}
