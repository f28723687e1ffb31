using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.DetailSettingNS
{
	/// <summary>
	/// HeartBeatSettingの定義を行うクラスです。
	/// </summary>
	public class HeartBeatSetting
	{
		private string m_Enable;					// 属性名		:	status		*属性存在	:	必須
													// 項目名		:	Enable		*項目存在	:	任意
													// 項目説明	:	

		private string m_Interval;					// 属性名		:	status		*属性存在	:	必須
													// 項目名		:	Interval	*項目存在	:	任意
													// 項目説明	:	

		/// <summary>
		/// コンストラクタです。
		/// </summary>

		public HeartBeatSetting()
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
		
		/// <summary>
		/// Intervalのプロパティです。
		/// </summary>
		///		<remarks>
		///		<para>
		///		属性名：Interval
		///		</para>
		///		<para>
		///		必須/オプション属性：任意
		///		</para>
		///		<para>
		///		値域:1,5,10,15,20,30,40,50,60,120
		///		</para>
		///		</remarks>
		public string Interval
		{
			get
			{
				return m_Interval;
			}

			set
			{
				m_Interval = value;
			}
		}
	}
}
