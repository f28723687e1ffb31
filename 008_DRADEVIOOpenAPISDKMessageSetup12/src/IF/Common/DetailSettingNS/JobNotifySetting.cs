/*
 * Describes how job events are reported: an entry value, an endpoint setting, a notification type,
 * and separate per-event settings for scanning and for pull printing. It can be built empty and
 * filled through its properties, or fully populated in one call through the five-argument
 * constructor.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.DetailSettingNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.DetailSettingNS
{
    public class JobNotifySetting
    {
        #region member
        private string m_Entry;
        private OpenAPIProtocolSetting m_OpenAPIProtocolSetting;
        private string m_NotificationType;
        private ScanEventSetting m_ScanEventSetting;
        private PullPrintEventSetting m_PullPrintEventSetting;
        #endregion member


        #region constructor
        /// <summary>
        /// Leaves every member null; the string fields are not touched and keep their default.
        /// </summary>
        public JobNotifySetting()
        {
            this.m_OpenAPIProtocolSetting = null;
            this.m_ScanEventSetting = null;
            this.m_PullPrintEventSetting = null;
        }

        /// <summary>
        /// Stores each argument as given, including null. The object arguments are references, so
        /// later changes made through the caller's objects also show up here.
        /// </summary>
        public JobNotifySetting(
                    string entry,
                    OpenAPIProtocolSetting openAPIProtocolSetting,
                    string notificationType,
                    ScanEventSetting scanEventSetting,
                    PullPrintEventSetting pullPrintEventSetting
                    )
        {
            m_Entry = entry;
            m_OpenAPIProtocolSetting = openAPIProtocolSetting;
            m_NotificationType = notificationType;
            m_ScanEventSetting = scanEventSetting;
            m_PullPrintEventSetting = pullPrintEventSetting;
        }
        #endregion constructor


        #region property
        public string Entry
        {
            get { return m_Entry; }
            set { m_Entry = value; }
        }

        public OpenAPIProtocolSetting OpenAPIProtocolSetting
        {
            get { return m_OpenAPIProtocolSetting; }
            set { m_OpenAPIProtocolSetting = value; }
        }

        public string NotificationType
        {
            get { return m_NotificationType; }
            set { m_NotificationType = value; }
        }

        /// <summary>
        /// Both event settings may be set at once; nothing here makes one exclude the other or ties
        /// either one to NotificationType.
        /// </summary>
        public ScanEventSetting ScanEventSetting
        {
            get { return m_ScanEventSetting; }
            set { m_ScanEventSetting = value; }
        }

        public PullPrintEventSetting PullPrintEventSetting
        {
            get { return m_PullPrintEventSetting; }
            set { m_PullPrintEventSetting = value; }
        }

        #endregion
    }
}
