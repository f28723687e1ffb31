// Stands in for the printer SDK's message library of function version 4.2 (DRADEVIO.OpenAPISDK.MessageSetup4_2Library), written from
// 022's callers (SequenceSetupLibrary V4_2): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.CacheFunctionSettingNS
{
    public class CacheFunctionSetting
    {
        private string m_Enable;
        private string m_ConnectionRetryTiming;
        private string m_RetryIntervalTime;
        private string m_CacheValidityDateSetting;
        private string m_CacheValidityDate;
        private string m_OverwriteUserInfo;

        public string Enable { get { return m_Enable; } set { m_Enable = value; } }
        public string ConnectionRetryTiming { get { return m_ConnectionRetryTiming; } set { m_ConnectionRetryTiming = value; } }
        public string RetryIntervalTime { get { return m_RetryIntervalTime; } set { m_RetryIntervalTime = value; } }
        public string CacheValidityDateSetting { get { return m_CacheValidityDateSetting; } set { m_CacheValidityDateSetting = value; } }
        public string CacheValidityDate { get { return m_CacheValidityDate; } set { m_CacheValidityDate = value; } }
        public string OverwriteUserInfo { get { return m_OverwriteUserInfo; } set { m_OverwriteUserInfo = value; } }
    }
}
