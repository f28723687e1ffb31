using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos {
	/// <summary>
	/// スキャン全枠消去量
	/// </summary>
	public class ScanFrameAllSupportable {
		/// <summary>
		/// 設定値サポート可能範囲-最小値
		/// </summary>
		private Decimal m_Min;
		/// <summary>
		/// 設定値サポート可能範囲-最大値
		/// </summary>
		private Decimal m_Max;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public ScanFrameAllSupportable() {
			// Min and Max are both zero until set. Nothing checks that Min <= Max.
			m_Min = 0;
			m_Max = 0;
		}

		/// <summary>
		/// 設定値サポート可能範囲-最小値
		/// </summary>
		public Decimal Min {
			get {
				return m_Min;
			}
			set {
				m_Min = value;
			}
		}

		/// <summary>
		/// 設定値サポート可能範囲-最大値
		/// </summary>
		public Decimal Max {
			get {
				return m_Max;
			}
			set {
				m_Max = value;
			}
		}
	}//ScanFrameAllSupportable
}
