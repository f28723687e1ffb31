using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ColorTypeAccountNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS
{
    /// <summary>
    /// Data type for DocumentAccount in ACCOUNTING MANAGEMENT (Account Setting with Account IDs) screen of [ADMINISTRATOR SETTINGS] menu.
    /// </summary>
    public class DocumentAccount
    {
        /// <summary>
        /// ID is plain text and is compared ordinally; MediaInfoList and ColorTypeAccount may each
        /// be null.
        /// </summary>
        private string m_ID;
        private MediaInfoList m_MediaInfoList;
        private ColorTypeAccount m_ColorTypeAccount;

        /// <summary>
        /// Init
        /// </summary>
        public DocumentAccount()
        {
            m_MediaInfoList = null;
            m_ColorTypeAccount = null;
        }

        /// <summary>
        /// To clone DocumentAccount object
        /// </summary>
        /// <returns>
        /// cloned DocumentAccount object
        /// </returns>
        public DocumentAccount Clone()
        {
            // Nested objects are cloned rather than shared, so edits to the copy's lists do not
            // reach this account.
            DocumentAccount obj = new DocumentAccount();
            obj.ID = this.m_ID;
            if (this.m_MediaInfoList != null)
            {
                obj.MediaInfoList = this.m_MediaInfoList.Clone();
            }
            if (this.m_ColorTypeAccount != null)
            {
                obj.ColorTypeAccount = this.m_ColorTypeAccount.Clone();
            }
            return obj;
        }

         /// <summary>
        /// Compares this DocumentAccount with an object DocumentAccount.
        /// </summary>
        /// <param name="obj">
        /// Object to be compared.
        /// </param>
        /// <returns>
        /// <para>Returns TRUE: If two objects are equal</para> 
        /// <para>Returns FALSE: If obj is null or two objects are not equal</para>
        /// </returns>
        public bool Equals(DocumentAccount obj)
        {
            // Equality needs the same ID text and equal nested values; a null nested object
            // matches only null.
            if (obj != null)
            {
                if (this.m_ID == null && obj.ID != null ||
                    this.m_ID != null && obj.ID == null)
                {
                    return false;
                }
                if (this.m_ID != null && obj.ID != null &&
                    !obj.ID.Equals(this.m_ID))
                {
                    return false;
                }
                if (this.m_MediaInfoList == null && obj.MediaInfoList != null ||
                    this.m_MediaInfoList != null && obj.MediaInfoList == null)
                {
                    return false;
                }
                // Media lists compare index by index, so the same media in another order makes the
                // accounts unequal.
                if (this.m_MediaInfoList != null && obj.MediaInfoList != null &&
                    !obj.MediaInfoList.Equals(this.m_MediaInfoList))
                {
                    return false;
                }
                if (this.m_ColorTypeAccount == null && obj.ColorTypeAccount != null ||
                    this.m_ColorTypeAccount != null && obj.ColorTypeAccount == null)
                {
                    return false;
                }
                if (this.m_ColorTypeAccount != null && obj.ColorTypeAccount != null &&
                    !obj.ColorTypeAccount.Equals(this.m_ColorTypeAccount))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// ID：Account ID
        /// This is object specific ID. Specify "not obtained".
        /// </summary>
        public string ID
        {
            get { return this.m_ID; }
            set { this.m_ID = value; }
        }

        /// <summary>
        /// Output Limit screen: Account Limitation
        /// MediaInfoList : List of information
        /// </summary>
        public MediaInfoList MediaInfoList
        {
            get { return this.m_MediaInfoList; }
            set { this.m_MediaInfoList = value; }
        }

        /// <summary>
        /// Device Operation screen: Color Limitation
        /// </summary>
        public ColorTypeAccount ColorTypeAccount
        {
            get { return this.m_ColorTypeAccount; }
            set { this.m_ColorTypeAccount = value; }
        }
    }
}
