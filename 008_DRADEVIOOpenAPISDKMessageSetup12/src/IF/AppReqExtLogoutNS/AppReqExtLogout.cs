/*
 * Logout request model holding the shared function version and the logout namespace's operator
 * info, whose single field is an auth key. Both start null, and XmlSerialize returns the
 * DataModelsBase output.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtLogoutNS
{
	public class AppReqExtLogout : DataModelsBase
	{
		private FunctionVersion m_FunctionVersion;
		private OperatorInfo m_OperatorInfo;

		public AppReqExtLogout() : base()
		{
			m_FunctionVersion = null;
			m_OperatorInfo = null;
		}

		public new string XmlSerialize()
		{
			return base.XmlSerialize();
        }

		public FunctionVersion FunctionVersion {
			get { return this.m_FunctionVersion; }
			set { this.m_FunctionVersion = value; }
		}


		public OperatorInfo OperatorInfo {
			get { return this.m_OperatorInfo; }
			set { this.m_OperatorInfo = value; }
		}
	}
}
