using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LogVersionNS;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LogVersionNS
{
	/// <summary>
	/// A structure representing the LogVersion.
	/// </summary>
	public class LogVersion
	{
        /// <summary>
        /// The indicater for Major. 
        /// </summary>
        private string m_Major;

        /// <summary>
        /// The indicater for Minor. 
        /// </summary>
        private string m_Minor;

		/// <summary>
		/// Constructor methods.
		/// </summary>
		public LogVersion()
		{	
		}

		/// <summary>
		/// Creates a deep copy of this instance of LogVersion.
		/// </summary>
		/// <returns>
		/// A new instance of LogVersion.
		/// </returns>
		public LogVersion Clone()
		{
			// Major and Minor are strings, so copying the references gives an independent copy.
			LogVersion cl=new LogVersion();
            cl.Major = m_Major;
            cl.Minor = m_Minor;

			return cl;
		}

		/// <summary>
		/// <para>
		/// Determines whether the specified object is the value as this instance
		/// of LogVersion.
		/// </para>
		/// </summary>
		/// <param name="obj">A reference to an LogVersion.</param>
		/// <returns>
		/// <para>true if the specified object has the same value;</para>
		/// <para>otherwise, false.</para>
		/// </returns>
		public bool Equals(LogVersion obj)
		{
			if (obj != null)
			{
                // Versions are compared as text, so "1" and "01" differ and no numeric ordering is
                // applied.
                if (m_Major == null && obj.Major != null || m_Major != null && obj.Major == null)
				{
					return false;
				}
                if (m_Major != null && obj.Major != null && !obj.Major.Equals(m_Major))
				{
					return false;
				}

				if (m_Minor == null && obj.Minor != null || m_Minor != null && obj.Minor == null)
				{
					return false;
				}
				if (m_Minor != null && obj.Minor != null && !obj.Minor.Equals(m_Minor))
				{
					return false;
				}

				return true;
			}

			// A null argument is never equal.
			return false;
		}
        
        /// <summary>
        /// Is attribute which Major has.
        /// </summary>
        public string Major
        {
            get
            {
                return m_Major;
            }

            set
            {
                m_Major = value;
            }
        }

        /// <summary>
        /// Is attribute which Minor has. 
        /// </summary>
        public string Minor
        {
            get
            {
                return m_Minor;
            }

            set
            {
                m_Minor = value;
            }
        }
	}
}
