/*
 * Describes an application to register or delete by two strings, ID and No. The constructor and
 * setters store the values as given. Clone copies both into a new instance. Equals checks ID and
 * then No, stopping at the first difference, with a null on both sides counting as a match.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS
{
    /// <summary>
    /// 登録/削除を行うアプリケーションの情報を定義する
    /// </summary>
    public class ApplicationRegistration
    {
        #region プライベート変数
        /// <summary>
        /// IDを設定または取得します。
        /// </summary>        
        private string m_ID;

        /// <summary>
        /// Noを設定または取得します。
        /// </summary>        
        private string m_No;
        #endregion

        #region メソッド
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ApplicationRegistration()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="id">ID</param>
        /// <param name="no">No</param>
        public ApplicationRegistration(string id , string no )
        {
            // No check or conversion is done here, so null or empty strings are kept as they are,
            // and Equals treats them as different values.
            m_ID = id;
            m_No = no;
        }

        /// <summary>
        /// クラスの複製を生成する。
        /// </summary>
        /// <returns>複製されたインスタンス</returns>
        public ApplicationRegistration Clone()
        {
            ApplicationRegistration target = new ApplicationRegistration();

            // Strings are immutable, so copying the references leaves the clone independent of
            // this instance.
            target.ID = m_ID;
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
            // A null argument returns false. For each field, a null on one side only is a
            // mismatch, and set values need ordinal, case-sensitive equality. For example, No "2"
            // against "02" fails even when the IDs match.
            if (obj != null)
            {
                if (((m_ID == null) && (obj.ID != null)) || ((m_ID != null) && (obj.ID == null)))
                {
                    return false;
                }
                if ((m_ID != null) && (obj.ID != null) && (!obj.ID.Equals(m_ID)))
                {
                    return false;
                }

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
        #endregion

        #region プロパティ
        /// <summary>
        /// IDを設定または取得します。
        /// </summary>
        public string ID
        {
            get
            {
                return m_ID;
            }
            set
            {
                m_ID = value;
            }
        }

        /// <summary>
        /// Noを設定または取得します。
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
        #endregion
    }
}
