using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.DetailSettingNS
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
