/*
 * Holds an ordered array of ControlNS.Control entries and offers deep copying, element-by-element
 * comparison, and append and removal that rebuild the array. Clone, Add and RemoveAt copy every
 * non-null entry through Control.Clone. The Control property hands out and accepts the live array
 * without copying it. A null array and an empty array are distinct states: Equals treats them as
 * unequal, while ArraySize reports "0" for both.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common;

using System.Xml;
using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DetailSettingNS
{
    /// <summary>
    /// 詳細設定
    /// </summary>
    public class AuthenticationControlList
    {
        #region メンバ変数定義
        /// <summary>
        /// Control_1設定情報
        /// </summary>
        private ControlNS.Control[] m_Control;
        #endregion

        #region プロパティ定義
        /// <summary>
        /// The array is written without a wrapping element, so XmlSerializer emits one Control
        /// element per entry directly inside this object's element.
        /// </summary>
        [XmlElement("Control")]
        public ControlNS.Control[] Control
        {
            get
            {
                // This returns the stored array itself, so a caller who changes its slots changes
                // this list.
                return m_Control;
            }
            set
            {
                m_Control = value;
            }
        }
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AuthenticationControlList()
        {
            // メンバ変数の初期化
            m_Control = null;
        }

        /// <summary>
        /// オブジェクトを複製する
        /// </summary>
        /// <returns>複製されたオブジェクトを返す</returns>
        public AuthenticationControlList Clone()
        {
            //戻り値の初期化
            AuthenticationControlList ret = new AuthenticationControlList();

            //引数より内容をセット
            // Control_1設定情報
            if (m_Control != null)
            {
                /* 配列の要素数分ループ */
                ret.Control = new ControlNS.Control[this.m_Control.Length];
                // Each slot is cloned on its own so the copy owns its Control objects. A null slot
                // stays null at the same index, which keeps positions aligned with the source.
                for (int i = 0; i < this.m_Control.Length; i++)
                {
                    if (m_Control[i] != null)
                    {
                        ret.Control[i] = this.m_Control[i].Clone();
                    }
                }
            }

            // When m_Control is null, the copy keeps the null its constructor set, so a null list
            // clones to a null list and not to an empty one.
            return ret;
        }

        /// <summary>
        /// 等価比較を行う
        /// </summary>
        /// <param name="obj">比較対象オブジェクト</param>
        /// <returns>true:等価 / false:不等価</returns>
        public bool Equals(AuthenticationControlList obj)
        {
            // チェック対象オブジェクトのチェック
            if (obj == null)
            {
                // A null argument is unequal even when this list's array is null.
                return false;
            }

            // 持つ変数が等しいか確認
            // Control_1設定情報
            if ((this.m_Control == null && obj.Control != null) ||
                 (this.m_Control != null && obj.Control == null))
            {
                // Exactly one side is null here, so a null array does not equal a zero-length
                // array.
                return false;
            }
            if ((this.m_Control != null && obj.Control != null))
            {
                /* 配列の要素数のチェック */
                if (this.Control.Length != obj.Control.Length)
                {
                    // Lengths must match before the loop, which keeps obj.Control[i] in range.
                    return false;
                }
                for (int i = 0; i < this.Control.Length; i++)
                {
                    // Null slots at the same index count as equal. A null slot facing a filled one
                    // does not.
                    if ((this.Control[i] == null && obj.Control[i] != null) ||
                         (this.Control[i] != null && obj.Control[i] == null))
                    {
                        return false;
                    }
                    if (this.Control[i] != null && obj.Control[i] != null)
                    {
                        // The comparison is by position, so the same Controls in a different order
                        // make the lists unequal. The outcome rests on Control.Equals, called on
                        // obj's entry.
                        if (!obj.Control[i].Equals(this.Control[i]))
                        {
                            return false;
                        }
                    }
                }
            }

            // Reached when both arrays are null, or when they have equal length and every slot
            // matches.
            return true;
        }

        /// <summary>
        /// 配列要素追加メソッド
        /// </summary>
        /// <param name="target">追加対象</param>
        /// <returns>追加された配列要素番号</returns>
        public int Add(ControlNS.Control target)
        {
            // 追加処理
            // Control_1設定情報
            if (m_Control == null)
            {
                // Treating a null array as empty lets the first Add produce a one-element array.
                m_Control = new ControlNS.Control[0];
            }

            // A new array one slot longer is built. For example, with 2 entries it has length 3
            // and the new Control lands at index 2.
            ControlNS.Control[] wkControl = new ControlNS.Control[m_Control.Length + 1];
            for (int i = 0; i < m_Control.Length; i++)
            {
                if (m_Control[i] != null)
                {
                    // Existing entries are replaced by clones, so Control references a caller took
                    // from the old array no longer point into this list after Add.
                    wkControl[i] = m_Control[i].Clone();
                }
            }
            // The target is cloned, so later edits to the caller's object do not reach the list. A
            // null target throws here because Clone is called on it.
            wkControl[m_Control.Length] = target.Clone();
            m_Control = wkControl;

            // This equals the old length, which is the index of the appended element.
            return m_Control.Length - 1;
        }

        /// <summary>
        /// 配列要素削除メソッド
        /// </summary>
        /// <param name="target">削除対象番号</param>
        public void RemoveAt(int target)
        {
            // Control_1設定情報
            if (m_Control == null)
            {
                // Removing from a null array is a silent no-op.
                return;
            }
            if (target < 0 || target >= m_Control.Length)
            {
                // An out-of-range index leaves the list unchanged and gives the caller no signal.
                return;
            }

            // j is the write position in the shorter array and advances only for kept entries, so
            // later entries shift down by one. For example, with length 3 and target 1, slot 0
            // goes to 0 and slot 2 goes to 1.
            int j = 0;
            ControlNS.Control[] temp1 = new ControlNS.Control[m_Control.Length - 1];
            for (int i = 0; i < m_Control.Length; i++)
            {
                if (target != i)
                {
                    if ((m_Control[i] != null) && (j < temp1.Length))
                    {
                        temp1[j] = m_Control[i].Clone();
                    }
                    j++;
                }
            }
            // Removing the only entry leaves an empty array, not null. Equals then differs from a
            // never-filled list even though both report ArraySize "0".
            m_Control = temp1;
        }
        /// <summary>
        /// 配列の要素数を返す
        /// </summary>
        public string ArraySize
        {
            get
            {
                // Control_1設定情報
                if (m_Control == null)
                {
                    // The count is returned as text, and a null array counts as zero.
                    return "0";
                }
                return m_Control.Length.ToString();
            }

            // The setter discards any value. Because the property has a public getter and setter,
            // XmlSerializer writes it, and on reading the count still comes from the array.
            set { }
        }
    }
}
