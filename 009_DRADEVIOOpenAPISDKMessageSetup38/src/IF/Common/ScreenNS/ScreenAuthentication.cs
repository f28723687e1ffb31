/*
 * Holds the authentication settings of a screen: a title string and an optional CustomSetting,
 * which starts null and is stored as given.
 */
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.CustomSettingNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScreenNS
{
	public class ScreenAuthentication
	{
		private string m_Title;
		private CustomSetting m_CustomSetting;

		public ScreenAuthentication()
		{
			m_CustomSetting = null;
		}

		public string Title {
			get { return this.m_Title; }
			set { this.m_Title = value; }
		}


		public CustomSetting CustomSetting {
			get { return this.m_CustomSetting; }
			set { this.m_CustomSetting = value; }
		}
	}
}
