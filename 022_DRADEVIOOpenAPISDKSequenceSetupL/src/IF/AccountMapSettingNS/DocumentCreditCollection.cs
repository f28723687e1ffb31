/*
 * A collection of DocumentCreditSetting whose indexer looks items up by their ID, not by position.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS
{
	using System;
	using DRADEVIO.OpenAPISDK.CommonLibrary;

	/// <summary>用途別アカウントクラスのコレクションクラスです。</summary>
	public class DocumentCreditCollection : System.Collections.CollectionBase
	{
		/// <summary>コンストラクタです。</summary>
		public DocumentCreditCollection()
		{
		}

		/// <summary> アカウント種別設定の追加</summary>
		/// <param name="documentAccount">追加する要素</param>
		/// <returns>追加場所</returns>
		public Int32 Add(DocumentCreditSetting documentAccount)
		{
			return (base.List.Add(documentAccount));
		}

		/// <summary>インデックス番号を指定して、指定した位置にある要素（DocumentAccount）を取得します。</summary>
		public DocumentCreditSetting this[Int32 documentSizeID]
		{
			get
			{
				// Linear search that returns the first item whose ID matches, or null if none
				// does. For example, with IDs 5 and 7 stored, this[1] returns null, not the second
				// item.
				foreach (DocumentCreditSetting item in base.List)
				{
					if (item.ID == documentSizeID) return item;
				}
				return null;
			}
		}
	}
}
