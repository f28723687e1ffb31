/*
 * Holds one special user type together with per-use charge settings for copy, print, scan and four
 * fax lines, and converts the settings to and from the AccountMap interface object. ToAccountMap
 * builds a new AccountMap from whichever sections are non-null. Parse copies a received AccountMap
 * into the section objects that the constructor created. Fax lines map by position: FaxLine1 to
 * FaxLine4 go to and come from entries 0 to 3 of the fax map list, so their order is part of the
 * exchange format. The special user type is carried on this object, but neither conversion here
 * writes or reads it.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// 用途毎の料金使用量取得設定情報クラスです。
    /// </summary>
    public class ChargeSettingInfo
    {
        private SpecialUserType m_SpecialUserType;
        private CopyChargeSetting m_Copy;
        private PrintChargeSetting m_Print;
        private ScanChargeSetting m_Scan;
        private FaxChargeSetting m_FaxLine1;
        private FaxChargeSetting m_FaxLine2;
        private FaxChargeSetting m_FaxLine3;
        private FaxChargeSetting m_FaxLine4;

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public ChargeSettingInfo()
        {
            // Every section starts as an empty settings object, so a fresh instance converts to an
            // AccountMap with all sections present and a fax list of four entries. Parse depends
            // on these objects existing, because it parses into them rather than replacing them.
            this.m_SpecialUserType = SpecialUserType.PublicOrAdmin;
            this.m_Copy = new CopyChargeSetting();
            this.m_Print = new PrintChargeSetting();
            this.m_Scan = new ScanChargeSetting();
            this.m_FaxLine1 = new FaxChargeSetting();
            this.m_FaxLine2 = new FaxChargeSetting();
            this.m_FaxLine3 = new FaxChargeSetting();
            this.m_FaxLine4 = new FaxChargeSetting();
        }

        /// <summary>
        /// 用途毎の料金使用量取得設定取得情報をからアカウント情報を生成します。
        /// </summary>
        /// <returns>アカウント情報</returns>
        public IF.Common.AccountMapNS.AccountMap ToAccountMap()
        {
            // Each section is converted by its own setting object. A section whose field was set
            // to null through its property is left unset on the result.
            IF.Common.AccountMapNS.AccountMap ret = new IF.Common.AccountMapNS.AccountMap();

            if (this.m_Copy != null)
            {
                ret.CopyMap = this.m_Copy.ToCopyMap();
            }

            if (this.m_Print != null)
            {
                ret.PrintMap = this.m_Print.ToPrintMap();
            }

            if (this.m_Scan != null)
            {
                ret.ScanMap = this.m_Scan.ToScanMap();
            }

            // The list is created only when at least one fax line exists, so the Add calls below
            // never run on a missing list. With all four fax fields null, the result has no fax
            // list at all.
            if(this.m_FaxLine1 != null || this.m_FaxLine2 != null || this.m_FaxLine3 != null || this.m_FaxLine4 != null)
            {
                ret.FaxMapList = new IF.Common.AccountMapNS.FaxMapList();
            }

            // Entries are appended in line order, so a null line shifts later lines forward. For
            // example, with FaxLine2 null, FaxLine3 is added at index 1.
            if (this.m_FaxLine1 != null)
            {
                ret.FaxMapList.Add(this.m_FaxLine1.ToFaxMap());
            }

            if (this.m_FaxLine2 != null)
            {
                ret.FaxMapList.Add(this.m_FaxLine2.ToFaxMap());
            }

            if (this.m_FaxLine3 != null)
            {
                ret.FaxMapList.Add(this.m_FaxLine3.ToFaxMap());
            }

            if (this.m_FaxLine4 != null)
            {
                ret.FaxMapList.Add(this.m_FaxLine4.ToFaxMap());
            }

            return ret;
        }

        /// <summary>
        /// 用途毎の料金使用量取得設定情報を設定します。
        /// </summary>
        /// <param name="source">アカウント情報</param>
        public void Parse(IF.Common.AccountMapNS.AccountMap source)
        {
            // A null source is rejected with the SDK's own argument-null exception before any
            // section is touched.
            if(source == null)
            {
                throw new CommonLibrary.SDKLibraryArgumentNullException("source");
            }

            // Sections absent from the source leave the current settings untouched, so Parse
            // merges into existing values rather than resetting them.
            if(source.CopyMap != null)
            {
                this.m_Copy.Parse(source.CopyMap);
            }

            if (source.PrintMap != null)
            {
                this.m_Print.Parse(source.PrintMap);
            }

            if (source.ScanMap != null)
            {
                this.m_Scan.Parse(source.ScanMap);
            }

            // ArraySize arrives as text. TryParse leaves the count at 0 when the text is not a
            // number, so a malformed size skips all fax lines instead of throwing.
            if (source.FaxMapList != null && source.FaxMapList.ArraySize != null)
            {
                int faxMapListLength;
                int.TryParse(source.FaxMapList.ArraySize, out faxMapListLength);

                if (faxMapListLength > 0 && source.FaxMapList.FaxMap[0] != null)
                {
                    this.m_FaxLine1.Parse(source.FaxMapList.FaxMap[0]);
                }

                if (faxMapListLength > 1 && source.FaxMapList.FaxMap[1] != null)
                {
                    this.m_FaxLine2.Parse(source.FaxMapList.FaxMap[1]);
                }

                if (faxMapListLength > 2 && source.FaxMapList.FaxMap[2] != null)
                {
                    this.m_FaxLine3.Parse(source.FaxMapList.FaxMap[2]);
                }

                if (faxMapListLength > 3 && source.FaxMapList.FaxMap[3] != null)
                {
                    this.m_FaxLine4.Parse(source.FaxMapList.FaxMap[3]);
                }
            }
        }

        /// <summary>
        /// 特定のユーザーの種類を取得・設定します。
        /// </summary>
        /// <value>
        /// 特定のユーザーの種類
        /// </value>
        public SpecialUserType SpecialUserType
        {
            get
            {
                return this.m_SpecialUserType;
            }

            set
            {
                this.m_SpecialUserType = value;
            }
        }

        /// <summary>
        /// コピーの使用量設定を取得・設定します。
        /// </summary>
        /// <value>
        /// コピーの使用量設定
        /// </value>
        public CopyChargeSetting Copy
        {
            get
            {
                return this.m_Copy;
            }

            set
            {
                this.m_Copy = value;
            }
        }

        /// <summary>
        /// プリントの使用量設定を取得・設定します。
        /// </summary>
        /// <value>
        /// プリントの使用量設定
        /// </value>
        public PrintChargeSetting Print
        {
            get
            {
                return this.m_Print;
            }

            set
            {
                this.m_Print = value;
            }
        }

        /// <summary>
        /// スキャンの使用量設定を取得・設定します。
        /// </summary>
        /// <value>
        /// スキャンの使用量設定
        /// </value>
        public ScanChargeSetting Scan
        {
            get
            {
                return this.m_Scan;
            }

            set
            {
                this.m_Scan = value;
            }
        }

        /// <summary>
        /// Faxの使用量設定（1行目）を取得・設定します。
        /// </summary>
        /// <value>
        /// Faxの使用量設定1行目
        /// </value>
        public FaxChargeSetting FaxLine1
        {
            get
            {
                return this.m_FaxLine1;
            }

            set
            {
                this.m_FaxLine1 = value;
            }
        }

        /// <summary>
        /// Faxの使用量設定（2行目）を取得・設定します。
        /// </summary>
        /// <value>
        /// Faxの使用量設定2行目
        /// </value>
        public FaxChargeSetting FaxLine2
        {
            get
            {
                return this.m_FaxLine2;
            }

            set
            {
                this.m_FaxLine2 = value;
            }
        }

        /// <summary>
        /// Faxの使用量設定（3行目）を取得・設定します。
        /// </summary>
        /// <value>
        /// Faxの使用量設定3行目
        /// </value>
        public FaxChargeSetting FaxLine3
        {
            get
            {
                return this.m_FaxLine3;
            }

            set
            {
                this.m_FaxLine3 = value;
            }
        }

        /// <summary>
        /// Faxの使用量設定（4行目）を取得・設定します。
        /// </summary>
        /// <value>
        /// Faxの使用量設定4行目
        /// </value>
        public FaxChargeSetting FaxLine4
        {
            get
            {
                return this.m_FaxLine4;
            }

            set
            {
                this.m_FaxLine4 = value;
            }
        }
    }
}
