/*
 * Holds the settings of one application entry (name, number, function version, panel shortcut flag
 * and browser info). Of these, only the number is mapped to and from the IF
 * ApplicationRegistration object. ToApplicationRegistration writes No as a decimal string and
 * Parse reads it back. A round trip therefore keeps No, while every other field keeps whatever
 * value it already had in this instance.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// オブジェクトのアプリケーションの情報を保持するクラスを提供します。
    /// </summary>
    public class ApplicationInfo
    {
        #region 内部メンバ

        private string m_Name;
        /// <summary>
        /// The constructor does not set this, so it starts at 0 until No is assigned or Parse reads
        /// a value.
        /// </summary>
        private int m_No;
        private CommonLibrary.Facade.FunctionVersion m_FunctionVersion;
        private bool m_AllowedPanelShortcut;
        private GeneralBrowserInfo m_GeneralBrowserInfo;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// ApplicationInfo クラスの新しいインスタンスを初期化します。
        /// </summary>
        public ApplicationInfo()
            :
            base()
        {
            // Reference fields start as an empty string or fresh objects, so Name, FunctionVersion
            // and GeneralBrowserInfo can be read without null checks right after construction.
            this.m_Name = string.Empty;
            this.m_FunctionVersion = new CommonLibrary.Facade.FunctionVersion();
            this.m_AllowedPanelShortcut = false;
            this.m_GeneralBrowserInfo = new GeneralBrowserInfo();
        }


        #endregion

        /// <summary>
        /// ObjectオブジェクトからApplicationRegistrationオブジェクトへのマッピングを行います。
        /// </summary>
        public IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration ToApplicationRegistration()
        {
            IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration ret = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration();

            // Only No is carried into the IF object, as its decimal text; for example No = 3 gives
            // "3". The other IF fields stay as the new object created them.
            ret.No = m_No.ToString();

            return ret;
        }

        /// <summary>
        /// IFアプリケーション登録情報からプロパティへのマッピングを行います。
        /// </summary>
        /// <param name="source">IFアプリケーション登録情報</param>
        public void Parse(IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration source)
        {
            // A null source throws instead of leaving this instance unchanged.
            if (source == null)
            {
                throw new CommonLibrary.SDKLibraryArgumentNullException("source");
            }

            // A null or empty No keeps the current value. Any other text must parse as an int:
            // "07" gives 7, "A1" throws FormatException, and a number beyond int range throws
            // OverflowException.
            if (!string.IsNullOrEmpty(source.No))
            {
                m_No = int.Parse(source.No);
            }
        }

        /// <summary>
        /// アプリケーション名を取得または設定します。
        /// </summary>
        public string Name
        {
            get
            {
                return this.m_Name;
            }
            set
            {
                this.m_Name = value;
            }
        }

        /// <summary>
        /// アプリケーションNo.を取得または設定します。
        /// </summary>
        public int No
        {
            get
            {
                return this.m_No;
            }
            set
            {
                this.m_No = value;
            }
        }

        /// <summary>
        /// 機能バージョンを取得または設定します。
        /// </summary>
        public CommonLibrary.Facade.FunctionVersion FunctionVersion
        {
            get
            {
                return this.m_FunctionVersion;
            }
            set
            {
                this.m_FunctionVersion = value;
            }
        }

        /// <summary>
        /// 汎用ブラウザー利用情報を取得または設定します。
        /// </summary>
        public GeneralBrowserInfo GeneralBrowserInfo
        {
            get
            {
                return this.m_GeneralBrowserInfo;
            }
            set
            {
                this.m_GeneralBrowserInfo = value;
            }
        }

        /// <summary>
        /// パネルショートカットを取得または設定します。
        /// </summary>
        public bool AllowedPanelShortcut
        {
            get
            {
                return this.m_AllowedPanelShortcut;
            }
            set
            {
                this.m_AllowedPanelShortcut = value;
            }
        }
    }
}
