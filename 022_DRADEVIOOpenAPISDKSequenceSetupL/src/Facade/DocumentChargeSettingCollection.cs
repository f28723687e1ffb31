/*
 * Typed collection of DocumentChargeSetting objects built on CollectionBase, adding a typed Add
 * and a typed indexer over its untyped List.
 */
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// 【Deprecated In 3.6】DocumentChargeSettingNS.DocumentChargeSettingのコレクションクラスです。
    /// </summary>
    public class DocumentChargeSettingCollection:System.Collections.CollectionBase
    {
        /// <summary>
        /// DocumentChargeSettingCollectionクラスのデフォルトコンストラクタです。
        /// </summary>
        public DocumentChargeSettingCollection()
        {
        }

        /// <summary>
        /// DocumentChargeSettingのオブジェクトを追加します。
        /// </summary>
        /// <param name="documentAccount">追加するDocumentChargeSetting。</param>
        /// <returns>コレクションに追加した DocumentChargeSetting のインデックス値。</returns>
        public int Add(DocumentChargeSetting documentAccount)
        {
            // Adding through List rather than InnerList runs CollectionBase's insert hooks; the
            // returned value is the zero-based position, so the first Add returns 0.
            return List.Add(documentAccount);
        }
        
        /// <summary>
        /// 指定したインデックス位置にある DocumentChargeSetting アイテムにアクセスします。
        /// </summary>
        /// <param name="index">検索する要素の 0 から始まるインデックス。</param>
        /// <returns>指定したインデックス位置にあるDocumentChargeSettingオブジェクト。</returns>
        public DocumentChargeSetting this[int index]
        {
            // An index outside 0 to Count-1 throws ArgumentOutOfRangeException from
            // CollectionBase; the cast assumes every element is a DocumentChargeSetting.
            get { return (DocumentChargeSetting)List[index]; }
            set { List[index] = value; }
        }
    }
}
