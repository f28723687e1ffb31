/*
 * Holds an optional array of FaxDocumentAccount elements that XmlSerializer writes as repeated
 * FaxDocumentAccount elements, with copy, comparison, append and remove by index. Every change
 * made through Add or RemoveAt replaces the whole array with a freshly built one of Clone results.
 * An array obtained from the property before such a call therefore becomes detached from the list.
 * Assigning the property, by contrast, stores the caller's array itself, so later edits to that
 * array show through here.
 */
using System;
using System.Xml;
using System.Xml.Serialization;


namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.AccountMapNS
{
	/// <summary>
	/// FaxDocumentAccountListの定義を行うクラスです。
	/// </summary>
	public class FaxDocumentAccountList
	{
		/// <summary>
		/// Starts null. A null array and a zero-length array both report "0" from ArraySize, yet
		/// Equals returns false when comparing one with the other.
		/// </summary>
		private FaxDocumentAccount[] m_FaxDocumentAccount;
		// <paramLabel>	FaxDocumentAccount	</paramLabel>
		// 属性名		:	無			*属性存在	:	なし
		// 項目名		:	[0..*]		*項目存在	:	任意
		// 項目説明		:										

		/// <summary>
		/// コンストラクタです。
		/// </summary>

		public FaxDocumentAccountList()
		{
			m_FaxDocumentAccount = null;
		}



		/// <summary>
		/// FaxDocumentAccountListのデータをコピーして返します。
		/// </summary>
		/// <returns>FaxDocumentAccountListのデータのクローン</returns>
		public FaxDocumentAccountList Clone()
		{
			FaxDocumentAccountList c = new FaxDocumentAccountList();

			if (m_FaxDocumentAccount != null)
			{
				// The copy has the same length as the source, and empty slots are left null so
				// indexes match.
				c.FaxDocumentAccount = new FaxDocumentAccount[m_FaxDocumentAccount.Length];
				for (int i = 0; i < m_FaxDocumentAccount.Length; i++)
				{
					if (m_FaxDocumentAccount[i] != null)
					{
						c.FaxDocumentAccount[i] = m_FaxDocumentAccount[i].Clone();
					}
				}
			}
			else
			{
				// 処理なし
			}

			return(c);
		}

		/// <summary>
		/// FaxDocumentAccountListのデータを比較します。
		/// </summary>
		/// <param name="obj">比較対象となるFaxDocumentAccountListのインスタンス</param>
		/// <returns>比較結果(True:等しい,False:等しくない)</returns>
		public bool Equals(FaxDocumentAccountList obj)
		{
			if (obj != null)
			{	
				if (obj != null)
				{
					// 値の比較。
					if (m_FaxDocumentAccount == null && obj.FaxDocumentAccount != null || m_FaxDocumentAccount != null && obj.FaxDocumentAccount == null)
					{
						return(false);
					}
					if (m_FaxDocumentAccount != null && obj.FaxDocumentAccount != null)
					{
						// Lengths must agree before the loop, so the index into obj's array cannot
						// run past its end. A null slot on only one side makes the lists differ.
						if (m_FaxDocumentAccount.Length != obj.FaxDocumentAccount.Length)
						{
							return(false);
						}
						for (int i = 0; i < m_FaxDocumentAccount.Length; i++)
						{
							if (m_FaxDocumentAccount[i] == null && obj.FaxDocumentAccount[i] != null || m_FaxDocumentAccount[i] != null && obj.FaxDocumentAccount[i] == null)
							{
								return(false);
							}
							if (m_FaxDocumentAccount[i] != null && obj.FaxDocumentAccount[i] != null)
							{
								if (!obj.FaxDocumentAccount[i].Equals(m_FaxDocumentAccount[i]))
								{
									return(false);
								}
							}
						}
					}
				}
				else
				{
					return(false);
				}
				return(true);
			}
			else
			{
				return(false);
			}
		}


		/// <summary>
		/// 配列「FaxDocumentAccount」に要素を追加します。
		/// </summary>
		/// <param name="target">追加要素</param>
		/// <returns>追加要素が格納されているインデックス</returns>
		public int Add(FaxDocumentAccount target)
		{
			if (m_FaxDocumentAccount == null)
			{
				m_FaxDocumentAccount = new FaxDocumentAccount[0];
			}

			// Existing elements are cloned into the new array as well, so the new array shares no
			// element objects with the old one. Example: with two elements, the new one goes to
			// slot 2 and 2 is returned.
			FaxDocumentAccount[] arrayFaxDocumentAccount = new FaxDocumentAccount[m_FaxDocumentAccount.Length + 1];
			for (int i = 0; i < m_FaxDocumentAccount.Length; i++)
			{
				if (m_FaxDocumentAccount[i] != null)
				{
					arrayFaxDocumentAccount[i] = m_FaxDocumentAccount[i].Clone();
				}
			}
			// Calls target.Clone, so a null target throws here and the list is left unchanged.
			arrayFaxDocumentAccount[m_FaxDocumentAccount.Length] = target.Clone();
			m_FaxDocumentAccount = arrayFaxDocumentAccount;
			return(m_FaxDocumentAccount.Length - 1);
		}

		/// <summary>
		/// 配列「FaxDocumentAccount」から指定要素を削除します。
		/// </summary>
		/// <param name="target">削除対象</param>
		public void RemoveAt(int target)
		{
			if (m_FaxDocumentAccount == null)
			{
				return;
			}
			if ((target < 0) || (target >= m_FaxDocumentAccount.Length))
			{
				return;
			}

			int Count = 0;
			// Example: removing index 0 from [a, b] leaves a one-slot array holding a copy of b.
			// An out-of-range index returned earlier without touching the array.
			FaxDocumentAccount[] arrayFaxDocumentAccount = new FaxDocumentAccount[m_FaxDocumentAccount.Length - 1];
			for (int i = 0; i < m_FaxDocumentAccount.Length; i++)
			{
				if (target != i)
				{
					if (m_FaxDocumentAccount[i] != null && Count < arrayFaxDocumentAccount.Length)
					{
						arrayFaxDocumentAccount[Count] = m_FaxDocumentAccount[i].Clone();
					}
					Count++;
				}
			}
			m_FaxDocumentAccount = arrayFaxDocumentAccount;
		}

		/// <summary>
		/// ArraySize（配列の要素数）を設定または取得します。
		/// </summary>
		/// <remarks>
		/// <para>XmlSerializerが、配列の要素数を算出する際に使用するプロパティです。</para>
		/// <para>取得時に配列の長さを返します。</para>
		/// <para>設定されても何もしません。</para>
		/// </remarks>
		[XmlIgnoreAttribute]
		public string ArraySize
		{
			get
			{
				// Reports the length as text, "0" when the array is null. XmlIgnore keeps it out
				// of XML, and the setter discards whatever it is given.
				if (m_FaxDocumentAccount == null)
				{
					return("0");
				}
				else
				{
					return(m_FaxDocumentAccount.Length.ToString());
				}
			}

			set
			{
				// 処理なし
			}
		}

		/// <summary>
		/// メッセージ仕様書より
		/// 属性名：無
		/// 項目名：[0..*]
		/// 項目説明：
		/// </summary>
		/// <remarks>
		/// <para>【設定可能値】※任意</para>
		/// </remarks>
		[XmlElement("FaxDocumentAccount")]
		public FaxDocumentAccount[] FaxDocumentAccount
		{
			get
			{
				return m_FaxDocumentAccount;
			}

			set
			{
				m_FaxDocumentAccount = value;
			}
		}
	}
}
