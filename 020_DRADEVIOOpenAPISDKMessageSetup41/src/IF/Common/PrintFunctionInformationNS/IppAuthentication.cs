using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.PrintFunctionInformationNS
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
		/// Compares 2 instances to determine whether values are the same.
		/// </summary>
		/// <param name="obj">an instance of IppAuthentication to be compared </param>
		/// <returns>
		///	true : values are the same 
		///	false: values are not the same 
		/// </returns>
		public bool Equals(IppAuthentication obj)
		{
			// Password and Realm take part in equality. Two instances with different passwords are
			// never equal, even if everything else matches.
			if (obj != null)
			{
				if(this.m_Enable == null && obj.Enable != null || this.m_Enable != null && obj.Enable == null) 
				{
					return false;
				}
				if(this.m_Enable != null && obj.Enable != null && !obj.Enable.Equals(this.m_Enable)) 
				{
					return false;
				}
				if(this.m_AuthenticationType == null && obj.AuthenticationType != null || this.m_AuthenticationType != null && obj.AuthenticationType == null) 
				{
					return false;
				}
				if(this.m_AuthenticationType != null && obj.AuthenticationType != null && !obj.AuthenticationType.Equals(this.m_AuthenticationType)) 
				{
					return false;
				}
				if(this.m_UserName == null && obj.UserName != null || this.m_UserName != null && obj.UserName == null) 
				{
					return false;
				}
				if(this.m_UserName != null && obj.UserName != null && !obj.UserName.Equals(this.m_UserName)) 
				{
					return false;
				}
				if(this.m_Password == null && obj.Password != null || this.m_Password != null && obj.Password == null) 
				{
					return false;
				}
				// The password comparison is an ordinal string match with the same null rule as
				// the other fields.
				if(this.m_Password != null && obj.Password != null && !obj.Password.Equals(this.m_Password)) 
				{
					return false;
				}
				if(this.m_Realm == null && obj.Realm != null || this.m_Realm != null && obj.Realm == null) 
				{
					return false;
				}
				if(this.m_Realm != null && obj.Realm != null && !obj.Realm.Equals(this.m_Realm)) 
				{
					return false;
				}
				return true;
			}
			return false;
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
