using System;
using System.IO;

namespace PelsaLio.InetSuite.Sspi
{
	/// <summary>
    /// Provides methods for authentication on the client side.
    /// </summary>
	public class NtAuthClientSspi : NtAuthSspi
	{
        /// <summary>
        /// The stream carries the token in both directions. On input, the bytes from Position to
        /// the end are the server token, and an empty remainder starts a new handshake. On return,
        /// the stream holds the token to send, rewound to 0. The result is true only when SSPI
        /// reports the context complete.
        /// </summary>
        private bool GenChallenge(string package, Stream buffer, string targetName, AuthIdentityWrapper authIdentity)
        {
            // ISC_REQ_ALLOCATE_MEMORY makes SSPI allocate the output token, which is why the
            // finally block calls FreeContextBuffer.
            ClientContextReq contextAttributes =
                ClientContextReq.ISC_REQ_DELEGATE |
                ClientContextReq.ISC_REQ_MUTUAL_AUTH |
                ClientContextReq.ISC_REQ_REPLAY_DETECT |
                ClientContextReq.ISC_REQ_SEQUENCE_DETECT |
                ClientContextReq.ISC_REQ_CONFIDENTIALITY |
                ClientContextReq.ISC_REQ_ALLOCATE_MEMORY |
                ClientContextReq.ISC_REQ_CONNECTION |
                ClientContextReq.ISC_REQ_INTEGRITY;

            int result = 0;
            SecBuffer receivedSecBuffer = new SecBuffer((int)SecBufferType.SECBUFFER_TOKEN, null);
            SecBufferDesc receivedDesc = new SecBufferDesc(0, receivedSecBuffer);

            try
            {
                // For example, Length 120 and Position 20 give 100 bytes of server token to read.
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
                        // ctxtHandle is passed as both the old and the new context, so each round
                        // updates the same handle.
                        result = InitializeSecurityContext(ref credHandle, ref ctxtHandle, targetName, 
                            (int)contextAttributes, 0, 0, ref newDesc,
                            0, ref ctxtHandle, ref receivedDesc, ref contextAttr, ref timestamp);
                    }
                    finally
                    {
                        // The unmanaged copy of the input token is released even if the call
                        // throws.
                        newDesc.DisposeMembers();
                    }
                }
                else
                {
                    // An empty stream always restarts the handshake. The old context and
                    // credentials are freed before new outbound credentials are acquired, so one
                    // object can be reused for another login.
                    DeleteSecHandles();
                    GenCredentialHandle(package, CredentialUseFlags.SECPKG_CRED_OUTBOUND, authIdentity);

                    result = InitializeSecurityContext(ref credHandle, IntPtr.Zero, targetName, 
                        (int)contextAttributes, 0, 0, IntPtr.Zero,
                        0, ref ctxtHandle, ref receivedDesc, ref contextAttr, ref timestamp);
                }

                if ((result == SecurityStatus.SEC_I_COMPLETE_AND_CONTINUE) || (result == SecurityStatus.SEC_I_COMPLETE_NEEDED))
                {
                    int completeResult = CompleteAuthToken(ref ctxtHandle, ref receivedDesc);
                    // Any nonzero status from CompleteAuthToken is thrown at once.
                    if (completeResult != 0)
                    {
                        throw new SspiError(SspiError.GetSspiErrorMessage(completeResult), completeResult);
                    }
                    result = (result == SecurityStatus.SEC_I_COMPLETE_AND_CONTINUE) ? SecurityStatus.SEC_I_CONTINUE_NEEDED : SecurityStatus.SEC_E_OK;
                }

                // Only SEC_E_OK and SEC_I_CONTINUE_NEEDED get past this point; every other status
                // throws.
                if ((result != SecurityStatus.SEC_E_OK) && (result != SecurityStatus.SEC_I_CONTINUE_NEEDED))
                {
                    throw new SspiError(SspiError.GetSspiErrorMessage(result), result);
                }

                // pBuffer keeps the pointer that SSPI allocated, so the finally block can free it
                // after the bytes are copied.
                receivedSecBuffer = new SecBuffer(receivedDesc.pBuffers);
                if (receivedSecBuffer.Buffer != null)
                {
                    // The stream is replaced by the output token and rewound. If SSPI returns no
                    // token, the stream is left as it is, with Position at the end after the read.
                    buffer.SetLength(0);
                    buffer.Write(receivedSecBuffer.Buffer, 0, receivedSecBuffer.Buffer.Length);
                    buffer.Position = 0;
                }
            }
            finally
            {
                // This runs on success and on throw, so neither the descriptor nor the
                // SSPI-allocated token is leaked.
                receivedDesc.DisposeMembers();
                if (receivedSecBuffer.pBuffer != IntPtr.Zero)
                {
                    FreeContextBuffer(receivedSecBuffer.pBuffer);
                }
            }

            // A false result means CONTINUE_NEEDED: send the stream's token to the server and call
            // again with the reply.
            if ((result == SecurityStatus.SEC_E_OK) || (result == SecurityStatus.SEC_I_COMPLETE_NEEDED))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Makes a token using client-specific authentication data.
        /// </summary>
        /// <param name="package">Can be "NTLM" or "Kerberos".</param>
        /// <param name="buffer">The challenge to process. This stream is to store the server's response.</param>
        /// <param name="targetName">The name of the target we are on now.</param>
        /// <param name="authIdentity">The auhthenication data.</param>
        /// <returns><b>True</b> means the authorization process has been finished successfully,
        /// <b>false</b> means the process is in progress and requires a server answer.</returns>
        public bool GenChallenge(string package, Stream buffer, string targetName, AuthIdentity authIdentity)
        {
            // The struct is wrapped so that the private overload can tell explicit credentials
            // apart from a null wrapper.
            AuthIdentityWrapper wrapper = new AuthIdentityWrapper();
            wrapper.Identity = authIdentity;
            return GenChallenge(package, buffer, targetName, wrapper);
        }

        /// <summary>
        /// Makes a token using either cached or default system authentication data.
        /// </summary>
        /// <param name="package">Can be "NTLM" or "Kerberos".</param>
        /// <param name="buffer">The challenge to process. This stream is to store the server's response.</param>
        /// <param name="targetName">The name of the target we are on now.</param>
        /// <returns><b>True</b> means the authorization process has been finished successfully,
        /// <b>false</b> means the process is in progress and requires a server answer.</returns>
        public bool GenChallenge(string package, Stream buffer, string targetName)
        {
            // A null wrapper selects the default credentials of the current logon session.
            return GenChallenge(package, buffer, targetName, null);
        }

	}
}
