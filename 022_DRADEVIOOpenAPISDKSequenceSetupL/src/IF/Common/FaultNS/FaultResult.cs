/*
 * Represents a failure report as four strings: result information, the failed request, error
 * details and an error description. Clone produces a new object with the same four strings. Equals
 * compares them in that order with null-aware checks and returns false at the first difference.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FaultNS
{
    public class FaultResult
    {
        private string m_ResultInfo;
        private string m_FaultRequest;
        private string m_ErrorDetails;
        private string m_ErrorDescription;

        /// <summary>
        /// All four fields stay null until set, so a default FaultResult equals only another one
        /// whose four fields are also unset.
        /// </summary>
        public FaultResult()
        {
        }

        /// <summary>
        /// Values are stored exactly as passed, with no check or trimming, so an empty string and
        /// null remain different values.
        /// </summary>
        public FaultResult(string resultInfo, string faultRequest, string errorDetails, string errorDescription)
        {
            this.m_ResultInfo = resultInfo;
            this.m_FaultRequest = faultRequest;
            this.m_ErrorDetails = errorDetails;
            this.m_ErrorDescription = errorDescription;
        }

        public FaultResult Clone()
        {
            // Strings are immutable, so copying the references gives the copy the same text
            // without tying the two objects together.
            FaultResult clonedObj = new FaultResult();
            clonedObj.ResultInfo = m_ResultInfo;
            clonedObj.FaultRequest = m_FaultRequest;
            clonedObj.ErrorDetails = m_ErrorDetails;
            clonedObj.ErrorDescription = m_ErrorDescription;
            return clonedObj;
        }

        /// <summary>
        /// Each field passes when both sides are null or both hold equal strings; any null versus
        /// non-null pair fails. For example, with ResultInfo "NG" on both sides and ErrorDetails
        /// null on one side and "x" on the other, the method returns false at the third check. A
        /// null argument returns false.
        /// </summary>
        public bool Equals(FaultResult obj)
        {
            if (null != obj)
            {
                //ResultInfoÌÞÛé
                if (((null == m_ResultInfo) && (null != obj.ResultInfo)) || ((null != m_ResultInfo) && (null == obj.ResultInfo)))
                {
                    return false;
                }
                // string.Equals is an ordinal, case-sensitive comparison, so text that differs
                // only in case counts as different.
                if ((null != m_ResultInfo) && (null != obj.ResultInfo) && (!obj.ResultInfo.Equals(m_ResultInfo)))
                {
                    return false;
                }
                //FaultRequestÌÞÛé
                if (((null == m_FaultRequest) && (null != obj.FaultRequest)) || ((null != m_FaultRequest) && (null == obj.FaultRequest)))
                {
                    return false;
                }
                if ((null != m_FaultRequest) && (null != obj.FaultRequest) && (!obj.FaultRequest.Equals(m_FaultRequest)))
                {
                    return false;
                }
                //ErrorDetailsÌÞÛé
                if (((null == m_ErrorDetails) && (null != obj.ErrorDetails)) || ((null != m_ErrorDetails) && (null == obj.ErrorDetails)))
                {
                    return false;
                }
                if ((null != m_ErrorDetails) && (null != obj.ErrorDetails) && (!obj.ErrorDetails.Equals(m_ErrorDetails)))
                {
                    return false;
                }
                //ErrorDescriptionÌÞÛé
                if (((null == m_ErrorDescription) && (null != obj.ErrorDescription)) || ((null != m_ErrorDescription) && (null == obj.ErrorDescription)))
                {
                    return false;
                }
                if ((null != m_ErrorDescription) && (null != obj.ErrorDescription) && (!obj.ErrorDescription.Equals(m_ErrorDescription)))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        public string ResultInfo
        {
            get
            {
                return m_ResultInfo;
            }
            set
            {
                this.m_ResultInfo = value;
            }
        }

        public string FaultRequest
        {
            get
            {
                return m_FaultRequest;
            }
            set
            {
                this.m_FaultRequest = value;
            }
        }

        public string ErrorDetails
        {
            get
            {
                return m_ErrorDetails;
            }
            set
            {
                this.m_ErrorDetails = value;
            }
        }

        /// <summary>
        /// The getters and setters do no conversion, so what is stored is exactly what Equals
        /// compares.
        /// </summary>
        public string ErrorDescription
        {
            get
            {
                return m_ErrorDescription;
            }
            set
            {
                this.m_ErrorDescription = value;
            }
        }
    }
}
