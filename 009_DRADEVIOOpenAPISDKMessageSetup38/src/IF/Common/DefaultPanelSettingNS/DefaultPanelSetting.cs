using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ShortCutListNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DefaultPanelSettingNS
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
			m_ShortCutList = null;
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
