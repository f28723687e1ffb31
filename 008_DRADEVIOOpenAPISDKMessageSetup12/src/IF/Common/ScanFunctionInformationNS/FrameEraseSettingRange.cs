namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Frame erase setting range
    /// </summary>
    public class FrameEraseSettingRange {
        private FrameAll m_FrameAll;
        private FrameSeparate m_FrameSeparate;
        public FrameEraseSettingRange() {
            this.m_FrameAll = null;
            this.m_FrameSeparate = null;
        }

        /// <summary>
        /// Frame delete all setting
        /// </summary>
        public FrameAll FrameAll {
            get {
                return this.m_FrameAll;
            }
            set {
                this.m_FrameAll = value;
            }
        }

        /// <summary>
        /// Frame erase individual setting
        /// </summary>
        public FrameSeparate FrameSeparate {
            get {
                return this.m_FrameSeparate;
            }
            set {
                this.m_FrameSeparate = value;
            }
        }
    }
}
