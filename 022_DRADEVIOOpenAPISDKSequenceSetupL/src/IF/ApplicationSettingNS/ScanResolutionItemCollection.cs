/*
 * A typed list of ScanResolutionItem objects built on CollectionBase. Add appends through the
 * inner list and returns the new index, and the indexer casts each stored object back to
 * ScanResolutionItem.
 */
using System.Collections;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
    /// <summary>
    /// SDK用スキャン解像度項目コレクションクラス
    /// </summary>
    public class ScanResolutionItemCollection : CollectionBase
    {
        public ScanResolutionItemCollection()
        {
        }

        /// <summary>
        /// 項目の追加、末尾に追加する。
        /// </summary>
        /// <param name="value">追加するScanResolutionItemオブジェクト</param>
        /// <returns>追加した位置</returns>
        public int Add(ScanResolutionItem value)
        {
            // List.Add returns the zero-based position of the new item, so with two items already
            // stored the next Add returns 2.
            return List.Add(value);
        }

        /// <summary>
        /// ScanResolutionItemオブジェクトを取得
        /// </summary>
        /// <param name="index">インデックス番号</param>
        /// <returns>該当位置のScanResolutionItemオブジェクト</returns>
        public ScanResolutionItem this[int index]
        {
            get
            {
                // The indexer has no setter, so items can only be read through it; an index
                // outside 0 to Count-1 makes the inner list throw.
                return (ScanResolutionItem)(List[index]);
            }
        }
    }
}
