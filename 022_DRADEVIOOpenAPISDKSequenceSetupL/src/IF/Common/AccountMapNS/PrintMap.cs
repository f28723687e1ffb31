/*
 * Holds four optional account-setting sections, any of which may be null. Clone builds a fresh
 * instance and fills only the sections that are present, using each section's own Clone. Equals
 * walks the sections in field order. A null on one side against a non-null on the other is a
 * mismatch, two nulls match, and two non-nulls defer to the section's own Equals. The properties
 * hand the stored references in and out directly, so only Clone separates a copy from the
 * original.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FinishUpAccountNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS
{
    /// <summary>
    /// This class contains settings for Account user
    /// </summary>
    public class PrintMap
    {
        /// <summary>
        /// A null field means the section is absent. Clone, Equals and the properties all treat
        /// null as a valid state.
        /// </summary>
        private DocumentAccountList m_DocumentAccountList;
        private GeneralDocumentAccountList m_GeneralDocumentAccountList;
        private SpecialAddressAccountList m_SpecialAddressAccountList;
        private FinishUpAccount m_FinishUpAccount;

        /// <summary>
        /// Initializes a new instance of the <see cref="PrintMap" /> class.
        /// </summary>
        public PrintMap()
        {
            // Reference fields are already null by default, so these assignments only make the
            // all-absent starting state explicit.
            m_DocumentAccountList = null;
            m_GeneralDocumentAccountList = null;
            m_SpecialAddressAccountList = null;
            m_FinishUpAccount = null;
        }

        /// <summary>
        /// To clone PrintMap object
        /// </summary>
        /// <returns>
        /// cloned PrintMap object
        /// </returns>
        public PrintMap Clone()
        {
            // The new instance starts with every section null, so any section skipped below stays
            // null in the copy rather than being shared.
            PrintMap obj = new PrintMap();
            if (this.m_DocumentAccountList != null)
            {
                // Assigns through the property setter, which stores the cloned reference as it is.
                obj.DocumentAccountList = m_DocumentAccountList.Clone();
            }
            if (this.m_GeneralDocumentAccountList != null)
            {
                obj.GeneralDocumentAccountList = m_GeneralDocumentAccountList.Clone();
            }
            if (this.m_SpecialAddressAccountList != null)
            {
                obj.SpecialAddressAccountList = m_SpecialAddressAccountList.Clone();
            }
            if (this.m_FinishUpAccount != null)
            {
                obj.FinishUpAccount = m_FinishUpAccount.Clone();
            }
            return obj;
        }

        /// <summary>
        /// Compares this PrintMap with an object PrintMap.
        /// </summary>
        /// <param name="obj">
        /// Object to be compared.
        /// </param>
        /// <returns>
        /// <para>Returns TRUE: If two objects are equal</para> 
        /// <para>Returns FALSE: If obj is null or two objects are not equal</para>
        /// </returns>
        public bool Equals(PrintMap obj)
        {
            // A null argument skips every check and falls to the else branch, returning false.
            if (obj != null)
            {
                // Exactly one side being null means unequal. For example, this has a list and obj
                // has none, so the result is false before any nested Equals is called.
                if (this.m_DocumentAccountList == null && obj.DocumentAccountList != null ||
                    this.m_DocumentAccountList != null && obj.DocumentAccountList == null)
                {
                    return false;
                }
                // The property and the field used here hold the same value, because the getter
                // returns the field. The comparison calls obj's section Equals with this section
                // as the argument.
                if (this.m_DocumentAccountList != null && obj.DocumentAccountList != null &&
                    !obj.m_DocumentAccountList.Equals(this.m_DocumentAccountList))
                {
                    return false;
                }

                // Checked only after DocumentAccountList matched, so the first mismatching section
                // in field order decides the false result.
                if (this.m_GeneralDocumentAccountList == null && obj.GeneralDocumentAccountList != null ||
                    this.m_GeneralDocumentAccountList != null && obj.GeneralDocumentAccountList == null)
                {
                    return false;
                }
                if (this.m_GeneralDocumentAccountList != null && obj.GeneralDocumentAccountList != null &&
                    !obj.m_GeneralDocumentAccountList.Equals(this.m_GeneralDocumentAccountList))
                {
                    return false;
                }

                if (this.m_SpecialAddressAccountList == null && obj.SpecialAddressAccountList != null ||
                    this.m_SpecialAddressAccountList != null && obj.SpecialAddressAccountList == null)
                {
                    return false;
                }
                if (this.m_SpecialAddressAccountList != null && obj.SpecialAddressAccountList != null &&
                    !obj.m_SpecialAddressAccountList.Equals(this.m_SpecialAddressAccountList))
                {
                    return false;
                }

                // FinishUpAccount is the last section; if it passes, the method falls through to
                // true.
                if (this.m_FinishUpAccount == null && obj.FinishUpAccount != null ||
                    this.m_FinishUpAccount != null && obj.FinishUpAccount == null)
                {
                    return false;
                }
                if (this.m_FinishUpAccount != null && obj.FinishUpAccount != null &&
                    !obj.m_FinishUpAccount.Equals(this.m_FinishUpAccount))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            // Reached only when all four sections pass, so two freshly constructed PrintMap
            // instances compare equal.
            return true;
        }

        /// <summary>
        /// Device Operation screen：DocumentAccountList
        /// DocumentAccount : List of Document
        /// </summary>
        public DocumentAccountList DocumentAccountList
        {
            // Returns the stored reference, not a copy, so changes made through it alter this
            // PrintMap.
            get { return this.m_DocumentAccountList; }
            // Stores the caller's reference as it is; null is accepted and marks the section
            // absent.
            set { this.m_DocumentAccountList = value; }
        }

        /// <summary>
        /// Device Operation screen：GeneralDocumentAccountList
        /// GeneralDocumentAccount : List of GeneralDocument
        /// </summary>
        public GeneralDocumentAccountList GeneralDocumentAccountList
        {
            get { return this.m_GeneralDocumentAccountList; }
            set { this.m_GeneralDocumentAccountList = value; }
        }

        /// <summary>
        /// Device Operation screen：SpecialAddressAccountList
        /// SpecialAddressAccount : List of SpecialAddress
        /// </summary>
        public SpecialAddressAccountList SpecialAddressAccountList
        {
            get { return this.m_SpecialAddressAccountList; }
            set { this.m_SpecialAddressAccountList = value; }
        }

        /// <summary>
        /// Device Operation screen：FinishUpAccount
        /// FinishUpAccount is FinishUp setting
        /// </summary>
        public FinishUpAccount FinishUpAccount
        {
            get { return this.m_FinishUpAccount; }
            set { this.m_FinishUpAccount = value; }
        }

    }
}
