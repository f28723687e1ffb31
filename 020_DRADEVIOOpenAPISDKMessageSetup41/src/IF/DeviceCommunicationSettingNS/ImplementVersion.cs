/*
 * Holds two version strings, Core and DeviceCustomize, both nullable and kept as text. Clone
 * copies both references into a new instance. Equals compares Core first and then DeviceCustomize,
 * and returns false at the first difference. Versions are compared as exact strings, not as
 * numbers, so "1.0" and "1.00" are different.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// implement version information
    /// </summary>
    public class ImplementVersion {
        private string m_Core;
        private string m_DeviceCustomize;

        public  ImplementVersion() {}

        public ImplementVersion Clone() {
            ImplementVersion added = new ImplementVersion();
            added.Core = this.m_Core;
            added.DeviceCustomize = this.m_DeviceCustomize;
            return added;
        }

        /// <summary>
        /// comparing the parameters
        /// </summary>
        /// <param name="obj">the target of comparison</param>
        /// <returns>Equal : true　/ UnEqual : false</returns>
        public bool Equals(ImplementVersion obj)
        {
            // A null argument is unequal. This is a typed overload, not an override of
            // object.Equals.
            if(obj == null) {
                return false;
            }

            if(this.m_Core == null && obj.Core != null || this.m_Core != null && obj.Core == null) {
                return false;
            }

            // Comparison is ordinal and case-sensitive. A null value matches only null, which is
            // checked on the line before.
            if(this.m_Core != null && obj.Core != null && !obj.Core.Equals(this.m_Core)) {
                return false;
            }
            if(this.m_DeviceCustomize == null && obj.DeviceCustomize != null || this.m_DeviceCustomize != null && obj.DeviceCustomize == null) {
                return false;
            }

            // DeviceCustomize is compared in the same way as Core, so both strings must match
            // exactly for Equals to return true.
            if(this.m_DeviceCustomize != null && obj.DeviceCustomize != null && !obj.DeviceCustomize.Equals(this.m_DeviceCustomize)) {
                return false;
            }

            return true;
        }

        public string Core {
            get {
                return this.m_Core;
            }
            set {
                this.m_Core = value;
            }
        }

        public string DeviceCustomize {
            get {
                return this.m_DeviceCustomize;
            }
            set {
                this.m_DeviceCustomize = value;
            }
        }
    }
}
