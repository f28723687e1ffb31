/*
 * Holds the two optional parts of a frame erase range: the all-sides setting and the separate
 * per-side setting. Clone builds a new instance and clones whichever parts are present. Equals
 * checks FrameAll and then FrameSeparate, first for presence and then through each part's own
 * Equals, and returns false at the first difference.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Frame erase setting range
    /// </summary>
    public class FrameEraseSettingRange {
        private FrameAll m_FrameAll;
        private FrameSeparate m_FrameSeparate;
        /// <summary>
        /// Both parts start null. An instance with nothing set equals another with nothing set.
        /// </summary>
        public FrameEraseSettingRange() {
            this.m_FrameAll = null;
            this.m_FrameSeparate = null;
        }

        /// <summary>
        /// Only present parts are cloned. Missing ones stay null in the copy from the constructor.
        /// </summary>
        public FrameEraseSettingRange Clone() {
            FrameEraseSettingRange added = new FrameEraseSettingRange();
            if(this.m_FrameAll != null) {
                added.m_FrameAll = this.m_FrameAll.Clone();
            }
            if(this.m_FrameSeparate != null) {
                added.m_FrameSeparate = this.m_FrameSeparate.Clone();
            }
            return added;
        }

        /// <summary>
        /// comparing the parameters
        /// </summary>
        /// <param name="obj">the target of comparison</param>
        /// <returns>Equal : true　/ UnEqual : false</returns>
        public bool Equals(FrameEraseSettingRange obj)
        {
            // This is a typed overload, not an override of object.Equals. A null argument is
            // unequal.
            if(obj == null) {
                return false;
            }

            // A part missing on one side only makes the instances unequal. When it is missing on
            // both sides, the comparison moves on to the next part.
            if(this.m_FrameAll == null && obj.FrameAll != null || this.m_FrameAll != null && obj.FrameAll == null) {
                return false;
            }

            // The nested Equals is called on obj's part with this instance's part as the argument,
            // and both are known to be non-null here.
            if(this.m_FrameAll != null && obj.FrameAll != null && !obj.FrameAll.Equals(this.m_FrameAll)) {
                return false;
            }
            if(this.m_FrameSeparate == null && obj.FrameSeparate != null || this.m_FrameSeparate != null && obj.FrameSeparate == null) {
                return false;
            }

            if(this.m_FrameSeparate != null && obj.FrameSeparate != null && !obj.FrameSeparate.Equals(this.m_FrameSeparate)) {
                return false;
            }

            return true;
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
