using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos {
	/// <summary>
	/// スキャン暗号化対象 サポート有無
	/// </summary>
	public class ScanEncryptionTargetSupportable {
		/// <summary>
		/// 全て
		/// </summary>
		private Boolean m_All;
		/// <summary>
		/// メタデータ以外
		/// </summary>
		private Boolean m_ExceptMetaData;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public ScanEncryptionTargetSupportable() {
			// Both encryption targets default to unsupported.
			m_All = false;
			m_ExceptMetaData = false;
		}

		/// <summary>
		/// 全て
		/// </summary>
		public Boolean All {
			get {
				return m_All;
			}
			set {
				m_All = value;
			}
		}

		/// <summary>
		/// メタデータ以外
		/// </summary>
		public Boolean ExceptMetaData {
			get {
				return m_ExceptMetaData;
			}
			set {
				m_ExceptMetaData = value;
			}
		}
	}//ScanEncryptionTargetSupportable
}
