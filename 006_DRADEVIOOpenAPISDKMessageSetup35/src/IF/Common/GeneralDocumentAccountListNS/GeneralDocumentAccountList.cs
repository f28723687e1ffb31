/*
 * Keeps a list of GeneralDocumentAccount entries in a plain array. XmlSerializer writes the
 * entries as repeated GeneralDocumentAccount elements directly under the list. Add and RemoveAt
 * never change the array in place. Each builds a new array of the new length, clones every
 * remaining entry into it and replaces the field. References taken from the property before such a
 * call therefore still point at the old array and old entries. Clone copies the same way, and
 * Equals compares lengths first and then entries by index. A null array stands for an empty list:
 * ArraySize reports "0" and Add starts from an empty array.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common;
using System.Xml;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.GeneralDocumentAccountListNS
{
    /// <summary>
    /// 操作パネルからの編集対象の一般文書種別リスト
    /// </summary>
    public class GeneralDocumentAccountList
    {
        #region メンバ変数定義
        /// <summary>
        /// GeneralDocumentAccountListコレクション
        /// </summary>
        private GeneralDocumentAccount[] m_GeneralDocumentAccount;
        #endregion

        #region プロパティ定義
        /// <summary>
        /// XmlElement on an array property makes each item a sibling element named
        /// GeneralDocumentAccount, with no enclosing array element.
        /// </summary>
        [XmlElement("GeneralDocumentAccount")]
        public GeneralDocumentAccount[] GeneralDocumentAccount
        {
            get
            {
                // Returns the live array, so items set through it change this list directly.
                return m_GeneralDocumentAccount;
            }
            set
            {
                m_GeneralDocumentAccount = value;
            }
        }
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public GeneralDocumentAccountList()
        {
            // メンバ変数の初期化
            m_GeneralDocumentAccount = null;
        }

        /// <summary>
        /// オブジェクトを複製する
        /// </summary>
        /// <returns>複製されたオブジェクトを返す</returns>
        public GeneralDocumentAccountList Clone()
        {
            //戻り値の初期化
            GeneralDocumentAccountList ret = new GeneralDocumentAccountList();

            //引数より内容をセット
            // GeneralDocumentAccountListコレクション
            if (m_GeneralDocumentAccount != null)
            {
                /* 配列の要素数分ループ */
                ret.GeneralDocumentAccount = new GeneralDocumentAccount[this.m_GeneralDocumentAccount.Length];
                // Null slots stay null at the same index, so the copy keeps the same length and
                // positions.
                for (int i = 0; i < this.m_GeneralDocumentAccount.Length; i++)
                {
                    if (m_GeneralDocumentAccount[i] != null)
                    {
                        ret.GeneralDocumentAccount[i] = this.m_GeneralDocumentAccount[i].Clone();
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// 等価比較を行う
        /// </summary>
        /// <param name="obj">比較対象オブジェクト</param>
        /// <returns>true:等価 / false:不等価</returns>
        public bool Equals(GeneralDocumentAccountList obj)
        {
            // チェック対象オブジェクトのチェック
            if (obj == null)
            {
                return false;
            }

            // 持つ変数が等しいか確認
            // GeneralDocumentAccountListコレクション
            if ((this.m_GeneralDocumentAccount == null && obj.GeneralDocumentAccount != null) ||
                 (this.m_GeneralDocumentAccount != null && obj.GeneralDocumentAccount == null))
            {
                return false;
            }
            if ((this.m_GeneralDocumentAccount != null && obj.GeneralDocumentAccount != null))
            {
                /* 配列の要素数のチェック */
                if (this.GeneralDocumentAccount.Length != obj.GeneralDocumentAccount.Length)
                {
                    // Arrays of different lengths are unequal, even if their shared part matches.
                    return false;
                }
                // Entries are compared by index, so the same entries in another order are unequal.
                // Two null slots at the same index count as equal.
                for (int i = 0; i < this.GeneralDocumentAccount.Length; i++)
                {
                    if ((this.GeneralDocumentAccount[i] == null && obj.GeneralDocumentAccount[i] != null) ||
                         (this.GeneralDocumentAccount[i] != null && obj.GeneralDocumentAccount[i] == null))
                    {
                        return false;
                    }
                    if (this.GeneralDocumentAccount[i] != null && obj.GeneralDocumentAccount[i] != null)
                    {
                        // Each pair of entries is compared by GeneralDocumentAccount.Equals, which
                        // checks the ID and the nested ColorTypeAccount.
                        if (!obj.GeneralDocumentAccount[i].Equals(this.GeneralDocumentAccount[i]))
                        {
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// 配列要素追加メソッド
        /// </summary>
        /// <param name="target">追加対象</param>
        /// <returns>追加された配列要素番号</returns>
        public int Add(GeneralDocumentAccount target)
        {
            // 追加処理
            // GeneralDocumentAccountListコレクション
            if (m_GeneralDocumentAccount == null)
            {
                // A null array is treated as empty, so the copy loop runs zero times. Example: the
                // first Add creates a length-1 array and returns 0.
                m_GeneralDocumentAccount = new GeneralDocumentAccount[0];
            }

            GeneralDocumentAccount[] wkGeneralDocumentAccount = new GeneralDocumentAccount[m_GeneralDocumentAccount.Length + 1];
            for (int i = 0; i < m_GeneralDocumentAccount.Length; i++)
            {
                if (m_GeneralDocumentAccount[i] != null)
                {
                    // Existing entries are cloned as well, so every Add replaces all element
                    // objects, not just the array.
                    wkGeneralDocumentAccount[i] = m_GeneralDocumentAccount[i].Clone();
                }
            }
            // The stored item is a clone of target, so later changes to target do not reach the
            // list. Target must not be null, because Clone is called on it.
            wkGeneralDocumentAccount[m_GeneralDocumentAccount.Length] = target.Clone();
            m_GeneralDocumentAccount = wkGeneralDocumentAccount;

            // Returns the index of the new item. Example: with 3 existing entries, the new array
            // has length 4 and 3 is returned.
            return m_GeneralDocumentAccount.Length - 1;
        }

        /// <summary>
        /// 配列要素削除メソッド
        /// </summary>
        /// <param name="target">削除対象番号</param>
        public void RemoveAt(int target)
        {
            // GeneralDocumentAccountListコレクション
            if (m_GeneralDocumentAccount == null)
            {
                return;
            }
            // An index outside 0 to Length-1, negative or not, is ignored without an exception.
            if (target < 0 || target >= m_GeneralDocumentAccount.Length)
            {
                return;
            }

            // j is the write position in the shorter array and falls one behind i after the
            // removed index. Example: removing index 1 of [A,B,C] copies A to 0, skips B and
            // copies C to 1.
            int j = 0;
            GeneralDocumentAccount[] temp1 = new GeneralDocumentAccount[m_GeneralDocumentAccount.Length - 1];
            for (int i = 0; i < m_GeneralDocumentAccount.Length; i++)
            {
                if (target != i)
                {
                    // Null slots are not cloned but still advance j, so the remaining entries keep
                    // their relative positions.
                    if ((m_GeneralDocumentAccount[i] != null) && (j < temp1.Length))
                    {
                        temp1[j] = m_GeneralDocumentAccount[i].Clone();
                    }
                    j++;
                }
            }
            m_GeneralDocumentAccount = temp1;
        }
        /// <summary>
        /// 配列の要素数を返す
        /// </summary>
        public string ArraySize
        {
            // Reports the count as text: a null array gives "0", otherwise the array length, such
            // as "3".
            get
            {
                // GeneralDocumentAccountListコレクション
                if (m_GeneralDocumentAccount == null)
                {
                    return "0";
                }
                return m_GeneralDocumentAccount.Length.ToString();
            }

            // Assigning has no effect; the value always follows the array.
            set { }
        }
    }
}
