namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FaultNS
{
    /// <summary>
    /// SeFault detail information
    /// This class corresponds to the "detail" element of "SeFault" in the OpenAPI.
    /// </summary>
    public class detail
    {
        /// <summary>
        /// A null Result is a valid state: Clone leaves it null and Equals matches it only to
        /// another null.
        /// </summary>
        private FaultResult m_Result;


        /// <summary>
        /// Constructor
        /// Create an instance by setting the default values.
        /// </summary>
        public detail()
        {
            m_Result = null;
        }

        /// <summary>
        /// Constructor
        /// Create an instance by setting the arguments.
        /// </summary>
        /// <param name="result">Refer to the "Result" content of the OpenAPI specifications.</param>
        public detail(FaultResult result)
        {
            m_Result = result;
        }

        /// <summary>
        /// Method to create a copy of this instance.
        /// </summary>
        public detail Clone()
        {
            detail clone = new detail();

            // The result is copied through its own Clone so the copy never shares it with this
            // instance.
            if (null != m_Result)
            {
                clone.Result = m_Result.Clone();
            }

            return clone;
        }

        /// <summary>
        /// Method to compare the values of the "details" object.
        /// Returns true for matching values.
        /// </summary>
        /// <param name="obj">Comparison subject object instance.</param>
        public bool Equals(detail obj)
        {
            // A null argument gives false instead of an exception.
            if (null != obj)
            {

                if ((null == m_Result && null != obj.Result) ||
                    (null != m_Result && null == obj.Result))
                {
                    return false;
                }
                if (null != m_Result && null != obj.Result)
                {
                    // Nested results are compared by value through FaultResult.Equals.
                    if (!obj.Result.Equals(m_Result))
                    {
                        return false;
                    }
                }

                return true;
            }
            return false;
        }

        //Access of properties
        public FaultResult Result
        {
            get
            {
                return m_Result;
            }
            set
            {
                m_Result = value;
            }
        }
    }
}
