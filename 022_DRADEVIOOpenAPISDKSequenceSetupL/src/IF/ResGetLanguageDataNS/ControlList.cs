/*
 * Keeps an array of Control entries from a language-data response and adds list-style editing on
 * top of it. Add and RemoveAt never resize in place: each builds a new array, fills it with
 * Control.Clone results for the surviving entries and swaps it in. Clone copies element by element
 * in the same way, Equals compares length and then each position, and ArraySize reports the count
 * as a string.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS
{
    /// <summary>
    /// Language情報のコントロール情報リストクラス
    /// </summary>
    public class ControlList
    {
        private Control[] m_Control;

        /// <summary>
        /// コントロール情報リストを未設定で初期化します。
        /// </summary>
        public ControlList()
        {
            // A null array stands for an empty list, and Add starts from a zero-length array in
            // that case.
            m_Control = null;
        }

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <param name="control">コントロール情報リスト[]</param>
        public ControlList(Control[] control)
        {
            // The caller's array is kept as it is, not copied. Later changes to it show in this
            // list until Add or RemoveAt swaps in a new array.
            m_Control = control;
        }
        /// <summary>
        /// ディープコピーを行う
        /// </summary>
        /// <returns>ControlList</returns>
        public ControlList Clone()
        {
            ControlList controlList = new ControlList();

            if (m_Control != null)
            {
                controlList.Control = new Control[m_Control.Length];
                for (int i = 0; i < m_Control.Length; i++)
                {
                    // A null slot is left null in the copy, so the copy keeps the same length and
                    // the same positions.
                    if (m_Control[i] != null)
                    {
                        controlList.Control[i] = m_Control[i].Clone();
                    }
                }
            }

            return controlList;
        }

        /// <summary>
        /// ControlListの比較を行う（一致判定）
        /// </summary>
        /// <param name="obj">ControlList</param>
        /// <returns>bool型</returns>
        public Boolean Equals(ControlList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    if (m_Control == null && obj.Control != null)
                    {
                        return false;
                    }

                    if (m_Control != null && obj.Control == null)
                    {
                        return false;
                    }

                    if (m_Control != null && obj.Control != null)
                    {
                        // Arrays of different lengths are unequal. Otherwise positions are
                        // compared in order, so the same controls in a different order make the
                        // lists unequal.
                        if (m_Control.Length != obj.Control.Length)
                        {
                            return false;
                        }
                        else
                        {
                            for (int i = 0; i < m_Control.Length; i++)
                            {
                                if (m_Control[i] == null && obj.Control[i] != null)
                                {
                                    return false;
                                }

                                if (m_Control[i] != null && obj.Control[i] == null)
                                {
                                    return false;
                                }

                                if (m_Control[i] != null && obj.Control[i] != null)
                                {
                                    if (obj.Control[i].Equals(m_Control[i]) == false)
                                    {
                                        return false;
                                    }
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
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 配列に対して新しい要素追加
        /// </summary>
        /// <param name="target">追加する要素</param>
        /// <returns>要素の数-1</returns>
        public int Add(Control target)
        {
            if (m_Control == null)
            {
                m_Control = new Control[0];
            }
            // For example, with two entries the new array has three slots. Clones of the old
            // entries fill indexes 0 and 1, the new entry goes to index 2, and 2 is returned.
            Control[] temp = new Control[m_Control.Length + 1];
            for (int i = 0; i < m_Control.Length; i++)
            {
                if (m_Control[i] != null)
                {
                    temp[i] = m_Control[i].Clone();
                }
            }
            // target must not be null, since its Clone is called. The list stores the result of
            // that Clone, not target itself.
            temp[m_Control.Length] = target.Clone();
            m_Control = temp;

            return m_Control.Length - 1;
        }

        /// <summary>
        /// 配列から指定して要素の削除
        /// </summary>
        /// <param name="target">削除する要素の場所</param>
        public void RemoveAt(int target)
        {
            if (m_Control == null)
            {
                return;
            }
            // A null array or an out-of-range index leaves the list unchanged without raising any
            // error.
            if (target < 0 || target >= m_Control.Length)
            {
                return;
            }

            int j = 0;
            // For example, removing index 1 from three entries: i=0 goes to temp[0], i=1 is
            // skipped, and i=2 goes to temp[1]. j advances even for null slots, so those keep
            // their place.
            Control[] temp = new Control[m_Control.Length - 1];
            for (int i = 0; i < m_Control.Length; i++)
            {
                if (target != i)
                {
                    if (m_Control[i] != null)
                    {
                        if (j < temp.Length)
                        {
                            temp[j] = m_Control[i].Clone();
                        }
                    }
                    j++;
                }
            }
            m_Control = temp;
        }


        /// <summary>
        /// コントロール情報リストサイズ取得です。
        /// </summary>
        public string ArraySize
        {
            get
            {
                // The count is derived from the array on every read, so it always agrees with
                // Control.
                if (m_Control == null)
                {
                    return "0";
                }
                return m_Control.Length.ToString();
            }
            // Values written here are discarded. The count changes only through the array itself.
            set
            {

            }
        }

        /// <summary>
        /// コントロール情報リスト取得です。
        /// </summary>
        [XmlElement("Control")]
        public Control[] Control
        {
            // With XmlElement on an array property, XmlSerializer writes each entry as a sibling
            // Control element, with no wrapper element around them.
            set { m_Control = value; }
            get { return m_Control; }
        }
    }
}
