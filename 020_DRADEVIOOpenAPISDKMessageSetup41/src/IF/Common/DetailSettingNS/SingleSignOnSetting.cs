using System;
using System.Xml.Serialization;


namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.DetailSettingNS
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
		/// SingleSignOnSettingのデータをコピーして返します。
		/// </summary>
		/// <returns>SingleSignOnSettingのデータのクローン</returns>
		public SingleSignOnSetting Clone()
		{
			// Enable is a string, so copying the reference gives an independent clone.
			SingleSignOnSetting c = new SingleSignOnSetting();

			c.Enable = m_Enable;

			return(c);
		}

		/// <summary>
		/// SingleSignOnSettingのデータを比較します。
		/// </summary>
		/// <param name="obj">比較対象となるSingleSignOnSettingのインスタンス</param>
		/// <returns>比較結果(True:等しい,False:等しくない)</returns>
		public bool Equals(SingleSignOnSetting obj)
		{
			if (obj != null)
			{
				// A null Enable on both sides is equal; null on only one side is not.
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
	}
}
