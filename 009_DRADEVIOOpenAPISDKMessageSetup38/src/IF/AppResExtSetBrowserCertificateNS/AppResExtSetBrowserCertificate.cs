/*
 * Carries a FunctionVersion, a Result and a CertificateID string on top of DataModelsBase, each
 * set through a plain property with no checks. The constructor nulls the first two, and
 * CertificateID starts null as the default for a string field.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtSetBrowserCertificateNS
{
	public class AppResExtSetBrowserCertificate : DataModelsBase
	{
		private FunctionVersion m_FunctionVersion;
		private Result m_Result;
		private string m_CertificateID;

		public AppResExtSetBrowserCertificate() : base()
		{
			m_FunctionVersion = null;
			m_Result = null;
		}

		/// <summary>
		/// The cast throws InvalidCastException if the base returns another type; a null from the
		/// base comes back as null.
		/// </summary>
		public new AppResExtSetBrowserCertificate XmlDeserialize(string s)
		{
            return (AppResExtSetBrowserCertificate)base.XmlDeserialize(s);
        }

		public FunctionVersion FunctionVersion {
			get { return this.m_FunctionVersion; }
			set { this.m_FunctionVersion = value; }
		}


		public Result Result {
			get { return this.m_Result; }
			set { this.m_Result = value; }
		}


		public string CertificateID {
			get { return this.m_CertificateID; }
			set { this.m_CertificateID = value; }
		}
	}
}
