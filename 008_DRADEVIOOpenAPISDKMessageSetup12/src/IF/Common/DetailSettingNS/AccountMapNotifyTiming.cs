/*
 * Wraps a single string for the fax account-map notify timing. One property stores and returns it
 * unchanged, and it is null until assigned.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.DetailSettingNS
{
    public class AccountMapNotifyTiming
    {
        private string m_FaxAccountMapNotifyTiming;

        public AccountMapNotifyTiming()
        {
        }

        public string FaxAccountMapNotifyTiming
        {
            get { return m_FaxAccountMapNotifyTiming; }
            set { m_FaxAccountMapNotifyTiming = value; }
        }
    }
}
