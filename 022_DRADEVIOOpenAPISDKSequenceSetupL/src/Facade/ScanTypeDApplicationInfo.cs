/*
 * Models a scan type D application's device setting and converts it to and from the DetailSetting
 * interface tree, filling Scan.TypeD plus the proxy, single sign-on and device login sections.
 * ToDetailSetting() builds a new tree from the fields here and from EnableJobNotify,
 * NotificationType and AuthenticationType of the base class; ToDetailSetting(source) merges a
 * received tree back, changing only values that are present. ToLicenseInfo copies a license block
 * into the inherited LicenseInfo. Server, proxy and login parts are handed to their own objects
 * through matching method pairs, such as ToServerSetting for the primary server and
 * ToSecondaryServerSetting for the secondary one.
 */
using System;
using System.Globalization;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LicenseInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// XML serialization names the root element ScanApplicationSettingInfo, and since every other
    /// property declared here is marked XmlIgnore, EnableSingleSignOn is the only one of this
    /// class's own properties that is written to XML.
    /// </summary>
    [XmlRoot("ScanApplicationSettingInfo")]
    public class ScanTypeDApplicationInfo : ScanApplicationSettingInfo
    {
        /// <summary>
        /// The nested setting objects start non-null, which the merge method relies on, since it
        /// calls into them without null checks.
        /// </summary>
        private ServerSetting m_PrimaryServer = new ServerSetting();
        private ServerSetting m_SecondaryServer = new ServerSetting();
        private ServerSetting m_JobNotifyServer = new ServerSetting();
        private ApplicationProxySetting m_ApplicationProxy = new ApplicationProxySetting();
        private bool m_SkipJobTicketScreen = false;
        private bool m_GenerateSearchablePDFFileName = false;
        /// <summary>
        /// Left at the enum's zero value until set or parsed; it is sent as its integer, e.g. 0
        /// becomes "0".
        /// </summary>
        private Mode m_DefaultMode;
        private bool m_EnableSSO = false;
        private AuthenticationDeviceLoginInfo m_AuthenticationDeviceLoginInfo = new AuthenticationDeviceLoginInfo();

        //Job Notification Event Settings Start
        private bool m_NotifyOnPreviewSetting = true;
        /// <summary>
        /// All six event flags default to true, so unless changed each is converted from true when
        /// the event block is built.
        /// </summary>
        private bool m_NotifyOnScanStart = true;
        private bool m_NotifyOnScanTemporaryStop = true;
        private bool m_NotifyOnScanComplete = true;
        private bool m_NotifyOnSendStart = true;
        private bool m_NotifyOnScanJobComplete = true;
        //Job Notification Event Settings End
        public ScanTypeDApplicationInfo()
        {
        }

        /// <summary>
        /// Builds a new DetailSetting on each call; the Scan, TypeD and ScanTypeDFunction
        /// containers are created unconditionally, while server, proxy and login parts are added
        /// only when their objects are non-null.
        /// </summary>
        public virtual DetailSetting ToDetailSetting()
        {
            DetailSetting detailSetting = new DetailSetting();

            detailSetting.Scan = new Scan();
            detailSetting.Scan.TypeD = new TypeD();
            detailSetting.Scan.TypeD.OpenAPIProtocolSetting = new OpenAPIProtocolSetting();

            if (m_PrimaryServer != null)
            {
                detailSetting.Scan.TypeD.OpenAPIProtocolSetting.PrimarySetting = m_PrimaryServer.ToServerSetting();
            }

            if (m_SecondaryServer != null)
            {
                detailSetting.Scan.TypeD.OpenAPIProtocolSetting.SecondarySetting = m_SecondaryServer.ToSecondaryServerSetting();
            }

            detailSetting.Scan.TypeD.ScanTypeDFunction = new ScanTypeDFunction();

            detailSetting.Scan.TypeD.ScanTypeDFunction.JobNotifySetting = new JobNotifySetting();
            // Entry is converted with ONOFF while the other switches use OFFON, and the merge
            // method reads Entry back with ONOFF, so both directions must keep using the same
            // converter.
            detailSetting.Scan.TypeD.ScanTypeDFunction.JobNotifySetting.Entry = OAPConvert.ONOFF(this.EnableJobNotify);
            if (this.EnableJobNotify)
            {
                // The notify server, type and event flags are sent only when job notification is
                // on; when it is off only Entry is written.
                detailSetting.Scan.TypeD.ScanTypeDFunction.JobNotifySetting.OpenAPIProtocolSetting = new OpenAPIProtocolSetting();
                detailSetting.Scan.TypeD.ScanTypeDFunction.JobNotifySetting.OpenAPIProtocolSetting.PrimarySetting = m_JobNotifyServer.ToServerSetting();
                // The TimeOut produced by the server conversion is cleared, so the job-notify
                // server is sent without a timeout value while the primary server keeps its own.
                detailSetting.Scan.TypeD.ScanTypeDFunction.JobNotifySetting.OpenAPIProtocolSetting.PrimarySetting.TimeOut = null;
                // The enum's integer value is sent as text, for example a member with value 1
                // becomes "1".
                detailSetting.Scan.TypeD.ScanTypeDFunction.JobNotifySetting.NotificationType = ((int)this.NotificationType).ToString();

                // Event switches belong only to the job-completion type; for any other type
                // ScanEventSetting stays null and the six flags are not sent.
                if (this.NotificationType == JobNotificationType.JobCompletionNotification)
                {
                    detailSetting.Scan.TypeD.ScanTypeDFunction.JobNotifySetting.ScanEventSetting = new ScanEventSetting();
                    detailSetting.Scan.TypeD.ScanTypeDFunction.JobNotifySetting.ScanEventSetting.PreviewSetting = OAPConvert.OFFON(m_NotifyOnPreviewSetting);
                    detailSetting.Scan.TypeD.ScanTypeDFunction.JobNotifySetting.ScanEventSetting.ScanStart = OAPConvert.OFFON(m_NotifyOnScanStart);
                    detailSetting.Scan.TypeD.ScanTypeDFunction.JobNotifySetting.ScanEventSetting.ScanTemporaryStop = OAPConvert.OFFON(m_NotifyOnScanTemporaryStop);
                    detailSetting.Scan.TypeD.ScanTypeDFunction.JobNotifySetting.ScanEventSetting.ScanComplete = OAPConvert.OFFON(m_NotifyOnScanComplete);
                    detailSetting.Scan.TypeD.ScanTypeDFunction.JobNotifySetting.ScanEventSetting.SendStart = OAPConvert.OFFON(m_NotifyOnSendStart);
                    detailSetting.Scan.TypeD.ScanTypeDFunction.JobNotifySetting.ScanEventSetting.JobComplete = OAPConvert.OFFON(m_NotifyOnScanJobComplete);
                }
            }

            // Written before the single sign-on check below, which tests this string rather than
            // the enum.
            detailSetting.Scan.TypeD.ScanTypeDFunction.AuthenticationType = ((int)this.AuthenticationType).ToString();

            detailSetting.Scan.TypeD.ScanTypeDFunction.JobTicketSkip = new JobTicketSkip();
            detailSetting.Scan.TypeD.ScanTypeDFunction.JobTicketSkip.Enable = OAPConvert.OFFON(m_SkipJobTicketScreen);

            detailSetting.Scan.TypeD.ScanTypeDFunction.InitialMode = ((int)m_DefaultMode).ToString();

            if (m_ApplicationProxy != null)
            {
                detailSetting.ApplicationProxySetting = m_ApplicationProxy.ToApplicationProxySetting();
            }

            detailSetting.Scan.TypeD.SearchablePdfAdditionalFileName = new SearchablePdfAdditionalFileName();
            detailSetting.Scan.TypeD.SearchablePdfAdditionalFileName.Enable = OAPConvert.OFFON(m_GenerateSearchablePDFFileName);

            if (detailSetting.Scan != null && detailSetting.Scan.TypeD != null && detailSetting.Scan.TypeD.ScanTypeDFunction != null)
            {
                // Single sign-on is attached only for authentication type strings "1" and "3"; for
                // other types EnableSingleSignOn is not sent even when true.
                if (detailSetting.Scan.TypeD.ScanTypeDFunction.AuthenticationType == "1" || detailSetting.Scan.TypeD.ScanTypeDFunction.AuthenticationType == "3")
                {
                    detailSetting.SingleSignOnSetting = new SingleSignOnSetting();
                    detailSetting.SingleSignOnSetting.Enable = OAPConvert.OFFON(m_EnableSSO);
                }
            }

            // A null login object leaves the login section of the result unset.
            if (m_AuthenticationDeviceLoginInfo != null)
            {
                detailSetting.AuthenticationDeviceLoginInfo = m_AuthenticationDeviceLoginInfo.ToAuthenticationDeviceLoginInfo();
            }

            return detailSetting;
        }

        /// <summary>
        /// Fills the inherited LicenseInfo from an interface license block; a null block marks the
        /// license disabled and returns without touching the codes or expiration date.
        /// </summary>
        public void ToLicenseInfo(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LicenseInfoNS.LicenseInfo source)
        {
            if (source == null)
            {
                this.LicenseInfo.Enabled = false;
                return;
            }

            this.LicenseInfo.Enabled = true;

            // Each code is copied only when present, so missing codes keep whatever LicenseInfo
            // held before.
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

            DateTime time;
            // The text must match the format exactly, with T and Z as literal characters;
            // DateTimeStyles.None leaves the result's Kind unspecified instead of converting it to
            // UTC, and a missing or malformed date keeps the previous ExpirationDate.
            if (source.ExpireDate != null && DateTime.TryParseExact(source.ExpireDate, "yyyyMMdd'T'HHmmss'Z'", DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out time))
            {
                this.LicenseInfo.ExpirationDate = time;
            }
        }

        /// <summary>
        /// Merges a received DetailSetting into this object, descending the tree with a null check
        /// at each level so absent branches keep the current values; being virtual, it may be
        /// overridden by derived types.
        /// </summary>
        public virtual void ToDetailSetting(DetailSetting source)
        {
            // A null source returns with nothing changed.
            if (source == null)
            {
                new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("source");
                return;
            }
            if (source.Scan != null)
            {
                if (source.Scan.TypeD != null && source.Scan.TypeD.OpenAPIProtocolSetting != null)
                {
                    if (source.Scan.TypeD.OpenAPIProtocolSetting.PrimarySetting != null)
                    {
                        // The nested objects are updated in place through their own merge methods
                        // instead of being replaced, so fields the source omits survive.
                        this.m_PrimaryServer.ToServerSetting(source.Scan.TypeD.OpenAPIProtocolSetting.PrimarySetting);
                    }
                    if (source.Scan.TypeD.OpenAPIProtocolSetting.SecondarySetting != null)
                    {
                        this.m_SecondaryServer.ToSecondaryServerSetting(source.Scan.TypeD.OpenAPIProtocolSetting.SecondarySetting);
                    }
                }
                if (source.Scan.TypeD != null && source.Scan.TypeD.ScanTypeDFunction != null)
                {
                    if (source.Scan.TypeD.ScanTypeDFunction.JobNotifySetting != null && source.Scan.TypeD.ScanTypeDFunction.JobNotifySetting.Entry != null)
                    {
                        // EnableJobNotify is updated before the check below, so the new Entry
                        // decides whether the notify branch is read; if Entry is absent the
                        // previous flag decides.
                        this.EnableJobNotify = OAPConvert.ONOFF(source.Scan.TypeD.ScanTypeDFunction.JobNotifySetting.Entry);
                    }
                    if (this.EnableJobNotify)
                    {
                        if (source.Scan.TypeD.ScanTypeDFunction.JobNotifySetting != null && source.Scan.TypeD.ScanTypeDFunction.JobNotifySetting.OpenAPIProtocolSetting != null && source.Scan.TypeD.ScanTypeDFunction.JobNotifySetting.OpenAPIProtocolSetting.PrimarySetting != null)
                        {
                            this.m_JobNotifyServer.ToServerSetting(source.Scan.TypeD.ScanTypeDFunction.JobNotifySetting.OpenAPIProtocolSetting.PrimarySetting);
                        }
                        if (source.Scan.TypeD.ScanTypeDFunction.JobNotifySetting != null && source.Scan.TypeD.ScanTypeDFunction.JobNotifySetting.NotificationType != null)
                        {
                            // int.Parse throws FormatException on non-numeric text, and the cast
                            // does not check the value, so a number with no matching enum member
                            // is stored as it is.
                            this.NotificationType = (JobNotificationType)int.Parse(source.Scan.TypeD.ScanTypeDFunction.JobNotifySetting.NotificationType);
                        }

                        if (source.Scan.TypeD.ScanTypeDFunction.JobNotifySetting != null && source.Scan.TypeD.ScanTypeDFunction.JobNotifySetting.ScanEventSetting != null)
                        {
                            // Each event switch is read only when present, keeping the earlier
                            // flag otherwise; they are read whatever the notification type, though
                            // only the job-completion type sends them back.
                            if (source.Scan.TypeD.ScanTypeDFunction.JobNotifySetting.ScanEventSetting.PreviewSetting != null)
                            {
                                this.m_NotifyOnPreviewSetting = OAPConvert.OFFON(source.Scan.TypeD.ScanTypeDFunction.JobNotifySetting.ScanEventSetting.PreviewSetting);
                            }
                            if (source.Scan.TypeD.ScanTypeDFunction.JobNotifySetting.ScanEventSetting.ScanStart != null)
                            {
                                this.m_NotifyOnScanStart = OAPConvert.OFFON(source.Scan.TypeD.ScanTypeDFunction.JobNotifySetting.ScanEventSetting.ScanStart);
                            }
                            if (source.Scan.TypeD.ScanTypeDFunction.JobNotifySetting.ScanEventSetting.ScanTemporaryStop != null)
                            {
                                this.m_NotifyOnScanTemporaryStop = OAPConvert.OFFON(source.Scan.TypeD.ScanTypeDFunction.JobNotifySetting.ScanEventSetting.ScanTemporaryStop);
                            }
                            if (source.Scan.TypeD.ScanTypeDFunction.JobNotifySetting.ScanEventSetting.ScanComplete != null)
                            {
                                this.m_NotifyOnScanComplete = OAPConvert.OFFON(source.Scan.TypeD.ScanTypeDFunction.JobNotifySetting.ScanEventSetting.ScanComplete);
                            }
                            if (source.Scan.TypeD.ScanTypeDFunction.JobNotifySetting.ScanEventSetting.SendStart != null)
                            {
                                this.m_NotifyOnSendStart = OAPConvert.OFFON(source.Scan.TypeD.ScanTypeDFunction.JobNotifySetting.ScanEventSetting.SendStart);
                            }
                            if (source.Scan.TypeD.ScanTypeDFunction.JobNotifySetting.ScanEventSetting.JobComplete != null )
                            {
                                this.m_NotifyOnScanJobComplete = OAPConvert.OFFON(source.Scan.TypeD.ScanTypeDFunction.JobNotifySetting.ScanEventSetting.JobComplete);
                            }
                        }
                    }
                    if (source.Scan.TypeD.ScanTypeDFunction.AuthenticationType != null)
                    {
                        // Parsed the same way as NotificationType: non-numeric text throws and
                        // numbers without an enum member are kept as raw enum values.
                        this.AuthenticationType = (ApplicationAuthenticationType)int.Parse(source.Scan.TypeD.ScanTypeDFunction.AuthenticationType);
                    }
                    if (source.Scan.TypeD.ScanTypeDFunction.JobTicketSkip != null && source.Scan.TypeD.ScanTypeDFunction.JobTicketSkip.Enable != null)
                    {
                        this.m_SkipJobTicketScreen = OAPConvert.OFFON(source.Scan.TypeD.ScanTypeDFunction.JobTicketSkip.Enable);
                    }
                    if (source.Scan.TypeD.ScanTypeDFunction.InitialMode != null)
                    {
                        // Same parsing rules as the notification and authentication types above.
                        this.m_DefaultMode = (Mode)int.Parse(source.Scan.TypeD.ScanTypeDFunction.InitialMode);
                    }
                }
                if (source.Scan.TypeD != null && source.Scan.TypeD.SearchablePdfAdditionalFileName != null)
                {
                    this.m_GenerateSearchablePDFFileName = OAPConvert.OFFON(source.Scan.TypeD.SearchablePdfAdditionalFileName.Enable);
                }
            }

            // Proxy, single sign-on and device login sit at the top of DetailSetting, outside
            // Scan, so they are merged even when the source has no Scan section.
            if (source.ApplicationProxySetting != null)
            {
                this.m_ApplicationProxy.ToApplicationProxySetting(source.ApplicationProxySetting);
            }

            if (source.SingleSignOnSetting != null && source.SingleSignOnSetting.Enable != null)
            {
                // The SSO flag is taken whenever the source carries it, regardless of
                // authentication type, even though ToDetailSetting only sends it for types "1" and
                // "3".
                this.m_EnableSSO = OAPConvert.OFFON(source.SingleSignOnSetting.Enable);
            }

            if (source.AuthenticationDeviceLoginInfo != null)
            {
                this.m_AuthenticationDeviceLoginInfo.ToAuthenticationDeviceLoginInfo(source.AuthenticationDeviceLoginInfo);
            }
        }

        /// <summary>
        /// Older alias for PrimaryServer that reads and writes the same field, so a change through
        /// either is seen by both.
        /// </summary>
        [XmlIgnore]
        [Obsolete("This property will be removed in the nerxt version of SDK Release. Instead please use the PrimaryServer Property")]
        public ServerSetting Server { get { return m_PrimaryServer; } set { m_PrimaryServer = value; } }

        [XmlIgnore]
        public ServerSetting PrimaryServer { get { return m_PrimaryServer; } set { m_PrimaryServer = value; } }

        [XmlIgnore]
        public ServerSetting SecondaryServer { get { return m_SecondaryServer; } set { m_SecondaryServer = value; } }

        [XmlIgnore]
        public ServerSetting JobNotifyServer { get { return m_JobNotifyServer; } set { m_JobNotifyServer = value; } }

        [XmlIgnore]
        public ApplicationProxySetting ApplicationProxy { get { return m_ApplicationProxy; } set { m_ApplicationProxy = value; } }

        [XmlIgnore]
        public bool SkipJobTicketScreen { get { return m_SkipJobTicketScreen; } set { m_SkipJobTicketScreen = value; } }

        [XmlIgnore]
        public Mode DefaultMode { get { return m_DefaultMode; } set { m_DefaultMode = value; } }

        [XmlIgnore]
        public bool GenerateSearchablePDFFileName { get { return m_GenerateSearchablePDFFileName; } set { m_GenerateSearchablePDFFileName = value; } }

        /// <summary>
        /// Serialized to XML, unlike its neighbours, and sent to the device only as described for
        /// authentication types "1" and "3".
        /// </summary>
        public bool EnableSingleSignOn { get { return m_EnableSSO; } set { m_EnableSSO = value; } }

        [XmlIgnore]
        public AuthenticationDeviceLoginInfo AuthenticationDeviceLoginInfo { get { return m_AuthenticationDeviceLoginInfo; } set { m_AuthenticationDeviceLoginInfo = value; } }

        /// <summary>
        /// Gets or Sets Enable/Disable JobNotification on Preview
        /// This property has a meaning only if NotificationType is JobCompletionNotification
        /// If the NotificationType is HourlyRollupNotification the below property is not considered.
        /// </summary>
        [XmlIgnore]
        public bool NotifyOnPreviewSetting { get { return m_NotifyOnPreviewSetting; } set { m_NotifyOnPreviewSetting = value; } }

        /// <summary>
        /// Gets or Sets Enable/Disable JobNotification on ScanStart
        /// This property has a meaning only if NotificationType is JobCompletionNotification
        /// If the NotificationType is HourlyRollupNotification the below property is not considered.
        /// </summary>
        [XmlIgnore]
        public bool NotifyOnScanStart { get { return m_NotifyOnScanStart; } set { m_NotifyOnScanStart = value; } }

        /// <summary>
        /// Gets or Sets Enable/Disable JobNotification on ScanTemporaryStop
        /// This property has a meaning only if NotificationType is JobCompletionNotification
        /// If the NotificationType is HourlyRollupNotification the below property is not considered.
        /// </summary>
        [XmlIgnore]
        public bool NotifyOnScanTemporaryStop { get { return this.m_NotifyOnScanTemporaryStop; } set { m_NotifyOnScanTemporaryStop = value; } }

        /// <summary>
        /// Gets or Sets Enable/Disable JobNotification on ScanComplete
        /// This property has a meaning only if NotificationType is JobCompletionNotification
        /// If the NotificationType is HourlyRollupNotification the below property is not considered.
        /// </summary>
        [XmlIgnore]
        public bool NotifyOnScanComplete { get { return m_NotifyOnScanComplete; } set { m_NotifyOnScanComplete = value; } }

        /// <summary>
        /// Gets or Sets Enable/Disable JobNotification on SendStart
        /// This property has a meaning only if NotificationType is JobCompletionNotification
        /// If the NotificationType is HourlyRollupNotification the below property is not considered.
        /// </summary>
        [XmlIgnore]
        public bool NotifyOnSendStart { get { return m_NotifyOnSendStart; } set { m_NotifyOnSendStart = value; } }

        /// <summary>
        /// Gets or Sets Enable/Disable JobNotification on ScanJobComplete
        /// This property has a meaning only if NotificationType is JobCompletionNotification
        /// If the NotificationType is HourlyRollupNotification the below property is not considered.
        /// </summary>
        [XmlIgnore]
        public bool NotifyOnScanJobComplete { get { return m_NotifyOnScanJobComplete; } set { m_NotifyOnScanJobComplete = value; } }
    }
}
