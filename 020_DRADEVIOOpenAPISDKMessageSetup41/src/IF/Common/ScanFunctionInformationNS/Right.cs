namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanFunctionInformationNS
{
    using System.Xml.Serialization;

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

        /// <summary>Creates a copy of this Right object.</summary>
        ///
        /// <returns>A copy of this object.</returns>
        public Right Clone()
        {
            // The range ends are strings, so copying the references gives an independent copy.
            Right right = new Right();
            right.MIN = this.m_MIN;
            right.MAX = this.m_MAX;

            return right;
        }

        /// <summary>Tests equality of the specified data with this instance.</summary>
        ///
        /// <param name="obj">The data to compare.</param>
        ///
        /// <returns>true if the values of the two items are equal, false otherwise.</returns>
        public bool Equals(Right obj)
        {
            if (obj != null)
            {
                // MIN and MAX are compared as text, not as numbers: "5" and "05" are unequal
                // although they hold the same value.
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

                // No check is made that MIN is at most MAX; this object holds whatever the device
                // or the caller supplied.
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
