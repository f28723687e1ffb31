namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.PanelInformationNS
{
    /// <summary>
    /// Touch screen size of the physical
    /// </summary>
    public class PhysicalSize {
        private string m_X;
        private string m_Y;

        public  PhysicalSize() {}

        /// <summary>
        /// X and Y are kept as strings and copied by reference.
        /// </summary>
        public PhysicalSize Clone() {
            PhysicalSize added = new PhysicalSize();
            added.X = this.m_X;
            added.Y = this.m_Y;
            return added;
        }

        /// <summary>
        /// comparing the parameters
        /// </summary>
        /// <param name="obj">the target of comparison</param>
        /// <returns>Equal : true　/ UnEqual : false</returns>
        public bool Equals(PhysicalSize obj)
        {
            if(obj == null) {
                return false;
            }

            // Sizes are compared as text, so "10" and "10.0" are unequal.
            if(this.m_X == null && obj.X != null || this.m_X != null && obj.X == null) {
                return false;
            }

            if(this.m_X != null && obj.X != null && !obj.X.Equals(this.m_X)) {
                return false;
            }
            if(this.m_Y == null && obj.Y != null || this.m_Y != null && obj.Y == null) {
                return false;
            }

            if(this.m_Y != null && obj.Y != null && !obj.Y.Equals(this.m_Y)) {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Touch panel horizontal size (mm)
        /// </summary>
        public string X {
            get {
                return this.m_X;
            }
            set {
                this.m_X = value;
            }
        }

        /// <summary>
        /// touch panel vertical size (mm)
        /// </summary>
        public string Y {
            get {
                return this.m_Y;
            }
            set {
                this.m_Y = value;
            }
        }
    }
}
