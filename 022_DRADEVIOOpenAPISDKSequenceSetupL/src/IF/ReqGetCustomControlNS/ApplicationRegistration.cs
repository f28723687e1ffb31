/*
 * Holds the No and ID strings of an application registration entry in an XML document. Clone
 * copies both fields, and Equals checks No first and then ID, stopping at the first difference.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetCustomControlNS
{
    /// <summary>
    /// Xml構造を保持するクラス。
    /// <see cref="ReqGetCustomControl">ReqGetCustomControl</see>内部で使用する。
    /// </summary>
    public class ApplicationRegistration
    {
        /// <summary>
        /// Noのフィールド変数
        /// </summary>
        private string m_No;
        /// <summary>
        /// IDのフィールド変数
        /// </summary>
        private string m_ID;

        /// <summary>
        /// 各フィールド変数の初期化
        /// </summary>
        public ApplicationRegistration()
        {
        }

        /// <summary>
        /// オブジェクトのコピーを作成するメソッド
        /// </summary> 
        /// <returns>作成したクラスのディープコピー</returns>
        public ApplicationRegistration Clone()
        {
            // Only the parameterless constructor exists here, so the copy's fields are set through
            // the properties.
            ApplicationRegistration ret = new ApplicationRegistration();
            ret.No = m_No;
            ret.ID = m_ID;
            return ret;
        }

        /// <summary>
        /// オブジェクトの比較メソッド
        /// </summary> 
        /// <param name="obj">比較対象のApplicationRegistrationクラスのオブジェクト</param>
        /// <returns>true : 全て等しい false : 上記以外</returns>
        public bool Equals(ApplicationRegistration obj)
        {
            // Overload for the concrete type; a call through an object-typed reference binds to
            // object.Equals. A null argument returns false.
            if (obj != null)
            {

                // No is compared first: null matches only null, and two strings must be equal
                // ordinally and case-sensitively; "01" and "1" therefore differ, as no numeric
                // parsing is done.
                if ((this.m_No == null && obj.No != null) || (this.m_No != null && obj.No == null))
                {
                    return false;
                }
                else if (this.m_No != null && obj.No != null && !obj.No.Equals(this.m_No))
                {
                    return false;
                }
                // ID is reached only when No matched, and the same null and string rules apply.
                if ((this.m_ID == null && obj.ID != null) || (this.m_ID != null && obj.ID == null))
                {
                    return false;
                }
                else if (this.m_ID != null && obj.ID != null && !obj.ID.Equals(this.m_ID))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            // True only when both No and ID matched.
            return true;
        }

        /// <summary>
        /// Noの プロパティ（get/set）
        /// </summary>
        public string No
        {
            get { return this.m_No; }
            set { this.m_No = value; }
        }

        /// <summary>
        /// IDの プロパティ（get/set）
        /// </summary>
        public string ID
        {
            get { return this.m_ID; }
            set { this.m_ID = value; }
        }
    }
}
