/*
 * Keeps an ordered array of LinkButton objects for a screen and copies buttons on the way in. Add
 * clones the new button and every existing one, and RemoveAt clones the survivors, so the stored
 * buttons are not the caller's objects. The array-taking constructor and the LinkButton property,
 * by contrast, store the array as given. Clone deep-copies the buttons, Equals compares them
 * position by position through LinkButton.Equals, and ArraySize reports the count as text.
 */
using System;
using System.Linq;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS
{
    public class LinkButtonList
    {
        /// <summary>
        /// Null until it is set or until the first Add. Null slots can arrive only through the
        /// constructor or the property, since Add never stores null.
        /// </summary>
        private LinkButton[] m_LinkButton;

        /// <summary>
        /// </summary>
        public LinkButtonList()
        {
            m_LinkButton = null;
        }

        /// <summary>
        /// </summary>
        /// <param name="linkButton">LinkButton is exist in http://localhost/wsdl/IAccessWS/Screen/screenInfoResult/screen/linkButtonList/linkButton</param>
        public LinkButtonList(LinkButton[] linkButton)
        {
            // Keeps the caller's array without copying it or its buttons.
            this.m_LinkButton = linkButton;
        }

        /// <summary>
        /// 複製を生成します。
        /// </summary>
        public LinkButtonList Clone()
        {
            LinkButtonList obj = new LinkButtonList();
            if (this.m_LinkButton != null)
            {
                obj.LinkButton = new LinkButton[this.m_LinkButton.Length];
                for (int i = 0; i < this.m_LinkButton.Length; i++)
                {
                    // Null slots stay null in the copy, and each other button is copied through
                    // LinkButton.Clone.
                    if (this.m_LinkButton[i] != null)
                    {
                        obj.LinkButton[i] = this.m_LinkButton[i].Clone();
                    }
                }
            }
            return obj;
        }

        /// <summary>
        /// 対象オブジェクトと等価性を比較します。
        /// 主キープロパティが等価な場合は、等価と判定します。
        /// 主キープロパティが設定されていない場合は等価性の判定が行えません。
        /// この場合はReferenceEqualsを使用して判定して下さい。
        /// </summary>
        public bool Equals(LinkButtonList obj)
        {
            // Lengths must match, then each slot must be null on both sides or equal by
            // LinkButton.Equals. A null array differs from an empty one, and only this overload
            // does the comparison, not object.Equals.
            if (obj != null)
            {
                if (obj != null)
                {
                    if (m_LinkButton == null && obj.LinkButton != null || m_LinkButton != null && obj.LinkButton == null)
                    {
                        return false;
                    }
                    if (m_LinkButton != null && obj.LinkButton != null)
                    {
                        if (m_LinkButton.Length != obj.LinkButton.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < m_LinkButton.Length; i++)
                        {
                            if (m_LinkButton[i] == null && obj.LinkButton[i] != null
                                || m_LinkButton[i] != null && obj.LinkButton[i] == null)
                            {
                                return false;
                            }
                            if (m_LinkButton[i] != null && obj.LinkButton[i] != null
                                && !obj.LinkButton[i].Equals(m_LinkButton[i]))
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
        /// 要素を追加します。
        /// </summary>

        public int Add(LinkButton target)
        {
            // A null argument throws NullReferenceException at target.Clone().
            if (m_LinkButton == null)
            {
                m_LinkButton = new LinkButton[0];
            }
            LinkButton[] newList = new LinkButton[m_LinkButton.Length + 1];
            for (int i = 0; i < m_LinkButton.Length; i++)
            {
                if (m_LinkButton[i] != null)
                {
                    // Earlier buttons are cloned again on every add, so a button read from
                    // LinkButton before this call is no longer the stored one afterwards.
                    newList[i] = m_LinkButton[i].Clone();
                }
            }
            newList[m_LinkButton.Length] = target.Clone();
            m_LinkButton = newList;
            // Returns the new index, 0 for the first button on an empty or null list.
            return m_LinkButton.Length - 1;
        }

        /// <summary>
        /// 要素を削除します。
        /// </summary>

        public void RemoveAt(int target)
        {
            if (m_LinkButton == null)
            {
                return;
            }
            // Out-of-range indexes, including any index on an empty array, return without change.
            if (target < 0 || target >= m_LinkButton.Length)
            {
                return;
            }
            int existIndex = 0;
            LinkButton[] newList = new LinkButton[m_LinkButton.Length - 1];
            for (int i = 0; i < m_LinkButton.Length; i++)
            {
                if (target != i)
                {
                    if (m_LinkButton[i] != null && existIndex < newList.Length)
                    {
                        // Survivors shift down: removing index 0 from [A, B] stores a clone of B
                        // at index 0.
                        newList[existIndex] = m_LinkButton[i].Clone();
                    }
                    existIndex++;
                }
            }
            m_LinkButton = newList;
        }

        /// <summary>
        /// 配列の要素数を取得、設定します。
        /// </summary>

        public string ArraySize
        {
            get
            {
                if (m_LinkButton == null)
                {
                    // "0" covers both a null array and an empty array.
                    return "0";
                }
                return m_LinkButton.Length.ToString();
            }
            // Values assigned here are discarded.
            set
            {
            }
        }

        /// <summary>
        ///
        ///http://localhost/wsdl/IAccessWS/Screen/screenInfoResult/screen/linkButtonList/linkButton
        ///Generated from element 'linkButton'
        ///
        /// </summary>
        [XmlElement("LinkButton")]
        public LinkButton[] LinkButton
        {
            // Direct access: the getter exposes the stored array and the setter shares the
            // caller's.
            get { return this.m_LinkButton; }
            set { this.m_LinkButton = value; }
        }
    }
}
