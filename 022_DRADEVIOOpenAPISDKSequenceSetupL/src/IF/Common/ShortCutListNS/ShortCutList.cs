/*
 * Manages an ordered array of ShortCut entries, written by XmlSerializer as repeated ShortCut
 * elements. The array may be null, empty or hold null slots, and the methods keep those cases
 * apart: Clone and Equals preserve and compare null slots position by position. Add and RemoveAt
 * never edit the array in place. Each builds a new array from clones of the kept entries and swaps
 * it in, so element references taken earlier from the ShortCut property no longer belong to this
 * list. ScanFaxFunction alongside wraps a single Type string with the same Clone and Equals
 * pattern.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS
{
    /// <summary>
    /// ショートカットリスト
    /// </summary>
    public class ShortCutList
    {
        #region プライベート変数
        /// <summary>
        /// ShortCut設置プロパティ。
        /// </summary>
        private ShortCut[] m_ShortCut;
        #endregion

        #region コンストラクタ

        /// <summary>
        /// ShortCutListクラスのインスタンスを初期化します。
        /// </summary>
        public ShortCutList()
        {
            // A null array is distinct from an empty one. ArraySize reports "0" for both, but
            // Equals treats null and an empty array as different.
            m_ShortCut = null;
        }


        /// <summary>
        /// ShortCutListクラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="shortCut">ShortCutの配列</param>
        public ShortCutList(ShortCut[] shortCut)
        {
            // The given array is stored by reference. When shortCut is null, this constructor
            // builds 23 new entries, each with ShortCutType "1".
            if (shortCut != null)
            {
                m_ShortCut = shortCut;
                return;
            }
            m_ShortCut= new ShortCut[23];
            for (int i = 0; i < 23; i++)
            {
                m_ShortCut[i] = new ShortCut();
                m_ShortCut[i].ShortCutType ="1";
            }
        }

        #endregion

        #region メソッド

        /// <summary>
        /// クラスを複製する。
        /// </summary>
        /// <returns>複製されたインスタンス</returns>
        public ShortCutList Clone()
        {
            // The copy has the same length. Each non-null entry is copied through ShortCut.Clone
            // and null slots stay null, so every position is kept. A null array stays null in the
            // copy rather than becoming empty.
            ShortCutList target = new ShortCutList();
            if (m_ShortCut != null)
            {
                target.ShortCut = new ShortCut[m_ShortCut.Length];
                for (int i = 0; i < m_ShortCut.Length; i++)
                {
                    if (m_ShortCut[i] != null)
                    {
                        target.ShortCut[i] = m_ShortCut[i].Clone();
                    }
                }
            }
            return target;
        }

        /// <summary>
        /// 比較対象のクラスと等しいかどうかを判定する。
        /// </summary>
        /// <param name="obj">比較対象のクラスのインスタンス</param>
        /// <returns>当クラスを比較対象クラスと比較した結果(true:等しい、false:等しくない)</returns>
        public bool Equals(ShortCutList obj)
        {
            // A null argument returns false. Two null arrays are equal; otherwise both arrays must
            // be non-null with the same length. Each position must then be null on both sides or
            // equal by ShortCut.Equals. Order matters: [A, B] and [B, A] are not equal.
            if (obj != null)
            {
                if (obj != null)
                {
                    //  ShortCutクラス
                    if (((m_ShortCut == null) && (obj.ShortCut != null)) ||
                        ((m_ShortCut != null) && (obj.ShortCut == null)))
                    {
                        return false;
                    }
                    if ((m_ShortCut != null) && (obj.ShortCut != null))
                    {
                        // Comparing lengths first keeps the loop below from indexing past the end
                        // of the other array.
                        if (m_ShortCut.Length != obj.ShortCut.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < m_ShortCut.Length; i++)
                        {
                            if (((m_ShortCut[i] == null) && (obj.ShortCut[i] != null)) ||
                                ((m_ShortCut[i] != null) && (obj.ShortCut[i] == null)))
                            {
                                return false;
                            }
                            if ((m_ShortCut[i] != null) && (obj.ShortCut[i] != null) && (!obj.ShortCut[i].Equals(m_ShortCut[i])))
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
        /// ShortCut クラスのオブジェクトを末尾に追加する。
        /// </summary>
        /// <param name="target">追加データ</param>
        /// <returns>追加位置のインデックス</returns>
        public int Add(ShortCut target)
        {
            // A null array is treated as empty, so the first Add on a new list yields a
            // one-element array and returns 0.
            if (m_ShortCut == null)
            {
                m_ShortCut = new ShortCut[0];
            }
            // The new array is one longer. Existing entries are cloned into the same positions and
            // the new entry goes into the last slot. Example: with 2 entries the new length is 3,
            // target lands at index 2, and 2 is returned.
            ShortCut[] temp = new ShortCut[m_ShortCut.Length + 1];
            for (int i = 0; i < m_ShortCut.Length; i++)
            {
                if (m_ShortCut[i] != null)
                {
                    temp[i] = m_ShortCut[i].Clone();
                }
            }
            // Only a clone of target is kept, so later changes to the caller's object don't reach
            // the list. A null target throws NullReferenceException here, before the array is
            // replaced.
            temp[m_ShortCut.Length] = target.Clone();
            m_ShortCut = temp;
            return m_ShortCut.Length - 1;
        }

        /// <summary>
        /// 指定位置の ShortCut クラスのオブジェクトを削除する。
        /// </summary>
        /// <param name="target">削除位置のインデックス</param>
        public void RemoveAt(int target)
        {

            // A null array, or an index outside 0 to Length-1, leaves the list unchanged and
            // raises no error.
            if (null == m_ShortCut)
            {
                return;
            }
            if ((target < 0) || (target >= m_ShortCut.Length))
            {
                return;
            }
            // count is the write position in the shorter array and advances for every kept slot,
            // null or not, so a null entry keeps its relative place. Example: removing index 1
            // from [A, B, C] gives clones [A, C]. Removing index 0 from [A, null, C] gives [null,
            // C]. Removing the only entry leaves an empty array, not null.
            int count = 0;
            ShortCut[] temp = new ShortCut[m_ShortCut.Length - 1];
            for (int i = 0; i < m_ShortCut.Length; i++)
            {
                if (target != i)
                {
                    if ((m_ShortCut[i] != null) && (count < temp.Length))
                    {
                        temp[count] = m_ShortCut[i].Clone();
                    }
                    count++;
                }
            }
            m_ShortCut = temp;
        }   


        #endregion
        #region プロパティ

        /// <summary>
        /// ShortCutの配列の要素数を取得します。
        /// </summary>
        public string ArraySize
        {
            get
            {
                // Returns the current length as a decimal string, such as "23" for the array the
                // constructor builds when given null.
                if (m_ShortCut == null) return "0";

                return m_ShortCut.Length.ToString();
            
            }
            set
            {
            
            }
        }

        

        /// <summary>
        /// ShortCutの配列を取得または設定する。
        /// </summary>
        [XmlElement("ShortCut")]
        public ShortCut[] ShortCut
        {
            // The getter returns the live array and the setter stores the given array by
            // reference, so the caller and the list share one array and its elements.
            get
            {
                return m_ShortCut;
            }
            set
            {

                m_ShortCut = value;
            }
        }

        #endregion
    }

    /// <summary>
    /// ファンクション
    /// </summary>
    public class ScanFaxFunction
    {
        /// <summary>
        /// Typeを設定または取得します．
        /// </summary>
        private string m_Type;

        /// <summary>
        /// ファンクション
        /// </summary>
        public ScanFaxFunction()
        {
        }

        /// <summary>
        /// ファンクションにパラメータを設定
        /// </summary>
        /// <param name="type">type</param>
        public ScanFaxFunction(string type)
        {
            m_Type = type;
        }

        /// <summary>
        /// クラスの複製を生成します。
        /// </summary>
        /// <returns>複製されたインスタンス</returns>
        public ScanFaxFunction Clone()
        {
            // Type is a string, so copying the reference already gives the clone an independent
            // value.
            ScanFaxFunction target = new ScanFaxFunction();
            target.Type = m_Type;
            return target;
        }

        /// <summary>
        /// 比較対象クラスと等しいかどうかを判定する。
        /// </summary>
        /// <param name="obj">比較対象のクラスのインスタンス</param>
        /// <returns>当クラスを比較対象クラスと比較した結果(true:等しい、false:等しくない)</returns>
        public bool Equals(ScanFaxFunction obj)
        {
            // A null argument gives false. Otherwise Type must be null on both sides, or equal
            // under ordinal, case-sensitive String.Equals.
            if (obj != null)
            {
                if (((m_Type == null) && (obj.Type != null)) || ((m_Type != null) && (obj.Type == null)))
                {
                    return false;
                }
                if ((m_Type != null) && (obj.Type != null) && (!obj.Type.Equals(m_Type)))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Typeを設定または取得します。
        /// </summary>
        public string Type
        {
            get
            {
                return m_Type;
            }
            set
            {
                m_Type = value;
            }
        }
    }
}
