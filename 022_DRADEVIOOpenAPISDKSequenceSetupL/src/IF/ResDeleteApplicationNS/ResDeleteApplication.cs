using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS
{
	/// <summary>
	/// A class representing the ResDeleteApplication.
	/// </summary>
	public class ResDeleteApplication : DataModelsBase
	{
        /// <summary>
        /// The indicater for Result. 
        /// </summary>
        private Result m_Result;

        /// <summary>
        /// A list of application set in the target device.
        /// </summary>
		private ApplicationRegistration m_ApplicationRegistration;

		/// <summary>
		/// Constructor methods.
		/// </summary>
		public ResDeleteApplication()
		{
			// Both members start null, which Clone and Equals treat as "not present".
			m_Result = null;
			m_ApplicationRegistration = null;
		}

		/// <summary>
		/// <para>
		/// Constructor methods.
		/// </para>
		/// </summary>
		public ResDeleteApplication(ApplicationRegistration applicationRegistration)
		{
			// Only the registration is set here and the result is left at its default of null. The
			// instance is stored as given, so the caller and this object share it.
			m_ApplicationRegistration = applicationRegistration;
		}

		/// <summary>
		/// Serializes this instance of ResDeleteApplication.<para />
		/// Ohterwise it will throw an exception.
		/// </summary>
		/// <returns>
		/// A string containing valid XML that represents
		/// this instance of ResDeleteApplication.
		/// </returns>
		public string XmlSerialize()
		{
			// Serialization is left entirely to the base class.
			string ret=base.XmlSerialize();
			return (ret);
		}

		/// <summary>
		/// Deserializes a XML into a new instance of
		/// ResDeleteApplication.<para />
		/// Otherwise it will throw an exception.
		/// </summary>
		/// <param name="s">
		/// A string containing valid XML that represents
		/// this instance of ResDeleteApplication.
		/// </param>
		/// <returns>
		/// A reference to a newly created instance
		/// of ResDeleteApplication.
		/// </returns>
		public ResDeleteApplication XmlDeserialize(string s)
		{
			// A document that deserializes to another type throws InvalidCastException at this
			// cast.
			return ((ResDeleteApplication)(base.XmlDeserialize(s)));
		}

		/// <summary>
		/// Creates a deep copy of this instance of ResDeleteApplication.
		/// </summary>
		/// <returns>
		/// A new instance of ResDeleteApplication.
		/// </returns>
		public ResDeleteApplication Clone()
		{
            var cl = new ResDeleteApplication();

			// Each member is cloned only when present, so null members stay null and the copy
			// compares equal to the source.
			if (null != m_Result)
			{
				cl.Result = m_Result.Clone();
			}

			// The registration is cloned, not shared, so editing the copy leaves this instance
			// unchanged.
			if (null != m_ApplicationRegistration)
			{
				cl.ApplicationRegistration = m_ApplicationRegistration.Clone();
			}

			return cl;
		}

		/// <summary>
		/// <para>
		/// Determines whether the specified object is the value as this instance
		/// of ResDeleteApplication.
		/// </para>
		/// </summary>
		/// <param name="obj">A reference to an ResDeleteApplication.</param>
		/// <returns>
		/// <para>true if the specified object has the same value;</para>
		/// <para>otherwise, false.</para>
		/// </returns>
		public bool Equals(ResDeleteApplication obj)
		{
			if ((object)obj != null)
			{
				// The result is compared first, and the method returns as soon as any member
				// differs.
				if (m_Result == null && obj.Result != null || m_Result != null && obj.Result == null)
				{
					return false;
				}
				if (m_Result != null && obj.Result != null && !obj.Result.Equals(m_Result))
				{
					return false;
				}

				// A registration present on only one side makes the objects unequal, while two
				// nulls match.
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

			// A null argument always gives false.
			return false;
		}

        /// <summary>
        /// Is attribute which Result has. 
        /// </summary>
        public Result Result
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

		/// <summary>
		/// Is attribute which ApplicationRegistration has. 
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
