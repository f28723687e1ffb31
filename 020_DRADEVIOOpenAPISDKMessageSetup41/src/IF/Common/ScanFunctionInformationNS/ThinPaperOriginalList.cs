/*
 * Keeps a list of thin-paper-original methods as a string array, which XmlSerializer writes as
 * repeated ThinPaperOriginal elements with no wrapper element. Add and RemoveAt work by building a
 * replacement array one item longer or shorter and swapping it in. ArraySize reports the current
 * length as text, "0" when there is no array. Clone copies the array, and Equals matches item by
 * item by position, treating a null array as different from an empty one.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// 薄紙原稿方式リスト
    /// </summary>
    public class ThinPaperOriginalList
    {
        #region Member

        /// <summary>
        /// 薄紙原稿方式
        /// </summary>
        private string[] m_ThinPaperOriginal = null;
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ThinPaperOriginalList()
        {
        }
        #region Methods
        /// <summary>
        /// オブジェクトをクローンします。
        /// </summary>
        /// <returns>クローンされたクラスを返します。</returns>
        public ThinPaperOriginalList Clone()
        {
            // A null source array leaves the clone's array null too. The source and clone
            // therefore still compare equal, because Equals does not treat null and empty as the
            // same.
            ThinPaperOriginalList __obj = new ThinPaperOriginalList();
            if (this.m_ThinPaperOriginal != null)
            {
                // The clone gets its own array of the same length, so Add or RemoveAt on one
                // object never changes the other, while the string items themselves are shared.
                __obj.ThinPaperOriginal = new string[this.m_ThinPaperOriginal.Length];
                for (int Cnt = 0; Cnt < this.m_ThinPaperOriginal.Length; Cnt++)
                {
                    __obj.ThinPaperOriginal[Cnt] = this.m_ThinPaperOriginal[Cnt];
                }
            }
            return __obj;
        }
        /// <summary>
        /// 指定されたクラスの内容が等しいか判定します。
        /// </summary>
        /// <param name="obj">判定対象のクラス</param>
        /// <returns>判定結果を返します。</returns>
        public bool Equals(ThinPaperOriginalList obj)
        {
            // Equals(null) returns false. Two arrays are equal only when both are null, or when
            // they have the same length and the same text at each index.
            if (obj != null)
            {
                if (obj != null)
                {
                    // A null array against any array, including an empty one, is unequal.
                    if ((this.m_ThinPaperOriginal == null && obj.ThinPaperOriginal != null) || (this.m_ThinPaperOriginal != null && obj.ThinPaperOriginal == null))
                    {
                        return false;
                    }
                    if (this.m_ThinPaperOriginal != null && obj.ThinPaperOriginal != null)
                    {
                        // A length mismatch returns false at once. For example, ["a"] against
                        // ["a","b"] fails here without comparing items.
                        if (this.m_ThinPaperOriginal.Length != obj.ThinPaperOriginal.Length)
                        {
                            return false;
                        }
                        for (int __Cnt = 0; __Cnt < this.m_ThinPaperOriginal.Length; __Cnt++)
                        {
                            // Order matters, and a null item matches only a null item in the same
                            // slot. Non-null items are compared with ordinal, case-sensitive
                            // string.Equals.
                            if ((this.m_ThinPaperOriginal[__Cnt] == null && obj.ThinPaperOriginal[__Cnt] != null) ||
                                (this.m_ThinPaperOriginal[__Cnt] != null && obj.ThinPaperOriginal[__Cnt] == null))
                            {
                                return false;
                            }
                            if (this.m_ThinPaperOriginal[__Cnt] != null && obj.ThinPaperOriginal[__Cnt] != null && !obj.ThinPaperOriginal[__Cnt].Equals(this.m_ThinPaperOriginal[__Cnt]))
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
            if (this.m_ThinPaperOriginal == null)
            {
                // Starting from an empty array lets the same copy-and-append path handle the first
                // item. Add on a null list yields a one-item array and returns 0.
                this.m_ThinPaperOriginal = new string[0];
            }
            // 配列要素数＋１の大きさの配列を作成する
            string[] __array = new string[this.m_ThinPaperOriginal.Length + 1];

            // 配列の中身をコピーする
            for (int __Cnt = 0; __Cnt < this.m_ThinPaperOriginal.Length; __Cnt++)
            {
                // Skipping null items loses nothing, because slots in the new array already
                // default to null, so indexes are preserved.
                if (this.m_ThinPaperOriginal[__Cnt] != null)
                {
                    __array[__Cnt] = this.m_ThinPaperOriginal[__Cnt];
                }
            }

            // 末尾に、追加したい値を挿入する
            __array[this.m_ThinPaperOriginal.Length] = target;

            // 配列を入れ替える
            this.m_ThinPaperOriginal = __array;
            // インデックスを返す
            return this.m_ThinPaperOriginal.Length - 1;
        }
        /// <summary>
        /// 引き数で指定したインデックスの配列の要素を削除します。
        /// </summary>
        /// <param name="target">削除する要素のインデックス</param>
        public void RemoveAt(int target)
        {
            // 配列がnullならば、処理しない
            if (this.m_ThinPaperOriginal == null)
            {
                // No array means nothing to remove, so the method returns without creating one.
                return;
            }

            // 範囲外のインデックスなら処理しない
            if (target < 0 || target >= this.m_ThinPaperOriginal.Length)
            {
                // Out-of-range indexes, negative or at least the length, are ignored rather than
                // throwing. For example, RemoveAt(-1) leaves the list unchanged.
                return;
            }

            // 配列とカウントを宣言する
            int __Cnt = 0;
            // The new array always has one slot fewer. Removing the last remaining item leaves an
            // empty array, not null.
            string[] __array = new string[this.m_ThinPaperOriginal.Length - 1];
            for (int index = 0; index < this.m_ThinPaperOriginal.Length; index++)
            {
                // Items before and after the target are copied down in order. RemoveAt(0) on
                // ["a","b","c"] gives ["b","c"], with __Cnt counting only kept items.
                if (target != index)
                {
                    if ((this.m_ThinPaperOriginal[index] != null) && (__Cnt < __array.Length))
                    {
                        __array[__Cnt] = this.m_ThinPaperOriginal[index];
                    }

                    // 代入先の要素を一つ進める
                    __Cnt++;
                }
            }

            // 新しくした配列をメンバに設定する
            this.m_ThinPaperOriginal = __array;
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
                // Null reports "0", the same text as an empty array, so ArraySize alone cannot
                // tell the two states apart.
                if (this.m_ThinPaperOriginal == null)
                {
                    return "0";
                }
                return this.m_ThinPaperOriginal.Length.ToString();
            }
            // Assignments are ignored, so any ArraySize value read from XML leaves the array
            // untouched.
            set
            {
            }
        }

        /// <summary>入力物
        /// 薄紙原稿方式を取得および設定します。
        /// </summary>
        [XmlElement("ThinPaperOriginal")]
        public string[] ThinPaperOriginal
        {
            get
            {
                // The getter returns the internal array rather than a copy, so writes through an
                // index change this object. The setter stores the caller's array without copying
                // it.
                return this.m_ThinPaperOriginal;
            }
            set
            {
                this.m_ThinPaperOriginal = value;
            }
        }
        #endregion
    }
}
