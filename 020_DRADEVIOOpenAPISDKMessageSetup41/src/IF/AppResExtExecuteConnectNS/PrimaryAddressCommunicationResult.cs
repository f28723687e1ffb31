/*
 * Wraps one optional communication-confirmation result object for the primary address and provides
 * copy and value comparison for it. Clone and Equals depend only on that single member and pass
 * the work to the nested type's own Clone and Equals when it is present.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtExecuteConnectNS
{
    /// <summary> 代替アドレスの通信確認結果</summary>
    /// <remarks> </remarks>
    public class PrimaryAddressCommunicationResult
    {
        /// <summary>通信確認結果情報</summary>
        private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.CommunicationConfirmationResultInfoNS.CommunicationConfirmationResultInfo m_CommunicationConfirmationResultInfo;


        /// <summary>代替アドレスの通信確認結果を初期化します。</summary>
        /// <remarks> </remarks>
        public PrimaryAddressCommunicationResult()
        {
            // Starts empty; callers fill in the result through the property.
            m_CommunicationConfirmationResultInfo = null;
        }


        /// <summary> PrimaryAddressCommunicationResult オブジェクトを複製します。</summary>
        /// <returns>インスタンスのコピー</returns>
        /// <remarks> </remarks>
        public PrimaryAddressCommunicationResult Clone()
        {
            PrimaryAddressCommunicationResult tTmp = new PrimaryAddressCommunicationResult();
            // Only a present result is cloned; when it is absent the copy keeps the null from its
            // constructor, so cloning an empty instance yields another empty one.
            if (m_CommunicationConfirmationResultInfo != null)
            {
                tTmp.CommunicationConfirmationResultInfo = m_CommunicationConfirmationResultInfo.Clone();
            }
            return tTmp;
        }

        /// <summary> 目的オブジェクトのメンバの値が、自分自身のメンバと等しいかどうかを調べます。</summary>
        /// <param name="obj">比較する PrimaryAddressCommunicationResult オブジェクト</param>
        /// <returns>True：同値、False：非同値</returns>
        /// <remarks> </remarks>
        public bool Equals(PrimaryAddressCommunicationResult obj)
        {
            // A null argument is unequal, even to an instance whose result is also null.
            if (obj != null)
            {
                // If exactly one side holds a result, the two are unequal; if both are null,
                // control passes to the final true.
                if (m_CommunicationConfirmationResultInfo == null
                        && obj.CommunicationConfirmationResultInfo != null
                        || m_CommunicationConfirmationResultInfo != null
                        && obj.CommunicationConfirmationResultInfo == null)
                {
                    return false;
                }
                // When both are present, the nested type's Equals decides, called on the
                // argument's value with this instance's value as the parameter.
                if (m_CommunicationConfirmationResultInfo != null
                        && obj.CommunicationConfirmationResultInfo != null
                        && !obj.CommunicationConfirmationResultInfo.Equals(m_CommunicationConfirmationResultInfo))
                {
                    return false;
                }
                return true;
            }
            return false;
        }


        /// <summary>取得、設定する通信確認結果情報を格納したCommunicationConfirmationResultInfo オブジェクト</summary>
        /// <value> </value>
        /// <returns> </returns>
        /// <remarks> </remarks>
        public DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.CommunicationConfirmationResultInfoNS.CommunicationConfirmationResultInfo CommunicationConfirmationResultInfo
        {
            set { m_CommunicationConfirmationResultInfo = value; }
            get { return m_CommunicationConfirmationResultInfo; }
        }
    }
}
