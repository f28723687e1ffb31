namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanFunctionInformationNS
{
    using System.Xml.Serialization;

    /// <summary>Range of Center Erase setting.</summary>
    public class CenterEraseSettingRange
    {
        /// <summary>Minimum value of the center erase size setting range.</summary>
        private string m_MIN;

        /// <summary>Maximum value of the center erase size setting range.</summary>
        private string m_MAX;

        /// <summary>Initializes a new instance of the CenterEraseSettingRange class.</summary>
        public CenterEraseSettingRange()
        {
        }

        /// <summary>Creates a copy of this CenterEraseSettingRange object.</summary>
        ///
        /// <returns>A copy of this object.</returns>
        public CenterEraseSettingRange Clone()
        {
            // The copy is independent because strings are immutable.
            CenterEraseSettingRange obj = new CenterEraseSettingRange();

            obj.MIN = m_MIN;

            obj.MAX = m_MAX;

            return obj;
        }

        /// <summary>Tests equality of the specified data with this instance.</summary>
        ///
        /// <param name="obj">The data to compare.</param>
        ///
        /// <returns>true if the values of the two items are equal, false otherwise.</returns>
        public bool Equals(CenterEraseSettingRange obj)
        {
            if (obj != null)
            {
                // MIN and MAX compare as text: "10" and "10.0" differ although they hold the same
                // number.
                if (null == this.m_MIN && null != obj.MIN ||
                    null != this.m_MIN && null == obj.MIN)
                {
                    return false;
                }
                else if (null != this.m_MIN && null != obj.MIN)
                {
                    if (!obj.MIN.Equals(this.m_MIN))
                    {
                        return false;
                    }
                }

                // No check is made that MIN is at most MAX; the values are kept as given.
                if (null == this.m_MAX && null != obj.MAX ||
                    null != this.m_MAX && null == obj.MAX)
                {
                    return false;
                }
                else if (null != this.m_MAX && null != obj.MAX)
                {
                    if (!obj.MAX.Equals(this.m_MAX))
                    {
                        return false;
                    }
                }

                return true;
            }

            return false;
        }

        /// <summary>Gets or sets the minimum value of the center erase size setting range.</summary>
        ///
        /// <value>Minimum value of the center erase size setting range.</value>
        public string MIN
        {
            get { return this.m_MIN; }
            set { this.m_MIN = value; }
        }

        /// <summary>Gets or sets the maximum value of the center erase size setting range.</summary>
        ///
        /// <value>The maximum value of the center erase size setting range.</value>
        public string MAX
        {
            get { return this.m_MAX; }
            set { this.m_MAX = value; }
        }
    }
}
