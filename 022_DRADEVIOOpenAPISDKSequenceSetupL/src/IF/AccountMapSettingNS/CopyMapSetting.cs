/*
 * Holds the credit settings of a copy map (document credits, general document credits and a
 * finish-up credit) and converts them to and from a CopyMap. ToCopyMap turns each collection item
 * into its account form. Parse does the reverse: it builds one setting per account and appends it.
 * Both directions call the item classes' own conversion methods, so this class only decides which
 * sections appear. The Enable flag is set by Parse but is not read by ToCopyMap.
 */
using System;

using SequenceSetupLibrary = DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using CommonLibrary = DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS
{
    /// <summary>
    /// Copy Map Class
    /// </summary>
    public class CopyMapSetting
    {
        /// <summary>
        /// Set to true by Parse when the source has either document list. ToCopyMap never reads it,
        /// so callers must carry it alongside the converted map themselves.
        /// </summary>
        private Boolean m_Enable;
        private DocumentCreditCollection m_DocumentCredits;
        private GeneralDocumentCreditCollection m_GeneralDocumentCredits;
        private FinishUpCreditSetting m_FinishUpCredit;

        /// <summary>
        /// Starts disabled, with empty collections and a default finish-up setting. Parse can add
        /// to these straight away, and until items are added ToCopyMap emits only the finish-up
        /// account.
        /// </summary>
        public CopyMapSetting()
        {
            m_Enable = false;
            m_DocumentCredits = new DocumentCreditCollection();
            m_GeneralDocumentCredits = new GeneralDocumentCreditCollection();
            m_FinishUpCredit = new FinishUpCreditSetting();
        }

        /// <summary>
        /// Convert to CopyMap.
        /// </summary>
        /// <returns>CopyMap</returns>
        public SequenceSetupLibrary.IF.Common.AccountMapNS.CopyMap ToCopyMap()
        {
            SequenceSetupLibrary.IF.Common.AccountMapNS.CopyMap copyMap = new SequenceSetupLibrary.IF.Common.AccountMapNS.CopyMap();
            // A null or empty collection leaves DocumentAccountList unset rather than writing an
            // empty list, so a map with no document credits converts without that element.
            if (m_DocumentCredits != null &&
                    m_DocumentCredits.Count > 0)
            {
                copyMap.DocumentAccountList = new SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccountList();
                foreach (DocumentCreditSetting docCreditSetting in m_DocumentCredits)
                {
                    // Items are converted in collection order, so the output list keeps the order
                    // in which the credits were added.
                    copyMap.DocumentAccountList.Add(docCreditSetting.ToDocumentAccount());
                }
            }
            if (m_GeneralDocumentCredits != null &&
                    m_GeneralDocumentCredits.Count > 0)
            {
                copyMap.GeneralDocumentAccountList = new SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccountList();
                foreach (GeneralDocumentCreditSetting docCreditSetting in m_GeneralDocumentCredits)
                {
                    copyMap.GeneralDocumentAccountList.Add(docCreditSetting.ToGeneralDocumentAccount());
                }
            }
            // The finish-up account is written whenever the setting object exists, even if it
            // still holds only its defaults.
            if (m_FinishUpCredit != null)
            {
                copyMap.FinishUpAccount = m_FinishUpCredit.ToFinishUpAccount();
            }
            return copyMap;
        }

        /// <summary>
        /// Parse from CopyMap.
        /// </summary>
        /// <param name="source">CopyMap</param>
        public void Parse(SequenceSetupLibrary.IF.Common.AccountMapNS.CopyMap source)
        {
            if (source == null)
            {
                throw new CommonLibrary.SDKLibraryArgumentNullException("source");
            }

            // Parse appends to the lists rather than clearing them, so parsing twice into the same
            // object duplicates every entry. Use a fresh instance for each source.
            if (source.DocumentAccountList != null &&
                    source.DocumentAccountList.DocumentAccount != null)
            {
                // Enable turns on when either account list is present, even if that list holds no
                // accounts. A source with only a finish-up account leaves Enable as it was.
                m_Enable = true;
                foreach (SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount docAccount in source.DocumentAccountList.DocumentAccount)
                {
                    DocumentCreditSetting creditSetting = new DocumentCreditSetting();
                    creditSetting.Parse(docAccount);
                    m_DocumentCredits.Add(creditSetting);
                }
            }
            if (source.GeneralDocumentAccountList != null &&
                    source.GeneralDocumentAccountList.GeneralDocumentAccount != null)
            {
                m_Enable = true;
                foreach (SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount docAccount in source.GeneralDocumentAccountList.GeneralDocumentAccount)
                {
                    GeneralDocumentCreditSetting creditSetting = new GeneralDocumentCreditSetting();
                    creditSetting.Parse(docAccount);
                    m_GeneralDocumentCredits.Add(creditSetting);
                }
            }
            if (source.FinishUpAccount != null)
            {
                // The existing finish-up object is filled rather than replaced, so a reference
                // obtained earlier through the FinishUp property sees the parsed values.
                m_FinishUpCredit.Parse(source.FinishUpAccount);
            }
        }

        /// <summary>
        /// Enable
        /// </summary>
        public Boolean Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }

        /// <summary>
        /// DocumentCredit
        /// </summary>
        public DocumentCreditCollection DocumentCredits
        {
            get { return m_DocumentCredits; }
            // The setter accepts null, and ToCopyMap then leaves the document account list out;
            // Parse, however, adds to this collection without a null check.
            set { m_DocumentCredits = value; }
        }

        /// <summary>
        /// GeneralDocumentCredit
        /// </summary>
        public GeneralDocumentCreditCollection GeneralDocumentCredits
        {
            get { return m_GeneralDocumentCredits; }
            set { m_GeneralDocumentCredits = value; }
        }

        /// <summary>
        /// FinishUpCredit
        /// </summary>
        public FinishUpCreditSetting FinishUp
        {
            get { return m_FinishUpCredit; }
            set { m_FinishUpCredit = value; }
        }
    }
}
