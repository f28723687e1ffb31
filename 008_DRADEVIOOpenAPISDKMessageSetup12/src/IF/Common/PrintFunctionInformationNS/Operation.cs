namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// Operation type setting
    /// </summary>
    public class Operation {
        private string m_Index;
        private string m_Enable;
        private string m_Type;

        public  Operation() {}

        public string Index {
            get {
                return this.m_Index;
            }
            set {
                this.m_Index = value;
            }
        }

        /// <summary>
        /// Operation setting
        /// </summary>
        public string Enable {
            get {
                return this.m_Enable;
            }
            set {
                this.m_Enable = value;
            }
        }

        /// <summary>
        /// setting allows direct print from the machine panel
        /// </summary>
        public string Type {
            get {
                return this.m_Type;
            }
            set {
                this.m_Type = value;
            }
        }
    }
}
