/*
 * Holds an array of LinkButton entries, which XML serialization writes as repeated LinkButton
 * elements, along with copy, compare, add and remove helpers. Add and RemoveAt never edit the
 * array in place. Each builds a new array, clones every remaining element into it and replaces the
 * field, so references taken earlier from the LinkButton property no longer point into the current
 * array. ArraySize is worked out from the array on every read. Equals requires the same length and
 * compares the elements position by position.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS
{
    /// <summary>
    /// <para>リンクボタン設定情報リスト※1</para>
    /// <para>本クラスが未指定時は、以下のデフォルト値が設定される。</para>
    /// <para>ボタンの表示/非表示：表示</para>
    /// <para>操作可否：操作可</para>
    /// <para>アイコン番号：65535</para>
    /// <para>リンク先カスタムページ番号：65535</para>
    /// </summary>
    /// <userselect>Both</userselect>
    public class LinkButtonList
    {
        /// <summary>
        /// Null and an empty array are different states. Equals treats them as unequal, while
        /// ArraySize reports "0" for both.
        /// </summary>
        private LinkButton[] m_LinkButton;
      
        /// <summary>
        /// <para>コンストラクタ</para>
        /// <para></para>
        /// </summary>
        public LinkButtonList()
        {
            this.m_LinkButton = null;
        }

        /// <summary>
        /// <para>コンストラクタ</para>
        /// <para></para>
        /// </summary>
        /// <param name= "linkButton">リンクボタン設定情報リスト</param>
        public LinkButtonList(LinkButton[] linkButton)
        {
            // The array is stored by reference, so the caller's array and this list share elements
            // until Add or RemoveAt replaces it.
            this.m_LinkButton = linkButton;
        }
        
        /// <summary>
        /// <para>インスタンスのディープコピーを行う。</para>
        /// <para></para>
        /// </summary>
        /// <returns>コピーしたインスタンス</returns>
        public LinkButtonList Clone()
        {
            LinkButtonList ret = new LinkButtonList();

            if (this.m_LinkButton != null)
            {
                // The copy keeps the same length and positions. Null slots stay null because only
                // non-null elements are cloned.
                ret.LinkButton = new LinkButton[this.m_LinkButton.Length];
                for (int i = 0; i < this.m_LinkButton.Length; i++)
                {
                    if (this.m_LinkButton[i] != null)
                    {
                        ret.LinkButton[i] = this.m_LinkButton[i].Clone();
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// <para>インスタンスの値と、指定されたインスタンスの値を比較する。</para>
        /// <para></para>
        /// </summary>
        /// <param name= "obj">インスタンス</param>
        /// <returns>同値</returns>
        public bool Equals(LinkButtonList obj)
        {
            // 引数nullは与えられない前提：未実装では落ちる
            // 前提だが、実装は必須

            if (obj != null)
            {
                if (this.m_LinkButton == null  &&  obj.LinkButton !=  null  ||
                    this.m_LinkButton !=  null  &&  obj.LinkButton ==  null)
                {
                    return false;
                }

                if (this.m_LinkButton !=  null  &&  obj.LinkButton !=  null)
                {
                    // Arrays of different lengths are unequal without looking at any element. The
                    // same elements in a different order are unequal too.
                    if (this.m_LinkButton.Length != obj.LinkButton.Length)
                    {
                        return false;
                    }

                    for (int i = 0; i < this.m_LinkButton.Length; i++)
                    {
                        // For each slot, null on one side only is unequal and null on both sides
                        // matches.
                        if (this.m_LinkButton[i] == null  &&  obj.LinkButton[i] !=  null  ||
                            this.m_LinkButton[i] !=  null  &&  obj.LinkButton[i] ==  null)
                        {
                            return false;
                        }

                        if (this.m_LinkButton[i] !=  null  &&  obj.LinkButton[i] !=  null)
                        {
                            if (!obj.LinkButton[i].Equals(this.m_LinkButton[i]))
                            {
                                return false;
                            }
                        }
                    }
                }

                return true;
            }
            return false;
        }

        /// <summary>
        /// <para>配列要素を追加する</para>
        /// <para></para>
        /// </summary>        
        /// <param name= "target">配列に追加する要素</param>
        /// <returns>追加後の配列のインデックス（0オリジン）</returns>
        public int Add(LinkButton target)
        {
            if (m_LinkButton == null)
            {
                // A null array is treated as empty, so the first Add produces a one-element array
                // and returns 0.
                m_LinkButton = new LinkButton[0];
            }

            LinkButton[] w_arry = new LinkButton[m_LinkButton.Length + 1];

            for (int i = 0; i < m_LinkButton.Length; i++)
            {
                if (m_LinkButton[i] != null)
                {
                    w_arry[i] = m_LinkButton[i].Clone();
                }
            }

            // The stored element is a clone of target, so later changes to target do not reach the
            // list. A null target throws NullReferenceException here.
            w_arry[m_LinkButton.Length] = target.Clone();

            m_LinkButton = w_arry;
            
            // Example: with 2 elements, the new array has length 3, target's clone goes at index
            // 2, and 2 is returned.
            return (m_LinkButton.Length - 1);
        }

        /// <summary>
        /// <para>配列要素を削除する</para>
        /// <para>存在しない添字が指定されたら、削除しない</para>
        /// </summary> 
        /// <param name= "target">配列から削除する添字（0オリジン）</param>
        public void RemoveAt(int target)
        {
            if (m_LinkButton == null)
            {
                return;
            }

            // An index outside 0..Length-1 leaves the array unchanged, and a null array also stays
            // null.
            if (target < 0 || target >= m_LinkButton.Length)
            {
                return;
            }

            int w_index = 0;
            // Example: removing index 1 from a 3-element array copies element 0 to slot 0 and
            // element 2 to slot 1. Removing the only element leaves an empty array, not null.
            LinkButton[] w_arry = new LinkButton[m_LinkButton.Length - 1];

            for (int i = 0; i < m_LinkButton.Length; i++)
            {
                if (target != i)
                {
                    if ((m_LinkButton[i] != null)  &&  (w_index < w_arry.Length))
                    {
                        w_arry[w_index] = m_LinkButton[i].Clone();
                    }

                    // w_index advances even for null elements, so null slots keep their relative
                    // position in the new array.
                    w_index++;
                }
            }

            m_LinkButton = w_arry;
        }


        /// <summary>
        /// <para>配列要素数</para>
        /// <para></para>
        /// </summary>
        /// <userselect>Both</userselect>
        public String ArraySize
        {
            get
            {
                if (m_LinkButton == null)
                {
                    return "0";
                }
                else
                {
                    return m_LinkButton.Length.ToString();
                }
            }
            // Assigned values are thrown away; the size always comes from the array.
            set
            {
            }
        }


        /// <summary>
        /// <para>リンクボタン設定情報</para>
        /// <para></para>
        /// </summary>
        /// <userselect>Both</userselect>
        [XmlElement("LinkButton")] public LinkButton[] LinkButton
        {
            get
            {
                return this.m_LinkButton;
            }
            set
            { 
                this.m_LinkButton = value;
            }
        }
    }
}
