/*
 * Groups the print protocol details of a device: a list of raw port entries, LPR information and
 * IPP information, each of them optional. Clone gives the copy its own instances by calling the
 * Clone of each present part. Equals checks the raw port list, then LPR, then IPP, first for
 * presence and then for value, and stops at the first difference. Setters store the reference they
 * are given, so assigned objects remain shared with the caller.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// Print protocol
    /// </summary>
    public class PrintProtocol {
        private RawPortInfoList m_RawPortInfoList;
        private LprInfo m_LprInfo;
        private IppInfo m_IppInfo;
        /// <summary>
        /// All parts start null. A part that is never set therefore compares equal only to a
        /// missing part on the other side.
        /// </summary>
        public PrintProtocol() {
            this.m_RawPortInfoList = null;
            this.m_LprInfo = null;
            this.m_IppInfo = null;
        }

        /// <summary>
        /// Only present parts are cloned. Missing ones stay null in the copy because the
        /// constructor already set them to null.
        /// </summary>
        public PrintProtocol Clone() {
            PrintProtocol added = new PrintProtocol();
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
        /// comparing the parameters
        /// </summary>
        /// <param name="obj">the target of comparison</param>
        /// <returns>Equal : true　/ UnEqual : false</returns>
        public bool Equals(PrintProtocol obj)
        {
            // This is a typed overload, not an override of object.Equals. A null argument is
            // unequal.
            if(obj == null) {
                return false;
            }

            // Null on both sides is a match. Null on only one side returns false before the nested
            // Equals is reached, so that Equals never receives a null argument from here.
            if(this.m_RawPortInfoList == null && obj.RawPortInfoList != null || this.m_RawPortInfoList != null && obj.RawPortInfoList == null) {
                return false;
            }

            if(this.m_RawPortInfoList != null && obj.RawPortInfoList != null && !obj.RawPortInfoList.Equals(this.m_RawPortInfoList)) {
                return false;
            }
            if(this.m_LprInfo == null && obj.LprInfo != null || this.m_LprInfo != null && obj.LprInfo == null) {
                return false;
            }

            if(this.m_LprInfo != null && obj.LprInfo != null && !obj.LprInfo.Equals(this.m_LprInfo)) {
                return false;
            }
            if(this.m_IppInfo == null && obj.IppInfo != null || this.m_IppInfo != null && obj.IppInfo == null) {
                return false;
            }

            if(this.m_IppInfo != null && obj.IppInfo != null && !obj.IppInfo.Equals(this.m_IppInfo)) {
                return false;
            }

            return true;
        }
        /// <summary>
        /// Raw Port information
        /// </summary>
        public RawPortInfoList RawPortInfoList {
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
