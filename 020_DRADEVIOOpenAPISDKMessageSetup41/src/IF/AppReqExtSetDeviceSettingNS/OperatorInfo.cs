using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetDeviceSettingNS
{
    /// <summary>OperatID</summary>
    public class OperatorInfo
    {
		/// <summary>
		/// The key is kept as given, and Clone copies it into the new instance.
		/// </summary>
		private string m_AuthKey;

		/// <summary>
		/// OperatorInformationConstructor
		/// </summary>
		public OperatorInfo()
		{
		}
		
		/// <summary>Copy OperatorInformation<object>.</summary>
		/// <returns>Returns the copied OperatorInformation object.</returns>
		public OperatorInfo Clone()
		{
			// The copy shares the key string, which is safe because strings cannot be changed.
			OperatorInfo clone = new OperatorInfo();

					clone.AuthKey = m_AuthKey;
			return clone;
		}

		/// <summary>Compares specified OperatorInformation<object> with the current OperatorInformation<object>. Returns true if all properties are same</summary>
		/// <param name="obj">OperatorInformation object</param>
		/// <returns>Returns true if the properties are same, returns false otherwise.</returns>
		public bool Equals(OperatorInfo obj)
		{
			// A null argument always returns false.
			if (!(obj == null))
			{
							// An absent key differs from an empty one.
							if ((m_AuthKey == null && obj.AuthKey != null) || (m_AuthKey != null && obj.AuthKey == null))
				{
					return false;
				}
				else if (m_AuthKey != null && obj.AuthKey != null)
				{
					// The keys must match exactly, including case.
					if (!obj.AuthKey.Equals(m_AuthKey))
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
		/// Operator verification key
		/// </summary>
		public string AuthKey
		{
			get { return m_AuthKey; }
			set { m_AuthKey = value; }
		}	
	}
}
