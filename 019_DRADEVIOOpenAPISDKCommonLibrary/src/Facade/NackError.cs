/*
 * Holds the details of a NACK answer from the MFP to one OpenAPI message: the message name, error
 * code, description and, optionally, two invalid combinations. The values are fixed by a
 * constructor and only read afterwards. ToString turns them into a readable sentence whose form
 * depends on whether the combinations were given.
 */
using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    public class NackError
    {
        private string m_OpenAPIMesaageName;
        private string m_ErrorCode;
        private string m_Description;
        private string m_InvalidCombination1;
        private string m_InvalidCombination2;

        /// <summary>
        /// A null in any argument throws ArgumentNullException naming that argument. Both
        /// combination fields stay null here, which makes ToString use its short form.
        /// </summary>
        public NackError(string openAPIMesaageName, string errorCode, string description)
        {
            if (openAPIMesaageName == null)
                throw new ArgumentNullException("openAPIMesaageName");
            if (errorCode == null)
                throw new ArgumentNullException("errorCode");
            if (description == null)
                throw new ArgumentNullException("description");
            this.m_OpenAPIMesaageName = openAPIMesaageName;
            this.m_ErrorCode = errorCode;
            this.m_Description = description;
        }

        /// <summary>
        /// All five arguments must be non-null. An object made here therefore always gets the long
        /// ToString form, even when the combinations are empty strings.
        /// </summary>
        public NackError(string openAPIMesaageName, string errorCode, string description, string invalidCombination1, string invalidCombination2)
        {
            if (openAPIMesaageName == null)
                throw new ArgumentNullException("openAPIMesaageName");
            if (errorCode == null)
                throw new ArgumentNullException("errorCode");
            if (description == null)
                throw new ArgumentNullException("description");
            if (invalidCombination1 == null)
                throw new ArgumentNullException("invalidCombination1");
            if (invalidCombination2 == null)
                throw new ArgumentNullException("invalidCombination2");
            this.m_OpenAPIMesaageName = openAPIMesaageName;
            this.m_ErrorCode = errorCode;
            this.m_Description = description;
            this.m_InvalidCombination1 = invalidCombination1;
            this.m_InvalidCombination2 = invalidCombination2;
        }

        /// <summary>
        /// Example: name Login, code E1 and description Bad give "MFP returns NACK message to Login
        /// message. ErrorCode :E1. Description :Bad. ". With combinations A and B, the same text is
        /// followed by "InvalidCombination1 :A. InvalidCombination2 :B. ". Both forms end with a
        /// space.
        /// </summary>
        public override string ToString()
        {
            if (this.InvalidCombination1 != null || this.InvalidCombination2 != null)
                return string.Format("MFP returns NACK message to {0} message. ErrorCode :{1}. Description :{2}. InvalidCombination1 :{3}. InvalidCombination2 :{4}. ", this.m_OpenAPIMesaageName, this.m_ErrorCode, this.m_Description, this.m_InvalidCombination1, this.m_InvalidCombination2);
            else
                return string.Format("MFP returns NACK message to {0} message. ErrorCode :{1}. Description :{2}. ", this.m_OpenAPIMesaageName, this.m_ErrorCode, this.m_Description);
        }

        public string OpenAPIMesaageName
        {
            get
            {
                return this.m_OpenAPIMesaageName;
            }
        }

        public string ErrorCode
        {
            get
            {
                return this.m_ErrorCode;
            }
        }

        public string Description
        {
            get
            {
                return this.m_Description;
            }
        }

        public string InvalidCombination1
        {
            get
            {
                return this.m_InvalidCombination1;
            }
        }

        public string InvalidCombination2
        {
            get
            {
                return this.m_InvalidCombination2;
            }
        }
    }
}
