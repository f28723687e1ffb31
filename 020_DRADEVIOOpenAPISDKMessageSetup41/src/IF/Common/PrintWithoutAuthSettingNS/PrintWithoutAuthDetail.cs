namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.PrintWithoutAuthSettingNS
{
    using System.Xml.Serialization;

    /// <summary>Print without authentication.</summary>
    public class PrintWithoutAuthDetail
    {
        /// <summary>Color restriction.</summary>
        private string m_ColorLimitation;

        /// <summary>Initializes a new instance of the PrintWithoutAuthDetail class.</summary>
        public PrintWithoutAuthDetail()
        {
        }

        /// <summary>Clone function of the PrintWithoutAuthDetail class.</summary>
        ///
        /// <returns>Self object.</returns>
        public PrintWithoutAuthDetail Clone()
        {
            PrintWithoutAuthDetail obj = new PrintWithoutAuthDetail();

            // A string copy is enough because strings are immutable.
            obj.ColorLimitation = this.m_ColorLimitation;

            return obj;
        }

        /// <summary>Equals function of the PrintWithoutAuthDetail class.</summary>
        ///
        /// <param name="obj">The data to compare.</param>
        ///
        /// <returns>true if the values of the two items are equal, false otherwise.</returns>
        public bool Equals(PrintWithoutAuthDetail obj)
        {
            if (obj != null)
            {
                // A null color limitation equals only another null; an empty string is a different
                // value.
                if (null == this.m_ColorLimitation && null != obj.ColorLimitation ||
                    null != this.m_ColorLimitation && null == obj.ColorLimitation)
                {
                    return false;
                }
                else if (null != this.m_ColorLimitation && null != obj.ColorLimitation)
                {
                    // Comparison is ordinal and case-sensitive.
                    if (!obj.ColorLimitation.Equals(this.m_ColorLimitation))
                    {
                        return false;
                    }
                }

                return true;
            }

            return false;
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
