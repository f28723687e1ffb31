/*
 * Keeps an array of ScreenListLinkButton entries for XML serialization and offers copy, compare
 * and edit operations on it. Clone, Add and RemoveAt each build a new array and fill it with the
 * result of Clone on every non-null entry, so null slots stay null and stored entries are replaced
 * by copies after every edit. Equals walks the two arrays slot by slot, and ArraySize reports the
 * current length as text. The ScreenListLinkButton property hands out and accepts the stored array
 * itself, so changes made through it skip this copying.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS
{
    public class ScreenListLinkButtonList
    {
        /// <summary>
        /// ScreenListを構成するリンクボタンの情報
        /// </summary>
        private ScreenListLinkButton[] m_ScreenListLinkButton;
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public ScreenListLinkButtonList()
        {
            // Null means no entries; ArraySize then reports "0".
            m_ScreenListLinkButton = null;
        }
        /// <summary>
        /// パラメータ付きコンストラクタ
        /// </summary>
        /// <param name="linkButton">ScreenListを構成するリンクボタンの情報</param>
        public ScreenListLinkButtonList(ScreenListLinkButton[] linkButton)
        {
            m_ScreenListLinkButton = linkButton;
        }

        /// <summary>
        /// クローンメソッド
        /// </summary>
        /// <returns>クローンされたScreenListLinkButtonListが返されます。</returns>
        public ScreenListLinkButtonList Clone()
        {
            // The copy starts with a null array, so cloning an instance whose array is null yields
            // null again rather than an empty array.
            ScreenListLinkButtonList clonedObj = new ScreenListLinkButtonList();
            if (this.m_ScreenListLinkButton != null)
            {
                // The new array has the same length, and slots that are null in the source are
                // left null in the copy.
                clonedObj.ScreenListLinkButton = new ScreenListLinkButton[this.m_ScreenListLinkButton.Length];
                for (int i = 0;i < this.m_ScreenListLinkButton.Length; i++)
                {
                    if (this.m_ScreenListLinkButton[i] != null)
                    {
                        clonedObj.ScreenListLinkButton[i] = this.m_ScreenListLinkButton[i].Clone();
                    }
                }
            }
            return clonedObj;
        }

        /// <summary>
        /// 値の比較行います。(型も判別されます)
        /// </summary>
        /// <param name="obj">比較したいScreenListLinkButtonList</param>
        /// <returns>等しい場合:true、等しくない場合:false</returns>
        public bool Equals(ScreenListLinkButtonList obj)
        {
            // A null argument is never equal; two instances match only when both arrays are null,
            // or both have the same length and every slot pair matches.
            if (obj != null)
            {
                if (null != obj)
                {
                    // This test fails only when this array is set and the other is null, which
                    // returns false.
                    if (this.m_ScreenListLinkButton == null || obj.ScreenListLinkButton != null)
                    {
                        // This test fails only when this array is null and the other is set, which
                        // also returns false.
                        if (this.m_ScreenListLinkButton != null || obj.ScreenListLinkButton == null)
                        {
                            if (this.m_ScreenListLinkButton != null)
                            {
                                if (this.m_ScreenListLinkButton.Length != obj.ScreenListLinkButton.Length)
                                {
                                    return false;
                                }
                                for (int i = 0;i < this.m_ScreenListLinkButton.Length; i++)
                                {
                                    // Each slot follows the same null pattern: both null counts as
                                    // a match, one null is a mismatch, and two set entries are
                                    // compared by calling Equals on the argument's element with
                                    // this list's element.
                                    if (this.m_ScreenListLinkButton[i] == null || obj.ScreenListLinkButton[i] != null)
                                    {
                                        if (this.m_ScreenListLinkButton[i] != null || obj.ScreenListLinkButton[i] == null)
                                        {
                                            if (this.m_ScreenListLinkButton[i] != null)
                                            {
                                                if (!obj.ScreenListLinkButton[i].Equals(this.m_ScreenListLinkButton[i]))
                                                {
                                                    return false;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            return false;
                                        }
                                    }
                                    else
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
                    }
                    else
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
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Addメソッド
        /// </summary>
        /// <param name="target">追加するScreenListLinkButton </param>
        /// <returns>追加された部分の配列の添字</returns>
        public int Add(ScreenListLinkButton target)
        {
            // A null array is treated as empty, so the first Add gives a one-element array and
            // returns 0.
            if (this.m_ScreenListLinkButton == null)
            {
                this.m_ScreenListLinkButton = new ScreenListLinkButton[0];
            }
            // Growing by one slot copies every existing entry; for example, with 2 entries the new
            // array has length 3, the target goes to index 2 and 2 is returned.
            ScreenListLinkButton[] temp = new ScreenListLinkButton[this.m_ScreenListLinkButton.Length + 1];
            for (int i = 0;i < this.m_ScreenListLinkButton.Length; i++)
            {
                if (this.m_ScreenListLinkButton[i] != null)
                {
                    temp[i] = this.m_ScreenListLinkButton[i].Clone();
                }
            }
            // The target is stored as its Clone, so later changes to the caller's object do not
            // reach the list; a null target makes this call throw NullReferenceException.
            temp[this.m_ScreenListLinkButton.Length] = target.Clone();
            this.m_ScreenListLinkButton = temp;
            return this.m_ScreenListLinkButton.Length - 1;
        }

        /// <summary>
        /// RemoveAtメソッド
        /// </summary>
        /// <param name="target">削除するScreenListLinkButton の位置 </param>
        public void RemoveAt(int target)
        {
            // A null array, or an index outside 0 to Length-1, leaves the list untouched and
            // raises no error.
            if (this.m_ScreenListLinkButton == null)
            {
                return;
            }
            if (target < 0 || target >= this.m_ScreenListLinkButton.Length)
            {
                return;
            }
            // j is the write position in the shorter array and advances for every kept slot, null
            // ones included, so kept entries keep their order and positions; for example, Length 3
            // and target 1 copy slot 0 to 0 and slot 2 to 1.
            int j = 0;
            ScreenListLinkButton[] temp = new ScreenListLinkButton[this.m_ScreenListLinkButton.Length - 1];
            for (int i = 0;i < this.m_ScreenListLinkButton.Length; i++)
            {
                if (target != i)
                {
                    if (this.m_ScreenListLinkButton[i] != null && j < temp.Length)
                    {
                        temp[j] = this.m_ScreenListLinkButton[i].Clone();
                    }
                    j++;
                }
            }
            // Removing the only entry leaves an empty array, not null, so ArraySize reports "0"
            // either way.
            this.m_ScreenListLinkButton = temp;
            return;
        }

        #region プロパティ

        /// <summary>
        /// 配列サイズ設定 (配列のOccurs)
        /// </summary>
        public String ArraySize
        {
            // Assigned values are discarded; the count always comes from the array.
            set {}
            get {
                if (this.m_ScreenListLinkButton == null)
                {
                    return "0";
                }
                else
                {
                    return this.m_ScreenListLinkButton.Length.ToString();
                }
            }
        }

        /// <summary>
        /// 各プロパティ定義
        /// </summary>
        [XmlElement("ScreenListLinkButton")]
        public ScreenListLinkButton[] ScreenListLinkButton
        {
            // The setter stores the caller's array reference without copying, and XmlElement makes
            // each entry serialize as its own ScreenListLinkButton element with no wrapper element
            // around the array.
            set { m_ScreenListLinkButton = value; }
            get { return m_ScreenListLinkButton; }
        }
        #endregion
    }
}
