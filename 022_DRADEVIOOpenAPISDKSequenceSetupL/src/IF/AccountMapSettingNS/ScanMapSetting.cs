/*
 * Carries the scan part of the charge map: an enable flag, a collection of per-document scan
 * credits and a collection of credits for special addresses. It converts this to and from the
 * interface-side ScanMap. ToScanMap turns each collection element into its account form and
 * creates a list only when the collection has elements. Parse does the reverse, building one
 * setting per account entry and appending it. Parse sets Enable to true when a document account
 * list is present, but ToScanMap does not write Enable into the ScanMap.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS
{
    /// <summary>
    /// [IF]Scan Mapのクラスです。
    /// [IF]課金管理テーブル定義クラス。
    /// </summary>
    public class ScanMapSetting
    {
        /// <summary>
        /// Scan Mapの有効/無効を表します。
        /// </summary>
        private bool m_Enable;

        /// <summary>
        /// Scan Mapのドキュメント課金情報の設定（有効の場合は、1つ以上の要素が必要になります。）。
        /// </summary>
        private ScanDocumentCreditCollection m_DocumentCredits;

        /// <summary>
        /// スキャン送信先が特殊な宛先リストに登録された宛先と合致する場合に適用される課金情報。
        /// </summary>
        private SpecialAddressCreditCollection m_SpecialAddressCredits;

        /// <summary>
        /// ScanMapSettingクラスのデフォルトコンストラクタです。
        /// </summary>
        public ScanMapSetting()
        {
            // Both collections start empty rather than null, so Parse can append to them right
            // away.
            m_Enable = false;
            m_DocumentCredits = new ScanDocumentCreditCollection();
            m_SpecialAddressCredits = new SpecialAddressCreditCollection();
        }

        /// <summary>
        /// ScanMapクラスのオブジェクトを作成し、ScanMapSettingクラスの値を反映して返します。
        /// </summary>
        /// <returns>作成したScanMapクラスのオブジェクト。</returns>
        public ScanMap ToScanMap()
        {
            ScanMap scanMap = new ScanMap();

            // ドキュメント課金情報設定セットをドキュメント課金情報設定リストに変換
            if (m_DocumentCredits != null && m_DocumentCredits.Count > 0)
            {
                scanMap.ScanDocumentAccountList = new ScanDocumentAccountList();

                foreach (ScanDocumentCreditSetting value in m_DocumentCredits)
                {
                    // スキャン課金情報設定クラスからドキュメント課金情報設定クラスに変換
                    scanMap.ScanDocumentAccountList.Add(value.ToScanDocumentAccount());
                }
            }

            // 特殊な宛先課金情報設定セットを特殊な宛先課金情報設定リストに変換
            if (m_SpecialAddressCredits != null && m_SpecialAddressCredits.Count > 0)
            {
                // The same rule applies here: with no special address credits, no
                // SpecialAddressAccountList is assigned on the result.
                scanMap.SpecialAddressAccountList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccountList();

                foreach (SpecialAddressCreditSetting value in m_SpecialAddressCredits)
                {
                    scanMap.SpecialAddressAccountList.Add(value.ToSpecialAddressAccount());
                }
            }
            return scanMap;
        }

        /// <summary>
        /// 詳細設定情報ScanMapクラスのオブジェクトを解析し、取得した値をScanMapSettingクラスに設定します。
        /// </summary>
        /// <param name="source">詳細設定情報のScanMapクラスのオブジェクト。</param>
        public void Parse(ScanMap source)
        {
            // A null source throws, while a source with neither list leaves every field as it was.
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            // スキャン課金情報設定を変換
            if (source.ScanDocumentAccountList != null && source.ScanDocumentAccountList.ScanDocumentAccount != null)
            {
                // Enable becomes true as soon as the document account array exists, even if it has
                // no entries; if the array is absent, Enable keeps its earlier value.
                m_Enable = true;

                // ドキュメント課金情報設定リストをドキュメント課金情報設定セットに変換
                foreach (ScanDocumentAccount value in source.ScanDocumentAccountList.ScanDocumentAccount)
                {

                    // ドキュメント課金情報設定クラスをスキャン課金情報設定クラスに変換
                    ScanDocumentCreditSetting scanDocumentCredit = new ScanDocumentCreditSetting();
                    scanDocumentCredit.Parse(value);
                    // Entries are appended after any credits already held; the collection is not
                    // cleared first.
                    m_DocumentCredits.Add(scanDocumentCredit);
                }
            }

            if (source.SpecialAddressAccountList != null && source.SpecialAddressAccountList.SpecialAddressAccount != null)
            {
                foreach (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount value in source.SpecialAddressAccountList.SpecialAddressAccount)
                {
                    SpecialAddressCreditSetting specialAddressCredit = new SpecialAddressCreditSetting();
                    // Each special address entry is parsed into a fresh setting and appended in
                    // source order, likewise without clearing earlier entries.
                    specialAddressCredit.Parse(value);
                    m_SpecialAddressCredits.Add(specialAddressCredit);
                }
            }
        }

        /// <summary>
        /// Scan Mapの有効/無効を設定あるいは、取得します。
        /// </summary>
        public bool Enable
        {
            set
            {
                m_Enable = value;
            }
            get
            {
                return m_Enable;
            }
        }

        /// <summary>
        /// Scan Mapのドキュメント課金情報の設定（有効の場合は、1つ以上の要素が必要になります。）を設定あるいは、取得します。
        /// </summary>
        public ScanDocumentCreditCollection DocumentCredits
        {
            // ToScanMap treats a null collection set here the same as an empty one.
            set
            {
                m_DocumentCredits = value;
            }
            get
            {
                return m_DocumentCredits;
            }
        }

        /// <summary>
        /// スキャン送信先が特殊な宛先リストに登録された宛先と合致する場合に適用される課金情報を設定あるいは、取得します。
        /// </summary>
        public SpecialAddressCreditCollection SpecialAddressCredits
        {
            set
            {
                m_SpecialAddressCredits = value;
            }
            get
            {
                return m_SpecialAddressCredits;
            }
        }
    }
}
