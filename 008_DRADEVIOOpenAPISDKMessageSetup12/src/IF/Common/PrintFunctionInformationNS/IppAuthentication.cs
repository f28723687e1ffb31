using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.PrintFunctionInformationNS
{
	/// <summary>
	/// IppAuthentication Class for PrintFunctionInformation
	/// </summary>
	public class IppAuthentication
	{
		private string m_Enable;
		private string m_AuthenticationType;
		private string m_UserName;
		private string m_Password;
		private string m_Realm;

		/// <summary>
		/// Initializes a new instance of the IppAuthentication class.
		/// </summary>
		public IppAuthentication() : base()
		{
		}

		/// <summary>
		/// Enable
		/// </summary>
		public string Enable
		{
			set
			{
				this.m_Enable = value;
			}
			get
			{
				return this.m_Enable;
			}
		}

		/// <summary>
		/// AuthenticationType
		/// </summary>
		public string AuthenticationType
		{
			set
			{
				this.m_AuthenticationType = value;
			}
			get
			{
				return this.m_AuthenticationType;
			}
		}

		/// <summary>
		/// UserName
		/// </summary>
		public string UserName
		{
			set
			{
				this.m_UserName = value;
			}
			get
			{
				return this.m_UserName;
			}
		}

		/// <summary>
		/// Password
		/// </summary>
		public string Password
		{
			set
			{
				this.m_Password = value;
			}
			get
			{
				return this.m_Password;
			}
		}

		/// <summary>
		/// Realm
		/// </summary>
		public string Realm
		{
			set
			{
				this.m_Realm = value;
			}
			get
			{
				return this.m_Realm;
			}
		}
	}
}
