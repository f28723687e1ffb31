using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenSaverSettingNS
{
	/// <summary>
	/// A class representing the ScreenSaverSetting.
	/// </summary>
	public class ScreenSaverSetting
	{
        /// <summary>
        /// The indicater for Enable. 
        /// </summary>
		private string m_Enable;

		/// <summary>
		/// Constructor methods.
		/// </summary>
		public ScreenSaverSetting()
		{
		}

		/// <summary>
		/// <para>
		/// Constructor methods.
		/// </para>
		/// </summary>
		public ScreenSaverSetting(string enable)
		{
			// The value is stored as text and not validated.
			m_Enable = enable;
		}

		/// <summary>
		/// Creates a deep copy of this instance of ScreenSaverSetting.
		/// </summary>
		/// <returns>
		/// A new instance of ScreenSaverSetting.
		/// </returns>
		public ScreenSaverSetting Clone()
		{
			ScreenSaverSetting cl=new ScreenSaverSetting();
			// Strings are immutable, so the reference copy is independent.
			cl.Enable=m_Enable;

			return cl;
		}

		/// <summary>
		/// <para>
		/// Determines whether the specified object is the value as this instance
		/// of ScreenSaverSetting.
		/// </para>
		/// </summary>
		/// <param name="obj">A reference to an ScreenSaverSetting.</param>
		/// <returns>
		/// <para>true if the specified object has the same value;</para>
		/// <para>otherwise, false.</para>
		/// </returns>
		public bool Equals(ScreenSaverSetting obj)
		{
			if (obj != null)
			{
				// Null matches only null, and other values are compared with case-sensitive
				// string.Equals.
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
