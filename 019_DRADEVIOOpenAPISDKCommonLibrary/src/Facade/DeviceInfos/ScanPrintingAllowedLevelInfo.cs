/*
 * Lists which print-permission levels a scanned file may be given: no printing, low-resolution
 * printing only, or full printing. Each level is its own flag and all start false. The class does
 * not make them exclusive, so a device supporting several levels sets several flags true at once.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
	/// <summary>
	/// スキャンで読み込んだファイルの印刷可能レベルを取得するクラスです。
	/// </summary>
	public class ScanPrintingAllowedLevelInfo
	{
		private bool m_DoNotAllow;
		private bool m_AllowLowResolution;
		private bool m_Allow;
		
		/// <summary>
		/// デフォルトのコンストラクタです。
		/// </summary>
		public ScanPrintingAllowedLevelInfo()
		{
			m_DoNotAllow = false;
			m_AllowLowResolution = false;
			m_Allow = false;
		}

		/// <summary>
		/// 印刷を許可しないを設定/取得します。 
		/// </summary>
		public bool DoNotAllow
		{
			set
			{
				m_DoNotAllow = value;
			}
			get
			{
				return m_DoNotAllow;
			}
		}

		/// <summary>
		/// 低解像度の印刷を許可するを設定/取得します。
		/// </summary>
		public bool AllowLowResolution
		{
			set
			{
				m_AllowLowResolution = value;
			}
			get
			{
				return m_AllowLowResolution;
			}
		}

		/// <summary>
		/// 印刷を許可するを設定/取得します。 
		/// </summary>
		public bool Allow
		{
			set
			{
				m_Allow = value;
			}
			get
			{
				return m_Allow;
			}
		}
	}
}
