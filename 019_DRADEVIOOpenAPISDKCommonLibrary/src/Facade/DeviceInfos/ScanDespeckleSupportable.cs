using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos {
	/// <summary>
	/// スキャンデスペックルサポート有無
	/// </summary>
	public class ScanDespeckleSupportable {
		/// <summary>
		/// ON
		/// </summary>
		private Boolean m_Enable;
		/// <summary>
		/// OFF
		/// </summary>
		private Boolean m_Disable;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public ScanDespeckleSupportable() {
			// Enable and Disable are separate flags, so both, one or neither may be supported.
			m_Enable = false;
			m_Disable = false;
		}

		/// <summary>
		/// ON
		/// </summary>
		public Boolean Enable {
			get {
				return m_Enable;
			}
			set {
				m_Enable = value;
			}
		}

		/// <summary>
		/// OFF
		/// </summary>
		public Boolean Disable {
			get {
				return m_Disable;
			}
			set {
				m_Disable = value;
			}
		}
	}//ScanDespeckleSupportable
}
