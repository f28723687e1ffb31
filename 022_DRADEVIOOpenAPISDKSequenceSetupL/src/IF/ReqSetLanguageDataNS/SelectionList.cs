/*
 * Holds pull-down selection entries as a plain array that is rebuilt on every change. Add and
 * RemoveAt each allocate a new array one longer or one shorter and fill it with clones of the kept
 * entries, so element objects handed out earlier no longer belong to the list afterwards. Clone
 * and Equals work element by element, and ArraySize reports the current length as text.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS
{
    /// <summary>プルダウンリスト選択肢一覧</summary>
    /// <remarks> </remarks>
    public class SelectionList
    {
        /// <summary>プルダウンリスト選択肢</summary>
        private Selection[] m_Selection;

        /// <summary>プルダウンリスト選択肢一覧を新しく作成します。</summary>
        /// <remarks> </remarks>
        public SelectionList()
        {
            m_Selection = null;
        }
        /// <summary> プルダウンリスト選択肢一覧を新しく作成します。</summary>
        /// <param name="selection">プルダウンリスト選択肢</param>
        /// <remarks> </remarks>
        public SelectionList(Selection[] selection)
        {
            // The array is stored by reference. Later Add or RemoveAt calls replace it rather than
            // changing the caller's array.
            m_Selection = selection;
        }


        /// <summary>SelectionList オブジェクトを複製します。 </summary>
        /// <returns>インスタンスのコピー</returns>
        /// <remarks> </remarks>
        public SelectionList Clone()
        {
            SelectionList tTmp = new SelectionList();
            if (m_Selection != null)
            {
                // The copy's array has the same length and null slots stay null, so indexes line
                // up with the source.
                tTmp.Selection = new Selection[m_Selection.Length];
                for (int i = 0; i < m_Selection.Length; i++)
                {
                    if (m_Selection[i] != null)
                    {
                        tTmp.Selection[i] = m_Selection[i].Clone();
                    }
                }
            }
            return tTmp;
        }

        /// <summary>目的オブジェクトのメンバの値が、自分自身のメンバと等しいかどうかを調べます。</summary>
        /// <param name="obj">比較する SelectionList オブジェクト</param>
        /// <returns>True：同値、False：非同値</returns>
        /// <remarks> </remarks>
        public bool Equals(SelectionList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    if (m_Selection == null && obj.Selection != null || m_Selection != null
                            && obj.Selection == null)
                    {
                        return false;
                    }
                    if (m_Selection != null && obj.Selection != null)
                    {
                        // Arrays of different length never match. Arrays of equal length then
                        // compare slot by slot in index order, with two nulls in a slot counting
                        // as equal.
                        if (m_Selection.Length != obj.Selection.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < m_Selection.Length; i++)
                        {
                            if (m_Selection[i] == null && obj.Selection[i] != null || m_Selection[i] != null
                                    && obj.Selection[i] == null)
                            {
                                return false;
                            }
                            if (m_Selection[i] != null && obj.Selection[i] != null
                                    && !obj.Selection[i].Equals(m_Selection[i]))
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
        /// プルダウンリスト選択肢を追加する
        /// </summary>
        /// <param name="target">プルダウンリスト選択肢</param>
        /// <returns>追加した配列の要素番号</returns>
        public int Add(Selection target)
        {
            //配列がnullだったら配列を作る
            if (m_Selection == null)
            {
                // A null array is treated as empty, so the first Add produces a one-element array
                // and returns 0.
                m_Selection = new Selection[0];
            }

            //新しく配列を作る
            Selection[] tTmp = new Selection[m_Selection.Length + 1];
            for (int i = 0; i < m_Selection.Length; i++)
            {
                if (m_Selection[i] != null)
                {
                    tTmp[i] = m_Selection[i].Clone();
                }
            }
            // A null target throws NullReferenceException from this Clone call. This happens after
            // the new array is allocated but before the field is replaced, so the list is left
            // unchanged.
            tTmp[m_Selection.Length] = target.Clone();

            //配列を入れ替える
            m_Selection = tTmp;

            // Returns the index of the new entry. With two entries before the call, the array
            // grows to three and 2 is returned.
            return m_Selection.Length - 1;
        }

        /// <summary>
        /// プルダウンリスト選択肢を削除する
        /// </summary>
        /// <param name="target">削除する要素番号</param>
        /// <returns>なし</returns>
        public void RemoveAt(int target)
        {
            //配列がnullだったら何もしない
            if (m_Selection == null)
            {
                return;
            }
            // An index out of range, including any index on an empty array, returns without
            // change.
            if (target < 0 || target >= m_Selection.Length)
            {
                //インデックス指定が不正だったら削除しないで終わる
                return;
            }

            //新しく配列を作る
            int j = 0;
            // Example: removing index 1 from three entries gives a two-element array, where i=0
            // goes to j=0, i=1 is skipped and i=2 goes to j=1.
            Selection[] tTmp = new Selection[m_Selection.Length - 1];
            for (int i = 0; i < m_Selection.Length; i++)
            {
                if (target != i)
                {
                    if (m_Selection[i] != null && j < tTmp.Length)
                    {
                        tTmp[j] = m_Selection[i].Clone();
                    }
                    // j advances for null slots as well, so they keep their relative position in
                    // the new array.
                    j++;
                }
            }

            //配列を入れ替える
            m_Selection = tTmp;
        }

        /// <summary>配列の要素数</summary>
        /// <value> </value>
        /// <returns> </returns>
        /// <remarks> </remarks>
        public string ArraySize
        {
            // XmlSerializer writes only properties with a public setter, so this empty setter lets
            // the count appear in the XML while any assigned value is discarded.
            set { }
            get
            {
                if (m_Selection == null)
                {
                    return "0";
                }
                else
                {
                    return m_Selection.Length.ToString();
                }
            }
        }
        /// <summary>取得、設定するプルダウンリスト選択肢を格納したSelection 配列</summary>
        /// <value> </value>
        /// <returns> </returns>
        /// <remarks> </remarks>
        [XmlElementAttribute(ElementName = "Selection")]
        public Selection[] Selection
        {
            // Assigning through this property replaces the array by reference with no cloning,
            // unlike Add and RemoveAt.
            set { m_Selection = value; }
            get { return m_Selection; }
        }
    }
}
