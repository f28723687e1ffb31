/*
 * Describes one item of a selection list, an ID and a name with an optional Icon, and supports
 * copying and field-by-field comparison. Clone copies both strings and clones the icon when there
 * is one. Equals checks ID, then Name, then Icon, and returns false at the first field that
 * differs.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.IconNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS
{
    /// <summary>
    /// 選択リスト要素情報
    /// </summary>
    /// <remarks>非公開</remarks>
    public class Selection
    {
        #region "Private Variable"
        /// <summary>
        /// Both stay null after the default constructor until set through the properties.
        /// </summary>
        private string m_ID;
        private string m_Name;
        /// <summary>
        /// Icon
        /// </summary>
        private Icon m_Icon;
        #endregion

        #region "Constructor"
        /// <summary>
        /// 選択リスト要素情報
        /// </summary>
        public Selection()
        {
            // Clone relies on this null default to leave the copy without an icon when the source
            // has none.
            m_Icon = null;
        }
        /// <summary>
        /// 選択リスト要素情報
        /// </summary>
        /// <param name="iD">選択要素ID</param>
        /// <param name="name">選択要素名</param>
        /// <param name="icon">Icon</param>
        public Selection(string iD, string name, Icon icon)
        {
            // The icon is stored by reference, so the caller and this item share it.
            m_ID = iD;
            m_Name = name;
            m_Icon = icon;
        }
        #endregion

        #region "Function"

        /// <summary>
        /// Selectionの複製を生成して返します。
        /// </summary>
        /// <returns>Selectionの複製</returns>
        public Selection Clone()
        {
            // Instance generation.
            Selection clone = new Selection();

            // Copy properties.
            clone.ID = this.m_ID;
            clone.Name = this.m_Name;
            if (this.m_Icon != null)
            {
                // Goes through Icon.Clone instead of sharing the reference with the source.
                clone.Icon = this.m_Icon.Clone();
            }

            return clone;
        }

        /// <summary>
        /// 指定したオブジェクトと、この Selection クラスの現在のインスタンスが等価かどうかを調べます。
        /// </summary>
        /// <param name="obj">比較対象インスタンス</param>
        /// <returns>結果</returns>
        public bool Equals(Selection obj)
        {
            if (obj != null)
            {
                // Each field uses the same rule: both null is equal, exactly one null is unequal,
                // and otherwise String.Equals compares ordinally and case-sensitively, so "A" and
                // "a" differ.
                if (this.m_ID == null && obj.ID != null || this.m_ID != null && obj.ID == null)
                {
                    return false;
                }
                if (this.m_ID != null && obj.ID != null && !obj.ID.Equals(this.m_ID))
                {
                    return false;
                }
                if (this.m_Name == null && obj.Name != null || this.m_Name != null && obj.Name == null)
                {
                    return false;
                }
                if (this.m_Name != null && obj.Name != null && !obj.Name.Equals(this.m_Name))
                {
                    return false;
                }
                if (this.m_Icon == null && obj.Icon != null || this.m_Icon != null && obj.Icon == null)
                {
                    return false;
                }
                // Icons are compared with Icon.Equals, called on the argument's icon.
                if (this.m_Icon != null && obj.Icon != null && !obj.Icon.Equals(this.m_Icon))
                {
                    return false;
                }
                return true;
            }
            // A null argument is never equal.
            return false;
        }
        #endregion

        #region "Public Property"
        /// <summary>
        /// 選択要素ID
        /// </summary>
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        /// <summary>
        /// 選択要素名
        /// </summary>
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }
        /// <summary>
        /// Icon
        /// </summary>
        public Icon Icon
        {
            get { return m_Icon; }
            set { m_Icon = value; }
        }
        #endregion

    }
}
