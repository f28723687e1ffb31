/*
 * Groups a FaxDocumentAccountList with two account strings and provides a deep copy and a value
 * comparison. Clone copies the list through the list's own Clone and reuses the strings. Equals
 * treats a field that is null on both sides as matching and compares non-null fields by value, so
 * it recurses into the account list.
 */
using System;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS
{
	public class FaxMap
	{
		private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccountList m_FaxDocumentAccountList;
		private string m_ConnectAccount;
		private string m_CommunicationAccount;
		/// <summary>
		/// A null account list stays null in the copy.
		/// </summary>
		public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap Clone()
		{
			DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap objFaxMap = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap();
			if (m_FaxDocumentAccountList != null)
			{
				objFaxMap.FaxDocumentAccountList = m_FaxDocumentAccountList.Clone();
			}
			objFaxMap.ConnectAccount = m_ConnectAccount;
			objFaxMap.CommunicationAccount = m_CommunicationAccount;
			return objFaxMap;

		}
		/// <summary>
		/// Fields are checked in order: the list, then ConnectAccount, then CommunicationAccount,
		/// and the first mismatch returns false. Strings compare ordinally, so a difference in case
		/// counts as a mismatch.
		/// </summary>
		public bool Equals(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap obj)
		{
			if (obj != null)
			{
				if (((m_FaxDocumentAccountList == null) && (obj.FaxDocumentAccountList != null)) || ((m_FaxDocumentAccountList != null) && (obj.FaxDocumentAccountList == null)))
				{
					return false;
				}
				if ((m_FaxDocumentAccountList != null) && (obj.FaxDocumentAccountList != null))
				{
					if (!obj.FaxDocumentAccountList.Equals(m_FaxDocumentAccountList))
					{
						return false;
					}
				}
				if (((m_ConnectAccount == null) && (obj.ConnectAccount != null)) || ((m_ConnectAccount != null) && (obj.ConnectAccount == null)))
				{
					return false;
				}
				if ((m_ConnectAccount != null) && (obj.ConnectAccount != null))
				{
					if (!obj.ConnectAccount.Equals(m_ConnectAccount))
					{
						return false;
					}
				}
				if (((m_CommunicationAccount == null) && (obj.CommunicationAccount != null)) || ((m_CommunicationAccount != null) && (obj.CommunicationAccount == null)))
				{
					return false;
				}
				if ((m_CommunicationAccount != null) && (obj.CommunicationAccount != null))
				{
					if (!obj.CommunicationAccount.Equals(m_CommunicationAccount))
					{
						return false;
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
		/// Starts with no account list. Both account strings also start as null.
		/// </summary>
		public FaxMap()
		{
			m_FaxDocumentAccountList = null;
		}

		public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccountList FaxDocumentAccountList
		{
			set
			{
				m_FaxDocumentAccountList = value;
			}
			get
			{
				return m_FaxDocumentAccountList;
			}
		}

		public string ConnectAccount
		{
			set
			{
				m_ConnectAccount = value;
			}
			get
			{
				return m_ConnectAccount;
			}
		}

		public string CommunicationAccount
		{
			set
			{
				m_CommunicationAccount = value;
			}
			get
			{
				return m_CommunicationAccount;
			}
		}
	}

}
