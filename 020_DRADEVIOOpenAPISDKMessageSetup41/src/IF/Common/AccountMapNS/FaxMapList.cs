/*
 * Keeps an array of FaxMap entries and treats it as a resizable list. Changes never happen in
 * place: Add and RemoveAt allocate an array one slot longer or shorter, copy clones of the kept
 * entries into it and then replace the member. Clone copies slot by slot, Equals compares slot by
 * slot, and ArraySize reports the element count as a string.
 */
using System;
using System.Xml.Serialization;
using System.Xml;
// 値定義をインポート

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.AccountMapNS
{
    public class FaxMapList
    {
        /// <summary>
        /// Null means the list holds no array; Equals distinguishes it from an empty array, while
        /// ArraySize gives "0" for either.
        /// </summary>
        private FaxMap[]  m_FaxMap;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FaxMapList()
        {
            // メンバ変数初期化
            m_FaxMap = null;
        }

        /// <summary>
        /// このインスタンスのコピーを作ります
        /// </summary>
        /// <returns> 自己のコピー </returns>
        public FaxMapList Clone()
        {
            FaxMapList c = new FaxMapList();
            // クラス配列型メンバのコピー
            if (this.m_FaxMap != null)
            {
                // 長さを持つ箱だけ作る
                c.FaxMap = new FaxMap[this.m_FaxMap.Length];
                for (int i=0; i< this.m_FaxMap.Length; i++)
                {
                    // 中味をコピー
                    if (this.m_FaxMap[i] != null)
                    {
                        c.FaxMap[i] = this.m_FaxMap[i].Clone();
                    }
                }
            }
            return c;
        }

        /// <summary>
        /// 値が同じかを調べます。
        /// </summary>
        /// <param name="obj">オブジェクト</param>
        /// <returns>値が等しいか</returns>
        public  bool Equals(FaxMapList obj)
        {
            if (obj != null)
            {
                if(obj != null)
                {
                    // An absent array on one side and a present one on the other are unequal, even
                    // when the present one is empty.
                    if(
                        (this.m_FaxMap == null && obj.FaxMap != null) ||
                        (this.m_FaxMap != null && obj.FaxMap == null))
                    {
                        return false;
                    }
                    if(this.m_FaxMap != null && obj.FaxMap != null)
                    {
                        // Lengths must match; afterwards slot i is compared only with slot i, so
                        // the same maps in another order compare unequal.
                        if(this.m_FaxMap.Length != obj.FaxMap.Length)
                        {
                            return false;
                        }
                        // 長さが0より大きければ
                        for (int i=0; i< this.m_FaxMap.Length; i++)
                        {
                            // ヌル情報が異なる
                            if ((this.m_FaxMap[i] == null && obj.FaxMap[i] != null) ||(this.m_FaxMap[i] != null && obj.FaxMap[i] == null))
                            {
                                return false;
                            }
                            // 中味の比較
                            if (this.m_FaxMap[i] != null && obj.FaxMap[i] != null)
                            {
                                // 中味を比較
                                if (!obj.FaxMap[i].Equals(this.m_FaxMap[i]))
                                {
                                    return false;
                                }
                            }
                        }
                    }
                }
                else
                {
                    return false;
                }
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Array要素を追加します
        /// </summary>
        public int Add(FaxMap target)
        {
            if (this.m_FaxMap == null)
            {
                // Replacing null with an empty array lets the first Add use the normal growth
                // path, giving a one-slot array and index 0.
                m_FaxMap = new FaxMap[0];
            }
            
            // 1つ大きな配列を作る
            FaxMap[] a = new FaxMap[this.m_FaxMap.Length+1];
            // 中味をコピー箱に入れる
            for (int i=0; i< this.m_FaxMap.Length; i++)
            {
                // コピー
                if (this.m_FaxMap[i] != null)
                {
                    // Existing maps and the new argument are all stored as clones.
                    a[i] = this.m_FaxMap[i].Clone();
                }
            }
            // 新しいものをクローンして加える
            a[this.m_FaxMap.Length] = target.Clone();

            // 配列をメンバにセットする
            m_FaxMap = a;
            // Returns the index of the new map in the last slot; e.g. 4 entries before the call
            // give index 4.
            return m_FaxMap.Length - 1;
        }

        /// <summary>
        /// Array要素を削除します
        /// </summary>
        public void RemoveAt(int target)
        {
            if (this.m_FaxMap == null)
            {
                return ;
            }
            // Out-of-range indexes, including any index on an empty list, return without a change
            // or an error.
            if (target < 0 || this.m_FaxMap.Length <= target)
            {
                return ;
            }

            // j counts the slots written in the shorter array; e.g. removing index 0 from [A, B,
            // C] writes B at 0 and C at 1.
            int j = 0;
            // 1つ小さな配列を作る
            FaxMap[] a = new FaxMap[this.m_FaxMap.Length -1];
            for (int i=0; i< this.m_FaxMap.Length; i++)
            {
                // 削除インデックス以外
                if (target != i)
                {
                    // コピー
                    if (this.m_FaxMap[i] != null && j < a.Length)
                    {
                        a[j] = this.m_FaxMap[i].Clone();
                    }
                    // j also advances for a null entry, so the null stays in place as a slot in
                    // the new array.
                    j++;
                }
            }
            // 配列をメンバにセットする
            m_FaxMap = a;
        }

        /// <summary>
        /// 属性OnlyArraySize
        /// </summary>
        public String ArraySize
        {
            set { 
            }
            get {
                if (this.m_FaxMap == null)
                {
                    return "0";
                } else {
                    return this.m_FaxMap.Length.ToString();
                }
            }
        }

        /// <summary>
        /// 属性FaxMap
        /// </summary>
        [System.Xml.Serialization.XmlElement("FaxMap")]
        public FaxMap[] FaxMap
        {
            set
            {
                // The given array is stored without copying, so it stays shared with the caller
                // until the next Add or RemoveAt.
                this.m_FaxMap = value;
            }
            get
            {
                return this.m_FaxMap;
            }
        }

    }
}
