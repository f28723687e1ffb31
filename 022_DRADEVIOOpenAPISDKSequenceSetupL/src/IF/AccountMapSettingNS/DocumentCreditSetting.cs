using DRADEVIO.OpenAPISDK.CommonLibrary;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS
{
    public class DocumentCreditSetting {
		private int m_ID = 0;
        private MediaInfoCollection m_MediaInfos;
        private ColorTypeCreditSetting m_ColorTypeCredit;

		public DocumentCreditSetting(int id)
		{
			m_ID = id;
			// Both nested objects are created here so Parse can add to them and update them
			// without null checks.
			m_MediaInfos = new MediaInfoCollection();
			m_ColorTypeCredit = new ColorTypeCreditSetting();
		}
			
		/// <summary >
        /// ** Default constructor **
		/// </summary >
		public DocumentCreditSetting() : this(0)
		{			
		}
			
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount ToDocumentAccount()
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount ret = 
                new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount();
			ret.ID = m_ID.ToString();
            // The list is always created, even with no paper types, so the output carries an empty
            // list rather than none.
            ret.MediaInfoList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoListNS.MediaInfoList();
            foreach(PaperType type in m_MediaInfos){
                ret.MediaInfoList.Add( MediaInfoCollection.ToMediaInfo(type) );
            }
			if (m_ColorTypeCredit != null){
				ret.ColorTypeAccount = m_ColorTypeCredit.ToColorTypeAccount();
			}
            return ret;
        }
        
        public void Parse(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount source)
        {
            if(source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }
			if (source.ID != null) {
				m_ID = int.Parse(source.ID);	
			}
			if (source.MediaInfoList != null
			&& source.MediaInfoList.ArraySize != "0"){
				foreach (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo info
					in source.MediaInfoList.MediaInfo){
					// Entries are appended to what the collection already holds; it is not
					// cleared, so parsing two sources of two entries each leaves four.
					m_MediaInfos.Add(
                        MediaInfoCollection.ToPaperType(info) );
				}
			}
			if (source.ColorTypeAccount != null) {
				m_ColorTypeCredit.Parse(source.ColorTypeAccount);
			}
        }
        
        public int ID {
            get{ return m_ID; }
            set{ m_ID = value; }
        }

        public MediaInfoCollection MediaInfos {
            get{ return m_MediaInfos; }
            set{ m_MediaInfos = value; }
        }

        public ColorTypeCreditSetting ColorTypeCredit {
            get{ return m_ColorTypeCredit; }
            set{ m_ColorTypeCredit = value; }
        }
    }
}
