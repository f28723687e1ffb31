using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtGetLanguageDataNS
{
    /// <summary>Text control</summary>
    public class TextControl
    {
		/// <summary>
		/// A single text value, which may be null.
		/// </summary>
		private string m_Value;

		/// <summary>
		/// Text Controlss Constructor
		/// </summary>
		public TextControl()
		{
		}
		
		/// <summary>　Copy Text Controlss object.</summary>
		/// <returns>Returns the copied Text Controlss object.</returns>
		public TextControl Clone()
		{
			// Copying the string reference is enough, since strings are immutable.
			TextControl clone = new TextControl();

					clone.Value = m_Value;
			return clone;
		}

		/// <summary>　Compares specified Text Controlss object with the current Text Controlss object. Returns true if all properties are same</summary>
		/// <param name="obj">Text Controlss object</param>
		/// <returns>Returns true if the properties are same, returns false otherwise.</returns>
		public bool Equals(TextControl obj)
		{
			// A null argument always yields false.
			if (!(obj == null))
			{
							// Two null values are equal. Null against an empty string is not.
							if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
				{
					return false;
				}
				else if (m_Value != null && obj.Value != null)
				{
					// Exact, case-sensitive, ordinal comparison.
					if (!obj.Value.Equals(m_Value))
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
		/// Character
		/// </summary>
		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}	
	}
}
