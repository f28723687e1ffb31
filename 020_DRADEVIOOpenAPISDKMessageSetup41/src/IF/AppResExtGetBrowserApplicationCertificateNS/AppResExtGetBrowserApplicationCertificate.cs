/*
 * Defines a response message carrying a function version, a result, a file name, a signed form
 * string and a file stream. XML conversion goes through DataModelsBase. The stream property is
 * marked XmlIgnore, which XmlSerializer skips. Clone deep-copies the version and the result but
 * shares the name, form and stream references. As a result, the copy and the original hold the
 * same stream object.
 */
using System;
using System.IO;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetBrowserApplicationCertificateNS
{
	public class AppResExtGetBrowserApplicationCertificate : DataModelsBase
	{
		private FunctionVersion m_FunctionVersion;
		private Result m_Result;
		private string m_FileName;
		private string m_theSignedForm;
		private System.IO.Stream m_FileStream;

		/// <summary>
		/// Only version and result are set to null here. The other three fields keep their default
		/// of null.
		/// </summary>
		public AppResExtGetBrowserApplicationCertificate()
		{
			m_FunctionVersion = null;
			m_Result = null;
		}

		public string XmlSerialize()
		{
			return base.XmlSerialize();
		}
		/// <summary>
		/// If the base returns a non-null object of another type, the cast throws
		/// InvalidCastException. A null result passes through unchanged.
		/// </summary>
		public AppResExtGetBrowserApplicationCertificate XmlDeserialize( string s )
		{
			return (AppResExtGetBrowserApplicationCertificate)base.XmlDeserialize( s );
		}

		public AppResExtGetBrowserApplicationCertificate Clone()
		{
			AppResExtGetBrowserApplicationCertificate AppResExtGetBrowserApplicationCertificate = new AppResExtGetBrowserApplicationCertificate();
			if(m_FunctionVersion != null)
			{
				AppResExtGetBrowserApplicationCertificate.FunctionVersion = m_FunctionVersion.Clone();
			}
			if(m_Result != null)
			{
				AppResExtGetBrowserApplicationCertificate.Result = m_Result.Clone();
			}

            // These three are reference copies. The strings are immutable, but the Stream is the
            // same object, so reading, seeking or disposing it through either instance affects
            // both.
            AppResExtGetBrowserApplicationCertificate.FileName = m_FileName;
			AppResExtGetBrowserApplicationCertificate.theSignedForm = m_theSignedForm;
			AppResExtGetBrowserApplicationCertificate.FileStream = m_FileStream;
			return AppResExtGetBrowserApplicationCertificate;
		}

		/// <summary>
		/// Members are checked in declaration order, and the first mismatch returns false. Strings
		/// compare by ordinal value. Stream does not override Equals, so unless a subclass does,
		/// the stream check is a reference comparison. Two responses then match only if they hold
		/// the same stream object or both hold none.
		/// </summary>
		public bool Equals(AppResExtGetBrowserApplicationCertificate obj)
		{
			if(obj != null)
			{
				if((this.m_FunctionVersion == null && obj.FunctionVersion != null) || (this.m_FunctionVersion != null && obj.FunctionVersion == null))
				{
					return false;
				}
				if(this.m_FunctionVersion != null && obj.FunctionVersion != null && !obj.FunctionVersion.Equals(this.m_FunctionVersion))
				{
					return false;
				}
				if((this.m_Result == null && obj.Result != null) || (this.m_Result != null && obj.Result == null))
				{
					return false;
				}
				if(this.m_Result != null && obj.Result != null && !obj.Result.Equals(this.m_Result))
				{
					return false;
				}
				if((this.m_FileName == null && obj.FileName != null) || (this.m_FileName != null && obj.FileName == null))
				{
					return false;
				}
				if(this.m_FileName != null && obj.FileName != null && !obj.FileName.Equals(this.m_FileName))
				{
					return false;
				}
				if((this.m_theSignedForm == null && obj.theSignedForm != null) || (this.m_theSignedForm != null && obj.theSignedForm == null))
				{
					return false;
				}
				if(this.m_theSignedForm != null && obj.theSignedForm != null && !obj.theSignedForm.Equals(this.m_theSignedForm))
				{
					return false;
				}
				if((this.m_FileStream == null && obj.FileStream != null) || (this.m_FileStream != null && obj.FileStream == null))
				{
					return false;
				}
				if(this.m_FileStream != null && obj.FileStream != null && !obj.FileStream.Equals(this.m_FileStream))
				{
					return false;
				}
				return true;
			}
			return false;
		}

        public FunctionVersion FunctionVersion
		{
			get { return m_FunctionVersion; }
			set { m_FunctionVersion = value; }
		}

        public Result Result
		{
			get { return m_Result; }
			set { m_Result = value; }
		}

        public string FileName
		{
			get { return m_FileName; }
			set { m_FileName = value; }
		}

        public string theSignedForm
		{
			get { return m_theSignedForm; }
			set { m_theSignedForm = value; }
		}

		[XmlIgnore()]
		public System.IO.Stream FileStream
		{
			get { return m_FileStream; }
			set { m_FileStream = value; }
		}
	}
}
