/*
 * Wraps an array of screen part controls for XML serialization and reports its length as a string.
 * Add and RemoveAt never edit the array in place: each builds a new array one slot longer or
 * shorter, clones every kept element, and then swaps the field. Clone deep-copies each element and
 * keeps null slots null. Equals requires the same length and pairwise-equal elements in the same
 * order. Because the array is rebuilt, an array a caller got earlier from ScreenPartsControl still
 * points at the old elements after Add or RemoveAt.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// 画面部品リストクラス
    /// </summary>
    public class ScreenPartsControlList
    {

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ScreenPartsControlList()
        {
            // A null array means no list. Equals treats it as different from an empty array, while
            // ArraySize reports "0" for both.
            m_ScreenPartsControl = null;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ScreenPartsControlList(
            ScreenPartsControl[] screenPartsControl
        )
        {
            // The caller's array is stored as it is, so changes the caller makes to it show here
            // until Add or RemoveAt replaces it.
            m_ScreenPartsControl = screenPartsControl;
        }

        /// <summary>
        /// クローン作成メソッド
        /// </summary>
        /// <returns>クローン情報</returns>
        public ScreenPartsControlList Clone()
        {
            var screenPartsControlList = new ScreenPartsControlList();

            if (null != m_ScreenPartsControl)
            {
                // The new array has the same length. Any slot that is null in the source is left
                // at its default of null.
                screenPartsControlList.ScreenPartsControl = new ScreenPartsControl[m_ScreenPartsControl.Length];
                for (int i = 0; (i < m_ScreenPartsControl.Length); i++)
                {
                    if (null != m_ScreenPartsControl[i])
                    {
                        screenPartsControlList.ScreenPartsControl[i] = m_ScreenPartsControl[i].Clone();
                    }
                }
            }
            return screenPartsControlList;
        }

        /// <summary>
        /// 等価判定メソッド
        /// </summary>
        /// <param name="obj">判定オブジェクト</param>
        /// <returns>判定結果(true:等価、false:非等価)</returns>
        public bool Equals(ScreenPartsControlList obj)
        {

            // オブジェクトチェック
            if (null != obj)
            {
                if (null != obj)
                {
                    // リストチェック


                    if ((null == m_ScreenPartsControl && null != obj.ScreenPartsControl) ||
                        (null != m_ScreenPartsControl && null == obj.ScreenPartsControl))
                    {
                        // Exactly one side has an array. For example, a null array and a
                        // zero-length array are unequal, although ArraySize gives "0" for each.
                        return false;
                    }
                    else if ((null != m_ScreenPartsControl) && 
                             (null != obj.ScreenPartsControl))
                    {
                        // Arrays of different lengths are unequal without comparing any element.
                        if (m_ScreenPartsControl.Length != obj.ScreenPartsControl.Length)
                        {
                            return false;
                        }
                        // Elements are compared by position, so [A, B] and [B, A] are unequal.
                        for (int i = 0; i < m_ScreenPartsControl.Length; i++)
                        {
                            if ((null == m_ScreenPartsControl[i] && null != obj.ScreenPartsControl[i]) ||
                                (null != m_ScreenPartsControl[i] && null == obj.ScreenPartsControl[i]))
                            {
                                return false;
                            }
                            else if ((null != m_ScreenPartsControl[i] && null != obj.ScreenPartsControl[i]) &&
                                     (!obj.ScreenPartsControl[i].Equals(m_ScreenPartsControl[i])))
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
            return true;
        }

        #region メソッド
            /// <summary>
            /// 要素追加メソッド
            /// </summary>
            /// <param name="target">追加対象オブジェクト</param>
            /// <returns>追加後の要素数</returns>
            public int Add(ScreenPartsControl target)
            {

                // A null array is first replaced with an empty one, so appending to an absent list
                // and appending to an existing list follow the same path.
                if (null == m_ScreenPartsControl)
                {
                    m_ScreenPartsControl = new ScreenPartsControl[0];
                }
                // 要素の追加
                {
                    // With 2 elements, the new array has length 3. Slots 0 and 1 receive clones of
                    // the old elements, and slot 2 receives the new one.
                    ScreenPartsControl[] list = new ScreenPartsControl[m_ScreenPartsControl.Length + 1];
                    for (int i = 0; i < m_ScreenPartsControl.Length; i++)
                    {
                        if (null != m_ScreenPartsControl[i])
                        {
                            list[i] = m_ScreenPartsControl[i].Clone();
                        }
                    }
                    // target must not be null, because it is cloned. The list stores a copy, so
                    // later changes to target do not reach the list.
                    list[m_ScreenPartsControl.Length] = target.Clone();
                    m_ScreenPartsControl = list;
                }
                // Returns the index of the appended element, one less than the new length. In the
                // example above it returns 2.
                return m_ScreenPartsControl.Length - 1;
            }

            /// <summary>
            /// 要素削除メソッド
            /// </summary>
            /// <param name="target">削除対象要素</param>
            public void RemoveAt(int target)
            {

                // When there is no array, the call does nothing and reports nothing.
                if (null == m_ScreenPartsControl)
                {
                    return;
                }
                // An out-of-range index is ignored without error. For example, index 3 on a
                // length-3 array removes nothing.
                if ((0 > target) || (m_ScreenPartsControl.Length <= target))
                {
                    return;
                }
                // 要素の削除
                {
                    // index is the write position in the shorter array. It advances for every kept
                    // slot, including null ones, so null slots keep their relative order. Removing
                    // 1 from [A, B, C] gives [A', C'], where both are clones.
                    int index = 0;
                    ScreenPartsControl[] list = new ScreenPartsControl[m_ScreenPartsControl.Length - 1];
                    for (int i = 0; i < m_ScreenPartsControl.Length; i++)
                    {
                        if (target != i)
                        {
                            if ((null != m_ScreenPartsControl[i]) &&
                                (index < list.Length))
                            {
                                list[index] = m_ScreenPartsControl[i].Clone();
                            }
                            index++;
                        }
                    }
                    m_ScreenPartsControl = list;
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
                // Reports the count as text, and "0" when there is no array.
                if (null == m_ScreenPartsControl)
                {
                    return "0";
                }
                return m_ScreenPartsControl.Length.ToString();
            }
            // シリアライズ時のためのダミー
            set
            {
            }
        }

        /// <summary>
        /// Backing array shared by Add, RemoveAt, Clone, Equals and ArraySize.
        /// </summary>
        private ScreenPartsControl[] m_ScreenPartsControl;
        /// <summary>
        /// ScreenPartsControl プロパティ
        /// </summary>
        [System.Xml.Serialization.XmlElement("ScreenPartsControl")]
        public ScreenPartsControl[] ScreenPartsControl
        {
            get
            {
                return m_ScreenPartsControl;
            }
            set
            {
                m_ScreenPartsControl = value;
            }
        }

        #endregion
    }
}
