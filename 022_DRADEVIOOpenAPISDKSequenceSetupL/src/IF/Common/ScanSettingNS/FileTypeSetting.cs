/*
 * Holds a file type setting made of two strings (Value and Protect) and an optional
 * FileTypeSelectionItem. Clone copies the strings and clones the item only when it is present.
 * Equals checks Value, then Protect, then the item, treating two nulls as equal and leaving the
 * item comparison to the item type's own Equals.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanSettingNS
{
    /// <summary>
    /// ファイルタイプ設定
    /// </summary>
    public class FileTypeSetting
    {
        private string m_Value;

        private string m_Protect;

        private FileTypeSelectionItem m_FileTypeSelectionItem;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public FileTypeSetting()
        {
            // The item starts null, which means there is no extension entry. The two strings also
            // start null by default.
            this.m_FileTypeSelectionItem = null;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FileTypeSetting(string value, string protect, FileTypeSelectionItem fileTypeSelectionItem)
        {
            // Stores the arguments as given. The item is kept by reference, so the caller and this
            // object share it.
            this.m_Value = value;
            this.m_Protect = protect;
            this.m_FileTypeSelectionItem = fileTypeSelectionItem;
        }
        /// <summary>
        ///	クローンを作成します
        /// </summary>
        public FileTypeSetting Clone()
        {
            // The strings are copied by reference, which is enough because strings are immutable.
            // The item is cloned separately below.
            FileTypeSetting tmp_fileTypeSetting = new FileTypeSetting();
            tmp_fileTypeSetting.Value = m_Value;
            tmp_fileTypeSetting.Protect = m_Protect;
            // Clone is called only when an item exists, since calling it on null would throw. A
            // missing item stays null in the copy.
            if (null != m_FileTypeSelectionItem)
            {
                tmp_fileTypeSetting.FileTypeSelectionItem = m_FileTypeSelectionItem.Clone();
            }
            return tmp_fileTypeSetting;
        }

        /// <summary>
        /// 値比較を行います
        /// class内の要素が全て同じであれば true、
        /// それ以外であれば false を返します
        /// </summary>
        /// <param name="obj">比較対象のオブジェクト</param>
        /// <returns>比較結果</returns>
        public bool Equals(FileTypeSetting obj)
        {
            // A null argument returns false, and the first mismatching member ends the comparison.
            if (obj != null)
            {
                // Value
                if ((this.m_Value == null && obj.Value != null)
                    || (this.m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else if (this.m_Value != null && obj.Value != null)
                {
                    if (!obj.Value.Equals(this.m_Value))
                    {
                        return false;
                    }
                }
                // Protect
                if ((this.m_Protect == null && obj.Protect != null)
                    || (this.m_Protect != null && obj.Protect == null))
                {
                    return false;
                }
                else if (this.m_Protect != null && obj.Protect != null)
                {
                    // Protect is compared as text with ordinal comparison, so values that differ
                    // only in case, such as "true" and "True", are different.
                    if (!obj.Protect.Equals(this.m_Protect))
                    {
                        return false;
                    }
                }
                // FileTypeSelectionItem
                if ((this.m_FileTypeSelectionItem == null && obj.FileTypeSelectionItem != null)
                    || (this.m_FileTypeSelectionItem != null && obj.FileTypeSelectionItem == null))
                {
                    return false;
                }
                else if (this.m_FileTypeSelectionItem != null && obj.FileTypeSelectionItem != null)
                {
                    // Delegates to FileTypeSelectionItem's Equals, called on the other object's
                    // item with this object's item as the argument.
                    if (!obj.FileTypeSelectionItem.Equals(this.m_FileTypeSelectionItem))
                    {
                        return false;
                    }
                }

                return true;
            }
            return false;
        }
        /// <summary>
        /// ファイルタイプ
        /// </summary>
        public  string Value
        {
            get
            {
                return this.m_Value;
            }
            set
            {
                this.m_Value = value;
            }
        }

        /// <summary>
        /// 変更可かどうか
        /// </summary>
        public  string Protect
        {
            get
            {
                return this.m_Protect;
            }
            set
            {
                this.m_Protect = value;
            }
        }

        /// <summary>
        /// 拡張機能によるファイルタイプの拡張
        /// </summary>
        public  FileTypeSelectionItem FileTypeSelectionItem
        {
            get
            {
                // Returns the shared item instance, not a copy, so changes made through it affect
                // this setting.
                return this.m_FileTypeSelectionItem;
            }
            set
            {
                this.m_FileTypeSelectionItem = value;
            }
        }

    }
}
