using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.AccountMapConfigurationNS
{
	/// <summary>
	/// AccountMapConfigurationの定義を行うクラスです。
	/// </summary>
	public class AccountMapConfiguration
	{
		private PrintConfiguration m_PrintConfiguration;		// 属性名		:	無			*属性存在	:	なし
																// 項目名		:	[1]			*項目存在	:	任意
																// 項目説明		:										

		private ScanConfiguration m_ScanConfiguration;			// 属性名		:	無			*属性存在	:	なし
																// 項目名		:	[1]			*項目存在	:	任意
																// 項目説明		:										

		/// <summary>
		/// コンストラクタです。
		/// </summary>

		public AccountMapConfiguration()
		{
			m_PrintConfiguration = null;
			m_ScanConfiguration = null;
		}


		/// <summary>
		/// メッセージ仕様書より
		/// 属性名：無
		/// 項目名：[1]
		/// 項目説明：
		/// </summary>
		/// <remarks>
		/// <para>【設定可能値】※任意</para>
		/// </remarks>
		public PrintConfiguration PrintConfiguration
		{
			get
			{
				return m_PrintConfiguration;
			}

			set
			{
				m_PrintConfiguration = value;
			}
		}
		
		/// <summary>
		/// メッセージ仕様書より
		/// 属性名：無
		/// 項目名：[1]
		/// 項目説明：
		/// </summary>
		/// <remarks>
		/// <para>【設定可能値】※任意</para>
		/// </remarks>
		public ScanConfiguration ScanConfiguration
		{
			get
			{
				return m_ScanConfiguration;
			}

			set
			{
				m_ScanConfiguration = value;
			}
		}
	}
}
