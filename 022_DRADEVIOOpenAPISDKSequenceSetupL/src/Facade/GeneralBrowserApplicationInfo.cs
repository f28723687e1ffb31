/*
 * Holds the settings of a general browser application and converts them to and from the
 * DetailSetting and LicenseInfo structures of the common interface layer.
 * ToDetailSetting(DetailSetting) and ToLicenseInfo read incoming values into this object,
 * overwriting mostly what the source supplies. ToDetailSetting() builds a fresh DetailSetting from
 * the current state. Nested parts such as the servers, browser, proxy, hard key and device login
 * each convert themselves through their own To methods, while job-notification, authentication,
 * pull and job-enable values live in inherited properties. XmlSerializer stores the object under
 * the GeneralBrowserApplicationSettingInfo root, skipping members marked XmlIgnore.
 */
using System;
using System.Xml.Serialization;
using System.Globalization;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
	///	<summary>
	///	<para><paramref name=" class"/> クラスは「各種アプリケーション」アプリケーションの設定情報クラスです。</para>
	///	</summary>
	[XmlRoot("GeneralBrowserApplicationSettingInfo")]
	public class GeneralBrowserApplicationInfo : GeneralBrowserApplicationSettingInfo
	{
		/// <summary>
		/// The three server settings are separate objects; the obsolete Server property shares
		/// m_PrimaryServer with PrimaryServer.
		/// </summary>
		private  ServerSetting m_PrimaryServer;
		private  ServerSetting m_SecondaryServer;
		private  ServerSetting m_JobNotifyServer;
		private  BrowserSettingInfo  m_Browser;
		private  ApplicationProxySetting m_ApplicationProxy;
		private  BrowserHardKeySetting m_BrowserHardKey;
		private bool m_GenerateSearchablePDFFileName;
		private bool m_EnableSSO;
		private  AuthenticationDeviceLoginInfo m_AuthenticationDeviceLoginInfo;
		/// <summary>
		/// Event notification flags, all true after construction. They are read from a
		/// DetailSetting only while job notification is enabled.
		/// </summary>
		private bool m_NotifyOnPreviewSetting;
		private bool m_NotifyOnScanStart;
		private bool m_NotifyOnScanTemporaryStop;
		private bool m_NotifyOnScanComplete;
		private bool m_NotifyOnSendStart;
		private bool m_NotifyOnScanJobComplete;
		private bool m_NotifyOnDataReceiveStart;
		private bool m_NotifyOnDataReceiveEnd;
		private bool m_NotifyOnStartPrint;
		private bool m_NotifyOnPrintJobComplete;
		///	<summary>
		///	<para>GeneralBrowserApplicationInfo の新しいインスタンスを初期化します。</para>
		///	</summary>
		public GeneralBrowserApplicationInfo()
		{
			// Every nested setting is created here so the conversion methods can call into it. Of
			// these, only m_BrowserHardKey is re-created later if a caller has set it to null.
			m_PrimaryServer = new ServerSetting();
			m_SecondaryServer = new ServerSetting();
			m_JobNotifyServer = new ServerSetting();
			m_Browser = new BrowserSettingInfo();
			m_ApplicationProxy = new ApplicationProxySetting();
			m_BrowserHardKey = new BrowserHardKeySetting();
			m_GenerateSearchablePDFFileName = false;
            m_EnableSSO = false;
			m_AuthenticationDeviceLoginInfo = new AuthenticationDeviceLoginInfo();
			m_NotifyOnPreviewSetting = true;
			m_NotifyOnScanStart = true;
			m_NotifyOnScanTemporaryStop = true;
			m_NotifyOnScanComplete = true;
			m_NotifyOnSendStart = true;
			m_NotifyOnScanJobComplete = true;
			m_NotifyOnDataReceiveStart = true;
			m_NotifyOnDataReceiveEnd = true;
			m_NotifyOnStartPrint = true;
			m_NotifyOnPrintJobComplete = true;
		}

		public void ToDetailSetting(DetailSetting source)
		{
			if (source == null)
			{
				new SDKLibraryArgumentNullException("source");
			}
			// All reading happens inside this block, so a null source changes nothing.
			if( source != null)
			{
				//GeneralBrowserInfo値変換
				if( source.GeneralBrowser != null )
				{
					// The primary and secondary servers each read from their own part of the
					// protocol setting; a missing part leaves that server's previous values.
					if( source.GeneralBrowser.OpenAPIProtocolSetting != null)
					{
						//一次サーバーの値設定
						if (source.GeneralBrowser.OpenAPIProtocolSetting.PrimarySetting != null)
						{
							m_PrimaryServer.ToServerSetting(source.GeneralBrowser.OpenAPIProtocolSetting.PrimarySetting);
						}
						//二次サーバーの値設定
						if (source.GeneralBrowser.OpenAPIProtocolSetting.SecondarySetting != null)
						{
							m_SecondaryServer.ToSecondaryServerSetting(source.GeneralBrowser.OpenAPIProtocolSetting.SecondarySetting);
						}
					}

					//ジョブ通知の値取得
					if (source.GeneralBrowser.JobNotifySetting != null)
					{
						// When Entry is absent, EnableJobNotify and everything under the job
						// notify setting keep their previous values.
						if (source.GeneralBrowser.JobNotifySetting.Entry != null)
						{
							this.EnableJobNotify = OAPConvert.ONOFF(source.GeneralBrowser.JobNotifySetting.Entry);
							// The notify server, notification type and event flags are read only
							// when the entry turns notification on, so a disabled entry leaves
							// them as they were.
							if (this.EnableJobNotify)
							{
								//プロトコル値取得
								if (source.GeneralBrowser.JobNotifySetting.OpenAPIProtocolSetting != null && source.GeneralBrowser.JobNotifySetting.OpenAPIProtocolSetting.PrimarySetting != null)
								{
									m_JobNotifyServer.ToServerSetting(source.GeneralBrowser.JobNotifySetting.OpenAPIProtocolSetting.PrimarySetting);
								}
								if (source.GeneralBrowser.JobNotifySetting != null && source.GeneralBrowser.JobNotifySetting.NotificationType != null)
								{
									// The text is parsed as an integer and cast to
									// JobNotificationType; Int32.Parse throws FormatException on
									// non-numeric text.
									this.NotificationType = (JobNotificationType)(Int32.Parse(source.GeneralBrowser.JobNotifySetting.NotificationType));
								}
								//スキャンイベント通知を取得
								if (source.GeneralBrowser.JobNotifySetting != null && source.GeneralBrowser.JobNotifySetting.ScanEventSetting != null)
								{
									// Each scan-event flag is overwritten only when its own value
									// is present; the pull-print flags below follow the same rule.
									if (source.GeneralBrowser.JobNotifySetting.ScanEventSetting.PreviewSetting != null)
									{
										m_NotifyOnPreviewSetting = OAPConvert.OFFON(source.GeneralBrowser.JobNotifySetting.ScanEventSetting.PreviewSetting);
									}
									if (source.GeneralBrowser.JobNotifySetting.ScanEventSetting.ScanStart != null)
									{
										m_NotifyOnScanStart = OAPConvert.OFFON(source.GeneralBrowser.JobNotifySetting.ScanEventSetting.ScanStart);
									}
									if (source.GeneralBrowser.JobNotifySetting.ScanEventSetting.ScanTemporaryStop != null)
									{
										m_NotifyOnScanTemporaryStop = OAPConvert.OFFON(source.GeneralBrowser.JobNotifySetting.ScanEventSetting.ScanTemporaryStop);
									}
									if (source.GeneralBrowser.JobNotifySetting.ScanEventSetting.ScanComplete != null)
									{
										m_NotifyOnScanComplete = OAPConvert.OFFON(source.GeneralBrowser.JobNotifySetting.ScanEventSetting.ScanComplete);
									}
									if (source.GeneralBrowser.JobNotifySetting.ScanEventSetting.SendStart != null)
									{
										m_NotifyOnSendStart = OAPConvert.OFFON(source.GeneralBrowser.JobNotifySetting.ScanEventSetting.SendStart);
									}
									if (source.GeneralBrowser.JobNotifySetting.ScanEventSetting.JobComplete != null)
									{
										m_NotifyOnScanJobComplete = OAPConvert.OFFON(source.GeneralBrowser.JobNotifySetting.ScanEventSetting.JobComplete);
									}
								}
								//プルプリントイベント通知を取得
								if (source.GeneralBrowser.JobNotifySetting != null && source.GeneralBrowser.JobNotifySetting.PullPrintEventSetting != null)
								{
									if (source.GeneralBrowser.JobNotifySetting.PullPrintEventSetting.DataReceiveStart != null)
									{
										m_NotifyOnDataReceiveStart = OAPConvert.OFFON(source.GeneralBrowser.JobNotifySetting.PullPrintEventSetting.DataReceiveStart);
									}
									if (source.GeneralBrowser.JobNotifySetting.PullPrintEventSetting.DataReceiveEnd != null)
									{
										m_NotifyOnDataReceiveEnd = OAPConvert.OFFON(source.GeneralBrowser.JobNotifySetting.PullPrintEventSetting.DataReceiveEnd);
									}
									if (source.GeneralBrowser.JobNotifySetting.PullPrintEventSetting.StartPrint != null)
									{
										m_NotifyOnStartPrint = OAPConvert.OFFON(source.GeneralBrowser.JobNotifySetting.PullPrintEventSetting.StartPrint);
									}
									if (source.GeneralBrowser.JobNotifySetting.PullPrintEventSetting.JobComplete != null)
									{
										m_NotifyOnPrintJobComplete = OAPConvert.OFFON(source.GeneralBrowser.JobNotifySetting.PullPrintEventSetting.JobComplete);
									}
								}
							}
						}
					}
					//認証タイプをジェネラルブラウザ値から取得
					if (source.GeneralBrowser.AuthenticationType != null)
					{
                        // Parsed and cast the same way as the notification type.
                        this.AuthenticationType = (ApplicationAuthenticationType)(Int32.Parse(source.GeneralBrowser.AuthenticationType));
					}
					//プルの値取得
					if (source.GeneralBrowser.GeneralBrowserPullFunction != null)
					{
						// AppNode is copied without a null check, so a missing value in the source
						// replaces the current one with null.
						this.AppNode = source.GeneralBrowser.GeneralBrowserPullFunction.AppNode;
                        if (source.GeneralBrowser.GeneralBrowserPullFunction.WithRelayServerAuthentication != null)
                        {
                            this.WithRelayServerAuthentication = OAPConvert.OFFON(source.GeneralBrowser.GeneralBrowserPullFunction.WithRelayServerAuthentication);
                        }
					}
				}
				//セットアップより取得
				//ブラウザの値設定
				if (source.BrowserInfo != null)
				{
					// Delegates to the BrowserSettingInfo overload, which parses the timeout and
					// cookie as integers and splits local file URLs. m_Browser is used without a
					// null check here.
					m_Browser.ToBrowserInfo(source.BrowserInfo);
				}
				//プロキシを取得
				if (source.ApplicationProxySetting != null)
				{
					m_ApplicationProxy.ToApplicationProxySetting(source.ApplicationProxySetting);
				}
				//ブラウザハードキーの値設定
				if (source.BrowserHardKeySetting != null)
				{
					// The hard-key setting is re-created if the BrowserHardKey property was set to
					// null; the browser, proxy and device-login objects get no such guard.
					if (m_BrowserHardKey == null)
					{
						m_BrowserHardKey = new BrowserHardKeySetting();
					}
					m_BrowserHardKey.ToBrowserHardKeySetting(source.BrowserHardKeySetting);
				}
				//機能有効の設定取得
				if (source.GeneralBrowser != null && source.GeneralBrowser.PullPrintJobEnable != null)
				{
					this.EnablePullPrintJob = OAPConvert.OFFON(source.GeneralBrowser.PullPrintJobEnable);
				}
				if (source.GeneralBrowser != null && source.GeneralBrowser.ScanJobEnable != null)
				{
					this.EnableScanJob = OAPConvert.OFFON(source.GeneralBrowser.ScanJobEnable);
				}
				//searchablePdfファイル追加文字列
				if (source.GeneralBrowser != null && source.GeneralBrowser.SearchablePdfAdditionalFileName != null)
				{
					// Only the Enable value of the searchable-PDF container is read.
					m_GenerateSearchablePDFFileName = OAPConvert.OFFON(source.GeneralBrowser.SearchablePdfAdditionalFileName.Enable);
				}
				//SSO情報
				if (source.SingleSignOnSetting != null)
				{
					if(source.SingleSignOnSetting.Enable != null)
					{
						m_EnableSSO = OAPConvert.OFFON(source.SingleSignOnSetting.Enable);
					}
				}
				// 認証デバイスログイン情報
				if (source.AuthenticationDeviceLoginInfo != null)
				{
					m_AuthenticationDeviceLoginInfo.ToAuthenticationDeviceLoginInfo(source.AuthenticationDeviceLoginInfo);
				}
			}
		}

		/// <summary>
		/// Copies license data into the inherited LicenseInfo. A null source marks the license
		/// disabled and returns at once, leaving its codes and expiration date untouched. Otherwise
		/// Enabled becomes true and each code is copied only when present.
		/// </summary>
		public void ToLicenseInfo(IF.Common.LicenseInfoNS.LicenseInfo source)
		{
			if (source == null)
			{
				this.LicenseInfo.Enabled = false;
				return;
			}
			this.LicenseInfo.Enabled = true;
			if (source.ApplicationCode != null)
			{
				this.LicenseInfo.ApplicationCode = source.ApplicationCode;
			}
			if (source.IndexCode != null)
			{
				this.LicenseInfo.IndexCode = source.IndexCode;
			}
			if (source.RegionCode != null)
			{
				this.LicenseInfo.RegionCode = source.RegionCode;
			}
			if (source.VendorCode != null)
			{
				this.LicenseInfo.VendorCode = source.VendorCode;
			}
			DateTime date;
			// The expiry must match the pattern exactly: eight date digits, a literal T, six time
			// digits and a literal Z, read with invariant culture. Because the Z is a quoted
			// literal, the result has Kind Unspecified, not Utc. Text that fails to parse leaves
			// ExpirationDate unchanged.
			if (source.ExpireDate != null && DateTime.TryParseExact(source.ExpireDate, "yyyyMMdd'T'HHmmss'Z'", DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out date))
			{
				this.LicenseInfo.ExpirationDate = date;
			}
		}

		///	<summary>
		///	<para>インスタンス変数の値から詳細設定クラスのインスタンスを初期化して取得します。</para>
		///	</summary>
		///	<returns>
		///	<para>GeneralBrowserApplicationInfoクラスのプロパティをDetailSettingクラスに変換したDetailSettingクラスのインスタンス</para>
		///	</returns>
		public DetailSetting ToDetailSetting()
		{
			// GeneralBrowser, its protocol setting, pull function, job notify setting, browser
			// info and searchable-PDF container are always created; the remaining parts depend on
			// null checks or flags.
			DetailSetting detailSetting = new DetailSetting();
			detailSetting.GeneralBrowser = new IF.Common.DetailSettingNS.GeneralBrowser();
			detailSetting.GeneralBrowser.OpenAPIProtocolSetting = new OpenAPIProtocolSetting();
			if (m_PrimaryServer != null)
			{
				detailSetting.GeneralBrowser.OpenAPIProtocolSetting.PrimarySetting = m_PrimaryServer.ToServerSetting();
			}
			if (m_SecondaryServer != null)
			{
				detailSetting.GeneralBrowser.OpenAPIProtocolSetting.SecondarySetting = m_SecondaryServer.ToSecondaryServerSetting();
			}
			detailSetting.GeneralBrowser.GeneralBrowserPullFunction = new GeneralBrowserPullFunction(); 
			detailSetting.GeneralBrowser.GeneralBrowserPullFunction.AppNode = this.AppNode;
			detailSetting.GeneralBrowser.JobNotifySetting = new JobNotifySetting();
			// Entry is always written, but the notify server, type and event settings only when
			// notification is enabled.
			detailSetting.GeneralBrowser.JobNotifySetting.Entry = OAPConvert.ONOFF(this.EnableJobNotify);
			if (this.EnableJobNotify)
			{
				detailSetting.GeneralBrowser.JobNotifySetting.OpenAPIProtocolSetting = new OpenAPIProtocolSetting();
				// The notify server goes through the same ToServerSetting conversion as the
				// primary server before its timeout is cleared.
				detailSetting.GeneralBrowser.JobNotifySetting.OpenAPIProtocolSetting.PrimarySetting = m_JobNotifyServer.ToServerSetting();
                // 通知先の [タイムアウト] は未サポートため、一旦 null に
                detailSetting.GeneralBrowser.JobNotifySetting.OpenAPIProtocolSetting.PrimarySetting.TimeOut = null;
				detailSetting.GeneralBrowser.JobNotifySetting.NotificationType = ((Int32)this.NotificationType).ToString();
				// Event settings are written only for SpecifiedJob, and each group only when its
				// job kind is enabled. Example: SpecifiedJob with scan enabled and pull print
				// disabled yields a ScanEventSetting but no PullPrintEventSetting.
				if (this.NotificationType == JobNotificationType.SpecifiedJob)
				{
					if (this.EnableScanJob)
					{
						detailSetting.GeneralBrowser.JobNotifySetting.ScanEventSetting = new ScanEventSetting();
						detailSetting.GeneralBrowser.JobNotifySetting.ScanEventSetting.PreviewSetting = OAPConvert.OFFON(m_NotifyOnPreviewSetting);
						detailSetting.GeneralBrowser.JobNotifySetting.ScanEventSetting.ScanStart = OAPConvert.OFFON(m_NotifyOnScanStart);
						detailSetting.GeneralBrowser.JobNotifySetting.ScanEventSetting.ScanTemporaryStop = OAPConvert.OFFON(m_NotifyOnScanTemporaryStop);
						detailSetting.GeneralBrowser.JobNotifySetting.ScanEventSetting.ScanComplete = OAPConvert.OFFON(m_NotifyOnScanComplete);
						detailSetting.GeneralBrowser.JobNotifySetting.ScanEventSetting.SendStart = OAPConvert.OFFON(m_NotifyOnSendStart);
						detailSetting.GeneralBrowser.JobNotifySetting.ScanEventSetting.JobComplete = OAPConvert.OFFON(m_NotifyOnScanJobComplete);
					}
					if (this.EnablePullPrintJob)
					{
						detailSetting.GeneralBrowser.JobNotifySetting.PullPrintEventSetting = new PullPrintEventSetting();
						detailSetting.GeneralBrowser.JobNotifySetting.PullPrintEventSetting.DataReceiveStart = OAPConvert.OFFON(m_NotifyOnDataReceiveStart);
						detailSetting.GeneralBrowser.JobNotifySetting.PullPrintEventSetting.DataReceiveEnd = OAPConvert.OFFON(m_NotifyOnDataReceiveEnd);
						detailSetting.GeneralBrowser.JobNotifySetting.PullPrintEventSetting.StartPrint = OAPConvert.OFFON(m_NotifyOnStartPrint);
						detailSetting.GeneralBrowser.JobNotifySetting.PullPrintEventSetting.JobComplete = OAPConvert.OFFON(m_NotifyOnPrintJobComplete);
					}
				}
			}
            // The enum is written as its integer in decimal, the form the reading method parses
            // back.
            detailSetting.GeneralBrowser.AuthenticationType = ((Int32)this.AuthenticationType).ToString();
            detailSetting.GeneralBrowser.GeneralBrowserPullFunction.WithRelayServerAuthentication = OAPConvert.OFFON(this.WithRelayServerAuthentication);
			if (m_ApplicationProxy != null)
			{
				detailSetting.ApplicationProxySetting = m_ApplicationProxy.ToApplicationProxySetting();
			}
			// Unlike the proxy and hard key, m_Browser has no null check, so the Browser property
			// must not be null when this is called.
			detailSetting.BrowserInfo = m_Browser.ToBrowserInfo();
			if (m_BrowserHardKey != null)
			{
				detailSetting.BrowserHardKeySetting = m_BrowserHardKey.ToBrowserHardKeySetting();
			}
			detailSetting.GeneralBrowser.ScanJobEnable = OAPConvert.OFFON(this.EnableScanJob);
			detailSetting.GeneralBrowser.PullPrintJobEnable = OAPConvert.OFFON(this.EnablePullPrintJob);
			detailSetting.GeneralBrowser.SearchablePdfAdditionalFileName = new SearchablePdfAdditionalFileName();
            if (detailSetting.GeneralBrowser.SearchablePdfAdditionalFileName != null)
            {
                detailSetting.GeneralBrowser.SearchablePdfAdditionalFileName.Enable = OAPConvert.OFFON(m_GenerateSearchablePDFFileName);
            }
            if (detailSetting.GeneralBrowser != null)
            {
                //認証のタイプがユーザー認証の場合のみ、認証を反映する
                if ((detailSetting.GeneralBrowser.AuthenticationType == "1") || (detailSetting.GeneralBrowser.AuthenticationType == "3"))
                {
                    detailSetting.SingleSignOnSetting = new SingleSignOnSetting();
                    detailSetting.SingleSignOnSetting.Enable = OAPConvert.OFFON(m_EnableSSO);
                }
               
            }
			if (m_AuthenticationDeviceLoginInfo != null)
			{
				detailSetting.AuthenticationDeviceLoginInfo = m_AuthenticationDeviceLoginInfo.ToAuthenticationDeviceLoginInfo();
			}
			return detailSetting;
		}
		/// <summary>
		/// <para>一次サーバー情報。</para>
		/// </summary>
		[XmlIgnore]
		[Obsolete("This property will be removed in the nerxt version of SDK Release. Instead please use the PrimaryServer Property")]
		public ServerSetting Server
		{
			// Same field as PrimaryServer, so setting either property replaces the object the
			// other returns.
			get { return  m_PrimaryServer; }
			set { m_PrimaryServer = value; }
		}
		/// <summary>
		/// <para>一次サーバー情報。</para>
		/// </summary>
		[XmlIgnore]
		public  ServerSetting PrimaryServer
		{
			get { return  m_PrimaryServer; }
			set { m_PrimaryServer = value; }
		}
		/// <summary>
		/// <para>二次サーバー情報。</para>
		/// </summary>
		[XmlIgnore]
		public  ServerSetting SecondaryServer
		{
			get { return  m_SecondaryServer; }
			set { m_SecondaryServer = value; }
		}
		/// <summary>
		/// <para>通信プロキシ情報。</para>
		/// </summary>
		[XmlIgnore]
		public  ApplicationProxySetting ApplicationProxy
		{
			get { return  m_ApplicationProxy; }
			set { m_ApplicationProxy = value; }
		}
		/// <summary>
		/// <para>ジョブ状態通知サーバー情報。</para>
		/// </summary>
		[XmlIgnore]
		public  ServerSetting JobNotifyServer
		{
			get { return  m_JobNotifyServer; }
			set { m_JobNotifyServer = value; }
		}
		/// <summary>
		/// <para>ブラウザ情報。</para>
		/// </summary>
		[XmlIgnore]
		public  BrowserSettingInfo Browser
		{
			get { return  m_Browser; }
			set { m_Browser = value; }
		}
		/// <summary>
		/// <para>ブラウザハードキー情報。</para>
		/// </summary>
		[XmlIgnore]
		public  BrowserHardKeySetting BrowserHardKey
		{
			get { return  m_BrowserHardKey; }
			set { m_BrowserHardKey = value; }
		}
		/// <summary>
		/// <para>ブラウザファイル出力時のファイル名に検索用接尾辞PDFの生成を設定します true=有効</para>
		/// </summary>
		public bool GenerateSearchablePDFFileName
		{
			// Not marked XmlIgnore, so as a public read/write property it is included when
			// XmlSerializer writes this object; EnableSingleSignOn is handled the same way.
			get { return m_GenerateSearchablePDFFileName; }
			set { m_GenerateSearchablePDFFileName = value; }
		}
		
		/// <summary>
		/// <para>ブラウザのログオンメニューのシングルサインオンが有効か設定する、true=有効</para>
		/// </summary>
		public bool EnableSingleSignOn
		{
			get { return m_EnableSSO; }
			set { m_EnableSSO = value; }
		}
		/// <summary>
		/// <para>認証デバイスと連携しログインする設定情報</para>
		/// </summary>
		[XmlIgnore]
		public AuthenticationDeviceLoginInfo AuthenticationDeviceLoginInfo
		{
			get { return m_AuthenticationDeviceLoginInfo; }
			set { m_AuthenticationDeviceLoginInfo = value; }
		}
		/// <summary>
		/// <para>ジョブ通知 プレビュー設定(1:通知する)</para>
		/// </summary>
		[XmlIgnore]
		public bool NotifyOnPreviewSetting
		{
			// The scan-event flags are excluded from XML serialization; they travel through the
			// DetailSetting conversion.
			get { return m_NotifyOnPreviewSetting; }
			set { m_NotifyOnPreviewSetting = value; }
		}
		/// <summary>
		/// <para>ジョブ通知 スキャン開始設定(1:通知する)</para>
		/// </summary>
		[XmlIgnore]
		public bool NotifyOnScanStart
		{
			get { return m_NotifyOnScanStart; }
			set { m_NotifyOnScanStart = value; }
		}
		/// <summary>
		/// <para>ジョブ通知 スキャン完了設定(1:通知する)</para>
		/// </summary>
		[XmlIgnore]
		public bool NotifyOnScanComplete
		{
			get { return m_NotifyOnScanComplete; }
			set { m_NotifyOnScanComplete = value; }
		}
		/// <summary>
		/// <para>ジョブ通知 送信開始設定(1:通知する)</para>
		/// </summary>
		[XmlIgnore]
		public bool NotifyOnSendStart
		{
			get { return m_NotifyOnSendStart; }
			set { m_NotifyOnSendStart = value; }
		}
		/// <summary>
		/// <para>ジョブ通知 一時停止設定(1:通知する)</para>
		/// </summary>
		[XmlIgnore]
		public bool NotifyOnScanTemporaryStop
		{
			get { return m_NotifyOnScanTemporaryStop; }
			set { m_NotifyOnScanTemporaryStop = value; }
		}
		/// <summary>
		/// <para>ジョブ通知 スキャンジョブ完了設定(1:通知する)</para>
		/// </summary>
		[XmlIgnore]
		public bool NotifyOnScanJobComplete
		{
			get { return m_NotifyOnScanJobComplete; }
			set { m_NotifyOnScanJobComplete = value; }
		}
		/// <summary>
		/// <para>ジョブ通知 データ受信開始設定(1:通知する)</para>
		/// </summary>
		public bool NotifyOnDataReceiveStart
		{
			// Unlike the scan-event flags, this and the next three print-event flags have no
			// XmlIgnore, so XmlSerializer writes them.
			get { return m_NotifyOnDataReceiveStart; }
			set { m_NotifyOnDataReceiveStart = value; }
		}
		/// <summary>
		/// <para>ジョブ通知 データ受信完了設定(1:通知する)</para>
		/// </summary>
		public bool NotifyOnDataReceiveEnd
		{
			get { return m_NotifyOnDataReceiveEnd; }
			set { m_NotifyOnDataReceiveEnd = value; }
		}
		/// <summary>
		/// <para>ジョブ通知 プリント開始設定(1:通知する)</para>
		/// </summary>
		public bool NotifyOnStartPrint
		{
			get { return m_NotifyOnStartPrint; }
			set { m_NotifyOnStartPrint = value; }
		}
		/// <summary>
		/// <para>ジョブ通知 プリントジョブ完了設定(1:通知する)</para>
		/// </summary>
		public bool NotifyOnPrintJobComplete
		{
			get { return m_NotifyOnPrintJobComplete; }
			set { m_NotifyOnPrintJobComplete = value; }
		}

	}
}
