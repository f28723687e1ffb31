/*
 * Describes a file type selection. FileTypeSelectionItem wraps an optional FileTypeList, and
 * FileTypeList keeps the selectable file type names in a plain string array. The wrapper's Clone
 * and Equals delegate to FileTypeList. Its Clone copies the array into a new one, and its Equals
 * checks the lengths and then each entry in order with ordinal comparison. Add and RemoveAt
 * replace the array on every change. ArraySize exposes the count as a string, so XmlSerializer
 * writes it next to the repeated FileType elements.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ScanSettingNS
{
    /// <summary>
    /// ファイルタイプ
    /// </summary>
    public class FileTypeSelectionItem
    {
        private FileTypeList m_FileTypeList;

        /// <summary>デフォルトコンストラクタ。</summary>
        public FileTypeSelectionItem()
        {
            // Null means there is no list, and Equals treats that as different from a list with no
            // entries.
            this.m_FileTypeList = null;
        }

        /// <summary>
        /// 各メンバのディープコピーを実行。
        /// </summary>
        /// <returns>ディープコピーされたオブジェクト。</returns>
        public FileTypeSelectionItem Clone()
        {
            var _FileTypeSelectionItem = new FileTypeSelectionItem();
            // Cloning the list gives the copy its own array, so Add or RemoveAt on one does not
            // affect the other.
            if (this.m_FileTypeList != null)
            {
                _FileTypeSelectionItem.FileTypeList = this.m_FileTypeList.Clone();
            }
            return _FileTypeSelectionItem;
        }

        /// <summary>
        /// メンバの値の等価性をチェック。
        /// </summary>
        /// <param name="obj">比較対象。</param>
        /// <returns>true:各メンバは等しい。 false:各メンバは等しくない。</returns>
        public bool Equals(FileTypeSelectionItem obj)
        {
            if (obj != null)
            {
				// A list that is missing on one side only is a mismatch. When both are present,
				// the result comes from FileTypeList.Equals.
				if (this.m_FileTypeList == null && obj.FileTypeList != null || this.m_FileTypeList != null && obj.FileTypeList == null)
				{
 					 return false;
				}
				if (this.m_FileTypeList != null && obj.FileTypeList != null && !obj.FileTypeList.Equals(this.m_FileTypeList))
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

        /// <summary>変更可能なファイルタイプの一覧を取得、設定します。</summary>
        public FileTypeList FileTypeList
        {
            get
            {
                return m_FileTypeList;
            }
            set
            {
                this.m_FileTypeList = value;
            }
        }
    }

    /// <summary>
    /// リスト表示されるファイルタイプ一覧
    /// </summary>
    public class FileTypeList
    {
        private String[] m_FileType;

        /// <summary>デフォルトコンストラクタ。</summary>
        public FileTypeList()
        {
        }

        /// <summary>
        /// 各メンバのディープコピーを実行。
        /// </summary>
        /// <returns>ディープコピーされたオブジェクト。</returns>
        public FileTypeList Clone()
        {
            var _FileTypeList = new FileTypeList();
            // A null array stays null. Otherwise the copy gets a new array of the same length that
            // holds the same string references.
            if(this.m_FileType != null)
            {
	            _FileTypeList.FileType = new String[this.m_FileType.Length];
	            for (int i = 0; i < this.m_FileType.Length; i++)
	            {
                    _FileTypeList.FileType[i] = this.m_FileType[i];
	            }
            }
            return _FileTypeList;
        }

        /// <summary>
        /// メンバの値の等価性をチェック。
        /// </summary>
        /// <param name="obj">比較対象。</param>
        /// <returns>true:各メンバは等しい。 false:各メンバは等しくない。</returns>
        public bool Equals(FileTypeList obj)
        {
            if (obj != null)
            {
				if (obj != null)
				{
                    if (this.m_FileType == null && obj.FileType != null || this.m_FileType != null && obj.FileType == null)
                    {
                        return false;
                    }
					else if (this.m_FileType != null && obj.FileType != null)
					{
                        // Unequal lengths end the comparison and keep the index in range for the
                        // loop.
                        if (this.m_FileType.Length != obj.FileType.Length)
                        {
	                        return false;
                        }
                        for (int i = 0; i < this.m_FileType.Length; i++)
                        {
                            // Entries are compared position by position, so the same names in a
                            // different order are unequal.
                            if (this.m_FileType[i] == null && obj.FileType[i] != null || this.m_FileType[i] != null && obj.FileType[i] == null)
                            {
	                            return false;
                            }
							if (this.m_FileType[i] != null && obj.FileType[i] != null && !obj.FileType[i].Equals(this.m_FileType[i]))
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
        /// <summary>ファイルタイプを追加します。</summary>
        /// <param name="target">ファイルタイプ。</param>
        /// <returns>追加した位置のインデックス。</returns>
        public int Add(String target)
        {
            // A null array is treated as empty: the first Add returns 0, the next returns 1, and
            // so on. There is no duplicate check.
            if(this.m_FileType == null)
            {
                this.m_FileType = new String[0];
            }
            String[] newArray = new String[this.m_FileType.Length+1];
            for (int i = 0; i < this.m_FileType.Length; i++)
            {
                if (this.m_FileType[i] != null)
                {
                    newArray[i] = this.m_FileType[i];
                }
            }
            newArray[this.m_FileType.Length] = target;
            this.m_FileType = newArray;
            return this.m_FileType.Length - 1;
        }

        /// <summary>ファイルタイプを削除します。</summary>
        /// <param name="target">削除する位置のインデックス。</param>
        public void RemoveAt(int target)
        {
            if(this.m_FileType == null)
            {
                return;
            }
            // On an invalid index or a null array, the call returns without change or exception.
            if(target < 0 || target >= this.m_FileType.Length)
            {
                return;
            }
            int newArraySize = 0;
            // For example, removing index 2 from [a, b, c] gives [a, b], and removing from a
            // one-entry array gives an empty array.
            String[] newArray = new String[this.m_FileType.Length-1];
            for (int i = 0; i < this.m_FileType.Length; i++)
            {
                if (target != i)
                {
                    if (this.m_FileType[i] != null && newArraySize < newArray.Length)
                    {
                        newArray[newArraySize] = this.m_FileType[i];
                    }
                    newArraySize++;
                }
            }
            this.m_FileType = newArray;
        }

        /// <summary>リスト表示されるファイルタイプ一覧の配列の大きさを取得、設定します。</summary>
        public string ArraySize
        {
            get
            {
                if (this.m_FileType == null)
                {
	                return "0";
                }
                else
                {
                    return this.m_FileType.Length.ToString();
                }
            }
            // The empty setter lets XmlSerializer include the property. Deserialized values are
            // dropped, and the count is always the array length.
            set
            {
                // Do Nothing
            }
        }

        /// <summary>リスト表示されるファイルタイプ一覧を取得、設定します。</summary>
        [XmlElement("FileType")]
        public string[] FileType
        {
            get
            {
                return m_FileType;
            }
            set
            {
                this.m_FileType = value;
            }
        }
    }
}
