// Stands in for the printer SDK's message library of function version 4.11 (DRADEVIO.OpenAPISDK.MessageSetup4_11Library), written from
// 022's callers (SequenceSetupLibrary V4_11): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.CacheFunctionSettingNS
{
    public class CacheFunctionSetting
    {
        private string m_Enable;
        private string m_ConnectionRetryTiming;
        private string m_RetryIntervalTime;
        private string m_CacheValidityDateSetting;
        private string m_CacheValidityDate;
        private string m_OverwriteUserInfo;

        [XmlElement("Enable")]
        public string Enable { get { return m_Enable; } set { m_Enable = value; } }
        [XmlElement("ConnectionRetryTiming")]
        public string ConnectionRetryTiming { get { return m_ConnectionRetryTiming; } set { m_ConnectionRetryTiming = value; } }
        [XmlElement("RetryIntervalTime")]
        public string RetryIntervalTime { get { return m_RetryIntervalTime; } set { m_RetryIntervalTime = value; } }
        [XmlElement("CacheValidityDateSetting")]
        public string CacheValidityDateSetting { get { return m_CacheValidityDateSetting; } set { m_CacheValidityDateSetting = value; } }
        [XmlElement("CacheValidityDate")]
        public string CacheValidityDate { get { return m_CacheValidityDate; } set { m_CacheValidityDate = value; } }
        [XmlElement("OverwriteUserInfo")]
        public string OverwriteUserInfo { get { return m_OverwriteUserInfo; } set { m_OverwriteUserInfo = value; } }
    }
}
