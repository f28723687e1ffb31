/*
 * Maps an authentication application's settings between this object's fields and the DetailSetting
 * tree used by the SDK, in both directions. ToDetailSetting() builds a fresh tree from the fields.
 * It turns flags into strings through OAPConvert.OFFON, and numbers and enum values into decimal
 * strings. ToDetailSetting(DetailSetting) walks a tree the other way and overwrites only the
 * fields whose source nodes are present. ToLicenseInfo copies license data into the inherited
 * LicenseInfo object. The constructor creates every nested setting object, and the reading
 * overload relies on this because it writes into most of those objects instead of replacing them.
 */
using System;
using System.Globalization;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LicenseInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.UserConfigurationNS;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade;
using DetailSettingNS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Specifies the structure of an authentication application.
    /// </summary>
    [XmlRoot("AuthApplicationSettingInfo")]
    public class AuthenticationApplicationInfo : AuthApplicationSettingInfo
    {
        #region variable definition
        /// <summary>
        /// Primary and secondary server settings. ToDetailSetting() skips a server whose field is
        /// null, but the reading overload writes into these objects directly, so they must be
        /// non-null whenever the source tree carries a matching server node.
        /// </summary>
        private AuthenticationServerSetting m_PrimaryServer;
        private AuthenticationServerSetting m_SecondaryServer;
        private ApplicationProxySetting m_ApplicationProxy;
        private Boolean m_DisplayConfirmationScreen;
        private Boolean m_EnableAuthentication;
        private Boolean m_EnableFunctionLimit;
        private DefaultApplicationSetting m_DefaultApplication;
        private MyPanelSetting m_MyPanel;
        private HeartBeatSetting m_HeartBeat;
        private Boolean m_EnableNetworkDeviceAuthentication;
        /// <summary>
        /// When this flag is off, ToDetailSetting() never reads m_CounterNotify, yet the notify
        /// values stay stored and come back once the flag is turned on.
        /// </summary>
        private Boolean m_EnableCounterNotify;
        private CounterNotifySetting m_CounterNotify;
        /// <summary>
        /// ToDetailSetting() reads this object for every call. For any limit type other than
        /// Disabled, it also reads its CreditLimit and CreditLimit.DisplayBalance, so none of them
        /// may be null.
        /// </summary>
        private CounterLimitationSetting m_CounterLimit;
        /// <summary>
        /// The reading overload replaces this reference whenever the source has a Screen node. Code
        /// that holds the earlier screen object then stops seeing this object's state.
        /// </summary>
        private AuthenticationScreen m_AuthenticationScreen;
        private Boolean m_CacheAuthenticationDeviceData;
        private Boolean m_EnableCacheFunction;
        private Boolean m_EnableSSO;
        private Boolean m_EnableLogoutNotification;
        private Boolean m_EnableAdminPrivilegeLoginUse;
        #endregion

        /// <summary>
        /// Initializes the structure of an authentication application.
        /// </summary>
        public AuthenticationApplicationInfo()
        {
            // Every reference field gets an empty instance and every flag starts false. A new
            // object can therefore be converted at once, or filled by the reading overload, which
            // assigns into these instances.
            m_ApplicationProxy = new ApplicationProxySetting();
            m_AuthenticationScreen = new AuthenticationScreen();
            m_CacheAuthenticationDeviceData = false;
            m_CounterLimit = new CounterLimitationSetting();
            m_CounterNotify = new CounterNotifySetting();
            m_DefaultApplication = new DefaultApplicationSetting();
            m_DisplayConfirmationScreen = false;
            m_EnableAuthentication = false;
            m_EnableCounterNotify = false;
            m_EnableFunctionLimit = false;
            m_EnableNetworkDeviceAuthentication = false;
            m_MyPanel = new MyPanelSetting();
            m_HeartBeat = new HeartBeatSetting();
            m_PrimaryServer = new AuthenticationServerSetting();
            m_SecondaryServer = new AuthenticationServerSetting();
            m_EnableCacheFunction = false;
            m_EnableSSO = false;
            m_EnableLogoutNotification = false;
            m_EnableAdminPrivilegeLoginUse = false;
        }

        #region public methods

        /// <summary>
        /// Converts the structure of an authentication application to the structure of the <see cref="DetailSettingNS.DetailSetting">detail setting</see>.
        /// </summary>
        /// <returns>Structure of the detail setting</returns>
        public virtual DetailSettingNS.DetailSetting ToDetailSetting()
        {
            // A new tree is built on each call, and the caller owns it. The Authentication and
            // protocol nodes are always created, even when both servers are null; in that case
            // PrimarySetting and SecondarySetting stay null.
            var setting = new DetailSettingNS.DetailSetting();
            setting.Authentication = new DetailSettingNS.Authentication();
            setting.Authentication.AuthenticationOpenAPIProtocolSetting = new AuthenticationOpenAPIProtocolSetting();

            // Authentication server
            if (m_PrimaryServer != null)
            {
                setting.Authentication.AuthenticationOpenAPIProtocolSetting.PrimarySetting = new PrimarySetting();
                setting.Authentication.AuthenticationOpenAPIProtocolSetting.PrimarySetting.Address = m_PrimaryServer.Address;
                // PortNo and TimeOut are written as decimal strings that the reading overload
                // parses back with Int32.Parse. For example, a port of 443 goes out as "443" and
                // returns as 443.
                setting.Authentication.AuthenticationOpenAPIProtocolSetting.PrimarySetting.PortNo = m_PrimaryServer.PortNo.ToString();
                setting.Authentication.AuthenticationOpenAPIProtocolSetting.PrimarySetting.SslSetting = new SslSetting();
                // SSL is switched on with OAPConvert.OFFON(true) for each server written. No field
                // of this class feeds this value, so the server settings cannot turn it off.
                setting.Authentication.AuthenticationOpenAPIProtocolSetting.PrimarySetting.SslSetting.Enable = OAPConvert.OFFON(true);
                setting.Authentication.AuthenticationOpenAPIProtocolSetting.PrimarySetting.TimeOut = m_PrimaryServer.TimeOut.ToString();
                // A null or empty URI leaves ConnectionDestinationURI unset on the node, so an
                // empty string and null produce the same output.
                if (!string.IsNullOrEmpty(m_PrimaryServer.ConnectionDestinationURI))
                {
                    setting.Authentication.AuthenticationOpenAPIProtocolSetting.PrimarySetting.ConnectionDestinationURI = m_PrimaryServer.ConnectionDestinationURI;
                }
            }
            if (m_SecondaryServer != null)
            {
                // Mirrors the primary server mapping field for field. When a server field is
                // added, both blocks, and both blocks in the reading overload, must change
                // together.
                setting.Authentication.AuthenticationOpenAPIProtocolSetting.SecondarySetting = new SecondarySetting();
                setting.Authentication.AuthenticationOpenAPIProtocolSetting.SecondarySetting.Address = m_SecondaryServer.Address;
                setting.Authentication.AuthenticationOpenAPIProtocolSetting.SecondarySetting.PortNo = m_SecondaryServer.PortNo.ToString();
                setting.Authentication.AuthenticationOpenAPIProtocolSetting.SecondarySetting.SslSetting = new SslSetting();
                setting.Authentication.AuthenticationOpenAPIProtocolSetting.SecondarySetting.SslSetting.Enable = OAPConvert.OFFON(true);
                setting.Authentication.AuthenticationOpenAPIProtocolSetting.SecondarySetting.TimeOut = m_SecondaryServer.TimeOut.ToString();
                if (!string.IsNullOrEmpty(m_SecondaryServer.ConnectionDestinationURI))
                {
                    setting.Authentication.AuthenticationOpenAPIProtocolSetting.SecondarySetting.ConnectionDestinationURI = m_SecondaryServer.ConnectionDestinationURI;
                }
            }

            // Authentication function
            setting.Authentication.AuthenticationFunction = new AuthenticationFunction();
            // DownloadType is always written as OAPConvert.OFFON(true). No field of this class
            // controls it.
            setting.Authentication.AuthenticationFunction.DownloadType = OAPConvert.OFFON(true);
            setting.Authentication.AuthenticationFunction.Authentication = OAPConvert.OFFON(m_EnableAuthentication);
            setting.Authentication.AuthenticationFunction.FunctionLimit = OAPConvert.OFFON(m_EnableFunctionLimit);
            setting.Authentication.AuthenticationFunction.NetworkDeviceAuthentication = OAPConvert.OFFON(m_EnableNetworkDeviceAuthentication);
            setting.Authentication.AuthenticationFunction.ConfirmationScreen = OAPConvert.OFFON(m_DisplayConfirmationScreen);
            setting.Authentication.AuthenticationFunction.UserConfiguration = new UserConfiguration();
            setting.Authentication.AuthenticationFunction.UserConfiguration.DefaultApplication = new DefaultApplication();
            // m_DefaultApplication and m_MyPanel are dereferenced without a null check, unlike the
            // servers. Assigning null through their properties makes this method throw
            // NullReferenceException.
            setting.Authentication.AuthenticationFunction.UserConfiguration.DefaultApplication.ChangeDefaultApplication = OAPConvert.OFFON(m_DefaultApplication.AllowUserEdit);
            // EnableDefaultApplication and EnableMyPanel are not declared in this class, so they
            // come from the base type. They are read here and set by the reading overload.
            setting.Authentication.AuthenticationFunction.UserConfiguration.DefaultApplication.Enable = OAPConvert.OFFON(this.EnableDefaultApplication);
            setting.Authentication.AuthenticationFunction.UserConfiguration.MyPanel = new MyPanel();
            setting.Authentication.AuthenticationFunction.UserConfiguration.MyPanel.ChangeMyPanel = OAPConvert.OFFON(m_MyPanel.AllowUserEdit);
            setting.Authentication.AuthenticationFunction.UserConfiguration.MyPanel.Enable = OAPConvert.OFFON(this.EnableMyPanel);
            setting.Authentication.AuthenticationFunction.UserConfiguration.MyPanel.EntryProgramMemoryShortCut = OAPConvert.OFFON(m_MyPanel.AllowProgramMemoryShortcutEdit);
            // The HeartBeatSetting node is always created. When m_HeartBeat is null, its Enable
            // and Interval stay unset.
            setting.Authentication.HeartBeatSetting = new DetailSettingNS.HeartBeatSetting();
            if (m_HeartBeat != null)
            {
                setting.Authentication.HeartBeatSetting.Enable = OAPConvert.OFFON(m_HeartBeat.Enabled);
                // Interval is written only while heartbeat is enabled. For example, Enabled false
                // with Interval 60 writes Enable alone, and the stored 60 does not appear in the
                // tree.
                if (m_HeartBeat.Enabled)
                {
                    setting.Authentication.HeartBeatSetting.Interval = m_HeartBeat.Interval.ToString();
                }
            }

            // Counter Notification
            setting.Authentication.AuthenticationFunction.CounterManagement = OAPConvert.OFFON(m_EnableCounterNotify);
            // This test compares the string that OAPConvert.OFFON produced one line above. Only
            // when it equals "2" is CounterManagementSetting created and m_CounterNotify read;
            // otherwise the node stays null. The check therefore depends on the exact string OFFON
            // returns for the flag.
            if (setting.Authentication.AuthenticationFunction.CounterManagement == "2")
            {
                setting.Authentication.CounterManagementSetting = new CounterManagementSetting();
                // Enum values are written as their underlying integer in decimal and read back
                // with int.Parse and a cast. Renumbering the enum members would change what this
                // data means.
                setting.Authentication.CounterManagementSetting.NotifyTiming = ((int)m_CounterNotify.NotifyTiming).ToString();
                // The notification format is written only for JobComplete timing. For any other
                // timing, the stored SpecialUserCounterNotification is left out of the tree.
                if (m_CounterNotify.NotifyTiming == CounterNotifyTimingType.JobComplete)
                {
                    setting.Authentication.CounterManagementSetting.CounterNotificationFormat = ((int)m_CounterNotify.SpecialUserCounterNotification).ToString();
                }
            }

            // Counter Limitation
            if (m_CounterLimit.LimitType == LimitType.Disabled)
            {
                setting.Authentication.AuthenticationFunction.CounterLimit = OAPConvert.OFFON(false);
            }
            else
            {
                setting.Authentication.AuthenticationFunction.CounterLimit = OAPConvert.OFFON(true);
                setting.Authentication.CounterLimitSetting = new CounterLimitSetting();
                setting.Authentication.CounterLimitSetting.LimitType = ((int)m_CounterLimit.LimitType).ToString();
                setting.Authentication.CounterLimitSetting.JobDelete = new JobDelete();
                setting.Authentication.CounterLimitSetting.JobDelete.DeleteType = OAPConvert.OFFON(m_CounterLimit.AutoDeleteOverflowJobs);
                // A nonzero expiry time writes DeleteTime and overrides the DeleteType taken from
                // AutoDeleteOverflowJobs with the literal "3". For example, JobExpiryTime 30 gives
                // DeleteTime "30" and DeleteType "3", whatever AutoDeleteOverflowJobs holds. A
                // value of 0 keeps the OFFON value and omits DeleteTime.
                if (m_CounterLimit.JobExpiryTime != 0)
                {
                    setting.Authentication.CounterLimitSetting.JobDelete.DeleteTime = m_CounterLimit.JobExpiryTime.ToString();
                    setting.Authentication.CounterLimitSetting.JobDelete.DeleteType = "3";
                }
                // Balance display, off-hook quick send and the account map notify timing are
                // written only for the Credit type. The fax account map timing is always written
                // as off.
                if (m_CounterLimit.LimitType == LimitType.Credit)
                {
                    setting.Authentication.CounterLimitSetting.DisplayBalance = OAPConvert.OFFON(m_CounterLimit.CreditLimit.DisplayBalance.Enable);
                    setting.Authentication.CounterLimitSetting.OffHookQuickSendType = OAPConvert.OFFON(m_CounterLimit.CreditLimit.EnableOffHookQuickSendType);
                    setting.Authentication.CounterLimitSetting.AccountMapNotifyTiming = new AccountMapNotifyTiming();
                    setting.Authentication.CounterLimitSetting.AccountMapNotifyTiming.FaxAccountMapNotifyTiming = OAPConvert.OFFON(false);
                }
                // DisplayBalanceType is written for every type except Disabled, not only for
                // Credit, so CreditLimit.DisplayBalance is read in all of those cases.
                setting.Authentication.CounterLimitSetting.DisplayBalanceType = ((int)m_CounterLimit.CreditLimit.DisplayBalance.DisplayBalanceType).ToString();
            }

            // Operation screen settings
            if (m_AuthenticationScreen != null)
            {
                // The language code goes out as its enum integer. The reading overload casts it
                // back and falls back to LangCode.Japanese when it is missing.
                setting.Authentication.Langcode = ((int)m_AuthenticationScreen.LangCode).ToString();
                setting.Authentication.AuthenticationControlList = PanelConvert.ToAuthenticationControlList(m_AuthenticationScreen);
                setting.Authentication.ControlStateList = PanelConvert.ToControlStateList(m_AuthenticationScreen);
                setting.Authentication.Screen = PanelConvert.ToScreen(m_AuthenticationScreen);
                setting.Authentication.ScreenPartsList = PanelConvert.ToScreenPartsList(m_AuthenticationScreen);
            }
            // m_ApplicationProxy is used without a null check and builds its own node. That node
            // sits at the top of the tree, not under Authentication.
            setting.ApplicationProxySetting = m_ApplicationProxy.ToApplicationProxySetting();

            // Authentication device read settings
            setting.Authentication.ExtAuthDeviceReadData = new ExtAuthDeviceReadData();
            // These later flags are written on every call, so a false value appears explicitly in
            // the tree rather than being omitted.
            setting.Authentication.ExtAuthDeviceReadData.Enable = OAPConvert.OFFON(m_CacheAuthenticationDeviceData);

            // Cache function settings
            setting.Authentication.CacheFunction = new CacheFunction();
            setting.Authentication.CacheFunction.Enable = OAPConvert.OFFON(m_EnableCacheFunction);

            // Single sign-on setting
            setting.SingleSignOnSetting = new SingleSignOnSetting();
            // Single sign-on is a top-level node, beside ApplicationProxySetting, and the reading
            // overload looks for it in the same place.
            setting.SingleSignOnSetting.Enable = OAPConvert.OFFON(m_EnableSSO);

            // Logout notification setting
            setting.Authentication.LogoutNotificationSetting = OAPConvert.OFFON(m_EnableLogoutNotification);

            // Admin privilege login setting
            setting.Authentication.AdminPrivilegeLoginUseSetting = new AdminPrivilegeLoginUseSetting();
            setting.Authentication.AdminPrivilegeLoginUseSetting.Enable = OAPConvert.OFFON(m_EnableAdminPrivilegeLoginUse);

            return setting;
        }

        /// <summary>
        /// Applies a structure of license information to the license information of the authentication application.
        /// </summary>
        /// <param name="source">Structure of license information.</param>
        public void ToLicenseInfo(IF.Common.LicenseInfoNS.LicenseInfo source)
        {
            // A null source only clears Enabled. The codes and the expiration date already held in
            // LicenseInfo are kept.
            if (source == null)
            {
                LicenseInfo.Enabled = false;
                return;
            }

            // Enabled is set before any copying, so a source whose fields are all null still marks
            // the license enabled and leaves the earlier values in place.
            LicenseInfo.Enabled = true;

            // Each code is copied only when present, so a null field never overwrites a value set
            // by an earlier call.
            if (source.ApplicationCode != null)
            {
                LicenseInfo.ApplicationCode = source.ApplicationCode;
            }
            if (source.IndexCode != null)
            {
                LicenseInfo.IndexCode = source.IndexCode;
            }
            if (source.RegionCode != null)
            {
                LicenseInfo.RegionCode = source.RegionCode;
            }
            if (source.VendorCode != null)
            {
                LicenseInfo.VendorCode = source.VendorCode;
            }

            DateTime expiryTime;
            // ExpireDate must match exactly, using the invariant culture: four-digit year,
            // two-digit month and day, a literal T, 24-hour hour, minutes and seconds, and a
            // literal Z. Because the Z is quoted, it is a plain literal: with DateTimeStyles.None
            // the result has Kind Unspecified and is not shifted to any time zone. Any other shape
            // fails TryParseExact, raises no error and keeps the previous date.
            if (source.ExpireDate != null && DateTime.TryParseExact(source.ExpireDate, "yyyyMMdd'T'HHmmss'Z'", DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out expiryTime))
            {
                LicenseInfo.ExpirationDate = expiryTime;
            }
        }

        /// <summary>
        /// Converts the structure of the <see cref="DetailSettingNS.DetailSetting">detail setting</see> to the structure of an authentication application.
        /// </summary>
        /// <param name="source">Structure of the details setting</param>
        /// <exception cref="CommonLibrary.SDKLibraryArgumentNullException">source is null.</exception>
        public virtual void ToDetailSetting(DetailSettingNS.DetailSetting source)
        {
            // Only a null source throws. Every nested node is optional, and a missing node leaves
            // its fields as they were, so this method updates the object rather than resetting it.
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }
            else
            {
                // Authentication server
                if (source.Authentication != null)
                {
                    if (source.Authentication.AuthenticationOpenAPIProtocolSetting != null &&
                        source.Authentication.AuthenticationOpenAPIProtocolSetting.PrimarySetting != null)
                    {
                        // Address and ConnectionDestinationURI are copied even when null, so a
                        // node without them clears the stored values. PortNo and TimeOut keep
                        // their old numbers when absent.
                        m_PrimaryServer.Address = source.Authentication.AuthenticationOpenAPIProtocolSetting.PrimarySetting.Address;
                        if (source.Authentication.AuthenticationOpenAPIProtocolSetting.PrimarySetting.PortNo != null)
                        {
                            // Int32.Parse throws FormatException for text that is not a number and
                            // OverflowException outside the int range. Nothing here catches these
                            // exceptions, so bad text aborts the call and leaves the fields
                            // assigned before that point already changed.
                            m_PrimaryServer.PortNo = Int32.Parse(source.Authentication.AuthenticationOpenAPIProtocolSetting.PrimarySetting.PortNo);
                        }
                        if (source.Authentication.AuthenticationOpenAPIProtocolSetting.PrimarySetting.TimeOut != null)
                        {
                            m_PrimaryServer.TimeOut = Int32.Parse(source.Authentication.AuthenticationOpenAPIProtocolSetting.PrimarySetting.TimeOut);
                        }
                        m_PrimaryServer.ConnectionDestinationURI = source.Authentication.AuthenticationOpenAPIProtocolSetting.PrimarySetting.ConnectionDestinationURI;
                    }
                    if (source.Authentication.AuthenticationOpenAPIProtocolSetting != null &&
                        source.Authentication.AuthenticationOpenAPIProtocolSetting.SecondarySetting != null)
                    {
                        // Same rules as the primary server. A secondary node arriving without a
                        // primary node changes only the secondary server.
                        m_SecondaryServer.Address = source.Authentication.AuthenticationOpenAPIProtocolSetting.SecondarySetting.Address;
                        if (source.Authentication.AuthenticationOpenAPIProtocolSetting.SecondarySetting.PortNo != null)
                        {
                            m_SecondaryServer.PortNo = Int32.Parse(source.Authentication.AuthenticationOpenAPIProtocolSetting.SecondarySetting.PortNo);
                        }
                        if (source.Authentication.AuthenticationOpenAPIProtocolSetting.SecondarySetting.TimeOut != null)
                        {
                            m_SecondaryServer.TimeOut = Int32.Parse(source.Authentication.AuthenticationOpenAPIProtocolSetting.SecondarySetting.TimeOut);
                        }
                        m_SecondaryServer.ConnectionDestinationURI = source.Authentication.AuthenticationOpenAPIProtocolSetting.SecondarySetting.ConnectionDestinationURI;
                    }

                    // Authentication function
                    if (source.Authentication.AuthenticationFunction != null)
                    {
                        // Each flag is converted back from its string only when present. A missing
                        // string keeps the current value rather than resetting it to false.
                        if (source.Authentication.AuthenticationFunction.Authentication != null)
                        {
                            m_EnableAuthentication = OAPConvert.OFFON(source.Authentication.AuthenticationFunction.Authentication);
                        }
                        if (source.Authentication.AuthenticationFunction.FunctionLimit != null)
                        {
                            m_EnableFunctionLimit = OAPConvert.OFFON(source.Authentication.AuthenticationFunction.FunctionLimit);
                        }
                        if (source.Authentication.AuthenticationFunction.NetworkDeviceAuthentication != null)
                        {
                            m_EnableNetworkDeviceAuthentication = OAPConvert.OFFON(source.Authentication.AuthenticationFunction.NetworkDeviceAuthentication);
                        }
                        if (source.Authentication.AuthenticationFunction.ConfirmationScreen != null)
                        {
                            m_DisplayConfirmationScreen = OAPConvert.OFFON(source.Authentication.AuthenticationFunction.ConfirmationScreen);
                        }
                        // DefaultApplication and MyPanel are read only when UserConfiguration
                        // exists. Each of their three or two flags is guarded separately.
                        if (source.Authentication.AuthenticationFunction.UserConfiguration != null &&
                            source.Authentication.AuthenticationFunction.UserConfiguration.DefaultApplication != null)
                        {
                            if (source.Authentication.AuthenticationFunction.UserConfiguration.DefaultApplication.Enable != null)
                            {
                                this.EnableDefaultApplication = OAPConvert.OFFON(source.Authentication.AuthenticationFunction.UserConfiguration.DefaultApplication.Enable);
                            }
                            if (source.Authentication.AuthenticationFunction.UserConfiguration.DefaultApplication.ChangeDefaultApplication != null)
                            {
                                m_DefaultApplication.AllowUserEdit = OAPConvert.OFFON(source.Authentication.AuthenticationFunction.UserConfiguration.DefaultApplication.ChangeDefaultApplication);
                            }
                        }
                        if (source.Authentication.AuthenticationFunction.UserConfiguration != null &&
                            source.Authentication.AuthenticationFunction.UserConfiguration.MyPanel != null)
                        {
                            if (source.Authentication.AuthenticationFunction.UserConfiguration.MyPanel.ChangeMyPanel != null)
                            {
                                m_MyPanel.AllowUserEdit = OAPConvert.OFFON(source.Authentication.AuthenticationFunction.UserConfiguration.MyPanel.ChangeMyPanel);
                            }
                            if (source.Authentication.AuthenticationFunction.UserConfiguration.MyPanel.Enable != null)
                            {
                                this.EnableMyPanel = OAPConvert.OFFON(source.Authentication.AuthenticationFunction.UserConfiguration.MyPanel.Enable);
                            }
                            if (source.Authentication.AuthenticationFunction.UserConfiguration.MyPanel.EntryProgramMemoryShortCut != null)
                            {
                                m_MyPanel.AllowProgramMemoryShortcutEdit = OAPConvert.OFFON(source.Authentication.AuthenticationFunction.UserConfiguration.MyPanel.EntryProgramMemoryShortCut);
                            }
                        }
                        // The heartbeat node is read inside the AuthenticationFunction check. A
                        // tree without AuthenticationFunction therefore leaves heartbeat and
                        // counter management unchanged, even when the HeartBeatSetting node
                        // exists.
                        if (source.Authentication.HeartBeatSetting != null)
                        {
                            if (source.Authentication.HeartBeatSetting.Enable != null)
                            {
                                m_HeartBeat.Enabled = OAPConvert.OFFON(source.Authentication.HeartBeatSetting.Enable);
                            }
                            if (source.Authentication.HeartBeatSetting.Interval != null)
                            {
                                // Convert.ToInt32 parses with the current culture and throws on
                                // bad text the way Int32.Parse does. m_HeartBeat must be non-null
                                // to receive the value.
                                m_HeartBeat.Interval = Convert.ToInt32(source.Authentication.HeartBeatSetting.Interval);
                            }
                        }
                        if (source.Authentication.AuthenticationFunction.CounterManagement != null)
                        {
                            m_EnableCounterNotify = OAPConvert.OFFON(source.Authentication.AuthenticationFunction.CounterManagement);
                        }
                    }

                    // Counter Notification
                    if (source.Authentication.CounterManagementSetting != null)
                    {
                        if (source.Authentication.CounterManagementSetting.NotifyTiming != null)
                        {
                            // The parsed integer is cast to the enum without a range check. An
                            // undefined number is stored as is and goes back out unchanged from
                            // ToDetailSetting().
                            m_CounterNotify.NotifyTiming = (CounterNotifyTimingType)(int.Parse(source.Authentication.CounterManagementSetting.NotifyTiming));
                        }
                        if (source.Authentication.CounterManagementSetting.CounterNotificationFormat != null)
                        {
                            m_CounterNotify.SpecialUserCounterNotification = (SpecialUserCounterNotificationType)(int.Parse(source.Authentication.CounterManagementSetting.CounterNotificationFormat));
                        }
                    }

                    // Counter Limitation
                    if (source.Authentication.CounterLimitSetting != null)
                    {
                        if (source.Authentication.CounterLimitSetting.LimitType != null)
                        {
                            // LimitType alone decides the next write. The CounterLimit flag under
                            // AuthenticationFunction is never read back, so a tree with that flag
                            // off but a non-Disabled type still comes out as enabled.
                            m_CounterLimit.LimitType = (LimitType)(int.Parse(source.Authentication.CounterLimitSetting.LimitType));
                        }
                        if (source.Authentication.CounterLimitSetting.JobDelete != null)
                        {
                            if (source.Authentication.CounterLimitSetting.JobDelete.DeleteType != null)
                            {
                                m_CounterLimit.AutoDeleteOverflowJobs = OAPConvert.OFFON(source.Authentication.CounterLimitSetting.JobDelete.DeleteType);
                            }
                            // DeleteType and DeleteTime are read independently. A tree written
                            // with a nonzero expiry time carries DeleteType "3", and what that
                            // yields for AutoDeleteOverflowJobs depends on OAPConvert.OFFON.
                            if (source.Authentication.CounterLimitSetting.JobDelete.DeleteTime != null)
                            {
                                m_CounterLimit.JobExpiryTime = Int32.Parse(source.Authentication.CounterLimitSetting.JobDelete.DeleteTime);
                            }
                        }
                        if (source.Authentication.CounterLimitSetting.DisplayBalance != null)
                        {
                            // Credit fields are read whatever the limit type, so CreditLimit and
                            // its DisplayBalance must be non-null here.
                            m_CounterLimit.CreditLimit.DisplayBalance.Enable = OAPConvert.OFFON(source.Authentication.CounterLimitSetting.DisplayBalance);
                        }
                        if (source.Authentication.CounterLimitSetting.DisplayBalanceType != null)
                        {
                            m_CounterLimit.CreditLimit.DisplayBalance.DisplayBalanceType = (DisplayBalanceType)(int.Parse(source.Authentication.CounterLimitSetting.DisplayBalanceType));
                        }
                        if (source.Authentication.CounterLimitSetting.OffHookQuickSendType != null)
                        {
                            m_CounterLimit.CreditLimit.EnableOffHookQuickSendType = OAPConvert.OFFON(source.Authentication.CounterLimitSetting.OffHookQuickSendType);
                        }
                    }

                    // Operation screen settings
                    if (source.Authentication.Screen != null)
                    {
                        // The screen is rebuilt from the Screen node, so the earlier input
                        // controls, sub-screens and devices are replaced rather than merged. A
                        // tree with no Screen node keeps the current screen and skips all the
                        // control and state lists below, even when they are present.
                        m_AuthenticationScreen = PanelConvert.ToAuthenticationScreen(source.Authentication.Screen);
                        // Langcode is set before any sub-screen is built because each
                        // AnyParameterInputScreen copies it from the main screen. A missing
                        // Langcode falls back to LangCode.Japanese.
                        if (source.Authentication.Langcode != null)
                        {
                            m_AuthenticationScreen.LangCode = (LangCode)(int.Parse(source.Authentication.Langcode));
                        }
                        else
                        {
                            m_AuthenticationScreen.LangCode = LangCode.Japanese;
                        }
                        if (source.Authentication.AuthenticationControlList != null &&
                            source.Authentication.AuthenticationControlList.Control != null)
                        {
                            // Without ScreenPartsList, every control in the list goes to the main
                            // screen, in list order.
                            if (source.Authentication.ScreenPartsList == null)
                            {
                                foreach (Control inputControl in source.Authentication.AuthenticationControlList.Control)
                                {
                                    m_AuthenticationScreen.InputControls.Add(PanelConvert.ToInputControl(inputControl));
                                }
                            }
                            else
                            {
                                if (source.Authentication.ScreenPartsList.ScreenParts != null)
                                {
                                    foreach (ScreenParts screenParts in source.Authentication.ScreenPartsList.ScreenParts)
                                    {
                                        if (screenParts != null)
                                        {
                                            // A parts entry whose ID equals the main screen's ID
                                            // fills the main screen. Every other non-null entry
                                            // becomes a separate AnyParameterInputScreen.
                                            if (screenParts.ID == m_AuthenticationScreen.ID)
                                            {
                                                if (screenParts.ScreenPartsControlList != null &&
                                                    screenParts.ScreenPartsControlList.ScreenPartsControl != null)
                                                {
                                                    // Controls are added in the order the parts entry
                                                    // lists their IDs, not in the order of the control
                                                    // list. For example, parts IDs B, A against controls
                                                    // A, B add B and then A. A repeated ID, or two
                                                    // controls sharing an ID, adds several entries, and
                                                    // controls no entry names are dropped.
                                                    foreach (ScreenPartsControl screenPartsControl in screenParts.ScreenPartsControlList.ScreenPartsControl)
                                                    {
                                                        foreach (Control inputControl in source.Authentication.AuthenticationControlList.Control)
                                                        {
                                                            if (screenPartsControl.ID == inputControl.ID)
                                                            {
                                                                m_AuthenticationScreen.InputControls.Add(PanelConvert.ToInputControl(inputControl));
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // The sub-screen takes its layout from the parts
                                                // entry and its controls from the same shared
                                                // control list, matched by ID as for the main
                                                // screen.
                                                AnyParameterInputScreen anyParameterInputScreen = PanelConvert.ToAnyParameterInputScreen(screenParts);
                                                anyParameterInputScreen.LangCode = m_AuthenticationScreen.LangCode;
                                                if (screenParts.ScreenPartsControlList != null &&
                                                    screenParts.ScreenPartsControlList.ScreenPartsControl != null)
                                                {
                                                    foreach (ScreenPartsControl screenPartsControl in screenParts.ScreenPartsControlList.ScreenPartsControl)
                                                    {
                                                        foreach (Control inputControl in source.Authentication.AuthenticationControlList.Control)
                                                        {
                                                            if (screenPartsControl.ID == inputControl.ID)
                                                            {
                                                                anyParameterInputScreen.InputControls.Add(PanelConvert.ToInputControl(inputControl));
                                                            }
                                                        }
                                                    }
                                                }
                                                // Sub-screens are appended in ScreenParts order,
                                                // including those that matched no controls.
                                                m_AuthenticationScreen.AnyParameterInputScreens.Add(anyParameterInputScreen);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Control states are read after the controls because they are resolved
                        // against m_AuthenticationScreen.InputControls. Only controls on the main
                        // screen can match; controls on sub-screens cannot.
                        if (source.Authentication.ControlStateList != null &&
                            source.Authentication.ControlStateList.ControlState != null)
                        {
                            foreach (ControlState controlState in source.Authentication.ControlStateList.ControlState)
                            {
                                // A state without an AuthenticationDevice is skipped entirely,
                                // including its disused and must lists.
                                if (controlState != null &&
                                    controlState.AuthenticationDevice != null)
                                {
                                    AuthenticationDeviceSetting authenticationDevice = new AuthenticationDeviceSetting();
                                    authenticationDevice.Product = controlState.AuthenticationDevice.Product;
                                    authenticationDevice.FirmwareVersion = controlState.AuthenticationDevice.FwVersion;
                                    authenticationDevice.Manufacturer = controlState.AuthenticationDevice.Manufacturer;
                                    authenticationDevice.SerialNumber = controlState.AuthenticationDevice.SerialNum;
                                    if (controlState != null &&
                                        controlState.State != null &&
                                        controlState.State.DisusedControlList != null &&
                                        controlState.State.DisusedControlList.Control != null)
                                    {
                                        // An ID in the list that matches no main-screen control is
                                        // ignored. An ID that matches two controls adds both.
                                        foreach (Control control in controlState.State.DisusedControlList.Control)
                                        {
                                            foreach (InputControl inputControl in m_AuthenticationScreen.InputControls)
                                            {
                                                if (control.ID == inputControl.ID)
                                                {
                                                    // The same InputControl object is added, so the
                                                    // device lists share instances with the screen's
                                                    // InputControls, and a change through either
                                                    // reference shows in both.
                                                    authenticationDevice.DisusedInputControls.Add(inputControl);
                                                }
                                            }
                                        }
                                    }
                                    if (controlState != null &&
                                        controlState.State != null &&
                                        controlState.State.MustControlList != null &&
                                        controlState.State.MustControlList.Control != null)
                                    {
                                        foreach (Control control in controlState.State.MustControlList.Control)
                                        {
                                            foreach (InputControl inputControl in m_AuthenticationScreen.InputControls)
                                            {
                                                if (control.ID == inputControl.ID)
                                                {
                                                    authenticationDevice.MustInputControls.Add(inputControl);
                                                }
                                            }
                                        }
                                    }
                                    // A device is added even when both of its lists came out
                                    // empty, so the devices follow the order of the ControlState
                                    // entries.
                                    m_AuthenticationScreen.AuthenticationDevices.Add(authenticationDevice);
                                }
                            }
                        }
                    }
                    // The device cache and cache function flags sit inside the Authentication
                    // check and are left unchanged when Authentication is null.
                    if (source.Authentication.ExtAuthDeviceReadData != null &&
                        source.Authentication.ExtAuthDeviceReadData.Enable != null)
                    {
                        m_CacheAuthenticationDeviceData = OAPConvert.OFFON(source.Authentication.ExtAuthDeviceReadData.Enable);
                    }

                    // Cache function settings
                    if (source.Authentication.CacheFunction != null &&
                        source.Authentication.CacheFunction.Enable != null)
                    {
                        m_EnableCacheFunction = OAPConvert.OFFON(source.Authentication.CacheFunction.Enable);
                    }
                }
                // Proxy and single sign-on live at the top of the tree and are read even when
                // Authentication is null. The proxy object is filled in place by its own overload,
                // so m_ApplicationProxy must be non-null here.
                if (source.ApplicationProxySetting != null)
                {
                    m_ApplicationProxy.ToApplicationProxySetting(source.ApplicationProxySetting);
                }
                if (source.SingleSignOnSetting != null &&
                    source.SingleSignOnSetting.Enable != null)
                {
                    m_EnableSSO = OAPConvert.OFFON(source.SingleSignOnSetting.Enable);
                }
                // The logout notification and admin login settings sit outside the Authentication
                // block above, so each repeats the Authentication null test.
                if (source.Authentication != null &&
                    source.Authentication.LogoutNotificationSetting != null)
                {
                    m_EnableLogoutNotification = OAPConvert.OFFON(source.Authentication.LogoutNotificationSetting);
                }
                if (source.Authentication != null &&
                    source.Authentication.AdminPrivilegeLoginUseSetting != null &&
                    source.Authentication.AdminPrivilegeLoginUseSetting.Enable != null)
                {
                    m_EnableAdminPrivilegeLoginUse = OAPConvert.OFFON(source.Authentication.AdminPrivilegeLoginUseSetting.Enable);
                }
            }
        }
        #endregion

        #region Public Property
        /// <summary>
        /// Retrieve or update information about the primary server.
        /// </summary>
        [XmlIgnore]
        public AuthenticationServerSetting PrimaryServer
        {
            // XmlIgnore on these properties keeps XmlSerializer from writing any of the settings
            // held in this class's fields. The XmlRoot attribute on the class gives the root
            // element the name AuthApplicationSettingInfo.
            get { return m_PrimaryServer; }
            // The setter accepts null. ToDetailSetting() then omits the primary node, but the
            // reading overload throws NullReferenceException when the source carries a primary
            // node.
            set { m_PrimaryServer = value; }
        }

        /// <summary>
        /// Retrieve or update information about the secondary server.
        /// </summary>
        [XmlIgnore]
        public AuthenticationServerSetting SecondaryServer
        {
            get { return m_SecondaryServer; }
            set { m_SecondaryServer = value; }
        }

        /// <summary>
        /// Retrieve or update proxy settings of the authentication application.
        /// </summary>
        [XmlIgnore]
        public ApplicationProxySetting ApplicationProxy
        {
            get { return m_ApplicationProxy; }
            set { m_ApplicationProxy = value; }
        }

        /// <summary>
        /// Retrieve or update the confirmation setting when logging in the panel.
        /// </summary>
        [XmlIgnore]
        public Boolean DisplayConfirmationScreen
        {
            get { return m_DisplayConfirmationScreen; }
            set { m_DisplayConfirmationScreen = value; }
        }

        /// <summary>
        /// Retrieve or update the existence authentication setting of operation.
        /// </summary>
        [XmlIgnore]
        public Boolean EnableAuthentication
        {
            get { return m_EnableAuthentication; }
            set { m_EnableAuthentication = value; }
        }

        /// <summary>
        /// Retrieve or update the existence restriction setting of functions.
        /// </summary>
        [XmlIgnore]
        public Boolean EnableFunctionLimit
        {
            get { return m_EnableFunctionLimit; }
            set { m_EnableFunctionLimit = value; }
        }

        /// <summary>
        /// Retrieve or update the default application setting.
        /// </summary>
        [XmlIgnore]
        public DefaultApplicationSetting DefaultApplication
        {
            get { return m_DefaultApplication; }
            // Null is accepted here, but ToDetailSetting() throws on it, and so does the reading
            // overload when a DefaultApplication node is present.
            set { m_DefaultApplication = value; }
        }

        /// <summary>
        /// Retrieve or update the My-Panel setting.
        /// </summary>
        [XmlIgnore]
        public MyPanelSetting MyPanel
        {
            get { return m_MyPanel; }
            set { m_MyPanel = value; }
        }

        /// <summary>
        /// Retrieve or update the existence network equipment authentication setting.
        /// </summary>
        [XmlIgnore]
        public Boolean EnableNetworkDeviceAuthentication
        {
            get { return m_EnableNetworkDeviceAuthentication; }
            set { m_EnableNetworkDeviceAuthentication = value; }
        }

        /// <summary>
        /// Retrieve or update the setting value of counter notification.
        /// </summary>
        [XmlIgnore]
        public CounterNotifySetting CounterNotify
        {
            get { return m_CounterNotify; }
            // Null is tolerated by ToDetailSetting() only while the counter flag keeps the
            // management block from being written.
            set { m_CounterNotify = value; }
        }

        /// <summary>
        /// Retrieve or update the setting value of counter restriction.
        /// </summary>
        [XmlIgnore]
        public CounterLimitationSetting CounterLimit
        {
            get { return m_CounterLimit; }
            // Must not be set to null: ToDetailSetting() reads LimitType on every call.
            set { m_CounterLimit = value; }
        }


        /// <summary>
        /// Retrieve or update the operation screen settings.
        /// </summary>
        [XmlIgnore]
        public AuthenticationScreen AuthenticationScreen
        {
            get { return m_AuthenticationScreen; }
            // Null makes ToDetailSetting() skip the screen and language settings. The reading
            // overload assigns a new screen whenever the source has a Screen node.
            set { m_AuthenticationScreen = value; }
        }

        /// <summary>
        /// Retrieve or update the counter notification is enabled.
        /// </summary>
        [XmlIgnore]
        public Boolean EnableCounterNotify
        {
            get { return m_EnableCounterNotify; }
            set { m_EnableCounterNotify = value; }
        }

        /// <summary>
        /// Retrieve or update the existence setting to cache authentication device data.
        /// </summary>
        [XmlIgnore]
        public Boolean CacheAuthenticationDeviceData
        {
            get { return m_CacheAuthenticationDeviceData; }
            set { m_CacheAuthenticationDeviceData = value; }
        }

        /// <summary>
        /// Retrieve or set the Setting of Heart Beat.
        /// </summary>
        [XmlIgnore]
        public HeartBeatSetting HeartBeat
        {
            get { return m_HeartBeat;}
            // Null makes ToDetailSetting() leave heartbeat values unset. The reading overload
            // throws NullReferenceException when the source has both AuthenticationFunction and
            // HeartBeatSetting nodes.
            set { m_HeartBeat = value;}
        }

        /// <summary>
        /// Retrieve or update the existence setting of cache function.
        /// </summary>
        [XmlIgnore]
        public Boolean EnableCacheFunction
        {
            get { return m_EnableCacheFunction; }
            set { m_EnableCacheFunction = value; }
        }

        /// <summary>
        /// Retrieve or update single sign-on setting.
        /// </summary>
        [XmlIgnore]
        public Boolean EnableSingleSignOn
        {
            // Backed by m_EnableSSO and written to the top-level SingleSignOnSetting node, not
            // under Authentication.
            get { return m_EnableSSO; }
            set { m_EnableSSO = value; }
        }

        /// <summary>
        /// Retrieve or update logout notification setting.
        /// </summary>
        [XmlIgnore]
        public Boolean EnableLogoutNotification
        {
            get { return m_EnableLogoutNotification; }
            set { m_EnableLogoutNotification = value; }
        }

        /// <summary>
        /// Retrieve or set the eastblishment of admin login Use setting.
        /// </summary>
        [XmlIgnore]
        public Boolean EnableAdminPrivilegeLoginUse
        {
            // Written as AdminPrivilegeLoginUseSetting.Enable under Authentication and read back
            // only when that node and its Enable value exist.
            get { return m_EnableAdminPrivilegeLoginUse; }
            set { m_EnableAdminPrivilegeLoginUse = value; }
        }

        #endregion

    }
}
