/*
 * Holds a string array of PrintingAllowedLevel values, copies it through Clone and exposes its
 * length as text through ArraySize.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Permitted level of Mobile printing
    /// </summary>
    public class PrintingAllowedLevelList {
        private string[] m_PrintingAllowedLevel;

        public  PrintingAllowedLevelList() {}

        public PrintingAllowedLevelList Clone() {
            PrintingAllowedLevelList added = new PrintingAllowedLevelList();
            if(this.m_PrintingAllowedLevel != null) {
                // A new array keeps the copy independent: replacing an element in either instance
                // does not affect the other, while the strings themselves are shared because they
                // cannot change.
                added.m_PrintingAllowedLevel = new string[ this.m_PrintingAllowedLevel.Length];
                for(int i = 0 ; i < this.m_PrintingAllowedLevel.Length ; i ++ ) {
                    added.m_PrintingAllowedLevel[i] = this.m_PrintingAllowedLevel[i];
                }
            }
            return added;
        }

        public string ArraySize {
            get {
                // Null and an empty array both give "0", so callers cannot tell an absent list
                // from an empty one by this count.
                if(this.m_PrintingAllowedLevel == null) {
                    return "0"; //  Return 0 when the object is null.
                }   
                else
                {
                    return this.m_PrintingAllowedLevel.Length.ToString();
                }
            }
            set {

            }
        }

        /// <summary>
        /// Permitted level of Mobile printing
        /// </summary>
        [XmlElement("PrintingAllowedLevel")]
        public string[] PrintingAllowedLevel {
            get {
                return this.m_PrintingAllowedLevel;
            }
            set {
                this.m_PrintingAllowedLevel = value;
            }
        }
    }
}
