/*
 * Records which scan colour modes a device supports as six independent flags: full colour, black,
 * two-colour, grayscale, mono colour and auto colour. All start false, meaning unsupported until
 * set. Nothing links the flags, so any mix can be stored, including all false or all true; each
 * property only reads or writes its own field.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
	/// <summary>
	/// スキャンの原稿カラーでサポートされているスキャンの原稿カラーの情報を取得するクラスです。
	/// </summary>
	public class ScanColorSupportable
	{
		private bool m_FullColor;
		private bool m_Black;
		private bool m_BiColor;
		private bool m_GrayScale;
		private bool m_MonoColor;
		private bool m_AutoColor;

		/// <summary>
		/// デフォルトのコンストラクタです。
		/// </summary>
		public ScanColorSupportable()
		{
			// Each flag is set false explicitly, so a fresh instance reports no supported colour
			// mode.
			m_FullColor = false;
			m_Black = false;
			m_BiColor = false;
			m_GrayScale = false;
			m_MonoColor = false;
			m_AutoColor = false;
		}

		/// <summary>
		/// フルカラーを設定/取得します。 
		/// </summary>
		public bool FullColor
		{
			set
			{
				m_FullColor = value;
			}
			get
			{
				return m_FullColor;
			}
		}

		/// <summary>
		/// 黒を設定/取得します。 
		/// </summary>
		public bool Black
		{
			set
			{
				m_Black = value;
			}
			get
			{
				return m_Black;
			}
		}

		/// <summary>
		/// 2色を設定/取得します。
		/// </summary>
		public bool BiColor
		{
			set
			{
				m_BiColor = value;
			}
			get
			{
				return m_BiColor;
			}
		}

		/// <summary>
		/// グレースケールを設定/取得します。 
		/// </summary>
		public bool GrayScale
		{
			set
			{
				m_GrayScale = value;
			}
			get
			{
				return m_GrayScale;
			}
		}

		/// <summary>
		/// モノカラーを設定/取得します。 
		/// </summary>
		public bool MonoColor
		{
			set
			{
				m_MonoColor = value;
			}
			get
			{
				return m_MonoColor;
			}
		}

		/// <summary>
		/// 自動カラーを設定/取得します。
		/// </summary>
		public bool AutoColor
		{
			set
			{
				m_AutoColor = value;
			}
			get
			{
				return m_AutoColor;
			}
		}
	}
}
