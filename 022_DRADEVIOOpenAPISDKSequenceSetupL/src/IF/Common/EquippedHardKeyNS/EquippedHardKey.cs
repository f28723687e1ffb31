/*
 * Holds a list of hardware key names as a plain string array. Add and RemoveAt grow and shrink it
 * by copying into a new array each time. Clone copies the array element by element, and Equals
 * compares the length first and then each position, so order matters. XmlSerializer writes each
 * entry as a repeated Value element. ArraySize exposes the count as text and ignores any value
 * written to it.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.EquippedHardKeyNS
{
    /// <summary>
    /// <para>[A]EquippedHardKeyクラス</para>
    /// <para>[B]機  能：実装するハードキー情報を管理するクラス</para>
    /// <para>[C]備  考：なし</para>
    /// </summary>
    public class EquippedHardKey
    {
        #region メンバ
        /// <summary>
        /// 実装するハードキー
        /// </summary>
        private string[] m_Value;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// <para>[A]EquippedHardKeyクラスのコンストラクタ</para>
        /// <para>[B]機  能：EquippedHardKey引数無しコンストラクタ</para>
        /// <para>[C]備  考：なし</para>
        /// </summary>
        public EquippedHardKey()
        {
        }
        #endregion

        #region IIOraDevice メンバ
        /// <summary>
        /// <para>[A]Cloneメソッド</para>
        /// <para>[B]機  能：なし</para>
        /// <para>[C]備  考：なし</para>
        /// </summary>
        public EquippedHardKey Clone()
        {
            // A fresh instance has Value null; the null case is kept as null rather than becoming
            // an empty array.
            EquippedHardKey newEquippedHardKey = new EquippedHardKey();

            //セッティングとコピー
            if (m_Value != null)
            {
                // A separate array of the same length is made, so a write through Value[i] on
                // either instance does not change the other.
                newEquippedHardKey.Value = new string[m_Value.Length];
                for (int i = 0; i < m_Value.Length; i++)
                {
                    newEquippedHardKey.Value[i] = m_Value[i];
                }
            }

            return newEquippedHardKey;
        }

        /// <summary>
        /// <para>[A]Equalsメソッド</para>
        /// <para>[B]機  能：比較処理を行う</para>
        /// <para>[C]備  考：なし</para>
        /// </summary>
        public bool Equals(EquippedHardKey obj)
        {
            //１つでも条件がそろわない場合はNGとする
            if (obj != null)
            {
                if (obj != null)
                {
                    // A null array and an empty array differ: null against length 0 returns false
                    // here.
                    if (((this.m_Value == null) && (obj.Value != null)) || ((this.m_Value != null) && (obj.Value == null)))
                        return false;
                    if ((this.m_Value != null) && (obj.Value != null))
                    {
                        // Lengths must match before positions are compared. For example, ["A","B"]
                        // and ["B","A"] have equal lengths but fail at index 0.
                        if (this.m_Value.Length != obj.Value.Length) return false;
                        for (int i = 0; i < this.m_Value.Length; i++)
                        {
                            // A null entry matches only another null entry at the same index.
                            if ((this.m_Value[i] == null && obj.Value[i] != null) || (this.m_Value[i] != null && obj.Value[i] == null))
                                return false;
                            if ((this.m_Value[i] != null) && (obj.Value[i] != null))
                            {
                                if (!obj.Value[i].Equals(this.m_Value[i]))
                                    return false;
                            }
                        }
                    }
                }
                else return false;
            }
            else return false;

            return true;
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// 実装するハードキー_ノード
        /// </summary>
        [System.Xml.Serialization.XmlElement("Value")]
        public string[] Value
        {
            get { return m_Value; }
            // The setter keeps the caller's array itself. Later writes to that array show here,
            // until Add or RemoveAt replaces it with a new one.
            set { m_Value = value; }
        }
        #endregion

        #region public メソッド
        /// <summary>
        /// <para>[A]Addメソッド</para>
        /// <para>[B]機  能：キーを設定情報に追加する共通メソッド</para>
        /// <para>[C]備  考：なし</para>
        /// </summary>
        public int Add(string target)
        {
            // 初期状態ならインスタンス化を行う
            if (m_Value == null)
            {
                // A null array is treated as empty, so the first Add yields a one-element array.
                m_Value = new string[0];
            }

            // 追加を行う
            string[] workArray = new string[m_Value.Length + 1];
            for (int oldCount = 0; oldCount < m_Value.Length; oldCount++)
            {
                // Null entries are skipped, but the new array already holds null in those slots,
                // so every position keeps its value.
                if (m_Value[oldCount] != null) workArray[oldCount] = m_Value[oldCount];
            }
            // For example, with two entries the new array has length 3, target goes to index 2,
            // and 2 is returned. A null target is stored as well.
            workArray[m_Value.Length] = target;
            m_Value = workArray;

            // 最終インデックスを返却する
            return m_Value.Length - 1;
        }

        /// <summary>
        /// <para>[A]RemoveAtメソッド</para>
        /// <para>[B]機  能：キーを設定情報から削除する共通メソッド</para>
        /// <para>[C]備  考：なし</para>
        /// </summary>
        public void RemoveAt(int target)
        {
            // 初期状態なら何もしない
            if (m_Value == null)
            {
                // With no array there is nothing to remove, and Value stays null.
                return;
            }
            // 範囲チェック
            if (target < 0 || target >= m_Value.Length)
            {
                // An out-of-range index is ignored without an exception; for example, index 3 on a
                // three-entry array changes nothing.
                return;
            }

            // 削除を行う
            int setCount = 0;
            // For example, entries [A,B,C] with target 1 give a two-slot array.
            string[] workArray = new string[m_Value.Length - 1];
            for (int oldCount = 0; oldCount < m_Value.Length; oldCount++)
            {
                if (target != oldCount)
                {
                    if (m_Value[oldCount] != null && setCount < workArray.Length)
                    {
                        workArray[setCount] = m_Value[oldCount];
                    }
                    // setCount advances for every kept entry, null or not, so A lands at 0, C
                    // lands at 1, and later entries shift down by one.
                    setCount++;
                }
            }
            // Removing the only entry leaves an empty array, not null. Equals then reports a
            // difference from a fresh instance whose Value is null.
            m_Value = workArray;
        }

        /// <summary>
        /// <para>[A]ArraySizeプロパティ</para>
        /// <para>[B]機  能：現在の配列の要素数を取得する</para>
        /// <para>[C]備  考：なし</para>
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (m_Value == null)
                {
                    // A null array reports "0", the same text an empty array gives.
                    return "0";
                }
                return m_Value.Length.ToString();
            }
            // Having a setter lets XmlSerializer write ArraySize out. Any value read back is
            // discarded, and the count always comes from Value.
            set
            {
                // シリアライザ用で使われない
            }
        }
        #endregion
    }
}
