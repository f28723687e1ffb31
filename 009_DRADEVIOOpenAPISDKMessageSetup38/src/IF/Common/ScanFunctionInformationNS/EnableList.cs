using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScanFunctionInformationNS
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

        /// <summary>Creates a copy of this EnableList object.</summary>
        ///
        /// <returns>A copy of this object.</returns>
        public EnableList Clone()
        {
            // The copy gets its own array so Add or RemoveAt on either object does not affect the
            // other.
            EnableList obj = new EnableList();

            if (null != this.m_Enable)
            {
                obj.Enable = new string[this.m_Enable.Length];
                for (int i = 0; i < this.m_Enable.Length; i++)
                {
                    obj.Enable[i] = this.m_Enable[i];
                }
            }

            return obj;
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
