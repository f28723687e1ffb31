/*
 * Groups three optional parts of a device's configuration: a version list, controller information
 * and enhanced font information. All three start null, and each can be left null independently.
 * Clone builds a deep copy by calling each non-null part's own Clone, so the copy shares no part
 * objects with the source. Equals checks the parts in a fixed order (versions, controller, fonts)
 * and returns false at the first mismatch. A part that is null on both sides counts as equal.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.MFPConfigurationInformationNS
{
    /// <summary>
    /// MFP Configuration Information
    /// </summary>
    public class MFPConfigurationInformation {
        private VersionInformationList m_VersionInformationList;
        private ControllerInformation m_ControllerInformation;
        private EnhancedFontInformation m_EnhancedFontInformation;
        public MFPConfigurationInformation() {
            this.m_VersionInformationList = null;
            this.m_ControllerInformation = null;
            this.m_EnhancedFontInformation = null;
        }

        public MFPConfigurationInformation Clone() {
            // The new object starts with all parts null, so any part skipped below stays null in
            // the copy.
            MFPConfigurationInformation added = new MFPConfigurationInformation();
            if(this.m_VersionInformationList != null) {
                // VersionInformationList.Clone also clones each element, so the copy does not
                // share element objects with the source.
                added.m_VersionInformationList = this.m_VersionInformationList.Clone();
            }
            if(this.m_ControllerInformation != null) {
                added.m_ControllerInformation = this.m_ControllerInformation.Clone();
            }
            if(this.m_EnhancedFontInformation != null) {
                added.m_EnhancedFontInformation = this.m_EnhancedFontInformation.Clone();
            }
            return added;
        }

        /// <summary>
        /// comparing the parameters
        /// </summary>
        /// <param name="obj">the target of comparison</param>
        /// <returns>Equal : true　/ UnEqual : false</returns>
        public bool Equals(MFPConfigurationInformation obj)
        {
            // A null argument is never equal, even to an object whose parts are all null.
            if(obj == null) {
                return false;
            }

            // && binds tighter than ||, so this reads as (this null and other set) or (this set
            // and other null), which means exactly one side is null.
            if(this.m_VersionInformationList == null && obj.VersionInformationList != null || this.m_VersionInformationList != null && obj.VersionInformationList == null) {
                return false;
            }

            // Equality is delegated to the part's own Equals, which is called on the argument's
            // part with this object's part as its parameter.
            if(this.m_VersionInformationList != null && obj.VersionInformationList != null && !obj.VersionInformationList.Equals(this.m_VersionInformationList)) {
                return false;
            }
            if(this.m_ControllerInformation == null && obj.ControllerInformation != null || this.m_ControllerInformation != null && obj.ControllerInformation == null) {
                return false;
            }

            if(this.m_ControllerInformation != null && obj.ControllerInformation != null && !obj.ControllerInformation.Equals(this.m_ControllerInformation)) {
                return false;
            }
            if(this.m_EnhancedFontInformation == null && obj.EnhancedFontInformation != null || this.m_EnhancedFontInformation != null && obj.EnhancedFontInformation == null) {
                return false;
            }

            if(this.m_EnhancedFontInformation != null && obj.EnhancedFontInformation != null && !obj.EnhancedFontInformation.Equals(this.m_EnhancedFontInformation)) {
                return false;
            }

            // Reached only when all three parts matched or were null on both sides.
            return true;
        }
        /// <summary>
        /// function version information
        /// </summary>
        public VersionInformationList VersionInformationList {
            get {
                return this.m_VersionInformationList;
            }
            set {
                // The setter stores the caller's reference, so later changes made through that
                // reference show up here.
                this.m_VersionInformationList = value;
            }
        }

        public ControllerInformation ControllerInformation {
            get {
                return this.m_ControllerInformation;
            }
            set {
                this.m_ControllerInformation = value;
            }
        }

        /// <summary>
        /// Extended font information
        /// </summary>
        public EnhancedFontInformation EnhancedFontInformation {
            get {
                return this.m_EnhancedFontInformation;
            }
            set {
                this.m_EnhancedFontInformation = value;
            }
        }
    }
}
