using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetCustomApplicationSettingNS
{
	/// <summary>
	/// Holds the AuthKey string sent with the request. Clone copies the reference, which is fine
	/// because strings are immutable.
	/// </summary>
	public class OperatorInfo
    {
		private string m_AuthKey;

		public OperatorInfo()
		{
		}

		public string AuthKey
		{
			get { return m_AuthKey; }
			set { m_AuthKey = value; }
		}
	}
}
