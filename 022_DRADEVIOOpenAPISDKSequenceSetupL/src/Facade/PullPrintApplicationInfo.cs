/*
 * Maps pull print application settings between this serializable facade object and the
 * DetailSetting tree used by the sequence setup interface, and fills license details from a
 * LicenseInfo record. The constructor creates every sub-setting object and sets defaults. The
 * parameterless ToDetailSetting builds a fresh DetailSetting from those fields plus the inherited
 * app node, job notify and authentication values. The overload taking a DetailSetting copies
 * values back onto the existing sub-objects in place, skipping any part that is null in the
 * source, so a partial DetailSetting only overwrites what it carries.
 */
using System;

using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LicenseInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// The serialized root element carries the base class name rather than this class's own name.
    /// </summary>
    [XmlRoot("PullApplicationSettingInfo")]
    public class PullPrintApplicationInfo : PullApplicationSettingInfo
    {
        /// <summary>
        /// Backs both Server and PrimaryServer, so setting either one replaces the object the other
        /// returns.
        /// </summary>
        private ServerSetting m_Server;
        private ServerSetting m_SecondaryServer;
        private ServerSetting m_JobNotifyServer;
        private ApplicationProxySetting m_ApplicationProxy;

        private bool m_EnableSSO;
        private AuthenticationDeviceLoginInfo m_AuthenticationDeviceLoginInfo;

        private bool m_NotifyOnDataReceiveStart;
        private bool m_NotifyOnDataReceiveEnd;
        private bool m_NotifyOnStartPrint;
        private bool m_NotifyOnPrintJobComplete;

        public PullPrintApplicationInfo()
        {
            // Every sub-setting object is created up front because ToDetailSetting(DetailSetting)
            // fills these objects in place instead of creating new ones.
            m_Server = new ServerSetting();
            m_SecondaryServer = new ServerSetting();
            m_JobNotifyServer = new ServerSetting();
            m_ApplicationProxy = new ApplicationProxySetting();

            m_EnableSSO = false;
            m_AuthenticationDeviceLoginInfo = new AuthenticationDeviceLoginInfo();

            // All four event notifications start enabled; they only reach the output when job
            // notify is on and the notification type is AllEvents.
            m_NotifyOnDataReceiveStart = true;
            m_NotifyOnDataReceiveEnd = true;
            m_NotifyOnStartPrint = true;
            m_NotifyOnPrintJobComplete = true;
        }

        /// <summary>
        /// This property is obsolete. It will be removed in the next version of SDK release. Instead use the 'PrimaryServer' property
        /// </summary>
        [XmlIgnore]
        [Obsolete("This property will be removed in the nerxt version of SDK Release. Instead please use the PrimaryServer Property")]

        public ServerSetting Server
        {
            get { return m_Server; }
            set { m_Server = value; }
        }
        [XmlIgnore]
        public ServerSetting PrimaryServer
        {
            get { return m_Server; }
            set { m_Server = value; }
        }
        [XmlIgnore]
        public ServerSetting SecondaryServer
        {
            get { return m_SecondaryServer; }
            set { m_SecondaryServer = value; }
        }
        /// <summary>
        /// Gets or sets a value that represents a <see cref="ApplicationProxySetting"/>.
        /// </summary>
        /// <value>
        /// A <see cref="ApplicationProxySetting"/> that is used to send proxy requests to other servers.
        /// </value>
        [XmlIgnore]
        public ApplicationProxySetting ApplicationProxy
        {
            get { return m_ApplicationProxy; }
            set { m_ApplicationProxy = value; }
        }
        [XmlIgnore]
        public ServerSetting JobNotifyServer
        {
            get { return m_JobNotifyServer; }
            set { m_JobNotifyServer = value; }
        }



        /// <summary>
        /// Unlike the server, proxy and login properties, this one is not marked XmlIgnore, so the
        /// flag is written when the object is XML serialized.
        /// </summary>
        public bool EnableSingleSignOn
        {
            get { return m_EnableSSO; }
            set { m_EnableSSO = value; }
        }
        [XmlIgnore]
        public AuthenticationDeviceLoginInfo AuthenticationDeviceLoginInfo
        {
            get { return m_AuthenticationDeviceLoginInfo; }
            set { m_AuthenticationDeviceLoginInfo = value; }
        }



        /// <summary>
        /// These four flags are also serialized to XML, and ToDetailSetting maps them onto the
        /// matching PullPrintEventSetting entries.
        /// </summary>
        public bool NotifyOnDataReceiveStart
        {
            get { return m_NotifyOnDataReceiveStart; }
            set { m_NotifyOnDataReceiveStart = value; }
        }
        public bool NotifyOnDataReceiveEnd
        {
            get { return m_NotifyOnDataReceiveEnd; }
            set { m_NotifyOnDataReceiveEnd = value; }
        }
        public bool NotifyOnStartPrint
        {
            get { return m_NotifyOnStartPrint; }
            set { m_NotifyOnStartPrint = value; }
        }
        public bool NotifyOnPrintJobComplete
        {
            get { return m_NotifyOnPrintJobComplete; }
            set { m_NotifyOnPrintJobComplete = value; }
        }


        /// <summary>
        /// Builds a new DetailSetting tree on each call; a null server, proxy or login object just
        /// leaves its part of the tree unset.
        /// </summary>
        public virtual DetailSetting ToDetailSetting()
        {
            DetailSetting detailSetting = new DetailSetting();

            detailSetting.PullPrint = new PullPrint();

            detailSetting.PullPrint.OpenAPIProtocolSetting = new OpenAPIProtocolSetting();
            if (m_Server != null)
            {
                detailSetting.PullPrint.OpenAPIProtocolSetting.PrimarySetting = m_Server.ToServerSetting();
            }

            if (m_SecondaryServer != null)
            {
                detailSetting.PullPrint.OpenAPIProtocolSetting.SecondarySetting = m_SecondaryServer.ToSecondaryServerSetting();
            }
            

            detailSetting.PullPrint.PullFunction = new PullFunction();
            detailSetting.PullPrint.PullFunction.AppNode = AppNode;

            detailSetting.PullPrint.PullFunction.JobNotifySetting = new JobNotifySetting();
            // Entry is written whether or not job notify is enabled, while the server, type and
            // event details below are only added when it is.
            detailSetting.PullPrint.PullFunction.JobNotifySetting.Entry = OAPConvert.ONOFF(EnableJobNotify);
            if (EnableJobNotify)
            {
                detailSetting.PullPrint.PullFunction.JobNotifySetting.OpenAPIProtocolSetting = new OpenAPIProtocolSetting();
                detailSetting.PullPrint.PullFunction.JobNotifySetting.OpenAPIProtocolSetting.PrimarySetting = m_JobNotifyServer.ToServerSetting();

                // The job notify server is written without a timeout, whatever TimeOut value
                // ToServerSetting produced.
                detailSetting.PullPrint.PullFunction.JobNotifySetting.OpenAPIProtocolSetting.PrimarySetting.TimeOut = null;

                // Enum values are written as their decimal number, so an enum member whose value
                // is 2 becomes "2"; the reverse mapping parses it back with int.Parse.
                detailSetting.PullPrint.PullFunction.JobNotifySetting.NotificationType = ((int)NotificationType).ToString();
                // Per-event flags are emitted only for AllEvents; for any other type
                // PullPrintEventSetting stays null.
                if (NotificationType == JobNotificationType.AllEvents)
                {
                    detailSetting.PullPrint.PullFunction.JobNotifySetting.PullPrintEventSetting = new PullPrintEventSetting();
                    detailSetting.PullPrint.PullFunction.JobNotifySetting.PullPrintEventSetting.DataReceiveStart = OAPConvert.OFFON(m_NotifyOnDataReceiveStart);
                    detailSetting.PullPrint.PullFunction.JobNotifySetting.PullPrintEventSetting.DataReceiveEnd = OAPConvert.OFFON(m_NotifyOnDataReceiveEnd);
                    detailSetting.PullPrint.PullFunction.JobNotifySetting.PullPrintEventSetting.StartPrint = OAPConvert.OFFON(m_NotifyOnStartPrint);
                    detailSetting.PullPrint.PullFunction.JobNotifySetting.PullPrintEventSetting.JobComplete = OAPConvert.OFFON(m_NotifyOnPrintJobComplete);
                }

            }
            detailSetting.PullPrint.PullFunction.AuthenticationType = ((int)AuthenticationType).ToString();
            detailSetting.PullPrint.PullFunction.WithRelayServerAuthentication = OAPConvert.OFFON(WithRelayServerAuthentication);

            //Values common across all applications
          
            if(m_ApplicationProxy != null)
                detailSetting.ApplicationProxySetting = m_ApplicationProxy.ToApplicationProxySetting();

            // The numeric authentication type must be 1 or 3 for SingleSignOnSetting to be
            // created; for any other type it stays null and m_EnableSSO is not written at all.
            if (detailSetting.PullPrint != null && detailSetting.PullPrint.PullFunction != null)
                if (detailSetting.PullPrint.PullFunction.AuthenticationType == "1" ||
                    detailSetting.PullPrint.PullFunction.AuthenticationType == "3")
                {
                    //SSO will be enabled only if SSO or SSO+MFP
                    detailSetting.SingleSignOnSetting = new SingleSignOnSetting();
                    detailSetting.SingleSignOnSetting.Enable = OAPConvert.OFFON(m_EnableSSO);
                }

            
            if (m_AuthenticationDeviceLoginInfo != null)
            {
                detailSetting.AuthenticationDeviceLoginInfo = m_AuthenticationDeviceLoginInfo.ToAuthenticationDeviceLoginInfo();
            }

            return detailSetting;
        }

        /// <summary>
        /// Copies license fields from an interface LicenseInfo into the inherited LicenseInfo; a
        /// null source only clears Enabled and leaves the codes and expiration date as they were.
        /// </summary>
        public void ToLicenseInfo(IF.Common.LicenseInfoNS.LicenseInfo source)
        {
            //Null Source Validation
            if (source == null)
            {
                this.LicenseInfo.Enabled = false;
                return;
            }
            this.LicenseInfo.Enabled = true;

            // Each code is copied only when present, so a null field in the source keeps the
            // current value.
            if (source.ApplicationCode != null)
                this.LicenseInfo.ApplicationCode = source.ApplicationCode;

            if (source.IndexCode != null)
                this.LicenseInfo.IndexCode = source.IndexCode;

            if (source.RegionCode != null)
                this.LicenseInfo.RegionCode = source.RegionCode;

            if (source.VendorCode != null)
                this.LicenseInfo.VendorCode = source.VendorCode;

            DateTime temp;
            // The expiry string must be eight date digits, a literal T, six time digits and a
            // literal Z; with DateTimeStyles.None the Z is matched as text, not as a zone, so the
            // parsed value has Kind Unspecified. A missing or malformed string leaves
            // ExpirationDate unchanged without raising an error.
            if (source.ExpireDate != null                
                && DateTime.TryParseExact(source.ExpireDate, "yyyyMMdd'T'HHmmss'Z'",
                System.Globalization.DateTimeFormatInfo.InvariantInfo,
                System.Globalization.DateTimeStyles.None,
                out temp))
                this.LicenseInfo.ExpirationDate = temp;      
            
        }

        /// <summary>
        /// Merges a DetailSetting into this object: each value is read only when its node is
        /// present, so absent parts keep their current values, and sub-settings are updated through
        /// the objects the constructor created.
        /// </summary>
        public virtual void ToDetailSetting(DetailSetting source)
        {
            //Null Source Validation
            if (source == null)
            {
                new SDKLibraryArgumentNullException("source");
                return;
            }

            if(source.PullPrint != null && source.PullPrint.OpenAPIProtocolSetting != null)
            {
                if (source.PullPrint.OpenAPIProtocolSetting.PrimarySetting != null)
                    m_Server.ToServerSetting(source.PullPrint.OpenAPIProtocolSetting.PrimarySetting);

                if (source.PullPrint.OpenAPIProtocolSetting.SecondarySetting != null)
                    m_SecondaryServer.ToSecondaryServerSetting(source.PullPrint.OpenAPIProtocolSetting.SecondarySetting);
            }            

            if (source.PullPrint != null && source.PullPrint.PullFunction != null)
            {
                AppNode = source.PullPrint.PullFunction.AppNode;
                // EnableJobNotify is updated first because the branch below depends on it; if
                // Entry is absent, the value already held decides whether the notify server, type
                // and event flags are read.
                if(source.PullPrint.PullFunction.JobNotifySetting != null && source.PullPrint.PullFunction.JobNotifySetting.Entry != null)
                    EnableJobNotify = OAPConvert.ONOFF(source.PullPrint.PullFunction.JobNotifySetting.Entry);
                if (EnableJobNotify)
                {
                    if (source.PullPrint.PullFunction.JobNotifySetting != null
                        && source.PullPrint.PullFunction.JobNotifySetting.OpenAPIProtocolSetting != null
                        && source.PullPrint.PullFunction.JobNotifySetting.OpenAPIProtocolSetting.PrimarySetting != null)
                        m_JobNotifyServer.ToServerSetting(source.PullPrint.PullFunction.JobNotifySetting.OpenAPIProtocolSetting.PrimarySetting);

                    // int.Parse throws FormatException for a non-numeric string, and the cast
                    // accepts any integer, even one with no matching enum member.
                    if (source.PullPrint.PullFunction.JobNotifySetting != null && source.PullPrint.PullFunction.JobNotifySetting.NotificationType != null)
                        NotificationType = (JobNotificationType)(int.Parse(source.PullPrint.PullFunction.JobNotifySetting.NotificationType));
                    if (source.PullPrint.PullFunction.JobNotifySetting != null && source.PullPrint.PullFunction.JobNotifySetting.PullPrintEventSetting != null)
                    {
                        if (source.PullPrint.PullFunction.JobNotifySetting.PullPrintEventSetting.DataReceiveStart != null)
                            m_NotifyOnDataReceiveStart = OAPConvert.OFFON(source.PullPrint.PullFunction.JobNotifySetting.PullPrintEventSetting.DataReceiveStart);

                        if (source.PullPrint.PullFunction.JobNotifySetting.PullPrintEventSetting.DataReceiveEnd != null)
                            m_NotifyOnDataReceiveEnd = OAPConvert.OFFON(source.PullPrint.PullFunction.JobNotifySetting.PullPrintEventSetting.DataReceiveEnd);

                        if (source.PullPrint.PullFunction.JobNotifySetting.PullPrintEventSetting.StartPrint != null)
                            m_NotifyOnStartPrint = OAPConvert.OFFON(source.PullPrint.PullFunction.JobNotifySetting.PullPrintEventSetting.StartPrint);

                        if (source.PullPrint.PullFunction.JobNotifySetting.PullPrintEventSetting.JobComplete != null)
                            m_NotifyOnPrintJobComplete = OAPConvert.OFFON(source.PullPrint.PullFunction.JobNotifySetting.PullPrintEventSetting.JobComplete);
                    }
                }
                // Authentication type is read whether or not job notify is enabled, under the same
                // int.Parse rules as NotificationType.
                if (source.PullPrint.PullFunction.AuthenticationType != null)
                    AuthenticationType = (ApplicationAuthenticationType)(int.Parse(source.PullPrint.PullFunction.AuthenticationType));
                if (source.PullPrint.PullFunction.WithRelayServerAuthentication != null)
                    WithRelayServerAuthentication = OAPConvert.OFFON(source.PullPrint.PullFunction.WithRelayServerAuthentication);
            }
            //Values common across all applications
            if(source.ApplicationProxySetting != null)
                m_ApplicationProxy.ToApplicationProxySetting(source.ApplicationProxySetting);

            // SSO is read whenever the node exists, regardless of authentication type, whereas
            // ToDetailSetting() only writes it for types 1 and 3, so a value read here can be left
            // out of the next output.
            if (source.SingleSignOnSetting != null)
            {
                //SSO will be enabled only if SSO or SSO+MFP
                if (source.SingleSignOnSetting.Enable != null)
                    m_EnableSSO = OAPConvert.OFFON(source.SingleSignOnSetting.Enable);
            }


            if (source.AuthenticationDeviceLoginInfo != null)
            {
                // Login info is filled into the existing object rather than replaced by a new one.
                m_AuthenticationDeviceLoginInfo.ToAuthenticationDeviceLoginInfo(source.AuthenticationDeviceLoginInfo);
            }
        }            
    }
}
