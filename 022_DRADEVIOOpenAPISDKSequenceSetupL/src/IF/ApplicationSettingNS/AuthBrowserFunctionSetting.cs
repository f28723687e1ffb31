/*
 * Holds the user-authentication and related settings as flags and sub-settings, and converts them
 * to and from three detail-setting objects: AuthenticationFunction, CounterManagementSetting and
 * CounterLimitSetting. Each To method builds one of these objects and returns null when its
 * feature is off. Each Parse overload reads one of them back. The UseCounterLimit and
 * UseCreditLimit setters clear each other, so at most one limit mode is active. Because of that,
 * the order of the Parse calls matters: a later call that sets one of these flags cancels the
 * other.
 */
#region using…

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceContentsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.UserConfigurationNS;

#endregion

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
    /// <summary>
    /// ユーザー認証・ログ機能設定
    /// </summary>
    public class AuthBrowserFunctionSetting
    {
        /// <summary>認証機能利用フラグ</summary>
        private bool m_UseAuthentication;
        /// <summary>機能制限利用フラグ</summary>
        private bool m_UseFunctionLimit;
        /// <summary>カウンター管理自動通知利用フラグ</summary>
        private bool m_UseCounterNotify;
        /// <summary>カウンター管理通知設定</summary>
        private CounterNotifySetting m_CounterNotify;
        /// <summary>カウンター制限機能利用フラグ</summary>
        private bool m_UseCounterLimit;
        /// <summary>カウンター制限設定</summary>
        private CreditLimitSetting m_CounterLimit;
        /// <summary>クレジット制限機能利用フラグ</summary>
        private bool m_UseCreditLimit;
        /// <summary>クレジット制限設定</summary>
        private CreditLimitSetting m_CreditLimit;
        /// <summary>デフォルトアプリケーション利用フラグ</summary>
        private bool m_UseDefaultApplication;
        /// <summary>デフォルトアプリケーション設定</summary>
        private DefaultApplicationSetting m_DefaultApplication;
        /// <summary>MyPanel利用フラグ</summary>
        private bool m_UseMyPanel;
        /// <summary>MyPanel設定</summary>
        private MyPanelSetting m_MyPanel;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AuthBrowserFunctionSetting()
        {
            // Every feature starts off, and every sub-setting starts as a fresh default object.
            // This way the To methods and the property getters never see null sub-settings unless
            // a caller assigns null through a property.
            m_UseAuthentication = false;
            m_UseFunctionLimit = false;
            m_UseCounterNotify = false;
            m_CounterNotify = new CounterNotifySetting();
            m_UseCounterLimit = false;
            // The counter limit and the credit limit are both stored as CreditLimitSetting.
            // ToCounterLimitSetting reads only JobDelete and DisplayBalanceType from the
            // counter-limit one.
            m_CounterLimit = new CreditLimitSetting();
            m_UseCreditLimit = false;
            m_CreditLimit = new CreditLimitSetting();
            m_UseDefaultApplication = false;
            m_DefaultApplication = new DefaultApplicationSetting();
            m_UseMyPanel = false;
            m_MyPanel = new MyPanelSetting();
        }

        /// <summary>
        /// 認証機能詳細設定を生成する
        /// </summary>
        /// <returns>認証機能詳細設定情報</returns>
        public AuthenticationFunction ToAuthenticationFunction()
        {
            AuthenticationFunction authFunc = new AuthenticationFunction();
            // The download type is always the integer value of ApplicationDownload.Browser written
            // as a string. This does not depend on any flag.
            authFunc.DownloadType = ((int)ApplicationDownload.Browser).ToString();
            authFunc.Authentication = OAPConvert.OFFON(UseAuthentication);
            authFunc.FunctionLimit = OAPConvert.OFFON(UseFunctionLimit);
            authFunc.CounterManagement = OAPConvert.OFFON(UseCounterNotify);
            // Both limit modes write the same CounterLimit value, "2". Which limit mode is meant
            // is carried separately by the LimitType field that ToCounterLimitSetting produces.
            // When neither limit is on, CounterLimit is left as the new object's default.
            if (UseCounterLimit || UseCreditLimit)
            {
                authFunc.CounterLimit = "2";
            }

            // UserConfiguration is created only when at least one of its two features is on. Each
            // child object is added only for its own flag, so a feature that is off is left out
            // instead of being sent as OFF.
            if (m_UseDefaultApplication || m_UseMyPanel)
            {
                authFunc.UserConfiguration = new UserConfiguration();
                if (m_UseDefaultApplication)
                {
                    authFunc.UserConfiguration.DefaultApplication = new DefaultApplication();
                    // Inside this branch the flag is always true, so Enable is always written as
                    // ON. The panel-edit permission comes from the sub-setting.
                    authFunc.UserConfiguration.DefaultApplication.Enable = OAPConvert.OFFON(
                        m_UseDefaultApplication);
                    authFunc.UserConfiguration.DefaultApplication.ChangeDefaultApplication =
                        OAPConvert.OFFON(m_DefaultApplication.AllowPanelEdit);
                }
                if (m_UseMyPanel)
                {
                    authFunc.UserConfiguration.MyPanel = new MyPanel();
                    authFunc.UserConfiguration.MyPanel.Enable = OAPConvert.OFFON(m_UseMyPanel);
                    authFunc.UserConfiguration.MyPanel.ChangeMyPanel =
                        OAPConvert.OFFON(m_MyPanel.AllowPanelEdit);
                    // MyPanel sends one more permission than DefaultApplication: the
                    // program-memory shortcut flag.
                    authFunc.UserConfiguration.MyPanel.EntryProgramMemoryShortCut =
                        OAPConvert.OFFON(m_MyPanel.AllowProgramMemoryShortCut);
                }
            }

            return authFunc;
        }

        /// <summary>
        /// カウンター管理詳細設定を作成する
        /// </summary>
        /// <returns>カウンター管理詳細設定情報</returns>
        public CounterManagementSetting ToCounterManagementSetting()
        {
            // The result is null when notification is off. In that case the caller sends no
            // CounterManagementSetting at all.
            if (!m_UseCounterNotify)
            {
                return null;
            }
            // A logout timing with no credit limit also returns null. When credit limit is on, the
            // timing is forced to UserLogout whatever was configured. For example, with notify on,
            // timing set to another value and credit limit on, the output timing is UserLogout.
            if (m_CounterNotify.NotifyTiming == CounterNotifyTimingType.UserLogout
                && !m_UseCreditLimit)
            {
                return null;
            }

            CounterManagementSetting setting = new CounterManagementSetting();
            if (m_UseCreditLimit)
            {
                setting.NotifyTiming = ((int)CounterNotifyTimingType.UserLogout).ToString();
            }
            else
            {
                setting.NotifyTiming = ((int)m_CounterNotify.NotifyTiming).ToString();
            }
            return setting;
        }

        /// <summary>
        /// カウンター制限詳細設定を作成する
        /// </summary>
        /// <returns>カウンター制限詳細設定情報</returns>
        public Common.DetailSettingNS.CounterLimitSetting ToCounterLimitSetting()
        {
            // The result is null only when both limit modes are off. Because the setters keep the
            // two flags exclusive, at most one of the two branches below runs.
            if (!m_UseCounterLimit && !m_UseCreditLimit)
            {
                return null;
            }

            Common.DetailSettingNS.CounterLimitSetting setting =
                new Common.DetailSettingNS.CounterLimitSetting();
            if (m_UseCounterLimit)
            {
                setting.LimitType = ((int)CounterLimitType.Total).ToString();
                setting.JobDelete = new JobDelete();
                // The delete type is written as the enum's integer value. A delete time is added
                // only for SpecifyTime; for other delete types DeleteTime is left unset.
                setting.JobDelete.DeleteType = ((int)(m_CounterLimit.JobDelete.JobDelete)).ToString();
                if (m_CounterLimit.JobDelete.JobDelete == JobDeleteType.SpecifyTime)
                {
                    setting.JobDelete.DeleteTime = m_CounterLimit.JobDelete.ExpireTime.ToString();
                }

                // The counter-limit mode sends no DisplayBalance flag, no off-hook setting and no
                // fax notify timing. Only the credit branch below fills those in.
                setting.DisplayBalanceType =
                    ((int)(m_CounterLimit.DisplayBalanceType)).ToString();
            }
            if (m_UseCreditLimit)
            {
                setting.LimitType = ((int)CounterLimitType.Credit).ToString();
                setting.JobDelete = new JobDelete();
                setting.JobDelete.DeleteType =
                    ((int)(m_CreditLimit.JobDelete.JobDelete)).ToString();
                if (m_CreditLimit.JobDelete.JobDelete == JobDeleteType.SpecifyTime)
                {
                    setting.JobDelete.DeleteTime = m_CreditLimit.JobDelete.ExpireTime.ToString();
                }
                // The credit mode adds the off-hook quick-send flag and the balance display flag.
                // It also always sets the fax account-map notify timing to UserLogin.
                setting.OffHookQuickSendType = OAPConvert.OFFON(
                    m_CreditLimit.EnableOffHookQuickSendType);
                setting.DisplayBalance = OAPConvert.OFFON(
                    m_CreditLimit.IsDisplayBalance);
                setting.DisplayBalanceType = ((int)m_CreditLimit.DisplayBalanceType).ToString();
                setting.AccountMapNotifyTiming = new AccountMapNotifyTiming();
                setting.AccountMapNotifyTiming.FaxAccountMapNotifyTiming =
                    ((int)FaxAccountMapNotifyTimingType.UserLogin).ToString();
            }

            return setting;
        }

        /// <summary>
        /// 認証機能詳細設定情報から変換する
        /// </summary>
        /// <param name="source">認証機能詳細設定情報</param>
        public void Parse(AuthenticationFunction source)
        {
            // A null source throws. The other two Parse overloads treat null as "reset to
            // defaults" instead.
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            this.UseAuthentication = OAPConvert.OFFON(source.Authentication);
            this.UseFunctionLimit = OAPConvert.OFFON(source.FunctionLimit);
            this.UseCounterNotify = OAPConvert.OFFON(source.CounterManagement);
            // The UseCounterLimit setter runs here. If the value converts to true, it also clears
            // UseCreditLimit. Call Parse(CounterLimitSetting) afterwards so that LimitType decides
            // the final mode.
            this.UseCounterLimit = OAPConvert.OFFON(source.CounterLimit);

            // A missing UserConfiguration, or a missing child of it, turns that feature off and
            // replaces its sub-setting with a new default object. Settings left over from an
            // earlier Parse therefore do not survive.
            if (source.UserConfiguration != null)
            {
                if (source.UserConfiguration.DefaultApplication != null)
                {
                    this.m_UseDefaultApplication = OAPConvert.OFFON(
                        source.UserConfiguration.DefaultApplication.Enable);
                    this.m_DefaultApplication.AllowPanelEdit = OAPConvert.OFFON(
                        source.UserConfiguration.DefaultApplication.ChangeDefaultApplication);
                }
                else
                {
                    this.m_UseDefaultApplication = false;
                    this.m_DefaultApplication = new DefaultApplicationSetting();
                }
                if (source.UserConfiguration.MyPanel != null)
                {
                    this.m_UseMyPanel = OAPConvert.OFFON(
                        source.UserConfiguration.MyPanel.Enable);
                    this.m_MyPanel.AllowPanelEdit = OAPConvert.OFFON(
                        source.UserConfiguration.MyPanel.ChangeMyPanel);
                    this.m_MyPanel.AllowProgramMemoryShortCut = OAPConvert.OFFON(
                        source.UserConfiguration.MyPanel.EntryProgramMemoryShortCut);
                }
                else
                {
                    this.m_UseMyPanel = false;
                    this.m_MyPanel = new MyPanelSetting();
                }
            }
            else
            {
                this.m_UseDefaultApplication = false;
                this.m_DefaultApplication = new DefaultApplicationSetting();
                this.m_UseMyPanel = false;
                this.m_MyPanel = new MyPanelSetting();
            }

        }

        /// <summary>
        /// カウンター管理詳細設定情報から変換する
        /// </summary>
        /// <param name="source">カウンター管理詳細設定情報</param>
        public void Parse(CounterManagementSetting source)
        {
            // A null source discards the stored timing and falls back to a default
            // CounterNotifySetting. It does not change UseCounterNotify.
            if (source != null)
            {
                if (source.NotifyTiming != null)
                {
                    // int.Parse throws a FormatException on non-numeric text. The cast to the enum
                    // does not check that the number is a defined member.
                    this.m_CounterNotify.NotifyTiming = (CounterNotifyTimingType)int.Parse(
                        source.NotifyTiming);
                }
                else
                {
                    // A present source with no timing is read as UserLogout.
                    this.m_CounterNotify.NotifyTiming = CounterNotifyTimingType.UserLogout;
                }
            }
            else
            {
                this.m_CounterNotify = new CounterNotifySetting();
            }
        }

        /// <summary>
        /// カウンター制限詳細設定情報から変換する
        /// </summary>
        /// <param name="source">カウンター制限詳細設定情報</param>
        public void Parse(Common.DetailSettingNS.CounterLimitSetting source)
        {
            if (source != null)
            {
                // Only an exact match with the Credit value's string selects the credit branch.
                // Any other LimitType, including null, is treated as a counter limit.
                if (source.LimitType == ((int)CounterLimitType.Credit).ToString())
                {
                    // This goes through the setter, so m_UseCounterLimit is cleared. Each optional
                    // field below is overwritten only when present; otherwise the earlier value is
                    // kept.
                    this.UseCreditLimit = true;
                    if (source.DisplayBalance != null)
                    {
                        this.m_CreditLimit.IsDisplayBalance = OAPConvert.OFFON(
                            source.DisplayBalance);
                    }
                    if (source.DisplayBalanceType != null)
                    {
                        this.m_CreditLimit.DisplayBalanceType =
                            (DisplayBalanceType)(int.Parse(source.DisplayBalanceType));
                    }
                    if (source.OffHookQuickSendType != null)
                    {
                        this.m_CreditLimit.EnableOffHookQuickSendType = OAPConvert.OFFON(
                            source.OffHookQuickSendType);
                    }
                    if (source.JobDelete != null)
                    {
                        if (source.JobDelete.DeleteType != null)
                        {
                            this.m_CreditLimit.JobDelete.JobDelete =
                                (JobDeleteType)(int.Parse(source.JobDelete.DeleteType));
                        }
                        if (source.JobDelete.DeleteTime != null)
                        {
                            this.m_CreditLimit.JobDelete.ExpireTime =
                                (int.Parse(source.JobDelete.DeleteTime));
                        }
                    }
                    else
                    {
                        // A missing JobDelete resets both the delete type and the expire time to a
                        // fresh default, instead of keeping the earlier values.
                        this.m_CreditLimit.JobDelete = new JobDeleteSetting();
                    }
                }
                else
                {
                    // The counter branch reads only DisplayBalanceType and JobDelete.
                    // DisplayBalance and OffHookQuickSendType in the source are ignored here.
                    this.UseCounterLimit = true;
                    if (source.DisplayBalanceType != null)
                    {
                        this.m_CounterLimit.DisplayBalanceType =
                            (DisplayBalanceType)(int.Parse(source.DisplayBalanceType));
                    }
                    if (source.JobDelete != null)
                    {
                        if (source.JobDelete.DeleteType != null)
                        {
                            this.m_CounterLimit.JobDelete.JobDelete =
                                (JobDeleteType)int.Parse(source.JobDelete.DeleteType);
                        }
                        if (source.JobDelete.DeleteTime != null)
                        {
                            this.m_CounterLimit.JobDelete.ExpireTime =
                                (int.Parse(source.JobDelete.DeleteTime));
                        }
                    }
                    else
                    {
                        this.m_CounterLimit.JobDelete = new JobDeleteSetting();
                    }
                }
            }
            else
            {
                // When the source is null, only the counter-limit sub-setting is replaced.
                // UseCounterLimit, UseCreditLimit and the credit-limit settings are left as they
                // were.
                this.m_CounterLimit = new CreditLimitSetting();
            }
        }

        #region property

        /// <summary>
        /// 認証機能利用フラグを取得／設定する
        /// </summary>
        public bool UseAuthentication
        {
            get { return this.m_UseAuthentication; }
            set { this.m_UseAuthentication = value; }
        }
        /// <summary>
        /// 機能制限利用フラグを取得／設定する
        /// </summary>
        public bool UseFunctionLimit
        {
            get { return this.m_UseFunctionLimit; }
            set { this.m_UseFunctionLimit = value; }
        }
        /// <summary>
        /// カウンター管理自動通知利用フラグを取得／設定する
        /// </summary>
        public bool UseCounterNotify
        {
            get { return this.m_UseCounterNotify; }
            set { this.m_UseCounterNotify = value; }
        }
        /// <summary>
        /// カウンター管理通知設定を取得／設定する
        /// </summary>
        public CounterNotifySetting CounterNotify
        {
            get { return this.m_CounterNotify; }
            set { this.m_CounterNotify = value; }
        }
        /// <summary>
        /// カウンター制限機能利用フラグを取得／設定する
        /// </summary>
        public bool UseCounterLimit
        {
            get { return this.m_UseCounterLimit; }
            set
            {
                // Setting this to false clears only this flag. Setting it to true also turns
                // credit limit off.
                this.m_UseCounterLimit = value;
                // UseCounterLimit / UseCreditLimit は排他利用
                if (value)
                {
                    this.m_UseCreditLimit = false;
                }
            }
        }
        /// <summary>
        /// カウンター制限設定を取得／設定する
        /// </summary>
        public CreditLimitSetting CounterLimit
        {
            get { return this.m_CounterLimit; }
            set { this.m_CounterLimit = value; }
        }
        /// <summary>
        /// クレジット制限機能利用フラグを取得／設定する
        /// </summary>
        public bool UseCreditLimit
        {
            get { return this.m_UseCreditLimit; }
            set
            {
                // This mirrors UseCounterLimit: true clears the counter-limit flag, and false
                // leaves it alone.
                this.m_UseCreditLimit = value;
                // UseCounterLimit / UseCreditLimit は排他利用
                if (value)
                {
                    this.m_UseCounterLimit = false;
                }
            }
        }
        /// <summary>
        /// クレジット制限設定を取得／設定する
        /// </summary>
        public CreditLimitSetting CreditLimit
        {
            get { return this.m_CreditLimit; }
            set { this.m_CreditLimit = value; }
        }
        /// <summary>
        /// デフォルトアプリケーション利用フラグを取得／設定する
        /// </summary>
        public bool UseDefaultApplication
        {
            get { return this.m_UseDefaultApplication; }
            set { this.m_UseDefaultApplication = value; }
        }
        /// <summary>
        /// デフォルトアプリケーション設定を取得／設定する
        /// </summary>
        public DefaultApplicationSetting DefaultApplication
        {
            get { return this.m_DefaultApplication; }
            set { this.m_DefaultApplication = value; }
        }
        /// <summary>
        /// MyPanel利用フラグを取得／設定する
        /// </summary>
        public bool UseMyPanel
        {
            get { return this.m_UseMyPanel; }
            set { this.m_UseMyPanel = value; }
        }
        /// <summary>
        /// MyPanel設定を取得／設定する
        /// </summary>
        public MyPanelSetting MyPanel
        {
            get { return this.m_MyPanel; }
            set { this.m_MyPanel = value; }
        }

        /// <summary>
        /// デフォルトアプリケーション設定を取得／設定する
        /// </summary>
        public DefaultApplicationSetting DefaultApplicatin
        {
            // This reads and writes the same field as DefaultApplication, so changes through
            // either property are visible through both.
            get { return this.m_DefaultApplication; }
            set { this.m_DefaultApplication = value; }
        }

        #endregion
    }
}
