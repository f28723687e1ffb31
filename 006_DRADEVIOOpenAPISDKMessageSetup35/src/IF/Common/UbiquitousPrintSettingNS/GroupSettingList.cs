/*
 * Keeps an array of GroupSettingInfo entries that may itself be null and is resized by copying
 * into a new array. Add and RemoveAt rebuild the array from Clones of the remaining entries. Clone
 * copies entry by entry, Equals compares the length and then each position, and ArraySize reports
 * the count as text.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.UbiquitousPrintSettingNS
{
	public class GroupSettingList
	{
		/// <summary>
		/// Null and a zero-length array are different states: ArraySize gives "0" for both, but
		/// Equals treats them as unequal.
		/// </summary>
		private GroupSettingInfo[] m_GroupSettingInfo;
        public GroupSettingList()
		{
			m_GroupSettingInfo = null;
		}

		public GroupSettingList Clone()
		{
			GroupSettingList obj = new GroupSettingList();

			if (m_GroupSettingInfo != null)
			{
				obj.GroupSettingInfo = new GroupSettingInfo[m_GroupSettingInfo.Length];
				for (int i = 0; i < m_GroupSettingInfo.Length; i++)
				{
					if (m_GroupSettingInfo[i] != null)
					{
						obj.GroupSettingInfo[i] = m_GroupSettingInfo[i].Clone();
					}
				}
			}

			return obj;
		}

		public bool Equals(GroupSettingList obj)
		{
			if (obj == null)
			{
				return false;
			}

			if (obj != null)
			{
				if (m_GroupSettingInfo == null && obj.GroupSettingInfo != null ||
					m_GroupSettingInfo != null && obj.GroupSettingInfo == null)
				{
					return false;
				}

				if (m_GroupSettingInfo != null &&
					obj.GroupSettingInfo != null )
				{
					// Different lengths fail at once. Equal lengths are compared slot by slot, so
					// [a, b] does not equal [b, a] when a and b differ.
					if (m_GroupSettingInfo.Length != obj.GroupSettingInfo.Length)
					{
						return false;
					}

					for (int i = 0; i < m_GroupSettingInfo.Length; i++)
					{
						if (m_GroupSettingInfo[i] == null && obj.GroupSettingInfo[i] != null ||
							m_GroupSettingInfo[i] != null && obj.GroupSettingInfo[i] == null )
						{
							return false;
						}

						if (m_GroupSettingInfo[i] != null &&
							obj.GroupSettingInfo[i] != null &&
							obj.GroupSettingInfo[i].Equals(m_GroupSettingInfo[i]) == false )
						{
							return false;
						}
					}
				}
			}
			else
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// 指定された配列に値を追加します。
		/// </summary>
		/// <param name="target">追加する値です。</param>
		/// <returns>追加した配列の要素番号が返却されます。</returns>
		public int Add(GroupSettingInfo target)
		{
			if (m_GroupSettingInfo == null)
			{
				m_GroupSettingInfo = new GroupSettingInfo[0];
			}

			// The array is replaced on every call, so an array obtained earlier from
			// GroupSettingInfo no longer reflects the list. Existing entries and the target go in
			// as Clones, and null slots stay null.
			GroupSettingInfo[] tmp = new GroupSettingInfo[m_GroupSettingInfo.Length + 1];
			for (int i = 0; i < m_GroupSettingInfo.Length; i++)
			{
				if (m_GroupSettingInfo[i] != null)
				{
					tmp[i] = m_GroupSettingInfo[i].Clone();
				}
			}

			// target must be non-null because its Clone is called. The return value is the new
			// last index, for example 2 after adding to a list of two entries.
			tmp[m_GroupSettingInfo.Length] = target.Clone();
			m_GroupSettingInfo = tmp;

			return m_GroupSettingInfo.Length - 1;
		}

		/// <summary>
		/// 指定された配列から値を削除します。
		/// </summary>
		/// <param name="target">削除する値です。</param>
		public void RemoveAt(int target)
		{
			if (m_GroupSettingInfo == null)
			{
				return;
			}

			// Out-of-range indexes, including negative ones, are ignored without an error.
			if (target < 0 || target >= m_GroupSettingInfo.Length)
			{
				return;
			}

			int count = 0;
			GroupSettingInfo[] tmp = new GroupSettingInfo[m_GroupSettingInfo.Length - 1];
			for (int i = 0; i < m_GroupSettingInfo.Length; i++)
			{
				if (target == i)
				{
					continue;
				}

				// count is the destination index and still advances past a null slot. So removing
				// index 0 from [a, null, c] gives [null, clone of c].
				if (m_GroupSettingInfo[i] != null && count < tmp.Length)
				{
					tmp[count] = m_GroupSettingInfo[i].Clone();
				}
				count++;
			}
			m_GroupSettingInfo = tmp;
		}

		public string ArraySize
		{
			get
			{
				if (m_GroupSettingInfo == null)
				{
					return "0";
				}
				return m_GroupSettingInfo.Length.ToString();
			}
			set
			{
				/* 設定してもXmlを作る時に空白になる為何も設定しない */
			}
		}

		[XmlElement("GroupSettingInfo")]
		public GroupSettingInfo[] GroupSettingInfo
		{
			get
			{
				return m_GroupSettingInfo;
			}

			set
			{
				m_GroupSettingInfo = value;
			}
		}
	}
}
