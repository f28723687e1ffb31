using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.DetailSettingNS
{
    /// <summary>Read of information of External Authentication Device</summary>
    public class ExtAuthDeviceReadData
    {
		/// <summary>
		/// Kept as text, so values other than "true" or "false" pass through unchanged.
		/// </summary>
		private string m_Enable;

		/// <summary>
		/// ExtAuthDeviceReadData Constructor
		/// </summary>
		public ExtAuthDeviceReadData()
		{
		}
		
		
		/// <summary>
		/// Enable/disable
		/// 　“true”: Enable, “false”: Disable
		/// </summary>
		public string Enable
		{
			get { return m_Enable; }
			set { m_Enable = value; }
		}	
	}
}
