/*
 * Defines two data classes for the custom control request: an OperatorInfo holding one key string,
 * and a ControlList holding an array of Control objects. ControlList grows and shrinks by building
 * a new array on each Add or RemoveAt, cloning every element it keeps and the added target, so the
 * new array does not hold the caller's object or the old array's instances. ArraySize reports the
 * current length as a string, and the Control property maps each element to its own Control XML
 * element. Equals on the list compares lengths first and then the elements in order.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FunctionVersionNS;

using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ControlNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetCustomControlNS
{
    /// <summary>
    /// 操作者情報クラス
    /// </summary>
    public class OperatorInfo
    {
        /// <summary>
        /// 認証キー
        /// </summary>
        private string m_AuthKey;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public OperatorInfo()
        {
        }

        /// <summary>
        /// クローン作成メソッド
        /// </summary>
        /// <returns>コピーインスタンス</returns>
        public OperatorInfo Clone()
        {
            OperatorInfo ret = new OperatorInfo();
            // Copies the key reference; strings are immutable, so the copy is independent, and a
            // null key stays null.
            ret.AuthKey = m_AuthKey;
            return ret;
        }

        /// <summary>
        /// 同一性判定メソッド
        /// </summary>
        /// <param name="obj">比較対象のインスタンス</param>
        /// <returns>同一=true/非同一=false</returns>
        public bool Equals(OperatorInfo obj)
        {
            // A null argument returns false. Otherwise the keys match when both are null or
            // ordinally equal, so case differences count as a mismatch.
            if (obj != null)
            {
                if (m_AuthKey == null && obj.AuthKey != null)
                {
                    return false;
                }
                if (m_AuthKey != null && obj.AuthKey == null)
                {
                    return false;
                }
                if (m_AuthKey != null && obj.AuthKey != null && !obj.AuthKey.Equals(m_AuthKey))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// 認証キープロパティ
        /// </summary>
        public string AuthKey
        {
            get
            {
                return m_AuthKey;
            }
            set
            {
                m_AuthKey = value;
            }
        }
    }

    /// <summary>
    /// 部品リストクラス
    /// </summary>
    public class ControlList
    {
        /// <summary>
        /// 部品インスタンスの配列
        /// </summary>
        private Control[] m_Control;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ControlList()
        {
            // A null array means an empty list: ArraySize reports "0" and Add starts from a
            // zero-length array.
            m_Control = null;
        }

        /// <summary>
        /// クローン作成メソッド
        /// </summary>
        /// <returns>コピーインスタンス</returns>
        public ControlList Clone()
        {
            ControlList ret = new ControlList();
            if (m_Control != null)
            {
                // The copy gets a new array of the same length. Null slots stay null, and every
                // other element is replaced by its Clone result.
                ret.Control = new Control[m_Control.Length]; for (int i = 0; i < m_Control.Length; i++)
                {
                    if (m_Control[i] != null)
                    {
                        ret.Control[i] = m_Control[i].Clone();
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// 同一性判定メソッド
        /// </summary>
        /// <param name="obj">比較対象のインスタンス</param>
        /// <returns>同一=true/非同一=false</returns>
        public bool Equals(ControlList obj)
        {
            // A null argument gives false. Arrays of different lengths never match, and arrays of
            // equal length are compared slot by slot. So [a, null] equals [a2, null] when a equals
            // a2, but not [null, a2]. A null array does not equal an empty array.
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
                        // Checking the length first keeps the loop from indexing past the end of
                        // obj.Control.
                        if (m_Control.Length != obj.Control.Length)
                        {
                            return false;
                        }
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
                            if (m_Control[i] != null && obj.Control[i] != null && !obj.Control[i].Equals(m_Control[i]))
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
        /// 配列への要素追加（配列領域拡張）
        /// </summary>
        /// <param name="target">追加対象インスタンス</param>
        /// <returns>追加した配列要素のインデックス番号</returns>
        public int Add(Control target)
        {
            // target must be non-null because its Clone is called; a null target throws
            // NullReferenceException.
            if (m_Control == null)
            {
                m_Control = new Control[0];
            }
            // Example: with two elements, tmp has length 3. Slots 0 and 1 get clones of the old
            // elements, slot 2 gets a clone of target, and 2 is returned.
            Control[] tmp = new Control[m_Control.Length + 1];
            for (int i = 0; i < m_Control.Length; i++)
            {
                if (m_Control[i] != null)
                {
                    tmp[i] = m_Control[i].Clone();
                }
            }
            // The caller's object itself is not stored, so later changes to target do not reach
            // the list; edits must go through the Control array.
            tmp[m_Control.Length] = target.Clone();
            m_Control = tmp;
            return m_Control.Length - 1;
        }

        /// <summary>
        /// 配列要素削除（配列要素削除、配列領域縮小）
        /// </summary>
        /// <param name="target">削除対象インデックス番号</param>
        public void RemoveAt(int target)
        {
            // A null array, or an index outside 0 to Length-1, is ignored without error or change.
            if (m_Control == null)
            {
                return;
            }
            if (target < 0 || target >= m_Control.Length)
            {
                return;
            }
            // count tracks the next free slot in tmp, so elements after the removed index shift
            // down by one. Example: removing index 1 from [a, b, c] gives clones of a and c at
            // slots 0 and 1.
            int count = 0;
            Control[] tmp = new Control[m_Control.Length - 1];
            for (int i = 0; i < m_Control.Length; i++)
            {
                if (target != i)
                {
                    // A null element leaves its slot in tmp null but still advances count, so
                    // later elements keep their relative positions.
                    if (m_Control[i] != null && count < tmp.Length)
                    {
                        tmp[count] = m_Control[i].Clone();
                    }
                    count++;
                }
            }
            m_Control = tmp;
        }

        /// <summary>
        /// 部品配列サイズプロパティ
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (m_Control == null)
                {
                    return "0";
                }
                return m_Control.Length.ToString();
            }
            // The setter discards any value; the size always comes from the array length.
            set
            {
            }
        }
        /// <summary>
        /// 部品クラスの配列プロパティ
        /// </summary>
        [System.Xml.Serialization.XmlElement("Control")]
        public Control[] Control
        {
            get
            {
                // Returns the live array, so a caller writing into its slots changes the list
                // directly, without cloning.
                return m_Control;
            }
            set
            {
                m_Control = value;
            }
        }
    }
}
