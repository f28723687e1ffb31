using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS; 

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapConfigurationNS
{
    /// <summary>
    /// SpecialDestinationSetting Configuration
    /// This class corresponds to the XML element "PrintConfiguration" of the OpenAPI.
    /// </summary>
    public class PrintConfiguration
    {
        /// <summary>
        /// A null SpecialAddressList is valid and is kept as null by Clone.
        /// </summary>
        private SpecialAddressList m_SpecialAddressList;

        /// <summary>
        /// Constructor
        /// Create an instance by setting the default values.
        /// </summary>
        public PrintConfiguration()
        {
            m_SpecialAddressList = null;
        }

        /// <summary>
        /// Constructor
        /// Create an instance by setting the arguments.
        /// </summary>
        /// <param name="specialAddressList">
        /// Refer to the "getSpecialAddressList" content of the OpenAPI specifications.
        /// </param>
        public PrintConfiguration(SpecialAddressList specialAddressList)
        {
            // The argument is stored by reference, not copied.
            m_SpecialAddressList = specialAddressList;
        }

        /// <summary>
        /// Method to create a copy of this instance.
        /// </summary>
        public PrintConfiguration Clone()
        {
            PrintConfiguration clone = new PrintConfiguration();

            // A deep copy through SpecialAddressList.Clone keeps the clone independent of this
            // instance.
            if (null != m_SpecialAddressList)
            {
                clone.SpecialAddressList = m_SpecialAddressList.Clone();
            }

            return clone;

        }

        /// <summary>
        /// Method to compare the values of the "PrintConfiguration" object.
        /// Returns true for matching values.
        /// </summary>
        /// <param name="obj">Comparison subject object instance.</param>
        public bool Equals(PrintConfiguration obj)
        {
            // A null argument gives false; the list is compared by value through its own Equals.
            if (null != obj)
            {
                if ((null == m_SpecialAddressList && null != obj.SpecialAddressList) ||
                    (null != m_SpecialAddressList && null == obj.SpecialAddressList))
                {
                    return false;
                }
                if (null != m_SpecialAddressList && null != obj.SpecialAddressList)
                {
                    if (!obj.SpecialAddressList.Equals(m_SpecialAddressList))
                    {
                        return false;
                    }
                }
                return true;
            }

            return false;

        }

        //Access of properties
        /// <summary>
        /// Access to SpecialAddressList
        /// </summary>
        public SpecialAddressList SpecialAddressList
        {
            get
            {
                return m_SpecialAddressList;
            }
            set
            {
                m_SpecialAddressList = value;
            }
        }
    }
}
