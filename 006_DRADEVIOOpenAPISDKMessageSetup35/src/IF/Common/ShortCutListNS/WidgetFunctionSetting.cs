namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ShortCutListNS
{
    /// <summary>
    /// Widget function settings
    /// </summary>
    public class WidgetFunctionSetting {
        private string m_Type;

        public  WidgetFunctionSetting() {}

        /// <summary>
        /// Type is a string, so copying the reference is enough for an independent copy.
        /// </summary>
        public WidgetFunctionSetting Clone() {
            WidgetFunctionSetting added = new WidgetFunctionSetting();
            added.Type = this.m_Type;
            return added;
        }

        /// <summary>
        /// comparing the parameters
        /// </summary>
        /// <param name="obj">the target of comparison</param>
        /// <returns>Equal : true　/ UnEqual : false</returns>
        public bool Equals(WidgetFunctionSetting obj)
        {
            if(obj == null) {
                return false;
            }

            // Null and non-null Type differ, and two null Types compare equal.
            if(this.m_Type == null && obj.Type != null || this.m_Type != null && obj.Type == null) {
                return false;
            }

            // Ordinal, case-sensitive comparison; an empty string and null are not equal.
            if(this.m_Type != null && obj.Type != null && !obj.Type.Equals(this.m_Type)) {
                return false;
            }

            return true;
        }
        /// <summary>
        /// the list type of widget function
        /// </summary>
        public string Type {
            get {
                return this.m_Type;
            }
            set {
                this.m_Type = value;
            }
        }
    }
}
