/*
 * Wraps a single optional FunctionVersion object. Clone gives the copy its own FunctionVersion
 * through that type's Clone, or leaves it null when none is set. Equals treats two missing values
 * as equal, a value missing on one side as unequal, and otherwise delegates to FunctionVersion's
 * Equals.
 */
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// Feature settings optional parameters
    /// </summary>
    public class FunctionVersionSetting {
        private FunctionVersion m_FunctionVersion;

        public  FunctionVersionSetting() {
            this.m_FunctionVersion = null;
        }

        public FunctionVersionSetting Clone() {
            FunctionVersionSetting added = new FunctionVersionSetting();
            if(this.m_FunctionVersion != null) {
                // Unlike most classes here, the clone is stored through the property setter rather
                // than the field, which has the same effect because the setter only assigns the
                // field.
                added.FunctionVersion = this.m_FunctionVersion.Clone();
            }
            return added;
        }

        /// <summary>
        /// comparing the parameters
        /// </summary>
        /// <param name="obj">the target of comparison</param>
        /// <returns>Equal : true　/ UnEqual : false</returns>
        public bool Equals(FunctionVersionSetting obj)
        {
            if(obj == null) {
                return false;
            }

            // A value present on one side and null on the other makes the settings unequal, and
            // the nested Equals is not called.
            if(this.m_FunctionVersion == null && obj.FunctionVersion != null || this.m_FunctionVersion != null && obj.FunctionVersion == null) {
                return false;
            }

            // The nested Equals is invoked on obj's FunctionVersion with this one as the argument,
            // and both are non-null here.
            if(this.m_FunctionVersion != null && obj.FunctionVersion != null && !obj.FunctionVersion.Equals(this.m_FunctionVersion)) {
                return false;
            }

            return true;
        }
        /// <summary>
        /// Function version information
        /// </summary>
        public FunctionVersion FunctionVersion {
            get {
                return this.m_FunctionVersion;
            }
            set {
                this.m_FunctionVersion = value;
            }
        }
    }
}
