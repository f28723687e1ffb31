/*
 * Keeps a list of colour mode strings in an array serialized as repeated ColorMode elements, with
 * copy, comparison, append and remove-by-index operations. The array constructor and the ColorMode
 * setter adopt the caller's array rather than copying it. Edits to that array's slots therefore
 * show through both references until Add or RemoveAt replaces the array with a new one. A null
 * list and an empty list are distinct: Equals separates them, while ArraySize reports "0" for
 * either.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanSettingNS
{
    /// <summary>
    /// カラーモードリストクラス
    /// </summary>
    public class ColorModeList
    {

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ColorModeList()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ColorModeList(
            string[] colorMode
        )
        {
            // No copy is made, so the instance keeps this exact array; a null argument leaves the
            // list null.
            m_ColorMode = colorMode;
        }

        /// <summary>
        /// クローン作成メソッド
        /// </summary>
        /// <returns>クローン情報</returns>
        public ColorModeList Clone()
        {
            // The copy is built on a fresh array, so a later Add or RemoveAt on one instance never
            // appears in the other. A null list yields a copy whose list is also null.
            var colorModeList = new ColorModeList();

            if (null != m_ColorMode)
            {
                colorModeList.ColorMode = new string[m_ColorMode.Length];
                for (int i = 0; (i < m_ColorMode.Length); i++)
                {
                    colorModeList.ColorMode[i] = m_ColorMode[i];
                }
            }
            return colorModeList;
        }

        /// <summary>
        /// 等価判定メソッド
        /// </summary>
        /// <param name="obj">判定オブジェクト</param>
        /// <returns>判定結果(true:等価、false:非等価)</returns>
        public bool Equals(ColorModeList obj)
        {

            // オブジェクトチェック
            if (null != obj)
            {
                if (null != obj)
                {
                    // リストチェック


                    if ((null == m_ColorMode && null != obj.ColorMode) ||
                        (null != m_ColorMode && null == obj.ColorMode))
                    {
                        return false;
                    }
                    else if ((null != m_ColorMode) && 
                             (null != obj.ColorMode))
                    {
                        // Lists of different lengths are unequal before any element is looked at;
                        // equal lengths fall through to a slot-by-slot check.
                        if (m_ColorMode.Length != obj.ColorMode.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < m_ColorMode.Length; i++)
                        {
                            // A slot matches when both sides are null, or when both hold strings
                            // equal under case-sensitive ordinal comparison. The first mismatching
                            // slot ends the check; for example, {"a", "b"} against {"a", "B"}
                            // fails at slot 1.
                            if ((null == m_ColorMode[i] && null != obj.ColorMode[i]) ||
                                (null != m_ColorMode[i] && null == obj.ColorMode[i]))
                            {
                                return false;
                            }
                            else if ((null != m_ColorMode[i] && null != obj.ColorMode[i]) &&
                                     (!obj.ColorMode[i].Equals(m_ColorMode[i])))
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
            // Reached when both lists are null, or when they have equal length and every slot
            // matches.
            return true;
        }

        #region メソッド
            /// <summary>
            /// 要素追加メソッド
            /// </summary>
            /// <param name="target">追加対象オブジェクト</param>
            /// <returns>追加後の要素数</returns>
            public int Add(string target)
            {

                // Starting from an empty array lets the first Add on a null list produce a
                // one-slot array.
                if (null == m_ColorMode)
                {
                    m_ColorMode = new string[0];
                }
                // 要素の追加
                {
                    // The array is rebuilt one slot longer on every call, so n successive appends
                    // copy about n²/2 elements in total.
                    string[] list = new string[m_ColorMode.Length + 1];
                    for (int i = 0; i < m_ColorMode.Length; i++)
                    {
                        if (null != m_ColorMode[i])
                        {
                            list[i] = m_ColorMode[i];
                        }
                    }
                    list[m_ColorMode.Length] = target;
                    m_ColorMode = list;
                }
                // The value is the new item's position, Length − 1; appending to a one-item list
                // returns 1.
                return m_ColorMode.Length - 1;
            }

            /// <summary>
            /// 要素削除メソッド
            /// </summary>
            /// <param name="target">削除対象要素</param>
            public void RemoveAt(int target)
            {

                if (null == m_ColorMode)
                {
                    return;
                }
                // A negative or too-large index returns with no change and no error.
                if ((0 > target) || (m_ColorMode.Length <= target))
                {
                    return;
                }
                // 要素の削除
                {
                    int index = 0;
                    // The replacement array is one slot shorter, and index advances only for kept
                    // slots, which closes the gap. Removing 0 from {a, b} gives {b}. Removing from
                    // a one-item list leaves an empty array rather than null.
                    string[] list = new string[m_ColorMode.Length - 1];
                    for (int i = 0; i < m_ColorMode.Length; i++)
                    {
                        if (target != i)
                        {
                            if ((null != m_ColorMode[i]) &&
                                (index < list.Length))
                            {
                                list[index] = m_ColorMode[i];
                            }
                            index++;
                        }
                    }
                    m_ColorMode = list;
                }
            }
        #endregion

        #region プロパティ
        /// <summary>
        /// リスト数プロパティ
        /// </summary>
        public string ArraySize
        {
            // リストの要素数を取得する
            get
            {
                if (null == m_ColorMode)
                {
                    return "0";
                }
                // The count is returned as text and includes null slots; for example, {a, null, c}
                // gives "3".
                return m_ColorMode.Length.ToString();
            }
            // シリアライズ時のためのダミー
            set
            {
            }
        }

        private string[] m_ColorMode;
        /// <summary>
        /// ColorMode プロパティ
        /// </summary>
        [System.Xml.Serialization.XmlElement("ColorMode")]
        public string[] ColorMode
        {
            get
            {
                return m_ColorMode;
            }
            set
            {
                m_ColorMode = value;
            }
        }

        #endregion
    }
}
