using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DetailSettingNS
{
    /// <summary>Near Full</summary>
    public class NearFullSetting
    {
		/// <summary>
		/// Holds the raw string sent or received, not a parsed bool, so any text is kept as it is.
		/// </summary>
		private string m_Enable;

		/// <summary>
		/// Near Full Setting Constructor
		/// </summary>
		public NearFullSetting()
		{
		}
		
		/// <summary>　Copy Near Full Setting object.</summary>
		/// <returns>Returns the copied Near Full Setting object.</returns>
		public NearFullSetting Clone()
		{
			// A fresh instance starts with Enable null, so a null source field stays null in the
			// copy.
			NearFullSetting clone = new NearFullSetting();

					// Strings cannot be changed in place, so sharing the reference gives an
					// independent copy.
					clone.Enable = m_Enable;
			return clone;
		}

		/// <summary>　Compares specified Near Full Setting object with the current Near Full Setting object. Returns true if all properties are same</summary>
		/// <param name="obj">Near Full Setting object</param>
		/// <returns>Returns true if the properties are same, returns false otherwise.</returns>
		public bool Equals(NearFullSetting obj)
		{
			// A null argument always compares unequal, even to an instance whose field is null.
			if (!(obj == null))
			{
							// Exactly one side null means unequal; both null counts as a match.
							if ((m_Enable == null && obj.Enable != null) || (m_Enable != null && obj.Enable == null))
				{
					return false;
				}
				else if (m_Enable != null && obj.Enable != null)
				{
					// String.Equals is ordinal and case-sensitive, so "True" and "true" differ
					// here.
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
		/// 　Sets/Gets Near Full state.
		/// 　“true”: Enable, “false”: Disable
		/// </summary>
		public string Enable
		{
			get { return m_Enable; }
			set { m_Enable = value; }
		}	
	}
}
