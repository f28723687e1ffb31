/*
 * Flags which hash formats a scan signature may use, SHA-1 and SHA-256. Both start false, and each
 * property reads or writes its own field, so supporting one format says nothing about the other.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
	/// <summary>
	/// スキャン署名のフォーマットを取得するクラスです。
	/// </summary>
	public class ScanSignatureTypeSupportable
	{
		private bool m_SHA1;
		private bool m_SHA256;
		
		/// <summary>
		/// デフォルトのコンストラクタです。
		/// </summary>
		public ScanSignatureTypeSupportable()
		{
			m_SHA1 = false;
			m_SHA256 = false;
		}

		/// <summary>
		/// SHA1を設定/取得します。 
		/// </summary>
		public bool SHA1
		{
			set
			{
				m_SHA1 = value;
			}
			get
			{
				return m_SHA1;
			}
		}
		
		/// <summary>
		/// SHA256を設定/取得します。 
		/// </summary>
		public bool SHA256
		{
			set
			{
				m_SHA256 = value;
			}
			get
			{
				return m_SHA256;
			}
		}
	}
}
