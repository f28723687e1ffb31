/*
 * Holds the settings of one type D scan application and converts them to and from the shared
 * detail-setting tree. The constructors fix the function version through SetFunctionVersionType,
 * which replaces the inherited FunctionVersion, and GetFunctionVersionType maps that object back
 * to the enum. Parse fills the server and function settings, the PDF file-name and job-ticket
 * flags, the initial mode and the proxy from whichever parts of the tree are present.
 * ToDetailSetting rebuilds a full tree from the same fields, and server and function conversion
 * are handed to ServerSetting and ScanTypeDFunctionSetting.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
    /// <summary>
    /// Global アプリケーション動作設定のためのクラス
    /// </summary>
    public class ScanTypeDApplicationSetting : ApplicationSetting
    {
        /// <summary>
        /// Global アプリの「サーバーの設定」
        /// </summary>
        private ServerSetting m_Server;

        /// <summary>
        /// Global アプリの「ファンクションの設定」
        /// </summary>
        private ScanTypeDFunctionSetting m_Function;

        /// <summary>
        /// PDFファイル名オプション
        /// </summary>
        private Boolean m_GenerateSearchablePDFFileName;

        /// <summary>
        /// アプリケーションプロキシ設定
        /// </summary>
        private ApplicationProxySetting m_ApplicationProxy;

        /// <summary>
        /// ジョブチケット画面をスキップするかどうか
        /// </summary>
        private Boolean m_SkipJobTicketScreen;

        /// <summary>
        /// デフォルトモード
        /// </summary>
        private Mode m_DefaultMode;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ScanTypeDApplicationSetting()
            : base()
        {
            //ScanTypeD固定のバージョンを利用
            this.SetFunctionVersionType(ScanTypeDFunctionVersionType.v2_0);

            // Only this constructor creates every sub-setting; m_DefaultMode is not assigned here
            // or in any constructor, so it starts at the zero value of Mode.
            this.m_Server = new ServerSetting();
            this.m_Function = new ScanTypeDFunctionSetting();
            this.m_GenerateSearchablePDFFileName = false;
            this.m_ApplicationProxy = new ApplicationProxySetting();
            this.m_SkipJobTicketScreen = false;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="name">アプリケーション名</param>
        /// <param name="id">プログラムID</param>
        /// <param name="node">ノード名</param>
        /// <param name="functionVersionType">ファンクションバージョン</param>
        /// <param name="server">サーバー設定</param>
        /// <param name="function">Globalアプリの「ファンクション設定」</param>
        public ScanTypeDApplicationSetting(string name, string id, string node, ScanTypeDFunctionVersionType functionVersionType, ServerSetting server, ScanTypeDFunctionSetting function)
            : base(name, id, node)
        {
            // This overload and the numbered one below leave m_ApplicationProxy null and both
            // flags false; Parse creates a proxy object if the tree carries one, and
            // ToDetailSetting omits the proxy while it is null.
            this.SetFunctionVersionType(functionVersionType);
            this.m_Server = server;
            this.m_Function = function;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="no">No.</param>
        /// <param name="name">アプリケーション名</param>
        /// <param name="id">プログラムID</param>
        /// <param name="node">ノード名</param>
        /// <param name="functionVersionType">ファンクションバージョン</param>
        /// <param name="server">サーバー設定</param>
        /// <param name="function">Globalアプリの「ファンクション設定」</param>
        public ScanTypeDApplicationSetting(int no, string name, string id, string node, ScanTypeDFunctionVersionType functionVersionType, ServerSetting server, ScanTypeDFunctionSetting function)
            : base(no, name, id, node)
        {
            // The number goes only to the base constructor; the rest matches the overload above.
            this.SetFunctionVersionType(functionVersionType);
            this.m_Server = server;
            this.m_Function = function;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="name">アプリケーション名</param>
        /// <param name="id">プログラムID</param>
        /// <param name="node">ノード名</param>
        /// <param name="skipJobTicketScreen">ジョブチケット画面をスキップするかどうか</param>
        /// <param name="functionVersionType">ファンクションバージョン</param>
        /// <param name="server">サーバー設定</param>
        /// <param name="function">Globalアプリの「ファンクション設定」</param>
        /// <param name="applicationProxySetting">アプリケーションプロキシ設定</param>
        public ScanTypeDApplicationSetting(string name, string id, string node, Boolean skipJobTicketScreen, ScanTypeDFunctionVersionType functionVersionType, ServerSetting server, ScanTypeDFunctionSetting function, ApplicationProxySetting applicationProxySetting)
            : base(name, id, node)
        {
            // Unlike the shorter overloads, this one also sets the proxy and the job-ticket flag;
            // the PDF file-name flag still starts false.
            this.SetFunctionVersionType(functionVersionType);
            this.m_Server = server;
            this.m_Function = function;
            this.m_ApplicationProxy = applicationProxySetting;
            this.m_SkipJobTicketScreen = skipJobTicketScreen;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="no">No.</param>
        /// <param name="name">アプリケーション名</param>
        /// <param name="id">プログラムID</param>
        /// <param name="node">ノード名</param>
        /// <param name="skipJobTicketScreen">ジョブチケット画面をスキップするかどうか</param>
        /// <param name="functionVersionType">ファンクションバージョン</param>
        /// <param name="server">サーバー設定</param>
        /// <param name="function">Globalアプリの「ファンクション設定」</param>
        /// <param name="applicationProxySetting">アプリケーションプロキシ設定</param>
        public ScanTypeDApplicationSetting(int no, string name, string id, string node, Boolean skipJobTicketScreen, ScanTypeDFunctionVersionType functionVersionType, ServerSetting server, ScanTypeDFunctionSetting function, ApplicationProxySetting applicationProxySetting)
            : base(no, name, id, node)
        {
            this.SetFunctionVersionType(functionVersionType);
            this.m_Server = server;
            this.m_Function = function;
            this.m_SkipJobTicketScreen = skipJobTicketScreen;
            this.m_ApplicationProxy = applicationProxySetting;
        }

        /// <summary>
        /// メンバ変数のファンクションバージョンの型を取得する
        /// </summary>
        /// <returns>Global版ファンクションバージョンの型</returns>
        /// <remarks>
        /// ScanTypeDApplicationSetting.FunctionVersion.Application.Type != ScanTypeDの場合
        /// Undefineを返します。
        /// </remarks>
        public ScanTypeDFunctionVersionType GetFunctionVersionType()
        {
            // Reverses SetFunctionVersionType by comparing Major and Minor as strings; a pair with
            // no case, such as "3" and "2", or a version of another application type, falls
            // through to Undefine. Special is not compared.
            if (FunctionVersion.GetApplicationType() == ApplicationType.ScanTypeD)
            {
                if (FunctionVersion.Major == "2")
                {
                    if (FunctionVersion.Minor == "0") return ScanTypeDFunctionVersionType.v2_0;
                    if (FunctionVersion.Minor == "1") return ScanTypeDFunctionVersionType.v2_1;
                    if (FunctionVersion.Minor == "2") return ScanTypeDFunctionVersionType.v2_2;
                }
                else if (FunctionVersion.Major == "3")
                {
                    if (FunctionVersion.Minor == "0") return ScanTypeDFunctionVersionType.v3_0;
                    if (FunctionVersion.Minor == "1") return ScanTypeDFunctionVersionType.v3_1;
                    if (FunctionVersion.Minor == "5") return ScanTypeDFunctionVersionType.v3_5;
                    if (FunctionVersion.Minor == "6") return ScanTypeDFunctionVersionType.v3_6;
                    if (FunctionVersion.Minor == "7") return ScanTypeDFunctionVersionType.v3_7;
                }
                else if (FunctionVersion.Major == "4")
                {
                    if (FunctionVersion.Minor == "0") return ScanTypeDFunctionVersionType.v4_0;
                    if (FunctionVersion.Minor == "5") return ScanTypeDFunctionVersionType.v4_5;
                    if (FunctionVersion.Minor == "6") return ScanTypeDFunctionVersionType.v4_6;
                    if (FunctionVersion.Minor == "8") return ScanTypeDFunctionVersionType.v4_8;
                }
            }
            return ScanTypeDFunctionVersionType.Undefine;
        }

        /// <summary>
        /// ScanTypeDApplicationSetting.FunctionVersionをセットするメソッド
        /// </summary>
        /// <param name="type">設定するファンクションバージョン</param>
        public void SetFunctionVersionType(ScanTypeDFunctionVersionType type)
        {
            // Passes an empty special value, so any special value set earlier is replaced.
            this.SetFunctionVersionType(type, "");
        }

        /// <summary>
        /// ScanTypeDApplicationSetting.FunctionVersionをセットするメソッド
        /// </summary>
        /// <param name="type">設定するファンクションバージョン</param>
        /// <param name="special">設定するspecial属性の値</param>
        public void SetFunctionVersionType(ScanTypeDFunctionVersionType type, string special)
        {
            // Undefine or any other unlisted value throws before FunctionVersion is touched, so
            // the previous version stays in place.
            switch (type)
            {
                case ScanTypeDFunctionVersionType.v2_0: this.FunctionVersion = new FunctionVersion(ApplicationType.ScanTypeD, "2", "0"); break;
                case ScanTypeDFunctionVersionType.v2_1: this.FunctionVersion = new FunctionVersion(ApplicationType.ScanTypeD, "2", "1"); break;
                case ScanTypeDFunctionVersionType.v2_2: this.FunctionVersion = new FunctionVersion(ApplicationType.ScanTypeD, "2", "2"); break;
                case ScanTypeDFunctionVersionType.v3_0: this.FunctionVersion = new FunctionVersion(ApplicationType.ScanTypeD, "3", "0"); break;
                case ScanTypeDFunctionVersionType.v3_1: this.FunctionVersion = new FunctionVersion(ApplicationType.ScanTypeD, "3", "1"); break;
                case ScanTypeDFunctionVersionType.v3_5: this.FunctionVersion = new FunctionVersion(ApplicationType.ScanTypeD, "3", "5"); break;
                case ScanTypeDFunctionVersionType.v3_6: this.FunctionVersion = new FunctionVersion(ApplicationType.ScanTypeD, "3", "6"); break;
                case ScanTypeDFunctionVersionType.v3_7: this.FunctionVersion = new FunctionVersion(ApplicationType.ScanTypeD, "3", "7"); break;
                case ScanTypeDFunctionVersionType.v4_0: this.FunctionVersion = new FunctionVersion(ApplicationType.ScanTypeD, "4", "0"); break;
                case ScanTypeDFunctionVersionType.v4_5: this.FunctionVersion = new FunctionVersion(ApplicationType.ScanTypeD, "4", "5"); break;
                case ScanTypeDFunctionVersionType.v4_6: this.FunctionVersion = new FunctionVersion(ApplicationType.ScanTypeD, "4", "6"); break;
                case ScanTypeDFunctionVersionType.v4_8: this.FunctionVersion = new FunctionVersion(ApplicationType.ScanTypeD, "4", "8"); break;
                default: throw new SDKLibraryNotSupportedException("Specified type is not supported.");
            }
            // Special is set on the newly created object after the switch, so it applies to every
            // supported version.
            this.FunctionVersion.Special = special;
        }

        /// <summary>
        /// 詳細設定からパースを行う
        /// </summary>
        /// <param name="source">解析対象データ</param>
        public override void Parse(SequenceSetupLibrary.IF.Common.DetailSettingNS.DetailSetting source)
        {
            // Each part of the tree is optional: a missing Scan, TypeD or inner element leaves the
            // matching field with its current value instead of resetting it.
            if (null == source) { throw new SDKLibraryArgumentNullException("source"); }

            if (source.Scan != null && source.Scan.TypeD != null)
            {
                if (source.Scan.TypeD.OpenAPIProtocolSetting != null
                    && source.Scan.TypeD.OpenAPIProtocolSetting.PrimarySetting != null)
                {
                    // Server and function parse into the existing objects rather than new ones, so
                    // values that the source does not mention stay as they were.
                    this.m_Server.Parse(source.Scan.TypeD.OpenAPIProtocolSetting.PrimarySetting);
                }
                if (source.Scan.TypeD.ScanTypeDFunction != null)
                {
                    this.m_Function.Parse(source.Scan.TypeD.ScanTypeDFunction);
                }
                if (source.Scan.TypeD.SearchablePdfAdditionalFileName != null
                    && source.Scan.TypeD.SearchablePdfAdditionalFileName.Enable != null)
                {
                    // OAPConvert.OFFON turns the stored on/off value into a Boolean here and turns
                    // the Boolean back in ToDetailSetting.
                    this.m_GenerateSearchablePDFFileName = OAPConvert.OFFON(source.Scan.TypeD.SearchablePdfAdditionalFileName.Enable);
                }
                if (source.Scan.TypeD.ScanTypeDFunction != null
                    && source.Scan.TypeD.ScanTypeDFunction.JobTicketSkip != null)
                {
                    // JobTicketSkip sits inside ScanTypeDFunction, so its null check repeats the
                    // parent check; the same holds for InitialMode below.
                    this.m_SkipJobTicketScreen = OAPConvert.OFFON(source.Scan.TypeD.ScanTypeDFunction.JobTicketSkip.Enable);
                }
                if (source.Scan.TypeD.ScanTypeDFunction != null
                    && source.Scan.TypeD.ScanTypeDFunction.InitialMode != null)
                {
                    // The text is parsed as an integer and cast to Mode without a range check, so
                    // "1" gives (Mode)1 and an unlisted number is kept as it is; non-numeric text
                    // makes int.Parse throw.
                    this.m_DefaultMode = (Mode)int.Parse(source.Scan.TypeD.ScanTypeDFunction.InitialMode);
                }
            }
            // The proxy lives at the top level of the tree, so it is read even when the Scan
            // branch is absent.
            if (source.ApplicationProxySetting != null)
            {
                if (this.m_ApplicationProxy == null)
                {
                    this.m_ApplicationProxy = new ApplicationProxySetting();
                }
                this.m_ApplicationProxy.Parse(source.ApplicationProxySetting);
            }
        }

        /// <summary>
        /// 詳細設定型に変換する
        /// </summary>
        /// <returns>詳細設定</returns>
        public override SequenceSetupLibrary.IF.Common.DetailSettingNS.DetailSetting ToDetailSetting()
        {
            // Unlike Parse, every element of the Scan branch is always created, so the output
            // carries the server, function, PDF flag, job-ticket flag and initial mode even when
            // they hold defaults.
            SequenceSetupLibrary.IF.Common.DetailSettingNS.DetailSetting setting = new SequenceSetupLibrary.IF.Common.DetailSettingNS.DetailSetting();

            setting.Scan = new SequenceSetupLibrary.IF.Common.DetailSettingNS.Scan();
            setting.Scan.TypeD = new SequenceSetupLibrary.IF.Common.DetailSettingNS.TypeD();

            setting.Scan.TypeD.OpenAPIProtocolSetting = new SequenceSetupLibrary.IF.Common.DetailSettingNS.OpenAPIProtocolSetting();
            setting.Scan.TypeD.OpenAPIProtocolSetting.PrimarySetting = this.m_Server.ToPrimarySetting();
            setting.Scan.TypeD.ScanTypeDFunction = this.m_Function.ToScanTypeDFunction();
            setting.Scan.TypeD.SearchablePdfAdditionalFileName =
                new SequenceSetupLibrary.IF.Common.DetailSettingNS.SearchablePdfAdditionalFileName();
            setting.Scan.TypeD.SearchablePdfAdditionalFileName.Enable = OAPConvert.OFFON(this.m_GenerateSearchablePDFFileName);
            // A null proxy produces no ApplicationProxySetting element; Parse reads that absence
            // as keeping its current proxy.
            if (this.m_ApplicationProxy != null)
            {
                setting.ApplicationProxySetting = this.m_ApplicationProxy.ToApplicationProxySetting();
            }
            // This has to follow the assignment of ScanTypeDFunction, because it writes into that
            // object and replaces any JobTicketSkip that ToScanTypeDFunction set.
            setting.Scan.TypeD.ScanTypeDFunction.JobTicketSkip = new SequenceSetupLibrary.IF.Common.DetailSettingNS.JobTicketSkip();
            setting.Scan.TypeD.ScanTypeDFunction.JobTicketSkip.Enable = OAPConvert.OFFON(this.m_SkipJobTicketScreen);
            // The mode is written as its integer value, the inverse of the parse step, so an
            // instance whose mode was never set writes "0".
            setting.Scan.TypeD.ScanTypeDFunction.InitialMode = ((int)this.m_DefaultMode).ToString();
            return setting;
        }

        #region Public Property
        /// <summary>
        /// Global アプリの「サーバーの設定」プロパティ
        /// </summary>
        public ServerSetting Server
        {
            get { return this.m_Server; }
            // Parse and ToDetailSetting call into the server and function objects without a null
            // check, so setting either to null makes those calls throw once they reach it.
            set { this.m_Server = value; }
        }

        /// <summary>
        /// Global アプリの「ファンクションの設定」プロパティ
        /// </summary>
        public ScanTypeDFunctionSetting Function
        {
            get { return this.m_Function; }
            set { this.m_Function = value; }
        }

        /// <summary>
        /// PDFファイル名オプションプロパティ
        /// </summary>
        public Boolean GenerateSearchablePDFFileName
        {
            get { return this.m_GenerateSearchablePDFFileName; }
            set { this.m_GenerateSearchablePDFFileName = value; }
        }

        /// <summary>
        /// アプリケーションプロキシ設定プロパティ
        /// </summary>
        public ApplicationProxySetting ApplicationProxy
        {
            get { return this.m_ApplicationProxy; }
            // Null is accepted here; ToDetailSetting then omits the proxy, and a later Parse
            // creates a new one when the tree has one.
            set { this.m_ApplicationProxy = value; }
        }

        /// <summary>
        /// ジョブチケット画面をスキップするかどうか
        /// </summary>
        public Boolean SkipJobTicketScreen
        {
            get { return this.m_SkipJobTicketScreen; }
            set { this.m_SkipJobTicketScreen = value; }
        }

        /// <summary>
        /// デフォルトモード
        /// </summary>
        public Mode DefaultMode
        {
            get { return this.m_DefaultMode; }
            // Any Mode value is kept; ToDetailSetting writes it as its integer value.
            set { this.m_DefaultMode = value; }
        }
        #endregion
    }
}
