using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos {
	/// <summary>
	/// スキャン原本サポート有無
	/// </summary>
	public class ScanBookOriginalValueSupportable {
		/// <summary>
		/// On
		/// </summary>
		private Boolean m_Enable;
		/// <summary>
		/// OFF
		/// </summary>
		private Boolean m_Disable;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public ScanBookOriginalValueSupportable() {
			// On and off support are separate flags, and both start false.
			m_Enable = false;
			m_Disable = false;
		}

		/// <summary>
		/// On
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
	}//ScanBookOriginalValueSupportable
}
