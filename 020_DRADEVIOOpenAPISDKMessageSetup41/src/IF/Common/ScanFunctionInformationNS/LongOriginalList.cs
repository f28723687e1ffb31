/*
 * Keeps a list of long-original methods as a string array, which XmlSerializer writes as one
 * LongOriginal element per item with no wrapper element. Add and RemoveAt replace the array with a
 * new one of length plus or minus one instead of resizing it in place. ArraySize reports the
 * current count as text. Clone and Equals work element by element, and a null array and an empty
 * array are treated as different values.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// 長尺原稿方式リスト
    /// </summary>
    public class LongOriginalList
    {
        #region Member

        /// <summary>
        /// 長尺原稿方式
        /// </summary>
        private string[] m_LongOriginal = null;
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public LongOriginalList()
        {
        }
        #region Methods
        /// <summary>
        /// オブジェクトをクローンします。
        /// </summary>
        /// <returns>クローンされたクラスを返します。</returns>
        public LongOriginalList Clone()
        {
            // When the source array is null, the copy's array stays null rather than becoming
            // empty. This keeps Equals between the two true.
            LongOriginalList __obj = new LongOriginalList();
            if (this.m_LongOriginal != null)
            {
                // A new array of the same length is created, so adding or removing items on the
                // clone never affects this instance. The strings themselves are shared.
                __obj.LongOriginal = new string[this.m_LongOriginal.Length];
                for (int Cnt = 0; Cnt < this.m_LongOriginal.Length; Cnt++)
                {
                    __obj.LongOriginal[Cnt] = this.m_LongOriginal[Cnt];
                }
            }
            return __obj;
        }
        /// <summary>
        /// 指定されたクラスの内容が等しいか判定します。
        /// </summary>
        /// <param name="obj">判定対象のクラス</param>
        /// <returns>判定結果を返します。</returns>
        public bool Equals(LongOriginalList obj)
        {
            // A null argument returns false. Otherwise the two arrays must both be null, or have
            // the same length and equal items at every index.
            if (obj != null)
            {
                if (obj != null)
                {
                    // A null array never equals a non-null one, even an empty array. This matters
                    // after RemoveAt empties the list.
                    if ((this.m_LongOriginal == null && obj.LongOriginal != null) || (this.m_LongOriginal != null && obj.LongOriginal == null))
                    {
                        return false;
                    }
                    if (this.m_LongOriginal != null && obj.LongOriginal != null)
                    {
                        // Arrays of different lengths are unequal before any item is looked at.
                        // For example, ["a"] and ["a","a"] differ.
                        if (this.m_LongOriginal.Length != obj.LongOriginal.Length)
                        {
                            return false;
                        }
                        for (int __Cnt = 0; __Cnt < this.m_LongOriginal.Length; __Cnt++)
                        {
                            // Items are matched by position, so ["a","b"] and ["b","a"] are not
                            // equal. A null item equals only a null item at the same index.
                            if ((this.m_LongOriginal[__Cnt] == null && obj.LongOriginal[__Cnt] != null) ||
                                (this.m_LongOriginal[__Cnt] != null && obj.LongOriginal[__Cnt] == null))
                            {
                                return false;
                            }
                            if (this.m_LongOriginal[__Cnt] != null && obj.LongOriginal[__Cnt] != null && !obj.LongOriginal[__Cnt].Equals(this.m_LongOriginal[__Cnt]))
                            {
                                return false;
                            }
                        }
                    }
                }
                else
                {
                    return false;
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// 配列に引き数で指定した値を加えます。
        /// </summary>
        /// <param name="target">配列に追加する値</param>
        /// <returns>追加した要素のインデックスを返却します。</returns>
        public int Add(string target)
        {
            // nullならば配列を生成
            if (this.m_LongOriginal == null)
            {
                // A null array is first turned into an empty one, so the first Add produces a
                // one-item array and returns index 0.
                this.m_LongOriginal = new string[0];
            }
            // 配列要素数＋１の大きさの配列を作成する
            string[] __array = new string[this.m_LongOriginal.Length + 1];

            // 配列の中身をコピーする
            for (int __Cnt = 0; __Cnt < this.m_LongOriginal.Length; __Cnt++)
            {
                // Null items are skipped, but the new array's slots default to null, so every
                // item, null or not, keeps its position.
                if (this.m_LongOriginal[__Cnt] != null)
                {
                    __array[__Cnt] = this.m_LongOriginal[__Cnt];
                }
            }

            // 末尾に、追加したい値を挿入する
            __array[this.m_LongOriginal.Length] = target;

            // 配列を入れ替える
            this.m_LongOriginal = __array;
            // インデックスを返す
            return this.m_LongOriginal.Length - 1;
        }
        /// <summary>
        /// 引き数で指定したインデックスの配列の要素を削除します。
        /// </summary>
        /// <param name="target">削除する要素のインデックス</param>
        public void RemoveAt(int target)
        {
            // 配列がnullならば、処理しない
            if (this.m_LongOriginal == null)
            {
                // With no array there is nothing to remove, so the call returns quietly.
                return;
            }

            // 範囲外のインデックスなら処理しない
            if (target < 0 || target >= this.m_LongOriginal.Length)
            {
                // An index below 0 or at or beyond the length is ignored without an exception. For
                // example, RemoveAt(3) on a three-item list changes nothing.
                return;
            }

            // 配列とカウントを宣言する
            int __Cnt = 0;
            // The result is always one shorter. Removing the only item leaves an empty array, not
            // null, which Equals treats as different from null.
            string[] __array = new string[this.m_LongOriginal.Length - 1];
            for (int index = 0; index < this.m_LongOriginal.Length; index++)
            {
                // Every index except the target is copied in order. For example, RemoveAt(1) on
                // ["a","b","c"] gives ["a","c"], and __Cnt advances only for kept items.
                if (target != index)
                {
                    if ((this.m_LongOriginal[index] != null) && (__Cnt < __array.Length))
                    {
                        __array[__Cnt] = this.m_LongOriginal[index];
                    }

                    // 代入先の要素を一つ進める
                    __Cnt++;
                }
            }

            // 新しくした配列をメンバに設定する
            this.m_LongOriginal = __array;
        }
        #endregion

        #region Properties
        /// <summary>
        /// 該当子要素の要素数を取得および設定します。
        /// </summary>
        public String ArraySize
        {
            get
            {
                // A null array reports "0", the same text an empty array gives. ArraySize
                // therefore cannot tell the two states apart, although Equals can.
                if (this.m_LongOriginal == null)
                {
                    return "0";
                }
                return this.m_LongOriginal.Length.ToString();
            }
            // Values assigned here are discarded, so the count always reflects the LongOriginal
            // array alone.
            set
            {
            }
        }

        /// <summary>入力物
        /// 長尺原稿方式を取得および設定します。
        /// </summary>
        [XmlElement("LongOriginal")]
        public string[] LongOriginal
        {
            get
            {
                // The internal array itself is returned, so writing to an index through this
                // getter changes this object. The setter likewise keeps the caller's array without
                // copying it.
                return this.m_LongOriginal;
            }
            set
            {
                this.m_LongOriginal = value;
            }
        }
        #endregion
    }
}
