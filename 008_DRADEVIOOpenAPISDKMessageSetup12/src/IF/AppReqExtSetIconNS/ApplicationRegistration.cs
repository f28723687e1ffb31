/*
 * Holds the No and ID strings that identify the registered application in the icon request; both
 * start null and are stored exactly as assigned.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtSetIconNS
{
	public class ApplicationRegistration
	{
		private string m_No;
		private string m_ID;

		public ApplicationRegistration()
		{
		}

		public string No {
			get { return this.m_No; }
			set { this.m_No = value; }
		}


		public string ID {
			get { return this.m_ID; }
			set { this.m_ID = value; }
		}
	}
}
