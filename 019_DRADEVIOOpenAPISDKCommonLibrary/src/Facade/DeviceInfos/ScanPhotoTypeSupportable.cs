/*
 * Holds two separate support flags for photo originals when scanning: photographic paper and
 * printed photos. Both read false on a new instance; the properties set and return their own
 * fields without checks, so both may be true together.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
	/// <summary>
	/// スキャン写真原稿モードでサポートされているスキャン写真原稿モードを取得するクラスです。
	/// </summary>
	public class ScanPhotoTypeSupportable
	{
		private bool m_PhotoPaper;
		private bool m_PrintedPhoto;
		
		/// <summary>
		/// デフォルトのコンストラクタです。
		/// </summary>
		public ScanPhotoTypeSupportable()
		{
			m_PhotoPaper = false;
			m_PhotoPaper = false;
		}

		/// <summary>
		/// 写真紙を設定/取得します。 
		/// </summary>
		public bool PhotoPaper
		{
			set
			{
				m_PhotoPaper = value;
			}
			get
			{
				return m_PhotoPaper;
			}
		}

		/// <summary>
		/// 印刷物を設定/取得します。
		/// </summary>
		public bool PrintedPhoto
		{
			set
			{
				m_PrintedPhoto = value;
			}
			get
			{
				return m_PrintedPhoto;
			}
		}
	}
}
