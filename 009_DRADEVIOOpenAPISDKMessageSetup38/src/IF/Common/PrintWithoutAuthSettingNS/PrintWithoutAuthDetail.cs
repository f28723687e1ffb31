using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.PrintWithoutAuthSettingNS
{
    /// <summary>Print without authentication.</summary>
    public class PrintWithoutAuthDetail
    {
        /// <summary>Color restriction.</summary>
        private string m_ColorLimitation;

        /// <summary>Initializes a new instance of the PrintWithoutAuthDetail class.</summary>
        public PrintWithoutAuthDetail()
        {
        }

        /// <summary>Gets or sets the color limitation.</summary>
        ///
        /// <value>Color restriction.</value>
        public string ColorLimitation
        {
            get { return this.m_ColorLimitation; }
            set { this.m_ColorLimitation = value; }
        }
    }
}
