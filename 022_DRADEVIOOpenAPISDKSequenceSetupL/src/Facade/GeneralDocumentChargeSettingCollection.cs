/*
 * Wraps CollectionBase to give an ordered list of GeneralDocumentChargeSetting objects, exposed
 * through a typed Add and a typed indexer. Items are kept by reference, not copied.
 */
using System.Collections;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// 部門管理ユーザ認証時・コピーボックス保存時の課金設定をあらわすクラスのコレクションクラスです。
    /// </summary>
    public class GeneralDocumentChargeSettingCollection : CollectionBase
    {
        #region 生成と破棄
        /// <summary>
        /// コンストラクタです。
        /// </summary> 
        public GeneralDocumentChargeSettingCollection()
        {        
        }
        #endregion

        #region メソッド
        /// <summary>
        /// 現在の<see cref="CollectionBase"/>の終わりに<see cref="GeneralDocumentChargeSetting"/>を追加します。
        /// </summary>
        /// <param name="target">追加する機能ごとの課金設定。</param>
        /// <returns><see cref="GeneralDocumentChargeSetting"/>の追加された位置。</returns>
        public int Add(GeneralDocumentChargeSetting target)
        {
            // Returns the zero-based position of the new item, which is the count before the call.
            // A null item is refused by CollectionBase validation with ArgumentNullException.
            return List.Add(target);
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// 指定したインデックスにある要素を取得または設定します。
        /// </summary>
        public GeneralDocumentChargeSetting this[int index]
        {
            get
            {
                // If an object of another type was inserted through the base IList interface, this
                // cast throws InvalidCastException.
                return (GeneralDocumentChargeSetting)List[index];
            }
            set
            {
                List[index] = value;
            }
        }        
        #endregion
    }
}
