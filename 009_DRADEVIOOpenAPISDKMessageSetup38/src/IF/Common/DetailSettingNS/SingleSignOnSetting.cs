using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DetailSettingNS
{
	/// <summary>
	/// SingleSignOnSettingの定義を行うクラスです。
	/// </summary>
	public class SingleSignOnSetting
	{
		private string m_Enable;					// 属性名		:	status		*属性存在	:	必須
													// 項目名		:	Enable		*項目存在	:	任意
													// 項目説明	:	

		/// <summary>
		/// コンストラクタです。
		/// </summary>

		public SingleSignOnSetting()
		{
		}


		/// <summary>
		/// Enableのプロパティです。
		/// </summary>
		///		<remarks>
		///		<para>
		///		属性名：Enable
		///		</para>
		///		<para>
		///		必須/オプション属性：任意
		///		</para>
		///		<para>
		///		値域:
		///		</para>
		///		</remarks>
		public string Enable
		{
			get
			{
				return m_Enable;
			}

			set
			{
				m_Enable = value;
			}
		}
	}
}
