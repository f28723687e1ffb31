using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DetailSettingNS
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
		/// HeartBeatSettingのデータをコピーして返します。
		/// </summary>
		/// <returns>HeartBeatSettingのデータのクローン</returns>
		public HeartBeatSetting Clone()
		{
			// Interval is held as a string, so no range check happens here; the copy keeps
			// whatever text was set.
			HeartBeatSetting c = new HeartBeatSetting();

			c.Enable = m_Enable;
			c.Interval = m_Interval;

			return(c);
		}

		/// <summary>
		/// HeartBeatSettingのデータを比較します。
		/// </summary>
		/// <param name="obj">比較対象となるHeartBeatSettingのインスタンス</param>
		/// <returns>比較結果(True:等しい,False:等しくない)</returns>
		public bool Equals(HeartBeatSetting obj)
		{
			if (obj != null)
			{
				if (m_Enable == null && obj.Enable != null || m_Enable != null && obj.Enable == null)
				{
					return(false);
				}
				if (m_Enable != null && obj.Enable != null)
				{
					if (!obj.Enable.Equals(m_Enable))
					{
						return(false);
					}
				}
				// Interval is compared as text, so "5" and "05" count as different even if they
				// stand for the same number.
				if (m_Interval == null && obj.Interval != null || m_Interval != null && obj.Interval == null)
				{
					return(false);
				}
				if (m_Interval != null && obj.Interval != null)
				{
					if (!obj.Interval.Equals(m_Interval))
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
