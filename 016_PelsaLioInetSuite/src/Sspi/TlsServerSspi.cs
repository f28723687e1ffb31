/*
 * Drives the server side of a TLS handshake through Windows SSPI, keeping its state in fields
 * inherited from TlsSspi. Each GenContext call reads the whole stream as the client's bytes and
 * passes them to AcceptSecurityContext, then overwrites the stream with the reply token.
 * Credentials are built only on the first call of a conversation, and that call creates the
 * context. Calls return AuthContinueNeeded until the handshake completes and OK afterwards,
 * reading the client certificate first when one is required. EndSession writes the closing output,
 * deletes the context and credentials, and resets the object for a new conversation.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

using PelsaLio.InetSuite.CryptApi;


namespace PelsaLio.InetSuite.Sspi
{
	/// <summary>
	/// TlsServerSspi Class - server side SSL/TLS helper.
	/// </summary>
	public class TlsServerSspi : TlsSspi
	{

		/// <summary>
		/// True until the first GenContext creates the context; EndSession sets it back.
		/// </summary>
		private bool newConversation;
		/// <summary>
		/// When set, the handshake asks for mutual authentication and the client certificate is
		/// read once it completes.
		/// </summary>
		private bool requireClientCertificate;


		/// <summary>
		/// Reads the client certificate from the context into peerCertificate and frees the native
		/// context handle afterwards; a failing query throws through SspiError.
		/// </summary>
		private void GetClientCertificate()
		{
			IntPtr certContext = IntPtr.Zero;
			try
			{
				statusCode = QueryContextAttributes(ref ctxtHandle, 
					(int)ContextAttribute.SECPKG_ATTR_REMOTE_CERT_CONTEXT, ref certContext);
					SspiError.CheckSspiError(statusCode);

				peerCertificate = new Certificate(certContext);
			}
			finally
			{
				if (certContext != IntPtr.Zero)
				{
					CryptWin32.CertFreeCertificateContext(certContext);
				}
			}
		}

		/// <summary>
		/// Create a new instance of the TlsServerSspi class.
		/// </summary>
		public TlsServerSspi()
		{
			newConversation = true;
			requireClientCertificate = false;
		}


		/// <summary>
		/// Complete a conversation.
		/// </summary>
		/// <param name="buffer">Outgoing data</param>
		public override SspiReturnCode EndSession(Stream buffer)
		{
			// Applies a fixed 4-byte control token, then asks AcceptSecurityContext for the
			// closing output. A returned token is written to the stream with CompleteNeeded. The
			// context and credentials are always deleted in the finally.
			SspiReturnCode result = SspiReturnCode.OK;
			
			newConversation = true;
			certified = false;

			ServerContextReq contextFlags = ServerContextReq.ASC_REQ_REPLAY_DETECT | 
				ServerContextReq.ASC_REQ_SEQUENCE_DETECT | ServerContextReq.ASC_REQ_CONFIDENTIALITY |
				ServerContextReq.ASC_REQ_ALLOCATE_MEMORY | ServerContextReq.ASC_REQ_EXTENDED_ERROR |
				ServerContextReq.ASC_REQ_STREAM;
					
			SecBuffer currBuffer = new SecBuffer((int)SecBufferType.SECBUFFER_TOKEN, new byte[]{1, 0, 0, 0});
			SecBufferDesc outputBuffer = new SecBufferDesc(0, currBuffer);
			try
			{
				statusCode = ApplyControlToken(ref ctxtHandle, ref outputBuffer);
				SspiError.CheckSspiError(statusCode);
				
			}
			finally
			{
				outputBuffer.DisposeMembers();
			}

			currBuffer = new SecBuffer((int)SecBufferType.SECBUFFER_TOKEN, null);
			outputBuffer = new SecBufferDesc(0, currBuffer);

			try
			{
				long expiration = 0;
				int ignore = 0;
				
				statusCode = AcceptSecurityContext(ref credHandle, ref ctxtHandle, IntPtr.Zero,
					(int)contextFlags, 0, IntPtr.Zero, ref outputBuffer, ref ignore, ref expiration);
							
				result = SspiError.CheckSspiError(statusCode);

				currBuffer = new SecBuffer(outputBuffer.pBuffers);
				if (currBuffer.Buffer != null)
				{
					buffer.SetLength(0);
					buffer.Write(currBuffer.Buffer, 0, currBuffer.Buffer.Length);
					buffer.Position = 0;		

					result = SspiReturnCode.CompleteNeeded;
				}
			}
			finally
			{
				outputBuffer.DisposeMembers();
				if (currBuffer.pBuffer != IntPtr.Zero)
				{
					FreeContextBuffer(currBuffer.pBuffer);
				}
				DeleteContext();
				DeleteCredentials();
			}
			return result;
		}

		/// <summary>
		/// Generate SSL server context.
		/// </summary>
		/// <param name="buffer">In/Out data</param>
		/// <param name="certificates">List of certificates</param>
		/// <param name="allowEmptyCred">Whether to allow empty credentials</param>
		public override SspiReturnCode GenContext(Stream buffer, CertificateList certificates, bool allowEmptyCred)
		{
			SChannelCred secData = new SChannelCred(SChannelCred.SCHANNEL_CRED_VERSION);
			try
			{
				// Each protocol bit set in TlsFlags enables the matching server protocol.
				secData.dwFlags = 0;
        
				secData.grbitEnabledProtocols = 0;
				if (((int)TlsFlags & (int)SecProtocolFlags.SSL3) > 0)
				{
					secData.grbitEnabledProtocols |= (uint)SChannelCredProtocols.SP_PROT_SSL3_SERVER;
				}
        
				if (((int)TlsFlags & (int)SecProtocolFlags.TLS1) > 0)
				{
					secData.grbitEnabledProtocols |= (uint)SChannelCredProtocols.SP_PROT_TLS1_SERVER;
				}
				if(((int)TlsFlags & (int)SecProtocolFlags.TLS1_1) > 0)
				{
					secData.grbitEnabledProtocols |= (uint)SChannelCredProtocols.SP_PROT_TLS1_1_SERVER;
				}

				// Credentials come from the supplied certificates only on the first call;
				// CredentialNeeded is returned if none can be built.
				if (newConversation)
				{
					if (!GenCredentials(certificates, allowEmptyCred, ref secData, CredentialUseFlags.SECPKG_CRED_INBOUND))
					{
						return SspiReturnCode.CredentialNeeded;
					}
				}
			}
			finally
			{
				secData.DisposeMembers();
			}

			ServerContextReq contextFlags = ServerContextReq.ASC_REQ_REPLAY_DETECT | 
				ServerContextReq.ASC_REQ_SEQUENCE_DETECT | ServerContextReq.ASC_REQ_CONFIDENTIALITY |
				ServerContextReq.ASC_REQ_ALLOCATE_MEMORY | ServerContextReq.ASC_REQ_EXTENDED_ERROR |
				ServerContextReq.ASC_REQ_STREAM;

			if (requireClientCertificate)
			{
				contextFlags |= ServerContextReq.ASC_REQ_MUTUAL_AUTH;
			}

			statusCode = (int)SspiReturnCode.ContinueNeeded;

			SecBuffer outBuffer = new SecBuffer((int)SecBufferType.SECBUFFER_TOKEN, null);
			SecBufferDesc outputBuffer = new SecBufferDesc(0, outBuffer);
			try
			{
				byte[] dataBlock = null;
				// The stream is read in full from position 0, whatever its current Position.
				if (buffer.Length > 0)
				{
					dataBlock = new byte[buffer.Length];
					buffer.Position = 0;
					buffer.Read(dataBlock, 0, (int)buffer.Length);
				}
				
				SecBuffer inBuffer = new SecBuffer((int)SecBufferType.SECBUFFER_TOKEN, dataBlock);
				SecBufferDesc inputBuffer = new SecBufferDesc(0, inBuffer);

				try
				{
					int ignore = 0;
					long expiration = 0;

					// The first call passes no context, so AcceptSecurityContext creates
					// ctxtHandle; later calls pass it back.
					if (newConversation)
					{
						statusCode = AcceptSecurityContext(ref credHandle, IntPtr.Zero, 
							ref inputBuffer, (int)contextFlags, 0, ref ctxtHandle, 
							ref outputBuffer, ref ignore, ref expiration);
					}
					else
					{
						statusCode = AcceptSecurityContext(ref credHandle, ref ctxtHandle, 
							ref inputBuffer, (int)contextFlags, 0, ref ctxtHandle, 
							ref outputBuffer, ref ignore, ref expiration);
					}
					
					SspiError.CheckSspiError(statusCode);

					// These statuses ask for CompleteAuthToken before the output token is used.
					if ((statusCode == (int)SspiReturnCode.CompleteNeeded) || 
						(statusCode == (int)SspiReturnCode.CompAndContinue))
					{
						SspiError.CheckSspiError(CompleteAuthToken(ref ctxtHandle, ref outputBuffer));
					}

					// The stream is emptied even when no token is produced, so an empty stream
					// after the call means there is nothing to send.
					buffer.SetLength(0);

					outBuffer = new SecBuffer(outputBuffer.pBuffers);
					if (outBuffer.Buffer != null)
					{
						buffer.Write(outBuffer.Buffer, 0, outBuffer.Buffer.Length);
						buffer.Position = 0;
					}
				}
				finally
				{
					inputBuffer.DisposeMembers();
				}
			}
			finally
			{
				outputBuffer.DisposeMembers();
				if (outBuffer.pBuffer != IntPtr.Zero)
				{
					FreeContextBuffer(outBuffer.pBuffer);
				}
			}

			newConversation = false;

			// A status still mid-handshake returns AuthContinueNeeded so the caller sends the
			// token and reads more.
			if ((statusCode == (int)SspiReturnCode.ContinueNeeded) || (statusCode == (int)SspiReturnCode.CompAndContinue))
			{
				return SspiReturnCode.AuthContinueNeeded;
			}

			// The client certificate is read only when required and only once per conversation.
			if (requireClientCertificate && !certified)
			{
				GetClientCertificate();
			}

			// Set after any completed handshake, whether or not a client certificate was required.
			certified = true;

			return SspiReturnCode.OK;
		}

		/// <summary>
		/// Gets or sets whether to require a client certificate.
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
			}
		}
	}
}
