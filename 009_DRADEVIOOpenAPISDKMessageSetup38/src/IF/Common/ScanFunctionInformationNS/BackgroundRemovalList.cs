/*
 * Keeps an ordered array of background-removal setting strings with copying, positional
 * comparison, and append and remove operations that rebuild the array. Because the entries are
 * immutable strings, every copy step shares the same string references rather than cloning. Unlike
 * the object lists, Add accepts a null entry. A null array and an empty array compare unequal,
 * while ArraySize gives "0" for both.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common;

using System.Xml;
using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// スキャン機能の情報
    /// </summary>
    public class BackgroundRemovalList
    {
        #region メンバ変数定義
        /// <summary>
        /// 地肌除去設定
        /// </summary>
        private string[] m_BackgroundRemoval;
        #endregion

        #region プロパティ定義
        /// <summary>
        /// XmlSerializer writes each string as its own BackgroundRemoval element directly inside
        /// this object's element.
        /// </summary>
        [XmlElement("BackgroundRemoval")]
        public string[] BackgroundRemoval
        {
            get { 
                // The live array is handed out, so replacing one of its slots changes this list.
                return m_BackgroundRemoval; 
            }
            set {
                // The field starts at its default null, because the constructor sets nothing.
                m_BackgroundRemoval = value; 
            }
        }
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BackgroundRemovalList()
        {
        }

        /// <summary>
        /// オブジェクトを複製する
        /// </summary>
        /// <returns>複製されたオブジェクトを返す</returns>
        public BackgroundRemovalList Clone()
        {
            //戻り値の初期化
            BackgroundRemovalList ret = new BackgroundRemovalList();

            //引数より内容をセット
            // 地肌除去設定
            if (m_BackgroundRemoval != null)
            {
                /* 配列の要素数分ループ */
                ret.BackgroundRemoval = new string[this.m_BackgroundRemoval.Length];
                for (int i = 0; i < this.m_BackgroundRemoval.Length; i++)
                {
                    // String references are copied as is, null included, which is enough for a
                    // separate copy because strings cannot be modified.
                    ret.BackgroundRemoval[i] = this.m_BackgroundRemoval[i];
                }
            }

            // With a null source array, the copy's array stays null, so null and empty remain
            // distinct after cloning.
            return ret;
        }

        /// <summary>
        /// 等価比較を行う
        /// </summary>
        /// <param name="obj">比較対象オブジェクト</param>
        /// <returns>true:等価 / false:不等価</returns>
        public bool Equals(BackgroundRemovalList obj)
        {
            // チェック対象オブジェクトのチェック
            if (obj == null)
            {
                // A null argument is unequal.
                return false;
            }

            // 持つ変数が等しいか確認
            // 地肌除去設定
            if ((this.m_BackgroundRemoval == null && obj.BackgroundRemoval != null) ||
                (this.m_BackgroundRemoval != null && obj.BackgroundRemoval == null))
            {
                // Null on one side only, so a null array does not equal a zero-length array.
                return false;
            }
            else if ((this.m_BackgroundRemoval != null && obj.BackgroundRemoval != null))
            {
                /* 配列の要素数のチェック */
                if (this.BackgroundRemoval.Length != obj.BackgroundRemoval.Length)
                {
                    // Matching lengths are required before the loop indexes obj's array.
                    return false;
                }
                for (int i = 0; i < this.BackgroundRemoval.Length; i++)
                {
                    if ((this.BackgroundRemoval[i] == null && obj.BackgroundRemoval[i] != null) ||
                         (this.BackgroundRemoval[i] != null && obj.BackgroundRemoval[i] == null))
                    {
                        // A null entry equals only a null entry at the same index.
                        return false;
                    }
                    else if (this.BackgroundRemoval[i] != null && obj.BackgroundRemoval[i] != null)
                    {
                        // String.Equals is ordinal and case-sensitive, and the comparison is by
                        // position, so ["A","B"] and ["B","A"] differ, as do "a" and "A".
                        if (!obj.BackgroundRemoval[i].Equals(this.BackgroundRemoval[i]))
                        {
                            return false;
                        }
                    }
                }
            }

            // True when both arrays are null, or when all slots match in order.
            return true;
        }


        /// <summary>
        /// 配列要素追加メソッド
        /// </summary>
        /// <param name="target">追加対象</param>
        /// <returns>追加された配列要素番号</returns>
        public int Add(string target)
        {
            // 追加処理
            // 地肌除去設定
            if (BackgroundRemoval == null)
            {
                // A null array is treated as empty, so the first Add gives length 1.
                m_BackgroundRemoval = new string[0];
            }

            // This reads through the property, which returns the same field, so it sees the empty
            // array just created.
            string[] wkOpenAPIBackgroundRemoval = new string[BackgroundRemoval.Length + 1];
            for (int i = 0; i < BackgroundRemoval.Length; i++)
            {
                if (BackgroundRemoval[i] != null)
                {
                    // Null entries are not copied, but the new array's slots start as null, so
                    // they stay null at the same index.
                    wkOpenAPIBackgroundRemoval[i] = BackgroundRemoval[i];
                }
            }
            // The target is stored without a check, so appending null leaves a null at the end.
            // For example, appending to 2 entries writes index 2.
            wkOpenAPIBackgroundRemoval[BackgroundRemoval.Length] = target;
            BackgroundRemoval = wkOpenAPIBackgroundRemoval;

            // The returned index equals the previous length.
            return BackgroundRemoval.Length - 1;
        }

        /// <summary>
        /// 配列要素削除メソッド
        /// </summary>
        /// <param name="target">削除対象番号</param>
        public void RemoveAt(int target)
        {
            // 地肌除去設定
            if (m_BackgroundRemoval == null)
            {
                // A null array means no removal takes place.
                return;
            }
            if (target < 0 || target >= m_BackgroundRemoval.Length)
            {
                // Indexes outside 0 to length minus 1 are ignored without any signal.
                return;
            }

            // j advances only for kept entries, so entries after the removed one move down. For
            // example, with length 3 and target 1, the result holds slots 0 and 2.
            int j = 0;
            string[] temp1 = new string[m_BackgroundRemoval.Length - 1];
            for (int i = 0; i < m_BackgroundRemoval.Length; i++)
            {
                if (target != i)
                {
                    if ((m_BackgroundRemoval[i] != null) && (j < temp1.Length))
                    {
                        temp1[j] = m_BackgroundRemoval[i];
                    }
                    j++;
                }
            }
            // Removing the only entry leaves an empty array, not null.
            m_BackgroundRemoval = temp1;
        }
        /// <summary>
        /// 配列の要素数を返す
        /// </summary>
        public string ArraySize
        {
            get
            {
                // 地肌除去設定
                if (m_BackgroundRemoval == null)
                {
                    // A null array is returned as "0".
                    return "0";
                }
                return m_BackgroundRemoval.Length.ToString();
            }

            // Assignments are dropped, so a value read back by XmlSerializer cannot alter the
            // array.
            set { }
        }
    }
}
