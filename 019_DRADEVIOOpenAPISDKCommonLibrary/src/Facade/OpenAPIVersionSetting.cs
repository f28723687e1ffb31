/*
 * Holds a major and minor OpenAPI version number, defaulting to major 101 and minor 0. Both
 * properties store any int without range checks, so out-of-range numbers pass through unchanged.
 */
using DRADEVIO.OpenAPISDK.Common.Logging;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
	/// <summary>
	/// OpenAPIのバージョン設定クラスです。
	/// </summary>
	public class OpenAPIVersionSetting
	{
		private int m_Major;
		private int m_Minor;

		/// <summary>
		/// デフォルトのコンストラクタです。
		/// </summary>
		public OpenAPIVersionSetting()
		{
			m_Major = 101;
			m_Minor = 0;
		}

		/// <summary>
		/// メジャ番号を設定/取得します。 
		/// </summary>
		public int Major
		{
			set
			{
				m_Major = value;
			}
			get
			{
				return m_Major;
			}
		}

		/// <summary>
		/// マイナ番号を設定/取得します。 
		/// </summary>
		public int Minor
		{
			set
			{
				m_Minor = value;
			}
			get
			{
				return m_Minor;
			}
		}
	}
}
