/*
 * Holds the repeated SingleSignOnSetting elements of an XML document as a plain array that is
 * rebuilt rather than resized. Add and RemoveAt each allocate a new array and refill it with
 * clones, so element references taken before either call are no longer part of the list afterward.
 * Clone and Equals walk the array slot by slot and hand each element to its own Clone and Equals.
 * ArraySize is derived from the current array length, not stored.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS
{
    /// <summary>
    /// Xml構造を保持するクラス。
    /// <see cref="SingleSignOnSettingList">SingleSignOnSettingList</see>内部で使用する。
    /// </summary>
    [System.Serializable()]
    public class SingleSignOnSettingList
    {
        /// <summary>
        /// SingleSignOnSettingのフィールド変数
        /// </summary>
        private SingleSignOnSetting[] m_SingleSignOnSetting;
        /// <summary>
        /// ArraySizeのフィールド変数
        /// </summary>
        private string m_ArraySize;

        /// <summary>
        /// 各フィールド変数の初期化
        /// </summary>
        public SingleSignOnSettingList()
        {
            // A fresh list has no array at all; ArraySize reports "0" for it, and Add creates the
            // array on first use.
            m_SingleSignOnSetting = null;
        }

        /// <summary>
        /// オブジェクトのコピーを作成するメソッド
        /// </summary> 
        /// <returns>作成したクラスのディープコピー</returns>
        public SingleSignOnSettingList Clone()
        {
            // The copy starts with a null array, so a source whose array is null yields a copy
            // whose array is also null, not an empty one.
            SingleSignOnSettingList ret = new SingleSignOnSettingList();
            if (m_SingleSignOnSetting != null)
            {
                // The new array has the source's length, so null slots survive at the same index;
                // for example [a, null, b] becomes [clone of a, null, clone of b].
                ret.SingleSignOnSetting = new SingleSignOnSetting[m_SingleSignOnSetting.Length];
                for (int index = 0; index < m_SingleSignOnSetting.Length; ++index)
                {
                    if (m_SingleSignOnSetting[index] != null)
                    {
                        // The element's own Clone produces the copy; how deep that copy goes is
                        // decided there.
                        ret.SingleSignOnSetting[index] = m_SingleSignOnSetting[index].Clone();
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// オブジェクトの比較メソッド
        /// </summary> 
        /// <param name="obj">比較対象のSingleSignOnSettingListクラスのオブジェクト</param>
        /// <returns>true : 全て等しい false : 上記以外</returns>
        public bool Equals(SingleSignOnSettingList obj)
        {
            // An overload taking the concrete type, so a call through an object-typed reference
            // binds to object.Equals instead. A null argument yields false.
            if (obj != null)
            {
                if (obj != null)
                {
                    //--SingleSignOnSetting
                    if ((this.m_SingleSignOnSetting == null && obj.SingleSignOnSetting != null) || (this.m_SingleSignOnSetting != null && obj.SingleSignOnSetting == null))
                    {
                        // A null array and a non-null array are unequal even when the non-null one
                        // is empty, so a list emptied by RemoveAt does not equal a freshly
                        // constructed list.
                        return false;
                    }
                    else if (this.m_SingleSignOnSetting != null && obj.SingleSignOnSetting != null)
                    {
                        // Arrays of different length differ at once; matching is by index, so the
                        // same elements in another order also compare unequal.
                        if (this.m_SingleSignOnSetting.Length != obj.SingleSignOnSetting.Length)
                        {
                            return false;
                        }
                        for (int index = 0; index < this.m_SingleSignOnSetting.Length; ++index)
                        {
                            if ((this.m_SingleSignOnSetting[index] == null && obj.SingleSignOnSetting[index] != null) || (this.m_SingleSignOnSetting[index] != null && obj.SingleSignOnSetting[index] == null))
                            {
                                // A null slot matches only a null slot at the same index.
                                return false;
                            }
                            else if (this.m_SingleSignOnSetting[index] != null && obj.SingleSignOnSetting[index] != null && !obj.SingleSignOnSetting[index].Equals(this.m_SingleSignOnSetting[index]))
                            {
                                // Non-null pairs are judged by the argument element's Equals, with
                                // this list's element passed in.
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
            // Reached when both arrays are null, or when both have equal length and every slot
            // pair matched.
            return true;
        }

        /// <summary>
        /// 配列の末尾に要素を追加するメソッド
        /// </summary>
        /// <param name="target">SingleSignOnSettingの配列で、末尾に追加する要素</param>
        /// <returns>追加した要素のインデックス</returns>
        public int Add(SingleSignOnSetting target)
        {
            // target must not be null, because its Clone is called below. A null array is first
            // replaced by an empty one so the same copying path also serves the first insertion.
            if (this.m_SingleSignOnSetting == null)
            {
                this.m_SingleSignOnSetting = new SingleSignOnSetting[0];
            }

            // Worked example: with 2 elements the new array has 3 slots, the existing elements are
            // cloned into 0 and 1, the clone of target goes into 2, and 2 is returned.
            SingleSignOnSetting[] ret = new SingleSignOnSetting[this.m_SingleSignOnSetting.Length + 1];
            for (int index = 0; index < this.m_SingleSignOnSetting.Length; ++index)
            {
                if (this.m_SingleSignOnSetting[index] != null)
                {
                    // Null slots are left null at the same index.
                    ret[index] = this.m_SingleSignOnSetting[index].Clone();
                }
            }
            // The list keeps target's Clone, not the caller's object itself.
            ret[this.m_SingleSignOnSetting.Length] = target.Clone();
            this.m_SingleSignOnSetting = ret;
            return (this.m_SingleSignOnSetting.Length - 1);
        }

        /// <summary>
        /// 配列から指定の位置の要素を削除するメソッド
        /// </summary>
        /// <param name="target">削除位置</param>
        public void RemoveAt(int target)
        {
            // A null array or an index outside 0 to Length-1 returns silently and leaves the list
            // unchanged; no exception signals the miss.
            if (m_SingleSignOnSetting == null)
            {
                return;
            }
            if (target < 0 || target >= m_SingleSignOnSetting.Length)
            {
                return;
            }
            int cnt = 0;
            // Worked example: removing index 1 from [a, b, c] builds a 2-slot array; a goes to 0,
            // b is skipped and c goes to 1. Removing the only element leaves an empty array, not
            // null.
            SingleSignOnSetting[] ret = new SingleSignOnSetting[this.m_SingleSignOnSetting.Length - 1];
            for (int index = 0; index < this.m_SingleSignOnSetting.Length; ++index)
            {
                if (target != index)
                {
                    if (this.m_SingleSignOnSetting[index] != null)
                    {
                        if (cnt < ret.Length)
                        {
                            ret[cnt] = m_SingleSignOnSetting[index].Clone();
                        }
                    }
                    // The write position advances even past a null slot, so null entries keep
                    // their place relative to their neighbours after the removal.
                    ++cnt;
                }
            }
            this.m_SingleSignOnSetting = ret;
        }
        /// <summary>
        /// 配列の現在のサイズの プロパティ（get/set）
        /// </summary>
        [System.Xml.Serialization.XmlElement("ArraySize")]
        public string ArraySize
        {
            // Computed from the array on every read, so it matches the element count; a null array
            // reads as "0".
            get
            {
                if (m_SingleSignOnSetting == null)
                {
                    return "0";
                }
                else
                {
                    return m_SingleSignOnSetting.Length.ToString();
                }
            }
            // The incoming value plays no part: the setter only records the current length in
            // m_ArraySize, so an ArraySize element read from XML cannot change the element count.
            set
            {
                if (m_SingleSignOnSetting != null)
                {
                    m_ArraySize = m_SingleSignOnSetting.Length.ToString();
                }
                else
                {
                    m_ArraySize = "0";
                }
            }
        }
        /// <summary>
        /// SingleSignOnSettingの プロパティ（get/set）
        /// </summary>
        [System.Xml.Serialization.XmlElement("SingleSignOnSetting")]
        public SingleSignOnSetting[] SingleSignOnSetting
        {
            // XmlElement on this array makes the XML serializer write each entry as its own
            // SingleSignOnSetting element, with no wrapping element around them.
            get { return this.m_SingleSignOnSetting; }
            // Stores the caller's array itself without copying, unlike Add, so later changes to
            // that array show through this list.
            set { this.m_SingleSignOnSetting = value; }
        }
    }
}
