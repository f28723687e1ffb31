using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>The background removal.</summary>
    public class BackgroundRemovalList
    {
        /// <summary>The background lightness and darkness in scanning.</summary>
        private string[] m_BackgroundRemoval;

        /// <summary>Initializes a new instance of the BackgroundRemovalList class.</summary>
        public BackgroundRemovalList()
        {
        }


        /// <summary>Gets or sets the size of the array.</summary>
        ///
        /// <value>The size of the array.</value>
        public string ArraySize
        {
            get
            {
                // A null array reports "0", the same as an empty one.
                if (null != this.m_BackgroundRemoval)
                {
                    return this.m_BackgroundRemoval.Length.ToString();
                }

                return "0";
            }

            // Values assigned here are dropped, so the size always comes from the array.
            set
            {
            }
        }

        /// <summary>Gets or sets the background remove.</summary>
        ///
        /// <value>The background lightness and darkness in scanning.</value>
        [XmlElement("BackgroundRemoval")]
        public string[] BackgroundRemoval
        {
            get { return this.m_BackgroundRemoval; }
            set { this.m_BackgroundRemoval = value; }
        }
    }
}
