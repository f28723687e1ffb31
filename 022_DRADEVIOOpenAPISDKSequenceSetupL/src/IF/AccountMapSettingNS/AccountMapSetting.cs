/*
 * Gathers one application's account map and converts it to a set request and from a get response.
 * The map holds a number, an ID, a special user type, and per-function maps for copy, print, scan
 * and four fax lines. ToReqSetAccountMap copies the identifiers, then includes only the function
 * maps whose Enable flag is true; enabled fax lines are added to a list in line order. Parse reads
 * the special user type and the map parts from the response into the existing objects. It replaces
 * absent copy, print or scan maps with fresh ones, and fills fax lines from as many list positions
 * as the reported array size allows.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using ReqSet = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS;
using ResGet = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS;
using CommonIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS
{
    /// <summary>
    /// アカウントマップ設定クラス
    /// </summary>
    public class AccountMapSetting
    {
        #region フィールド
        /// <summary>
        /// Sent as decimal text in the application registration; Parse leaves this and the
        /// application ID unchanged.
        /// </summary>
        private int m_ApplicatoinNo;
        private string m_ApplicationID;
        private SpecialUserType m_SpecialUserType;
        private CopyMapSetting m_CopyMap;
        private PrintMapSetting m_PrintMap;
        private ScanMapSetting m_ScanMap;
        private FaxMapSetting m_FaxLine1Map;
        private FaxMapSetting m_FaxLine2Map;
        private FaxMapSetting m_FaxLine3Map;
        private FaxMapSetting m_FaxLine4Map;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="applicationNo">アプリケーションタイプ</param>
        /// <param name="applicationID">アプリケーションID</param>
        /// <param name="specialUserType">ジョブ制御</param>
        public AccountMapSetting(int applicationNo, string applicationID, SpecialUserType specialUserType)
        {
            // All seven map objects are created here so that ToReqSetAccountMap can read their
            // Enable flags without null checks.
            m_ApplicatoinNo = applicationNo;
            m_ApplicationID = applicationID;
            m_SpecialUserType = specialUserType;
            m_CopyMap = new CopyMapSetting();
            m_PrintMap = new PrintMapSetting();
            m_ScanMap = new ScanMapSetting();
            m_FaxLine1Map = new FaxMapSetting();
            m_FaxLine2Map = new FaxMapSetting();
            m_FaxLine3Map = new FaxMapSetting();
            m_FaxLine4Map = new FaxMapSetting();
        }

        /// <summary>
        /// コンストラクタ(空コンストラクタ)
        /// </summary>
        public AccountMapSetting()
            : this(0, string.Empty, SpecialUserType.PublicOrAdmin)
        {            
        }
        #endregion

        #region パブリックメソッド
        /// <summary>
        /// 機能アカウントマップ登録要求変換
        /// </summary>
        /// <returns>機能アカウントマップ登録要求</returns>
        public ReqSet::ReqSetAccountMap ToReqSetAccountMap()
        {
            ReqSet::ReqSetAccountMap ret = new ReqSet::ReqSetAccountMap();
            ret.ApplicationRegistration = new ReqSet::ApplicationRegistration();
            ret.ApplicationRegistration.No = m_ApplicatoinNo.ToString();
            ret.ApplicationRegistration.ID = m_ApplicationID;
            // The enum goes out as its underlying integer in decimal text, and Parse reads it back
            // the same way.
            ret.SpecialUserType = ((int)m_SpecialUserType).ToString();
            ret.AccountMap = new CommonIF.AccountMap();
            // A map whose Enable is false is not assigned, so the request carries no entry for
            // that function rather than an empty one.
            if (m_CopyMap.Enable)
            {
                ret.AccountMap.CopyMap = m_CopyMap.ToCopyMap();
            }
            if (m_PrintMap.Enable)
            {
                ret.AccountMap.PrintMap = m_PrintMap.ToPrintMap();
            }
            if (m_ScanMap.Enable)
            {
                ret.AccountMap.ScanMap = m_ScanMap.ToScanMap();
            }
            ret.AccountMap.FaxMapList = new CommonIF.FaxMapList();
            if (m_FaxLine1Map.Enable)
            {
                ret.AccountMap.FaxMapList.Add(m_FaxLine1Map.ToFaxMap());
            }
            if (m_FaxLine2Map.Enable)
            {
                ret.AccountMap.FaxMapList.Add(m_FaxLine2Map.ToFaxMap());
            }
            if (m_FaxLine3Map.Enable)
            {
                ret.AccountMap.FaxMapList.Add(m_FaxLine3Map.ToFaxMap());
            }
            if (m_FaxLine4Map.Enable)
            {
                ret.AccountMap.FaxMapList.Add(m_FaxLine4Map.ToFaxMap());
            }

            return ret;
        }

        /// <summary>
        /// 機能アカウントマップ取得応答から
        /// </summary>
        /// <param name="source">機能アカウントマップ取得応答</param>
        public void Parse(ResGet::ResGetAccountMap source)
        {
            #region 引数チェック
            if (source == null)
            {
                new SDKLibraryArgumentNullException("source");
            }
            #endregion

            #region パース
            if (source.SpecialUserType != null)
            {
                // Non-numeric text makes int.Parse throw. The integer is cast to the enum without
                // a range check, so any int value is stored.
                this.m_SpecialUserType = (SpecialUserType)int.Parse(source.SpecialUserType);
            }
            // When the response has no AccountMap at all, every function map and fax line keeps
            // its current state.
            if (source.AccountMap != null)
            {
                if (source.AccountMap.CopyMap != null)
                {
                    this.m_CopyMap.Parse(source.AccountMap.CopyMap);
                }
                else
                {
                    // A missing map is replaced by a new default object rather than left as it
                    // was. References obtained earlier from CopyMap then no longer point at the
                    // stored map.
                    this.m_CopyMap = new CopyMapSetting();
                }
                if (source.AccountMap.PrintMap != null)
                {
                    this.m_PrintMap.Parse(source.AccountMap.PrintMap);
                }
                else
                {
                    // A new PrintMapSetting starts with Enable false, so a response without a
                    // print map leads ToReqSetAccountMap to leave print out.
                    this.m_PrintMap = new PrintMapSetting();
                }
                if (source.AccountMap.ScanMap != null)
                {
                    this.m_ScanMap.Parse(source.AccountMap.ScanMap);
                }
                else
                {
                    this.m_ScanMap = new ScanMapSetting();
                }
                if ((source.AccountMap.FaxMapList != null) && (source.AccountMap.FaxMapList.ArraySize != "0"))
                {
                    m_FaxLine1Map.Parse(source.AccountMap.FaxMapList.FaxMap[0]);
                    if (source.AccountMap.FaxMapList.ArraySize != "1")
                    {
                        m_FaxLine2Map.Parse(source.AccountMap.FaxMapList.FaxMap[1]);
                        if (source.AccountMap.FaxMapList.ArraySize != "2")
                        {
                            m_FaxLine3Map.Parse(source.AccountMap.FaxMapList.FaxMap[2]);
                            if (source.AccountMap.FaxMapList.ArraySize != "3")
                            {
                                m_FaxLine4Map.Parse(source.AccountMap.FaxMapList.FaxMap[3]);
                            }
                        }
                    }
                }
            }
            #endregion

        }
        #endregion

        #region プロパティ
        /// <summary>
        /// アプリケーションタイプ
        /// </summary>
        public int ApplicationNo
        {
            get { return m_ApplicatoinNo; }
            set { m_ApplicatoinNo = value; }
        }

        /// <summary>
        /// アプリケーションID
        /// </summary>
        public string ApplicationID
        {
            get { return m_ApplicationID; }
            set { m_ApplicationID = value; }
        }

        /// <summary>
        /// ジョブ制御
        /// </summary>
        public SpecialUserType SpecialUserType
        {
            get { return m_SpecialUserType; }
            set { m_SpecialUserType = value; }
        }
        
        /// <summary>
        /// コピー機能アカウントマップ設定
        /// </summary>
        public CopyMapSetting CopyMap
        {
            // The map properties must stay non-null, because ToReqSetAccountMap reads each Enable
            // flag directly from the stored objects.
            get { return m_CopyMap; }
            set { m_CopyMap = value; }
        }
        
        /// <summary>
        /// プリント機能アカウントマップ設定
        /// </summary>
        public PrintMapSetting PrintMap
        {
            get { return m_PrintMap; }
            set { m_PrintMap = value; }
        }
        
        /// <summary>
        /// スキャン機能アカウントマップ設定
        /// </summary>
        public ScanMapSetting ScanMap
        {
            get { return m_ScanMap; }
            set { m_ScanMap = value; }
        }
        
        /// <summary>
        /// ファックス1回線アカウントマップ設定
        /// </summary>
        public FaxMapSetting FaxLine1Map
        {
            get { return m_FaxLine1Map; }
            set { m_FaxLine1Map = value; }
        }
        
        /// <summary>
        /// ファックス2回線アカウントマップ設定
        /// </summary>
        public FaxMapSetting FaxLine2Map
        {
            get { return m_FaxLine2Map; }
            set { m_FaxLine2Map = value; }
        }
        
        /// <summary>
        /// ファックス3回線アカウントマップ設定
        /// </summary>
        public FaxMapSetting FaxLine3Map
        {
            get { return m_FaxLine3Map; }
            set { m_FaxLine3Map = value; }
        }
        
        /// <summary>
        /// ファックス4回線アカウントマップ設定
        /// </summary>
        public FaxMapSetting FaxLine4Map
        {
            get { return m_FaxLine4Map; }
            set { m_FaxLine4Map = value; }
        }
        #endregion
    }
}
