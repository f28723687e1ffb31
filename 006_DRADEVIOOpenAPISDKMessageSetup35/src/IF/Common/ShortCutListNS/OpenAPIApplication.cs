using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ShortCutListNS
{
	/// <summary>
	/// A class representing the OpenAPIApplication.
	/// </summary>
	public class OpenAPIApplication
	{
        /// <summary>
        /// A list of application set in the target device.
        /// </summary>
		private ApplicationRegistration m_ApplicationRegistration;

		/// <summary>
		/// Constructor methods.
		/// </summary>
		public OpenAPIApplication()
		{
			// A null registration is treated as absent by Clone and Equals.
			m_ApplicationRegistration = null;
		}

		/// <summary>
		/// Constructor methods.
		/// </summary>
		public OpenAPIApplication(ApplicationRegistration applicationRegistration)
		{
			// The instance is stored as given and shared with the caller.
			m_ApplicationRegistration = applicationRegistration;
		}

		/// <summary>
		/// Creates a deep copy of this instance of OpenAPIApplication.
		/// </summary>
		/// <returns>
		/// A new instance of OpenAPIApplication.
		/// </returns>
		public OpenAPIApplication Clone()
		{
            var cl = new OpenAPIApplication();

			if (null != m_ApplicationRegistration)
			{
				// The registration is cloned so that the copy owns its own instance.
				cl.ApplicationRegistration = m_ApplicationRegistration.Clone();
			}

			return cl;
		}

		/// <summary>
		/// <para>
		/// Determines whether the specified object is the value as this instance
		/// of OpenAPIApplication.
		/// </para>
		/// </summary>
		/// <param name="obj">A reference to an OpenAPIApplication.</param>
		/// <returns>
		/// <para>true if the specified object has the same value;</para>
		/// <para>otherwise, false.</para>
		/// </returns>
		public bool Equals(OpenAPIApplication obj)
		{
			if (obj != null)
			{
				// A registration present on only one side makes the objects unequal.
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

			// A null argument is never equal.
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
