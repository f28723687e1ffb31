/*
 * Holds one AuthKey string for an XML request, with a copy method and a comparison that treats
 * null as a distinct value.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserCertificateNS
{
    /// <summary>
    /// Xml構造を保持するクラス。
    /// <see cref="ReqSetBrowserCertificate">ReqSetBrowserCertificate</see>内部で使用する。
    /// </summary>
    public class OperatorInfo
    {
        /// <summary>
        /// AuthKeyのフィールド変数
        /// </summary>
        private string m_AuthKey;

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
            // AuthKey is the whole state; as an immutable string it can be shared with the copy.
            ret.AuthKey = m_AuthKey;
            return ret;
        }

        /// <summary>
        /// オブジェクトの比較メソッド
        /// </summary> 
        /// <param name="obj">比較対象のOperatorInfoクラスのオブジェクト</param>
        /// <returns>true : 全て等しい false : 上記以外</returns>
        public bool Equals(OperatorInfo obj)
        {
            // An overload for the concrete type; through an object-typed reference object.Equals
            // runs instead. Null argument gives false.
            if (obj != null)
            {

                // Null matches only null; non-null keys must be equal under ordinal,
                // case-sensitive comparison.
                if ((this.m_AuthKey == null && obj.AuthKey != null) || (this.m_AuthKey != null && obj.AuthKey == null))
                {
                    return false;
                }
                else if (this.m_AuthKey != null && obj.AuthKey != null && !obj.AuthKey.Equals(this.m_AuthKey))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            // Keys both null, or equal strings.
            return true;
        }

        /// <summary>
        /// AuthKeyの プロパティ（get/set）
        /// </summary>
        public string AuthKey
        {
            get { return this.m_AuthKey; }
            set { this.m_AuthKey = value; }
        }
    }
}
