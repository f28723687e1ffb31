using System;
using System.Xml.Serialization;


namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.AccountLimitationNS
{
	/// <summary>
	/// AccountLimitationの定義を行うクラスです。
	/// </summary>
	public class AccountLimitation
	{
		private string m_Entry;						// 属性名		:	status		*属性存在	:	必須
													// 項目名		:	Entry		*項目存在	:	任意
													// 項目説明	:	

		private string m_AccountLimit;				// 属性名		:	status			*属性存在	:	必須
													// 項目名		:	AccountLimit	*項目存在	:	任意
													// 項目説明	:	

		/// <summary>
		/// コンストラクタです。
		/// </summary>

		public AccountLimitation()
		{
		}

		/// <summary>
		/// AccountLimitationのデータをコピーして返します。
		/// </summary>
		/// <returns>AccountLimitationのデータのクローン</returns>
		public AccountLimitation Clone()
		{
			// Both fields are strings, so copying the references gives an independent clone.
			AccountLimitation c = new AccountLimitation();

			c.Entry = m_Entry;
			c.AccountLimit = m_AccountLimit;

			return(c);
		}

		/// <summary>
		/// AccountLimitationのデータを比較します。
		/// </summary>
		/// <param name="obj">比較対象となるAccountLimitationのインスタンス</param>
		/// <returns>比較結果(True:等しい,False:等しくない)</returns>
		public bool Equals(AccountLimitation obj)
		{
			if (obj != null)
			{
				// Entry is compared before AccountLimit; a null on only one side of either makes
				// the two unequal.
				if (m_Entry == null && obj.Entry != null || m_Entry != null && obj.Entry == null)
				{
					return(false);
				}
				if (m_Entry != null && obj.Entry != null)
				{
					if (!obj.Entry.Equals(m_Entry))
					{
						return(false);
					}
				}
				if (m_AccountLimit == null && obj.AccountLimit != null || m_AccountLimit != null && obj.AccountLimit == null)
				{
					return(false);
				}
				if (m_AccountLimit != null && obj.AccountLimit != null)
				{
					// AccountLimit is compared as text with case, so "OFF" and "Off" count as
					// different.
					if (!obj.AccountLimit.Equals(m_AccountLimit))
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
		/// Entryのプロパティです。
		/// </summary>
		///		<remarks>
		///		<para>
		///		属性名：Entry
		///		</para>
		///		<para>
		///		必須/オプション属性：任意
		///		</para>
		///		<para>
		///		値域:
		///		</para>
		///		</remarks>
		public string Entry
		{
			get
			{
				return m_Entry;
			}

			set
			{
				m_Entry = value;
			}
		}
		
		/// <summary>
		/// AccountLimitのプロパティです。
		/// </summary>
		///		<remarks>
		///		<para>
		///		属性名：AccountLimit
		///		</para>
		///		<para>
		///		必須/オプション属性：任意
		///		</para>
		///		<para>
		///		値域:OFF,Minus,Upward,Specified
		///		</para>
		///		</remarks>
		public string AccountLimit
		{
			get
			{
				return m_AccountLimit;
			}

			set
			{
				m_AccountLimit = value;
			}
		}
	}
}
