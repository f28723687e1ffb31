using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScanFunctionInformationNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScanFunctionInformationNS
{
	/// <summary>
	/// A structure representing the Top.
	/// </summary>
	public class Top
	{
        /// <summary>
        /// The indicater for MIN. 
        /// </summary>
        private string m_MIN;

        /// <summary>
        /// The indicater for MAX. 
        /// </summary>
        private string m_MAX;

		/// <summary>
		/// Constructor methods.
		/// </summary>
		public Top()
		{
		}

		/// <summary>
		/// Creates a deep copy of this instance of Top.
		/// </summary>
		/// <returns>
		/// A new instance of Top.
		/// </returns>
		public Top Clone()
		{
			// MIN and MAX are strings, so copying the references gives an independent copy.
			Top cl=new Top();
            cl.MIN = m_MIN;
            cl.MAX = m_MAX;

			return cl;
		}

        /// <summary>
        /// Is attribute which MIN has. 
        /// </summary>
        public string MIN
        {
            get
            {
                return m_MIN;
            }

            set
            {
                m_MIN = value;
            }
        }

        /// <summary>
        /// Is attribute which MAX has. 
        /// </summary>
        public string MAX
        {
            get
            {
                return m_MAX;
            }

            set
            {
                m_MAX = value;
            }
        }
	}
}
