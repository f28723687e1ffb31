/*
 * Holds a login name and password pair for OpenAPI authentication. Both start as empty strings, so
 * reading either one before it is assigned gives empty text rather than null.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
	/// <summary>
	/// Represents the authentication setting information of OpenAPI.
	/// </summary>
	public class OpenAPIAuthenticationSetting
	{
		public OpenAPIAuthenticationSetting()
		{
			this.m_LoginName = string.Empty;
			this.m_Password = string.Empty;
		}

		private string m_LoginName;
		public string LoginName
		{
			get { return this.m_LoginName; }
			set { this.m_LoginName = value; }
		}
		
		private string m_Password;
		public string Password
		{
			get { return this.m_Password; }
			set { this.m_Password = value; }
		}
	}
}
