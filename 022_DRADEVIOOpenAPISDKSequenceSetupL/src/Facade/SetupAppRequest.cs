using System.IO;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Class providing the basic set of methods required to operate SDK Setup App.
    /// </summary>
	public abstract class SetupAppRequest : IAppRequest
	{
		protected NackError m_NackError;
		protected string m_MessageName;
		protected OpenAPIClientProtocol m_ClientProtocol;
		protected bool m_HasNackError;
		
		/// <summary>
		/// Default Constructor.
		/// </summary>
		public SetupAppRequest()
		{
			m_ClientProtocol = new OpenAPIClientProtocol();
			// Every setup request is sent with the KIP application type, whatever application it
			// configures.
			m_ClientProtocol.FunctionVersion.ApplicationType = CommonLibrary.Facade.ApplicationType.KIP;
			m_HasNackError = false;
			// This is the default message name; subclasses overwrite it in their own constructors,
			// as SetIconRequest does.
			m_MessageName = "AppReqExtSetApplication";
		}
		
		/// <summary>
		/// Get a stream from a file.
		/// </summary>
		/// <param name="filePath">Path to target file.</param>
		/// <returns>A <code>stream</code> object pointing to the file.</returns>
		protected Stream GetFileStream(string filePath) 
		{
			// The check and the open are separate steps, so FileStream can still throw if the file
			// goes away in between. The caller owns the returned stream and must dispose it.
			if (!File.Exists(filePath)) 
				throw new SDKLibraryFileNotFoundException("Unable to find the file.", filePath);
			return new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read); 
		}

		/// <summary>
		/// Get a stream from a byte array.
		/// </summary>
		/// <param name="fileBytes">The content of the target file where the byte array holds.</param>
		/// <returns>A <code>stream</code> object for the byte array</returns>
		protected Stream GetFileStream(byte[] fileBytes) 
		{
			// An empty array is rejected in the same way as null, with the argument-null
			// exception.
			if (fileBytes == null || fileBytes.Length <=0) 
				throw new SDKLibraryArgumentNullException("Unable to process ByteArray");
			return new MemoryStream(fileBytes);
		}
		
		/// <summary>
		/// NackError
		/// </summary>
		public NackError NackError
		{
			get { return m_NackError; }
		}
		/// <summary>
		/// OpenAPI message name
		/// </summary>
		public string OpenAPIMessageName
		{
			get { return m_MessageName; }
		}
		/// <summary>
		/// The OpenAPIClientProtocol object (function version is fixed to KIP)
		/// </summary>
		public OpenAPIClientProtocol ClientProtocol
		{
			get { return m_ClientProtocol; }
		}
		/// <summary>
		/// the method you can check that response message from MFP is NACK.
		/// </summary>
		public bool HasNackError
		{
			get { return m_HasNackError; }
		}
	}
}
