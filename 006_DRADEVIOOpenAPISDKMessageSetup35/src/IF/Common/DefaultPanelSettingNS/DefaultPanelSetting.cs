using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ShortCutListNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DefaultPanelSettingNS
{
	/// <summary>
	/// DefaultPanelSettingの定義を行うクラスです。
	/// </summary>
	public class DefaultPanelSetting
	{
		private string m_DefaultPanelStatus;		// 属性名		:	status				*属性存在	:	必須
													// 項目名		:	DefaultPanelStatus	*項目存在	:	任意
													// 項目説明	:	

		private ShortCutList m_ShortCutList;		// 属性名		:	status				*属性存在	:	必須
													// 項目名		:	ShortCutList		*項目存在	:	任意
													// 項目説明	:	

		private string m_InitialDefaultPanel;		// 属性名		:	status					*属性存在	:	必須
													// 項目名		:	InitialDefaultPanel		*項目存在	:	任意
													// 項目説明	:	

		/// <summary>
		/// コンストラクタです。
		/// </summary>

		public DefaultPanelSetting()
		{
			// ShortCutList starts null, so Clone and Equals must treat a missing list as a real
			// state.
			m_ShortCutList = null;
		}

		/// <summary>
		/// DefaultPanelSettingのデータをコピーして返します。
		/// </summary>
		/// <returns>DefaultPanelSettingのデータのクローン</returns>
		public DefaultPanelSetting Clone()
		{
			// Only ShortCutList is deep-copied; the two string fields are shared, which is
			// harmless because strings are immutable.
			DefaultPanelSetting c = new DefaultPanelSetting();

			c.DefaultPanelStatus = m_DefaultPanelStatus;
			if (m_ShortCutList != null)
			{
				// Cloning the list keeps the copy independent, so changes to one instance's
				// shortcuts do not reach the other.
				c.ShortCutList = m_ShortCutList.Clone();
			}
			else
			{
				// 処理なし
			}
			c.InitialDefaultPanel = m_InitialDefaultPanel;

			return(c);
		}

		/// <summary>
		/// DefaultPanelSettingのデータを比較します。
		/// </summary>
		/// <param name="obj">比較対象となるDefaultPanelSettingのインスタンス</param>
		/// <returns>比較結果(True:等しい,False:等しくない)</returns>
		public bool Equals(DefaultPanelSetting obj)
		{
			if (obj != null)
			{
				if (m_DefaultPanelStatus == null && obj.DefaultPanelStatus != null || m_DefaultPanelStatus != null && obj.DefaultPanelStatus == null)
				{
					return(false);
				}
				if (m_DefaultPanelStatus != null && obj.DefaultPanelStatus != null)
				{
					if (!obj.DefaultPanelStatus.Equals(m_DefaultPanelStatus))
					{
						return(false);
					}
				}
				// ShortCutList equality depends on ShortCutList.Equals; a null list on both sides
				// counts as equal.
				if (m_ShortCutList == null && obj.ShortCutList != null || m_ShortCutList != null && obj.ShortCutList == null)
				{
					return(false);
				}
				if (m_ShortCutList != null && obj.ShortCutList != null)
				{
					if (!obj.ShortCutList.Equals(m_ShortCutList))
					{
						return(false);
					}
				}
				// InitialDefaultPanel is compared last; any earlier mismatch has already returned
				// false.
				if (m_InitialDefaultPanel == null && obj.InitialDefaultPanel != null || m_InitialDefaultPanel != null && obj.InitialDefaultPanel == null)
				{
					return(false);
				}
				if (m_InitialDefaultPanel != null && obj.InitialDefaultPanel != null)
				{
					if (!obj.InitialDefaultPanel.Equals(m_InitialDefaultPanel))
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
		/// DefaultPanelStatusのプロパティです。
		/// </summary>
		///		<remarks>
		///		<para>
		///		属性名：DefaultPanelStatus
		///		</para>
		///		<para>
		///		必須/オプション属性：任意
		///		</para>
		///		<para>
		///		値域:
		///		</para>
		///		</remarks>
		public string DefaultPanelStatus
		{
			get
			{
				return m_DefaultPanelStatus;
			}

			set
			{
				m_DefaultPanelStatus = value;
			}
		}
		
		/// <summary>
		/// ShortCutListのプロパティです。
		/// </summary>
		///		<remarks>
		///		<para>
		///		属性名：object
		///		</para>
		///		<para>
		///		必須/オプション属性：任意
		///		</para>
		///		</remarks>
		public ShortCutList ShortCutList
		{
			get
			{
				return m_ShortCutList;
			}

			set
			{
				m_ShortCutList = value;
			}
		}
		
		/// <summary>
		/// InitialDefaultPanelのプロパティです。
		/// </summary>
		///		<remarks>
		///		<para>
		///		属性名：InitialDefaultPanel
		///		</para>
		///		<para>
		///		必須/オプション属性：任意
		///		</para>
		///		<para>
		///		値域:DefaultPanel,Copy,Fax,Scan,Box
		///		</para>
		///		</remarks>
		public string InitialDefaultPanel
		{
			get
			{
				return m_InitialDefaultPanel;
			}

			set
			{
				m_InitialDefaultPanel = value;
			}
		}
	}
}
