/*
 * Holds two version strings, one for the core and one for device customization, as plain
 * properties.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// implement version information
    /// </summary>
    public class ImplementVersion {
        private string m_Core;
        private string m_DeviceCustomize;

        /// <summary>
        /// Nothing is initialized here, so both strings are null until set, and no version format
        /// is parsed or checked.
        /// </summary>
        public  ImplementVersion() {}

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
