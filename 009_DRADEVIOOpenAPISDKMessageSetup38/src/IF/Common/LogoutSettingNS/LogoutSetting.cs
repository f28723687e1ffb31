using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.LogoutSettingNS
{
    /// <summary>Logout Setting.</summary>
    public class LogoutSetting
    {
        /// <summary>Logout confirmation screen.</summary>
        private string m_ConfirmationScreen;

        /// <summary>Initializes a new instance of the LogoutSetting class.</summary>
        public LogoutSetting()
        {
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
