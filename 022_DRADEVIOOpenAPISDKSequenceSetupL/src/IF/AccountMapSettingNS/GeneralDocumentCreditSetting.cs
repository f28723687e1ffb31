/*
 * Holds a general document account's ID and color-type credit setting, and converts them to and
 * from the interface-layer GeneralDocumentAccount, where the ID is a string. Parse updates the
 * existing color-type object in place.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS
{
    public class GeneralDocumentCreditSetting {
		private int m_ID = 0;
        private ColorTypeCreditSetting m_ColorTypeCredit;

		public GeneralDocumentCreditSetting(int id)
		{
			m_ID = id;
			m_ColorTypeCredit = new ColorTypeCreditSetting();
		}
			
		/// <summary >
        /// ** Default constructor **
		/// </summary >
		public GeneralDocumentCreditSetting() : this(0)
		{			
		}
			
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount ToGeneralDocumentAccount()
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount ret = 
                new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount();
			// The ID travels as decimal text, so 12 becomes "12". Parse reads it back with
			// int.Parse, which throws FormatException on non-numeric text.
			ret.ID = m_ID.ToString();
			if (m_ColorTypeCredit != null){
				ret.ColorTypeAccount = m_ColorTypeCredit.ToColorTypeAccount();
			}
            return ret;
        }
        
        public void Parse(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount source)
        {
            if(source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }
			if (source.ID != null) {
				m_ID = int.Parse(source.ID);	
			}
			if (source.ColorTypeAccount != null) {
				// Updates the object the constructor created in place rather than replacing it, so
				// references held through ColorTypeCredit stay current.
				m_ColorTypeCredit.Parse(source.ColorTypeAccount);
			}
        }
        
        public int ID {
            get{ return m_ID; }
            set{ m_ID = value; }
        }

        public ColorTypeCreditSetting ColorTypeCredit {
            get{ return m_ColorTypeCredit; }
            set{ m_ColorTypeCredit = value; }
        }
    }
}
