using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Represents the information of the account(charge) of the operation type that copies the document.
    /// </summary>
    public class CopyChargeSetting
    {
        private DocumentChargeSettingCollection m_Documents;
        private GeneralDocumentChargeSettingCollection m_GeneralDocuments;
        private FinishUpChargeSetting m_FinishUp;

        /// <summary>
        /// Initializes a new instance of the CopyChargeSetting class.
        /// </summary>
        public CopyChargeSetting()
        {
            m_Documents = new DocumentChargeSettingCollection();
            m_GeneralDocuments = new GeneralDocumentChargeSettingCollection();
            m_FinishUp = new FinishUpChargeSetting();
        }

        /// <summary>
        /// Creates a CopyMap class object that represents the information of the account(charge) of the operation type that copies the document.
        /// <para>SDK scan server is not support this method.</para>
        /// </summary>
        /// <returns>Returns a CopyMap class object that represents the information of the account(charge)
        /// of the operation type that copies the document.</returns>
        public CopyMap ToCopyMap()
        {
            CopyMap copyMap = new CopyMap();

            // Empty or null collections leave their lists out of the CopyMap altogether, rather
            // than sending an empty list. An empty list on input therefore comes back as an absent
            // list.
            if (m_Documents != null && m_Documents.Count > 0)
            {
                copyMap.DocumentAccountList = new DocumentAccountList();
                foreach (DocumentChargeSetting item in m_Documents)
                {
                    copyMap.DocumentAccountList.Add(item.ToDocumentAccount());
                }
            }

            if (m_GeneralDocuments != null && m_GeneralDocuments.Count > 0)
            {
                copyMap.GeneralDocumentAccountList =
                    new IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccountList();
                foreach (GeneralDocumentChargeSetting item in m_GeneralDocuments)
                {
                    copyMap.GeneralDocumentAccountList.Add(item.ToGeneralDocumentAccount());
                }
            }

            if (m_FinishUp != null)
            {
                copyMap.FinishUpAccount = m_FinishUp.ToFinishUpAccount();
            }

            return copyMap;
        }

        /// <summary>
        /// Acquires the information of the account(charge) of the operation type that copies the document of the "Service Plan On Request".
        /// </summary>
        /// <param name="source">
        /// The CopyMap class object that represents the information of the account(charge) of the operation type that copies the document
        /// of the "Service Plan On Request".
        /// </param>
        public void Parse(CopyMap source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            // Parse appends to m_Documents and m_GeneralDocuments without clearing them, so
            // parsing twice doubles their contents. It also throws if either collection was set to
            // null.
            if (source.DocumentAccountList != null && source.DocumentAccountList.DocumentAccount != null)
            {
                DocumentChargeSetting documentChargeSetting;
                foreach (DocumentAccount item in source.DocumentAccountList.DocumentAccount)
                {
                    documentChargeSetting = new DocumentChargeSetting();
                    documentChargeSetting.Parse(item);
                    m_Documents.Add(documentChargeSetting);
                }
            }

            if (source.GeneralDocumentAccountList != null &&
                source.GeneralDocumentAccountList.GeneralDocumentAccount != null)
            {
                GeneralDocumentChargeSetting generalDocumentChargeSetting;
                foreach (IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount item in
                    source.GeneralDocumentAccountList.GeneralDocumentAccount)
                {
                    generalDocumentChargeSetting = new GeneralDocumentChargeSetting();
                    generalDocumentChargeSetting.Parse(item);
                    m_GeneralDocuments.Add(generalDocumentChargeSetting);
                }
            }

            // FinishUp merges into the existing object. It throws if that object was replaced with
            // null, whereas ToCopyMap simply skips a null value.
            if (source.FinishUpAccount != null)
            {
                m_FinishUp.Parse(source.FinishUpAccount);
            }
        }

        /// <summary>
        /// Gets and sets the account(charge) of document type.
        /// </summary>
        public DocumentChargeSettingCollection Documents
        {
            get { return m_Documents; }
            set { m_Documents = value; }
        }

        /// <summary>
        /// Gets and sets the account(charge) of general document type.
        /// </summary>
        public GeneralDocumentChargeSettingCollection GeneralDocuments
        {
            get { return m_GeneralDocuments; }
            set { m_GeneralDocuments = value; }
        }

        /// <summary>
        /// Gets and sets the account(charge) of output finish type.
        /// </summary>
        public FinishUpChargeSetting FinishUp
        {
            get { return m_FinishUp; }
            set { m_FinishUp = value; }
        }
    }
}
