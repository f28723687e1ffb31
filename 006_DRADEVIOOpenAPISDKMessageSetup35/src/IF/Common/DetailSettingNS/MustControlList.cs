/*
 * Keeps a list of Control objects in a plain array that is replaced, never resized. Add and
 * RemoveAt each build a new array and clone every surviving element; Add also clones the new one,
 * so it does not keep the caller's object itself. Clone copies element by element the same way.
 * Equals compares lengths and then each position in order. ArraySize reports the count as text.
 * The array may be null, meaning no entries, and single slots may be null.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ControlNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DetailSettingNS
{
    /// <summary>
    /// コントロールリスト
    /// </summary>
    public class MustControlList
    {
        /// <summary>
        /// コントロールリスト
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ControlNS.Control[] m_Control;


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MustControlList()
        {
            // Null, not an empty array, marks a list with no entries; Add replaces it with an
            // empty array before growing.
            this.m_Control = null;
        }

        /// <summary>
        /// クローン作成
        /// </summary>
        /// <returns>クローンインスタンス</returns>
        public MustControlList Clone()
        {
            MustControlList instance = new MustControlList();
            if (this.m_Control != null)
            {
                // The copy has the same length as the source and null slots stay null, so
                // positions line up; for example, [a, null, b] clones to [a', null, b'].
                instance.Control = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ControlNS.Control[this.m_Control.Length];
                for (int i = 0; i < this.m_Control.Length; i++)
                {
                    if (this.m_Control[i] != null)
                    {
                        instance.Control[i] = this.m_Control[i].Clone();
                    }
                }
            }
            return instance;
        }

        /// <summary>
        /// 値比較
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>[true]イコール [false]イコールでない</returns>
        public bool Equals(MustControlList obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (obj != null)
            {
                // A null array and an empty array count as different here, even though ArraySize
                // reports "0" for both.
                if (this.m_Control == null && obj.Control != null ||
                    this.m_Control != null && obj.Control == null)
                {
                    return false;
                }
                if (this.m_Control != null && obj.Control != null)
                {
                    if (this.m_Control.Length != obj.Control.Length)
                    {
                        return false;
                    }
                    // Positions are compared pairwise, so the same controls in another order are
                    // unequal unless each pair happens to compare equal.
                    for (int i = 0; i < this.m_Control.Length; i++)
                    {
                        if (this.m_Control[i] == null && obj.Control[i] != null ||
                            this.m_Control[i] != null && obj.Control[i] == null)
                        {
                            return false;
                        }
                        if (this.m_Control[i] != null && obj.Control[i] != null &&
                            !obj.Control[i].Equals(this.m_Control[i]))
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
        /// コントロールリストを配列へ追加します。
        /// </summary>
        /// <param name="target">コントロールリスト</param>
        /// <returns>配列位置</returns>
        public int Add(DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ControlNS.Control target)
        {
            if (this.m_Control == null)
            {
                // With an empty array the copy loop runs zero times, so the first Add yields a
                // one-element array and returns 0.
                this.m_Control = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ControlNS.Control[0];
            }
            DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ControlNS.Control[] tmp = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ControlNS.Control[this.m_Control.Length + 1];
            for (int i = 0; i < this.m_Control.Length; i++)
            {
                if (this.m_Control[i] != null)
                {
                    tmp[i] = this.m_Control[i].Clone();
                }
            }
            // target is cloned, so it must not be null. The returned index is the old length; for
            // example, 2 when adding to a two-element list.
            tmp[this.m_Control.Length] = target.Clone();
            this.m_Control = tmp;
            return this.m_Control.Length - 1;
        }

        /// <summary>
        /// コントロールリストから削除します。
        /// </summary>
        /// <param name="target">配列位置</param>
        public void RemoveAt(int target)
        {
            if (this.m_Control == null)
            {
                return;
            }
            // Negative or too-large indexes are ignored and leave the list unchanged.
            if (target < 0 || target >= this.m_Control.Length)
            {
                return;
            }
            int pos = 0;
            // Example: removing index 1 from [a, b, c] gives [a', c'], with pos counting only kept
            // slots. Removing the only element leaves an empty array, not null.
            DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ControlNS.Control[] tmp = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ControlNS.Control[this.m_Control.Length - 1];
            for (int i = 0; i < this.m_Control.Length; i++)
            {
                if (target != i)
                {
                    // Null slots stay null but still advance pos, so later elements keep their
                    // order.
                    if (this.m_Control[i] != null && pos < tmp.Length)
                    {
                        tmp[pos] = this.m_Control[i].Clone();
                    }
                    pos++;
                }
            }
            this.m_Control = tmp;
        }

        ///<summary>
        ///ControlList要素数
        ///</summary>
        public string ArraySize
        {
            get
            {
                if (this.m_Control == null)
                {
                    return "0";
                }
                return this.m_Control.Length.ToString();
            }
            set
            {
            }
        }

        ///<summary>
        ///ControlList実体
        ///</summary>
        [XmlElement("Control")]
        public DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ControlNS.Control[] Control
        {
            // The getter hands out the internal array itself, and the setter stores the given
            // array without cloning, so slot changes made through either reference act on this
            // list directly.
            get { return this.m_Control; }
            set { this.m_Control = value; }
        }
    }
}
