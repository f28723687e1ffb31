/*
 * Maps the print charge table to and from the IF PrintMap. The table has document-category,
 * general-document and special-address lists plus one finishing-option entry. ToPrintMap converts
 * each element with its own To... method. Parse creates one facade object per IF entry, lets it
 * parse itself and appends it. Both directions work through the four fields, which the constructor
 * fills so that a new instance has no null among them.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
	/// <summary>
	/// 課金印刷物情報クラス
	/// </summary>
	public class PrintChargeSetting
	{
		/// <summary>
		/// 文書カテゴリー課金表
		/// </summary>
		private DocumentChargeSettingCollection m_Documents;
		/// <summary>
		/// 文書（その他）課金表
		/// </summary>
		private GeneralDocumentChargeSettingCollection m_GeneralDocuments;
		/// <summary>
		/// 特殊送信先課金表
		/// </summary>
		private SpecialAddressChargeSettingCollection m_SpecialAddresses;
		/// <summary>
		/// 加工オプション課金表
		/// </summary>
		private FinishUpChargeSetting m_FinishUp;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public PrintChargeSetting()
		{
            m_Documents              = new DocumentChargeSettingCollection();
            m_GeneralDocuments       = new GeneralDocumentChargeSettingCollection();
            m_SpecialAddresses       = new SpecialAddressChargeSettingCollection();
            m_FinishUp               = new FinishUpChargeSetting();
        }

		/// <summary>
		/// PrintMap変換メソッド
		/// </summary>
		/// <returns>変換結果(PrintMap)</returns>
		public PrintMap ToPrintMap()
		{
            PrintMap ret = new PrintMap();

            #region DocumentAccountList
            // A null or empty collection leaves the list null in the PrintMap instead of creating
            // an empty one; two document settings give a list of two entries, zero give none.
            if (m_Documents != null && m_Documents.Count > 0)
            {
                ret.DocumentAccountList = new DocumentAccountList();

                foreach (DocumentChargeSetting item in m_Documents)
                {
                    ret.DocumentAccountList.Add(item.ToDocumentAccount());
                }
            }
            #endregion

            #region GeneralDocumentAccountList
            // A map whose list exists but is empty parses to an empty collection, and ToPrintMap
            // then drops that list entirely.
            if (m_GeneralDocuments != null && m_GeneralDocuments.Count > 0)
            {
                ret.GeneralDocumentAccountList = new GeneralDocumentAccountList();

                foreach (GeneralDocumentChargeSetting item in m_GeneralDocuments)
                {
                    ret.GeneralDocumentAccountList.Add(item.ToGeneralDocumentAccount());
                }
            }
            #endregion

            #region SpecialAddressAccountList
            if (m_SpecialAddresses != null && m_SpecialAddresses.Count > 0)
            {
                ret.SpecialAddressAccountList = new SpecialAddressAccountList();

                foreach (SpecialAddressChargeSetting item in m_SpecialAddresses)
                {
                    ret.SpecialAddressAccountList.Add(item.ToSpecialAddressAccount());
                }
            }
            #endregion

            #region FinishUpAccount
            // FinishUp has no count check, so a non-null setting is always converted, even if
            // nothing was ever parsed into it.
            if (m_FinishUp != null)
            {
                ret.FinishUpAccount = m_FinishUp.ToFinishUpAccount();
            }
            #endregion

            return ret;
		}

        /// <summary>
        /// PrintMap変換メソッド
        /// </summary>
        /// <param name="source">変換元(PrintMap)</param>
        public void Parse(PrintMap source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            #region DocumentAccountList
            // The wrapper and its inner entry array must both be non-null, or the whole section is
            // skipped.
            if (source.DocumentAccountList != null && source.DocumentAccountList.DocumentAccount != null)
            {
                foreach (DocumentAccount item in source.DocumentAccountList.DocumentAccount)
                {
                    DocumentChargeSetting documentChargeSetting = new DocumentChargeSetting();
                    documentChargeSetting.Parse(item);

                    // Entries are appended, not swapped in: parsing the same map twice holds each
                    // document entry twice, and items added through the property beforehand stay
                    // in front.
                    this.m_Documents.Add(documentChargeSetting);
                }
            }
            #endregion

            #region GeneralDocumentAccountList
            if (source.GeneralDocumentAccountList != null && source.GeneralDocumentAccountList.GeneralDocumentAccount != null)
            {
                foreach (GeneralDocumentAccount item in source.GeneralDocumentAccountList.GeneralDocumentAccount)
                {
                    // Each IF entry gets its own new facade object, so the parsed items share no
                    // state with one another.
                    GeneralDocumentChargeSetting GeneralDocumentChargeSetting = new GeneralDocumentChargeSetting();
                    GeneralDocumentChargeSetting.Parse(item);

                    this.m_GeneralDocuments.Add(GeneralDocumentChargeSetting);
                }
            }
            #endregion

            #region SpecialAddressAccountList
            if (source.SpecialAddressAccountList != null && source.SpecialAddressAccountList.SpecialAddressAccount != null)
            {
                foreach (SpecialAddressAccount item in source.SpecialAddressAccountList.SpecialAddressAccount)
                {
                    SpecialAddressChargeSetting SpecialAddressChargeSetting = new SpecialAddressChargeSetting();
                    SpecialAddressChargeSetting.Parse(item);

                    this.m_SpecialAddresses.Add(SpecialAddressChargeSetting);
                }
            }
            #endregion

            #region FinishUpAccount
            if (source.FinishUpAccount != null)
            {
                // Parsed into the existing m_FinishUp rather than a new object, so a reference
                // taken earlier from FinishUp sees the new values.
                m_FinishUp.Parse(source.FinishUpAccount);
            }
            #endregion
        }

		/// <summary>
		/// 文書カテゴリー課金表
		/// </summary>
		public DocumentChargeSettingCollection Documents
		{
			get { return m_Documents; }
			set { m_Documents = value; }
		}

		/// <summary>
		/// 文書（その他）課金表 
		/// </summary>
		public GeneralDocumentChargeSettingCollection GeneralDocuments
		{
			get { return m_GeneralDocuments; }
			set { m_GeneralDocuments = value; }
		}

		/// <summary>
		/// 特殊送信先課金表 
		/// </summary>
		public SpecialAddressChargeSettingCollection SpecialAddresses
		{
			get { return m_SpecialAddresses; }
			set { m_SpecialAddresses = value; }
		}

		/// <summary>
		/// 加工オプション課金表
		/// </summary>
		public FinishUpChargeSetting FinishUp
		{
			get { return m_FinishUp; }
			set { m_FinishUp = value; }
		}
	}
}
