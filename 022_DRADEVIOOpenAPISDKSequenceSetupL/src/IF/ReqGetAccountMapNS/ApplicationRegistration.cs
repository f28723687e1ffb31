/*
 * Holds an application registration as two strings, ID and No, and supports copying and value
 * comparison. Clone copies both strings into a new instance. Equals compares them field by field
 * and treats two nulls as equal.
 */
using System;
using CO = DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapNS
{
    /// <summary>
    /// ApplicationRegistrationクラスです<br />
    /// </summary>
    public class ApplicationRegistration
    {

        /// <summary>
        /// IDフィールド<br />
        /// </summary>
        private String m_ID;

        /// <summary>
        /// Noフィールド<br />
        /// </summary>
        private String m_No;


        /// <summary>
        /// ApplicationRegistrationクラスのコンストラクタです。<br />
        /// </summary>
        public ApplicationRegistration()
        {
        }

        /// <summary>
        /// ApplicationRegistrationクラスのコンストラクタです。<br />
        /// </summary>
        /// <param name="id">ApplicationRegistration/ID<br /></param>
        /// <param name="no">ApplicationRegistration/No<br /></param>
        public ApplicationRegistration(String id, String no)
        {
            m_ID = id;
            m_No = no;
        }

        /// <summary>
        /// ApplicationRegistrationクラスのオブジェクトの複製を作成します。返却されるインスタンスはCloneメソッドを実行したインスタンスと同一の値を持ちますが、異なるインスタンスです。<br />
        /// </summary>
        /// <returns>コピーされたApplicationRegistrationクラスのインスタンス<br /></returns>
        public ApplicationRegistration Clone()
        {
            // Strings are immutable, so assigning the same references already gives an independent
            // copy.
            ApplicationRegistration temp = new ApplicationRegistration();
            temp.ID = m_ID;
            temp.No = m_No;
            return temp;
        }
        /// <summary>
        /// このオブジェクトと引数に指定したApplicationRegistrationクラスのインスタンスを比較し、等しいかどうか判定します。<br />
        /// </summary>
        /// <param name="obj">比較対象のApplicationRegistrationクラスのインスタンス<br /></param>
        /// <returns>値が等しいかどうか<br /></returns>
        public Boolean Equals(ApplicationRegistration obj)
        {
            // A null argument is never equal, even when both fields here are null.
            if (obj != null)
            {
                // A null on one side and not the other makes the result unequal, while two nulls
                // fall through to the next field. For example, ID null on both sides with No "1"
                // on both returns true.
                if (m_ID == null && obj.ID != null || m_ID != null && obj.ID == null) return false;
                // String.Equals compares ordinally and case-sensitively, so "a1" and "A1" differ.
                if (m_ID != null && obj.ID != null && !obj.ID.Equals(m_ID)) return false;
                if (m_No == null && obj.No != null || m_No != null && obj.No == null) return false;
                if (m_No != null && obj.No != null && !obj.No.Equals(m_No)) return false;
                return true;
            }
            return false;
        }

        /// <summary>
        /// IDプロパティ<br />
        /// </summary>
        public String ID
        {
            get { return m_ID; }
            set { m_ID = value; }

        }

        /// <summary>
        /// Noプロパティ<br />
        /// </summary>
        public String No
        {
            get { return m_No; }
            set { m_No = value; }

        }
    }
}
