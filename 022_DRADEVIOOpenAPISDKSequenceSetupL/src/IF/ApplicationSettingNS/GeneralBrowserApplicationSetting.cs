/*
 * Holds the detail settings of a General Browser application and converts them to and from the
 * DetailSetting element tree. The constructors choose a function version through
 * SetFunctionVersionType, which stores it in the inherited FunctionVersion, and
 * GetFunctionVersionType maps that value back to the enum. Parse copies the GeneralBrowser,
 * BrowserInfo, ApplicationProxySetting and BrowserHardKeySetting sections of a DetailSetting into
 * the held sub-setting objects. ToDetailSetting builds a fresh DetailSetting from those same
 * objects. The sub-settings are reached through the properties and constructor arguments, so
 * changes made through them show in the next ToDetailSetting call.
 */
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
    /// <summary>
    /// <para>
    /// General Browser アプリケーションの詳細設定を保持します。
    /// </para>
    /// </summary>
    public class GeneralBrowserApplicationSetting : ApplicationSetting
    {
        // Member
        private ServerSetting m_Server;
        /// <summary>
        /// Carries the pull-print and scan flags, the authentication type and the job notify
        /// destination. Parse and ToDetailSetting spread these over several children of the
        /// GeneralBrowser element, not just GeneralBrowserPullFunction.
        /// </summary>
        private GeneralBrowserFunctionSetting m_Function;
        private BrowserInfoSetting m_Browser;
        private BrowserCertificateRegistrationItem m_BrowserCertificate;
        /// <summary>
        /// May be null. Parse creates it when the source has an ApplicationProxySetting section,
        /// and ToDetailSetting leaves that section out while it is null.
        /// </summary>
        private ApplicationProxySetting m_ApplicationProxy;
        /// <summary>
        /// Follows the same null rule as m_ApplicationProxy, for the BrowserHardKeySetting section.
        /// </summary>
        private BrowserHardKeySetting m_BrowserHardKey;

        /// <summary>
        /// <para>
        /// 値を初期化して GeneralBrowserApplication クラスの新しいインスタンスを初期化します。 
        /// </para> 
        /// </summary>
        public GeneralBrowserApplicationSetting()
        {
            // メンバの初期化
            this.SetFunctionVersionType(GeneralBrowserFunctionVersionType.v4_0);
            // The default version is v4_0. These sub-settings start as new objects, so Parse and
            // ToDetailSetting can call into them without a prior set.
            this.m_Server = new ServerSetting();
            this.m_Function = new GeneralBrowserFunctionSetting();
            this.m_Browser = new BrowserInfoSetting();
            this.m_ApplicationProxy = new ApplicationProxySetting();
            this.m_BrowserHardKey = new BrowserHardKeySetting();
        }

        /// <summary>
        /// <para>
        /// 値を初期化して General Browser アプリケーションの新しいインスタンスを初期化します
        /// </para> 
        /// <param name="name">アプリケーション名</param>
        /// <param name="id">アプリケーションID</param>
        /// <param name="node">ノードアドレス</param>
        /// <param name="functionVersionType">機能のバージョン</param>
        /// <param name="server">認証サーバー設定</param>
        /// <param name="function">ジョブ通知設定</param>
        /// <param name="browser">ブラウザ設定</param>
        /// <param name="applicationProxySetting">アプリケーションProxy設定</param>
        /// <param name="browserHardKeySetting">ブラウザハードキー設定</param>
        /// </summary>
        public GeneralBrowserApplicationSetting(string name, string id, string node, GeneralBrowserFunctionVersionType functionVersionType, ServerSetting server, GeneralBrowserFunctionSetting function, BrowserInfoSetting browser, ApplicationProxySetting applicationProxySetting, BrowserHardKeySetting browserHardKeySetting)
            : base(name, id, node)
        {
            // メンバの初期化
            this.SetFunctionVersionType(functionVersionType);
            // The arguments go straight into the fields with no null check. SetFunctionVersionType
            // on the line before throws for Undefine or any unlisted type, after the base
            // constructor has already run.
            this.m_Server = server;
            this.m_Function = function;
            this.m_Browser = browser;
            this.m_ApplicationProxy = applicationProxySetting;
            this.m_BrowserHardKey = browserHardKeySetting;
        }

        /// <summary>
        /// <para>
        /// 値を初期化して General Browser アプリケーションの新しいインスタンスを初期化します
        /// </para> 
        /// <param name="no">アプリケーションNo設定</param>
        /// <param name="name">アプリケーション名</param>
        /// <param name="id">アプリケーションID</param>
        /// <param name="node">ノードアドレス</param>
        /// <param name="functionVersionType">機能のバージョン</param>
        /// <param name="server">認証サーバー設定</param>
        /// <param name="function">ジョブ通知設定</param>
        /// <param name="browser">ブラウザ設定</param>
        /// <param name="applicationProxySetting">アプリケーションProxy設定</param>
        /// <param name="browserHardKeySetting">ブラウザハードキー設定</param>
        /// </summary>
        public GeneralBrowserApplicationSetting(int no, string name, string id, string node, GeneralBrowserFunctionVersionType functionVersionType, ServerSetting server, GeneralBrowserFunctionSetting function, BrowserInfoSetting browser, ApplicationProxySetting applicationProxySetting, BrowserHardKeySetting browserHardKeySetting)
            : base(no, name, id, node)
        {
            // メンバの初期化
            this.SetFunctionVersionType(functionVersionType);
            // Matches the constructor above, except that the application number is also passed to
            // the base constructor.
            this.m_Server = server;
            this.m_Function = function;
            this.m_Browser = browser;
            this.m_ApplicationProxy = applicationProxySetting;
            this.m_BrowserHardKey = browserHardKeySetting;
        }

        /// <summary>
        /// <para>
        /// アプリケーションのファンクションバージョンを取得します。
        /// </para>
        /// </summary>
        public GeneralBrowserFunctionVersionType GetFunctionVersionType()
        {
            // Only a GeneralBrowser version whose major is "4" maps to an enum value, and Special
            // is not looked at. For example, major "4" with minor "6" gives v4_6, while minor "7"
            // or major "5" falls through to Undefine.
            if (this.FunctionVersion.GetApplicationType() == ApplicationType.GeneralBrowser && this.FunctionVersion.Major == "4")
            {
                // The minors checked here must match the cases in SetFunctionVersionType, so that
                // setting a type and reading it back give the same value.
                if (this.FunctionVersion.Minor == "0")
                {
                    return GeneralBrowserFunctionVersionType.v4_0;
                }
                else if (this.FunctionVersion.Minor == "1")
                {
                    return GeneralBrowserFunctionVersionType.v4_1;
                }
                else if (this.FunctionVersion.Minor == "5")
                {
                    return GeneralBrowserFunctionVersionType.v4_5;
                }
                else if (this.FunctionVersion.Minor == "6")
                {
                    return GeneralBrowserFunctionVersionType.v4_6;
                }
                else if (this.FunctionVersion.Minor == "8")
                {
                    return GeneralBrowserFunctionVersionType.v4_8;
                }
                else if (this.FunctionVersion.Minor == "9")
                {
                    return GeneralBrowserFunctionVersionType.v4_9;
                }
            }
            return GeneralBrowserFunctionVersionType.Undefine;
        }

        /// <summary>
        /// <para>
        /// アプリケーションのファンクションバージョンを設定します。
        /// </para>
        /// </summary>
        public void SetFunctionVersionType(GeneralBrowserFunctionVersionType type)
        {
            // Passes an empty special string, so any Special held before is overwritten.
            this.SetFunctionVersionType(type, "");
        }

        /// <summary>
        /// <para>
        /// アプリケーションのファンクションバージョンを設定します。
        /// </para>
        /// </summary>
        public void SetFunctionVersionType(GeneralBrowserFunctionVersionType type, string special)
        {
            // Each supported type replaces FunctionVersion with a new GeneralBrowser version. Its
            // major is "4" and its minor is the digit after the underscore; for example, v4_5
            // gives "4" and "5".
            switch (type)
            {
                case GeneralBrowserFunctionVersionType.v4_0:
                    this.FunctionVersion = new FunctionVersion(ApplicationType.GeneralBrowser, "4", "0");
                    break;
                case GeneralBrowserFunctionVersionType.v4_1:
                    this.FunctionVersion = new FunctionVersion(ApplicationType.GeneralBrowser, "4", "1");
                    break;
                case GeneralBrowserFunctionVersionType.v4_5:
                    this.FunctionVersion = new FunctionVersion(ApplicationType.GeneralBrowser, "4", "5");
                    break;
                case GeneralBrowserFunctionVersionType.v4_6:
                    this.FunctionVersion = new FunctionVersion(ApplicationType.GeneralBrowser, "4", "6");
                    break;
                case GeneralBrowserFunctionVersionType.v4_8:
                    this.FunctionVersion = new FunctionVersion(ApplicationType.GeneralBrowser, "4", "8");
                    break;
                case GeneralBrowserFunctionVersionType.v4_9:
                    this.FunctionVersion = new FunctionVersion(ApplicationType.GeneralBrowser, "4", "9");
                    break;
                // Undefine and any other value not listed here throw before FunctionVersion is
                // touched, so the previous version and its Special stay in place.
                default:
                    throw new SDKLibraryNotSupportedException("Specified type is not supported.");
            }
            // This runs after the switch because FunctionVersion is a new object by then; a
            // Special set before the switch would not carry over to it.
            this.FunctionVersion.Special = special;
        }

        /// <summary>
        /// <para>
        /// 引数の DetailSetting を読み込み、このインスタンスに設定します。
        /// </para>
        /// </summary>
        public override void Parse(OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.DetailSetting source)
        {
            // A null source throws. Null sub-sections below are skipped, which leaves the values
            // already held for them unchanged.
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }
            if (source.GeneralBrowser != null)
            {
                // Reads the primary server setting into the existing m_Server object rather than
                // replacing it.
                if (source.GeneralBrowser.OpenAPIProtocolSetting != null && source.GeneralBrowser.OpenAPIProtocolSetting.PrimarySetting != null)
                {
                    this.m_Server.Parse(source.GeneralBrowser.OpenAPIProtocolSetting.PrimarySetting);
                }
                if (source.GeneralBrowser.GeneralBrowserPullFunction != null)
                {
                    this.m_Function.Parse(source.GeneralBrowser.GeneralBrowserPullFunction);
                }
                // EnableJobNotify is read whenever this section exists, but the destination only
                // when its primary setting is present. An entry with no destination therefore
                // keeps the destination held before.
                if (source.GeneralBrowser.JobNotifySetting != null)
                {
                    this.m_Function.EnableJobNotify = OAPConvert.ONOFF(source.GeneralBrowser.JobNotifySetting.Entry);
                    if (source.GeneralBrowser.JobNotifySetting.OpenAPIProtocolSetting != null && source.GeneralBrowser.JobNotifySetting.OpenAPIProtocolSetting.PrimarySetting != null)
                    {
                        this.m_Function.JobNotifyServer.Parse(source.GeneralBrowser.JobNotifySetting.OpenAPIProtocolSetting.PrimarySetting);
                    }
                }
                // These three reads run whenever the GeneralBrowser section exists. int.Parse
                // throws on a null or non-numeric AuthenticationType, and by then the earlier
                // sections have already been written into this instance.
                this.m_Function.AuthenticationType = (ApplicationAuthenticationType)int.Parse(source.GeneralBrowser.AuthenticationType);
                // Each field uses the same converter here as in ToDetailSetting: OFFON for the
                // job-enable flags and ONOFF for the notify entry. This keeps a read and a write
                // of one value in step.
                this.m_Function.EnablePullPrintJob = OAPConvert.OFFON(source.GeneralBrowser.PullPrintJobEnable);
                this.m_Function.EnableScanJob = OAPConvert.OFFON(source.GeneralBrowser.ScanJobEnable);
            }
            if (source.BrowserInfo != null)
            {
                this.m_Browser.Parse(source.BrowserInfo);
            }
            if (source.ApplicationProxySetting != null)
            {
                // Created on demand because this field may have been set to null through the
                // property or a constructor.
                if (this.m_ApplicationProxy == null)
                {
                    this.m_ApplicationProxy = new ApplicationProxySetting();
                }
                this.m_ApplicationProxy.Parse(source.ApplicationProxySetting);
            }
            if (source.BrowserHardKeySetting != null)
            {
                if (this.m_BrowserHardKey == null)
                {
                    this.m_BrowserHardKey = new BrowserHardKeySetting();
                }
                this.m_BrowserHardKey.Parse(source.BrowserHardKeySetting);
            }
        }

        /// <summary>
        /// <para>
        /// DetailSetting に変換します。
        /// </para>
        /// </summary>
        /// <returns>DetailSetting</returns>
        public override OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.DetailSetting ToDetailSetting()
        {
            // Builds a new tree on each call. GeneralBrowser, its OpenAPIProtocolSetting,
            // JobNotifySetting and BrowserInfo are always written, while the proxy and hard key
            // sections appear only when their settings are non-null.
            OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.DetailSetting target = new OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.DetailSetting();
            target.GeneralBrowser = new OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.GeneralBrowser();
            target.GeneralBrowser.OpenAPIProtocolSetting = new OpenAPIProtocolSetting();
            target.GeneralBrowser.OpenAPIProtocolSetting.PrimarySetting = this.m_Server.ToPrimarySetting();
            target.GeneralBrowser.GeneralBrowserPullFunction = this.m_Function.ToGeneralBrowserPullFunction();
            // Writes the enum's integer value as a decimal string, the form Parse reads back with
            // int.Parse. For example, a member whose value is 2 is written as "2".
            target.GeneralBrowser.AuthenticationType = ((int)this.m_Function.AuthenticationType).ToString();
            // The notify entry flag is always written, but its destination only when
            // JobNotifyServer is non-null.
            target.GeneralBrowser.JobNotifySetting = new JobNotifySetting();
            target.GeneralBrowser.JobNotifySetting.Entry = OAPConvert.ONOFF(this.m_Function.EnableJobNotify);
            if (this.m_Function.JobNotifyServer != null)
            {
                target.GeneralBrowser.JobNotifySetting.OpenAPIProtocolSetting = new OpenAPIProtocolSetting();
                target.GeneralBrowser.JobNotifySetting.OpenAPIProtocolSetting.PrimarySetting = this.m_Function.JobNotifyServer.ToPrimarySetting();
                // The notify destination is written without a timeout, while the main server's
                // primary setting written earlier keeps whatever ToPrimarySetting returned.
                target.GeneralBrowser.JobNotifySetting.OpenAPIProtocolSetting.PrimarySetting.TimeOut = null;
            }
            target.GeneralBrowser.ScanJobEnable = OAPConvert.OFFON(this.m_Function.EnableScanJob);
            target.GeneralBrowser.PullPrintJobEnable = OAPConvert.OFFON(this.m_Function.EnablePullPrintJob);
            target.BrowserInfo = this.m_Browser.ToBrowserInfo();
            if (this.m_ApplicationProxy != null)
            {
                target.ApplicationProxySetting = this.m_ApplicationProxy.ToApplicationProxySetting();
            }
            if (this.m_BrowserHardKey != null)
            {
                target.BrowserHardKeySetting = this.m_BrowserHardKey.ToBrowserHardKeySetting();
            }
            return target;
        }

        /// <summary>
        /// <para>
        /// 認証サーバー設定を取得、または設定します。
        /// </para>
        /// </summary>
        public ServerSetting Server
        {
            // The setters here and below replace the held reference. Parse afterwards writes into
            // whatever object was set.
            set { this.m_Server = value; }
            get { return this.m_Server; }
        }

        /// <summary>
        /// <para>
        /// General Browserの詳細設定を取得、または設定します。
        /// </para>
        /// </summary>
        public GeneralBrowserFunctionSetting Function
        {
            set { this.m_Function = value; }
            get { return this.m_Function; }
        }

        /// <summary>
        /// <para>
        /// ブラウザ設定を取得、または設定します。
        /// </para>
        /// </summary>
        public BrowserInfoSetting Browser
        {
            set { this.m_Browser = value; }
            get { return this.m_Browser; }
        }

        /// <summary>
        /// <para>
        /// ブラウザ証明書を取得、または設定します。
        /// </para>
        /// </summary>
        public BrowserCertificateRegistrationItem BrowserCertificate
        {
            set { this.m_BrowserCertificate = value; }
            get { return this.m_BrowserCertificate; }
        }

        /// <summary>
        /// <para>
        /// アプリケーションProxy設定（AdvancedSetting）を取得、または設定します。
        /// </para>
        /// </summary>
        public ApplicationProxySetting ApplicationProxy
        {
            // Setting null here drops the ApplicationProxySetting section from ToDetailSetting
            // output until Parse meets one again and recreates the object.
            set { this.m_ApplicationProxy = value; }
            get { return this.m_ApplicationProxy; }
        }

        /// <summary>
        /// <para>
        /// ブラウザハードキー設定（AdvancedSetting）を取得、または設定します。
        /// </para>
        /// </summary>
        public BrowserHardKeySetting BrowserHardKey
        {
            set { this.m_BrowserHardKey = value; }
            get { return this.m_BrowserHardKey; }
        }
    }
}
