using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LogoutSettingNS
{
    /// <summary>
    /// This class describes Logout setting.
    /// </summary>
    public class LogoutSetting
    {

        /// <summary>
        /// Held as a string, so Equals compares the exact text ordinal and case-sensitively; "true"
        /// and "True" differ.
        /// </summary>
        private string m_ConfirmationScreen;

        /// <summary>
        /// Initializes a new instance of the <see cref="LogoutSetting" /> class.
        /// </summary>
        public LogoutSetting() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="LogoutSetting" /> class.
        /// </summary>
        /// <param name="confirmationScreen">The target value of Logout setting.</param> 
        public LogoutSetting(
            string confirmationScreen)
        {
            this.m_ConfirmationScreen = confirmationScreen;
        }

        /// <summary>
        /// To clone LogoutSetting object
        /// </summary>
        /// <returns>
        /// cloned LogoutSetting object
        /// </returns>
        public LogoutSetting Clone()
        {
            // Strings are immutable, so copying the reference is enough for a deep copy.
            LogoutSetting obj = new LogoutSetting();
            obj.ConfirmationScreen = this.m_ConfirmationScreen;
            return obj;
        }

        /// <summary>
        /// Compares this LogoutSetting with an object LogoutSetting.
        /// </summary>
        /// <param name="obj">
        /// Object to be compared.
        /// </param>
        /// <returns>
        /// <para>Returns TRUE: If two objects are equal</para> 
        /// <para>Returns FALSE: If obj is null or two objects are not equal</para>
        /// </returns>
        public bool Equals(LogoutSetting obj)
        {
            // Two settings are equal only when both values are null or both hold the same text.
            if (obj == null)
            {
                return false;
            }

            if (obj != null)
            {
                if (this.m_ConfirmationScreen == null && obj.ConfirmationScreen != null ||
                    this.m_ConfirmationScreen != null && obj.ConfirmationScreen == null )
                {
                    return false;
                }
                if (this.m_ConfirmationScreen != null && obj.ConfirmationScreen != null &&
                   !obj.ConfirmationScreen.Equals(this.m_ConfirmationScreen) )
                {
                   return false;
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// This field describes target value of Logout setting.
        /// </summary>
        /// <value>
        /// <para>false Hide</para>
        /// <para>true Show</para>
        /// </value>
        public string ConfirmationScreen
        {
            get { return this.m_ConfirmationScreen; }
            set { this.m_ConfirmationScreen = value; }
        }
    }
}
