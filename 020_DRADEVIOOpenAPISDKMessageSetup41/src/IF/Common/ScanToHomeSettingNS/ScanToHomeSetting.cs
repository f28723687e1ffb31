namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanToHomeSettingNS
{
    /// <summary>
    /// Scan to Home Settings
    /// </summary>
    public class ScanToHomeSetting {
        private string m_Enable;

        public  ScanToHomeSetting() {}

        /// <summary>
        /// Enable is a string, so copying the reference is enough for an independent copy.
        /// </summary>
        public ScanToHomeSetting Clone() {
            ScanToHomeSetting added = new ScanToHomeSetting();
            added.Enable = this.m_Enable;
            return added;
        }

        /// <summary>
        /// comparing the parameters
        /// </summary>
        /// <param name="obj">the target of comparison</param>
        /// <returns>Equal : true　/ UnEqual : false</returns>
        public bool Equals(ScanToHomeSetting obj)
        {
            if(obj == null) {
                return false;
            }

            // Null and non-null Enable differ, and two null Enable values compare equal.
            if(this.m_Enable == null && obj.Enable != null || this.m_Enable != null && obj.Enable == null) {
                return false;
            }

            // Ordinal, case-sensitive comparison; an empty string and null are not equal.
            if(this.m_Enable != null && obj.Enable != null && !obj.Enable.Equals(this.m_Enable)) {
                return false;
            }

            return true;
        }
        /// <summary>
        /// Scan to Home Settings
        /// </summary>
        public string Enable {
            get {
                return this.m_Enable;
            }
            set {
                this.m_Enable = value;
            }
        }
    }
}
