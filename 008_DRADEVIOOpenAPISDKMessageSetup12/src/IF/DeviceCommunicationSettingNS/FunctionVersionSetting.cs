/*
 * Wraps one FunctionVersion so it can appear as an optional part of DeviceCommunicationSetting.
 * The wrapper starts at null and stores whatever value it is given without any check.
 */
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// Feature settings optional parameters
    /// </summary>
    public class FunctionVersionSetting {
        private FunctionVersion m_FunctionVersion;

        public  FunctionVersionSetting() {
            this.m_FunctionVersion = null;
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
