using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppResExtGetLanguageDataNS
{
    /// <summary>Toggle controls</summary>
    public class ToggleControl
    {
		/// <summary>
		/// Holds the labels for the two sides of a toggle. Each label may be null on its own.
		/// </summary>
		private string m_TrueButtonName;
		private string m_FalseButtonName;

		/// <summary>
		/// Toggle Controlss Constructor
		/// </summary>
		public ToggleControl()
		{
		}
		
		
		/// <summary>
		/// Character for the true side
		/// In the case of <True> <False> charactera in both,These are filled in with obverse-reverse character value too.
		/// </summary>
		public string TrueButtonName
		{
			get { return m_TrueButtonName; }
			set { m_TrueButtonName = value; }
		}	
		
		/// <summary>
		/// 　Character for the false side
		/// 注）In the case of <True> <False> charactera in both,These are filled in with obverse-reverse character value too.
		/// </summary>
		public string FalseButtonName
		{
			get { return m_FalseButtonName; }
			set { m_FalseButtonName = value; }
		}	
	}
}
