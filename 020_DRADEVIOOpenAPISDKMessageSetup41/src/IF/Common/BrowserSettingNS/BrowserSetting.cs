using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.BrowserSettingNS
{
    /// <summary>Browser Settings information</summary>
    public class BrowserSetting
    {
		/// <summary>
		/// Stored as text, so a value other than "true" or "false" is kept and compared as written.
		/// </summary>
		private string m_LocalAccess;

		/// <summary>
		/// Browser Settings Constructor
		/// </summary>
		public BrowserSetting()
		{
		}
		
		/// <summary>　Copy Browser Settings object.</summary>
		/// <returns>Returns the copied Browser Settings object.</returns>
		public BrowserSetting Clone()
		{
			// The single string field makes this copy fully independent of the source.
			BrowserSetting clone = new BrowserSetting();

					clone.LocalAccess = m_LocalAccess;
			return clone;
		}

		/// <summary>　Compares specified Browser Settings object with the current Browser Settings object. Returns true if all properties are same</summary>
		/// <param name="obj">Browser Settings object</param>
		/// <returns>Returns true if the properties are same, returns false otherwise.</returns>
		public bool Equals(BrowserSetting obj)
		{
			// A null argument is never equal, even when LocalAccess is null on this side.
			if (!(obj == null))
			{
							if ((m_LocalAccess == null && obj.LocalAccess != null) || (m_LocalAccess != null && obj.LocalAccess == null))
				{
					return false;
				}
				else if (m_LocalAccess != null && obj.LocalAccess != null)
				{
					// Case-sensitive text comparison: "TRUE" does not equal "true".
					if (!obj.LocalAccess.Equals(m_LocalAccess))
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
		/// Local access
		/// 　“true”: on, “false”: off
		/// </summary>
		public string LocalAccess
		{
			get { return m_LocalAccess; }
			set { m_LocalAccess = value; }
		}	
	}
}
