using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DetailSettingNS
{
	/// <summary>
	/// Browser information
	/// </summary>
	public class BrowserInfo
	{
		/// <summary>
		/// Every value except StatusBarSetting is kept as a string, so TimeOut is not checked as a
		/// number.
		/// </summary>
		private string m_FolderID;
		private string m_TimeOut;
		private string m_Cookie;
		private string m_PrimaryURL;
		private string m_SecondaryURL;
		/// <summary>
		/// This is the only reference-type member that needs its own copy and comparison. The other
		/// fields are immutable strings.
		/// </summary>
		private StatusBarSetting m_StatusBarSetting;
		private string m_CacheFunctionUsageSetting;

		/// <summary>
		/// Browser information Constructor
		/// </summary>
		public BrowserInfo()
		{
						m_StatusBarSetting = null;
		}
		
		
		/// <summary>
		/// Folder ID
		/// </summary>
		public string FolderID
		{
			get { return m_FolderID; }
			set { m_FolderID = value; }
		}	
		
		/// <summary>
		/// IdleTimeOut [s]
		/// </summary>
		public string TimeOut
		{
			get { return m_TimeOut; }
			set { m_TimeOut = value; }
		}	
		
		/// <summary>
		/// Cookies
		/// </summary>
		public string Cookie
		{
			get { return m_Cookie; }
			set { m_Cookie = value; }
		}	
		
		/// <summary>
		/// Main URL
		/// </summary>
		public string PrimaryURL
		{
			get { return m_PrimaryURL; }
			set { m_PrimaryURL = value; }
		}	
		
		/// <summary>
		/// Substitute URL
		/// </summary>
		public string SecondaryURL
		{
			get { return m_SecondaryURL; }
			set { m_SecondaryURL = value; }
		}	
		
		/// <summary>
		/// Status bar display settings
		/// </summary>
		public StatusBarSetting StatusBarSetting
		{
			get { return m_StatusBarSetting; }
			set { m_StatusBarSetting = value; }
		}	
		
		/// <summary>
		/// Cache function utilize settings
		/// </summary>
		public string CacheFunctionUsageSetting
		{
			get { return m_CacheFunctionUsageSetting; }
			set { m_CacheFunctionUsageSetting = value; }
		}	
	}
}
