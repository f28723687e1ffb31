/*
 * Identifies an application in a registration response by its No string alone. Clone copies the
 * string into a new instance. Equals compares it, with two nulls counting as equal.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResApplicationRegistrationNS
{
    /// <summary>
    /// 登録/削除を行うアプリケーションの情報を定義する。
    /// </summary>
    public class ApplicationRegistration
    {
        /// <summary>
        /// Noを設定または取得します。
        /// </summary>        
        private string m_No;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ApplicationRegistration()
        {
        }

        /// <summary>
        /// コンストラクタnoにパラメータを設定
        /// </summary>
        /// <param name="no">no</param>
        public ApplicationRegistration(string no)
        {
            // Stored as given, null included.
            m_No = no;
        }

        /// <summary>
        /// クラスの複製を生成する。
        /// </summary>
        /// <returns>複製されたインスタンス</returns>
        public ApplicationRegistration Clone()
        {
            ApplicationRegistration target = new ApplicationRegistration();
            // The string reference is copied; strings are immutable, so the two instances stay
            // independent.
            target.No = m_No;

            return target;
        }

        /// <summary>
        /// 比較対象クラスと等しいかどうかを判定する。
        /// </summary>
        /// <param name="obj">比較対象のクラスのインスタンス</param>
        /// <returns>当クラスを比較対象クラスと比較した結果(true:等しい、false:等しくない)</returns>
        public bool Equals(ApplicationRegistration obj)
        {
            // A null argument returns false. Otherwise No must be null on both sides or equal by
            // ordinal, case-sensitive comparison, so "01" and "1" differ.
            if (obj != null)
            {
                if (((m_No == null) && (obj.No != null)) || ((m_No != null) && (obj.No == null)))
                {
                    return false;
                }
                if ((m_No != null) && (obj.No != null) && (!obj.No.Equals(m_No)))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// 登録/削除を行うアプリケーションの番号を設定または取得します。
        /// </summary>
        public string No
        {
            get
            {
                return m_No;
            }
            set
            {
                m_No = value;
            }
        }
    }
}
