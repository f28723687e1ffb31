/*
 * Holds the current menu language as one string; Clone copies it into a new instance.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.PanelInformationNS
{
    /// <summary>
    /// Language setting of the machine
    /// </summary>
    public class PanelLanguageSetting {
        /// <summary>
        /// Null until set, since the constructor assigns nothing; Clone carries a null value over
        /// as null.
        /// </summary>
        private string m_CurrentLanguage;

        public  PanelLanguageSetting() {}

        public PanelLanguageSetting Clone() {
            PanelLanguageSetting added = new PanelLanguageSetting();
            added.CurrentLanguage = this.m_CurrentLanguage;
            return added;
        }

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
