/*
 * Pairs an ID string with an Account string. Clone copies both references, and Equals checks ID
 * before Account and stops at the first difference.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.SpecialAddressAccountListNS
{
	public class SpecialAddressAccount
	{
		private string m_ID;
		private string m_Account;
        public SpecialAddressAccount()
		{
		}

		public SpecialAddressAccount Clone()
		{
			SpecialAddressAccount obj = new SpecialAddressAccount();

			obj.ID = m_ID;
			obj.Account = m_Account;

			return obj;
		}

		/// <summary>
		/// Both fields follow the same rules: two nulls match, a single null does not, and
		/// otherwise the comparison is ordinal and case-sensitive, so "x" and "X" differ. A null
		/// argument gives false.
		/// </summary>
		public bool Equals(SpecialAddressAccount obj)
		{
			if (obj == null)
			{
				return false;
			}

			if (m_ID == null && obj.ID != null ||
				m_ID != null && obj.ID == null)
			{
				return false;
			}

			if (m_ID != null &&
				obj.ID != null &&
				obj.ID.Equals(m_ID) == false )
			{
				return false;
			}

			if (m_Account == null && obj.Account != null ||
				m_Account != null && obj.Account == null)
			{
				return false;
			}

			if (m_Account != null &&
				obj.Account != null &&
				obj.Account.Equals(m_Account) == false )
			{
				return false;
			}

			return true;
		}
		public string ID
		{
			get
			{
				return m_ID;
			}

			set
			{
				m_ID = value;
			}	
		}

		public string Account
		{
			get
			{
				return m_Account;
			}

			set
			{
				m_Account = value;
			}	
		}
	}
}
