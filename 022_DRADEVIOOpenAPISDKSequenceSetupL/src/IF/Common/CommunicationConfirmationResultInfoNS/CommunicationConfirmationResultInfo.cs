using System;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CommunicationConfirmationResultInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CommunicationConfirmationResultInfoNS
{
    /// <summary>
    /// Communication with the Scan Service Server, Communication confirmation results information.
    /// (Implementation of TypeDefine: CommunicationConfirmationResultInfo.)
    /// </summary>
    public class CommunicationConfirmationResultInfo
    {
        /// <summary>
        /// Expected Connection Server Type.
        /// (Implementation of EnumTypeDefine: FinalConnectionServerType.)
        /// </summary>
        private string m_FinalConnectionServerType;
        /// <summary>
        /// Communication Result:
        /// (Implementation of EnumTypeDefine: FinalConnectionServerResult.)
        /// </summary>
        private string m_FinalConnectionServerResult;
        /// <summary>
        /// An error code which shows the reason for the failure when the communication result is other than Normal.
        /// </summary>
        private string m_ErrorCode;
        /// <summary>
        /// An error description which shows the reason for the failure when the communication result is other than Normal.
        /// </summary>
        private string m_ErrorDescription;
        /// <summary>
        /// Default constructor.
        /// </summary>
        public CommunicationConfirmationResultInfo()
        {
        }
        /// <summary>
        /// Copy object.
        /// </summary>
        /// <returns>Copied object.</returns>
        public CommunicationConfirmationResultInfo Clone()
        {
            // Strings are immutable, so sharing the references gives a fully independent copy.
            CommunicationConfirmationResultInfo ret = new CommunicationConfirmationResultInfo();
            ret.FinalConnectionServerType = this.m_FinalConnectionServerType;
            ret.FinalConnectionServerResult = this.m_FinalConnectionServerResult;
            ret.ErrorCode = this.m_ErrorCode;
            ret.ErrorDescription = this.m_ErrorDescription;
            return ret;
        }
        /// <summary>
        /// Comparison.
        /// </summary>
        /// <param name="obj">Compared object.</param>
        /// <returns>Logical conjunction of all members.</returns>
        public bool Equals(CommunicationConfirmationResultInfo obj)
        {
            // A null argument is never equal, so callers need no null check of their own.
            if (obj == null)
            {
                return false;
            }
            // Null and non-null differ, but two nulls count as equal for this field.
            if ((this.m_FinalConnectionServerType == null && obj.FinalConnectionServerType != null) || (this.m_FinalConnectionServerType != null && obj.FinalConnectionServerType == null))
            {
                return false;
            }
            // String.Equals is ordinal and case-sensitive, so differently cased results are not
            // treated as equal.
            if (this.m_FinalConnectionServerType != null && obj.FinalConnectionServerType != null && !obj.FinalConnectionServerType.Equals(this.m_FinalConnectionServerType))
            {
                return false;
            }
            if ((this.m_FinalConnectionServerResult == null && obj.FinalConnectionServerResult != null) || (this.m_FinalConnectionServerResult != null && obj.FinalConnectionServerResult == null))
            {
                return false;
            }
            if (this.m_FinalConnectionServerResult != null && obj.FinalConnectionServerResult != null && !obj.FinalConnectionServerResult.Equals(this.m_FinalConnectionServerResult))
            {
                return false;
            }
            // The error fields are compared even when the result is Normal, so leftover error text
            // makes two results unequal.
            if ((this.m_ErrorCode == null && obj.ErrorCode != null) || (this.m_ErrorCode != null && obj.ErrorCode == null))
            {
                return false;
            }
            if (this.m_ErrorCode != null && obj.ErrorCode != null && !obj.ErrorCode.Equals(this.m_ErrorCode))
            {
                return false;
            }
            if ((this.m_ErrorDescription == null && obj.ErrorDescription != null) || (this.m_ErrorDescription != null && obj.ErrorDescription == null))
            {
                return false;
            }
            if (this.m_ErrorDescription != null && obj.ErrorDescription != null && !obj.ErrorDescription.Equals(this.m_ErrorDescription))
            {
                return false;
            }
            // Every field matched, either as both null or as equal strings.
            return true;
        }
        /// <summary>
        /// Expected Connection Server Type.
        /// (Implementation of EnumTypeDefine: FinalConnectionServerType.)
        /// </summary>
        public string FinalConnectionServerType { get { return m_FinalConnectionServerType; } set { m_FinalConnectionServerType = value; } }
        /// <summary>
        /// Communication Result:
        /// (Implementation of EnumTypeDefine: FinalConnectionServerResult.)
        /// </summary>
        public string FinalConnectionServerResult { get { return m_FinalConnectionServerResult; } set { m_FinalConnectionServerResult = value; } }
        /// <summary>
        /// An error code which shows the reason for the failure when the communication result is other than Normal.
        /// </summary>
        public string ErrorCode { get { return m_ErrorCode; } set { m_ErrorCode = value; } }
        /// <summary>
        /// An error description which shows the reason for the failure when the communication result is other than Normal.
        /// </summary>
        public string ErrorDescription { get { return m_ErrorDescription; } set { m_ErrorDescription = value; } }
    }
}
