/*
 * Defines a wrapper around an optional SelectionList and a growable list of Control items kept in
 * a plain array. The list never grows in place: Add and RemoveAt each build a new array, fill it
 * with Clone copies of the surviving items and swap it in. As a result, item references read
 * earlier through the Control property stop being part of the list after either call. Equals on
 * both types walks the same structure that Clone copies and compares nested objects through their
 * own Equals.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ControlNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetLanguageDataNS
{
    public class StaticMultipleSelectionControl
    {
        private SelectionList m_SelectionList;

        public StaticMultipleSelectionControl()
        {
            m_SelectionList = null;
        }
        //++++++++++++++++++++ V4.11 Func.M.P.1 Start
        /// <summary>
        /// StaticMultipleSelectionControlのディープコピーを行います。
        /// </summary>
        /// <returns>コピーされた情報。</returns>
        public StaticMultipleSelectionControl Clone()
        {
            // A null SelectionList stays null in the copy, because the new instance's constructor
            // already sets it to null.
            StaticMultipleSelectionControl my = new StaticMultipleSelectionControl();
            if (m_SelectionList != null)
            {
                my.SelectionList = m_SelectionList.Clone();
            }
            return my; 
        }

        /// <summary>
        /// StaticMultipleSelectionControlのイコール比較を行います。
        /// </summary>
        /// <param name="obj">比較されるStaticMultipleSelectionControl。</param>
        /// <returns>等しいときTrue。そうでなければFalse。</returns>
        public bool Equals(StaticMultipleSelectionControl obj)
        {
            if (obj != null)
            {
                // Both null counts as equal, and a one-sided null as unequal. SelectionList's own
                // Equals is called only when both exist, so its rules decide the result.
                if(this.m_SelectionList == null && obj.SelectionList != null || this.m_SelectionList != null && obj.SelectionList == null)
                {
                    return false;
                }
                if (this.m_SelectionList != null && obj.SelectionList != null)
                {
                    if (obj.SelectionList.Equals(this.m_SelectionList) == false)
                    {
                        return false;
                    }
                }
            }
            else
            {
                return false;
            }
            return true;
        }
        //-------------------- V4.11 Func.M.P.1 End

        public SelectionList SelectionList
        {
            get { return m_SelectionList; }
            set { m_SelectionList = value; }
        }
    }

    /// <summary>
    /// Class ControlList
    /// </summary>
    public class ControlList
    {
        /// <summary>
        /// Null means no items. Add turns it into an array, and removing the last item with
        /// RemoveAt leaves an empty array rather than null.
        /// </summary>
        private Control[] m_Control;

        public ControlList()
        {
            m_Control = null;
        }

        //++++++++++++++++++++ V4.11 Func.M.P.1 Start
        /// <summary>
        /// ControlListのディープコピーを行います。
        /// </summary>
        /// <returns>コピーされた情報。</returns>
        public ControlList Clone()
        {
            ControlList my = new ControlList();
            if (m_Control != null)
            {
                // The copy has the same length and null slots stay null, so each position matches
                // the original.
                my.Control = new Control[m_Control.Length];
                for (int i = 0; i < m_Control.Length; i++)
                {
                    if (m_Control[i] != null)
                    {
                        my.Control[i] = m_Control[i].Clone();
                    }
                }
            }
            return my;
        }

        /// <summary>
        /// ControlListのイコール比較を行います。
        /// </summary>
        /// <param name="obj">比較されるControlList。</param>
        /// <returns>等しいときTrue。そうでなければFalse。</returns>
        public bool Equals(ControlList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    if(this.m_Control == null && obj.Control != null || this.m_Control != null && obj.Control == null)
                    {
                        return false;
                    }
                    if (this.m_Control != null && obj.Control != null)
                    {
                        // The arrays must have equal length and match slot by slot in order. The
                        // same items in a different order make the lists unequal.
                        if(this.m_Control.Length != obj.Control.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < m_Control.Length; i++)
                        {
                            if(this.m_Control[i] == null && obj.Control[i] != null || this.m_Control[i] != null && obj.Control[i] == null)
                            {
                                return false;
                            }
                            if (this.m_Control[i] != null && obj.Control[i] != null)
                            {
                                if (obj.Control[i].Equals(this.m_Control[i]) == false)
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
            }

            else
            {
                return false;
            }
            return true;
        }
        //-------------------- V4.11 Func.M.P.1 End


        /// <summary>
        /// 配列にデータを追加する
        /// </summary>
        /// <param name="target">追加するデータ</param>
        /// <returns>配列に追加されたデータのインデックス</returns>
        public int Add(Control target)
        {
            if (m_Control == null)
            {
                m_Control = new Control[ 0 ];
            }

            // Each Add allocates a new array one slot longer and clones every existing item into
            // it. Adding n items one by one therefore costs work that grows with the square of n.
            Control[] mappingTmpArray = new Control[m_Control.Length + 1];

            for (int i = 0; i < m_Control.Length; i++)
            {
                if (m_Control[ i ] != null) 
                {
                    mappingTmpArray[ i ] = m_Control[ i ].Clone();
                }
            }

            // target is cloned, so later changes to the caller's object do not reach the list. A
            // null target throws NullReferenceException here, before the array is replaced.
            mappingTmpArray[ m_Control.Length ] = target.Clone();
            m_Control = mappingTmpArray;

            // Returns the new last index. With two items stored, the new array has length 3 and
            // the result is 2.
            return m_Control.Length - 1;
        }

        /// <summary>
        /// 配列からデータを削除する
        /// </summary>
        /// <param name="target">削除するデータのインデックス</param>
        public void RemoveAt(int target)
        {
            if (m_Control == null)
            {
                return;
            }

            // An out-of-range index, including any negative one, is ignored without throwing.
            if (target < 0 || target >= m_Control.Length)
            {
                return;
            }

            // index is the write position in the shorter array and advances for every kept slot,
            // null or not, so the items after the removed one shift left by one. For example, with
            // items a, b, c and target 1, a goes to slot 0 and c to slot 1.
            int index = 0;
            Control[] mappingTmpArray = new Control[m_Control.Length - 1];
            for (int i = 0; i < m_Control.Length; i++)
            {
                if(target != i)
                {
                    if (m_Control[ i ] != null && index < mappingTmpArray.Length) 
                    {
                        mappingTmpArray[index] = m_Control[i].Clone();
                    }
                    index++;
                }
            }

            m_Control = mappingTmpArray;
        }

        /// <summary>
        /// 配列のサイズを取得する
        /// </summary>
        public string ArraySize
        {
            // Reports the count as text, or "0" when the array is null. The empty setter makes
            // this a read/write property so XmlSerializer will write it; any value read back is
            // discarded.
            get { return m_Control == null ? "0" : m_Control.Length.ToString(); }
            set { }
        }

        /// <summary>
        /// Items serialize as repeated Control elements directly under the list element, with no
        /// wrapper element for the array.
        /// </summary>
        [XmlElement("Control")]
        public Control[] Control
        {
            get { return m_Control; }
            set { m_Control = value; }
        }
    }
}
