using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppResExtGetIconNS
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
