/*
 * Holds one special-address account as an ID string and an account string, with a copy method and
 * a field-by-field comparison.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.SpecialAddressAccountListNS
{
	/// <summary>
	/// ︙特定アドレスアカウント情報をあつかうクラスです。
	/// 複数の特定アドレスアカウント情報はこのクラスの配列またはリストを用いて保持します。
	/// </summary>
	public class SpecialAddressAccount
	{
		/// <summary>ID</summary>
		private string m_ID;

		/// <summary>Accountの値を取得する</summary>
		private string m_Account;

		public SpecialAddressAccount()
		{
		}

		public SpecialAddressAccount Clone()
		{
			SpecialAddressAccount c = new SpecialAddressAccount();
			// Both strings are shared by reference; since strings cannot change, the copy still
			// stands on its own.
			c.ID = m_ID; 
			c.Account = m_Account; 
			return c;
		}

		public bool Equals(SpecialAddressAccount obj)
		{
			// A null argument returns false; ID is checked before Account, and each must be null
			// on both sides or equal exactly, letter case included.
			if (obj != null)
			{
    			if ((this.m_ID == null) && (obj.m_ID != null))
                {return false;}
                if ((this.m_ID != null) && (obj.m_ID == null))
                {return false;}
                if ((this.m_ID != null) && (obj.m_ID != null))
                {if (! obj.m_ID.Equals(this.m_ID))
                    {return false;}
                }
                if ((this.m_Account == null) && (obj.m_Account != null))
                {return false;}
                if ((this.m_Account != null) && (obj.m_Account == null))
                {return false;}
                if ((this.m_Account != null) && (obj.m_Account != null))
                {if (! obj.m_Account.Equals(this.m_Account))
                    {return false;}
                }
                // Reached only when both ID and Account matched.
                return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>ID</summary>
		public string ID
		{
			get { return m_ID; }
			set { m_ID = value; }
		}

		/// <summary>Accountの値を取得する</summary>
		public string Account
		{
			get { return m_Account; }
			set { m_Account = value; }
		}
	}
}
