using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.DetailSettingNS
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
