/*
 * Describes how job events are reported. It holds an entry string, its own OpenAPIProtocolSetting,
 * a notification type, and separate event choices for scan jobs and pull print jobs. It can be
 * built empty or with all five values at once. Clone gives a copy whose nested setting objects are
 * copied too, so edits to the copy's nested parts do not reach the source.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DetailSettingNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DetailSettingNS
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
        public JobNotifySetting()
        {
            this.m_OpenAPIProtocolSetting = null;
            this.m_ScanEventSetting = null;
            this.m_PullPrintEventSetting = null;
        }

        /// <summary>
        /// Stores every argument as given, without copying, so the caller and this instance share
        /// the three setting objects. Any of the arguments may be null.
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


        #region public method
        
        /// <summary>
        /// Builds the copy through the parameterless constructor, so a null part in the source
        /// stays null in the copy. Each non-null nested object is replaced by its own Clone, and
        /// PullPrintEventSetting's Clone copies its four event strings. Strings are copied by
        /// reference, which is enough because .NET strings cannot change.
        /// </summary>
        public JobNotifySetting Clone()
        {  
            JobNotifySetting obj = new JobNotifySetting();
            obj.Entry = m_Entry;
            if (this.m_OpenAPIProtocolSetting != null)
            {
                obj.OpenAPIProtocolSetting = this.m_OpenAPIProtocolSetting.Clone();
            }
            obj.NotificationType = m_NotificationType;
            if (this.m_ScanEventSetting != null)
            {
                obj.ScanEventSetting = this.m_ScanEventSetting.Clone();
            }
            if (this.m_PullPrintEventSetting != null)
            {
                obj.PullPrintEventSetting = this.m_PullPrintEventSetting.Clone();
            }
            return obj;
        }

        #endregion public method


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
