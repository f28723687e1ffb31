using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppResExtGetLanguageDataNS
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
