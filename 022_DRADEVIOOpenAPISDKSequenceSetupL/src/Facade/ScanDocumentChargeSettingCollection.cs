/*
 * A typed list of ScanDocumentChargeSetting objects built on CollectionBase. Add and the indexer
 * wrap the untyped inner List, so callers store and read entries without casting.
 */
using System.Collections;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// スキャン文書課金情報のコレクション
    /// </summary>
    public class ScanDocumentChargeSettingCollection : CollectionBase
    {

        /// <summary>
        /// 初期化
        /// コンストラクタ
        /// </summary>
        public ScanDocumentChargeSettingCollection()
        {
        }
        /// <summary>
        /// 追加
        /// </summary>
        /// <param name="charge">課金情報</param>
        /// <returns>追加位置のインデックス</returns>
        public int Add(ScanDocumentChargeSetting charge)
        {
            // List.Add returns the zero-based position where the item was placed. The first add
            // returns 0 and the second returns 1.
            return List.Add(charge);
        }
        /// <summary>
        /// インデクサ
        /// </summary>
        public ScanDocumentChargeSetting this[int index]
        {
            get
            {
                // The stored object is cast back to ScanDocumentChargeSetting. An index outside 0
                // to Count-1 throws ArgumentOutOfRangeException from the inner list.
                return ((ScanDocumentChargeSetting)List[index]);
            }
            set
            {
                // Replaces the entry at an existing index. It does not append, so the index must
                // already be in range.
                List[index] = value;
            }
        }
    }
}
