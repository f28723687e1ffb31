/*
 * Holds one ID and account string pair as a plain mutable data object. The constructor assigns
 * nothing, so both values stay null until set, and the properties store and return them directly.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.SpecialAddressAccountListNS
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
