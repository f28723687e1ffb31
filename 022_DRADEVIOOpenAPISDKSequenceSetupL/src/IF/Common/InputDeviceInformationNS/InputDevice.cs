using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS
{
	/// <summary>
	/// A class representing the InputDevice.
	/// </summary>
	public class InputDevice
	{
        /// <summary>
        /// The indicater for InputDeviceType. 
        /// </summary>
		private string m_InputDeviceType;

        /// <summary>
        /// The indicater for Enable. 
        /// </summary>
        private string m_Enable;

		/// <summary>
		/// Constructor methods.
		/// </summary>
		public InputDevice()
		{
		}

		/// <summary>
		/// Constructor methods.
		/// </summary>
		public InputDevice(string inputDeviceType, string enable)
		{
			// Both values are stored as given, without validation.
			m_InputDeviceType = inputDeviceType;
			m_Enable = enable;
		}

		/// <summary>
		/// Creates a deep copy of this instance of InputDevice.
		/// </summary>
		/// <returns>
		/// A new instance of InputDevice.
		/// </returns>
		public InputDevice Clone()
		{
			InputDevice cl=new InputDevice();
			// Copying the string references gives an independent copy.
			cl.InputDeviceType=m_InputDeviceType;
            cl.Enable = m_Enable;

			return cl;
		}

		/// <summary>
		/// <para>
		/// Determines whether the specified object is the value as this instance
		/// of InputDevice.
		/// </para>
		/// </summary>
		/// <param name="obj">A reference to an InputDevice.</param>
		/// <returns>
		/// <para>true if the specified object has the same value;</para>
		/// <para>otherwise, false.</para>
		/// </returns>
		public bool Equals(InputDevice obj)
		{
			if (obj != null)
			{
				// The type is compared first and then Enable. Null matches only null, and strings
				// are compared case-sensitively.
				if (m_InputDeviceType == null && obj.InputDeviceType != null || m_InputDeviceType != null && obj.InputDeviceType == null)
				{
					return false;
				}
				if (m_InputDeviceType != null && obj.InputDeviceType != null && !obj.InputDeviceType.Equals(m_InputDeviceType))
				{
					return false;
				}

				if (m_Enable == null && obj.Enable != null || m_Enable != null && obj.Enable == null)
				{
					return false;
				}
				if (m_Enable != null && obj.Enable != null && !obj.Enable.Equals(m_Enable))
				{
					return false;
				}

				return true;
			}

			// A null argument is never equal.
			return false;
		}

		/// <summary>
		/// Is attribute which InputDeviceType has. 
		/// </summary>
		public string InputDeviceType
		{
			get
			{
				return m_InputDeviceType;
			}

			set
			{
				m_InputDeviceType = value;
			}
		}

        /// <summary>
        /// Is attribute which Enable has. 
        /// </summary>
        public string Enable
        {
            get
            {
                return m_Enable;
            }

            set
            {
                m_Enable = value;
            }
        }
	}
}
