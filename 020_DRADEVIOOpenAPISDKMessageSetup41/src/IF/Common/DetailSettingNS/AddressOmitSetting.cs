using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.DetailSettingNS
{
	/// <summary>
	/// NextOriginalomitsettings
	/// </summary>
	public class AddressOmitSetting
	{
		/// <summary>
		/// Both flags are strings holding "true" or "false", compared by exact text.
		/// </summary>
		private string m_JobExecution;
		private string m_AddressTab;

		/// <summary>
		/// NextOriginalomitsettingsConstructor
		/// </summary>
		public AddressOmitSetting()
		{
		}
		
		/// <summary>　Copy NextOriginalomitsetting object.</summary>
		/// <returns>Returns the copied NextOriginalomitsetting object.</returns>
		public AddressOmitSetting Clone()
		{
			// Both members are strings, so copying the references makes the clone independent.
			AddressOmitSetting clone = new AddressOmitSetting();

					clone.JobExecution = m_JobExecution;
					clone.AddressTab = m_AddressTab;
			return clone;
		}

		/// <summary>　Compares specified NextOriginalomitsetting object with the current NextOriginalomitsetting object. Returns true if all properties are same</summary>
		/// <param name="obj">NextOriginalomitsetting object</param>
		/// <returns>Returns true if the properties are same, returns false otherwise.</returns>
		public bool Equals(AddressOmitSetting obj)
		{
			// A null argument returns false before any field is read, which avoids a null
			// dereference.
			if (!(obj == null))
			{
							// JobExecution is compared first, and a mismatch stops the check
							// before AddressTab is read.
							if ((m_JobExecution == null && obj.JobExecution != null) || (m_JobExecution != null && obj.JobExecution == null))
				{
					return false;
				}
				else if (m_JobExecution != null && obj.JobExecution != null)
				{
					// Ordinal comparison: letter case and surrounding spaces count.
					if (!obj.JobExecution.Equals(m_JobExecution))
					{
						return false;
					}
				}

							// Null and empty string are different here: null against "" returns
							// false.
							if ((m_AddressTab == null && obj.AddressTab != null) || (m_AddressTab != null && obj.AddressTab == null))
				{
					return false;
				}
				else if (m_AddressTab != null && obj.AddressTab != null)
				{
					if (!obj.AddressTab.Equals(m_AddressTab))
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
		/// Does or does not perform omission while running tasks.
		/// “true”: NextOriginalにomit、“false”: NextOriginalにNotomit
		/// </summary>
		public string JobExecution
		{
			get { return m_JobExecution; }
			set { m_JobExecution = value; }
		}	
		/// <summary>
		/// NextOriginalomitsetting when using Address List Screen.
		/// “true”: on、“false”: off
		/// </summary>
		public string AddressTab
		{
			get { return m_AddressTab; }
			set { m_AddressTab = value; }
		}	
	}
}
