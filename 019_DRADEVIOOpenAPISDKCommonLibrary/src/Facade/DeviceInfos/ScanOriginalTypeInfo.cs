
/*
 * Groups two scan capability sets, the supported original types and the supported photo original
 * types, each created by the constructor. The getters return those same instances, so callers
 * change support flags through them rather than replacing them.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
	/// <summary>
	/// スキャン原稿モードでサポートされているスキャン原稿モードを取得するクラスです。 
	/// </summary>
	public class ScanOriginalTypeInfo
	{
		private ScanOriginalTypeSupportable m_OriginalType;

		private ScanPhotoTypeSupportable m_PhotoType;

		/// <summary>
		/// デフォルトのコンストラクタです。
		/// </summary>
		public ScanOriginalTypeInfo()
		{
			m_OriginalType = new ScanOriginalTypeSupportable();
			m_PhotoType = new ScanPhotoTypeSupportable();
		}

		/// <summary>
		/// 原稿を取得します。 
		/// </summary>
		public ScanOriginalTypeSupportable OriginalType
		{
			get
			{
				return m_OriginalType;
			}
		}

		/// <summary>
		/// 写真原稿を取得します。 
		/// </summary>
		public ScanPhotoTypeSupportable PhotoType
		{
			get
			{
				return m_PhotoType;
			}
		}
	}
}
