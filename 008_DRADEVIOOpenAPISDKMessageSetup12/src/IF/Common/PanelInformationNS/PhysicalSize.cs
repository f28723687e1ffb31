namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.PanelInformationNS
{
    /// <summary>
    /// Touch screen size of the physical
    /// </summary>
    public class PhysicalSize {
        private string m_X;
        private string m_Y;

        public  PhysicalSize() {}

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
