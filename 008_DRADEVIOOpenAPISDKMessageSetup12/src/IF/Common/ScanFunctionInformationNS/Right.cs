using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>Set the frame erase width to the right edge of the original.</summary>
    public class Right
    {
        /// <summary>Minimum value of the frame erase range.</summary>
        private string m_MIN;

        /// <summary>Maximum value of the frame erase range.</summary>
        private string m_MAX;

        /// <summary>Initializes a new instance of the Right class.</summary>
        public Right()
        {
        }

        /// <summary>Gets or sets the minimum value of the frame erase range.</summary>
        ///
        /// <value>Minimum value of the frame erase range.</value>
        public string MIN
        {
            get { return this.m_MIN; }
            set { this.m_MIN = value; }
        }

        /// <summary>Gets or sets the maximum value of the frame erase range.</summary>
        ///
        /// <value>The maximum value of the frame erase range.</value>
        public string MAX
        {
            get { return this.m_MAX; }
            set { this.m_MAX = value; }
        }
    }
}
