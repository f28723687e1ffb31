/*
 * Holds an array of ScreenListScreen entries and manages it as a growable list. Add and RemoveAt
 * never edit the existing array in place; each builds a new array of the new size, fills it with
 * clones of the kept entries and then swaps it into the member. Clone and Equals walk the array
 * slot by slot, delegating to each entry's own Clone and Equals, and ArraySize reports the current
 * count as text.
 */
using System;
using System.Xml.Serialization;
using System.Xml;
// 値定義をインポート

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetLanguageDataNS
{
    public class ScreenList
    {
        /// <summary>
        /// Null means no array at all, which Equals treats as distinct from an empty array, though
        /// ArraySize reports "0" for both.
        /// </summary>
        private ScreenListScreen[]  m_ScreenListScreen;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ScreenList()
        {
            // メンバ変数初期化
            m_ScreenListScreen = null;
        }

        /// <summary>
        /// このインスタンスのコピーを作ります
        /// </summary>
        /// <returns> 自己のコピー </returns>
        public ScreenList Clone()
        {
            ScreenList c = new ScreenList();
            // クラス配列型メンバのコピー
            if (this.m_ScreenListScreen != null)
            {
                // 長さを持つ箱だけ作る
                c.ScreenListScreen = new ScreenListScreen[this.m_ScreenListScreen.Length];
                for (int i=0; i< this.m_ScreenListScreen.Length; i++)
                {
                    // 中味をコピー
                    if (this.m_ScreenListScreen[i] != null)
                    {
                        // Null slots are left null in the copy, so the copy has the same length
                        // and the same null positions as the source.
                        c.ScreenListScreen[i] = this.m_ScreenListScreen[i].Clone();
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
        public  bool Equals(ScreenList obj)
        {
            if (obj != null)
            {
                if(obj != null)
                {
                    // A null array and a present array, even an empty one, are treated as
                    // different.
                    if(
                        (this.m_ScreenListScreen == null && obj.ScreenListScreen != null) ||
                        (this.m_ScreenListScreen != null && obj.ScreenListScreen == null))
                    {
                        return false;
                    }
                    if(this.m_ScreenListScreen != null && obj.ScreenListScreen != null)
                    {
                        if(this.m_ScreenListScreen.Length != obj.ScreenListScreen.Length)
                        {
                            return false;
                        }
                        // 長さが0より大きければ
                        for (int i=0; i< this.m_ScreenListScreen.Length; i++)
                        {
                            // ヌル情報が異なる
                            if ((this.m_ScreenListScreen[i] == null && obj.ScreenListScreen[i] != null) ||(this.m_ScreenListScreen[i] != null && obj.ScreenListScreen[i] == null))
                            {
                                return false;
                            }
                            // 中味の比較
                            if (this.m_ScreenListScreen[i] != null && obj.ScreenListScreen[i] != null)
                            {
                                // 中味を比較
                                if (!obj.ScreenListScreen[i].Equals(this.m_ScreenListScreen[i]))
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
        public int Add(ScreenListScreen target)
        {
            if (this.m_ScreenListScreen == null)
            {
                // A missing array is first replaced by an empty one so the first Add takes the
                // same growth path; e.g. null becomes length 0, the new array has length 1 and the
                // method returns 0.
                m_ScreenListScreen = new ScreenListScreen[0];
            }
            
            // 1つ大きな配列を作る
            ScreenListScreen[] a = new ScreenListScreen[this.m_ScreenListScreen.Length+1];
            // 中味をコピー箱に入れる
            for (int i=0; i< this.m_ScreenListScreen.Length; i++)
            {
                // コピー
                if (this.m_ScreenListScreen[i] != null)
                {
                    a[i] = this.m_ScreenListScreen[i].Clone();
                }
            }
            // 新しいものをクローンして加える
            a[this.m_ScreenListScreen.Length] = target.Clone();

            // 配列をメンバにセットする
            m_ScreenListScreen = a;
            // Returns the index of the appended entry in the last slot: with 3 entries before the
            // call, the new array has 4 and 3 is returned.
            return m_ScreenListScreen.Length - 1;
        }

        /// <summary>
        /// Array要素を削除します
        /// </summary>
        public void RemoveAt(int target)
        {
            if (this.m_ScreenListScreen == null)
            {
                return ;
            }
            // An index outside 0 to Length-1 leaves the list untouched without raising an error.
            if (target < 0 || this.m_ScreenListScreen.Length <= target)
            {
                return ;
            }

            // j tracks the next free slot in the smaller array, advancing only for kept entries;
            // e.g. removing index 1 from [A, B, C] puts A at 0 and C at 1.
            int j = 0;
            // 1つ小さな配列を作る
            ScreenListScreen[] a = new ScreenListScreen[this.m_ScreenListScreen.Length -1];
            for (int i=0; i< this.m_ScreenListScreen.Length; i++)
            {
                // 削除インデックス以外
                if (target != i)
                {
                    // コピー
                    if (this.m_ScreenListScreen[i] != null && j < a.Length)
                    {
                        a[j] = this.m_ScreenListScreen[i].Clone();
                    }
                    // j advances for null entries too, so a kept null entry stays as a null slot
                    // and the entries after it do not shift into its place.
                    j++;
                }
            }
            // 配列をメンバにセットする
            m_ScreenListScreen = a;
        }

        /// <summary>
        /// 属性OnlyArraySize
        /// </summary>
        public String ArraySize
        {
            // Assignments are discarded; the value is always derived from the array, so it cannot
            // drift from the real count.
            set { 
            }
            get {
                if (this.m_ScreenListScreen == null)
                {
                    return "0";
                } else {
                    return this.m_ScreenListScreen.Length.ToString();
                }
            }
        }

        /// <summary>
        /// 属性ScreenListScreen
        /// </summary>
        [System.Xml.Serialization.XmlElement("ScreenListScreen")]
        public ScreenListScreen[] ScreenListScreen
        {
            set
            {
                // The setter stores the given array itself without copying, so later changes to
                // that array by the caller show up in this list until Add or RemoveAt replaces it.
                this.m_ScreenListScreen = value;
            }
            get
            {
                return this.m_ScreenListScreen;
            }
        }

    }
}
