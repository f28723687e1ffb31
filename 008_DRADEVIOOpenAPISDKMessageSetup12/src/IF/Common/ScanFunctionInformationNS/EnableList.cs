using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>Enable settings.</summary>
    public class EnableList
    {
        /// <summary>Enable.</summary>
        private string[] m_Enable;

        /// <summary>Initializes a new instance of the EnableList class.</summary>
        public EnableList()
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
                if (null != this.m_Enable)
                {
                    return this.m_Enable.Length.ToString();
                }

                return "0";
            }

            // Values assigned here are dropped, so ArraySize always reflects the real array
            // length.
            set
            {
            }
        }

        /// <summary>Gets or sets the enable.</summary>
        ///
        /// <value>The enable.</value>
        [XmlElement("Enable")]
        public string[] Enable
        {
            get { return this.m_Enable; }
            set { this.m_Enable = value; }
        }
    }
}
