/*
 * Holds an ordered array of LinkButton entries for XML serialization and lets callers edit it by
 * copy-on-write. Clone and Equals walk the array slot by slot through LinkButton.Clone and
 * LinkButton.Equals, so null slots and element order are kept and compared. Add and RemoveAt never
 * change the current array in place; each builds a new array of cloned elements and swaps it in. A
 * null array and an empty array are different states: Equals treats them as unequal, while
 * ArraySize reports "0" for both.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtGetLanguageDataNS
{
    public class LinkButtonList
    {
        private LinkButton[]  m_LinkButton;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public LinkButtonList()
        {
            // メンバ変数初期化
            m_LinkButton = null;
        }

        /// <summary>
        /// このインスタンスのコピーを作ります
        /// </summary>
        /// <returns> 自己のコピー </returns>
        public LinkButtonList Clone()
        {
            LinkButtonList c = new LinkButtonList();
            // クラス配列型メンバのコピー
            if (this.m_LinkButton != null)
            {
                // 長さを持つ箱だけ作る
                c.LinkButton = new LinkButton[this.m_LinkButton.Length];
                // A null slot is left null in the copy rather than skipped, so indexes match the
                // source.
                for (int i=0; i< this.m_LinkButton.Length; i++)
                {
                    // 中味をコピー
                    if (this.m_LinkButton[i] != null)
                    {
                        c.LinkButton[i] = this.m_LinkButton[i].Clone();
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
        public  bool Equals(LinkButtonList obj)
        {
            if (obj != null)
            {
                if(obj != null)
                {
                    if(
                        (this.m_LinkButton == null && obj.LinkButton != null) ||
                        (this.m_LinkButton != null && obj.LinkButton == null))
                    {
                        return false;
                    }
                    if(this.m_LinkButton != null && obj.LinkButton != null)
                    {
                        // The lengths are checked before the loop so obj.LinkButton[i] cannot go
                        // out of range. Two empty arrays run no iterations and compare equal.
                        // Order counts, so [A,B] against [B,A] fails at i=0.
                        if(this.m_LinkButton.Length != obj.LinkButton.Length)
                        {
                            return false;
                        }
                        // 長さが0より大きければ
                        for (int i=0; i< this.m_LinkButton.Length; i++)
                        {
                            // ヌル情報が異なる
                            if ((this.m_LinkButton[i] == null && obj.LinkButton[i] != null) ||(this.m_LinkButton[i] != null && obj.LinkButton[i] == null))
                            {
                                return false;
                            }
                            // 中味の比較
                            if (this.m_LinkButton[i] != null && obj.LinkButton[i] != null)
                            {
                                // 中味を比較
                                if (!obj.LinkButton[i].Equals(this.m_LinkButton[i]))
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
        public int Add(LinkButton target)
        {
            // A null array is treated as empty, so the first Add on a new list produces a
            // one-element array and returns 0.
            if (this.m_LinkButton == null)
            {
                m_LinkButton = new LinkButton[0];
            }
            
            // 1つ大きな配列を作る
            LinkButton[] a = new LinkButton[this.m_LinkButton.Length+1];
            // 中味をコピー箱に入れる
            for (int i=0; i< this.m_LinkButton.Length; i++)
            {
                // コピー
                if (this.m_LinkButton[i] != null)
                {
                    // Every existing element is cloned again on each Add, so the cost grows with
                    // the list length. Element references taken earlier from the getter no longer
                    // belong to the list.
                    a[i] = this.m_LinkButton[i].Clone();
                }
            }
            // 新しいものをクローンして加える
            a[this.m_LinkButton.Length] = target.Clone();

            // 配列をメンバにセットする
            m_LinkButton = a;
            // The return value is the new element's index, e.g. 2 after adding to a two-element
            // list. What is stored is a clone, so target must not be null and later changes to
            // target are not seen here.
            return m_LinkButton.Length - 1;
        }

        /// <summary>
        /// Array要素を削除します
        /// </summary>
        public void RemoveAt(int target)
        {
            if (this.m_LinkButton == null)
            {
                return ;
            }
            // An index out of range, which includes any index on an empty array, returns without
            // changing anything.
            if (target < 0 || this.m_LinkButton.Length <= target)
            {
                return ;
            }

            // j counts every kept position, null or not, so null entries keep their relative
            // order. Removing index 1 from [A,B,C] leaves clones of [A,C]. Removing the only
            // element leaves an empty array, not null.
            int j = 0;
            // 1つ小さな配列を作る
            LinkButton[] a = new LinkButton[this.m_LinkButton.Length -1];
            for (int i=0; i< this.m_LinkButton.Length; i++)
            {
                // 削除インデックス以外
                if (target != i)
                {
                    // コピー
                    if (this.m_LinkButton[i] != null && j < a.Length)
                    {
                        a[j] = this.m_LinkButton[i].Clone();
                    }
                    j++;
                }
            }
            // 配列をメンバにセットする
            m_LinkButton = a;
        }

        /// <summary>
        /// 属性OnlyArraySize
        /// </summary>
        public String ArraySize
        {
            // The empty setter makes the property read/write, which XmlSerializer needs in order
            // to write it out. Any value assigned, including during deserialization, is discarded.
            set { 
            }
            get {
                if (this.m_LinkButton == null)
                {
                    return "0";
                } else {
                    return this.m_LinkButton.Length.ToString();
                }
            }
        }

        /// <summary>
        /// 属性LinkButton
        /// </summary>
        [System.Xml.Serialization.XmlElement("LinkButton")]
        public LinkButton[] LinkButton
        {
            // The setter stores the caller's array itself, not a copy, so later changes the caller
            // makes to that array show up in this list until Add or RemoveAt replaces it.
            set
            {
                this.m_LinkButton = value;
            }
            get
            {
                return this.m_LinkButton;
            }
        }

    }
}
