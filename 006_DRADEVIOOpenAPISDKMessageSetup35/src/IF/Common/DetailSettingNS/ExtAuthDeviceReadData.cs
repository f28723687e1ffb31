using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DetailSettingNS
{
    /// <summary>Read of information of External Authentication Device</summary>
    public class ExtAuthDeviceReadData
    {
		/// <summary>
		/// Kept as text, so values other than "true" or "false" pass through unchanged.
		/// </summary>
		private string m_Enable;

		/// <summary>
		/// ExtAuthDeviceReadData Constructor
		/// </summary>
		public ExtAuthDeviceReadData()
		{
		}
		
		/// <summary>　Copy ExtAuthDeviceReadData object.</summary>
		/// <returns>Returns the copied ExtAuthDeviceReadData object.</returns>
		public ExtAuthDeviceReadData Clone()
		{
			// The copy shares no mutable state with the source, since its only field is a string.
			ExtAuthDeviceReadData clone = new ExtAuthDeviceReadData();

					clone.Enable = m_Enable;
			return clone;
		}

		/// <summary>　Compares specified ExtAuthDeviceReadData object with the current ExtAuthDeviceReadData object. Returns true if all properties are same</summary>
		/// <param name="obj">ExtAuthDeviceReadData object</param>
		/// <returns>Returns true if the properties are same, returns false otherwise.</returns>
		public bool Equals(ExtAuthDeviceReadData obj)
		{
			// A null argument yields false; it is never treated as equal to an empty instance.
			if (!(obj == null))
			{
							// Two null fields are equal; null against any string, including an
							// empty one, is not.
							if ((m_Enable == null && obj.Enable != null) || (m_Enable != null && obj.Enable == null))
				{
					return false;
				}
				else if (m_Enable != null && obj.Enable != null)
				{
					// Ordinal, case-sensitive comparison: " true" or "TRUE" do not match "true".
					if (!obj.Enable.Equals(m_Enable))
					{
						return false;
					}
				}

				return true;
			}
			else
			{
				return false;
			}
		}

		
		/// <summary>
		/// Enable/disable
		/// 　“true”: Enable, “false”: Disable
		/// </summary>
		public string Enable
		{
			get { return m_Enable; }
			set { m_Enable = value; }
		}	
	}
}
