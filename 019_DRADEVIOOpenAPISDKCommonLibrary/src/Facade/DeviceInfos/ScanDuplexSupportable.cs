using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos {
	/// <summary>
	/// 両面設定値情報(サポート状態)
	/// </summary>
	public class ScanDuplexSupportable {
		// 片面
		private Boolean m_Simplex;
		// 両面
		private Boolean m_Duplex;
		// カバー表紙/両面
		private Boolean m_CoverAndDuplex;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public ScanDuplexSupportable() {
			// All duplex modes start unsupported until they are set.
			m_Simplex = false;
			m_Duplex = false;
			m_CoverAndDuplex = false;
		}

		/// <summary>
		/// 片面
		/// </summary>
		public Boolean Simplex {
			get {
				return m_Simplex;
			}
			set {
				m_Simplex = value;
			}
		}

		/// <summary>
		/// 両面
		/// </summary>
		public Boolean Duplex {
			get {
				return m_Duplex;
			}
			set {
				m_Duplex = value;
			}
		}

		/// <summary>
		/// カバー表紙/両面
		/// </summary>
		public Boolean CoverAndDuplex {
			get {
				return m_CoverAndDuplex;
			}
			set {
				m_CoverAndDuplex = value;
			}
		}
	}//ScanDuplexSupportable
}
