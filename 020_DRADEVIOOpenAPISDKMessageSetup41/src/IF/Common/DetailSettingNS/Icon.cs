using System;
using System.Xml.Serialization;


namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.DetailSettingNS
{
	/// <summary>
	/// Iconの定義を行うクラスです。
	/// </summary>
	public class Icon
	{
		private string m_No;							// 属性名		:	Incon		*属性存在	:	必須
														// 項目名		:	No			*項目存在	:	必須
														// 項目説明	:	

		/// <summary>
		/// コンストラクタです。
		/// </summary>

		public Icon()
		{
		}

		/// <summary>
		/// Iconのデータをコピーして返します。
		/// </summary>
		/// <returns>Iconのデータのクローン</returns>
		public Icon Clone()
		{
			// No is a string, so copying the reference gives an independent clone.
			Icon c = new Icon();

			c.No = m_No;

			return(c);
		}

		/// <summary>
		/// Iconのデータを比較します。
		/// </summary>
		/// <param name="obj">比較対象となるIconのインスタンス</param>
		/// <returns>比較結果(True:等しい,False:等しくない)</returns>
		public bool Equals(Icon obj)
		{
			if (obj != null)
			{
				// No is compared as a string, ordinal and case-sensitive; a null on both sides
				// counts as equal.
				if (m_No == null && obj.No != null || m_No != null && obj.No == null)
				{
					return(false);
				}
				if (m_No != null && obj.No != null)
				{
					if (!obj.No.Equals(m_No))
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
		/// Noのプロパティです。
		/// </summary>
		///		<remarks>
		///		<para>
		///		属性名：No
		///		</para>
		///		<para>
		///		必須/オプション属性：必須
		///		</para>
		///		<para>
		///		値域:
		///		</para>
		///		</remarks>
		public string No
		{
			get
			{
				return m_No;
			}

			set
			{
				m_No = value;
			}
		}
	}
}
