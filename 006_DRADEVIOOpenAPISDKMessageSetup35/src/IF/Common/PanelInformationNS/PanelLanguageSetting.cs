/*
 * Wraps a single string for the current menu language, with a copy method and a value comparison
 * of that string. No check is made against a set of allowed values.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.PanelInformationNS
{
    /// <summary>
    /// Language setting of the machine
    /// </summary>
    public class PanelLanguageSetting {
        private string m_CurrentLanguage;

        public  PanelLanguageSetting() {}

        /// <summary>
        /// The new instance gets the same string reference. Since strings are immutable, that value
        /// cannot be changed through either object.
        /// </summary>
        public PanelLanguageSetting Clone() {
            PanelLanguageSetting added = new PanelLanguageSetting();
            added.CurrentLanguage = this.m_CurrentLanguage;
            return added;
        }

        /// <summary>
        /// comparing the parameters
        /// </summary>
        /// <param name="obj">the target of comparison</param>
        /// <returns>Equal : true　/ UnEqual : false</returns>
        public bool Equals(PanelLanguageSetting obj)
        {
            if(obj == null) {
                return false;
            }

            // A value that is null on one side only is a mismatch. Two nulls pass this test and
            // the next one, so they end as equal.
            if(this.m_CurrentLanguage == null && obj.CurrentLanguage != null || this.m_CurrentLanguage != null && obj.CurrentLanguage == null) {
                return false;
            }

            // The comparison is ordinal and case-sensitive, so values that differ only in letter
            // case are unequal.
            if(this.m_CurrentLanguage != null && obj.CurrentLanguage != null && !obj.CurrentLanguage.Equals(this.m_CurrentLanguage)) {
                return false;
            }

            return true;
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
