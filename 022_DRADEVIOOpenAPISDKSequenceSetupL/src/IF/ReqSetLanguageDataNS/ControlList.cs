/*
 * Wraps a nullable array of Control objects as an XML-serializable list for a language data
 * request. Clone, Add and RemoveAt each rebuild the array from Control.Clone results instead of
 * carrying over the existing references. Equals compares lengths and then elements by position
 * through Control.Equals. The array-taking constructor and the Control setter store the caller's
 * array without copying it.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS
{
    /// <summary>
    /// 既存ClassAPIの引数として指定可能なInstance化済みのControlListClass制御対象信号
    ///</summary>
    public class ControlList
    {
        private Control[] m_Control = null;

        /** コンストラクタ */
        public ControlList()
        {
            m_Control = null;
        }
        /** コンストラクタ */
        public ControlList( Control[] control)
        {
            m_Control = control;
        }

        /** 指定したObject配列のClone */
        public ControlList Clone()
        {
            ControlList _comp = new ControlList();
            if ( m_Control != null)
            {
                _comp.Control = new Control[m_Control.Length];
                for (int i = 0; i < m_Control.Length; ++i)
                {
                    // Null entries are skipped and stay null at the same index, so a clone of [c,
                    // null] keeps null in its second slot.
                    if ( m_Control[i] != null)
                    {
                        _comp.Control[i] = m_Control[i].Clone();
                    }
                }
            }
            return _comp;
        }

        /** 指定したObject配列のEquals */
        public bool Equals( ControlList obj)
        {
            if (obj == null)
            {
                return false;
            }
            if ( obj != null)
            {
                if ( (m_Control == null && obj.Control != null) || (m_Control != null && obj.Control == null) )
                {
                    return false;
                }
                if ( m_Control != null && obj.Control != null)
                {
                    if ( m_Control.Length != obj.Control.Length)
                    {
                        return false;
                    }
                    for ( int i = 0; i < m_Control.Length; ++i)
                    {
                        // Two nulls at the same index count as equal and a null against a set
                        // entry does not. Set entries are compared by calling Control.Equals on
                        // the argument's element.
                        if ((m_Control[i] == null && obj.Control[i] != null) || (m_Control[i] != null && obj.Control[i] == null))
                        {
                            return false;
                        }
                        if ( m_Control[i] != null && obj.Control[i] != null)
                        {
                            if ( ! obj.Control[i].Equals(m_Control[i]))
                            {
                                return false;
                            }
                        }
                    }
                }
            }
            return true;
        }
        /**
         * コレクションの末尾に要素を追加
         *
         * 引数:追加する要素
         * 戻り値:要素の追加された位置（0から）
         */
        public int Add(Control target)
        {
            // A null array starts empty, so the first Add returns 0.
            if (this.m_Control == null)
            {
                this.m_Control = new Control[0];
            }
            Control[] temp = new Control[this.m_Control.Length + 1];
            for (int i = 0; i < this.m_Control.Length; ++i)
            {
                if (this.m_Control[i] != null)
                {
                    // Every Add replaces each existing entry with what its Clone returns, not the
                    // same reference.
                    temp[i] = this.m_Control[i].Clone();
                }
            }
            // target must not be null, since Clone is called on it. The list stores what
            // target.Clone returns rather than target itself.
            temp[this.m_Control.Length] = target.Clone();
            this.m_Control = temp;
            return this.m_Control.Length-1;
        }
        /**
         * コレクションの指定した位置にある要素を削除
         *
         * 引数:削除する要素の位置(0から)
         */
        public void RemoveAt(int target)
        {
            if (this.m_Control == null )
            {
                return;
            }

            // A null array or an index outside 0..Length-1 returns without change or exception.
            if ( target < 0 || target >= this.m_Control.Length)
            {
                return;
            }

            // count is the write index in the shorter array. Removing index 0 from [a, b, c]
            // writes clones of b and c to positions 0 and 1. Removing the last remaining entry
            // leaves a zero-length array.
            int count = 0;
            Control[] temp = new Control[this.m_Control.Length - 1];
            for (int x = 0; x < this.m_Control.Length; ++x)
            {
                if ( target != x)
                {
                    if (this.m_Control[x] != null && count < temp.Length )
                    {
                        temp[count] = this.m_Control[x].Clone();
                    }
                    ++count;
                }
            }
            this.m_Control = temp;
        }
        
        /**
         * 配列要素数をStringで返却
         *
         * @return 配列要素数
         */
        public String ArraySize
        {
            // The setter ignores assignments; the getter derives the count, returning "0" for a
            // null array.
            set{}
            get{
                if ( this.m_Control == null )
                {
                    return "0";
                }
                return m_Control.Length.ToString();
            }
        }

        /** 制御対象信号 */
        [XmlElement("Control")]
        public Control[] Control
        {
            // XmlSerializer writes each entry as a repeated Control element, with no extra wrapper
            // element for the array.
            get
            {
                return m_Control;
            }
            set
            {
                m_Control = value;
            }
        }
    }
}
