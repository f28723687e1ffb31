using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos {
	/// <summary>
	/// スキャン シャープネス サポート有無
	/// </summary>
	public class ScanSharpnessSupportable {
		/// <summary>
		/// 値
		/// </summary>
		private Int32 m_Value;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public ScanSharpnessSupportable() {
			// Zero until set. No range is enforced here.
			m_Value = 0;
		}

		/// <summary>
		/// 値
		/// </summary>
		public Int32 Value {
			get {
				return m_Value;
			}
			set {
				m_Value = value;
			}
		}
	}//ScanSharpnessSupportable
}
