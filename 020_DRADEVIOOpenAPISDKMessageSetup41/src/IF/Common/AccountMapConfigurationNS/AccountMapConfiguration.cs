using System;
using System.Xml.Serialization;


namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.AccountMapConfigurationNS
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
			// Both parts start null, so an instance without them is valid and Clone and Equals
			// must handle that.
			m_PrintConfiguration = null;
			m_ScanConfiguration = null;
		}

		/// <summary>
		/// AccountMapConfigurationのデータをコピーして返します。
		/// </summary>
		/// <returns>AccountMapConfigurationのデータのクローン</returns>
		public AccountMapConfiguration Clone()
		{
			AccountMapConfiguration c = new AccountMapConfiguration();

			// Each part is deep-copied through its own Clone; a null part stays null in the copy.
			if (m_PrintConfiguration != null)
			{
				c.PrintConfiguration = m_PrintConfiguration.Clone();
			}
			else
			{
				// 処理なし
			}
			if (m_ScanConfiguration != null)
			{
				c.ScanConfiguration = m_ScanConfiguration.Clone();
			}
			else
			{
				// 処理なし
			}

			return(c);
		}

		/// <summary>
		/// AccountMapConfigurationのデータを比較します。
		/// </summary>
		/// <param name="obj">比較対象となるAccountMapConfigurationのインスタンス</param>
		/// <returns>比較結果(True:等しい,False:等しくない)</returns>
		public bool Equals(AccountMapConfiguration obj)
		{
			// Both parts must match by their own Equals; a part that is null on both sides counts
			// as equal.
			if (obj != null)
			{	
				// 値の比較。
				if (m_PrintConfiguration == null && obj.PrintConfiguration != null || m_PrintConfiguration != null && obj.PrintConfiguration == null)
				{
					return(false);
				}
				if (m_PrintConfiguration != null && obj.PrintConfiguration != null)
				{
					if (!obj.PrintConfiguration.Equals(m_PrintConfiguration))
					{
						return(false);
					}
				}
				if (m_ScanConfiguration == null && obj.ScanConfiguration != null || m_ScanConfiguration != null && obj.ScanConfiguration == null)
				{
					return(false);
				}
				if (m_ScanConfiguration != null && obj.ScanConfiguration != null)
				{
					if (!obj.ScanConfiguration.Equals(m_ScanConfiguration))
					{
						return(false);
					}
				}
				return(true);
			}
			else
			{
				return(false);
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
