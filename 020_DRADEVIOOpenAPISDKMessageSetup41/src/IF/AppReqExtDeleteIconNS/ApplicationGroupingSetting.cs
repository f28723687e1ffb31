using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtDeleteIconNS
{
    /// <summary>Grouping Application Settings</summary>
    public class ApplicationGroupingSetting
    {
		/// <summary>
		/// The group number is a string, compared and copied as exact text.
		/// </summary>
		private string m_GroupNo;

		/// <summary>
		/// Grouping Application Settings Constructor
		/// </summary>
		public ApplicationGroupingSetting()
		{
		}
		
		/// <summary>　Copy Grouping Application Settings object.</summary>
		/// <returns>Returns the copied Grouping Application Settings object.</returns>
		public ApplicationGroupingSetting Clone()
		{
			// The one string field makes this copy independent of the source.
			ApplicationGroupingSetting clone = new ApplicationGroupingSetting();

					clone.GroupNo = m_GroupNo;
			return clone;
		}

		/// <summary>　Compares specified Grouping Application Settings object with the current Grouping Application Settings object. Returns true if all properties are same</summary>
		/// <param name="obj">Grouping Application Settings object</param>
		/// <returns>Returns true if the properties are same, returns false otherwise.</returns>
		public bool Equals(ApplicationGroupingSetting obj)
		{
			// A null argument always yields false.
			if (!(obj == null))
			{
							// A null GroupNo equals only another null GroupNo.
							if ((m_GroupNo == null && obj.GroupNo != null) || (m_GroupNo != null && obj.GroupNo == null))
				{
					return false;
				}
				else if (m_GroupNo != null && obj.GroupNo != null)
				{
					// Ordinal comparison: letter case, spaces and leading zeros all count.
					if (!obj.GroupNo.Equals(m_GroupNo))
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
		/// Group number
		/// </summary>
		public string GroupNo
		{
			get { return m_GroupNo; }
			set { m_GroupNo = value; }
		}	
	}
}
