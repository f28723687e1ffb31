/*
 * Represents a scan-to-browser application entry. It extends ApplicationSetting with server, scan
 * function, browser, proxy and hard-key sub-settings, a searchable-PDF flag, a certificate slot,
 * and a function version kept as major and minor strings. Parse walks a DetailSetting tree and
 * hands each nested record that is present to the matching sub-setting, and ToDetailSetting
 * rebuilds that tree from them. SetFunctionVersionType and GetFunctionVersionType translate
 * between the version enum and the stored FunctionVersion, so a version written by one is read
 * back by the other. Every constructor sets the version first, then assigns the sub-settings.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
    public class ScanBrowserApplicationSetting : ApplicationSetting
    {
        private ServerSetting m_Server;
        private ScanBrowserFunctionSetting m_Function;
        private BrowserInfoSetting m_Browser;
        /// <summary>
        /// Neither Parse nor ToDetailSetting reads or writes this field, and no constructor sets
        /// it, so it starts null and is reached only through the BrowserCertificate property.
        /// </summary>
        private BrowserCertificateRegistrationItem m_BrowserCertificate;
        /// <summary>
        /// Starts false in the parameterless constructor and, as the default value of bool, in the
        /// others.
        /// </summary>
        private bool m_GenerateSearchablePDFFileName;
        private ApplicationProxySetting m_ApplicationProxy;
        private BrowserHardKeySetting m_BrowserHardKey;
        
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ScanBrowserApplicationSetting()
        {
            // Of the constructors, only this one creates the sub-settings itself; the others store
            // whatever objects they are given.
            SetFunctionVersionType(ScanBrowserFunctionVersionType.v1_0);
            m_Server = new ServerSetting();
            m_Function = new ScanBrowserFunctionSetting();
            m_Browser = new BrowserInfoSetting();
            m_GenerateSearchablePDFFileName = false;
            m_ApplicationProxy = new ApplicationProxySetting();
            m_BrowserHardKey = new BrowserHardKeySetting();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="name">アプリケーション名称</param>
        /// <param name="id">帳票フォルダID</param>
        /// <param name="node">ノード名</param>
        /// <param name="functionVersionType">機能バージョン</param>
        /// <param name="server">サーバ情報設定</param>
        /// <param name="function">Scan to Browser機能詳細設定</param>
        /// <param name="browser">ブラウザ情報設定</param>
        public ScanBrowserApplicationSetting(string name, string id, string node, ScanBrowserFunctionVersionType functionVersionType, ServerSetting server, ScanBrowserFunctionSetting function, BrowserInfoSetting browser)
            : base(name, id, node)
        {
            // The two constructors without proxy and hard key leave m_ApplicationProxy and
            // m_BrowserHardKey null; ToDetailSetting then omits those records, and Parse creates
            // them if the source carries them.
            SetFunctionVersionType(functionVersionType);
            // ToDetailSetting dereferences m_Server, m_Function and m_Browser without a null
            // check, and Parse does so whenever the source holds the matching record, so these
            // arguments must be non-null.
            m_Server = server;
            m_Function = function;
            m_Browser = browser;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="no">No</param>
        /// <param name="name">アプリケーション名称</param>
        /// <param name="id">帳票フォルダID</param>
        /// <param name="node">ノード名</param>
        /// <param name="functionVersionType">機能バージョン</param>
        /// <param name="server">サーバ情報設定</param>
        /// <param name="function">Scan to Browser機能詳細設定</param>
        /// <param name="browser">ブラウザ情報設定</param>
        public ScanBrowserApplicationSetting(int no, string name, string id, string node, ScanBrowserFunctionVersionType functionVersionType, ServerSetting server, ScanBrowserFunctionSetting function, BrowserInfoSetting browser)
            : base(no, name, id, node)
        {
            // Same as the form above except that the number is also passed on to the base
            // constructor.
            SetFunctionVersionType(functionVersionType);
            m_Server = server;
            m_Function = function;
            m_Browser = browser;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="name">アプリケーション名称</param>
        /// <param name="id">帳票フォルダID</param>
        /// <param name="node">ノード名</param>
        /// <param name="functionVersionType">機能バージョン</param>
        /// <param name="server">サーバ情報設定</param>
        /// <param name="function">Scan to Browser機能詳細設定</param>
        /// <param name="browser">ブラウザ情報設定</param>
        /// <param name="applicationProxySetting">アプリケーションプロキシ設定</param>
        /// <param name="browserHardKeySetting">ブラウザハードキー設定</param>
        public ScanBrowserApplicationSetting(string name, string id, string node, ScanBrowserFunctionVersionType functionVersionType, ServerSetting server, ScanBrowserFunctionSetting function, BrowserInfoSetting browser, ApplicationProxySetting applicationProxySetting, BrowserHardKeySetting browserHardKeySetting)
            : base(name, id, node)
        {
            // This form and the next accept proxy and hard-key settings; passing null for either
            // gives the same result as the shorter forms, and that record is then dropped from
            // ToDetailSetting.
            SetFunctionVersionType(functionVersionType);
            m_Server = server;
            m_Function = function;
            m_Browser = browser;
            m_ApplicationProxy = applicationProxySetting;
            m_BrowserHardKey = browserHardKeySetting;
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="no">No</param>
        /// <param name="name">アプリケーション名称</param>
        /// <param name="id">帳票フォルダID</param>
        /// <param name="node">ノード名</param>
        /// <param name="functionVersionType">機能バージョン</param>
        /// <param name="server">サーバ情報設定</param>
        /// <param name="function">Scan to Browser機能詳細設定</param>
        /// <param name="browser">ブラウザ情報設定</param>
        /// <param name="applicationProxySetting">アプリケーションプロキシ設定</param>
        /// <param name="browserHardKeySetting">ブラウザハードキー設定</param>
        public ScanBrowserApplicationSetting(int no, string name, string id, string node, ScanBrowserFunctionVersionType functionVersionType, ServerSetting server, ScanBrowserFunctionSetting function,
            BrowserInfoSetting browser, ApplicationProxySetting applicationProxySetting, BrowserHardKeySetting browserHardKeySetting)
            : base(no, name, id, node)
        {
            SetFunctionVersionType(functionVersionType);
            m_Server = server;
            m_Function = function;
            m_Browser = browser;
            m_ApplicationProxy = applicationProxySetting;
            m_BrowserHardKey = browserHardKeySetting;
        }

        /// <summary>
        /// このインスタンスの機能バージョンに合致したScanBrowserFunctionVersionTypeを取得する
        /// </summary>
        /// <returns>機能バージョンと一致した ScanBrowserFunctionVersionType を返す。一致しなければ Undefine を返す。 </returns>
        public ScanBrowserFunctionVersionType GetFunctionVersionType()
        {
            // Returns Undefine when the stored version belongs to another application type or its
            // major/minor pair is not one that SetFunctionVersionType writes. Example: Major "4"
            // and Minor "2" fail every minor test and reach the final return.
            if (this.FunctionVersion.GetApplicationType() == ApplicationType.ScanBrowser)
            {
                if (this.FunctionVersion.Major == "1")
                {
                    if (this.FunctionVersion.Minor == "0")
                    {
                        return ScanBrowserFunctionVersionType.v1_0;
                    }
                    else if (this.FunctionVersion.Minor == "1")
                    {
                        return ScanBrowserFunctionVersionType.v1_1;
                    }
                }
                // Only one major block can match, since Major holds a single value; when a block's
                // minor tests all fail, the later major tests are checked and fail too.
                if (this.FunctionVersion.Major == "3")
                {
                    if (this.FunctionVersion.Minor == "5")
                    {
                        return ScanBrowserFunctionVersionType.v3_5;
                    }
                    else if (this.FunctionVersion.Minor == "6")
                    {
                        return ScanBrowserFunctionVersionType.v3_6;
                    }
                    else if (this.FunctionVersion.Minor == "7")
                    {
                        return ScanBrowserFunctionVersionType.v3_7;
                    }
                }
                if (this.FunctionVersion.Major == "4")
                {
                    if (this.FunctionVersion.Minor == "0")
                    {
                        return ScanBrowserFunctionVersionType.v4_0;
                    }
                    else if (this.FunctionVersion.Minor == "1")
                    {
                        return ScanBrowserFunctionVersionType.v4_1;
                    }
                    else if (this.FunctionVersion.Minor == "5")
                    {
                        return ScanBrowserFunctionVersionType.v4_5;
                    }
                    else if (this.FunctionVersion.Minor == "6")
                    {
                        return ScanBrowserFunctionVersionType.v4_6;
                    }
                    else if (this.FunctionVersion.Minor == "7")
                    {
                        return ScanBrowserFunctionVersionType.v4_7;
                    }
                    else if (this.FunctionVersion.Minor == "8")
                    {
                        return ScanBrowserFunctionVersionType.v4_8;
                    }
                    else if (this.FunctionVersion.Minor == "9")
                    {
                        return ScanBrowserFunctionVersionType.v4_9;
                    }
                }
            }
            // Special is not compared, so versions that differ only in Special map to the same
            // enum value.
            return ScanBrowserFunctionVersionType.Undefine;
        }

        /// <summary>
        /// このインスタンスの機能バージョンをアプリケーションの種別にあわせて隠蔽化されたプロパティ(FunctionVersion)に設定する
        /// </summary>
        /// <param name="type">設定する機能バージョン</param>
        public void SetFunctionVersionType(ScanBrowserFunctionVersionType type)
        {
            // Every call through this overload sets Special to the empty string, replacing any
            // earlier value.
            SetFunctionVersionType(type, "");
        }

        /// <summary>
        /// このインスタンスの機能バージョンをアプリケーションの種別にあわせて隠蔽化されたプロパティ(FunctionVersion)に設定する
        /// </summary>
        /// <param name="type">設定する機能バージョン</param>
        /// <param name="special">機能バージョン の測定</param>
        public void SetFunctionVersionType(ScanBrowserFunctionVersionType type, string special)
        {
            // Each enum value becomes an ApplicationType.ScanBrowser version with the matching
            // major and minor text; these pairs are the same ones GetFunctionVersionType tests
            // for.
            switch (type)
            {
                case ScanBrowserFunctionVersionType.v1_0:
                    this.FunctionVersion = new FunctionVersion(ApplicationType.ScanBrowser, "1", "0");
                    break;
                case ScanBrowserFunctionVersionType.v1_1:
                    this.FunctionVersion = new FunctionVersion(ApplicationType.ScanBrowser, "1", "1");
                    break;
                case ScanBrowserFunctionVersionType.v3_5:
                    this.FunctionVersion = new FunctionVersion(ApplicationType.ScanBrowser, "3", "5");
                    break;
                case ScanBrowserFunctionVersionType.v3_6:
                    this.FunctionVersion = new FunctionVersion(ApplicationType.ScanBrowser, "3", "6");
                    break;
                case ScanBrowserFunctionVersionType.v3_7:
                    this.FunctionVersion = new FunctionVersion(ApplicationType.ScanBrowser, "3", "7");
                    break;
                case ScanBrowserFunctionVersionType.v4_0:
                    this.FunctionVersion = new FunctionVersion(ApplicationType.ScanBrowser, "4", "0");
                    break;
                case ScanBrowserFunctionVersionType.v4_1:
                    this.FunctionVersion = new FunctionVersion(ApplicationType.ScanBrowser, "4", "1");
                    break;
                case ScanBrowserFunctionVersionType.v4_5:
                    this.FunctionVersion = new FunctionVersion(ApplicationType.ScanBrowser, "4", "5");
                    break;
                case ScanBrowserFunctionVersionType.v4_6:
                    this.FunctionVersion = new FunctionVersion(ApplicationType.ScanBrowser, "4", "6");
                    break;
                case ScanBrowserFunctionVersionType.v4_7:
                    this.FunctionVersion = new FunctionVersion(ApplicationType.ScanBrowser, "4", "7");
                    break;
                case ScanBrowserFunctionVersionType.v4_8:
                    this.FunctionVersion = new FunctionVersion(ApplicationType.ScanBrowser, "4", "8");
                    break;
                case ScanBrowserFunctionVersionType.v4_9:
                    this.FunctionVersion = new FunctionVersion(ApplicationType.ScanBrowser, "4", "9");
                    break;
                default:
                    // Undefine and any other unlisted value throw before FunctionVersion is
                    // replaced, so the instance keeps its previous version and Special.
                    throw new SDKLibraryNotSupportedException("Specified type is not supported.");
            }
            // Special is set on the FunctionVersion the switch just created, so this step has to
            // come after the switch.
            this.FunctionVersion.Special = special;
        }

        /// <summary>
        /// 指定したDetailSettingをキーワード引数に従って値を設定する
        /// </summary>
        /// <param name="source">設定する値を参照するDetailSetting</param>
        public override void Parse(DetailSetting source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }
            // Each nested record is applied only when present; absent ones leave the matching
            // sub-setting and the PDF flag at their current values, so Parse merges onto the
            // existing state instead of resetting it.
            if (source.Scan != null && source.Scan.TypeD != null)
            {
                // Only PrimarySetting is read into m_Server; a SecondarySetting in the source is
                // ignored.
                if (source.Scan.TypeD.OpenAPIProtocolSetting != null && source.Scan.TypeD.OpenAPIProtocolSetting.PrimarySetting != null)
                {
                    m_Server.Parse(source.Scan.TypeD.OpenAPIProtocolSetting.PrimarySetting);
                }
                if (source.Scan.TypeD.ScanTypeDFunction != null)
                {
                    m_Function.Parse(source.Scan.TypeD.ScanTypeDFunction);
                }
                if (source.Scan.TypeD.SearchablePdfAdditionalFileName != null &&
                    source.Scan.TypeD.SearchablePdfAdditionalFileName.Enable != null)
                {
                    // Needs both the record and its Enable text; a record with a null Enable
                    // leaves the flag unchanged.
                    m_GenerateSearchablePDFFileName = OAPConvert.OFFON(source.Scan.TypeD.SearchablePdfAdditionalFileName.Enable);
                }
            }
            // BrowserInfo sits at the top level of DetailSetting, not under Scan.TypeD, so it is
            // read even when the scan part is absent.
            if (source.BrowserInfo != null)
            {
                m_Browser.Parse(source.BrowserInfo);
            }
            if (source.ApplicationProxySetting != null)
            {
                // m_ApplicationProxy is null after the constructors that take no proxy, so it is
                // created here before this record is read.
                if (m_ApplicationProxy == null)
                {
                    m_ApplicationProxy = new ApplicationProxySetting();
                }
                m_ApplicationProxy.Parse(source.ApplicationProxySetting);
            }
            if (source.BrowserHardKeySetting != null)
            {
                // Same lazy creation as for the proxy record above.
                if (m_BrowserHardKey == null)
                {
                    m_BrowserHardKey = new BrowserHardKeySetting();
                }
                m_BrowserHardKey.Parse(source.BrowserHardKeySetting);
            }
        }

        /// <summary>
        /// このインスタンスの設定値で初期化された DetailSetting を生成する
        /// </summary>
        /// <returns>このインスタンスの設定値を元に作成された DetailSetting </returns>
        public override DetailSetting ToDetailSetting()
        {
            // The scan branch, its protocol setting and the searchable-PDF record are always
            // written, the PDF record even when the flag is false; only the proxy and hard-key
            // records are optional.
            DetailSetting setting = new DetailSetting();
            setting.Scan = new Scan();
            setting.Scan.TypeD = new TypeD();
            setting.Scan.TypeD.OpenAPIProtocolSetting = new OpenAPIProtocolSetting();
            // Only the primary setting is produced, matching Parse, which reads only the primary
            // one.
            setting.Scan.TypeD.OpenAPIProtocolSetting.PrimarySetting = m_Server.ToPrimarySetting();
            setting.Scan.TypeD.ScanTypeDFunction = m_Function.ToScanTypeDFunction();
            setting.Scan.TypeD.SearchablePdfAdditionalFileName = new SearchablePdfAdditionalFileName();
            setting.Scan.TypeD.SearchablePdfAdditionalFileName.Enable = OAPConvert.OFFON(m_GenerateSearchablePDFFileName);
            // The browser record goes at the top level, alongside Scan, mirroring where Parse
            // looks for it.
            setting.BrowserInfo = m_Browser.ToBrowserInfo();
            // A null proxy or hard-key object means that property of the result is not assigned at
            // all, rather than holding an empty record.
            if (m_ApplicationProxy != null)
            {
                setting.ApplicationProxySetting = m_ApplicationProxy.ToApplicationProxySetting();
            }
            if (m_BrowserHardKey != null)
            {
                setting.BrowserHardKeySetting = m_BrowserHardKey.ToBrowserHardKeySetting();
            }
            return setting;
        }

        /// <summary>
        /// サーバー情報設定
        /// </summary>
        public ServerSetting Server
        {
            get { return m_Server; }
            // A null value here makes ToDetailSetting fail when it calls into m_Server; the same
            // holds for Function and Browser.
            set { m_Server = value; }
        }

        /// <summary>
        /// Scan to Browser機能詳細設定
        /// </summary>
        public ScanBrowserFunctionSetting Function
        {
            get { return m_Function; }
            set { m_Function = value; }
        }

        /// <summary>
        /// ブラウザ情報設定
        /// </summary>
        public BrowserInfoSetting Browser
        {
            get { return m_Browser; }
            set { m_Browser = value; }
        }

        /// <summary>
        /// ブラウザ用証明書
        /// </summary>
        public BrowserCertificateRegistrationItem BrowserCertificate
        {
            get { return m_BrowserCertificate; }
            set { m_BrowserCertificate = value; }
        }

        /// <summary>
        /// サーチャブルPDFのファイル名生成
        /// </summary>
        public bool GenerateSearchablePDFFileName
        {
            get { return m_GenerateSearchablePDFFileName; }
            set { m_GenerateSearchablePDFFileName = value; }
        }

        /// <summary>
        /// アプリケーションプロキシ設定
        /// </summary>
        public ApplicationProxySetting ApplicationProxy
        {
            get { return m_ApplicationProxy; }
            // Setting this to null drops the proxy record from ToDetailSetting's output; a later
            // Parse of a source that holds a proxy record creates a new object.
            set { m_ApplicationProxy = value; }
        }

        /// <summary>
        /// ブラウザハードキー設定
        /// </summary>
        public BrowserHardKeySetting BrowserHardKey
        {
            get { return m_BrowserHardKey; }
            // Behaves like ApplicationProxy: null drops the record, and Parse recreates the object
            // when the source has one.
            set { m_BrowserHardKey = value; }
        }
    }
}
