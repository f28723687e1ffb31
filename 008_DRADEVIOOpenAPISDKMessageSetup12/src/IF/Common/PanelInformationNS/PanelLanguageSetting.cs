namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.PanelInformationNS
{
    /// <summary>
    /// Language setting of the machine
    /// </summary>
    public class PanelLanguageSetting {
        private string m_CurrentLanguage;

        public  PanelLanguageSetting() {}

        /// <summary>
        /// Menu language setting values
        /// </summary>
        public string CurrentLanguage {
            get {
                return this.m_CurrentLanguage;
            }
            set {
                this.m_CurrentLanguage = value;
            }
        }
    }
}
