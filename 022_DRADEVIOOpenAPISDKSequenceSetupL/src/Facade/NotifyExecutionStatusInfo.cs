/*
 * Holds notification-destination settings as plain .NET values and maps them to and from the
 * NotifyExecutionStatus interface object, where switches and the port are strings.
 * ToNotifyExexcutionStatus builds the address block only when the enable switch converts to "2",
 * and Parse merges a received object field by field, keeping the current value wherever the source
 * field is null. Both methods work on the same six fields, so a value read by Parse is what a
 * later conversion sends back.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SslSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqExecuteConnectNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class NotifyExecutionStatusInfo
    {
        private bool m_EnableNotificationSetting;
        private string m_HostNotificationAddress;
        /// <summary>
        /// Not set in the constructor, so it starts at 0 until assigned or parsed.
        /// </summary>
        private int m_HostNotificationPortno;
        private bool m_HostNotificationSSL;
        private string m_NotificationURIAddress;
        private bool m_NotificationProxySetting;

        public NotifyExecutionStatusInfo()
        {
            m_EnableNotificationSetting = false;
            m_HostNotificationAddress = string.Empty;
            m_HostNotificationSSL = false;
            m_NotificationURIAddress = string.Empty;
            m_NotificationProxySetting = false;
        }

        public NotifyExecutionStatus ToNotifyExexcutionStatus()
        {
            NotifyExecutionStatus notifystatement = new NotifyExecutionStatus();
            notifystatement.NotificationSetting = OAPConvert.OFFON(m_EnableNotificationSetting);

            // The host, URI and proxy entries are built only in this case; otherwise the result
            // carries just NotificationSetting and the other fields are not transmitted.
            if (notifystatement.NotificationSetting == "2")
            {
                notifystatement.Addressinformation = new Addressinformation();
                notifystatement.Addressinformation.HOST = new HOST();
                // The port is written as decimal text, for example 8080 becomes "8080".
                notifystatement.Addressinformation.HOST.Portnumber = m_HostNotificationPortno.ToString();
                notifystatement.Addressinformation.HOST.NotificationAddress = m_HostNotificationAddress;
                notifystatement.Addressinformation.HOST.SslSetting = new SslSetting();
                notifystatement.Addressinformation.HOST.SslSetting.Enable = OAPConvert.OFFON(m_HostNotificationSSL);

                // A null or empty URI address leaves the URI element out entirely instead of
                // sending an empty address.
                if (!string.IsNullOrEmpty(m_NotificationURIAddress))
                {
                    notifystatement.Addressinformation.URI = new URI();
                    notifystatement.Addressinformation.URI.NotificationAddress = m_NotificationURIAddress;
                }

                notifystatement.Addressinformation.ProxySetting = OAPConvert.OFFON(m_NotificationProxySetting);
            }

            return notifystatement;
        }

        public void Parse(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqExecuteConnectNS.NotifyExecutionStatus source)
        {
            if (source == null)
            {
                new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("source");
            }

            // Every section below has its own null check, so missing parts of the source leave the
            // matching fields as they were.
            if (source != null)
            {
                if (source.NotificationSetting != null)
                {
                    this.m_EnableNotificationSetting = OAPConvert.OFFON(source.NotificationSetting);
                }

                if (source.Addressinformation != null)
                {
                    if (source.Addressinformation.HOST != null)
                    {
                        if (source.Addressinformation.HOST.Portnumber != null)
                        {
                            // int.Parse throws FormatException for non-numeric text and
                            // OverflowException for values outside the int range.
                            this.m_HostNotificationPortno = int.Parse(source.Addressinformation.HOST.Portnumber);
                        }

                        if (source.Addressinformation.HOST.NotificationAddress != null)
                        {
                            this.m_HostNotificationAddress = source.Addressinformation.HOST.NotificationAddress;
                        }

                        if (source.Addressinformation.HOST.SslSetting != null)
                        {
                            this.m_HostNotificationSSL = OAPConvert.OFFON(source.Addressinformation.HOST.SslSetting.Enable);
                        }
                    }

                    if (source.Addressinformation.URI != null)
                    {
                        // The URI address is copied as it stands, null included, whenever the URI
                        // element exists.
                        this.m_NotificationURIAddress = source.Addressinformation.URI.NotificationAddress;
                    }

                    if (source.Addressinformation.ProxySetting != null)
                    {
                        this.m_NotificationProxySetting = OAPConvert.OFFON(source.Addressinformation.ProxySetting);
                    }
                }
            }
        }

        public bool EnableNotificationSetting { get { return m_EnableNotificationSetting; } set { m_EnableNotificationSetting = value; } }
        public string HostNotificationAddress { get { return m_HostNotificationAddress; } set { m_HostNotificationAddress = value; } }
        public int HostNotificationPortno { get { return m_HostNotificationPortno; } set { m_HostNotificationPortno = value; } }
        public bool HostNotificationSSL { get { return m_HostNotificationSSL; } set { m_HostNotificationSSL = value; } }
        public string NotificationURIAddress { get { return m_NotificationURIAddress; } set { m_NotificationURIAddress = value; } }
        public bool NotificationProxySetting { get { return m_NotificationProxySetting; } set { m_NotificationProxySetting = value; } }
    }
}
