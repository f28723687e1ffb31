namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos {
	/// <summary>
	/// 外枠/中央消去情報
	/// </summary>
	public class ScanFrameEraseInfo {
		/// <summary>
		/// 枠消去の有無
		/// </summary>
		private ScanEnableSupportable m_Enable;
		/// <summary>
		/// 枠消去タイプ
		/// </summary>
		private ScanEraseTypeSupportable m_EraseType;
		/// <summary>
		/// 枠消去量
		/// </summary>
		private ScanFrameEraseAmountInfo m_EraseAmount;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public ScanFrameEraseInfo() {
			// The parts are created once and exposed read-only, so callers change their contents
			// instead of replacing them.
			m_Enable = new ScanEnableSupportable();
			m_EraseType = new ScanEraseTypeSupportable();
			m_EraseAmount = new ScanFrameEraseAmountInfo();
		}

		/// <summary>
		/// 枠消去の有無
		/// </summary>
		public ScanEnableSupportable Enable {
			get {
				return m_Enable;
			}
		}

		/// <summary>
		/// 枠消去タイプ
		/// </summary>
		public ScanEraseTypeSupportable EraseType {
			get {
				return m_EraseType;
			}
		}

		/// <summary>
		/// 枠消去量
		/// </summary>
		public ScanFrameEraseAmountInfo EraseAmount {
			get {
				return m_EraseAmount;
			}
		}
	}//ScanFrameEraseInfo
}
