/*
 * Groups a scanner's center-erase capability: which center-erase settings are supported, and the
 * erase amount info. Both objects are created in the constructor and exposed read-only, so callers
 * fill them through their own members.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
	/// <summary>
	/// スキャンで中抜きをサポートしているかどうかを取得するクラスです。 
	/// </summary>
	public class ScanCenterEraseInfo
	{
		private ScanCenterEraseSupportable m_CenterErase;
		private ScanCenterEraseAmountInfo m_EraseAmount;

		/// <summary>
		/// デフォルトのコンストラクタです。
		/// </summary>
		public ScanCenterEraseInfo()
		{
			m_CenterErase = new ScanCenterEraseSupportable();
			m_EraseAmount = new ScanCenterEraseAmountInfo();
		}

		/// <summary>
		/// 中抜き幅を取得します。 
		/// </summary>
		public ScanCenterEraseSupportable CenterErase
		{
			get
			{
				return m_CenterErase;
			}
		}

		/// <summary>
		/// 中抜き幅量を取得します。
		/// </summary>
		public ScanCenterEraseAmountInfo EraseAmount
		{
			get
			{
				return m_EraseAmount;
			}
		}
	}
}
