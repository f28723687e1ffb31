/*
 * Typed list of SelectionResource objects built on CollectionBase. Add stores items in the inner
 * List, and the read-only indexer casts them back when read.
 */
using System.Collections;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Object.指定したカウンターの情報を保持する配列を提供します。
    /// </summary>
    public class SelectionResourceCollection : CollectionBase
    {
        /// <summary>
        /// SelectionResourceCollection クラスの新しいインスタンスを初期化します。
        /// </summary>
        public SelectionResourceCollection()
        {
        }

        /// <summary>
        /// Object.の指定したカウンターの情報をリストに追加します。
        /// </summary>
        /// <param name="selRes">Object.のカウンターの情報</param>
        /// <returns>新しい要素の挿入位置のインデックス。</returns>
        public int Add(SelectionResource selRes)
        {
            // Returns the index reported by the inner list, which for an append is the previous
            // Count; for example the first item gets 0.
            return this.List.Add(selRes);
        }

        /// <summary>
        /// 指定したインデックスにあるObject.の指定したカウンターの情報を取得します。
        /// </summary>
        /// <param name="index">配列のインデックス。</param>
        /// <returns>指定したインデックスにある要素。</returns>
        public SelectionResource this[int index]
        {
            get
            {
                // An index outside 0..Count-1 throws ArgumentOutOfRangeException from the inner
                // list.
                return (SelectionResource)this.List[index];
            }
        }
    }
}
