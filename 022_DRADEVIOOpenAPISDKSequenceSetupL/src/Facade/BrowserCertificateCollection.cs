/*
 * Typed list of BrowserCertificate objects built on CollectionBase. Add stores items in the inner
 * List, and the read-only indexer casts them back on the way out.
 */
using System.Collections;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// 証明書リストの情報を保持する配列を提供します。
    /// </summary>
    public class BrowserCertificateCollection : CollectionBase
    {
        /// <summary>
        /// BrowserCertificateCollection クラスの新しいインスタンスを初期化します。
        /// </summary>
        public BrowserCertificateCollection()
        {
        }

        /// <summary>
        /// 証明書リストの情報をリストに追加します。
        /// </summary>
        /// <param name="value">証明書リストの情報</param>
        /// <returns>新しい要素の挿入位置のインデックス。</returns>
        public int Add(BrowserCertificate value)
        {
            // Returns the index reported by the inner list, which for an append is the previous
            // Count; for example the first item gets 0.
            return this.List.Add(value);
        }

        /// <summary>
        /// 指定したインデックスにある証明書リストの情報を取得します。
        /// </summary>
        /// <param name="index">配列のインデックス。</param>
        /// <returns>指定したインデックスにある要素。</returns>
        public BrowserCertificate this[int index]
        {
            get
            {
                // An index outside 0..Count-1 throws ArgumentOutOfRangeException from the inner
                // list.
                return (BrowserCertificate)this.List[index];
            }
        }
    }
}
