using System;

namespace PelsaLio.InetSuite 
{
	/// <summary>
	/// Contains event data for the GetCertificate event.
	/// </summary>
	public class GetCertificateEventArgs : EventArgs
	{
		
		private Certificate certificate;
		private CertificateList extraCerts;
		private bool handled;

		/// <summary>
		/// Creates new instance of the GetCertificateEventArgs class.
		/// </summary>
		public GetCertificateEventArgs ()
		{
			// The list is created once and has no setter. Handlers add certificates to it instead
			// of replacing it. Handled starts as false and Certificate starts as null.
			this.extraCerts = new CertificateList(false);
		}

		/// <summary>
		/// Gets or sets the sender's signing certificate. This can be null.
		/// </summary>
		public Certificate Certificate 
		{
			get {return this.certificate;} 
			set {this.certificate = value;}
		}

		/// <summary>
		/// Addition certificates for verification. 
		/// </summary>
		public CertificateList ExtraCerts 
		{
			get {return this.extraCerts;}
		}

		/// <summary>
		/// Specifies whether certificate was loaded in the event handler or not.
		/// </summary>
		public bool Handled 
		{
			get {return this.handled;} 
			set {this.handled = value;}
		}
	}
}
