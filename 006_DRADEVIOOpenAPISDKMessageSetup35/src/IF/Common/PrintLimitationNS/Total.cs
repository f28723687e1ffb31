using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.PrintLimitationNS
{
    /// <summary>Set the maximum in the total of color and monochrome.</summary>
    public class Total
    {
        /// <summary>Total.</summary>
        private string m_Entry;

        /// <summary>Maximum value.</summary>
        private string m_Limit;

        /// <summary>Initializes a new instance of the Total class.</summary>
        public Total()
        {
        }

        /// <summary>Creates a copy of this Total object.</summary>
        ///
        /// <returns>A copy of this object.</returns>
        public Total Clone()
        {
            // Both fields are strings, so copying the references gives an independent copy.
            Total obj = new Total();
            obj.Entry = this.m_Entry;
            obj.Limit = this.m_Limit;

            return obj;
        }

        /// <summary>Tests equality of the specified data with this instance.</summary>
        ///
        /// <param name="obj">The data to compare.</param>
        ///
        /// <returns>true if the values of the two items are equal, false otherwise.</returns>
        public bool Equals(Total obj)
        {
            if (obj != null)
            {
                // Entry and Limit both have to match; each compares as text, so "100" and "0100"
                // differ.
                if (null == this.m_Entry && null != obj.Entry ||
                    null != this.m_Entry && null == obj.Entry)
                {
                    return false;
                }
                else if (null != this.m_Entry && null != obj.Entry)
                {
                    if (!obj.Entry.Equals(this.m_Entry))
                    {
                        return false;
                    }
                }

                // Limit is not compared numerically against Entry; the values are kept as given.
                if (null == this.m_Limit && null != obj.Limit ||
                    null != this.m_Limit && null == obj.Limit)
                {
                    return false;
                }
                else if (null != this.m_Limit && null != obj.Limit)
                {
                    if (!obj.Limit.Equals(this.m_Limit))
                    {
                        return false;
                    }
                }

                return true;
            }

            return false;
        }

        /// <summary>Gets or sets the total.</summary>
        ///
        /// <value>Total.</value>
        public string Entry
        {
            get { return this.m_Entry; }
            set { this.m_Entry = value; }
        }

        /// <summary>Gets or sets the limit.</summary>
        ///
        /// <value>Maximum value.</value>
        public string Limit
        {
            get { return this.m_Limit; }
            set { this.m_Limit = value; }
        }
    }
}
