using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetIconNS
{
    /// <summary>Grouping Application Settings</summary>
    public class ApplicationGroupingSetting
    {
		/// <summary>
		/// The group number is a string and is never parsed or range-checked here.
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
			// Copying the reference yields an independent clone, because strings are immutable.
			ApplicationGroupingSetting clone = new ApplicationGroupingSetting();

					clone.GroupNo = m_GroupNo;
			return clone;
		}

		/// <summary>　Compares specified Grouping Application Settings object with the current Grouping Application Settings object. Returns true if all properties are same</summary>
		/// <param name="obj">Grouping Application Settings object</param>
		/// <returns>Returns true if the properties are same, returns false otherwise.</returns>
		public bool Equals(ApplicationGroupingSetting obj)
		{
			// A null argument is never equal.
			if (!(obj == null))
			{
							// A null GroupNo matches only another null GroupNo.
							if ((m_GroupNo == null && obj.GroupNo != null) || (m_GroupNo != null && obj.GroupNo == null))
				{
					return false;
				}
				else if (m_GroupNo != null && obj.GroupNo != null)
				{
					// Text comparison, so leading zeros or spaces make values differ.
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
