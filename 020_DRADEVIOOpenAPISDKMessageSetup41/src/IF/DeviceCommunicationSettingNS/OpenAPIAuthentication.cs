/*
 * Holds a user name and password pair, with a copy method and a member-wise equality test. Clone
 * copies both string references. Equals compares the user name before the password. Two nulls are
 * equal, one null is unequal, and two strings compare by ordinal Equals. A null argument is never
 * equal.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.DeviceCommunicationSettingNS
{
	public class OpenAPIAuthentication
    {
		private string m_UserName;
		private string m_Password;

		public OpenAPIAuthentication()
		{
		}

		public OpenAPIAuthentication Clone()
		{
			OpenAPIAuthentication OpenAPIAuthentication = new OpenAPIAuthentication();
			OpenAPIAuthentication.UserName = this.m_UserName;
			OpenAPIAuthentication.Password = this.m_Password;
			return OpenAPIAuthentication;
		}

		/// <summary>
		/// The comparison is case-sensitive. Example: the same user name with passwords "p1" and
		/// "P1" gives false.
		/// </summary>
		public bool Equals(OpenAPIAuthentication obj)
		{
			if(obj != null)
			{
				if((this.m_UserName == null && obj.UserName != null) || (this.m_UserName != null && obj.UserName == null))
				{
					return false;
				}
				if(this.m_UserName != null && obj.UserName != null && !obj.UserName.Equals(this.m_UserName))
				{
					return false;
				}
				if((this.m_Password == null && obj.Password != null) || (this.m_Password != null && obj.Password == null))
				{
					return false;
				}
				if(this.m_Password != null && obj.Password != null && !obj.Password.Equals(this.m_Password))
				{
					return false;
				}
				return true;
			}
			return false;
		}

		public string UserName
		{
			get { return m_UserName; }
			set { m_UserName = value; }
		}

		public string Password
		{
			get { return m_Password; }
			set { m_Password = value; }
		}
	}
}
