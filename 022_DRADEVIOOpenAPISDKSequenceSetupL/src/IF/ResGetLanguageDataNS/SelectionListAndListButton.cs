/*
 * Models ID/Name pairs for XML mapping: SelectionList wraps an array of Selection items, and
 * ListButton repeats the Selection shape as a separate type. SelectionList never resizes its array
 * in place. Add and RemoveAt each build a new array, clone every kept item into it and then swap
 * it in. Equals on the list checks null, then length, then each position pairwise through
 * Selection.Equals, and Clone copies item by item. ArraySize reports the count as a string and
 * ignores writes.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS
{
    /// <summary>
    /// 一覧情報です。詳細はリファレンスをご覧下さい。
    /// </summary>
    /// 
    public class SelectionList
    {
        /// <summary>
        /// Null until something is assigned or added; Add turns null into an empty array first,
        /// while RemoveAt and Clone leave a null array as null.
        /// </summary>
        private Selection[] m_Selection;

        /// <summary>
        /// 初期化コンストラクタです。
        /// </summary>
        public SelectionList()
        {
            m_Selection = null;
        }

        /// <summary>
        /// フルコンストラクタです。
        /// </summary>
        /// <param name="selection"></param>
        public SelectionList(Selection[] selection)
        {
            m_Selection = selection;
        }

        /// <summary> 
        /// このインスタンスのクローンを返却して下さい。
        /// </summary>
        public SelectionList Clone()
        {
            // A null array stays null in the copy; otherwise the copy has the same length, with
            // null slots kept null and every other item cloned.
            SelectionList swap = new SelectionList();

            if (this.m_Selection != null)
            {
                swap.Selection = new Selection[this.m_Selection.Length];
                for (int index = 0; index < this.m_Selection.Length; index++)
                {
                    if (this.m_Selection[index] != null)
                    {
                        swap.Selection[index] = this.m_Selection[index].Clone();
                    }
                }
            }
            return swap;
        }

        /// <summary> 
        /// このインスタンスと等しいかどうか判定して下さい。
        /// </summary>
        public bool Equals(SelectionList obj)
        {
            if (obj != null)
            {
                //内容比較判定の後返却する
                if (((this.m_Selection == null && obj.Selection != null)
                    ||( this.m_Selection != null && obj.Selection == null)))
                {
                    return false;
                }

                // Arrays must match in length and then item by item in the same order, so [A, B]
                // and [B, A] are unequal even though they hold the same items.
                if (this.m_Selection != null && obj.Selection != null)
                {
                    //要素数チェック
                    if (this.m_Selection.Length != obj.Selection.Length)
                    {
                        return false;
                    }
                    //要素数単位のチェック
                    for (int index = 0; index < this.m_Selection.Length; index++)
                    {
                        if ((this.m_Selection[index] == null && obj.Selection[index] != null)
                            || (this.m_Selection[index] != null && obj.Selection[index] == null))
                        {
                            return false;
                        }

                        if (this.m_Selection[index] != null 
                            && obj.Selection[index] != null
                            && !obj.Selection[index].Equals(this.m_Selection[index]))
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


        /// <summary>
        /// 配列の最後に配列要素を1つ追加するMethod
        /// </summary>
        /// <param name="target">追加対象値</param>
        /// <returns>新しい配列のindex</returns>
        public int Add(Selection target)
        {
            // A null array is treated as empty, so the first Add returns 0.
            if (m_Selection == null)
            {
                m_Selection = new Selection[0];
            }

            // Example: with two items, the new array has length 3, the old items are cloned into
            // slots 0 and 1, target's clone goes into slot 2, and 2 is returned.
            Selection[] result = new Selection[m_Selection.Length + 1];

            //追加処理
            //配列全ての値をNEWへ退避
            for (int index = 0; index < m_Selection.Length; index++)
            {
                if (m_Selection[index] != null)
                {
                    // Existing items are cloned, not moved, so references a caller took from the
                    // old array no longer point into the list after Add.
                    result[index] = m_Selection[index].Clone();
                }
            }
            //最後に値を追加
            result[m_Selection.Length] = target.Clone();

            //戻り値処理
            m_Selection = result;

            // A null target throws at its Clone call before the array is replaced, leaving the
            // list unchanged.
            return m_Selection.Length - 1;

        }

        /// <summary>
        /// 配列で指定した箇所の要素を削除するMethod
        /// </summary>
        /// <param name="target">削除対象要素</param>
        public void RemoveAt(int target)
        {
            // A null array or an index outside 0 to Length-1 returns with no change and no error,
            // so callers cannot tell a removal from a no-op except through ArraySize.
            if (m_Selection == null)
            {
                return;
            }

            if (target < 0 || target >= m_Selection.Length)
            {
                return;
            }

            int resultIndex = 0;

            // Example: with [A, B, C] and target 1, result has length 2 and ends as clones of A
            // and C; removing the only item leaves an empty array, not null.
            Selection[] result = new Selection[m_Selection.Length - 1];

            for (int index = 0; index < m_Selection.Length; index++)
            {
                if (target != index)
                {
                    if (m_Selection[index] != null)
                    {
                        if (resultIndex < result.Length)
                        {
                            result[resultIndex] = m_Selection[index].Clone();
                        }
                        
                    }
                    // resultIndex also advances for null slots, so items after a null keep their
                    // relative positions; with target in range it never exceeds Length-2, so the
                    // bound check always passes.
                    resultIndex++;
                }
            }
            m_Selection = result;

        }

        /// <summary>
        /// 配列の要素数返却、および配列の要素数変更のProperty
        /// </summary>
        public string ArraySize
        {
            // Reports the count as text: "0" for a null array and for an empty one alike.
            get 
            {
                if (m_Selection == null)
                {
                    return "0";
                }

                return m_Selection.Length.ToString();
            }
            // Any assigned value is dropped; the size always follows the Selection array.
            set
            {
                //SerializeでPropertyが使用されるのは固定長配列のみ
                return;
            }
        }


        #region 削除しないで下さいXMLシリアライズ用プロパティ

        /// <summary>
        /// 一覧 の配列を登録、または返却して下さい。
        /// </summary>
        [XmlElement("Selection")]
        public Selection[] Selection
        {
            // XmlElement on an array makes each item a repeated Selection element with no wrapper
            // element; the getter hands out the live array, so changing its slots changes the
            // list.
            get { return this.m_Selection; }
            set { this.m_Selection = value; }
        }



        #endregion
    }


    /// <summary>
    /// 一覧情報です。詳細はリファレンスをご覧下さい。
    /// </summary>
    /// 
    public class Selection
    {
        /// <summary>
        /// Selection and ListButton below share this ID/Name shape and the same Clone and Equals
        /// logic, but they are separate types with no conversion between them.
        /// </summary>
        private string m_ID;
        private string m_Name;


        /// <summary>
        /// 初期化コンストラクタです。
        /// </summary>
        public Selection()
        {
        }

        /// <summary>
        /// フルコンストラクタです。
        /// </summary>
        /// <param name="id"></param>
        /// <param name="name"></param>
        public Selection(string id, string name)
        {
            m_ID = id;
            m_Name = name;
        }

        /// <summary> 
        /// このインスタンスのクローンを返却して下さい。
        /// </summary>
        public Selection Clone()
        {
            // Strings are immutable, so copying the references gives an independent copy.
            Selection swap = new Selection();
            swap.ID = this.m_ID ;
            swap.Name = this.m_Name ;

            return swap;
        }

        /// <summary> 
        /// このインスタンスと等しいかどうか判定して下さい。
        /// </summary>
        public bool Equals(Selection obj)
        {
            // Compares ID, then Name, with ordinal case-sensitive string equality; null on both
            // sides matches, and null on one side does not.
            if (obj != null)
            {
                //内容比較判定の後返却する
                if (((this.m_ID == null && obj.ID != null)
                    ||( this.m_ID != null && obj.ID == null)))
                {
                    return false;
                }

                if (this.m_ID != null 
                    && obj.ID != null
                    && !obj.ID.Equals(this.m_ID))
                {
                    return false;
                }

                if (((this.m_Name == null && obj.Name != null)
                    || ( this.m_Name != null && obj.Name == null)))
                {
                    return false;
                }

                if (this.m_Name != null 
                    && obj.Name != null
                    && !obj.Name.Equals(this.m_Name))
                {
                    return false;
                }

            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// ID情報 の配列を登録、または返却して下さい。
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ID")]
        public string ID
        {
            get { return this.m_ID; }
            set { this.m_ID = value; }
        }

        /// <summary>
        /// NAME情報 の配列を登録、または返却して下さい。
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Name")]
        public string Name
        {
            get { return this.m_Name; }
            set { this.m_Name = value; }
        }
    }


    /// <summary>
    /// 一覧情報です。詳細はリファレンスをご覧下さい。
    /// </summary>
    /// 
    public class ListButton
    {
        private string m_ID;
        private string m_Name;


        /// <summary>
        /// 初期化コンストラクタです。
        /// </summary>
        public ListButton()
        {
        }

        /// <summary>
        /// フルコンストラクタです。
        /// </summary>
        /// <param name="id"></param>
        /// <param name="name"></param>
        public ListButton(string id, string name)
        {
            m_ID = id;
            m_Name = name;
        }

        /// <summary> 
        /// このインスタンスのクローンを返却して下さい。
        /// </summary>
        public ListButton Clone()
        {
            ListButton swap = new ListButton();
            swap.ID = this.m_ID ;
            swap.Name = this.m_Name ;

            return swap;
        }

        /// <summary> 
        /// このインスタンスと等しいかどうか判定して下さい。
        /// </summary>
        public bool Equals(ListButton obj)
        {
            // Same rules as Selection.Equals: ID then Name, ordinal and case sensitive, and a null
            // argument returns false.
            if (obj != null)
            {
                //内容比較判定の後返却する
                if (((this.m_ID == null && obj.ID != null)
                    ||( this.m_ID != null && obj.ID == null)))
                {
                    return false;
                }

                if (this.m_ID != null 
                    && obj.ID != null
                    && !obj.ID.Equals(this.m_ID))
                {
                    return false;
                }

                if (((this.m_Name == null && obj.Name != null)
                    || ( this.m_Name != null && obj.Name == null)))
                {
                    return false;
                }

                if (this.m_Name != null 
                    && obj.Name != null
                    && !obj.Name.Equals(this.m_Name))
                {
                    return false;
                }

            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// ID情報 の配列を登録、または返却して下さい。
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ID")]
        public string ID
        {
            get { return this.m_ID; }
            set { this.m_ID = value; }
        }

        /// <summary>
        /// NAME情報 の配列を登録、または返却して下さい。
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Name")]
        public string Name
        {
            get { return this.m_Name; }
            set { this.m_Name = value; }
        }
    }

}
