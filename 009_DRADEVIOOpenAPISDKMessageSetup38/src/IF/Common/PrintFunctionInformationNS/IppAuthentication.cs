using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.PrintFunctionInformationNS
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
		/// Creates a copy of this instance of IppAuthentication.
		/// </summary>
		/// <returns> instance of IppAuthentication class</returns>
		public IppAuthentication Clone()
		{
			// The copy includes Password and UserName as-is, so the cloned object holds the same
			// credential strings as the original.
			IppAuthentication target = new IppAuthentication();
			target.Enable = this.m_Enable;
			target.AuthenticationType = this.m_AuthenticationType;
			target.UserName = this.m_UserName;
			target.Password = this.m_Password;
			target.Realm = this.m_Realm;
			return target;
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
