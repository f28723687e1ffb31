namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Class of "Icon"
    /// This class corresponds to the "Icon" element of the OpenAPI.
    /// </summary>
    public class Icon
    {
        /// <summary>
        /// No starts null; the default constructor leaves it that way.
        /// </summary>
        private string m_No;

        /// <summary>
        /// Constructor
        /// Create an instance by setting the default values.
        /// </summary>
        public Icon()
        {
        }

        /// <summary>
        /// Constructor
        /// Create an instance by setting the arguments.
        /// </summary>
        /// <param name="no">Refer to the "No" content of the OpenAPI specifications.</param>
        public Icon(string no)
        {
            m_No = no;
        }

        /// <summary>
        /// Method to create a copy of this instance.
        /// </summary>
        public Icon Clone()
        {
            Icon clone = new Icon();
            // A plain string copy is enough because strings are immutable.
            clone.No = m_No;

            return clone;
        }

        /// <summary>
        /// Method to compare the values of the "Icon" object.
        /// Returns true for matching values.
        /// </summary>
        /// <param name="obj">Comparison subject object instance.</param>
        public bool Equals(Icon obj)
        {

            // A null argument gives false; a null No equals only another null No.
            if (null != obj)
            {
                if ((null == m_No && null != obj.No) ||
                    (null != m_No && null == obj.No))
                {
                    return false;
                }
                if (null != m_No && null != obj.No)
                {
                    // The comparison is ordinal, so "01" and "1" are different.
                    if (!obj.No.Equals(m_No))
                    {
                        return false;
                    }
                }
                return true;
            }

            return false;

        }

        //Access of properties
        public string No
        {
            get
            {
                return m_No;
            }
            set
            {
                m_No = value;
            }
        }
    }
}
