/*
 * Drives the client side of a TLS handshake through Windows SSPI, keeping its state in fields
 * inherited from TlsSspi (statusCode, credHandle, ctxtHandle, certified). The caller calls
 * GenContext repeatedly with one stream used both ways: it holds received handshake bytes going in
 * and the token to send coming out. The first call goes to NewConversation, which acquires
 * outbound credentials and produces the opening token with no input. Later calls go to
 * ContinueConversation, which feeds the received bytes to InitializeSecurityContext until it
 * reports completion or needs more data. Once the handshake succeeds, the server certificate is
 * checked a single time. EndSession writes the closing output and deletes the context and
 * credentials, so the next GenContext starts a new conversation.
 */
using System;
using System.IO;
using System.Globalization;
using System.Runtime.InteropServices;

using PelsaLio.InetSuite.CryptApi;


namespace PelsaLio.InetSuite.Sspi
{
	/// <summary>
	/// TlsClientSspi Class - client side SSL/TLS helper.
	/// </summary>
	public class TlsClientSspi : TlsSspi
	{

		/// <summary>
		/// Passed as the server name to InitializeSecurityContext and to the SSL chain policy
		/// check; the constructor seeds it with the current tick count until TargetName is set.
		/// </summary>
		private string targetName;
		/// <summary>
		/// True until the first GenContext sends the first token; EndSession sets it back.
		/// </summary>
		private bool newConversation;


		/// <summary>
		/// Frees any earlier peer certificate, reads the remote certificate from the context,
		/// builds its chain and runs the SSL chain policy with the target name and
		/// CertificateFlags. API failures are raised through SspiError; a policy failure instead
		/// returns false with the error left in statusCode. Both native handles are released in the
		/// outer finally on every path.
		/// </summary>
		private bool VerifyServerCertificate()
		{
			FreePeerCertificate();

			bool result = true;

			IntPtr certContext = IntPtr.Zero;
			IntPtr certChain = IntPtr.Zero;

			try
			{
				statusCode = QueryContextAttributes(ref ctxtHandle, (int)ContextAttribute.SECPKG_ATTR_REMOTE_CERT_CONTEXT, 
					ref certContext);
				SspiError.CheckSspiError(statusCode);

				peerCertificate = new Certificate(certContext);

				CERT_CHAIN_PARA nChain = new CERT_CHAIN_PARA();
				nChain.cbSize = Marshal.SizeOf(typeof(CERT_CHAIN_PARA));

				SspiError.SetSspiErrorIf(!CryptWin32.CertGetCertificateChain(0, peerCertificate.ContextPtr, 0, 
					peerCertificate.Context.hCertStore, ref nChain, 0, 0, ref certChain), (int)SspiReturnCode.NoCertificate);
			
				HTTPSPolicyCallbackData nPolicy = new HTTPSPolicyCallbackData((int)HTTPSPolicyCallbackData.AuthType.Server, 
						(int)CertificateFlags, TargetName);

				CERT_CHAIN_POLICY_PARA nPara = new CERT_CHAIN_POLICY_PARA(0, nPolicy);

				CERT_CHAIN_POLICY_STATUS nStatus = new CERT_CHAIN_POLICY_STATUS();
				try
				{
					nStatus.cbSize = Marshal.SizeOf(typeof(CERT_CHAIN_POLICY_STATUS));

					SspiError.SetSspiErrorIf(!CryptWin32.CertVerifyCertificateChainPolicy((int)CertChainPolicy.CERT_CHAIN_POLICY_SSL,
						certChain, ref nPara, ref nStatus), CryptWin32.GetLastError());

					// A nonzero dwError means the chain failed the SSL policy; it is kept in
					// statusCode so the caller can read the reason.
					if (nStatus.dwError != 0)
					{
						statusCode = nStatus.dwError;
						result = false;
					}
				}
				finally
				{
					nPara.DisposeMembers();
				}
			}
			finally
			{
				if (certChain != IntPtr.Zero)
				{
					CryptWin32.CertFreeCertificateChain(certChain);
				}
				if (certContext != IntPtr.Zero)
				{
					CryptWin32.CertFreeCertificateContext(certContext);
				}
			}
			return result;
		}

		/// <summary>
		/// Loops while the last status was ContinueNeeded, IncompleteMessage or CredNotFound. The
		/// stream holds received bytes from Position to its end. Returns AuthContinueNeeded with a
		/// token to send, AuthMoreDataNeeded when more input must be read, OK or EncodeNeeded when
		/// the handshake is done, or CredentialNeeded.
		/// </summary>
		private SspiReturnCode ContinueConversation(ref SChannelCred secData, Stream buffer, CertificateList certificates, bool allowEmptyCred)
		{
			bool isSecondAttempt = false;
			SspiReturnCode result = SspiReturnCode.Error;

			ClientContextReq contextFlags = ClientContextReq.ISC_REQ_REPLAY_DETECT | 
				ClientContextReq.ISC_REQ_SEQUENCE_DETECT | ClientContextReq.ISC_REQ_CONFIDENTIALITY |
				ClientContextReq.ISC_REQ_ALLOCATE_MEMORY | ClientContextReq.ISC_REQ_EXTENDED_ERROR |
				ClientContextReq.ISC_REQ_STREAM;
			
			while((statusCode == (int)SspiReturnCode.ContinueNeeded) || 
				(statusCode == (int)SspiReturnCode.IncompleteMessage) || 
				(statusCode == (int)SspiReturnCode.CredNotFound))
			{
				// An empty stream or an incomplete message is tolerated once; on the second such
				// pass the loop gives up with AuthMoreDataNeeded.
				if ((buffer.Length == 0) || (statusCode == (int)SspiReturnCode.IncompleteMessage))
				{
					if (isSecondAttempt)
					{
						result = SspiReturnCode.AuthMoreDataNeeded;
						break;
					}
					isSecondAttempt = true;
				}

				SecBuffer[] outputItems = new SecBuffer[2];
				outputItems[0] = new SecBuffer((int)SecBufferType.SECBUFFER_TOKEN, null);
				outputItems[1] = new SecBuffer((int)SecBufferType.SECBUFFER_EMPTY, null);
				SecBufferDesc outputBuffer = new SecBufferDesc(0, outputItems);
				try
				{
					// Copies the unread bytes and rewinds Position, so the stream is left as it
					// was if the input turns out incomplete.
					int bytesRead = (int)(buffer.Length - buffer.Position);
					byte[] dataBlock = null;
					if (bytesRead > 0)
					{
						dataBlock = new byte[bytesRead];
						buffer.Read(dataBlock, 0, bytesRead);
						buffer.Position = buffer.Position - bytesRead;
					}
					SecBuffer[] inputItems = new SecBuffer[2];
					inputItems[0] = new SecBuffer((int)SecBufferType.SECBUFFER_TOKEN, dataBlock);
					inputItems[1] = new SecBuffer((int)SecBufferType.SECBUFFER_EMPTY, null);
					SecBufferDesc inputBuffer = new SecBufferDesc(0, inputItems);
					try
					{
						int ignore = 0;
						long expiration = 0;
						statusCode = InitializeSecurityContext(ref credHandle, ref ctxtHandle, targetName, (int)contextFlags, 
							0, 0, ref inputBuffer, 0, ref ctxtHandle, ref outputBuffer, 
							ref ignore, ref expiration);

						// With the extended error flag set, a failing status may still carry a
						// token to send back, so output is taken on that path as well as on OK and
						// ContinueNeeded.
						if ((statusCode == (int)SspiReturnCode.OK) || (statusCode == (int)SspiReturnCode.ContinueNeeded) || 
							((statusCode < 0) && ((ignore & (int)ClientContextRet.ISC_RET_EXTENDED_ERROR) != 0)))
						{
							outputItems[0] = new SecBuffer(outputBuffer.pBuffers, 0);
							outputItems[1] = new SecBuffer(outputBuffer.pBuffers, SecBuffer.Size);
							if (outputItems[0].Buffer != null)
							{
								buffer.SetLength(0);
								buffer.Write(outputItems[0].Buffer, 0, outputItems[0].Buffer.Length);
								buffer.Position = 0;

								// SSPI allocated this token because of ISC_REQ_ALLOCATE_MEMORY, so
								// it is freed here and the pointer is cleared so it is not used
								// again.
								FreeContextBuffer(outputItems[0].pBuffer);
								outputItems[0].pBuffer = IntPtr.Zero;

								result = SspiReturnCode.AuthContinueNeeded;
								break;
							}
						}
				
						if (statusCode == (int)SspiReturnCode.IncompleteMessage)
						{
							result = SspiReturnCode.AuthMoreDataNeeded;
							break;
						}

						// The input descriptors are read back to learn whether SSPI left
						// unconsumed bytes in the second slot.
						inputItems[0] = new SecBuffer(inputBuffer.pBuffers, 0);
						inputItems[1] = new SecBuffer(inputBuffer.pBuffers, SecBuffer.Size);

						if (statusCode == (int)SspiReturnCode.OK)
						{
							result = SspiReturnCode.OK;
							// Bytes after the handshake are left in the stream: Position moves to
							// the last cBuffer bytes. For example, 100 bytes with cBuffer 20 gives
							// Position 80. EncodeNeeded tells the caller that data remains to be
							// processed.
							if (inputItems[1].BufferType == (int)SecBufferType.SECBUFFER_EXTRA)
							{
								buffer.Position = buffer.Length - inputItems[1].cBuffer;
								result = SspiReturnCode.EncodeNeeded;
							}
							break;
						}

						// The server asked for a client certificate. Credentials are built from
						// the given certificates, and the same input is retried with the
						// second-attempt guard reset; CredentialNeeded is returned only if none
						// can be built.
						if (statusCode == (int)SspiReturnCode.CredNotFound)
						{
							if (!GenCredentials(certificates, allowEmptyCred, ref secData, CredentialUseFlags.SECPKG_CRED_OUTBOUND))
							{
								result = SspiReturnCode.CredentialNeeded;
							}
							isSecondAttempt = false;
							statusCode = (int)SspiReturnCode.CredNotFound;
							
							if (result == SspiReturnCode.CredentialNeeded)
							{
								break;
							}

							continue;
						}

						// Any other failing status throws. Without extra bytes, all input was
						// consumed, so the stream is emptied.
						SspiError.CheckSspiError(statusCode);

						if (inputItems[1].BufferType == (int)SecBufferType.SECBUFFER_EXTRA)
						{
							buffer.Position = buffer.Length - inputItems[1].cBuffer;
						}
						else
						{
							buffer.SetLength(0);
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
				}
			}
			return result;
		}

		/// <summary>
		/// Replaces any old credentials with new outbound ones built from secData. It then calls
		/// InitializeSecurityContext with no input and no existing context, which creates
		/// ctxtHandle and yields the first token. The token is written over the stream, and the
		/// method returns AuthContinueNeeded whenever it does not throw.
		/// </summary>
		private SspiReturnCode NewConversation(ref SChannelCred secData, Stream buffer)
		{
			ClientContextReq contextFlags = ClientContextReq.ISC_REQ_REPLAY_DETECT | 
					ClientContextReq.ISC_REQ_SEQUENCE_DETECT | ClientContextReq.ISC_REQ_CONFIDENTIALITY |
					ClientContextReq.ISC_REQ_ALLOCATE_MEMORY | ClientContextReq.ISC_REQ_EXTENDED_ERROR |
					ClientContextReq.ISC_REQ_STREAM;

			DeleteCredentials();
			long expiration = 0;
			statusCode = AcquireCredentialsHandle(null, GetPackageName(), (int)CredentialUseFlags.SECPKG_CRED_OUTBOUND,
				0, ref secData, 0, 0, ref credHandle, 
				ref expiration);
			SspiError.SetSspiErrorIf(statusCode, (int)SspiReturnCode.CredentialUnknown);

			SecBuffer currBuffer = new SecBuffer((int)SecBufferType.SECBUFFER_TOKEN, null);
			SecBufferDesc outputBuffer = new SecBufferDesc(0, currBuffer);

			try
			{
				int ignore = 0;
				statusCode = InitializeSecurityContext(ref credHandle, IntPtr.Zero, TargetName, (int)contextFlags, 
					0, 0, IntPtr.Zero, 0, ref ctxtHandle, ref outputBuffer, 
					ref ignore, ref expiration);
				
				SspiError.CheckSspiError(statusCode);

				currBuffer = new SecBuffer(outputBuffer.pBuffers);
				if (currBuffer.Buffer != null)
				{
					buffer.SetLength(0);
					buffer.Write(currBuffer.Buffer, 0, currBuffer.Buffer.Length);
					buffer.Position = 0;
				}
			
			}
			finally
			{
				outputBuffer.DisposeMembers();
				if (currBuffer.pBuffer != IntPtr.Zero)
				{
					FreeContextBuffer(currBuffer.pBuffer);
				}
			}
			return SspiReturnCode.AuthContinueNeeded;
		}
		

		/// <summary>
		/// Create a new instance of the TlsClientSspi class.
		/// </summary>
		public TlsClientSspi()
		{
			targetName = DateTime.Now.Ticks.ToString(CultureInfo.InvariantCulture);
			certified = false;
			newConversation = true;
		}


		/// <summary>
		/// Complete a conversation.
		/// </summary>
		/// <param name="buffer">Outgoing data</param>
		public override SspiReturnCode EndSession(Stream buffer)
		{
			// Applies a fixed 4-byte control token to the context, then asks
			// InitializeSecurityContext for the closing output. A returned token is written to the
			// stream with CompleteNeeded so the caller sends it. The finally deletes the context
			// and credentials whether or not these calls succeed.
			SspiReturnCode result = SspiReturnCode.OK;
			
			newConversation = true;
			certified = false;

			ClientContextReq contextFlags = ClientContextReq.ISC_REQ_REPLAY_DETECT | 
				ClientContextReq.ISC_REQ_SEQUENCE_DETECT | ClientContextReq.ISC_REQ_CONFIDENTIALITY |
				ClientContextReq.ISC_REQ_ALLOCATE_MEMORY | ClientContextReq.ISC_REQ_EXTENDED_ERROR |
				ClientContextReq.ISC_REQ_STREAM;
					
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
				
				statusCode = InitializeSecurityContext(ref credHandle, ref ctxtHandle, IntPtr.Zero,
					(int)contextFlags, 0, 0, IntPtr.Zero, 0, ref ctxtHandle, 
					ref outputBuffer, ref ignore, ref expiration);
							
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
		/// Generate SSL client context.
		/// </summary>
		/// <param name="buffer">In/Out data</param>
		/// <param name="certificates">List of certificates</param>
		/// <param name="allowEmptyCred">Whether to allow empty credentials</param>
		public override SspiReturnCode GenContext(Stream buffer, CertificateList certificates, bool allowEmptyCred)
		{
			SspiReturnCode result = SspiReturnCode.OK;

			// Credentials request no default credentials and manual validation, which is why
			// VerifyServerCertificate runs once the handshake finishes. Each protocol bit set in
			// TlsFlags enables the matching client protocol; with none set, the value stays 0.
			SChannelCred secData = new SChannelCred(SChannelCred.SCHANNEL_CRED_VERSION);
			try
			{
				secData.dwFlags = (uint)(SChannelCredFlags.SCH_CRED_NO_DEFAULT_CREDS |
					SChannelCredFlags.SCH_CRED_MANUAL_CRED_VALIDATION);

				secData.grbitEnabledProtocols = 0;
				if (((int)TlsFlags & (int)SecProtocolFlags.SSL3) > 0)
				{
					secData.grbitEnabledProtocols |= (uint)SChannelCredProtocols.SP_PROT_SSL3_CLIENT;
				}
        
				if(((int)TlsFlags & (int)SecProtocolFlags.TLS1) > 0)
				{
					secData.grbitEnabledProtocols |= (uint)SChannelCredProtocols.SP_PROT_TLS1_CLIENT;
				}
				if(((int)TlsFlags & (int)SecProtocolFlags.TLS1_1) > 0)
				{
					secData.grbitEnabledProtocols |= (uint)SChannelCredProtocols.SP_PROT_TLS1_1_CLIENT;
				}

				// A CredNotFound left by the previous call means the server asked for a client
				// certificate, so credentials are built before the conversation continues.
				if (statusCode == (int)SspiReturnCode.CredNotFound)
				{
					if (!GenCredentials(certificates, allowEmptyCred, ref secData, CredentialUseFlags.SECPKG_CRED_OUTBOUND))
					{
						return SspiReturnCode.CredentialNeeded;
					}
				}
				
				// Seeds the status so the ContinueConversation loop runs at least once.
				statusCode = (int)SspiReturnCode.ContinueNeeded;

				if (newConversation)
				{
					newConversation = false;
					result = NewConversation(ref secData, buffer);
				}
				else
				{
					result = ContinueConversation(ref secData, buffer, certificates, allowEmptyCred);
				}

				// The server certificate is checked once per conversation; certified stays set
				// until EndSession clears it.
				if (!certified && ((result == SspiReturnCode.OK) || (result == SspiReturnCode.EncodeNeeded)))
				{
					certified = VerifyServerCertificate();
				}
			}
			finally
			{
				// secData is disposed on every path, including the early CredentialNeeded return.
				secData.DisposeMembers();
			}
			return result;
		}

		/// <summary>
		/// Gets or sets Target name.
		/// </summary>
		public string TargetName
		{
			get
			{
				return targetName;
			}
			set
			{
				targetName = value;
			}
		}
	}
}
