/*
 * Runs the server side of an SSPI handshake. Each GenChallenge call takes the client's token from
 * the unread part of a caller's stream and passes it to AcceptSecurityContext. It then replaces
 * the stream's contents with the reply token to send back. The first call on an instance gets
 * inbound credentials and starts a new context; later calls continue the context kept in the
 * inherited ctxtHandle. The public overloads differ only in passing explicit credentials or null.
 * After the handshake, ImpersonateUser and RevertUser act on that same context.
 */
using System;
using System.IO;

namespace PelsaLio.InetSuite.Sspi
{
	/// <summary>
    /// Provides methods for authentication on the server side.
    /// </summary>
    public class NtAuthServerSspi : NtAuthSspi
	{
        /// <summary>
        /// True until the first GenChallenge call on this instance; it decides whether credentials
        /// are acquired and whether a null or the existing context is passed to
        /// AcceptSecurityContext.
        /// </summary>
        private bool newConversation;

        private bool GenChallenge(string package, Stream buffer, AuthIdentityWrapper authIdentity)
        {
            // ASC_REQ_ALLOCATE_MEMORY makes SSPI allocate the output token, which is why the
            // finally block releases it with FreeContextBuffer.
            ServerContextReq contextAttributes =
                ServerContextReq.ASC_REQ_DELEGATE |
                ServerContextReq.ASC_REQ_MUTUAL_AUTH |
                ServerContextReq.ASC_REQ_REPLAY_DETECT |
                ServerContextReq.ASC_REQ_SEQUENCE_DETECT |
                ServerContextReq.ASC_REQ_CONFIDENTIALITY |
                ServerContextReq.ASC_REQ_ALLOCATE_MEMORY |
                ServerContextReq.ASC_REQ_CONNECTION |
                ServerContextReq.ASC_REQ_INTEGRITY;

            int result = 0;
            SecBuffer receivedSecBuffer = new SecBuffer((int)SecBufferType.SECBUFFER_TOKEN, null);
            SecBufferDesc receivedDesc = new SecBufferDesc(0, receivedSecBuffer);

            try
            {
                // Only bytes after the current position count as the client token; for example, a
                // 120-byte stream positioned at 20 yields a 100-byte token.
                int numBytesToRead = (int)(buffer.Length - buffer.Position);
                int contextAttr = 0;
                long timestamp = 0;

                if (numBytesToRead > 0)
                {
                    byte[] receivedBuffer = null;
                    receivedBuffer = new byte[numBytesToRead];
                    buffer.Read(receivedBuffer, 0, numBytesToRead);
                    SecBuffer newSecBuffer = new SecBuffer((int)SecBufferType.SECBUFFER_TOKEN, receivedBuffer);
                    SecBufferDesc newDesc = new SecBufferDesc(0, newSecBuffer);

                    try
                    {
                        // The first call drops any old handles and acquires inbound credentials
                        // before accepting with no prior context.
                        if (newConversation)
                        {
                            DeleteSecHandles();
                            GenCredentialHandle(package, CredentialUseFlags.SECPKG_CRED_INBOUND, authIdentity);
                            newConversation = false;

                            result = AcceptSecurityContext(ref credHandle, IntPtr.Zero, ref newDesc, 
                                (int)contextAttributes, 0, ref ctxtHandle,
                                ref receivedDesc, ref contextAttr, ref timestamp);

                        }
                        else
                        {
                            result = AcceptSecurityContext(ref credHandle, ref ctxtHandle, ref newDesc, 
                                (int)contextAttributes, 0, ref ctxtHandle,
                                ref receivedDesc, ref contextAttr, ref timestamp);
                        }
                    }
                    finally
                    {
                        newDesc.DisposeMembers();
                    }
                }
                else
                {
                    // With no client token, the call still goes to AcceptSecurityContext, with a
                    // null input buffer.
                    if (newConversation)
                    {
                        DeleteSecHandles();
                        GenCredentialHandle(package, CredentialUseFlags.SECPKG_CRED_INBOUND, authIdentity);
                        newConversation = false;

                        result = AcceptSecurityContext(ref credHandle, IntPtr.Zero, IntPtr.Zero,
                            (int)contextAttributes, 0, ref ctxtHandle,
                            ref receivedDesc, ref contextAttr, ref timestamp);
                    }
                    else
                    {
                        // On a continued exchange without input, ctxtHandle is passed as the
                        // existing context and no new-context handle is requested.
                        result = AcceptSecurityContext(ref credHandle, ref ctxtHandle, IntPtr.Zero, 
                            (int)contextAttributes, 0, IntPtr.Zero,
                            ref receivedDesc, ref contextAttr, ref timestamp);

                    }
                }



                // When SSPI asks for completion, CompleteAuthToken must run on the output token
                // before it is sent. A nonzero status throws; otherwise result holds that returned
                // status unless the original status was COMPLETE_AND_CONTINUE.
                if ((result == SecurityStatus.SEC_I_COMPLETE_AND_CONTINUE) || (result == SecurityStatus.SEC_I_COMPLETE_NEEDED))
                {
                    int completeStatus = result;
                    result = CompleteAuthToken(ref ctxtHandle, ref receivedDesc);
                    if (result != 0)
                    {
                        throw new SspiError(SspiError.GetSspiErrorMessage(result), result);
                    }
                    if (completeStatus == SecurityStatus.SEC_I_COMPLETE_AND_CONTINUE)
                    {
                        result = SecurityStatus.SEC_I_CONTINUE_NEEDED;
                    }
                }

                // Any status other than done or continue-needed aborts the exchange with an
                // SspiError carrying the code.
                if ((result != SecurityStatus.SEC_E_OK) && (result != SecurityStatus.SEC_I_CONTINUE_NEEDED))
                {
                    throw new SspiError(SspiError.GetSspiErrorMessage(result), result);
                }

                // Reads back the output buffer SSPI filled in, so its bytes and native pointer can
                // be used and freed.
                receivedSecBuffer = new SecBuffer(receivedDesc.pBuffers);
                if (receivedSecBuffer.Buffer != null)
                {
                    // Truncates and rewinds the stream so it then holds only the reply token,
                    // ready for the caller to send from position zero.
                    buffer.SetLength(0);
                    buffer.Write(receivedSecBuffer.Buffer, 0, receivedSecBuffer.Buffer.Length);
                    buffer.Position = 0;
                }
            }
            finally
            {
                // The finally block runs on success and on exceptions, so the descriptor memory
                // and the SSPI-allocated token are released either way.
                receivedDesc.DisposeMembers();
                if (receivedSecBuffer.pBuffer != IntPtr.Zero)
                {
                    FreeContextBuffer(receivedSecBuffer.pBuffer);
                }
            }

            // True means the handshake is finished; false means the caller must send the reply and
            // call again with the client's next token.
            if ((result == SecurityStatus.SEC_E_OK) || (result == SecurityStatus.SEC_I_COMPLETE_NEEDED))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Instantiates the <see cref="NtAuthServerSspi"/> class.
        /// </summary>
        public NtAuthServerSspi()
        {
            // A new instance starts a fresh conversation, so the first GenChallenge acquires
            // credentials.
            newConversation = true;
        }

        /// <summary>
        /// Makes a server's response using client-specific authentication data.
        /// </summary>
        /// <param name="package">Can be "NTLM" or "Kerberos".</param>
        /// <param name="buffer">The challenge to process. This stream is to store the server's response.</param>
        /// <param name="authIdentity">The auhthenication data.</param>
        /// <returns><b>True</b> means the authorization process has been finished successfully,
        /// <b>false</b> means the process is in progress and requires a server answer.</returns>
        public bool GenChallenge(string package, Stream buffer, AuthIdentity authIdentity)
        {
            // The identity is wrapped so the private overload can tell explicit credentials from
            // the null passed by the other overload.
            AuthIdentityWrapper wrapper = new AuthIdentityWrapper();
            wrapper.Identity = authIdentity;
            return GenChallenge(package, buffer, wrapper);
        }

        /// <summary>
        /// Makes a server's response using either cached or default system authentication data.
        /// </summary>
        /// <param name="package">Can be "NTLM" or "Kerberos".</param>
        /// <param name="buffer">The challenge to process. This stream is to store the server's response.</param>
        /// <returns><b>True</b> means the authorization process has been finished successfully,
        /// <b>false</b> means the process is in progress and requires a server answer.</returns>
        public bool GenChallenge(string package, Stream buffer)
        {
            // A null wrapper makes GenCredentialHandle pass a zero pointer instead of an identity
            // to AcquireCredentialsHandle.
            return GenChallenge(package, buffer, null);
        }

        /// <summary>
        /// Makes an impersonated identity.
        /// </summary>
        public void ImpersonateUser()
        {
            // Uses the context built by GenChallenge, so it needs a handshake that returned true;
            // a nonzero status throws SspiError.
            int res = ImpersonateSecurityContext(ref ctxtHandle);

            if (res != 0)
            {
                throw new SspiError(SspiError.GetSspiErrorMessage(res), res);
            }

        }

        /// <summary>
        /// Reverts to self from impersonation.
        /// </summary>
        public void RevertUser()
        {
            // Ends impersonation on the same context handle; a nonzero status throws SspiError.
            int res = RevertSecurityContext(ref ctxtHandle);

            if (res != 0)
            {
                throw new SspiError(SspiError.GetSspiErrorMessage(res), res);
            }

        }

	}
}
