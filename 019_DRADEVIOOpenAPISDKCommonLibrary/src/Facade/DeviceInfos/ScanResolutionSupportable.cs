using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos {
	/// <summary>
	/// スキャン解像度 サポート有無
	/// </summary>
	public class ScanResolutionSupportable {
		/// <summary>
		/// 解像度200*100
		/// </summary>
		private Boolean m_Dpi200x100;
		/// <summary>
		/// 解像度200*200
		/// </summary>
		private Boolean m_Dpi200x200;
		/// <summary>
		/// 解像度300*300
		/// </summary>
		private Boolean m_Dpi300x300;
		/// <summary>
		/// 解像度400*400
		/// </summary>
		private Boolean m_Dpi400x400;
		/// <summary>
		/// 解像度600*600
		/// </summary>
		private Boolean m_Dpi600x600;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public ScanResolutionSupportable() {
			// Every resolution starts unsupported until the device reports otherwise.
			m_Dpi200x100 = false;
			m_Dpi200x200 = false;
			m_Dpi300x300 = false;
			m_Dpi400x400 = false;
			m_Dpi600x600 = false;
		}

		/// <summary>
		/// 解像度200*100
		/// </summary>
		public Boolean Dpi200x100 {
			get {
				return m_Dpi200x100;
			}
			set {
				m_Dpi200x100 = value;
			}
		}

		/// <summary>
		/// 解像度200*200
		/// </summary>
		public Boolean Dpi200x200 {
			get {
				return m_Dpi200x200;
			}
			set {
				m_Dpi200x200 = value;
			}
		}

		/// <summary>
		/// 解像度300*300
		/// </summary>
		public Boolean Dpi300x300 {
			get {
				return m_Dpi300x300;
			}
			set {
				m_Dpi300x300 = value;
			}
		}

		/// <summary>
		/// 解像度400*400
		/// </summary>
		public Boolean Dpi400x400 {
			get {
				return m_Dpi400x400;
			}
			set {
				m_Dpi400x400 = value;
			}
		}

		/// <summary>
		/// 解像度600*600
		/// </summary>
		public Boolean Dpi600x600 {
			get {
				return m_Dpi600x600;
			}
			set {
				m_Dpi600x600 = value;
			}
		}
	}//ScanResolutionSupportable
}
