using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ControlNS
{
	/// <summary>
	/// CustomScreenUpdateSettingの定義を行うクラスです。
	/// </summary>
	public class CustomScreenUpdateSetting
	{
		private string m_Enable;					// 属性名		:	status		*属性存在	:	必須
													// 項目名		:	Enable		*項目存在	:	任意
													// 項目説明	:	

		/// <summary>
		/// コンストラクタです。
		/// </summary>

		public CustomScreenUpdateSetting()
		{
		}

		/// <summary>
		/// CustomScreenUpdateSettingのデータをコピーして返します。
		/// </summary>
		/// <returns>CustomScreenUpdateSettingのデータのクローン</returns>
		public CustomScreenUpdateSetting Clone()
		{
			// Enable is a string, so copying the reference gives an independent clone.
			CustomScreenUpdateSetting c = new CustomScreenUpdateSetting();

			c.Enable = m_Enable;

			return(c);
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
