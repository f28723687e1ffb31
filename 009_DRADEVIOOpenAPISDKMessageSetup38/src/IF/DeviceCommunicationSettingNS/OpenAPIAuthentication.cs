/*
 * Carries a user name and password pair as plain strings. The values are kept and returned exactly
 * as given, with no encoding, and are null on a newly built instance.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.DeviceCommunicationSettingNS
{
	public class OpenAPIAuthentication
    {
		private string m_UserName;
		private string m_Password;

		public OpenAPIAuthentication()
		{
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
