/*
 * Holds up to three print protocol descriptions: a raw port list, LPR settings and IPP settings.
 * Each one is optional and null by default. Clone builds a new PrintProtocol and clones only the
 * parts that are set, writing them straight into the new object's fields.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// Print protocol
    /// </summary>
    public class PrintProtocol {
        private RawPortInfoList m_RawPortInfoList;
        private LprInfo m_LprInfo;
        private IppInfo m_IppInfo;
        public PrintProtocol() {
            this.m_RawPortInfoList = null;
            this.m_LprInfo = null;
            this.m_IppInfo = null;
        }

        public PrintProtocol Clone() {
            PrintProtocol added = new PrintProtocol();
            // Each part is checked on its own, so a protocol with only LprInfo set gives a copy
            // with only LprInfo set and the other two null.
            if(this.m_RawPortInfoList != null) {
                added.m_RawPortInfoList = this.m_RawPortInfoList.Clone();
            }
            if(this.m_LprInfo != null) {
                added.m_LprInfo = this.m_LprInfo.Clone();
            }
            if(this.m_IppInfo != null) {
                added.m_IppInfo = this.m_IppInfo.Clone();
            }
            return added;
        }

        /// <summary>
        /// Raw Port information
        /// </summary>
        public RawPortInfoList RawPortInfoList {
            // The getters hand out the stored object itself, so changes made through them alter
            // this instance; use Clone to get a separate copy.
            get {
                return this.m_RawPortInfoList;
            }
            set {
                this.m_RawPortInfoList = value;
            }
        }

        /// <summary>
        /// LPR information
        /// </summary>
        public LprInfo LprInfo {
            get {
                return this.m_LprInfo;
            }
            set {
                this.m_LprInfo = value;
            }
        }

        /// <summary>
        /// IPP information
        /// </summary>
        public IppInfo IppInfo {
            get {
                return this.m_IppInfo;
            }
            set {
                this.m_IppInfo = value;
            }
        }
    }
}
