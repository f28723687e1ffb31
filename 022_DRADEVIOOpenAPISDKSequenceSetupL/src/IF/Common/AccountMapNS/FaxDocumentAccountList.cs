/*
 * Holds an array of FaxDocumentAccount items, written as repeated FaxDocumentAccount XML elements,
 * with helpers to copy, compare and edit it. The array may be null, meaning no items, and may hold
 * null slots; Clone, Equals, Add and RemoveAt each handle both cases. Add and RemoveAt never
 * change the array in place. They build a new array of cloned items and swap it in, so an item
 * object obtained before the change is no longer the one the list holds.
 */
using System;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS
{
	public class FaxDocumentAccountList
	{
		private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[] m_FaxDocumentAccount;
		/// <summary>
		/// Deep copy: a null array stays null, and each non-null item is cloned into the same
		/// index, so null slots stay null.
		/// </summary>
		public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccountList Clone()
		{
			DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccountList objFaxDocumentAccountList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccountList();
			if (m_FaxDocumentAccount != null)
			{
				objFaxDocumentAccountList.FaxDocumentAccount = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[m_FaxDocumentAccount.Length];
				for (int idx_FaxDocumentAccount = 0; idx_FaxDocumentAccount < m_FaxDocumentAccount.Length; idx_FaxDocumentAccount++)
				{
					if (m_FaxDocumentAccount[idx_FaxDocumentAccount] != null)
					{
						objFaxDocumentAccountList.FaxDocumentAccount[idx_FaxDocumentAccount] = m_FaxDocumentAccount[idx_FaxDocumentAccount].Clone();
					}
				}
			}
			return objFaxDocumentAccountList;

		}
		/// <summary>
		/// True when both arrays are null, or when they have the same length and each index holds
		/// two nulls or two items equal by FaxDocumentAccount.Equals. A null argument is never
		/// equal.
		/// </summary>
		public bool Equals(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccountList obj)
		{
			if (obj == null)
			{
				return false;
			}
			else
			{
				if (obj != null)
				{
					if (((m_FaxDocumentAccount == null) && (obj.FaxDocumentAccount != null)) || ((m_FaxDocumentAccount != null) && (obj.FaxDocumentAccount == null)))
					{
						return false;
					}
					if ((m_FaxDocumentAccount != null) && (obj.FaxDocumentAccount != null))
					{
						if (m_FaxDocumentAccount.Length != obj.FaxDocumentAccount.Length)
						{
							return false;
						}
						for (int idx_FaxDocumentAccount = 0; idx_FaxDocumentAccount < m_FaxDocumentAccount.Length; idx_FaxDocumentAccount++)
						{
							if (((m_FaxDocumentAccount[idx_FaxDocumentAccount] == null) && (obj.FaxDocumentAccount[idx_FaxDocumentAccount] != null)) || ((m_FaxDocumentAccount[idx_FaxDocumentAccount] != null) && (obj.FaxDocumentAccount[idx_FaxDocumentAccount] == null)))
							{
								return false;
							}
							if ((m_FaxDocumentAccount[idx_FaxDocumentAccount] != null) && (obj.FaxDocumentAccount[idx_FaxDocumentAccount] != null))
							{
								if (!obj.FaxDocumentAccount[idx_FaxDocumentAccount].Equals(m_FaxDocumentAccount[idx_FaxDocumentAccount]))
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
		public FaxDocumentAccountList()
		{
			m_FaxDocumentAccount = null;
		}

		/// <summary>
		/// Grows the array by one. For example, with 2 items a 3-slot array receives clones of both
		/// plus a clone of target at index 2, and 2 is returned. A null target throws
		/// NullReferenceException at its Clone call.
		/// </summary>
		public int Add(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount target)
		{
			if (m_FaxDocumentAccount == null)
			{
				m_FaxDocumentAccount = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[0];
			}
			DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[] newArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[m_FaxDocumentAccount.Length + 1];
			for (int i = 0; i < m_FaxDocumentAccount.Length; i++)
			{
				if (m_FaxDocumentAccount[i] != null)
				{
					newArray[i] = m_FaxDocumentAccount[i].Clone();
				}
			}
			newArray[m_FaxDocumentAccount.Length] = target.Clone();
			m_FaxDocumentAccount = newArray;
			return m_FaxDocumentAccount.Length - 1;
		}
		/// <summary>
		/// A null array or an index outside 0 to Length-1 is ignored with no error.
		/// </summary>
		public void RemoveAt(int target)
		{
			if (m_FaxDocumentAccount == null)
			{
				return;
			}
			if (target < 0 || target >= m_FaxDocumentAccount.Length)
			{
				return;
			}
			// newArraysize also counts null items, so null slots keep their relative place.
			// Removing index 0 from [a, null, c] gives [null, c'], where c' is a clone of c.
			int newArraysize = 0;
			DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[] newArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[m_FaxDocumentAccount.Length - 1];
			for (int i = 0; i < m_FaxDocumentAccount.Length; i++)
			{
				if (target != i)
				{
					if (m_FaxDocumentAccount[i] != null && newArraysize < newArray.Length)
					{
						newArray[newArraysize] = m_FaxDocumentAccount[i].Clone();
					}
					newArraysize++;
				}
			}
			m_FaxDocumentAccount = newArray;
		}

		/// <summary>
		/// Item count as text, "0" for a null array. The setter ignores its value, so the count
		/// always follows the array.
		/// </summary>
		public string ArraySize
		{
			set
			{
				return;
			}
			get
			{
				if (m_FaxDocumentAccount == null)
				{
					return "0";
				}
				return m_FaxDocumentAccount.Length.ToString();
			}
		}

		/// <summary>
		/// Each item becomes its own FaxDocumentAccount element. Setting this property stores the
		/// given array itself, without copying it.
		/// </summary>
		[System.Xml.Serialization.XmlElement("FaxDocumentAccount")]
		public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[] FaxDocumentAccount
		{
			set
			{
				m_FaxDocumentAccount = value;
			}
			get
			{
				return m_FaxDocumentAccount;
			}
		}
	}

}
