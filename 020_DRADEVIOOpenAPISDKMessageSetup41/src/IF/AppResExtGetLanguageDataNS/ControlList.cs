/*
 * Keeps an optional array of Control elements for XML serialization, with copy, element-by-element
 * comparison, and append or remove by index. Add and RemoveAt do not resize the array in place.
 * Each builds a new array of Clone results and swaps it in, so an array read earlier from the
 * Control property no longer matches the list afterwards. The Control property itself returns and
 * stores the raw array reference, while ArraySize only reports its length.
 */
using System;
using System.Xml;
using System.Xml.Serialization;


namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetLanguageDataNS
{
	/// <summary>
	/// ControlListの定義を行うクラスです。
	/// </summary>
	public class ControlList
	{
		/// <summary>
		/// Null until Control is assigned or Add runs. ArraySize reports both null and a
		/// zero-length array as "0", but Equals treats them as different.
		/// </summary>
		private Control[] m_Control;
		// <paramLabel>	Control	</paramLabel>
		// 属性名		:	無			*属性存在	:	なし
		// 項目名		:	[0..*]		*項目存在	:	任意
		// 項目説明		:										

		/// <summary>
		/// コンストラクタです。
		/// </summary>

		public ControlList()
		{
			m_Control = null;
		}



		/// <summary>
		/// ControlListのデータをコピーして返します。
		/// </summary>
		/// <returns>ControlListのデータのクローン</returns>
		public ControlList Clone()
		{
			ControlList c = new ControlList();

			if (m_Control != null)
			{
				// Null slots stay null in the copy, so positions line up with the source.
				c.Control = new Control[m_Control.Length];
				for (int i = 0; i < m_Control.Length; i++)
				{
					if (m_Control[i] != null)
					{
						c.Control[i] = m_Control[i].Clone();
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
		/// ControlListのデータを比較します。
		/// </summary>
		/// <param name="obj">比較対象となるControlListのインスタンス</param>
		/// <returns>比較結果(True:等しい,False:等しくない)</returns>
		public bool Equals(ControlList obj)
		{
			if (obj != null)
			{	
				if (obj != null)
				{
					// 値の比較。
					if (m_Control == null && obj.Control != null || m_Control != null && obj.Control == null)
					{
						return(false);
					}
					if (m_Control != null && obj.Control != null)
					{
						// Order matters: elements are compared in pairs by index, and a null in
						// the same slot on both sides counts as a match.
						if (m_Control.Length != obj.Control.Length)
						{
							return(false);
						}
						for (int i = 0; i < m_Control.Length; i++)
						{
							if (m_Control[i] == null && obj.Control[i] != null || m_Control[i] != null && obj.Control[i] == null)
							{
								return(false);
							}
							if (m_Control[i] != null && obj.Control[i] != null)
							{
								if (!obj.Control[i].Equals(m_Control[i]))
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
		/// 配列「Control」に要素を追加します。
		/// </summary>
		/// <param name="target">追加要素</param>
		/// <returns>追加要素が格納されているインデックス</returns>
		public int Add(Control target)
		{
			if (m_Control == null)
			{
				m_Control = new Control[0];
			}

			Control[] arrayControl = new Control[m_Control.Length + 1];
			for (int i = 0; i < m_Control.Length; i++)
			{
				if (m_Control[i] != null)
				{
					arrayControl[i] = m_Control[i].Clone();
				}
			}
			// target must not be null, because its Clone is called. When the list was null or
			// empty, the copy goes to index 0 and 0 is returned.
			arrayControl[m_Control.Length] = target.Clone();
			m_Control = arrayControl;
			return(m_Control.Length - 1);
		}

		/// <summary>
		/// 配列「Control」から指定要素を削除します。
		/// </summary>
		/// <param name="target">削除対象</param>
		public void RemoveAt(int target)
		{
			if (m_Control == null)
			{
				return;
			}
			if ((target < 0) || (target >= m_Control.Length))
			{
				return;
			}

			int Count = 0;
			// Example: removing index 1 from three elements gives a two-slot array holding the old
			// elements 0 and 2. An index outside 0..Length-1 has already returned above and leaves
			// the list unchanged.
			Control[] arrayControl = new Control[m_Control.Length - 1];
			for (int i = 0; i < m_Control.Length; i++)
			{
				if (target != i)
				{
					if (m_Control[i] != null && Count < arrayControl.Length)
					{
						arrayControl[Count] = m_Control[i].Clone();
					}
					Count++;
				}
			}
			m_Control = arrayControl;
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
				if (m_Control == null)
				{
					return("0");
				}
				else
				{
					return(m_Control.Length.ToString());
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
		[XmlElement("Control")]
		public Control[] Control
		{
			get
			{
				return m_Control;
			}

			set
			{
				m_Control = value;
			}
		}
	}
}
