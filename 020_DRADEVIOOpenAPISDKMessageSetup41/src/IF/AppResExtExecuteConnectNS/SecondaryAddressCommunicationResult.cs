/*
 * Wraps one optional communication-confirmation result object for the secondary address, in the
 * same way as the primary-address wrapper. Clone copies the nested object through its own Clone,
 * and Equals compares it with the same null-aware rule.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtExecuteConnectNS
{
    /// <summary>
    /// クラス定義
    /// </summary>
    public class SecondaryAddressCommunicationResult
    {
        #region メンバ変数
        private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.CommunicationConfirmationResultInfoNS.CommunicationConfirmationResultInfo m_CommunicationConfirmationResultInfo;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// クラスオブジェクト初期化
        /// </summary>
        public SecondaryAddressCommunicationResult()
        {
            // Starts with no result, so a new instance equals another new instance.
            m_CommunicationConfirmationResultInfo = null;
        }
        #endregion

        #region "Clone"
        public SecondaryAddressCommunicationResult Clone()
        {
            SecondaryAddressCommunicationResult newObj = new SecondaryAddressCommunicationResult();

            // Skipping the call on null avoids a NullReferenceException; the copy then keeps its
            // null member.
            if (this.m_CommunicationConfirmationResultInfo != null)
            {
                newObj.CommunicationConfirmationResultInfo = this.m_CommunicationConfirmationResultInfo.Clone();
            }

            return newObj;
        }
        #endregion

        #region "Equals"
        public bool Equals(SecondaryAddressCommunicationResult obj)
        {
            if (obj != null)
            {
                // One null and one non-null result is unequal; two nulls skip both branches and
                // reach the final true.
                if (this.m_CommunicationConfirmationResultInfo == null && obj.CommunicationConfirmationResultInfo != null || this.m_CommunicationConfirmationResultInfo != null && obj.CommunicationConfirmationResultInfo == null)
                {
                    return false;
                }
                else if (this.m_CommunicationConfirmationResultInfo != null && obj.CommunicationConfirmationResultInfo != null)
                {
                    // When both are present, the nested object's Equals decides, so equality goes
                    // only as deep as that method compares.
                    if (!obj.CommunicationConfirmationResultInfo.Equals(this.m_CommunicationConfirmationResultInfo))
                    {
                        return false;
                    }
                }
                
                return true;
            }
            // A null argument is never equal.
            return false;
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// The setter does no checking; assigning null makes the instance compare equal to a
        /// freshly constructed one.
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.CommunicationConfirmationResultInfoNS.CommunicationConfirmationResultInfo CommunicationConfirmationResultInfo
        {
            set { m_CommunicationConfirmationResultInfo = value; }
            get { return m_CommunicationConfirmationResultInfo; }
        }
        #endregion
    }
}
