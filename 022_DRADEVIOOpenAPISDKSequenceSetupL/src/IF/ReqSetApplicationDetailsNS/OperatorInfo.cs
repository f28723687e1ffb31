/*
 * Holds the operator's authentication key as a single string, copied by Clone and compared by
 * Equals. It is a separate type from ReqSetAccountMapNS.OperatorInfo, so an instance of one cannot
 * be assigned to a property typed as the other.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS
{
    /// <summary>操作者情報</summary>
    /// <remarks> </remarks>
    public class OperatorInfo
    {

        /// <summary>認証キー</summary>
        private string m_AuthKey;

        /// <summary>操作者情報を初期化します。</summary>
        /// <remarks> </remarks>
        public OperatorInfo()
        {
        }



        /// <summary>OperatorInfo オブジェクトを複製します。 </summary>
        /// <returns>インスタンスのコピー</returns>
        /// <remarks> </remarks>
        public OperatorInfo Clone()
        {
            OperatorInfo tTmp = new OperatorInfo();
            // Copies the key reference. Because strings are immutable, the copy and the source
            // stay independent.
            tTmp.AuthKey = m_AuthKey;
            return tTmp;
        }

        /// <summary>目的オブジェクトのメンバの値が、自分自身のメンバと等しいかどうかを調べます。</summary>
        /// <param name="obj">比較する OperatorInfo オブジェクト</param>
        /// <returns>True：同値、False：非同値</returns>
        /// <remarks> </remarks>
        public bool Equals(OperatorInfo obj)
        {
            // An overload taking this namespace's OperatorInfo, and a null argument returns false.
            if (obj != null)
            {
                if (m_AuthKey == null && obj.AuthKey != null || m_AuthKey != null
                        && obj.AuthKey == null)
                {
                    return false;
                }
                // When both keys are present the comparison is ordinal, so keys differing only in
                // letter case do not match.
                if (m_AuthKey != null && obj.AuthKey != null && !obj.AuthKey.Equals(m_AuthKey))
                {
                    return false;
                }
                return true;
            }
            return false;
        }


        /// <summary>取得、設定する認証キーを格納した String オブジェクト</summary>
        /// <value> </value>
        /// <returns> </returns>
        /// <remarks> </remarks>
        public string AuthKey
        {
            // The setter accepts null or empty text without checks.
            set { m_AuthKey = value; }
            get { return m_AuthKey; }
        }
    }
}
