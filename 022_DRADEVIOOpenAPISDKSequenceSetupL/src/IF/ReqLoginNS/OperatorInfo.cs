/*
 * Holds UserName and UserPassword strings for an XML login request. Clone copies both strings, and
 * Equals compares them field by field with null-aware ordinal checks.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqLoginNS
{
    /// <summary>
    /// Xml構造を保持するクラス。
    /// <see cref="ReqLogin">ReqLogin</see>内部で使用する。
    /// </summary>
    public class OperatorInfo
    {
        /// <summary>
        /// UserNameのフィールド変数
        /// </summary>
        private string m_UserName;
        /// <summary>
        /// UserPasswordのフィールド変数
        /// </summary>
        private string m_UserPassword;

        /// <summary>
        /// 各フィールド変数の初期化
        /// </summary>
        public OperatorInfo()
        {
        }

        /// <summary>
        /// オブジェクトのコピーを作成するメソッド
        /// </summary> 
        /// <returns>作成したクラスのディープコピー</returns>
        public OperatorInfo Clone()
        {
            OperatorInfo ret = new OperatorInfo();
            // Both strings are copied by reference; strings are immutable, so the copy keeps its
            // values even if the source's properties are reassigned later.
            ret.UserName = m_UserName;
            ret.UserPassword = m_UserPassword;
            return ret;
        }

        /// <summary>
        /// オブジェクトの比較メソッド
        /// </summary> 
        /// <param name="obj">比較対象のOperatorInfoクラスのオブジェクト</param>
        /// <returns>true : 全て等しい false : 上記以外</returns>
        public bool Equals(OperatorInfo obj)
        {
            // Overload taking the concrete type; comparing through an object-typed reference uses
            // object.Equals instead. A null argument returns false.
            if (obj != null)
            {
                // UserName comes first: null equals only null, otherwise comparison is ordinal and
                // case-sensitive, so "Admin" and "admin" count as different here.
                if ((this.m_UserName == null && obj.UserName != null) || (this.m_UserName != null && obj.UserName == null))
                {
                    return false;
                }
                else if (this.m_UserName != null && obj.UserName != null && !obj.UserName.Equals(this.m_UserName))
                {
                    return false;
                }
                // The password is compared by the same rules only after UserName matched; a
                // difference in either field gives false.
                if ((this.m_UserPassword == null && obj.UserPassword != null) || (this.m_UserPassword != null && obj.UserPassword == null))
                {
                    return false;
                }
                else if (this.m_UserPassword != null && obj.UserPassword != null && !obj.UserPassword.Equals(this.m_UserPassword))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            // Both fields matched.
            return true;
        }

        /// <summary>
        /// UserNameの プロパティ（get/set）
        /// </summary>
        public string UserName
        {
            get { return this.m_UserName; }
            set { this.m_UserName = value; }
        }

        /// <summary>
        /// UserPasswordの プロパティ（get/set）
        /// </summary>
        public string UserPassword
        {
            get { return this.m_UserPassword; }
            set { this.m_UserPassword = value; }
        }
    }
}
