/*
 * A typed list of BrowserCertificateItem objects, read by position.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
	using System;
	using DRADEVIO.OpenAPISDK.CommonLibrary;

	/// <summary>
	/// BrowserCertificateItemインスタンスのコレクションクラスです。
	/// </summary>
	public class BrowserCertificateCollection : System.Collections.CollectionBase
	{
		/// <summary>コンストラクタです。</summary>
		public BrowserCertificateCollection()
		{
		}

		/// <summary>現在のインスタンスの末尾に指定したインスタンスを追加します。</summary>
		/// <param name="value">追加する要素</param>
		/// <returns>追加場所</returns>
		public Int32 Add(BrowserCertificateItem value)
		{
			return this.List.Add(value);
		}

		/// <summary>インデックス番号を指定して、指定した位置にある要素（BrowserCertificateItem）を取得します。</summary>
		public BrowserCertificateItem this[Int32 index]
		{
			// Positional access, so an index outside 0 to Count-1 throws
			// ArgumentOutOfRangeException.
			get { return (BrowserCertificateItem)this.List[index]; }
		}
	}
}
