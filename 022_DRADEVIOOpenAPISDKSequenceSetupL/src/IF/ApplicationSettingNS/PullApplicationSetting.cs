/*
 * Holds the settings of a Pull Print application (a server connection, a pull function and an
 * optional application proxy) on top of the ApplicationSetting base, and maps them to and from the
 * DetailSetting structure. The function version lives in the base's FunctionVersion as an
 * application type with major and minor strings. SetFunctionVersionType writes that version from a
 * PullFunctionVersionType, and GetFunctionVersionType reads it back. Every constructor sets the
 * version first; the default constructor then creates all three parts, while the others store what
 * they are given. Parse fills the existing parts from the PullPrint and ApplicationProxySetting
 * branches, and ToDetailSetting builds a new DetailSetting from them.
 */
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
    /// <summary>
    /// [IF]Pullアプリケーション設定情報を保持するクラスです。
    /// </summary>
    /// <remarks>アプリケーションの設定で使用するデータクラスです。</remarks>
    public class PullApplicationSetting : ApplicationSetting
    {
        /// <summary>
        /// Pull Print連携機能を定義します。
        /// </summary>
        private ServerSetting m_Server;
        /// <summary>
        /// Pull Print連携機能を定義します。
        /// </summary>
        private PullFunctionSetting m_Function;

        /// <summary>
        /// アプリケーションプロキシ設定情報。
        /// </summary>
        private ApplicationProxySetting m_ApplicationProxy;

        /// <summary>
        /// PullApplicationSettingNSクラスのデフォルト コンストラクタ。
        /// </summary>
        public PullApplicationSetting()
        {
            // A new default instance starts at version 1.0 with an empty special string and fresh
            // server, function and proxy parts, so Parse and ToDetailSetting can work on it at
            // once.
            SetFunctionVersionType(PullFunctionVersionType.v1_0);
            m_Server = new ServerSetting();
            m_Function = new PullFunctionSetting();
            m_ApplicationProxy = new ApplicationProxySetting();
        }

        /// <summary>
        /// PullApplicationSettingNSクラスの初期化コンストラクタ。
        /// </summary>
        /// <param name="name">アプリケーション名称 (127バイト以下)。この情報は装置側インターフェースには通知されません。</param>
        /// <param name="id">アプリケーションID (【v3_5未満】1024バイト以下)、(【v3_5以上】64バイト以下)、(【v4_5以上】31バイト以下)。アプリケーションの一意を識別する名称。</param>
        /// <param name="node">アプリケーションノード (30バイト以下)。フォルダ削除時に関連するアプリケーションを一括で削除するためのキーとなるデータです。</param>
        /// <param name="functionVersionType">アプリケーションの機能バージョン種別。</param>　
        /// <param name="server">対象機能のサーバー通信機能情報。</param>
        /// <param name="function">Pull Print連携機能情報。</param>  
        public PullApplicationSetting(string name, string id, string node, PullFunctionVersionType functionVersionType, ServerSetting server, PullFunctionSetting function)
            : base(name, id, node)
        {
            // The version is set after the base constructor has stored name, id and node, and an
            // unsupported type throws here before any part is stored.
            SetFunctionVersionType(functionVersionType);
            m_Server = server;
            m_Function = function;
        }
        /// <summary>
        /// PullApplicationSettingNSクラスの初期化コンストラクタ。
        /// </summary>
        /// <param name="no">アプリケーション情報管理番号(0 ～ 49)。</param>
        /// <param name="name">アプリケーション名称 (127バイト以下)。この情報は装置側インターフェースには通知されません。</param>
        /// <param name="id">アプリケーションID (【v3_5未満】1024バイト以下)、(【v3_5以上】64バイト以下)、(【v4_5以上】31バイト以下)。アプリケーションの一意を識別する名称。</param>
        /// <param name="node">アプリケーションノード (30バイト以下)。フォルダ削除時に関連するアプリケーションを一括で削除するためのキーとなるデータです。</param>
        /// <param name="functionVersionType">アプリケーションの機能バージョン種別。</param>　
        /// <param name="server">対象機能のサーバー通信機能情報。</param>
        /// <param name="function">Pull Print連携機能情報。</param>  
        public PullApplicationSetting(int no, string name, string id, string node, PullFunctionVersionType functionVersionType, ServerSetting server, PullFunctionSetting function)
            : base(no, name, id, node)
        {
            SetFunctionVersionType(functionVersionType);
            m_Server = server;
            m_Function = function;
        }

        /// <summary>
        /// PullApplicationSettingNSクラスの初期化コンストラクタ。
        /// </summary>
        /// <param name="name">アプリケーション名称 (127バイト以下)。この情報は装置側インターフェースには通知されません。</param>
        /// <param name="id">アプリケーションID (【v3_5未満】1024バイト以下)、(【v3_5以上】64バイト以下)、(【v4_5以上】31バイト以下)。アプリケーションの一意を識別する名称。</param>
        /// <param name="node">アプリケーションノード (30バイト以下)。フォルダ削除時に関連するアプリケーションを一括で削除するためのキーとなるデータです。</param>
        /// <param name="functionVersionType">アプリケーションの機能バージョン種別。</param>　
        /// <param name="server">対象機能のサーバー通信機能情報。</param>
        /// <param name="function">Pull Print連携機能情報。</param>  
        /// <param name="applicationProxySetting">アプリケーションプロキシ設定情報。</param>
        public PullApplicationSetting(string name, string id, string node, PullFunctionVersionType functionVersionType, ServerSetting server, PullFunctionSetting function, ApplicationProxySetting applicationProxySetting)
            : base(name, id, node)
        {
            SetFunctionVersionType(functionVersionType);
            m_Server = server;
            m_Function = function;
            // Only the constructors that take a proxy assign m_ApplicationProxy; here it is
            // whatever is passed, null included, and ToDetailSetting then leaves the proxy out
            // when it is null.
            m_ApplicationProxy = applicationProxySetting;
        }
        /// <summary>
        /// PullApplicationSettingNSクラスの初期化コンストラクタ。
        /// </summary>
        /// <param name="no">アプリケーション情報管理番号(0 ～ 49)。</param>
        /// <param name="name">アプリケーション名称 (127バイト以下)。この情報は装置側インターフェースには通知されません。</param>
        /// <param name="id">アプリケーションID (【v3_5未満】1024バイト以下)、(【v3_5以上】64バイト以下)、(【v4_5以上】31バイト以下)。アプリケーションの一意を識別する名称。</param>
        /// <param name="node">アプリケーションノード (30バイト以下)。フォルダ削除時に関連するアプリケーションを一括で削除するためのキーとなるデータです。</param>
        /// <param name="functionVersionType">アプリケーションの機能バージョン種別。</param>　
        /// <param name="server">対象機能のサーバー通信機能情報。</param>
        /// <param name="function">Pull Print連携機能情報。</param>  
        /// <param name="applicationProxySetting">アプリケーションプロキシ設定情報。</param>
        public PullApplicationSetting(int no, string name, string id, string node, PullFunctionVersionType functionVersionType, ServerSetting server, PullFunctionSetting function, ApplicationProxySetting applicationProxySetting)
            : base(no, name, id, node)
        {
            // As in the other constructors, an unsupported version type throws here, so no object
            // is built with such a version.
            SetFunctionVersionType(functionVersionType);
            m_Server = server;
            m_Function = function;
            m_ApplicationProxy = applicationProxySetting;
        }

        /// <summary>
        /// アプリケーションの機能バージョン種別を取得します。
        /// </summary>
        /// <returns>取得した機能バージョン種別。</returns>
        public PullFunctionVersionType GetFunctionVersionType()
        {
            // The version maps to a member only when the stored application type is PullPrint; any
            // other type, or a major and minor pair not listed below, returns Undefine.
            if (FunctionVersion.GetApplicationType() == ApplicationType.PullPrint)
            {
                // Matching is exact string comparison: for example, Major "2" with Minor "5" gives
                // v2_5, while Major "3" with Minor "0" matches nothing under 3 and ends at
                // Undefine, and "01" would not match "1".
                if (FunctionVersion.Major == "1")
                {
                    if (FunctionVersion.Minor == "0")
                    {
                        return PullFunctionVersionType.v1_0;
                    }
                    if (FunctionVersion.Minor == "1")
                    {
                        return PullFunctionVersionType.v1_1;
                    }
                }
                if (FunctionVersion.Major == "2")
                {
                    if (FunctionVersion.Minor == "0")
                    {
                        return PullFunctionVersionType.v2_0;
                    }
                    if (FunctionVersion.Minor == "1")
                    {
                        return PullFunctionVersionType.v2_1;
                    }
                    if (FunctionVersion.Minor == "5")
                    {
                        return PullFunctionVersionType.v2_5;
                    }
                }
                if (FunctionVersion.Major == "3")
                {
                    if (FunctionVersion.Minor == "5")
                    {
                        return PullFunctionVersionType.v3_5;
                    }

                    if (FunctionVersion.Minor == "6")
                    {
                        return PullFunctionVersionType.v3_6;
                    }
                }
                if (FunctionVersion.Major == "4")
                {
                    if (FunctionVersion.Minor == "0")
                    {
                        return PullFunctionVersionType.v4_0;
                    }

                    if (FunctionVersion.Minor == "5")
                    {
                        return PullFunctionVersionType.v4_5;
                    }

                    if (FunctionVersion.Minor == "6")
                    {
                        return PullFunctionVersionType.v4_6;
                    }

                    if (FunctionVersion.Minor == "7")
                    {
                        return PullFunctionVersionType.v4_7;
                    }

                    if (FunctionVersion.Minor == "8")
                    {
                        return PullFunctionVersionType.v4_8;
                    }
                }
            }
            // Undefine is returned rather than thrown here, whereas SetFunctionVersionType rejects
            // Undefine with an exception.
            return PullFunctionVersionType.Undefine;
        }

        /// <summary>
        /// アプリケーションの機能バージョン種別を設定します。Function Versionのspecialには””が設定されます。
        /// </summary>
        /// <param name="type">設定する機能バージョン種別。</param>
        public void SetFunctionVersionType(PullFunctionVersionType type)
        {
            // The special string is set to empty, so calling this overload clears any special
            // value set earlier.
            SetFunctionVersionType(type, "");
        }

        /// <summary>
        /// アプリケーションの機能バージョン種別を設定します。
        /// </summary>
        /// <param name="type">設定する機能バージョン種別。</param>
        /// <param name="special">設定するspecial。</param>
        public void SetFunctionVersionType(PullFunctionVersionType type, string special)
        {
            // Each supported member creates a fresh FunctionVersion with type PullPrint and its
            // major and minor digits, replacing the old object rather than editing it.
            switch (type)
            {
                case PullFunctionVersionType.v1_0:
                    // For v1_0 this gives type PullPrint, major "1" and minor "0", which
                    // GetFunctionVersionType maps back to v1_0; each case here has a matching
                    // check there.
                    FunctionVersion = new FunctionVersion(ApplicationType.PullPrint, "1", "0");
                    break;
                case PullFunctionVersionType.v1_1:
                    FunctionVersion = new FunctionVersion(ApplicationType.PullPrint, "1", "1");
                    break;
                case PullFunctionVersionType.v2_0:
                    FunctionVersion = new FunctionVersion(ApplicationType.PullPrint, "2", "0");
                    break;
                case PullFunctionVersionType.v2_1:
                    FunctionVersion = new FunctionVersion(ApplicationType.PullPrint, "2", "1");
                    break;
                case PullFunctionVersionType.v2_5:
                    FunctionVersion = new FunctionVersion(ApplicationType.PullPrint, "2", "5");
                    break;
                case PullFunctionVersionType.v3_5:
                    FunctionVersion = new FunctionVersion(ApplicationType.PullPrint, "3", "5");
                    break;
                case PullFunctionVersionType.v3_6:
                    FunctionVersion = new FunctionVersion(ApplicationType.PullPrint, "3", "6");
                    break;
                case PullFunctionVersionType.v4_0:
                    FunctionVersion = new FunctionVersion(ApplicationType.PullPrint, "4", "0");
                    break;
                case PullFunctionVersionType.v4_5:
                    FunctionVersion = new FunctionVersion(ApplicationType.PullPrint, "4", "5");
                    break;
                case PullFunctionVersionType.v4_6:
                    FunctionVersion = new FunctionVersion(ApplicationType.PullPrint, "4", "6");
                    break;
                case PullFunctionVersionType.v4_7:
                    FunctionVersion = new FunctionVersion(ApplicationType.PullPrint, "4", "7");
                    break;
                case PullFunctionVersionType.v4_8:
                    FunctionVersion = new FunctionVersion(ApplicationType.PullPrint, "4", "8");
                    break;
                default:
                    // Undefine and any other value without a case arrive here and throw before
                    // FunctionVersion is touched, so the previous version stays in place.
                    throw new SDKLibraryNotSupportedException("Specified type is not supported.");
            }
            // Special is set only after the switch has succeeded, and it goes on the newly created
            // FunctionVersion.
            FunctionVersion.Special = special;
        }

        /// <summary>
        /// 引数に渡された詳細設定情報の解析を行い、[IF]Pullアプリケーション設定クラスに設定します。
        /// </summary>
        /// <param name="source">引数に渡された詳細設定情報。</param>
        public override void Parse(DetailSetting source)
        {
            if (source == null)
            {
                // A null DetailSetting throws; null branches inside it are skipped, leaving the
                // matching part unchanged.
                throw new SDKLibraryArgumentNullException("source");
            }

            // PullPrint.OpenAPIProtocolSetting.PrimarySetting      -> Server
            // PullPrint.PullFunction                               -> Function
            // ApplicationProxy.ApplicationProxySetting             -> ApplicationProxy
            if (source.PullPrint != null)
            {
                // The server is parsed only when both OpenAPIProtocolSetting and its
                // PrimarySetting exist, and it is parsed into the existing m_Server, so m_Server
                // must not be null at this point.
                if (source.PullPrint.OpenAPIProtocolSetting != null && source.PullPrint.OpenAPIProtocolSetting.PrimarySetting != null)
                {
                    m_Server.Parse(source.PullPrint.OpenAPIProtocolSetting.PrimarySetting);                  
                }
                if (source.PullPrint.PullFunction != null)
                {
                    // Function is likewise parsed into the existing m_Function instance rather
                    // than a new one.
                    m_Function.Parse(source.PullPrint.PullFunction);
                }
            }
            // The proxy branch is handled apart from PullPrint, so a source without PullPrint can
            // still carry proxy settings.
            if (source.ApplicationProxySetting != null)
            {
                // A null ApplicationProxy, as left by the constructors without a proxy argument,
                // is created here before it is filled in.
                if (m_ApplicationProxy == null)
                {
                    m_ApplicationProxy = new ApplicationProxySetting();
                }
                m_ApplicationProxy.Parse(source.ApplicationProxySetting);
            }
        }

        /// <summary>
        /// 詳細設定クラスのオブジェクトを作成し、[IF]Pullアプリケーション設定クラスの値を反映して返します。
        /// </summary>
        /// <returns>作成した詳細設定クラス。</returns>
        public override DetailSetting ToDetailSetting()
        {
            // A new DetailSetting is built on each call, and the PullPrint branch and its
            // OpenAPIProtocolSetting are always created, so the result has them even when server
            // and function hold only defaults.
            DetailSetting detailSetting = new DetailSetting();

            // PullPrint.OpenAPIProtocolSetting.PrimarySetting      -> Server
            // PullPrint.PullFunction                               -> Function
            // ApplicationProxy.ApplicationProxySetting             -> ApplicationProxy
            detailSetting.PullPrint = new PullPrint();
            detailSetting.PullPrint.OpenAPIProtocolSetting = new OpenAPIProtocolSetting();
            // Server and Function are used with no null check, so both must be set before this
            // call; the default constructor provides them, and the other constructors rely on
            // their arguments.
            detailSetting.PullPrint.OpenAPIProtocolSetting.PrimarySetting = m_Server.ToPrimarySetting();
            detailSetting.PullPrint.PullFunction = m_Function.ToPullFunction();
            // The proxy is optional: when m_ApplicationProxy is null, ApplicationProxySetting is
            // not assigned on the result instead of being filled with an empty proxy.
            if (m_ApplicationProxy != null)
            {
                detailSetting.ApplicationProxySetting = m_ApplicationProxy.ToApplicationProxySetting();
            }
            return detailSetting;
        }

        /// <summary>
        /// 【必須項目】Pull Print連携機能を定義します。
        /// </summary>
        public ServerSetting Server
        {
            // The setter stores the value unchecked, and both Parse and ToDetailSetting use it
            // directly.
            get
            {
                return m_Server;
            }
            set
            {
                m_Server = value;
            }
        }
        /// <summary>
        /// 【必須項目】Pull Print連携機能を定義します。
        /// </summary>
        public PullFunctionSetting Function
        {
            // Parse and ToDetailSetting also use this value without a check, so it has the same
            // rule as Server.
            get
            {
                return m_Function;
            }
            set
            {
                m_Function = value;
            }
        }
        /// <summary>
        /// アプリケーションプロキシ設定情報。
        /// </summary>
        public ApplicationProxySetting ApplicationProxy
        {
            // Unlike Server and Function, a null proxy is allowed: Parse creates one when needed
            // and ToDetailSetting skips it.
            get
            {
                return m_ApplicationProxy;
            }
            set
            {
                m_ApplicationProxy = value;
            }
        }
    }
}
