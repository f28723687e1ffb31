/*
 * Holds the response to a browser application certificate request: a function version, a result, a
 * file name and a signed form, each a plain property over a private field. XmlDeserialize passes
 * the string to DataModelsBase and casts the returned object back. The file content is carried as
 * a Stream that the serializer skips, so code must set it after deserializing.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetBrowserApplicationCertificateNS
{
	public class AppResExtGetBrowserApplicationCertificate : DataModelsBase
	{
		private FunctionVersion m_FunctionVersion;
		private Result m_Result;
		private string m_FileName;
		private string m_theSignedForm;
		private System.IO.Stream m_FileStream;

		public AppResExtGetBrowserApplicationCertificate()
		{
			m_FunctionVersion = null;
			m_Result = null;
		}

		public AppResExtGetBrowserApplicationCertificate XmlDeserialize( string s )
		{
			return (AppResExtGetBrowserApplicationCertificate)base.XmlDeserialize( s );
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

		/// <summary>
		/// XmlIgnore keeps the stream out of XML reading and writing, so it stays null unless code
		/// assigns it.
		/// </summary>
		[XmlIgnore()]
		public System.IO.Stream FileStream
		{
			get { return m_FileStream; }
			set { m_FileStream = value; }
		}
	}
}
