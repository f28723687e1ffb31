/*
 * Holds a resolution value, a protect flag as a string, and an optional nested set of selectable
 * resolution items. Clone copies the two strings and calls Clone on the nested item when it is
 * present. Equals compares Value, then Protect, then the nested item, each with the same
 * null-then-content test, and stops at the first difference. Every field can be replaced through
 * its property, without validation.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanSettingNS
{
    /// <summary>
    /// 解像度設定
    /// </summary>
    public class ResolutionSetting
    {
        /// <summary>
        /// 解像度
        /// </summary>
        private string m_Value;

        /// <summary>
        /// 上書き許可
        /// </summary>
        private string m_Protect;

        /// <summary>
        /// 解像度選択項目
        /// </summary>
        private ResolutionSelectionItem m_ResolutionSelectionItem;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ResolutionSetting()
        {
            // The nested item starts null, while the two strings start null by default; Clone and
            // Equals both handle that state.
            this.m_ResolutionSelectionItem = null;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="value">解像度</param>
        /// <param name="protect">上書き許可</param>
        /// <param name="resolutionSelectionItem">解像度選択項目</param>
        public ResolutionSetting(string value, string protect, ResolutionSelectionItem resolutionSelectionItem)
        {
            this.m_Value = value;
            this.m_Protect = protect;
            // The nested item is kept by reference, so the caller and this object share it until
            // Clone makes a separate one.
            this.m_ResolutionSelectionItem = resolutionSelectionItem;
        }

        /// <summary>
        /// オブジェクトをディープコピー
        /// </summary>
        /// <returns>オブジェクトのディープコピー</returns>
        public ResolutionSetting Clone()
        {
            // The copy is built with the parameterless constructor, so if the nested item is null
            // here it stays null in the copy.
            ResolutionSetting obj = new ResolutionSetting();
            obj.Value = this.m_Value;
            obj.Protect = this.m_Protect;
            // The guard avoids calling Clone on a null reference, which would throw
            // NullReferenceException.
            if (this.m_ResolutionSelectionItem != null)
            {
                obj.ResolutionSelectionItem = this.m_ResolutionSelectionItem.Clone();
            }
            return obj;
        }

        /// <summary>
        /// 内容比較
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>比較結果</returns>
        public Boolean Equals(ResolutionSetting obj)
        {
            if (obj != null)
            {
                // Exactly one side null means unequal; two nulls are equal and the method moves
                // on.
                if ((this.m_Value == null && obj.Value != null) ||
                    (this.m_Value != null && obj.Value == null))
                {
                    return false;
                }
                // Ordinal, case-sensitive text comparison: the value is not parsed, so two
                // spellings of the same resolution count as different.
                if (this.m_Value != null &&
                    obj.Value != null && !obj.Value.Equals(this.m_Value))
                {
                    return false;
                }
                if ((this.m_Protect == null && obj.Protect != null) ||
                    (this.m_Protect != null && obj.Protect == null))
                {
                    return false;
                }
                if (this.m_Protect != null &&
                    obj.Protect != null && !obj.Protect.Equals(this.m_Protect))
                {
                    return false;
                }
                // Same null test for the nested item before its own Equals is called.
                if ((this.m_ResolutionSelectionItem == null && obj.ResolutionSelectionItem != null) ||
                    (this.m_ResolutionSelectionItem != null && obj.ResolutionSelectionItem == null))
                {
                    return false;
                }
                // The argument's nested item receives the Equals call with this instance's item
                // passed in, so the result depends on ResolutionSelectionItem.Equals.
                if (this.m_ResolutionSelectionItem != null &&
                    obj.ResolutionSelectionItem != null && !obj.ResolutionSelectionItem.Equals(this.m_ResolutionSelectionItem))
                {
                    return false;
                }
                return true;
            }
            // A null argument is never equal.
            return false;
        }

        /// <summary>
        /// 解像度プロパティ
        /// </summary>
        public string Value
        {
            set { this.m_Value = value; }
            get { return this.m_Value; }
        }
        /// <summary>
        /// 上書き許可プロパティ
        /// </summary>
        public string Protect
        {
            set { this.m_Protect = value; }
            get { return this.m_Protect; }
        }
        /// <summary>
        /// 解像度選択項目プロパティ
        /// </summary>
        public ResolutionSelectionItem ResolutionSelectionItem
        {
            // Stores the reference without copying; changes made through the caller's reference
            // are seen here.
            set { this.m_ResolutionSelectionItem = value; }
            get { return this.m_ResolutionSelectionItem; }
        }
    }
}
