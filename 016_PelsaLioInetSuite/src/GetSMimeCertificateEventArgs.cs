namespace PelsaLio.InetSuite 
{
	/// <summary>
	/// Contains event data for the GetCertificate event.
	/// </summary>
	public class GetSMimeCertificateEventArgs : GetCertificateEventArgs
	{

		private SMimeCertificateType certificateType;

		/// <summary>
		/// Creates new instance of the GetSMimeCertificateEventArgs class.
		/// </summary>
		public GetSMimeCertificateEventArgs (SMimeCertificateType certificateType)
		{
			// The type is fixed at construction, so handlers can read which kind of certificate is
			// requested.
			this.certificateType = certificateType;
		}

		/// <summary>
		/// Specifies whether certificate is signing or encrypting.
		/// </summary>
		public SMimeCertificateType CertificateType 
		{
			get {return this.certificateType;}
		}
	}
}
