/*
 * Pairs an ID string with a ScanColorTypeAccount, and ScanDocumentAccountList keeps an array of
 * these. Both start null: m_ID through the string default and the other through the constructor.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScanColorTypeAccountNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.AccountMapNS
{
	/// <summary>用途別アカウントクラスです。</summary>
	public class ScanDocumentAccount
	{
		private string m_ID;
		private ScanColorTypeAccount m_ScanColorTypeAccount;

		/// <summary>コンストラクタです。</summary>
		public ScanDocumentAccount()
		{
			m_ScanColorTypeAccount = null;
		}

		/// <summary>用途別のID</summary>
		public string ID
		{
			// The ID is not checked, so any string, null included, is kept.
			get { return m_ID; }
			set { m_ID = value; }
		}

		/// <summary>カラー別アカウント</summary>
		public ScanColorTypeAccount ScanColorTypeAccount
		{
			get { return m_ScanColorTypeAccount; }
			set { m_ScanColorTypeAccount = value; }
		}
	}
}
