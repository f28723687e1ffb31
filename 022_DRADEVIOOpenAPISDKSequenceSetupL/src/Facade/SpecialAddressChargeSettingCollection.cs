/*
 * Wraps the non-generic CollectionBase so callers can add, read and replace
 * SpecialAddressChargeSetting items without casting. Storage and Count come from the base class's
 * inner List.
 */
using System;
using System.Collections;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// SpecialAddressChargeSetting型の要素を提供するための、強い型指定のコレクションです。
    /// </summary>
    public class SpecialAddressChargeSettingCollection : CollectionBase
    {
        /// <summary>
        /// SpecialAddressChargeSettingCollectionクラスの新しいインスタンスを初期化します。
        /// </summary>
        public SpecialAddressChargeSettingCollection()
        {
        }

        /// <summary>
        /// SpecialAddressChargeSettingを指定して、SpecialAddressChargeSettingCollectionの末尾に追加します。
        /// </summary>
        /// <param name="charge">追加するSpecialAddressChargeSetting。</param>
        /// <returns>追加されたSpecialAddressChargeSettingのインデックス。</returns>
        public int Add(SpecialAddressChargeSetting charge)
        {
            // List.Add returns the zero-based position of the new item, so the first item added to
            // an empty collection gets index 0.
            return List.Add(charge);
        }
        
        /// <summary>
        /// SpecialAddressChargeSettingCollection内の指定したインデックスにあるSpecialAddressChargeSetting要素を取得または設定します。
        /// </summary>
        /// <exception cref="System.ArgumentOutOfRangeException">index が 0 未満または Count 以上です</exception>
        public SpecialAddressChargeSetting this[int index]
        {
            get
            {
                // The cast holds while items enter only through the typed Add and indexer setter,
                // which accept nothing but SpecialAddressChargeSetting.
                return (SpecialAddressChargeSetting)List[index];
            }
            set
            {
                List[index] = value;
            }
        }
    }
}
