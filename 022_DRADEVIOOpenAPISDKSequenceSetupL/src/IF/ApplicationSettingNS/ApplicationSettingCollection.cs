/*
 * Converts application-setting objects to and from the forms exchanged with PC95, writing most
 * flags and enum values as numeric strings. BrowserInfoSetting turns a browser setup into a
 * BrowserInfo, choosing between a web URL and a local content path, and parses one back.
 * BrowserCertificateItem copies a browser certificate record, turning its enable flag into a bool
 * and its validity parts into a DateTime. AuthFunctionSetting holds authentication flags with
 * nested counter-notify, counter-limit, credit-limit, default-application and my-panel settings.
 * It produces three separate PC95 objects and has a Parse overload for each. Counter limit and
 * credit limit exclude each other through their property setters, and
 * Parse(AuthenticationFunction) should run before Parse(CounterLimitSetting) so that the limit
 * type read last decides which one is on.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.UserConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
    /// <summary>
    /// アプリケーション設定の設定内容
    /// </summary>
    public class BrowserInfoSetting
    {
        // ブラウザ設定ID
        private String m_FolderID;
        /// <summary>
        /// ブラウザ設定ID
        /// </summary>
        public String FolderID
        {
            get { return m_FolderID; }
            set { m_FolderID = value; }
        }
        // 表示タイムアウト時間
        private int m_Timeout;
        /// <summary>
        /// 表示タイムアウト時間(20-600[s])
        /// </summary>
        public int Timeout
        {
            // Stored as passed. Neither the setter nor the constructors limit it to the documented
            // range.
            get { return m_Timeout; }
            set { m_Timeout = value; }
        }
        // Cookieの使用
        private CookieType m_Cookie;
        /// <summary>
        /// Cookieの使用
        /// </summary>
        public CookieType Cookie
        {
            get { return m_Cookie; }
            set { m_Cookie = value; }
        }
        // ブラウザ起動時コンテンツURL
        private Uri m_Url;
        /// <summary>
        /// ブラウザ起動時コンテンツURL
        /// </summary>
        public Uri Url
        {
            get { return m_Url; }
            set { m_Url = value; }
        }
        // ローカルコンテンツを使用
        private bool m_UseLocalContents;
        /// <summary>
        /// ローカルコンテンツを使用
        /// </summary>
        public bool UseLocalContents
        {
            get { return m_UseLocalContents; }
            set { m_UseLocalContents = value; }
        }
        // コンテンツテンポラリファイルフォルダ
        private string m_LocalContents;
        /// <summary>
        /// コンテンツテンポラリファイルフォルダ
        /// </summary>
        public string LocalContents
        {
            get { return m_LocalContents; }
            set { m_LocalContents = value; }
        }

        // ステータスバーを使用する
        private Boolean m_EnableStatusBar;
        /// <summary>
        /// ステータスバーを使用する
        /// </summary>
        public Boolean EnableStatusBar
        {
            get { return m_EnableStatusBar; }
            set { m_EnableStatusBar = value; }
        }

        /// <summary>
        /// PC95での使用可否のデフォルト値
        /// </summary>
        public BrowserInfoSetting()
        {
            // Defaults: cookie confirmation, a 20 second timeout, URL mode and the status bar on.
            // FolderID, Url and LocalContents stay null, so ToBrowserInfo sends an empty
            // PrimaryURL until one of them is set.
            this.Cookie = CookieType.Confirmation;
            this.m_UseLocalContents = false;
            this.m_Timeout = 20;
            this.m_EnableStatusBar = true;
        }

        /// <summary>
        /// url設定時のみのブラウザ設定
        /// </summary>
        /// <param name="folderID"></param>
        /// <param name="timeout"></param>
        /// <param name="url"></param>
        public BrowserInfoSetting(string folderID, int timeout, Uri url)
        {
            // URL-mode constructor. UseLocalContents keeps its default of false, so ToBrowserInfo
            // sends the Uri rather than a local path.
            this.Cookie = CookieType.Confirmation;
            this.m_FolderID = folderID;
            this.m_Timeout = timeout;
            this.m_Url = url;
            this.m_EnableStatusBar = true;
        }

        /// <summary>
        /// ローカルパス設定時のみのブラウザ設定
        /// </summary>
        /// <param name="folderID"></param>
        /// <param name="timeout"></param>
        /// <param name="localContents"></param>
        public BrowserInfoSetting(string folderID, int timeout, string localContents)
        {
            this.Cookie = CookieType.Confirmation;
            this.m_FolderID = folderID;
            this.m_Timeout = timeout;
            this.m_LocalContents = localContents;
            // A local folder is given, so UseLocalContents is turned on and ToBrowserInfo sends
            // the local path.
            m_UseLocalContents = true;
            this.m_EnableStatusBar = true;
        }

        /// <summary>
        /// PC95へ設定する内容を求める
        /// </summary>
        /// <returns>PC95へ設定する内容</returns>
        public BrowserInfo ToBrowserInfo()
        {
            // The timeout and cookie enum are sent as decimal text. PrimaryURL starts empty and is
            // only filled when the selected mode has the data it needs.
            BrowserInfo info = new BrowserInfo();

            info.FolderID = this.m_FolderID;
            info.TimeOut = this.m_Timeout.ToString();
            info.Cookie = ((int)(this.m_Cookie)).ToString();
            info.PrimaryURL = string.Empty;
            if (UseLocalContents)
            {
                // Both the folder ID and the local path must be non-empty. Otherwise local mode
                // sends an empty PrimaryURL, and Url is ignored even if set.
                if (!string.IsNullOrEmpty(this.m_FolderID) &&
                    !string.IsNullOrEmpty(this.m_LocalContents))
                {
                    info.PrimaryURL = string.Format("file:///Browser/Application/{0}/{1}", m_FolderID, m_LocalContents);
                }
            }
            else
            {
                if (m_Url != null)
                {
                    // OriginalString sends the text exactly as the Uri was created, not a
                    // normalised form.
                    info.PrimaryURL = m_Url.OriginalString;
                }
            }
            info.StatusBarSetting = new StatusBarSetting();
            // An enabled status bar is sent as "2" and a disabled one as "1".
            info.StatusBarSetting.Type = m_EnableStatusBar ? "2" : "1";

            return info;
        }

        /// <summary>
        /// PC95から取得した設定内容から、インクリメント内容に反映する
        /// </summary>
        /// <param name="source">PC95から取得した情報</param>
        /// <exception cref="SDKLibraryArgumentNullException">引数がNULl</exception>
        /// <exception cref="SDKLibraryArgumentNullException">引数のタグに不正な値が入っていた場合</exception>
        public void Parse(BrowserInfo source)
        {
            if (source == null)
            {
                throw new CommonLibrary.SDKLibraryArgumentNullException("source");
            }

            m_FolderID = source.FolderID;
            // int.Parse throws when TimeOut or Cookie is null or not numeric. A numeric cookie
            // value is cast to CookieType without checking that it is a defined member.
            m_Timeout = int.Parse(source.TimeOut);
            m_Cookie = (CookieType)(int.Parse(source.Cookie));

            if (source.PrimaryURL.Contains("file:///"))
            {
                m_UseLocalContents = true;
                int keycomma = source.PrimaryURL.LastIndexOf("/");
                m_LocalContents = source.PrimaryURL.Substring(keycomma + 1);
            }
            else
            {
                // new Uri throws when the text is not an absolute URI. An empty PrimaryURL, which
                // ToBrowserInfo sends when neither a URL nor a local path is usable, reads back as
                // no URL. In this branch UseLocalContents is not reset, so it keeps whatever value
                // it had before.
                m_Url = (source.PrimaryURL.Length == 0) ? null : new Uri(source.PrimaryURL);
            }

            if (source.StatusBarSetting != null)
            {
                // OAPConvert.OFFON reads the type tag here. The same helper turns bools into tag
                // values in AuthFunctionSetting.
                m_EnableStatusBar = OAPConvert.OFFON(source.StatusBarSetting.Type);
            }
            else
            {
                // A missing status bar element reads as enabled, the same default the constructors
                // use.
                m_EnableStatusBar = true;
            }
        }
    }

    /// <summary>
    /// ブラウザ用証明書情報
    /// </summary>
    public class BrowserCertificateItem
    {
        // 証明書ID
        private long m_CertificateID;
        /// <summary>
        /// 証明書ID
        /// </summary>
        public long CertificateID
        {
            get { return m_CertificateID; }
            set { m_CertificateID = value; }
        }
        // 有効か無効か
        private bool m_Enable;
        /// <summary>
        /// 有効か無効か
        /// </summary>
        public bool Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }
        // 発行者区別名
        private IF.Common.DistinguishedNameNS.DistinguishedName m_IssuerDN;
        /// <summary>
        /// 発行者区別名
        /// </summary>
        public IF.Common.DistinguishedNameNS.DistinguishedName IssuerDN
        {
            get { return m_IssuerDN; }
            set { m_IssuerDN = value; }
        }
        // 証明書所有者に関する区別名
        private IF.Common.DistinguishedNameNS.DistinguishedName m_SubjectDN;
        /// <summary>
        /// 証明書所有者に関する区別名
        /// </summary>
        public IF.Common.DistinguishedNameNS.DistinguishedName SubjectDN
        {
            get { return m_SubjectDN; }
            set { m_SubjectDN = value; }
        }
        // シリアル番号
        private String m_SerialNumber;
        /// <summary>
        /// シリアル番号
        /// </summary>
        public String SerialNumber
        {
            get { return m_SerialNumber; }
            set { m_SerialNumber = value; }
        }
        // 有効期限
        private System.DateTime m_Validity;
        /// <summary>
        /// 有効期限
        /// </summary>
        public System.DateTime Validity
        {
            get { return m_Validity; }
            set { m_Validity = value; }
        }

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public BrowserCertificateItem()
            : base()
        { }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="source">ブラウザ用証明書詳細</param>
        public BrowserCertificateItem(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails source)
            : base()
        {
            // Runs the same conversion as Parse, so a null source throws from this constructor
            // too.
            Parse(source);
        }

        /// <summary>
        /// ブラウザ用証明書詳細の変換メソッド
        /// </summary>
        /// <param name="source">ブラウザ用証明書詳細</param>
        public void Parse(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails source)
        {
            if (source == null)
            {
                throw new CommonLibrary.SDKLibraryArgumentNullException("source");
            }

            try
            {
                // Any conversion failure of the ID, caught by the bare catch, leaves the ID as 0.
                // A certificate with an unreadable ID cannot be told apart from one whose ID
                // really is 0.
                m_CertificateID = System.Convert.ToInt64(source.CertificateID);
            }
            catch
            {
                m_CertificateID = 0;
            }
            // Only the exact string "2" means enabled. Null, "1" or any other text gives false.
            if ("2" == source.Enable)
            {
                m_Enable = true;
            }
            else
            {
                m_Enable = false;
            }
            // The distinguished names are stored as the same references the source holds, not as
            // copies.
            m_IssuerDN = source.IssuerDN;
            m_SubjectDN = source.SubjectDN;
            m_SerialNumber = source.SerialNumber;
            // The validity parts are joined as "Year/Month/Day Hour:Minute:Second" without zero
            // padding.
            String str = source.Validity.Year + "/" +
                                    source.Validity.Month + "/" +
                                    source.Validity.Day + " " +
                                    source.Validity.Hour + ":" +
                                    source.Validity.Minute + ":" +
                                    source.Validity.Second;
            // Convert.ToDateTime reads the text with the current culture's rules, and throws
            // FormatException when the joined parts do not form a valid date.
            m_Validity = System.Convert.ToDateTime(str);
        }
    }

    /// <summary>
    /// 認証機能設定
    /// </summary>
    public class AuthFunctionSetting
    {
        #region メンバーフィールド
        /// <summary>
        /// 認証画面表示を示すフラグ
        /// </summary>
        private bool m_IsDisplayConfirmationScreen;
        /// <summary>
        /// Authentication情報を使用するかを示すフラグです。
        /// </summary>
        private bool m_UseAuthentication;
        /// <summary>
        /// FunctionLimit情報を使用するかを示すフラグです。
        /// </summary>
        private bool m_UseFunctionLimit;
        /// <summary>
        /// CounterManagement情報を使用するかを示すフラグです。
        /// </summary>
        private bool m_UseCounterNotify;
        /// <summary>
        /// CounterManagementSetting情報です
        /// </summary>
        private CounterNotifySetting m_CounterNotify;
        /// <summary>
        /// 料金管理方式に「カウンター連携」を選択している場合のみ、使用するかを示すフラグです。
        /// </summary>
        private bool m_UseCounterLimit;
        /// <summary>
        /// CounterLimit情報です。
        /// </summary>
        private CreditLimitSetting m_CounterLimit;
        /// <summary>
        /// 料金管理方式に「クレジット管理」を選択している場合のみ、使用するかを示すフラグです。
        /// </summary>
        private bool m_UseCreditLimit;
        /// <summary>
        /// CreditLimit情報です
        /// </summary>
        private CreditLimitSetting m_CreditLimit;
        /// <summary>
        /// DefaultApplication情報を使用するかを示すフラグです。
        /// </summary>
        private bool m_UseDefaultApplication;
        /// <summary>
        /// DefaultApplication情報です。
        /// </summary>
        private DefaultApplicationSetting m_DefaultApplication;
        /// <summary>
        /// MyPanel情報を使用するかを示すフラグです。
        /// </summary>
        private bool m_UseMyPanel;
        /// <summary>
        /// MyPanel情報です。
        /// </summary>
        private MyPanelSetting m_MyPanel;
        /// <summary>
        /// NetworkDeviceAuthentication情報を使用するかを示すフラグです。
        /// </summary>
        private bool m_UseNetworkDeviceAuthentication;
        #endregion
        #region コンストラクタ
        /// <summary>
        /// Default Constructor
        /// </summary>
        public AuthFunctionSetting()
        {
            // Every flag starts off and every nested setting gets a fresh object, so the
            // properties never return null unless a caller assigns null.
            m_IsDisplayConfirmationScreen = false;
            m_UseAuthentication = false;
            m_UseFunctionLimit = false;
            m_UseCounterNotify = false;
            m_CounterNotify = new CounterNotifySetting();
            m_UseCounterLimit = false;
            m_CounterLimit = new CreditLimitSetting();
            m_UseCreditLimit = false;
            m_CreditLimit = new CreditLimitSetting();
            m_UseDefaultApplication = false;
            m_DefaultApplication = new DefaultApplicationSetting();
            m_UseMyPanel = false;
            m_MyPanel = new MyPanelSetting();
            m_UseNetworkDeviceAuthentication = false;
        }
        #endregion
        #region 変換メソッド
        /// <summary>
        /// PC95へ設定する内容を求める
        /// </summary>
        /// <returns>PC95へ設定する内容</returns>
        public AuthenticationFunction ToAuthenticationFunction()
        {
            // DownloadType is always "2". Each flag is written as a tag value through
            // OAPConvert.OFFON.
            AuthenticationFunction authFunction = new AuthenticationFunction();
            authFunction.DownloadType = "2";
            authFunction.ConfirmationScreen = OAPConvert.OFFON(IsDisplayConfirmationScreen);
            authFunction.Authentication = OAPConvert.OFFON(UseAuthentication);
            authFunction.FunctionLimit = OAPConvert.OFFON(UseFunctionLimit);
            authFunction.CounterManagement = OAPConvert.OFFON(UseCounterNotify);
            // Counter limit and credit limit share one tag, set to "2" when either is on. When
            // both are off the tag is left unset rather than written as off; the kind of limit is
            // carried by ToCounterLimitSetting.
            if (UseCounterLimit || UseCreditLimit)
            {
                authFunction.CounterLimit = "2";
            }

            // UserConfiguration is attached only when the default application or my panel is used.
            // Inside each branch the Enable tag is written from a flag that is known to be true.
            if (m_UseDefaultApplication || m_UseMyPanel)
            {
                authFunction.UserConfiguration = new UserConfiguration();
                if (m_UseDefaultApplication)
                {
                    authFunction.UserConfiguration.DefaultApplication = new DefaultApplication();
                    authFunction.UserConfiguration.DefaultApplication.Enable = OAPConvert.OFFON(m_UseDefaultApplication);
                    authFunction.UserConfiguration.DefaultApplication.ChangeDefaultApplication = OAPConvert.OFFON(m_DefaultApplication.AllowPanelEdit);
                }
                if (m_UseMyPanel)
                {
                    authFunction.UserConfiguration.MyPanel = new MyPanel();
                    authFunction.UserConfiguration.MyPanel.Enable = OAPConvert.OFFON(m_UseMyPanel);
                    authFunction.UserConfiguration.MyPanel.ChangeMyPanel = OAPConvert.OFFON(m_MyPanel.AllowPanelEdit);
                    authFunction.UserConfiguration.MyPanel.EntryProgramMemoryShortCut = OAPConvert.OFFON(m_MyPanel.AllowProgramMemoryShortCut);
                }
            }
            // Written on every call, independent of the other flags.
            authFunction.NetworkDeviceAuthentication = OAPConvert.OFFON(m_UseNetworkDeviceAuthentication);
            return authFunction;
        }

        /// <summary>
        /// PC95へ設定する内容を求める
        /// </summary>
        /// <returns>PC95へ設定する内容</returns>
        public CounterManagementSetting ToCounterManagementSetting()
        {
            // No counter management object is produced when counter notify is off.
            if (!m_UseCounterNotify)
            {
                return null;
            }
            else if ((m_CounterNotify.NotifyTiming == CounterNotifyTimingType.UserLogout) && !m_UseCreditLimit)
            {
                return null;
            }
            CounterManagementSetting counter = new CounterManagementSetting();
            if (m_UseCreditLimit)
            {
                // Credit limit forces notify timing "2" whatever m_CounterNotify holds. Otherwise
                // the enum's underlying integer is sent as text.
                counter.NotifyTiming = "2";
            }
            else
            {
                counter.NotifyTiming = ((int)m_CounterNotify.NotifyTiming).ToString();
            }
            return counter;
        }

        /// <summary>
        /// PC95へ設定する内容を求める
        /// </summary>
        /// <returns>PC95へ設定する内容</returns>
        public CounterLimitSetting ToCounterLimitSetting()
        {
            // Returns null when neither limit is on. The setters keep the two flags from both
            // being true, so one of the branches below applies.
            if (!m_UseCounterLimit && !m_UseCreditLimit)
            {
                return null;
            }
            CounterLimitSetting counter = new CounterLimitSetting();
            if (m_UseCounterLimit)
            {
                // Counter limit sends only LimitType "1". The settings held in m_CounterLimit are
                // not written to this object.
                counter.LimitType = "1";
            }
            if (m_UseCreditLimit)
            {
                // Credit limit sends LimitType "2" followed by its job-delete, quick-send and
                // balance settings taken from m_CreditLimit.
                counter.LimitType = "2";
                counter.JobDelete = new JobDelete();
                counter.JobDelete.DeleteType = ((int)m_CreditLimit.JobDelete.JobDelete).ToString();
                // The delete time is sent only when the delete type is SpecifyTime.
                if (m_CreditLimit.JobDelete.JobDelete == JobDeleteType.SpecifyTime)
                {
                    counter.JobDelete.DeleteTime = m_CreditLimit.JobDelete.ExpireTime.ToString();
                }
                counter.OffHookQuickSendType = OAPConvert.OFFON(m_CreditLimit.EnableOffHookQuickSendType);
                counter.DisplayBalance = OAPConvert.OFFON(m_CreditLimit.IsDisplayBalance);
                // The balance display type is sent only when the balance is shown.
                if (m_CreditLimit.IsDisplayBalance)
                {
                    counter.DisplayBalanceType = ((int)m_CreditLimit.DisplayBalanceType).ToString();
                }
                counter.AccountMapNotifyTiming = new AccountMapNotifyTiming();
                // The fax notify timing is always "1" in the credit-limit case.
                counter.AccountMapNotifyTiming.FaxAccountMapNotifyTiming = "1";
            }
            return counter;
        }

        /// <summary>
        /// PC95から取得した設定内容から、インクリメント内容に反映する
        /// </summary>
        /// <param name="source">PC95から取得した情報</param>
        /// <exception cref="SDKLibraryArgumentNullException">引数がNULl</exception>
        /// <exception cref="SDKLibraryArgumentNullException">引数のタグに不正な値が入っていた場合</exception>
        public void Parse(AuthenticationFunction source)
        {
            if (source == null)
            {
                throw new CommonLibrary.SDKLibraryArgumentNullException("source");
            }
            // Values go through the properties, so setting UseCounterLimit to true here also
            // clears UseCreditLimit. Credit limit itself is only switched on later by
            // Parse(CounterLimitSetting), so this overload must run first.
            IsDisplayConfirmationScreen = OAPConvert.OFFON(source.ConfirmationScreen);
            UseAuthentication = OAPConvert.OFFON(source.Authentication);
            UseFunctionLimit = OAPConvert.OFFON(source.FunctionLimit);
            UseCounterNotify = OAPConvert.OFFON(source.CounterManagement);
            UseCounterLimit = OAPConvert.OFFON(source.CounterLimit);
            if (source.UserConfiguration != null)
            {
                if (source.UserConfiguration.DefaultApplication != null)
                {
                    // AllowPanelEdit is written into the existing DefaultApplicationSetting
                    // object, so any reference a caller holds to it sees the change.
                    m_UseDefaultApplication = OAPConvert.OFFON(source.UserConfiguration.DefaultApplication.Enable);
                    m_DefaultApplication.AllowPanelEdit = OAPConvert.OFFON(source.UserConfiguration.DefaultApplication.ChangeDefaultApplication);
                }
                else
                {
                    // A missing element resets the flag and replaces the setting with a new
                    // object. References obtained earlier from DefaultApplication no longer track
                    // this instance.
                    m_UseDefaultApplication = false;
                    m_DefaultApplication = new DefaultApplicationSetting();
                }
                if (source.UserConfiguration.MyPanel != null)
                {
                    m_UseMyPanel = OAPConvert.OFFON(source.UserConfiguration.MyPanel.Enable);
                    m_MyPanel.AllowPanelEdit = OAPConvert.OFFON(source.UserConfiguration.MyPanel.ChangeMyPanel);
                    m_MyPanel.AllowProgramMemoryShortCut = OAPConvert.OFFON(source.UserConfiguration.MyPanel.EntryProgramMemoryShortCut);
                }
                else
                {
                    m_UseMyPanel = false;
                    m_MyPanel = new MyPanelSetting();
                }
            }
            else
            {
                // With no UserConfiguration at all, both the default-application and my-panel
                // settings go back to their defaults.
                m_UseDefaultApplication = false;
                m_DefaultApplication = new DefaultApplicationSetting();
                m_UseMyPanel = false;
                m_MyPanel = new MyPanelSetting();
            }
            m_UseNetworkDeviceAuthentication = OAPConvert.OFFON(source.NetworkDeviceAuthentication);
        }

        /// <summary>
        /// PC95から取得した設定内容から、インクリメント内容に反映する
        /// </summary>
        /// <param name="source">PC95から取得した情報</param>
        /// <exception cref="SDKLibraryArgumentNullException">引数がNULl</exception>
        /// <exception cref="SDKLibraryArgumentNullException">引数のタグに不正な値が入っていた場合</exception>
        public void Parse(CounterManagementSetting source)
        {
            if (source != null)
            {
                // A missing notify timing reads as UserLogout.
                if (source.NotifyTiming != null)
                {
                    m_CounterNotify.NotifyTiming = (CounterNotifyTimingType)(int.Parse(source.NotifyTiming));
                }
                else
                {
                    m_CounterNotify.NotifyTiming = CounterNotifyTimingType.UserLogout;
                }
            }
            else
            {
                // A null source replaces the notify setting with a fresh one. UseCounterNotify is
                // left unchanged.
                m_CounterNotify = new CounterNotifySetting();
            }
        }

        /// <summary>
        /// PC95から取得した設定内容から、インクリメント内容に反映する
        /// </summary>
        /// <param name="source">PC95から取得した情報</param>
        /// <exception cref="SDKLibraryArgumentNullException">引数がNULl</exception>
        /// <exception cref="SDKLibraryArgumentNullException">引数のタグに不正な値が入っていた場合</exception>
        public void Parse(CounterLimitSetting source)
        {
            if (source != null)
            {
                // Only LimitType "2" is read as credit limit. Any other value, including null, is
                // read as counter limit.
                if (source.LimitType == "2")
                {
                    // Going through the property clears UseCounterLimit as well.
                    UseCreditLimit = true;
                    // Each credit-limit field is updated only when its tag is present. Absent tags
                    // keep the values already held.
                    if (source.DisplayBalance != null)
                    {
                        m_CreditLimit.IsDisplayBalance = OAPConvert.OFFON(source.DisplayBalance);
                    }
                    if (source.DisplayBalanceType != null)
                    {
                        m_CreditLimit.DisplayBalanceType = (DisplayBalanceType)(int.Parse(source.DisplayBalanceType));
                    }
                    if (source.OffHookQuickSendType != null)
                    {
                        m_CreditLimit.EnableOffHookQuickSendType = OAPConvert.OFFON(source.OffHookQuickSendType);
                    }
                    if (source.JobDelete != null)
                    {
                        if (source.JobDelete != null)
                        {
                            // DeleteType is parsed with int.Parse, so a null or non-numeric type
                            // throws.
                            m_CreditLimit.JobDelete.JobDelete = (JobDeleteType)(int.Parse(source.JobDelete.DeleteType));
                        }
                        if (source.JobDelete.DeleteTime != null)
                        {
                            m_CreditLimit.JobDelete.ExpireTime = int.Parse(source.JobDelete.DeleteTime);
                        }
                    }
                    else
                    {
                        // Without a JobDelete element the job-delete setting is replaced with a
                        // default one.
                        m_CreditLimit.JobDelete = new JobDeleteSetting();
                    }
                }
                else
                {
                    // Going through the property clears UseCreditLimit as well. Only the balance
                    // type and job-delete values are read into m_CounterLimit.
                    UseCounterLimit = true;
                    if (source.DisplayBalanceType != null)
                    {
                        m_CounterLimit.DisplayBalanceType = (DisplayBalanceType)(int.Parse(source.DisplayBalanceType));
                    }
                    if (source.JobDelete != null)
                    {
                        if (source.JobDelete != null)
                        {
                            m_CounterLimit.JobDelete.JobDelete = (JobDeleteType)(int.Parse(source.JobDelete.DeleteType));
                        }
                        if (source.JobDelete.DeleteTime != null)
                        {
                            m_CounterLimit.JobDelete.ExpireTime = int.Parse(source.JobDelete.DeleteTime);
                        }
                    }
                    else
                    {
                        m_CounterLimit.JobDelete = new JobDeleteSetting();
                    }
                }
            }
            else
            {
                // A null source resets only m_CounterLimit. Both limit flags and m_CreditLimit
                // keep their values.
                m_CounterLimit = new CreditLimitSetting();
            }
        }
        #endregion
        #region プロパティ
        /// <summary>
        /// 認証画面表示の設定の表示非表示を切り替えます。
        /// </summary>
        public bool IsDisplayConfirmationScreen
        {
            get
            {
                return m_IsDisplayConfirmationScreen;
            }
            set
            {
                m_IsDisplayConfirmationScreen = value;
            }
        }
        /// <summary>
        /// Authentication設定の表示非表示を切り替えます。
        /// </summary>
        public bool UseAuthentication
        {
            get
            {
                return m_UseAuthentication;
            }
            set
            {
                m_UseAuthentication = value;
            }
        }
        /// <summary>
        /// 機能制限設定の表示非表示を切り替えます。
        /// </summary>
        public bool UseFunctionLimit
        {
            get
            {
                return m_UseFunctionLimit;
            }
            set
            {
                m_UseFunctionLimit = value;
            }
        }
        /// <summary>
        /// CounterNotify設定の表示非表示を切り替えます。
        /// </summary>
        public bool UseCounterNotify
        {
            get
            {
                return m_UseCounterNotify;
            }
            set
            {
                m_UseCounterNotify = value;
            }
        }
        /// <summary>
        /// CounterNotify設定を保持します。
        /// </summary>
        public CounterNotifySetting CounterNotify
        {
            get
            {
                return m_CounterNotify;
            }
            set
            {
                m_CounterNotify = value;
            }
        }
        /// <summary>
        /// CounterLimit設定の表示非表示を切り替えます。
        /// </summary>
        public bool UseCounterLimit
        {
            get
            {
                return m_UseCounterLimit;
            }
            set
            {
                m_UseCounterLimit = value;
                // Setting true clears the credit-limit flag, which keeps the two limits exclusive.
                // Setting false leaves the credit-limit flag as it is.
                if (value)
                {
                    m_UseCreditLimit = false;
                }
            }
        }
        /// <summary>
        /// CounterLimit設定を保持します。
        /// </summary>
        public CreditLimitSetting CounterLimit
        {
            get
            {
                return m_CounterLimit;
            }
            set
            {
                // The counter limit uses the same CreditLimitSetting type as the credit limit but
                // is a separate object.
                m_CounterLimit = value;
            }
        }
        /// <summary>
        /// CreditLimit設定の表示非表示を切り替えます。
        /// </summary>
        public bool UseCreditLimit
        {
            get
            {
                return m_UseCreditLimit;
            }
            set
            {
                m_UseCreditLimit = value;
                // The mirror of UseCounterLimit: turning credit limit on clears counter limit,
                // while turning it off changes nothing else.
                if (value)
                {
                    m_UseCounterLimit = false;
                }
            }
        }
        /// <summary>
        /// CreditLimit設定を保持します。
        /// </summary>
        public CreditLimitSetting CreditLimit
        {
            get
            {
                return m_CreditLimit;
            }
            set
            {
                m_CreditLimit = value;
            }
        }
        /// <summary>
        /// UseDefaultApplication設定の表示非表示を切り替えます。
        /// </summary>
        public bool UseDefaultApplication
        {
            get
            {
                return m_UseDefaultApplication;
            }
            set
            {
                m_UseDefaultApplication = value;
            }
        }
        /// <summary>
        /// DefaultApplication設定を保持します。
        /// </summary>
        public DefaultApplicationSetting DefaultApplication
        {
            get
            {
                return m_DefaultApplication;
            }
            set
            {
                m_DefaultApplication = value;
            }
        }
        /// <summary>
        ///UseMyPanel設定の表示非表示を切り替えます。
        /// </summary>
        public bool UseMyPanel
        {
            get
            {
                return m_UseMyPanel;
            }
            set
            {
                m_UseMyPanel = value;
            }
        }
        /// <summary>
        /// MyPanel設定を保持します。
        /// </summary>
        public MyPanelSetting MyPanel
        {
            get
            {
                return m_MyPanel;
            }
            set
            {
                m_MyPanel = value;
            }
        }
        /// <summary>
        /// UseNetworkDeviceAuthentication設定の表示非表示を切り替えます。
        /// </summary>
        public bool UseNetworkDeviceAuthentication
        {
            get
            {
                return m_UseNetworkDeviceAuthentication;
            }
            set
            {
                m_UseNetworkDeviceAuthentication = value;
            }
        }
        /// <summary>
        /// DefaultApplicatin設定を保持します。
        /// </summary>
        public DefaultApplicationSetting DefaultApplicatin
        {
            get
            {
                // Reads and writes the same field as DefaultApplication, so both properties always
                // refer to one object.
                return m_DefaultApplication;
            }
            set
            {
                m_DefaultApplication = value;
            }
        }
        #endregion
    }
}
