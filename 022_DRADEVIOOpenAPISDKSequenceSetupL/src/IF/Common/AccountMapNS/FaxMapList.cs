/*
 * Holds an array of FaxMap entries, written as repeated FaxMap XML elements, with the same copy,
 * compare, add and remove rules as FaxDocumentAccountList. A null array means no entries, and null
 * slots are kept. Add and RemoveAt swap in a new array of cloned entries, so changes made to an
 * entry object obtained before the swap do not reach the list.
 */
using System;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS
{
	public class FaxMapList
	{
		private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[] m_FaxMap;
		/// <summary>
		/// Deep copy: each non-null FaxMap is cloned to the same index, null slots stay null, and a
		/// null array stays null.
		/// </summary>
		public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMapList Clone()
		{
			DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMapList objFaxMapList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMapList();
			if (m_FaxMap != null)
			{
				objFaxMapList.FaxMap = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[m_FaxMap.Length];
				for (int idx_FaxMap = 0; idx_FaxMap < m_FaxMap.Length; idx_FaxMap++)
				{
					if (m_FaxMap[idx_FaxMap] != null)
					{
						objFaxMapList.FaxMap[idx_FaxMap] = m_FaxMap[idx_FaxMap].Clone();
					}
				}
			}
			return objFaxMapList;

		}
		/// <summary>
		/// Equal when both arrays are null, or when their lengths match and each index pairs two
		/// nulls or two FaxMaps equal by FaxMap.Equals, which compares nested account lists
		/// recursively.
		/// </summary>
		public bool Equals(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMapList obj)
		{
			if (obj == null)
			{
				return false;
			}
			else
			{
				if (obj != null)
				{
					if (((m_FaxMap == null) && (obj.FaxMap != null)) || ((m_FaxMap != null) && (obj.FaxMap == null)))
					{
						return false;
					}
					if ((m_FaxMap != null) && (obj.FaxMap != null))
					{
						if (m_FaxMap.Length != obj.FaxMap.Length)
						{
							return false;
						}
						for (int idx_FaxMap = 0; idx_FaxMap < m_FaxMap.Length; idx_FaxMap++)
						{
							if (((m_FaxMap[idx_FaxMap] == null) && (obj.FaxMap[idx_FaxMap] != null)) || ((m_FaxMap[idx_FaxMap] != null) && (obj.FaxMap[idx_FaxMap] == null)))
							{
								return false;
							}
							if ((m_FaxMap[idx_FaxMap] != null) && (obj.FaxMap[idx_FaxMap] != null))
							{
								if (!obj.FaxMap[idx_FaxMap].Equals(m_FaxMap[idx_FaxMap]))
								{
									return false;
								}
							}
						}
					}
				}
				else
				{
					return false;
				}
			}
			return true;
		}
		public FaxMapList()
		{
			m_FaxMap = null;
		}

		/// <summary>
		/// Returns the new entry's index. On a null array, the array first becomes empty, target's
		/// clone then lands at index 0, and 0 is returned.
		/// </summary>
		public int Add(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap target)
		{
			if (m_FaxMap == null)
			{
				m_FaxMap = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[0];
			}
			DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[] newArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[m_FaxMap.Length + 1];
			for (int i = 0; i < m_FaxMap.Length; i++)
			{
				if (m_FaxMap[i] != null)
				{
					newArray[i] = m_FaxMap[i].Clone();
				}
			}
			newArray[m_FaxMap.Length] = target.Clone();
			m_FaxMap = newArray;
			return m_FaxMap.Length - 1;
		}
		/// <summary>
		/// A null array or an index outside 0 to Length-1 changes nothing. Removing the only entry
		/// leaves an empty array, not null.
		/// </summary>
		public void RemoveAt(int target)
		{
			if (m_FaxMap == null)
			{
				return;
			}
			if (target < 0 || target >= m_FaxMap.Length)
			{
				return;
			}
			// Null entries still advance newArraysize, so they keep their position relative to the
			// other entries.
			int newArraysize = 0;
			DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[] newArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[m_FaxMap.Length - 1];
			for (int i = 0; i < m_FaxMap.Length; i++)
			{
				if (target != i)
				{
					if (m_FaxMap[i] != null && newArraysize < newArray.Length)
					{
						newArray[newArraysize] = m_FaxMap[i].Clone();
					}
					newArraysize++;
				}
			}
			m_FaxMap = newArray;
		}

		/// <summary>
		/// Entry count as text, "0" when the array is null. Assigned values are discarded.
		/// </summary>
		public string ArraySize
		{
			set
			{
				return;
			}
			get
			{
				if (m_FaxMap == null)
				{
					return "0";
				}
				return m_FaxMap.Length.ToString();
			}
		}

		/// <summary>
		/// Each entry is written as its own FaxMap element. Setting this property stores the array
		/// itself, without copying it.
		/// </summary>
		[System.Xml.Serialization.XmlElement("FaxMap")]
		public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[] FaxMap
		{
			set
			{
				m_FaxMap = value;
			}
			get
			{
				return m_FaxMap;
			}
		}
	}

}
