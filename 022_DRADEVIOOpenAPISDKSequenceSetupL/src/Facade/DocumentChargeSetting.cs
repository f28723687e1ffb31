using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ColorTypeAccountNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Represents the account(charge) information setting of the document.
    /// </summary>
    public class DocumentChargeSetting
    {
        private string m_ID;
        private MediaInfoCollection m_MediaInfos;
        private ColorChargeSetting m_Color;

        /// <summary>
        /// Initializes a new instance of the DocumentChargeSetting class.
        /// </summary>
        public DocumentChargeSetting()
        {
            m_ID = string.Empty;
            m_MediaInfos = new MediaInfoCollection();
            m_Color = new ColorChargeSetting();
        }

        /// <summary>
        /// Creates a DocumentAccount class object that represents the account(charge) information setting of the document.
        /// <para>SDK scan server is not support this method.</para>
        /// </summary>
        /// <returns>Returns a DocumentAccount class object that represents the account(charge) information setting of the document.</returns>
        public DocumentAccount ToDocumentAccount()
        {
            DocumentAccount documentAccount = new DocumentAccount();
            documentAccount.ID = this.m_ID;
            documentAccount.MediaInfoList = new IF.Common.MediaInfoListNS.MediaInfoList();

            // The foreach casts each element to PaperType, so MediaInfos must contain only
            // PaperType values.
            foreach (PaperType paperType in this.m_MediaInfos)
            {
                documentAccount.MediaInfoList.Add(
                    MediaInfoCollection.ToMediaInfo(paperType)
                    );
            }
            if (m_Color != null)
            {
                // The ColorTypeAccount created here is replaced on the next line right away. The
                // value that counts is the converted one.
                documentAccount.ColorTypeAccount = new ColorTypeAccount();
                documentAccount.ColorTypeAccount = m_Color.ToColorTypeAccount();
            }
            return documentAccount;
        }

        /// <summary>
        /// Acquires the account(charge) information setting of the document of the "Service Plan On Request".
        /// </summary>
        /// <param name="source">The DocumentAccount class object that represents the account(charge) information setting
        /// of the document of the "Service Plan On Request".</param>
        public void Parse(DocumentAccount source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            if (source.ID != null)
            {
                this.m_ID = source.ID;
            }

            // Media entries are appended and the list is not replaced, so parsing into an object
            // that already holds entries merges them and can duplicate them.
            if (source.MediaInfoList != null && source.MediaInfoList.ArraySize != "0")
            {
                foreach (IF.Common.MediaInfoNS.MediaInfo mediaInfo in source.MediaInfoList.MediaInfo)
                {
                    this.m_MediaInfos.Add(
                        MediaInfoCollection.ToPaperType(mediaInfo)
                    );
                }
            }

            if (source.ColorTypeAccount != null)
            {
                // Colour data merges into the existing m_Color. If m_Color was set to null, this
                // throws.
                m_Color.Parse(source.ColorTypeAccount);
            }
        }

        /// <summary>
        /// Gets and sets the ID.
        /// </summary>
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        /// <summary>
        /// Gets and sets the media information.
        /// </summary>
        public MediaInfoCollection MediaInfos
        {
            get { return m_MediaInfos; }
            set { m_MediaInfos = value; }
        }

        /// <summary>
        /// Gets and sets the color setting.
        /// </summary>
        public ColorChargeSetting Color
        {
            get { return m_Color; }
            set { m_Color = value; }
        }
    }
}
