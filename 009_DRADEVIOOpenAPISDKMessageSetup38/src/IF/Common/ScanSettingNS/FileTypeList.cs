/*
 * Keeps an ordered array of file-type strings that supports copying, positional comparison, and
 * append and remove operations that rebuild the array. Strings are immutable, so every copy step
 * shares references instead of duplicating text, and Add stores its argument directly, even a
 * null. A null array and a zero-length array are separate states: Equals distinguishes them, while
 * ArraySize reports "0" for both.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common;

using System.Xml;
using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScanSettingNS
{
    /// <summary>
    /// スキャン機能の一般ファックス機能でメッセージ設定する際に必要な項目　[ファックス連携で利用されないファイル形式を取得]で取得する内容
    /// </summary>
    public class FileTypeList
    {
        #region メンバ変数定義
        /// <summary>
        /// OpenAPIのファイル形式設定
        /// </summary>
        private string[] m_FileType;
        #endregion

        #region プロパティ定義
        /// <summary>
        /// XmlSerializer writes one FileType element per string directly inside this object's
        /// element, with no container element.
        /// </summary>
        [XmlElement("FileType")]
        public string[] FileType
        {
            get { 
                // The array itself is returned, so changing one of its slots from outside changes
                // this list.
                return m_FileType; 
            }
            set {
                m_FileType = value; 
            }
        }
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FileTypeList()
        {
        }

        /// <summary>
        /// オブジェクトを複製する
        /// </summary>
        /// <returns>複製されたオブジェクトを返す</returns>
        public FileTypeList Clone()
        {
            //戻り値の初期化
            FileTypeList ret = new FileTypeList();

            //引数より内容をセット
            // OpenAPIのファイル形式設定
            if (m_FileType != null)
            {
                /* 配列の要素数分ループ */
                ret.FileType = new string[this.m_FileType.Length];
                for (int i = 0; i < this.m_FileType.Length; i++)
                {
                    // References are copied slot by slot, nulls included, which gives an
                    // independent copy because strings cannot change.
                    ret.FileType[i] = this.m_FileType[i];
                }
            }

            // When the source array is null, the copy's array remains at its default null.
            return ret;
        }

        /// <summary>
        /// 等価比較を行う
        /// </summary>
        /// <param name="obj">比較対象オブジェクト</param>
        /// <returns>true:等価 / false:不等価</returns>
        public bool Equals(FileTypeList obj)
        {
            // チェック対象オブジェクトのチェック
            if (obj == null)
            {
                // A null argument makes the result false.
                return false;
            }

            // 持つ変数が等しいか確認
            // OpenAPIのファイル形式設定
            if ((this.m_FileType == null && obj.FileType != null) ||
                (this.m_FileType != null && obj.FileType == null))
            {
                // Only one side is null, so a null array is not equal to an empty one.
                return false;
            }
            else if ((this.m_FileType != null && obj.FileType != null))
            {
                /* 配列の要素数のチェック */
                if (this.FileType.Length != obj.FileType.Length)
                {
                    // Different lengths return early, which keeps the loop's indexing within
                    // bounds.
                    return false;
                }
                for (int i = 0; i < this.FileType.Length; i++)
                {
                    if ((this.FileType[i] == null && obj.FileType[i] != null) ||
                         (this.FileType[i] != null && obj.FileType[i] == null))
                    {
                        // A null slot is equal only to a null slot at the same index.
                        return false;
                    }
                    else if (this.FileType[i] != null && obj.FileType[i] != null)
                    {
                        // String.Equals compares ordinally and case-sensitively, position by
                        // position, so ["A","B"] differs from ["B","A"] and "tif" differs from
                        // "TIF".
                        if (!obj.FileType[i].Equals(this.FileType[i]))
                        {
                            return false;
                        }
                    }
                }
            }

            // True when both arrays are null or every slot matches in order.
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
            // OpenAPIのファイル形式設定
            if (FileType == null)
            {
                // A null array becomes empty, so the first Add creates a one-element array.
                m_FileType = new string[0];
            }

            // The array grows by building a new one. For example, with 0 entries it has length 1
            // and the argument goes to index 0.
            string[] wkOpenAPIFileType = new string[FileType.Length + 1];
            for (int i = 0; i < FileType.Length; i++)
            {
                if (FileType[i] != null)
                {
                    wkOpenAPIFileType[i] = FileType[i];
                }
            }
            // The argument is not checked, so null can be appended as an entry.
            wkOpenAPIFileType[FileType.Length] = target;
            FileType = wkOpenAPIFileType;

            // The index of the added string, equal to the old length.
            return FileType.Length - 1;
        }

        /// <summary>
        /// 配列要素削除メソッド
        /// </summary>
        /// <param name="target">削除対象番号</param>
        public void RemoveAt(int target)
        {
            // OpenAPIのファイル形式設定
            if (m_FileType == null)
            {
                // A null array leaves nothing to remove.
                return;
            }
            if (target < 0 || target >= m_FileType.Length)
            {
                // A negative index, or one at or past the length, is ignored without notice.
                return;
            }

            // j counts only kept entries, so entries after the removed index move down by one. For
            // example, with length 3 and target 2, slots 0 and 1 are kept.
            int j = 0;
            string[] temp1 = new string[m_FileType.Length - 1];
            for (int i = 0; i < m_FileType.Length; i++)
            {
                if (target != i)
                {
                    if ((m_FileType[i] != null) && (j < temp1.Length))
                    {
                        temp1[j] = m_FileType[i];
                    }
                    j++;
                }
            }
            // Removing the last remaining entry leaves an empty array, not null.
            m_FileType = temp1;
        }
        /// <summary>
        /// 配列の要素数を返す
        /// </summary>
        public string ArraySize
        {
            get
            {
                // OpenAPIのファイル形式設定
                if (m_FileType == null)
                {
                    // A null array is reported as "0".
                    return "0";
                }
                return m_FileType.Length.ToString();
            }

            // Values assigned here are dropped, so XmlSerializer can write this property, but
            // reading it back has no effect.
            set { }
        }
    }
}
