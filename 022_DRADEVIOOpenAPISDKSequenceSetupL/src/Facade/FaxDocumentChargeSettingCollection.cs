/*
 * Wraps CollectionBase to give a list of FaxDocumentChargeSetting objects through a typed Add and
 * a typed indexer. Items keep their insertion order and are stored by reference.
 */
using System.Collections;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
	/// <summary>
    /// ファクス受信時の課金設定をあらわすクラスのコレクションクラスです。
    /// </summary>
    public class FaxDocumentChargeSettingCollection : CollectionBase
    {
        #region 生成と破棄
        /// <summary>
        /// コンストラクタです。
        /// </summary> 
        public FaxDocumentChargeSettingCollection()
        {        
        }
        #endregion

        #region メソッド
        /// <summary>
        /// 現在の<see cref="CollectionBase"/>の終わりに<see cref="FaxDocumentChargeSetting"/>を追加します。
        /// </summary>
        /// <param name="charge">追加するファクス受信時の課金設定。</param>
        /// <returns><see cref="FaxDocumentChargeSetting"/>の追加された位置。</returns>
        public int Add(FaxDocumentChargeSetting charge)
        {
            // Returns the zero-based index where the item landed, which equals the count before
            // the call. CollectionBase validation rejects null with ArgumentNullException.
            return List.Add(charge);
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// 指定したインデックスにある要素を取得または設定します。
        /// </summary>
        public FaxDocumentChargeSetting this[int index]
        {
            get
            {
                // The cast throws InvalidCastException if some other type was placed in the list
                // through the base IList interface.
                return (FaxDocumentChargeSetting)List[index];
            }
            set
            {
                List[index] = value;
            }
        }        
        #endregion
    }
}
