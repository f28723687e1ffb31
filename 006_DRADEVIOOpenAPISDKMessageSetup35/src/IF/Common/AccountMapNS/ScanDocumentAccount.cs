/*
 * Pairs a string ID with an optional ScanColorTypeAccount and gives them a copy and a value
 * comparison. Clone copies the ID reference and clones the colour account, and Equals needs
 * matching null patterns and equal values for both members.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ScanColorTypeAccountNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.AccountMapNS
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

		/// <summary>同一のインスタンスを複製します。</summary>
		/// <returns>複製したインスタンス</returns>
		public ScanDocumentAccount Clone()
		{
			ScanDocumentAccount result = new ScanDocumentAccount();

			result.ID = m_ID;
			// The colour account is deep-copied through its own Clone. A null one stays null,
			// since the constructor leaves the field null.
			if (m_ScanColorTypeAccount != null) result.ScanColorTypeAccount = m_ScanColorTypeAccount.Clone();

			return result;
		}

		/// <summary>
		/// 現在のインスタンスが、指定されたインスタンスobjと同一インスタンスかどうかを判定します。
		/// </summary>
		/// <param name="obj">判定対象インスタンス</param>
		/// <returns>true 一致</returns>
		public bool Equals(ScanDocumentAccount obj)
		{
			if (obj == null) return false;

			// 以下、要素のnull判定
			if (m_ID == null && obj.ID != null ||
				m_ID != null && obj.ID == null) return false;

			// Both null checks run before any value comparison. For example, ID null on one side
			// and "A" on the other gives false.
			if (m_ScanColorTypeAccount == null && obj.ScanColorTypeAccount != null ||
				m_ScanColorTypeAccount != null && obj.ScanColorTypeAccount == null) return false;


			// 以下、要素の一致判定
			if (m_ID != null && obj.ID != null && !obj.ID.Equals(m_ID)) return false;

			// The ID comparison above is ordinal and case-sensitive. This line hands the colour
			// account to its own Equals.
			if (m_ScanColorTypeAccount != null && obj.ScanColorTypeAccount != null && !obj.ScanColorTypeAccount.Equals(m_ScanColorTypeAccount)) return false;

			return true;
		}

		/// <summary>用途別のID</summary>
		public string ID
		{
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
