/*
 * Reports whether automatic extraction of the document name can be chosen (Enable) or not chosen
 * (Disable) for a scan. The two flags start false and are stored separately, so both or neither
 * may be true.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
	/// <summary>
	/// スキャンでドキュメント名称の自動取得をサポートしているかどうかを取得するクラスです。
	/// </summary>
	public class ScanDocumentNameAutoExtractionInfo
	{
		private bool m_Enable;
		private bool m_Disable;
		
		/// <summary>
		/// デフォルトのコンストラクタです。
		/// </summary>
		public ScanDocumentNameAutoExtractionInfo()
		{
			m_Enable = false;
			m_Disable = false;
		}

		/// <summary>
		/// 選択できるを設定/取得します。 
		/// </summary>
		public bool Enable
		{
			set
			{
				m_Enable = value;
			}
			get
			{
				return m_Enable;
			}
		}

		/// <summary>
		/// 選択できないを設定/取得します。
		/// </summary>
		public bool Disable
		{
			set
			{
				m_Disable = value;
			}
			get
			{
				return m_Disable;
			}
		}
	}
}
