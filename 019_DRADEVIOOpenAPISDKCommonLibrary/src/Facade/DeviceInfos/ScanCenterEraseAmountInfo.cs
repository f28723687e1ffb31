using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos {
	/// <summary>
	/// スキャン中央消去量値制限情報
	/// </summary>
	public class ScanCenterEraseAmountInfo {
		/// <summary>
		/// 設定値サポート可能範囲-最小値
		/// </summary>
		private Decimal m_SettingRangeMin;
		/// <summary>
		/// 設定値サポート可能範囲-最大値
		/// </summary>
		private Decimal m_SettingRangeMax;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public ScanCenterEraseAmountInfo() {
			// The range is 0..0 until set, and its order is not checked.
			m_SettingRangeMin = 0;
			m_SettingRangeMax = 0;
		}

		/// <summary>
		/// 設定値サポート可能範囲-最小値
		/// </summary>
		public Decimal SettingRangeMin {
			get {
				return m_SettingRangeMin;
			}
			set {
				m_SettingRangeMin = value;
			}
		}

		/// <summary>
		/// 設定値サポート可能範囲-最大値
		/// </summary>
		public Decimal SettingRangeMax {
			get {
				return m_SettingRangeMax;
			}
			set {
				m_SettingRangeMax = value;
			}
		}
	}//ScanCenterEraseAmountInfo
}
