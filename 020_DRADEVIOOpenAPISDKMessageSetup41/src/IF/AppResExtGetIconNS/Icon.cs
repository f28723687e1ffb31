using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetIconNS
{
    /// <summary>Icon image</summary>
    public class Icon
    {
		/// <summary>
		/// The icon number is kept as a string, so "1" and "01" are distinct values.
		/// </summary>
		private string m_No;

		/// <summary>
		/// Icon Constructor
		/// </summary>
		public Icon()
		{
		}
		
		/// <summary>　Copy Icon object.</summary>
		/// <returns>Returns the copied Icon object.</returns>
		public Icon Clone()
		{
			// The only field is a string, so this copy is independent.
			Icon clone = new Icon();

					clone.No = m_No;
			return clone;
		}

		/// <summary>　Compares specified Icon object with the current Icon object. Returns true if all properties are same</summary>
		/// <param name="obj">Icon object</param>
		/// <returns>Returns true if the properties are same, returns false otherwise.</returns>
		public bool Equals(Icon obj)
		{
			// A null argument always returns false.
			if (!(obj == null))
			{
							if ((m_No == null && obj.No != null) || (m_No != null && obj.No == null))
				{
					return false;
				}
				else if (m_No != null && obj.No != null)
				{
					// Compared as text, not as a number: "1" does not equal "01".
					if (!obj.No.Equals(m_No))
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
		/// No
		/// 指定は<IconType>and<ControlTitleNo>がAssociated in with reading.
		/// </summary>
		public string No
		{
			get { return m_No; }
			set { m_No = value; }
		}	
	}
}
