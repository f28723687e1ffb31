using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos {
	/// <summary>
	/// パネル情報
	/// </summary>
	public class PanelInfo {
		/// <summary>
		/// パネルの物理横ドット数
		/// </summary>
		private Int32 m_PhysicalWidth;
		/// <summary>
		/// パネルの物理縦ドット数
		/// </summary>
		private Int32 m_PhysicalHeight;
		/// <summary>
		/// パネルの論理横ドット数
		/// </summary>
		private Int32 m_LogicalWidth;
		/// <summary>
		/// パネルの論理縦ドット数
		/// </summary>
		private Int32 m_LogicalHeight;
		/// <summary>
		/// カラーパネルか否か
		/// </summary>
		private Boolean m_IsColor;
		/// <summary>
		/// カラーパネルの場合の色深度
		/// </summary>
		private Int32 m_ColorDepth;
		/// <summary>
		/// 入力制限
		/// </summary>
		private LanguageInputLimitationType m_LanguageInputLimitation;
		/// <summary>
		/// Language ID
		/// </summary>
		private PanelLanguage m_Language;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public PanelInfo() {
			// These defaults apply until device data is set: 800x480 both physically and
			// logically, a monochrome panel, and English. ColorDepth keeps 65535 even though
			// IsColor is false.
			m_PhysicalWidth = 800;
			m_PhysicalHeight = 480;
			m_LogicalWidth = 800;
			m_LogicalHeight = 480;
			m_IsColor = false;
			m_ColorDepth = 65535;
			m_LanguageInputLimitation = LanguageInputLimitationType.NotLimit;
			m_Language = PanelLanguage.English;
		}

		/// <summary>
		/// パネルの物理横ドット数
		/// </summary>
		public Int32 PhysicalWidth {
			get {
				return m_PhysicalWidth;
			}
			set {
				m_PhysicalWidth = value;
			}
		}

		/// <summary>
		/// パネルの物理縦ドット数
		/// </summary>
		public Int32 PhysicalHeight {
			get {
				return m_PhysicalHeight;
			}
			set {
				m_PhysicalHeight = value;
			}
		}

		/// <summary>
		/// パネルの論理横ドット数
		/// </summary>
		public Int32 LogicalWidth {
			get {
				return m_LogicalWidth;
			}
			set {
				m_LogicalWidth = value;
			}
		}

		/// <summary>
		/// パネルの論理縦ドット数
		/// </summary>
		public Int32 LogicalHeight {
			get {
				return m_LogicalHeight;
			}
			set {
				m_LogicalHeight = value;
			}
		}

		/// <summary>
		/// カラーパネルか否か
		/// </summary>
		public Boolean IsColor {
			get {
				return m_IsColor;
			}
			set {
				m_IsColor = value;
			}
		}

		/// <summary>
		/// カラーパネルの場合の色深度
		/// </summary>
		public Int32 ColorDepth {
			get {
				return m_ColorDepth;
			}
			set {
				m_ColorDepth = value;
			}
		}

		/// <summary>
		/// 入力制限
		/// </summary>
		public LanguageInputLimitationType LanguageInputLimitation {
			get {
				return m_LanguageInputLimitation;
			}
			set {
				m_LanguageInputLimitation = value;
			}
		}

		/// <summary>
		/// Language ID
		/// </summary>
		public PanelLanguage Language {
			get {
				return m_Language;
			}
			set {
				m_Language = value;
			}
		}
	}//PanelInfo
}
