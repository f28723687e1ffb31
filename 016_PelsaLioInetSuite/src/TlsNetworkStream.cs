namespace PelsaLio.InetSuite
{
	using System;
	using System.Globalization;
	using System.IO;

	using PelsaLio.InetSuite.Sspi;

	/// <summary>
	/// TlsNetworkStream class implements a stream that uses the TLS protocol.
	/// </summary>
	public class TlsNetworkStream : NetworkStream
	{
		Stream readData;
		Stream writeData;
		Stream sspiBuffer;
		TlsSspi sspi;

		SspiReturnCode sspiResult;

		int packetSize;

		bool needAuthenticate;
		int writeSize;

		bool peerVerified;
		CertificateVerifyFlags certificateFlags;
		string targetName;
		TlsFlags tlsFlags;

		bool requireClientCertificate;

		/// <summary>
		/// Occurs when a client certificate is required.
		/// </summary>
		public GetCertificateEventHandler GetCertificate;

		/// <summary>
		/// Occurs when TLS protocol verifies the remote side.
		/// </summary>
		public VerifyPeerEventHandler VerifyPeer;

		/// <summary>
		/// Runs one handshake step over sspiBuffer. The first GenContext call offers no
		/// certificate. Only when the provider asks for a credential is GetCertificate raised and
		/// the call repeated with what the handler supplied. If a credential is still missing after
		/// that, the handshake fails.
		/// </summary>
		void Authenticate(Stream destination)
		{
			try
			{
				packetSize = 0;
				sspiResult = Sspi.GenContext(sspiBuffer, new CertificateList(false), false);

				if (sspiResult == SspiReturnCode.CredentialNeeded)
				{
					GetCertificateEventArgs e = new GetCertificateEventArgs();
					if (GetCertificate != null) 
					{
						GetCertificate(this, e);
					}
					if (e.Certificate != null)
					{
						// The handler's main certificate joins ExtraCerts, so GenContext receives
						// a single list.
						e.ExtraCerts.Add(e.Certificate);
					}
					sspiResult = Sspi.GenContext(sspiBuffer, e.ExtraCerts, true);
				}

				if (sspiResult == SspiReturnCode.CredentialNeeded)
				{
					throw new SspiError("Error querying local certificate", -1);
				}

				// EncodeNeeded leaves bytes in sspiBuffer that are decrypted below. The peer is
				// therefore verified before any of that data reaches destination.
				if ((sspiResult == SspiReturnCode.OK) || (sspiResult == SspiReturnCode.EncodeNeeded))
				{
					DoVerifyPeer();
				}

				switch (sspiResult)
				{
					// A token is waiting in sspiBuffer. If it can't be sent now, a write is
					// scheduled. Switching to AuthDataNeeded makes AfterRead send the next
					// received bytes back into Authenticate.
					case SspiReturnCode.AuthContinueNeeded:
						if (!WriteBuffer(null, 0))
						{
							SetNextAction(NetworkStreamAction.Write);
						}
						sspiResult = SspiReturnCode.AuthDataNeeded;
						break;
					case SspiReturnCode.EncodeNeeded:
						// EncodeNeeded matches no case in AfterRead's first switch, so it goes
						// straight to Decrypt. Any result other than needing more data or closing
						// is then treated as a finished handshake.
						AfterRead(sspiBuffer, destination);
						if ((sspiResult != SspiReturnCode.MoreDataNeeded) && (sspiResult != SspiReturnCode.ClosingNeeded))
						{
							sspiResult = SspiReturnCode.OK;
						}
						break;
					case SspiReturnCode.OK:
						// The server still has its last token to send. AuthContinueNeeded is set
						// only so that WriteBuffer sends sspiBuffer as a raw token instead of
						// encrypting it.
						if (Sspi is TlsServerSspi) 
						{
							sspiResult = SspiReturnCode.AuthContinueNeeded;
							if (!WriteBuffer(null, 0))
							{
								SetNextAction(NetworkStreamAction.Write);
							}
							sspiResult = SspiReturnCode.OK;
						}
						break;
				}
			}
			finally
			{
				// This also runs when an exception is thrown. sspiBuffer is kept only while it
				// holds a token to send or partial input awaiting more bytes.
				if ((sspiResult != SspiReturnCode.OK) && 
					(sspiResult != SspiReturnCode.AuthContinueNeeded) && 
					(sspiResult != SspiReturnCode.AuthMoreDataNeeded) && 
					(sspiResult != SspiReturnCode.MoreDataNeeded))
				{
					sspiBuffer.SetLength(0);
				}
			}
			
			// The public StreamReady is suppressed, so this is the only place readiness is
			// reported: after the handshake or on closing.
			if ((sspiResult == SspiReturnCode.OK) || (sspiResult == SspiReturnCode.ClosingNeeded))
			{
				TlsStreamReady();
			}
		}

		/// <summary>
		/// Feeds received bytes into sspiBuffer according to the current state. Handshake data goes
		/// to Authenticate; everything else is decrypted into destination.
		/// </summary>
		void AfterRead(Stream buffer, Stream destination)
		{
			switch (sspiResult)
			{
				case SspiReturnCode.OK:
				case SspiReturnCode.AuthDataNeeded:
					sspiBuffer.SetLength(0);
					StreamUtils.Copy(buffer, sspiBuffer, buffer.Length);
					sspiBuffer.Position = 0;
					if (sspiResult == SspiReturnCode.AuthDataNeeded)
					{
						Authenticate(destination);
						return;
					}
					break;
				case SspiReturnCode.AuthMoreDataNeeded:
				case SspiReturnCode.MoreDataNeeded:
					// Partial input is appended at the end while the read position is kept. If 10
					// bytes sit at position 0 and 20 arrive, the buffer is 30 long and parsing
					// restarts at 0.
					long lngPosition = sspiBuffer.Position;
					sspiBuffer.Position = sspiBuffer.Length;
					StreamUtils.Copy(buffer, sspiBuffer, buffer.Length);
					sspiBuffer.Position = lngPosition;
					if (sspiResult == SspiReturnCode.AuthMoreDataNeeded)
					{
						Authenticate(destination);
						return;
					}
					break;

			}
			
			System.Diagnostics.Debug.Assert(destination != null);

			sspiResult = Sspi.Decrypt(sspiBuffer, destination, sspiBuffer);
			switch (sspiResult)
			{
				case SspiReturnCode.OK:
					sspiBuffer.SetLength(0);
					break;
				// ReAuthNeeded makes the next Write run Authenticate, and Read schedules that
				// Write.
				case SspiReturnCode.ReAuthNeeded:
					sspiBuffer.SetLength(0);
					needAuthenticate = true;
					break;
				// This is collapsed to MoreDataNeeded so that the next read appends rather than
				// replaces.
				case SspiReturnCode.ContinueAndMoreDataNeeded:
					sspiResult = SspiReturnCode.MoreDataNeeded;
					break;
				case SspiReturnCode.Error:
					throw new SspiError(SspiError.GetSspiErrorMessage(Sspi.StatusCode), Sspi.StatusCode);
			}
			
			if (sspiResult == SspiReturnCode.ClosingNeeded)
			{
				needClose = true;
			}

		}

		/// <summary>
		/// Sends writeData, filling it only when it is empty. A send that returns false keeps the
		/// same bytes for the next retry.
		/// </summary>
		bool WriteBuffer(Stream buffer, int bufferSize)
		{
			if (writeData.Length == 0)
			{
				// During the handshake and close, sspiBuffer already holds the token to send.
				// Otherwise bufferSize bytes from buffer are encrypted into it.
				if (sspiResult != SspiReturnCode.CompleteNeeded && 
					sspiResult != SspiReturnCode.AuthContinueNeeded)
				{
					
					System.Diagnostics.Debug.Assert(buffer != null);
					sspiBuffer.SetLength(0);
					Sspi.Encrypt(buffer, sspiBuffer, bufferSize);
					StreamUtils.Copy(sspiBuffer, writeData, sspiBuffer.Length);
					sspiBuffer.Position = 0;

				}
				else
				{

					System.Diagnostics.Debug.Assert(buffer == null);
					StreamUtils.Copy(sspiBuffer, writeData, sspiBuffer.Length);
					sspiBuffer.SetLength(0);
				}
				
				writeData.Position = 0;
			}

			bool isWritten = base.Write(writeData);
			
			if (isWritten)
			{
				writeData.SetLength(0);
			}

			return isWritten;
		}

		void TlsUpdateProgress(long bytesProceed)
		{
			base.UpdateProgress(bytesProceed);
		}

		void TlsStreamReady()
		{
			base.StreamReady();
		}

		/// <summary>
		/// Resetting peerVerified makes the next session verify its peer again.
		/// </summary>
		void FreeSspi()
		{
			if (sspi != null)
			{
				sspi.Dispose();
				sspi = null;
			}
			peerVerified = false;
		}

		/// <summary>
		/// Runs once per session. The handler may overturn Sspi.Certified either way. A final false
		/// throws, which aborts the handshake.
		/// </summary>
		void DoVerifyPeer()
		{
			if (peerVerified)
			{
				return;
			}
			
			peerVerified = Sspi.Certified;
			string errorDesc = SspiError.GetSspiErrorMessage(Sspi.StatusCode);

			VerifyPeerEventArgs e = new VerifyPeerEventArgs(Sspi.PeerCertificate, errorDesc, 
				Sspi.StatusCode, peerVerified);

			if (VerifyPeer != null)
			{
				VerifyPeer(this, e);
			}

			peerVerified = e.Verified;
			if (!peerVerified)
			{
				throw new SspiError(errorDesc, Sspi.StatusCode);
			}
		}

		#region Overridden methods

		/// <summary>
		/// The three buffers are created together, so checking readData covers all of them. Nulling
		/// them makes a repeated Dispose skip the closes.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (readData != null)
				{
					readData.Close();
					readData = null;

					writeData.Close();
					writeData = null;

					sspiBuffer.Close();
					sspiBuffer = null;
				}

				FreeSspi();
			}

			base.Dispose(disposing);
		}
		
		#endregion

		/// <summary>
		/// Calls through this override report nothing. This class reports plaintext byte counts
		/// itself through TlsUpdateProgress.
		/// </summary>
		protected internal override void UpdateProgress (long bytesProceed) 
		{
		}

		/// <summary>
		/// Gets the SSPI object used to hook to the SSPI provider.
		/// </summary>
		protected TlsSspi Sspi
		{
			get
			{
				// Valid only after OpenClientSession or OpenServerSession has run.
				System.Diagnostics.Debug.Assert(sspi != null);
				return sspi;
			}
		}

		/// <summary>
		/// Creates the instance of the TlsNetworkStream class.
		/// </summary>
		public TlsNetworkStream()
		{
			readData = new MemoryStream();
			writeData = new MemoryStream();
			sspiBuffer = new MemoryStream();

			TlsFlags = TlsFlags.UseTLS;
			targetName = DateTime.Now.Ticks.ToString(CultureInfo.InvariantCulture);
		}

		#region Public methods overrides

		/// <summary>
		/// Is called when the underlying network stream is connected and ready for write and read operations.
		/// </summary>
		public override void StreamReady() {
			//overridden to suppress StreamReady notification
		}

		/// <summary>
		/// Copies all the internal properties from this stream to the destination one.
		/// </summary>
		/// <param name="destination">The output stream</param>
		public override void CopyTo(NetworkStream destination)
		{
			// Copies settings only, not the session. The destination must still open its own
			// session.
			base.CopyTo(destination);

			if (destination is TlsNetworkStream) {
				TlsNetworkStream tlsdest = (TlsNetworkStream)destination;
				tlsdest.targetName = this.TargetName;
				tlsdest.certificateFlags = this.CertificateFlags;
				tlsdest.tlsFlags = this.TlsFlags;
				tlsdest.requireClientCertificate = this.RequireClientCertificate;
			}
		}
		
		/// <summary>
		/// Shuts down the TLS/SSL session.
		/// </summary>
		/// <param name="notifyPeer">The value that indicates whether send close_notify message or not. Take into account that sending the close_notify is required for a normal shutdown.</param>
		public override void Close(bool notifyPeer)
		{
			ClearNextAction();
			sspiResult = SspiReturnCode.OK;
			sspiBuffer.SetLength(0);

			try
			{
				sspiResult = Sspi.EndSession(sspiBuffer);
			}
			catch (SspiError)
			{
			}

			try 
			{
				// EndSession put the close_notify token into sspiBuffer. It is sent only when the
				// peer is to be notified.
				if (notifyPeer && sspiResult == SspiReturnCode.CompleteNeeded)
				{
					if (!WriteBuffer(null, 0))
					{
						SetNextAction(NetworkStreamAction.Write);
					}
				}
			}
			catch (SocketError e)
			{
				// Socket closed and waiting for the Close_Notify alert packet from the server. 
				// This socket error is generated by server
				if (!(e.ErrorCode == 10053)) 
				{
					throw;
				}
			}

			needAuthenticate = false;
			sspiResult = SspiReturnCode.ReAuthNeeded;
		}
		
		/// <summary>
		/// Reads data from the underlying network stream. For most cases StreamReady and StreamProgress events must be handled for proper data reading.
		/// </summary>
		/// <param name="data">the stream where the data appended to</param>
		/// <returns>true, if data has actually been read and appended to the stream; otherwise, false</returns>
		public override bool Read(Stream data)
		{
			// A null data stores decrypted bytes in readData. Bytes already in readData are handed
			// to a non-null data without reading the socket.
			bool result = true;
			long origPosition = -1;

			if (data != null) 
			{
				origPosition = data.Position;
			}

			try
			{
				ClearNextAction();

				if ((readData.Length > 0) && (data != null))
				{
					//sometimes data may be received together and saved in the readData stream
					StreamUtils.Copy(readData, data, 0);
					readData.SetLength(0);
				}
				else
				{
					if (data == null) 
					{
						data = readData;
					}

					using (Stream readResult = new MemoryStream())
					{
						// result reflects the socket read, not whether any plaintext came out of
						// it.
						result = base.Read(readResult);
						if (readResult.Length > 0)
						{
							readResult.Position = 0;
							AfterRead(readResult, data);
						}
					}
				}

				HasReadData = (readData.Length > 0);

				// Renegotiation needs a Write. Any other unfinished state waits for more input.
				if (sspiResult == SspiReturnCode.ReAuthNeeded)
				{
					SetNextAction(NetworkStreamAction.Write);
				}
				else if ((sspiResult != SspiReturnCode.OK) && 
					(sspiResult != SspiReturnCode.Error) && 
					(sspiResult != SspiReturnCode.ClosingNeeded))
				{
					SetNextAction(NetworkStreamAction.Read);
				}
			}
			finally
			{
				// Reports the bytes appended to data. With data at position 100 and 50 bytes
				// appended, it reports 150 - 100 = 50. A null data leaves origPosition at -1, so
				// nothing is reported.
				if (origPosition > -1)
				{
					TlsUpdateProgress(data.Length - origPosition);
				}
			}

			return result;
		}
		
		/// <summary>
		/// Writes data into underlying network stream. For most cases StreamReady and StreamProgress events must be handled for proper data writing.
		/// </summary>
		/// <param name="data">the data to write</param>
		/// <returns>true, if data has actually been written; otherwise, false</returns>
		public override bool Write(Stream data)
		{
			ClearNextAction();
			bool isWritten = true;

			 // The handshake takes precedence: data is not consumed on this call.
			 if (needAuthenticate)
				 //proceed renegotiation as required
			 {
				 needAuthenticate = false;
				 Authenticate(null);//this method calls TlsStreamReady
			 }
			 else if (data != null) //data to write
			 {
				 while (isWritten && data.Position < data.Length)
				 {
					 if (writeData.Length == 0)
					 {
						 // A batch is clamped to what remains. For example, 10 bytes left against
						 // a larger batch size gives writeSize 10.
						 writeSize = GetBatchSize();
						 if (writeSize > (data.Length - data.Position))
						 {
							 writeSize = (int)(data.Length - data.Position);
						 }

						 isWritten = WriteBuffer(data, writeSize);
						 if (isWritten)
						 {
							 TlsUpdateProgress(writeSize);
							 data.Position += writeSize;
						 }
					 }
					 else
					 {
						 // Ciphertext from an earlier incomplete send is retried. The writeSize of
						 // that batch is what advances data.Position.
						 isWritten = WriteBuffer(null, 0);
						 if (isWritten)
						 {
							 TlsUpdateProgress(writeSize);
							 data.Position += writeSize;
						 }
					 }
				 }
			 }
			 else //communication with the peer
			 {
				 isWritten = WriteBuffer(null, 0);
				 if (!isWritten)
				 {
					 SetNextAction(NetworkStreamAction.Write);
				 }
			 }

			 // Any state other than OK means a reply from the peer is expected.
			 if (sspiResult != SspiReturnCode.OK)
			 {
				 SetNextAction(NetworkStreamAction.Read);
			 }

			return isWritten;
		}

		/// <summary>
		/// Gets the preferred size of written packet.
		/// </summary>
		/// <returns>The preferred size in bytes</returns>
		public override int GetBatchSize() 
		{
			// Header and trailer sizes are queried only once the session is OK, and then cached.
			// If the query throws, the overhead stays 0 and is tried again on the next call.
			if ((packetSize == 0) && (sspiResult == SspiReturnCode.OK)) 
			{
				try
				{
					packetSize = Sspi.StreamSizes.cbHeader + Sspi.StreamSizes.cbTrailer;
				}
				catch (SspiError)
				{
				}
			}

			return base.GetBatchSize() + packetSize;
		}

		/// <summary>
		/// Connects to Tls server, performs the handshake, sets the secure connection, verifies a server certificate, setups stream properties.
		/// </summary>
		public override void OpenClientSession()
		{
			FreeSspi();
			sspi = new TlsClientSspi();
			((TlsClientSspi)sspi).TargetName = TargetName;
			sspi.CertificateFlags = CertificateFlags;
			sspi.TlsFlags = TlsFlags;
			
			sspiBuffer.SetLength(0);
			// The client speaks first, so the first Write runs Authenticate.
			needAuthenticate = true;
			
			SetNextAction(NetworkStreamAction.Write);
		}

		/// <summary>
		/// Starts Tls server, performs the handshake, sets the secure connection, setups stream properties.
		/// </summary>
		public override void OpenServerSession()
		{
			FreeSspi();
			sspi = new TlsServerSspi();
			((TlsServerSspi)sspi).RequireClientCertificate = RequireClientCertificate;
			sspi.CertificateFlags = CertificateFlags;
			sspi.TlsFlags = TlsFlags;

			sspiBuffer.SetLength(0);
			// The server waits for the peer: AuthDataNeeded sends the first received bytes into
			// Authenticate.
			sspiResult = SspiReturnCode.AuthDataNeeded;
			needAuthenticate = false;

			SetNextAction(NetworkStreamAction.Read);
		}
		
		#endregion
		
		#region Public properties

		/// <summary>
		/// Gets or sets the server name that has to correspond to its certificate. It is recommended for client sessions to set the server name to secure itself against all injections. If TargetName is set to null, then it is assumed that the server certificate must be verified by user.
		/// </summary>
		public string TargetName
		{
			get
			{
				return targetName;
			}
			set
			{
				// Setters also update a live sspi, so changes reach the current session object.
				targetName = value;
				if (sspi != null && sspi is TlsClientSspi) 
				{
					((TlsClientSspi)sspi).TargetName = targetName;
				}
			}
		}
		
		/// <summary>
		/// Gets or sets certificate verification flags. If CertificateVerifyFlags.ServerCertificate is not set, then the client session is vulnerable to Man-In-Middle attacks. Please consult the TLS specification for more information regarding this issue.
		/// </summary>
		public CertificateVerifyFlags CertificateFlags
		{
			get
			{
				return certificateFlags;
			}
			set
			{
				certificateFlags = value;
				if (sspi != null)
				{
					sspi.CertificateFlags = certificateFlags;
				}
			}
		}
		
		/// <summary>
		/// gets or sets TLS operation mode (UseTLS or UseSSL)
		/// </summary>
		public TlsFlags TlsFlags
		{
			get
			{
				return tlsFlags;
			}
			set
			{
				tlsFlags = value;
				if (sspi != null)
				{
					sspi.TlsFlags = tlsFlags;
				}
			}
		}
		
		/// <summary>
		/// Gets or sets a value that specifies whether the server requires the client certificate. The mode is recommended to use when the client is authorized using the certificate chain.
		/// </summary>
		public bool RequireClientCertificate
		{
			get
			{
				return requireClientCertificate;
			}
			set
			{
				requireClientCertificate = value;
				if (sspi != null && sspi is TlsServerSspi) 
				{
					((TlsServerSspi)sspi).RequireClientCertificate = requireClientCertificate;
				}
			}
		}

		#endregion
	}
}
