/*
 * Holds a single shortcut name string with copy and value-comparison helpers. Clone assigns the
 * name to a fresh instance, and Equals treats two nulls as equal and otherwise compares the names
 * ordinally.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS
{
    /// <summary>
    /// ショートカット機能情報
    /// </summary>
    public class ApplicationRegistration
    {
        /// <summary>
        /// ショートカット名
        /// </summary>
        private string m_Name;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ApplicationRegistration()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="name">ショートカット名</param>
        public ApplicationRegistration(string name)
        {
            // Stored as given; null and empty names are both accepted and are distinct under
            // Equals.
            this.m_Name = name;
        }

        /// <summary>
        /// オブジェクトをディープコピー
        /// </summary>
        /// <returns>オブジェクトのディープコピー</returns>
        public ApplicationRegistration Clone()
        {
            ApplicationRegistration obj = new ApplicationRegistration();
            // Sharing the string reference is enough because strings are immutable.
            obj.Name = this.m_Name;
            return obj;
        }

        /// <summary>
        /// 内容比較
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>比較結果</returns>
        public Boolean Equals(ApplicationRegistration obj)
        {
            if (obj != null)
            {
                // Exactly one side null means different names.
                if ((this.m_Name == null && obj.Name != null) ||
                    (this.m_Name != null && obj.Name == null))
                {
                    return false;
                }
                // Both set: the comparison is case-sensitive, so names that differ only in letter
                // case are unequal.
                if (this.m_Name != null &&
                    obj.Name != null && !obj.Name.Equals(this.m_Name))
                {
                    return false;
                }
                return true;
            }
            // A null argument is never equal.
            return false;
        }

        /// <summary>
        /// ショートカット名プロパティ
        /// </summary>
        public string Name
        {
            set { this.m_Name = value; }
            get { return this.m_Name; }
        }
    }
}
