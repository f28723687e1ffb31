/*
 * Carries one setting number string for an entry in the batch registration of user-authentication
 * applications, with copy and value comparison. Clone copies the number into a new instance.
 * Equals compares it with null-aware string equality, and ApplicationRegistrationList calls it for
 * each position when comparing lists.
 */
using System;
namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ApplicationGroupingSettingNS
{
    /// <summary>
    /// ユーザ認証アプリケーション一括登録用データ
    /// </summary>
    /// <remarks>非公開</remarks>
    public class ApplicationRegistration
    {
        #region "Private Variable"
        /// <summary>
        /// 設定No
        /// </summary>
        private string m_No;
        #endregion

        #region "Constructor"
        /// <summary>
        /// ユーザ認証アプリケーション一括登録用データ
        /// </summary>
        public ApplicationRegistration()
        {
        }
        #endregion

        #region "Function"

        /// <summary>
        /// ApplicationRegistrationの複製を生成して返します。
        /// </summary>
        /// <returns>ApplicationRegistrationの複製</returns>
        public ApplicationRegistration Clone()
        {
            // Instance generation.
            ApplicationRegistration clone = new ApplicationRegistration();

            // Copy properties.
            clone.No = this.m_No;

            // The string reference is shared, but strings cannot change, so setting No on either
            // instance later leaves the other alone.
            return clone;
        }

        /// <summary>
        /// 指定したオブジェクトと、この ApplicationRegistration クラスの現在のインスタンスが等価かどうかを調べます。
        /// </summary>
        /// <param name="obj">比較対象インスタンス</param>
        /// <returns>結果</returns>
        public bool Equals(ApplicationRegistration obj)
        {
            if (obj != null)
            {
                // A null against a value is a mismatch, while both null counts as equal and falls
                // through to return true.
                if (this.m_No == null && obj.No != null || this.m_No != null && obj.No == null)
                {
                    return false;
                }
                // Non-null numbers are compared ordinally and case-sensitively by string.Equals.
                if (this.m_No != null && obj.No != null && !obj.No.Equals(this.m_No))
                {
                    return false;
                }
                return true;
            }
            // A null argument always returns false.
            return false;
        }
        #endregion

        #region "Public Property"
        /// <summary>
        /// 設定No
        /// </summary>
        public string No
        {
            get { return m_No; }
            set { m_No = value; }
        }
        #endregion

    }
}
