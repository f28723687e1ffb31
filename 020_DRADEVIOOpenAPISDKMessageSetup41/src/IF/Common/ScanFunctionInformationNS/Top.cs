using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanFunctionInformationNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanFunctionInformationNS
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
		/// <para>
		/// Determines whether the specified object is the value as this instance
		/// of Top.
		/// </para>
		/// </summary>
		/// <param name="obj">A reference to an Top.</param>
		/// <returns>
		/// <para>true if the specified object has the same value;</para>
		/// <para>otherwise, false.</para>
		/// </returns>
		public bool Equals(Top obj)
		{
			if (obj != null)
			{
				// The bounds are compared as text, so "1" and "1.0" are unequal even though they
				// are numerically the same.
				if (m_MIN == null && obj.MIN != null || m_MIN != null && obj.MIN == null)
				{
					return false;
				}
				if (m_MIN != null && obj.MIN != null && !obj.MIN.Equals(m_MIN))
				{
					return false;
				}

				if (m_MAX == null && obj.MAX != null || m_MAX != null && obj.MAX == null)
				{
					return false;
				}
				if (m_MAX != null && obj.MAX != null && !obj.MAX.Equals(m_MAX))
				{
					return false;
				}

				return true;
			}

			// A null argument is never equal.
			return false;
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
