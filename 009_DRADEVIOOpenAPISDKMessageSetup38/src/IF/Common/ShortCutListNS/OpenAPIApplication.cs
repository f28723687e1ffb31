using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ShortCutListNS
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
