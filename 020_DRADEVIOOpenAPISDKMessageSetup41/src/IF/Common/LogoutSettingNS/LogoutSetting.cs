namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.LogoutSettingNS
{
    using System.Xml.Serialization;

    /// <summary>Logout Setting.</summary>
    public class LogoutSetting
    {
        /// <summary>Logout confirmation screen.</summary>
        private string m_ConfirmationScreen;

        /// <summary>Initializes a new instance of the LogoutSetting class.</summary>
        public LogoutSetting()
        {
        }

        /// <summary>Clone function of LogoutSetting class.</summary>
        ///
        /// <returns>Self class.</returns>
        public LogoutSetting Clone()
        {
            LogoutSetting obj = new LogoutSetting();

            // Copying the string reference is enough because strings are immutable.
            obj.ConfirmationScreen = this.m_ConfirmationScreen;

            return obj;
        }

        /// <summary>Equals function of LogoutSetting class.</summary>
        ///
        /// <param name="obj">The data to compare.</param>
        ///
        /// <returns>true if the values of the two items are equal, fals otherwisee.</returns>
        public bool Equals(LogoutSetting obj)
        {
            if (obj != null)
            {
                // Null equals only null; an empty string differs from null.
                if (null == this.m_ConfirmationScreen && null != obj.ConfirmationScreen ||
                    null != this.m_ConfirmationScreen && null == obj.ConfirmationScreen)
                {
                    return false;
                }
                else if (null != this.m_ConfirmationScreen && null != obj.ConfirmationScreen)
                {
                    // Comparison is ordinal and case-sensitive, so values differing only in case
                    // are unequal.
                    if (!obj.ConfirmationScreen.Equals(this.m_ConfirmationScreen))
                    {
                        return false;
                    }
                }

                return true;
            }

            return false;
        }

        /// <summary>Gets or sets the confirmation screen.</summary>
        ///
        /// <value>Logout confirmation screen.</value>
        public string ConfirmationScreen
        {
            get { return this.m_ConfirmationScreen; }
            set { this.m_ConfirmationScreen = value; }
        }
    }
}
