/*
 * Wraps one optional fax account-map notify timing string. Its copy method shares the string, and
 * its comparison treats two nulls as equal and compares set values as exact text.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DetailSettingNS
{
    public class AccountMapNotifyTiming
    {
        private string m_FaxAccountMapNotifyTiming;

        public AccountMapNotifyTiming()
        {
        }

        public AccountMapNotifyTiming Clone()
        {
            AccountMapNotifyTiming ret = new AccountMapNotifyTiming();
            // Copying the string reference is enough for an independent clone because strings are
            // immutable.
            ret.FaxAccountMapNotifyTiming = m_FaxAccountMapNotifyTiming;

            return ret;
        }

        public bool Equals(AccountMapNotifyTiming obj)
        {
            if (obj != null)
            {
                // One side null and the other set counts as different; both null falls through to
                // return true.
                if ((m_FaxAccountMapNotifyTiming == null && obj.FaxAccountMapNotifyTiming != null) ||
                    (m_FaxAccountMapNotifyTiming != null && obj.FaxAccountMapNotifyTiming == null))
                {
                    return false;
                }
                if (m_FaxAccountMapNotifyTiming != null && obj.FaxAccountMapNotifyTiming != null &&
                    !(obj.FaxAccountMapNotifyTiming.Equals(m_FaxAccountMapNotifyTiming)))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        public string FaxAccountMapNotifyTiming
        {
            get { return m_FaxAccountMapNotifyTiming; }
            set { m_FaxAccountMapNotifyTiming = value; }
        }
    }
}
