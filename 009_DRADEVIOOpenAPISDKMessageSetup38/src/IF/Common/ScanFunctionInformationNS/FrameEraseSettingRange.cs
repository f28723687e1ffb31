/*
 * Holds a FrameAll and a FrameSeparate for the frame erase range, each optional and null at first,
 * and copies them through Clone.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScanFunctionInformationNS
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

        public FrameEraseSettingRange Clone() {
            // Clone writes the new object's fields directly instead of going through the
            // properties. The result is the same, because the setters only store the value.
            FrameEraseSettingRange added = new FrameEraseSettingRange();
            if(this.m_FrameAll != null) {
                added.m_FrameAll = this.m_FrameAll.Clone();
            }
            // FrameSeparate is cloned only when present, so a range that has only a FrameAll keeps
            // a null FrameSeparate in the copy.
            if(this.m_FrameSeparate != null) {
                added.m_FrameSeparate = this.m_FrameSeparate.Clone();
            }
            return added;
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
