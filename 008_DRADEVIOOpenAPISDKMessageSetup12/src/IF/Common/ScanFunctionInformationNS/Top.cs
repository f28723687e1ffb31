using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScanFunctionInformationNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScanFunctionInformationNS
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
