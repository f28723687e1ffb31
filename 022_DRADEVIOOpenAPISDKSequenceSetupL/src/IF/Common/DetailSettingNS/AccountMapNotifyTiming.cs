namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// AccountMapNotifyTiming class
    /// This class corresponds to the "AccountMapNotifyTiming" XML element of the OpenAPI.
    /// </summary>
    public class AccountMapNotifyTiming
    {
        /// <summary>
        /// Set only through the property; there is no argument constructor.
        /// </summary>
        private string m_FaxAccountMapNotifyTiming;

        /// <summary>
        /// Constructor
        /// Create an instance by setting the default values.
        /// </summary>
        public AccountMapNotifyTiming()
        {
        }

        /// <summary>
        /// Method to create a copy of this instance.
        /// </summary>
        public AccountMapNotifyTiming Clone()
        {
            AccountMapNotifyTiming clone = new AccountMapNotifyTiming();

            // A plain string copy is enough because strings are immutable.
            clone.FaxAccountMapNotifyTiming = m_FaxAccountMapNotifyTiming;

            return clone;
        }

        /// <summary>
        /// Method to compare the values of the "AccountMapNotifyTiming" object.
        /// Returns true for matching values.
        /// </summary>
        /// <param name="obj">Comparison subject object instance.</param>
        public bool Equals(AccountMapNotifyTiming obj)
        {
            // A null argument gives false; a null field matches only a null field.
            if (null != obj)
            {
                if ((null == m_FaxAccountMapNotifyTiming && null != obj.FaxAccountMapNotifyTiming) ||
                    (null != m_FaxAccountMapNotifyTiming && null == obj.FaxAccountMapNotifyTiming))
                {
                    return false;
                }
                if (null != m_FaxAccountMapNotifyTiming && null != obj.FaxAccountMapNotifyTiming)
                {
                    // The comparison is ordinal and case-sensitive.
                    if (false == obj.FaxAccountMapNotifyTiming.Equals(m_FaxAccountMapNotifyTiming))
                    {
                        return false;
                    }
                }

                return true;
            }

            return false;

        }

        /// <summary>
        /// Access to FaxAccountMapNotifyTiming
        /// </summary>
        public string FaxAccountMapNotifyTiming
        {
            get
            {
                return m_FaxAccountMapNotifyTiming;
            }

            set
            {
                m_FaxAccountMapNotifyTiming = value;
            }
        }

    }
}
