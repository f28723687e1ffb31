using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS
{
	/// <summary>
	/// A class representing the ReqDeleteApplication.
	/// </summary>
	public class ReqDeleteApplication : DataModelsBase
	{
        /// <summary>
        /// A list of application set in the target device.
        /// </summary>
        private ApplicationRegistration m_ApplicationRegistration;

		/// <summary>
		/// Constructor methods.
		/// </summary>
		public ReqDeleteApplication()
		{
			// With no registration, Clone and Equals take their null branches.
			m_ApplicationRegistration = null;
		}

		/// <summary>
		/// <para>
		/// Constructor methods.
		/// </para>
		/// </summary>
		public ReqDeleteApplication(ApplicationRegistration applicationRegistration)
		{
			// The argument is kept by reference and is not cloned.
			m_ApplicationRegistration = applicationRegistration;
		}

		/// <summary>
		/// Serializes this instance of ReqDeleteApplication.<para />
		/// Ohterwise it will throw an exception.
		/// </summary>
		/// <returns>
		/// A string containing valid XML that represents
		/// this instance of ReqDeleteApplication.
		/// </returns>
		public string XmlSerialize()
		{
			// Serialization is delegated entirely to the base class.
			string ret=base.XmlSerialize();
			return (ret);
		}

		/// <summary>
		/// Deserializes a XML into a new instance of
		/// ReqDeleteApplication.<para />
		/// Otherwise it will throw an exception.
		/// </summary>
		/// <param name="s">
		/// A string containing valid XML that represents
		/// this instance of ReqDeleteApplication.
		/// </param>
		/// <returns>
		/// A reference to a newly created instance
		/// of ReqDeleteApplication.
		/// </returns>
		public ReqDeleteApplication XmlDeserialize(string s)
		{
			// This cast throws when the XML describes another type.
			return ((ReqDeleteApplication)(base.XmlDeserialize(s)));
		}

		/// <summary>
		/// Creates a deep copy of this instance of ReqDeleteApplication.
		/// </summary>
		/// <returns>
		/// A new instance of ReqDeleteApplication.
		/// </returns>
		public ReqDeleteApplication Clone()
		{
            var cl = new ReqDeleteApplication();

			// A null registration is carried into the copy as null.
			if (null != m_ApplicationRegistration)
			{
				cl.ApplicationRegistration = m_ApplicationRegistration.Clone();
			}

			return cl;
		}

		/// <summary>
		/// <para>
		/// Determines whether the specified object is the value as this instance
		/// of ReqDeleteApplication.
		/// </para>
		/// </summary>
		/// <param name="obj">A reference to an ReqDeleteApplication.</param>
		/// <returns>
		/// <para>true if the specified object has the same value;</para>
		/// <para>otherwise, false.</para>
		/// </returns>
		public bool Equals(ReqDeleteApplication obj)
		{
			if ((object)obj != null)
			{
				// A registration present on only one side makes the objects unequal, while two
				// nulls count as equal.
				if (m_ApplicationRegistration == null && obj.ApplicationRegistration != null || m_ApplicationRegistration != null && obj.ApplicationRegistration == null)
				{
					return false;
				}
				if (m_ApplicationRegistration != null && obj.ApplicationRegistration != null && !obj.ApplicationRegistration.Equals(m_ApplicationRegistration))
				{
					return false;
				}

				return true;
			}

			// A null argument gives false.
			return false;
		}

        /// <summary>
        /// A list of application set in the target device.
        /// </summary>
		public ApplicationRegistration ApplicationRegistration
		{
			get
			{
				return m_ApplicationRegistration;
			}

			set
			{
				m_ApplicationRegistration = value;
			}
		}
	}
}
