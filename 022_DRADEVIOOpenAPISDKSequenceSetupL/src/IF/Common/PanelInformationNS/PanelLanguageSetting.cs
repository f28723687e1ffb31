using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PanelInformationNS
{
    /// <summary>
    /// Panel Language Settings
    /// </summary>
    public class PanelLanguageSetting
    {
        /// <summary>
        /// The language code is held verbatim; Equals is case-sensitive, so "en" and "EN" differ.
        /// </summary>
        private string m_CurrentLanguage;
        
        /// <summary>
        /// Constructor
        /// </summary>
        public PanelLanguageSetting() {}
        
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="currentLanguage">Current Language Setting
        /// [ja JA=Japanese]
        /// [en GB=English UK]
        /// [en_US US=English US]
        /// [fr FR=French]
        /// [de DE=German]
        /// [it IT=Italian]
        /// [es ES=Spanish]
        /// [pt PT=Portuguese]
        /// [ko KR=Korean]
        /// [zh_CN CN=Chinese Simplified]
        /// [zh_TW TW=Chinese Traditional]
        /// For the range of valid values, refer to “XML Schema Values and Description (Common).”</param>
        public PanelLanguageSetting(string currentLanguage)
        {
            // No check against the language list; any string, or null, is accepted.
            m_CurrentLanguage = currentLanguage;
        }
        
        /// <summary>
        /// Clone
        /// </summary>
        public PanelLanguageSetting Clone()
        {
            PanelLanguageSetting t = new PanelLanguageSetting();
            t.CurrentLanguage = this.m_CurrentLanguage;
            return t;
        }

        /// <summary>
        /// Equality Comparison
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>
        /// Match result
        /// [true:Match][false:Mismatch]
        /// </returns>
        public bool Equals(PanelLanguageSetting obj)
        {
            // A null argument is a mismatch, and two null languages are equal.
            if (null != obj)
            {
                if (((null == this.m_CurrentLanguage) && (null != obj.CurrentLanguage)) ||
                    ((null != this.m_CurrentLanguage) && (null == obj.CurrentLanguage)))
                {
                    return false;
                }
                else if ((null != this.m_CurrentLanguage) && (null != obj.CurrentLanguage))
                {
                    if (!obj.CurrentLanguage.Equals(this.m_CurrentLanguage))
                    {
                        return false;
                    }
                }
            }
            else
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Current Language Setting
        /// [ja JA=Japanese]
        /// [en GB=English UK]
        /// [en_US US=English US]
        /// [fr FR=French]
        /// [de DE=German]
        /// [it IT=Italian]
        /// [es ES=Spanish]
        /// [pt PT=Portuguese]
        /// [ko KR=Korean]
        /// [zh_CN CN=Chinese Simplified]
        /// [zh_TW TW=Chinese Traditional]
        /// For the range of valid values, refer to “XML Schema Values and Description (Common).” 
        /// </summary>
        /// <value>Any string value; null acceptable</value>
        public string CurrentLanguage
        {
            get { return m_CurrentLanguage; }
            set { m_CurrentLanguage = value; }
        }
    
    }

}
