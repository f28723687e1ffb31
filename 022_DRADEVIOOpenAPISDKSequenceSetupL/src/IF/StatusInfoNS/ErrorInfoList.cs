/*
 * Keeps an array of StatusErrorInfo entries for XML mapping, with each entry written as a repeated
 * StatusErrorInfo element. Add and RemoveAt rebuild the array and clone every kept entry, and
 * Clone copies entry by entry. Equals compares null state, then length, then each position in
 * order through StatusErrorInfo.Equals.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS
{
    /// <summary>
    /// エラーステータス情報です。詳細はリファレンスをご覧下さい。
    /// </summary>
    /// 


    public class ErrorInfoList
    {
        /// <summary>
        /// Null until assigned or added to; Add treats null as empty, while RemoveAt and Clone
        /// leave it null.
        /// </summary>
        private StatusErrorInfo[] m_StatusErrorInfo;


        #region コンストラクタ
        /// <summary>
        /// 初期化コンストラクタです。
        /// </summary>
        public ErrorInfoList()
        {
            m_StatusErrorInfo = null;
        }

        /// <summary>
        /// フルコンストラクタです。
        /// </summary>
        /// <param name="statusErrorInfo"></param>
        public ErrorInfoList(StatusErrorInfo[] statusErrorInfo)
        {
            m_StatusErrorInfo = statusErrorInfo;
        }

        #endregion

        #region publicメソッド

        /// <summary> 
        /// このインスタンスのクローンを返却して下さい。
        /// </summary>
        public ErrorInfoList Clone()
        {
            ErrorInfoList swap = new ErrorInfoList();

            // The copy keeps the same length and the same null slots; each non-null entry gets its
            // own clone.
            if (this.m_StatusErrorInfo != null)
            {
                swap.StatusErrorInfo = new StatusErrorInfo[this.m_StatusErrorInfo.Length];
                for (int index = 0; index < this.m_StatusErrorInfo.Length; index++)
                {
                    if (this.m_StatusErrorInfo[index] != null)
                    {
                        swap.StatusErrorInfo[index] = this.m_StatusErrorInfo[index].Clone();
                    }
                }
            }
            return swap;
        }

        /// <summary> 
        /// このインスタンスと等しいかどうか判定して下さい。
        /// </summary>
        public bool Equals(ErrorInfoList obj)
        {
            if (obj != null)
            {
                //内容比較判定の後返却する
                if (((this.m_StatusErrorInfo == null && obj.StatusErrorInfo != null)
                    ||( this.m_StatusErrorInfo != null && obj.StatusErrorInfo == null)))
                {
                    return false;
                }

                // When both arrays are non-null, the lengths must match and then each position
                // must match, so the same entries in another order compare unequal.
                if (this.m_StatusErrorInfo != null && obj.StatusErrorInfo != null)
                {
                    //要素数チェック
                    if (this.m_StatusErrorInfo.Length != obj.StatusErrorInfo.Length)
                    {
                        return false;
                    }
                    //要素数単位のチェック
                    for (int index = 0; index < this.m_StatusErrorInfo.Length; index++)
                    {
                        if ((this.m_StatusErrorInfo[index] == null && obj.StatusErrorInfo[index] != null)
                            || (this.m_StatusErrorInfo[index] != null && obj.StatusErrorInfo[index] == null))
                        {
                            return false;
                        }

                        if (this.m_StatusErrorInfo[index] != null 
                            && obj.StatusErrorInfo[index] != null
                            && !obj.StatusErrorInfo[index].Equals(this.m_StatusErrorInfo[index]))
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
        public int Add(StatusErrorInfo target)
        {
            // A null array counts as empty, so the first Add returns 0.
            if (m_StatusErrorInfo == null)
            {
                m_StatusErrorInfo = new StatusErrorInfo[0];
            }

            // Example: with three entries, the new array has length 4, the clones fill slots 0 to
            // 2, target's clone goes into slot 3, and 3 is returned.
            StatusErrorInfo[] result = new StatusErrorInfo[m_StatusErrorInfo.Length + 1];

            //追加処理
            //配列全ての値をNEWへ退避
            for (int index = 0; index < m_StatusErrorInfo.Length; index++)
            {
                if (m_StatusErrorInfo[index] != null)
                {
                    // Entries are cloned rather than moved, so references taken from the old array
                    // are detached from the list after any Add.
                    result[index] = m_StatusErrorInfo[index].Clone();
                }
            }
            //最後に値を追加
            result[m_StatusErrorInfo.Length] = target.Clone();

            //戻り値処理
            m_StatusErrorInfo = result;

            // If target is null, its Clone call throws before the field is replaced, so the list
            // stays as it was.
            return m_StatusErrorInfo.Length - 1;

        }

        /// <summary>
        /// 配列で指定した箇所の要素を削除するMethod
        /// </summary>
        /// <param name="target">削除対象要素</param>
        public void RemoveAt(int target)
        {
            if (m_StatusErrorInfo == null)
            {
                return;
            }

            // An out-of-range index, including any index on an empty array, returns silently with
            // no change.
            if (target < 0 || target >= m_StatusErrorInfo.Length)
            {
                return;
            }

            int resultIndex = 0;

            // Example: [E0, E1] with target 0 gives a one-slot array holding a clone of E1; a
            // one-entry list becomes an empty array, not null.
            StatusErrorInfo[] result = new StatusErrorInfo[m_StatusErrorInfo.Length - 1];

            for (int index = 0; index < m_StatusErrorInfo.Length; index++)
            {
                if (target != index)
                {
                    if (m_StatusErrorInfo[index] != null)
                    {
                        if (resultIndex < result.Length)
                        {
                            result[resultIndex] = m_StatusErrorInfo[index].Clone();
                        }
                        
                    }
                    // Counting null slots as well keeps later entries at their relative positions;
                    // the bound check always passes while target is in range.
                    resultIndex++;
                }
            }
            m_StatusErrorInfo = result;



        }

        #endregion



        /// <summary>
        /// エラー情報 の配列を登録、または返却して下さい。
        /// </summary>
        [XmlElement("StatusErrorInfo")]
        public StatusErrorInfo[] StatusErrorInfo
        {
            // The getter returns the live array, so changing its slots edits the list without
            // cloning, unlike Add and RemoveAt.
            get { return this.m_StatusErrorInfo; }
            set { this.m_StatusErrorInfo = value; }
        }


    }

}
