/*
 * Response message carrying a function version, a result and a certificate ID string, with XML
 * conversion inherited from DataModelsBase. The XML methods hide the base versions with new and
 * forward to them; XmlDeserialize casts the returned object back to this type. Clone deep-copies
 * the two object members through their own Clone and shares the string. Equals checks the same
 * three members, so both methods must change together when a member is added.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtSetBrowserCertificateNS
{
	public class AppResExtSetBrowserCertificate : DataModelsBase
	{
		private FunctionVersion m_FunctionVersion;
		private Result m_Result;
		private string m_CertificateID;

		/// <summary>
		/// m_CertificateID is not set here, so it starts as null like the other two fields.
		/// </summary>
		public AppResExtSetBrowserCertificate() : base()
		{
			m_FunctionVersion = null;
			m_Result = null;
		}

		public new string XmlSerialize()
		{
			return base.XmlSerialize();
        }

		public new AppResExtSetBrowserCertificate XmlDeserialize(string s)
		{
            return (AppResExtSetBrowserCertificate)base.XmlDeserialize(s);
        }

		public AppResExtSetBrowserCertificate Clone()
		{
			var c = new AppResExtSetBrowserCertificate();
			if (this.m_FunctionVersion != null) c.FunctionVersion = this.m_FunctionVersion.Clone();
			if (this.m_Result != null) c.Result = this.m_Result.Clone();
			c.m_CertificateID = this.m_CertificateID;
			return c;
		}

        /// <summary>
        /// For each member, null on both sides counts as a match and null against a value is a
        /// mismatch. Passing null returns false.
        /// </summary>
        public bool Equals(AppResExtSetBrowserCertificate obj)
        {
			if (obj!=null) {
                if ((this.m_FunctionVersion == null && obj.FunctionVersion != null) || (this.m_FunctionVersion != null && obj.FunctionVersion == null)) return false;
				if ((this.m_FunctionVersion != null && obj.FunctionVersion != null) && (!(obj.FunctionVersion.Equals(this.m_FunctionVersion)))) return false;
				if ((this.m_Result == null && obj.Result != null) || (this.m_Result != null && obj.Result == null)) return false;
				if ((this.m_Result != null && obj.Result != null) && (!(obj.Result.Equals(this.m_Result)))) return false;
				if ((this.m_CertificateID == null && obj.CertificateID != null) || (this.m_CertificateID != null && obj.CertificateID == null)) return false;
				if ((this.m_CertificateID != null && obj.CertificateID != null) && (!(obj.CertificateID.Equals(this.m_CertificateID)))) return false;
				return true;
			}
			else
			{
				return false;
			}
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
